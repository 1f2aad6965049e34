/*
 * Describes one staffing demand: a time window, a head count taken from the allocating rule, and
 * flags that decide how coverage is judged. RequirementDay reads Template and UsePeak.
 * RequirementItem reads Status, Role and Template. Instances sort by start time, then by end time.
 */
using System;

namespace RalroRa.Rules
{
    public class Requirement : IComparable
    {
        public RuleParticipant Highest = null;

        private RuleTime _start;
        private RuleTime _end;
        private int _required;
        private AllocationTypeRule _rule;
        private bool _status = false;
        private bool _role = false;
        private bool _template = false;
        private bool _usePeak = false;

        /// <summary>
        /// All fields are set before the instance is passed to the rule's SetRequirementProperties,
        /// so that call sees a complete object. The four flags stay false unless something sets
        /// them.
        /// </summary>
        public Requirement(RuleTime startTime, RuleTime endTime, AllocationTypeRule rule)
        {
            _start = startTime;
            _end = endTime;
            _required = rule.NoRequired;
            _rule = rule;
            rule.SetRequirementProperties(this);
        }

        #region Properties --------------------------------------------

        public AllocationTypeRule Rule
        {
            get { return _rule; }
        }
        public RuleTime Start
        {
            get { return _start; }
        }

        public RuleTime End
        {
            get { return _end; }
        }

        public int Required
        {
            get { return _required; }
        }

        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public bool Role
        {
            get { return _role; }
            set { _role = value; }
        }

        public bool Template
        {
            get { return _template; }
            set { _template = value; }
        }

        public bool UsePeak
        {
            get { return _usePeak; }
            set { _usePeak = value; }
        }
        #endregion

        #region IComparable Members

        /// <summary>
        /// Orders by start time and breaks ties by end time, so 09:00–12:00 sorts before
        /// 09:00–17:00. Any object that is not a Requirement, null included, compares as equal and
        /// returns 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            int startmatch;
            int endmatch;
            if (obj is Requirement)
            {
                startmatch = _start.CompareTo((obj as Requirement)._start);
                if (startmatch == 0) 
                    endmatch = _end.CompareTo((obj as Requirement)._end);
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
