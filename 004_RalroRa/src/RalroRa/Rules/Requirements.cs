using System.Collections;

namespace RalroRa.Rules
{
	/// <summary>
	/// The requirements of a run of the rule processor.
	/// </summary>
	public class Requirements : CollectionBase
	{
		public Requirements()
		{
		}

		public int AddRequirement(Requirement item)
		{
			return InnerList.Add(item);
		}

		public Requirement this[int index]
		{
			get { return InnerList[index] as Requirement; }
		}
	}
}
