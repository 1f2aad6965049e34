using System;
using System.Collections;
using System.Collections.Generic;

namespace RalroRa.Rules
{
    /// <summary>
    /// A strongly typed collection of prototype weeks
    /// keyed by week reference
    /// </summary>
    public class PrototypeWeekCollection : DictionaryBase
    {
        #region Fields -----------------------------------------------

        private RuleParticipant _participant;
        #endregion

        #region Constructor ------------------------------------------

        /// <summary>
        /// Constructs a collection for the given rule participant
        /// </summary>
        public PrototypeWeekCollection(RuleParticipant x)
        {
            _participant = x;
        }
        #endregion

        #region Methods ----------------------------------------------

        /// <summary>
        /// Add weekly/daily template to collection
        /// </summary>
        public void Add(string weekref)
        {
            // A weekref that is already present is ignored. The existing week keeps its templates
            // and GetPrototypeDetails is not called again. DictionaryBase.Add would otherwise
            // throw on the duplicate key.
            if (Dictionary.Contains(weekref))
                return;
            // Building the week calls back into Participant, so the collection must have been
            // constructed with a participant.
            Dictionary.Add(weekref, new PrototypeWeek(weekref, this));
        }
        #endregion

        #region Properties -------------------------------------------

        public RuleParticipant Participant
        {
            get { return _participant; }
        }

        /// <summary>
        /// Determine if a template exists for the given weekref
        /// </summary>
        public bool Contains(string weekref)
        {
            return Dictionary.Contains(weekref);
        }
        /// <summary>
        /// remove prototype week from collection
        /// </summary>
        public void Remove(PrototypeWeek item)
        {
            // Removal is by WeekRef, so a different instance with the same ref removes the stored
            // week. A ref that is not present is ignored.
            if (Dictionary.Contains(item.WeekRef))
                Dictionary.Remove(item.WeekRef);
        }
        /// <summary>
        /// Get the prototype week based on a key of the weekref
        /// </summary>
        public PrototypeWeek this[string weekref]
        {
            get
            {
                // An unknown weekref returns null rather than throwing.
                if (Dictionary.Contains(weekref))
                    return Dictionary[weekref] as PrototypeWeek;
                return null;
            }
        }

        /// <summary>
        /// Get the collection of generic objects
        /// </summary>
        public ICollection Values
        {
            // Entries come back as object and must be cast to PrototypeWeek.
            get { return Dictionary.Values; }
        }
        #endregion
    }
}
