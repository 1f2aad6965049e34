/*
 * Models one participant's availability on a single rota day and works out which time units they
 * can offer a requirement. The constructor registers the object with its day and builds a
 * whole-day item from a staff row. Further items are held in a separate collection.
 * GetAvailableUnitsFor picks a path from the requirement's template, role and status flags and the
 * rule's allocation type. It either delegates to items or computes the gaps between items in
 * CheckAllAvailableTime. A sort key taken from the day orders instances, and the collection sorts
 * by that key and looks entries up by date.
 */
using System;
using System.Collections.Generic;

namespace RalroRa.Rules
{
    public class RuleParticipantDay : IComparable
    {
        private RuleParticipant _participant;
        private RuleDay _day;
        private RuleItem _dayItem;
        private RuleItemCollection _items = new RuleItemCollection();
        private int _sort;
        private string _weekRef;


        public RuleParticipantDay(RuleDay day, RuleParticipant participant, RotaData.dsRota2.RotaStaffRow RotaStaffRow)
        {
            _day = day;
            // Construction adds this object to the day's ParticipantDays, so building the same
            // pairing twice registers it twice.
            day.ParticipantDays.Add(this);
            _participant = participant;

            // The day item always spans 0:00 to 24:00, whatever the staff row holds.
            _dayItem = new RuleItem(RotaStaffRow, null, new RuleTime(0, 0), new RuleTime(24, 0));

            
            _sort = day.GetNextRandom();
        }

        public RuleAvailableUnitCollection GetAvailableUnitsFor(Requirement req)
        {
            // For a template requirement, a default day item answers directly. Otherwise the code
            // goes on only when the template IDs match and the requirement is role-based; any
            // other case returns null.
            if (req.Template)
            {
                if (_dayItem.IsDefault)
                    return _dayItem.GetAvailableUnitsFor(req);

                if (!(_dayItem.TemplateID == req.Rule.TemplateID && req.Role))
                    return null;
            }
                                    
            if (_dayItem.IsDefault && (_dayItem.Status == 0 || _dayItem.Status == -1))
            {
                if (req.Rule.AllocationType == AllocationType.UseAllAvailableTime)
                    return CheckAllAvailableTime(req);

                // Only the first item is consulted. It is skipped when the requirement is
                // role-based, that item cannot work and the requirement is not status-based, and
                // the method then falls through to null.
                if (_items.Count > 0 && ! (req.Role && ! _items[0].CanWork && ! req.Status))
                    return _items[0].GetAvailableUnitsFor(req);
                
            }
            else
            {
                // This branch is also reached by a default day item whose status is neither 0 nor
                // -1. In that case only UseAllAvailableTime can return anything.
                if (!_dayItem.IsDefault && req.Rule.AllocationType == AllocationType.UseAvailablePeriods)
                {

                    RuleAvailableUnitCollection avail = new RuleAvailableUnitCollection();

                    foreach (RuleItem i in _items)
                        avail.Add(i.GetAvailableUnitsFor(req));

                    if (avail.Count > 0)
                        return avail;


                }
                else if (!_dayItem.IsDefault && req.Rule.AllocationType == AllocationType.UseAvailableItems)
                {


                    RuleAvailableUnitCollection avail = new RuleAvailableUnitCollection();

                    foreach (RuleItem i in _items)
                    {
                        if (req.Status)
                        {
                            // A status requirement takes items whose status equals the rule's
                            // status, or default items. A role requirement additionally needs
                            // CanWork and a RoleID of 0.
                            if (i.Status == req.Rule.Status || i.IsDefault)
                            {
                                if (req.Role && i.CanWork && i.RoleID == 0)
                                    avail.Add(i.GetAvailableUnitsFor(req));
                                else if (!req.Role)
                                    avail.Add(i.GetAvailableUnitsFor(req));
                            }

                            // The continue keeps status-based requirements out of the role-only
                            // check below.
                            continue;
                        }

                        // A requirement that is neither role- nor status-based adds nothing here,
                        // so it ends with null.
                        if (req.Role && i.CanWork && i.RoleID == 0)
                            avail.Add(i.GetAvailableUnitsFor(req));
                    }


                    if (avail.Count > 0)
                        return avail;

                }
                else if (req.Rule.AllocationType == AllocationType.UseAllAvailableTime)
                    return CheckAllAvailableTime(req);
            }


            return null;
        }

