using System.Collections;

namespace RalroRa.Rules
{
    /// <summary>
    /// Represents the scoring array for the weekly/daily
    /// template based rules.  
    /// The generic case is that the whole week can/should be packed with
    /// blocks of the same weekly/daily template.
    /// The specific case is that only part of a rota can/should be packed using
    /// adapting a weekly/daily template to specific constraints (n/c wks until period end, n/c TOIL etc.)
    /// -----------------------------------------------------------
    /// In the actual algorith, rule participants that need to work 
    /// the same weekly/daily pattern are given an entry point to the week
    /// that they align to.
    /// The array entry may start from any day within the week, and from day he will be
    /// allowed to work anytime with a preference towards the same ruletime as the same day
    /// in the previous week.
    /// </summary>
    public class PrototypeWeek
    {
        #region Fields -----------------------------------------------

        private PrototypeWeekCollection _weeks;
        /// <summary>
        /// WeekRef is the key the parent collection stores this week under and Remove looks it up
        /// by. It has no setter, so the key cannot drift from the stored entry.
        /// </summary>
        private string _weekRef;
        private ArrayList _templates;
        /// <summary>
        /// Both pending scores start null. Readers must allow for null until a score has been
        /// stored.
        /// </summary>
        private PrototypeScore _pendingUpdate;
        private PrototypeScore _pendingReserve;
        private bool _lowerThreshold = false;
        private bool _hasDaysFree = false;
        /// <summary>
        /// Stays -1 until LockToTemplateID is set.
        /// </summary>
        private int _lockToTemplateID = -1;
        #endregion

        #region Constructor ------------------------------------------

        public PrototypeWeek(string weekref, PrototypeWeekCollection parent)
        {
            _weekRef = weekref;
            _weeks = parent;
            // This week is passed to GetPrototypeDetails before _templates is assigned, so
            // Templates is still null during that call. The parent and its Participant must
            // already be set, or construction throws.
            _templates = parent.Participant.GetPrototypeDetails(this);
        }
        #endregion

        #region Properties -------------------------------------------

        /// <summary>
        /// Defines the lower threshold of the template 
        /// used when the higher threshold is not achievable for any participants in the group
        /// </summary>
        public bool LowerThreshold
        {
            get { return _lowerThreshold; }
            set { _lowerThreshold = value; }
        }

        public bool HasDaysFree
        {
            get { return _hasDaysFree; }
            set { _hasDaysFree = value; }
        }

        /// <summary>
        /// Used to lock the week to a specific template in the case of an 
        /// adapted week
        /// </summary>
        public int LockToTemplateID
        {
            get { return _lockToTemplateID; }
            set { _lockToTemplateID = value; }
        }

        /// <summary>
        /// Temporarily holds the highest score that 
        /// any individual participant would gain in this Prototype week
        /// </summary>
        public PrototypeScore PendingUpdate
        {
            get { return _pendingUpdate; }
            set { _pendingUpdate = value; }
        }

        public PrototypeScore PendingReserve
        {
            get { return _pendingReserve; }
            set { _pendingReserve = value; }
        }

        /// <summary>
        /// Gets the week reference of this prototype week
        /// </summary>
        public string WeekRef
        {
            get { return _weekRef; }
        }

        /// <summary>
        /// Gets the prototype collection that this week
        /// was defined in
        /// </summary>
        public PrototypeWeekCollection Weeks
        {
            get { return _weeks; }
        }

        /// <summary>
        /// Gets a collection of prototype ruleparticipantday scores
        /// </summary>
        public ArrayList Templates
        {
            get { return _templates; }
        }
        #endregion
    }
}
