/*
 * Prints a landscape summary per staff member over a date range, one page per person with group
 * totals. The report engine's StaffSummary table is used directly as the data source. Payroll IDs
 * are optionally prepended to names before the Payroll_ID column is dropped. The group header
 * turns the staff_id group value into the person's name.
 */
using System;
using System.Data;
using v4HelperControls;
using RotaText;
using RotaData;

namespace RalroRa.Reports
{
	/// <summary>
	/// Summary description for StaffSummaryReport.
	/// </summary>
	public class StaffSummaryReport : DataReport
	{
		private DateTime _startDate;
		private DateTime _endDate;
		private RotaEngine2 _re;
		private System.Collections.ArrayList _staff;
		private bool _payrollIncluded = true;

		public StaffSummaryReport(RotaEngine2 re 
			, DateTime start
			, DateTime end
			, System.Collections.ArrayList staff
			)
		{
			this.DocumentName = Local.Get().TimesheetReport_Set_manual;
			this.ReportTitle = Local.NotImp("Periodic Staff Management Overview");
			this.DefaultPageSettings.Landscape = true;

			this._endDate = end;
			this._startDate = start;
			this._re = re;
			this._staff = staff;
			this.LeftSubTitle = this._startDate.ToString("dd-MMM-yy") 
				+ " to " + this._endDate.ToString("dd-MMM-yy");
			this.RightSubTitle = re.SelectedStaffDetail;

			// The prefix is added only when the session option SHOW_PAYROLL_IDS is on.
			bool showPayroll = RotaData.Session.GetInstance().GetOptionState("SHOW_PAYROLL_IDS");
			if(!showPayroll)
			{
				this._payrollIncluded = false;
			}
		}

		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
		{
			ReportEngine re = new ReportEngine();
			this.DataSource = re.StaffSummary(this._re, this._startDate, this._endDate, this._staff);
			
			// prepend payroll id if reqd.
			if(this._payrollIncluded)
			{
				foreach(DataRow row in this.DataSource.Rows)
				{
					if(!row["Payroll_ID"].Equals(System.DBNull.Value))
					{
						row["Full_Name"] = row["Payroll_ID"].ToString() + " " + row["Full_Name"].ToString();
					}
				}
			}
			// The column is dropped in every case, so StaffSummary must always return Payroll_ID.
			this.DataSource.Columns.Remove("Payroll_ID");
			re.Dispose();

			this.GroupByColumn = 0;
			this.ShowGroupByColumn = false;
			this.DrawGrid = true;
			this.NewPageOnGroup = true;
			this.PrintGroupTotals = true;
			this.PrintReportTotals = false;

			base.OnBeginPrint(e);
		}

		protected override void PrintGroupHeader(IPrintPageEventArgs e, string GroupValue, System.Drawing.RectangleF rect, bool Reprint)
		{

			string txt = string.Empty;

			// The group value is a staff_id inserted unquoted into the filter; only the first
			// match's name is used, and an empty string is printed if none matches.
			DataRow[] rows = this.DataSource.Select("staff_id=" + GroupValue);
			
			// use this to translate the id into a staff name
			for(int x = 0; x < rows.Length;x++)
			{
				DataRow dr = rows[x];
				txt = dr["Full_Name"].ToString();
				break;
			}

			base.PrintGroupHeader (e, txt, rect, Reprint);
		}
		protected override void SetupColumns()
		{
			// Expects at least six columns after base setup; columns 2, 4 and 5 are totalled, and
			// 2 to 4 are right-aligned.
			base.SetupColumns();

			((ReportColumn)this.Columns[2]).Total = true;
			((ReportColumn)this.Columns[2]).Align = System.Drawing.StringAlignment.Far;
			((ReportColumn)this.Columns[3]).Align = System.Drawing.StringAlignment.Far;
			((ReportColumn)this.Columns[4]).Total = true;
			((ReportColumn)this.Columns[4]).Align = System.Drawing.StringAlignment.Far;

			((ReportColumn)this.Columns[5]).Total = true;

			// The last column is removed after totals are set, so when there are exactly six
			// columns, column 5's total setting is lost with it.
			this.Columns.Remove(this.Columns[this.Columns.Count-1]);
		}
	}
}
