namespace RalroRa.Rules
{
    /// <summary>
    /// Adapter class used by the Weekly/Daily algorithms to store the score of
    /// the highest score for the weekly/daily template and return it to the 
    /// participant awaiting an update
    /// </summary>
    public class PrototypeScore
    {
        #region Fields -----------------------------------------------

        private int _score;
        private PrototypeEntry _entry;
        private RuleParticipantDay _day;
        #endregion

        #region Constructor ------------------------------------------

        /// <summary>
        /// Score can be changed later, but Entry and ParticipantDay are fixed here. A candidate for
        /// a different entry or day needs a new PrototypeScore.
        /// </summary>
        public PrototypeScore(int score, PrototypeEntry entry, RuleParticipantDay day)
        {
            _score = score;
            _entry = entry;
            _day = day;
        }
        #endregion

        #region Properties -------------------------------------------

        public int Score
        {
            get { return _score; }
            set { _score = value; }
        }

        public PrototypeEntry Entry
        {
            get { return _entry; }
        }

        public RuleParticipantDay ParticipantDay
        {
            get { return _day; }
        }
        #endregion
    }
}