        /// <summary>
        /// Returns each item's own units plus the free gaps around the items. For example, with
        /// items 9:00–12:00 and 14:00–17:00 and milestones ordered 9 start, 12 end, 14 start, 17
        /// end, it adds the gaps 0–9 and 12–14, and 17–24 after the loop. The spans 9–12 and 14–17
        /// are skipped because the items already supplied them.
        /// </summary>
        private RuleAvailableUnitCollection CheckAllAvailableTime(Requirement req)
        {
            RequirementMileStoneCollection col = new RequirementMileStoneCollection();
            RuleAvailableUnitCollection ret = new RuleAvailableUnitCollection();
            foreach (RuleItem i in _items)
            {
                col.Add(new RequirementMileStone(i.Start, false));
                col.Add(new RequirementMileStone(i.End, true));
                ret.Add(i.GetAvailableUnitsFor(req));
            }

            // The walk below relies on the milestones being in order, so each closed span runs
            // from one milestone to the next.
            col.Sort();

            RuleAvailableUnit added = null;
            RuleTime lastTime = new RuleTime(0,0);
            RuleTime endOfDay = new RuleTime(24, 0);
            
            RuleAvailableUnit current = new RuleAvailableUnit(lastTime, endOfDay, null);
            // While add is true, the span that closes next is free time and is appended; while it
            // is false, the span lies inside an item.
            bool add = true;


            foreach (RequirementMileStone i in col)
            {
                if (i.End)
                {
                    if (i.Time != current.End)
                    {
                        added = current;
                        added.End = i.Time;
                        current = new RuleAvailableUnit(i.Time, endOfDay, null);

                        if (add)
                            ret.Add(added);

                        add = true;
                    }
                }
                else
                {
                    if (i.Time != current.Start)
                    {
                        added = current;
                        added.End = i.Time;
                        current = new RuleAvailableUnit(i.Time, endOfDay, null);

                        if (add)
                            ret.Add(added);
                    }

                    // A start always marks the following span as item time, even when no span was
                    // closed at that point.
                    add = false;
                }
                
            }

            // The open tail after the last end, or the whole day when there are no items, is added
            // here.
            if (add)
                ret.Add(current);

            if (ret.Count > 0)
                return ret;
            else
                return null;
        }



        public RuleDay Day
        {
            get { return _day; }
        }

        public RuleItem DayItem
        {
            get {  return _dayItem; }
        }


        public RuleItemCollection RuleItems
        {
            get { return _items; }
        }

        public RuleParticipant Participant
        {
            get { return _participant; }
        }

        public int Sort
        {
            get { return _sort; }
        }

        public string WeekRef
        {
            get { return _weekRef; }
            set { _weekRef = value; }
        }

        #region IComparable Members

        /// <summary>
        /// Orders by the sort key taken from the day, which is the order the collection's Sort
        /// uses.
        /// </summary>
        public int CompareTo(object obj)
        {
            return _sort.CompareTo((obj as RuleParticipantDay)._sort);
        }

        #endregion
    }

    public class RuleParticipantDayCollection : System.Collections.CollectionBase
    {
        public RuleParticipantDayCollection()
            : base()
        {
        }

        public int Add (RuleParticipantDay item)
        {
            return InnerList.Add(item);
        }

        public void Remove(RuleParticipantDay item)
        {
            // Removing an item that is not present does nothing.
            if (InnerList.Contains(item))
                InnerList.Remove(item);
        }

        public bool Contains(RuleParticipantDay item)
        {
            return InnerList.Contains(item);
        }

        public RuleParticipantDay this[int index]
        {
            get { return InnerList[index] as RuleParticipantDay; }
        }

        public void Sort ()
        {
            InnerList.Sort();
        }

        public RuleParticipantDay FindByDate(DateTime date)
        {
            foreach (RuleParticipantDay d in InnerList)
            {
                // Uses exact DateTime equality, including the time part, and returns the first
                // match or null.
                if (d.Day.Date == date)
                    return d;
            }

            return null;
        }

    }
}
