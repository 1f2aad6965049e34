/*
 * Rules kept in the order they are added; the indexer throws outside 0 to Count - 1.
 */
using System.Collections;

namespace RalroRa.Rules
{
	public class RuleCollection : CollectionBase
	{
		public RuleCollection()
		{
		}

		public int Add(Rule item)
		{
			return InnerList.Add(item);
		}

		public Rule this[int index]
		{
			get { return InnerList[index] as Rule; }
		}
	}
}
