/*
 * Holds the start and end milestones of items in one list, so that after Sort a day can be swept
 * in time order.
 */
using System.Collections;

namespace RalroRa.Rules
{
	public class RequirementMileStoneCollection : CollectionBase
	{
		public RequirementMileStoneCollection()
		{
		}

		public int Add(RequirementMileStone item)
		{
			return InnerList.Add(item);
		}

		public RequirementMileStone this[int index]
		{
			// An index outside the list throws, as the inner ArrayList does.
			get { return InnerList[index] as RequirementMileStone; }
		}

		/// <summary>
		/// Milestones sort by time, ends before starts.
		/// </summary>
		public void Sort()
		{
			InnerList.Sort();
		}
	}
}
