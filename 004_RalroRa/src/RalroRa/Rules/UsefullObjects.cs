/*
 * Keeps the roles allowed under a rule, each with a role ID, start date, priority and participant,
 * in a typed collection that checks whether a role applies on a date; setting Any allows every
 * role.
 */
#region namespaces
using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace RalroRa.Rules
{
    public class AllowedRole
    {
        private RuleParticipant _participant;
        private int _roleID;
        private DateTime _startDate;
        private int _priority;
        public AllowedRole(int RoleID, DateTime startDate, int priority, RuleParticipant participant)
        {
            _roleID = RoleID; _startDate = startDate; _priority = priority; _participant = participant;
        }
        public RuleParticipant Participant { get { return _participant; } }
        public int RoleID { get { return _roleID; } }
        public int Priority { get { return _priority; } }
        public DateTime StartDate { get { return _startDate; } }
    }

    public class AllowedRolesCollection : CollectionBase
    {
        private bool _any = false;
        public AllowedRolesCollection() { }

        public int Add(AllowedRole item) { return(this.InnerList.Add(item)); }
        public void Remove(AllowedRole item) { if (InnerList.Contains(item)) InnerList.Remove(item); }
        public bool Any { get { return _any; } set { _any = value; } }
        public AllowedRole this[int index] { get { return(this.InnerList[index] as AllowedRole); } }

        public AllowedRole FindByRoleID(int RoleID, DateTime date)
        {
            foreach (AllowedRole item in InnerList)
            {
                // Only the first entry with a matching RoleID is checked, so with start days 10
                // then 1 for ID 5, a query at day 5 returns null.
                if (item.RoleID == RoleID)
                    if (item.StartDate <= date)
                        return item; else return null;

            }
            return null;
        }

        public bool Includes(int RoleID, DateTime date)
        {

            // When Any is set, the list is ignored and any RoleID at any date counts.
            if (_any) return true;
            else
            {
                foreach (AllowedRole item in InnerList)
                {
                    // The same first-match rule as FindByRoleID applies here.
                    if (item.RoleID == RoleID)
                        if (item.StartDate <= date)
                            return true; else return false;
                };
            };

            return false;
        }
    }

}
