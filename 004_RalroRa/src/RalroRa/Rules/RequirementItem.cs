/*
 * Records one allocated period against a requirement: its start and end times, the RuleItem that
 * supplies it when known, and copies of the requirement's Status, Role and Template flags.
 * RequirementDay uses the time-only constructor for pending units when it only needs coverage
 * times; that leaves the item null and the flags false. Items sort by start time, then end time.
 */
using System;

namespace RalroRa.Rules
{
    public class RequirementItem : IComparable
    {
        private RuleItem _item;
        private RuleTime _start;
        private RuleTime _end;
        private bool _status;
        private bool _role;
        private bool _template;
        private RequirementDay _requirementDay;

        public RequirementItem(RuleItem item, RuleTime start,
            RuleTime end, bool status, bool role, bool template)
        {
            _item = item;
            _start = start;
            _end = end;
            _status = status;
            _role = role;
            _template = template;
        }

        public RequirementItem(RuleTime start, RuleTime end)
        {
            _start = start;
            _end = end;
        }

        /// <summary>
        /// Determine if the think associated with a requirement item can be used for a requirement
        /// return true if so
        /// </summary>
        public bool UsedUpFor(Requirement req)
        {
            // Checks the requirement's flags in the order Template, Status, Role and keeps the
            // first true result. For Role, the item counts as used when its RuleItem cannot work;
            // otherwise the stored Role flag decides. Example: a requirement with only Status and
            // Role set, an item with both flags false, and a RuleItem that cannot work gives true.
            // The Role check reads the RuleItem, which only the full constructor sets.
            bool r = false;
            if (req.Template)
                r = _template;

            if ((req.Status) && (!r))
                r = _status;

            if ((req.Role) && (!r))
            {
                if (!_item.CanWork)
                    r = true;
                else
                    r = _role;
            }
            return r;
        }

        #region Properties -----------------------------------------

        public RuleTime Start
        {
            get { return _start; }
        }

        public RuleTime End
        {
            get { return _end; }
        }

        public bool Status
        {
            get { return _status; }
        }

        public bool Role
        {
            get { return _role; }
        }

        public bool Template
        {
            get { return _template; }
        }

        #endregion

        #region Methods ----------------------------------------------

        /// <summary>
        /// Sets the back-reference and adds this item to that day's Items, so the day builds its
        /// units from it. Nothing checks for duplicates.
        /// </summary>
        public void AttachRequirementDay(RequirementDay req)
        {
            _requirementDay = req;
            int i = _requirementDay.Items.Add(this);
        }

        #endregion

        public RequirementDay RequirementDay
        {
            get { return _requirementDay; }
        }

        #region IComparable Members

        /// <summary>
        /// Orders by start, then by end, like Requirement; objects that are not items compare as
        /// equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            int startmatch;
            int endmatch;
            if (obj is RequirementItem)
            {
                startmatch = _start.CompareTo((obj as RequirementItem)._start);
                if (startmatch == 0)
                {
                    endmatch = _end.CompareTo((obj as RequirementItem)._end);
                }
                else
                    endmatch = startmatch;
            }
            else
                endmatch = 0;
            return endmatch;
        }
        #endregion

    }
}
