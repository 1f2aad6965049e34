using System.Collections;

namespace RalroRa.Rules
{
	public class RuleAvailableUnitCollection : CollectionBase
	{
		public RuleAvailableUnitCollection()
		{
		}

		public int Add(RuleAvailableUnit item)
		{
			return InnerList.Add(item);
		}

		/// <summary>
		/// Adds every unit of another collection; null adds nothing.
		/// </summary>
		public void Add(RuleAvailableUnitCollection items)
		{
			if (items != null)
				InnerList.AddRange(items);
		}

		public RuleAvailableUnit this[int index]
		{
			get { return InnerList[index] as RuleAvailableUnit; }
		}

		/// <summary>
		/// Units sort by start, then end.
		/// </summary>
		public void Sort()
		{
			InnerList.Sort();
		}
	}
}
