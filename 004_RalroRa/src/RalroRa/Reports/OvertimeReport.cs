/*
 * Prints an overtime table for the engine's selected staff and date range, with each group
 * starting a new page. The constructor copies the range from the engine and reads the payroll
 * option once. OnBeginPrint fetches the data at print time, drops "Staff ID" when payroll is off,
 * and sets layout flags before the base print runs. SetupColumns and PrintColumnHeader both move
 * their column indices down by one when that column has been removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RotaData;
namespace RalroRa.Reports
{
	public class OvertimeReport:v4HelperControls.DataReport,RalroRa.IReportWithDates
	{

		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
		{
			ReportEngine r_e= new ReportEngine();
			// Data is fetched at each print start, so a StartDate or EndDate changed after
			// construction takes effect on the next print.
			DataSource = r_e.OvertimeReport(_re,_startDate,_endDate);
			if(!_payrollIncluded)
				DataSource.Columns.Remove("Staff ID");
			r_e.Dispose();
			GroupByColumn =0;
			ShowGroupByColumn=false;
			DrawGrid = false;
			OutlineColumnHeaderAndFooter=true;
			NewPageOnGroup=true;
			PrintReportTotals=false;

			base.OnBeginPrint (e);
		}
		public OvertimeReport(RotaData.RotaEngine2 re):base()
		{
			DocumentName = RotaText.Local.Get().TimesheetReport_Set_manual;
			ReportTitle = RotaText.Local.NotImp("Overtime Report");
			DefaultPageSettings.Landscape=false;
			EndDate = re.End;
			StartDate = re.Start;
			_re = re;
			LeftSubTitle = StartDate.ToString("dd/MM/yyyy")+" to "+EndDate.ToString("dd/MM/yyyy");
			RightSubTitle =re.SelectedStaffDetail;
			// _payrollIncluded stays true only when the "Report.StaffPayroll.Exclude" option state
			// is true; the other column indices in this class depend on it.
			if(!Session.GetInstance().GetOptionState("Report.StaffPayroll.Exclude"))
				_payrollIncluded=false;
		}

		protected override void SetupColumns()
		{
			base.SetupColumns ();
			int total = 3;
			if(!_payrollIncluded)
				total = 2;
			// Four columns are totalled and right-aligned: indices 3 to 6 with the staff ID
			// column, 2 to 5 without it.
			for(int i=total;i<=total+3;++i)
			{
				((v4HelperControls.ReportColumn)this.Columns[i]).Total=true;
				((v4HelperControls.ReportColumn)this.Columns[i]).Align=System.Drawing.StringAlignment.Far;
			}
		}

		protected override void PrintColumnHeader(v4HelperControls.IPrintPageEventArgs e, int Column, RectangleF rect, string GroupValue)
		{
			int lastColumn=6;
			if(!_payrollIncluded)
				lastColumn=5;

			// Only columns 1 to lastColumn get headers, so column 0 gets none unless the group
			// value is "11 Grand Total".
			if((Column>=1 && Column<=lastColumn) || GroupValue=="11 Grand Total")
				base.PrintColumnHeader(e,Column, rect,GroupValue);
			else
				return;
			
		}

		#region IReportWithDates Members
		private DateTime _startDate;
		private DateTime _endDate;

		public System.DateTime StartDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				_startDate = value;
				// Each setter rebuilds the subtitle from both fields, so setting one date shows
				// the other's current value.
				LeftSubTitle = _startDate.ToString("dd/MM/yyyy")+" to "+_endDate.ToString("dd/MM/yyyy");
			}
		}

		public System.DateTime EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
				LeftSubTitle = _startDate.ToString("dd/MM/yyyy")+" to "+_endDate.ToString("dd/MM/yyyy");
			}
		}

		#endregion
		private RotaEngine2 _re;
		private bool _payrollIncluded=true;
	}
}
