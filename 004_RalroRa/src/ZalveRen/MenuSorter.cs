using System.Collections;
using System.Windows.Forms;

namespace ZalveRen
{
	/// <summary>
	/// Orders menu items by their text, ordinally, so the sort keys that the roles view puts in
	/// front of its texts decide the order.
	/// </summary>
	public class MenuSorter : IComparer
	{
		public int Compare(object x, object y)
		{
			return string.CompareOrdinal(((MenuItem)x).Text, ((MenuItem)y).Text);
		}
	}
}
