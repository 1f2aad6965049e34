/*
 * Requirement units kept in the order they are added; the indexer throws for an index outside 0 to
 * Count - 1.
 */
using System.Collections;

namespace RalroRa.Rules
{
	public class RequirementUnitCollection : CollectionBase
	{
		public RequirementUnitCollection()
		{
		}

		public int Add(RequirementUnit item)
		{
			return InnerList.Add(item);
		}

		public RequirementUnit this[int index]
		{
			get { return InnerList[index] as RequirementUnit; }
		}
	}
}
