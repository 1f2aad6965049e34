namespace RalroRa.Rules
{
    /// <summary>
    /// Represents a dynamic rule that applies to a specific employment category
    /// </summary>
    public class EmploymentCategoryRule : StaffTypeRule
    {
        private int _empCategoryID;

        /// <summary>
        /// Initialises a new instance of the EmploymentCategoryRule class
        /// </summary>
        public EmploymentCategoryRule(int RuleID, int FirstDay, int EmploymentCategoryID)
            : base(RuleID, RuleAppliesTo.EmploymentCategory, FirstDay)
        {
            _empCategoryID = EmploymentCategoryID;
        }

        /// <summary>
        /// A participant qualifies only if its category matches exactly and it is not excluded. The
        /// category is checked first, so IsExcluded is never consulted for participants outside the
        /// category.
        /// </summary>
        public override bool AppliesToParticipant(RuleParticipant participant)
        {
            if (participant.EmploymentCategory != _empCategoryID) return false;
            if (IsExcluded(participant)) return false;
            return true;
        }

        #region Properties ------------------------------------------

        /// <summary>
        /// Gets the employment category id the rule applies to
        /// </summary>
        public int EmploymentCategoryID
        {
            get { return _empCategoryID; }
        }
        #endregion
    }
}
