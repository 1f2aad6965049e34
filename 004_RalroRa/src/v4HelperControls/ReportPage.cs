using System.Collections;

namespace v4HelperControls
{
	/// <summary>
	/// The rows (ReportRow) that one printed page holds.
	/// </summary>
	public class ReportPage
	{
		public ArrayList Rows;

		public ReportPage(ArrayList rows)
		{
			Rows = rows;
		}
	}
}
