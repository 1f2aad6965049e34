/*
 * Prints a landscape grid of staff available in one role over a date range, with a new page for
 * each value of the first column. The constructor only stores the filter values and builds the
 * subtitles. Each print run fetches the data again from a short-lived ReportEngine using those
 * stored values. Column widths are then fixed, and the first column takes the second column's
 * width.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using v4HelperControls;
using System.Xml.XPath;

namespace RalroRa.Reports
{
	public class AvailabilityReport: v4HelperControls.DataReport
	{
		private DateTime _startDate;
		private DateTime _endDate;
		private RotaData.RotaEngine2 _re;
		private object _groupID;
		private int _roleID;
		private bool _allStaff = false;

		public AvailabilityReport(RotaData.RotaEngine2 re, DateTime startDate, DateTime endDate, int roleID, object groupID, bool allStaff)
		{
			this.DocumentName = RotaText.Local.Get().TimesheetReport_Set_manual;

			this.ReportTitle = RotaText.Local.NotImp(
				"Available Staff for:");

			// landscape mode...
			this.DefaultPageSettings.Landscape = true;

			_endDate = endDate;
			_startDate = startDate;
			_re = re;

			_roleID = roleID;
			_groupID = groupID;
			_allStaff = allStaff;

			this.LeftSubTitle =   _startDate.ToString("D") + " to " + _endDate.ToString("D"); 

			// cludgy....
			this.RightSubTitle = re.RotaData.Roles.FindByID(roleID).Description;
			// The string comparisons match only when the group ID arrives as a string; a boxed
			// Int32 never equals "-15" or "-10", so it falls through to the group lookup below.
			if ((_groupID == null) || (_groupID.Equals("-15"))) {
				this.RightSubTitle += " in ";
				return;
			}
			if (_groupID.Equals("-10")) {
				this.RightSubTitle += " in any group";
				return;
			}

			if (_groupID is Int32) {
				RotaData.dsRota2.GroupsRow gr = _re.RotaData.Groups.FindByID((int)_groupID);

				if (gr != null) { 
					this.RightSubTitle += " in group " + gr["Description"].ToString();
				} else
					this.RightSubTitle += " in selected group";
			} else
				this.RightSubTitle += " in selected group";
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			RotaData.ReportEngine re = new RotaData.ReportEngine();
			this.DataSource = re.SkillAvailability(_re, _startDate, _endDate, _roleID, _groupID, _allStaff, true);
			re.Dispose();

			this.GroupByColumn = 0;

			this.ShowGroupByColumn = false;
			this.DrawGrid		= true;
			this.NewPageOnGroup = true;
			this.PrintReportTotals = false;

			base.OnBeginPrint (e);
		}
		protected override void SetupColumns()
		{
			base.SetupColumns ();
			// Copying column 1's width into column 0 needs at least two columns; with 10 columns
			// the first argument is (int)(10 * 3.1) = 31.
			FixColumnWidths((int)(Columns.Count * 3.1), Columns.Count);
			(Columns[0] as ReportColumn).Width = (Columns[1] as ReportColumn).Width;
		}
	}
}
