using System;
using System.Collections;

namespace RalroRa.Rules
{
    /// <summary>
    /// Array item used to store possible entry points for prototype week in a larger
    /// Prototype Week Collection for which only on template can be met
    /// </summary>
    public class PrototypeEntry
    {
        /// <summary>
        /// TemplateID (or 0)
        /// </summary>
        private int _templateID;
        private PrototypeWeek _week;
        /// <summary>
        /// Holds the Day of each blocked participant day. Block does not check for duplicates, so a
        /// day can appear more than once until ClearBlocks empties the list.
        /// </summary>
        private ArrayList _block = new ArrayList();
        /// <summary>
        /// Stays -1 for an entry built with the weekly constructor; only the daily constructor or
        /// the Day setter gives it a day.
        /// </summary>
        private int _day = -1;
        /// <summary>
        /// Starts at int.MinValue, so any other score compared against it is higher.
        /// </summary>
        private int _score = int.MinValue;


        /// <summary>
        /// WEEKLY
        /// Constructs a prototype entry for a Weekly template
        /// </summary>
        public PrototypeEntry(int template, PrototypeWeek week)
        {
            _templateID = template;
            _week = week;
        }

        /// <summary>
        /// DAILY
        /// Constructs a prorotype entry for a Daily template
        /// </summary>
        public PrototypeEntry(int template, PrototypeWeek week, int day)
            : this(template, week)
        {
            _day = day;
        }

        public void Block(RuleParticipantDay p_day)
        {
            int i = _block.Add(p_day.Day);
        }

        /// <summary>
        /// Matches on the participant day's Day rather than on the participant day itself, so any
        /// participant day with a blocked Day counts as blocked.
        /// </summary>
        public bool IsBlocked(RuleParticipantDay p_day)
        {
            if (_block.Contains(p_day.Day))
                return true;
            else
                return false;

        }

        public void ClearBlocks()
        {
            _block.Clear();
        }

        #region Properties -------------------------------------------

        public int TemplateID
        {
            get { return _templateID; }
            set { _templateID = value; }
        }

        public PrototypeWeek Week
        {
            get { return _week; }
        }

        public int Day
        {
            get { return _day; }
            set { _day = value; }
        }

        public int MaxScore
        {
            get { return _score; }
            set { _score = value; }
        }

        #endregion
    }
}
