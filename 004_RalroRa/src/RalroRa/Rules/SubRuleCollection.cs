namespace RalroRa.Rules
{
	/// <summary>
	/// Collection for sub rules.
	/// </summary>
    public class SubRuleCollection : System.Collections.CollectionBase
	{

        public SubRuleCollection() : base()
        {
        }
        #region Access Methods
		/// <summary>
		/// Add a rule.
		/// </summary>
		/// <param name="item">Item to add to the list.</param>
		/// <returns>Index it was added in.</returns>
		public int Add(SubRule item)
		{
			return InnerList.Add(item);
		}

		/// <summary>
		/// Remove from the subrule collection
		/// </summary>
		/// <param name="item"></param>
        public void Remove(SubRule item)
        {
            // This check makes removing a rule that is not in the list a silent no-op.
            if (!InnerList.Contains(item))
                return;
            InnerList.Remove(item);
        }
		/// <summary>
		/// Get a Rule from the collection.
		/// </summary>
		/// <param name="index">The index to get.</param>
		/// <returns>Rule in that positions.</returns>
		public SubRule this[int index]
		{
			get
			{
				// An index out of range throws. An element that is not a SubRule comes back as
				// null.
				return (InnerList[index] as SubRule);
			}
		}

        /// <summary>
        /// Sort based on comparisons.
        /// </summary>
        public void Sort()
        {
            // Uses each SubRule's own IComparable ordering. The sort throws if any item cannot be
            // compared.
            InnerList.Sort();
        }
        #endregion
	}
}
