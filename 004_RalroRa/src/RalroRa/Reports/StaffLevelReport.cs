/*
 * Prints a landscape grid of staffing levels by date, taken from the report engine's
 * STAFF_LEVEL_DATA table, optionally limited to one role whose description is appended to the
 * title. Every column after the first is totalled and right-aligned, with a condensed header font.
 * Those columns' headers are measured and drawn directly against their own widths, while column 0
 * uses the base behaviour. StaffLevelReportFiltered builds the same report from the engine's
 * current dates and site window, with no role filter.
 */
using System;
using System.Drawing;
using RotaData;
using v4HelperControls;
using RotaText;

namespace RalroRa.Reports
{
	/// <summary>
	/// Summary description for StaffLevelReport.
	/// </summary>
	public class StaffLevelReport : DataReport
	{
		#region Variables
	
		private DateTime _startDate;
		private DateTime _endDate;
		private RotaEngine2 _re;
		/// <summary>
		/// Must hold a boxed int role ID or null; the constructor casts it with (int).
		/// </summary>
		protected object _roleFilter;

		/// <summary>
		/// Passed unchanged to GetStaffLevelInfo together with _endWindow.
		/// </summary>
		protected int _startWindow;
		protected int _endWindow;

		public StaffLevelReport(RotaEngine2 re , DateTime start,DateTime end, object roleFilter, int startWindow, int endWindow)
		{
			this.DocumentName = Local.Get().TimesheetReport_Set_manual;
			this.ReportTitle = Local.NotImp("Periodic Staff Planning Overview");
			this.DefaultPageSettings.Landscape = true;
			
			// StartDate is set while _endDate still has its default, so the subtitle is rebuilt by
			// the EndDate setter and again below.
			this.StartDate = start;
			this.EndDate = end;
			this._re = re;
			this._roleFilter = roleFilter;
			this._startWindow = startWindow;
			this._endWindow = endWindow;

			if(this._roleFilter != null)
			{
				RotaData.dsRota2.RolesRow r = this._re.RotaData.Roles.FindByID((int)this._roleFilter);
				if(r != null)
				{
					this.ReportTitle = this.ReportTitle + " for " + r.Description + " role.";
				}
			}

			this.LeftSubTitle = this.StartDate.ToString("dd-MMM-yy") 
				+ " to " + this.EndDate.ToString("dd-MMM-yy");
			this.RightSubTitle = re.SelectedStaffDetail;
		}

		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
		{
			ReportEngine reportEngine = new ReportEngine();

			// The engine is disposed only after the table is taken from its result set.
			this.DataSource = reportEngine.GetStaffLevelInfo(this._re, this._startDate, this._endDate, ReportEngine.StaffLevelReportType.LevelsByDate, this._roleFilter, this._startWindow, this._endWindow).Tables[ReportEngine.STAFF_LEVEL_DATA];
			reportEngine.Dispose();

			this.DrawGrid = true;
			this.PrintReportTotals = true;
			
			base.OnBeginPrint (e);
		}

		protected override SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue)
		{
			/* 15/05/06: This work around required to get .NET 2.0 version to work */
			if(ColumnIndex > 0)
			{
				// Measuring against the column's Width makes long header text wrap within that
				// column.
				return e.Graphics.MeasureString(
					((ReportColumn)this.Columns[ColumnIndex]).Text, 
					this.HeaderFont,
					((ReportColumn)this.Columns[ColumnIndex]).Width);
			}
			else
			{
				return base.MeasureColumnHeader(e, ColumnIndex, GroupValue);
			}

		}

		protected override SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue, int width)
		{
			/* 15/05/06: This work around required to get .NET 2.0 version to work */
			if(ColumnIndex > 0)
			{
				return e.Graphics.MeasureString(
					((ReportColumn)this.Columns[ColumnIndex]).Text, 
					this.HeaderFont,
					width);
			}
			else
			{
				return base.MeasureColumnHeader(e, ColumnIndex, GroupValue, width);
			}
		}

		protected override void PrintColumnHeader(IPrintPageEventArgs e, int Column, System.Drawing.RectangleF rect, string GroupValue)
		{
			// Shrinks the header box by CellPadding at top and bottom before drawing in the
			// column's own format.
			rect.Inflate(0, -this.CellPadding);
			
			e.Graphics.DrawString( ((ReportColumn)this.Columns[Column]).Text, 
				this.HeaderFont, 
				Brushes.Black,
				rect,
				((ReportColumn)this.Columns[Column]).Format
				);
		}

		#endregion

		#region PrintMethods
		protected override void SetupColumns()
		{
			base.SetupColumns();
			
			// 20/05/06: Added to make a condensed headings to
			// stop wrap around. Note that this may chop off the right
			// edge of the report
			this.HeaderFont = new System.Drawing.Font("Arial", (float)7, FontStyle.Bold);
			// Passes the column count times 3.2, truncated, together with the count, e.g. 10
			// columns give 32 and 10.
			FixColumnWidths(((int)(((float)this.Columns.Count * 3.2))), this.Columns.Count);
			/* Setting column widths manually rather than histotying
				* kept causing grief with other clients*/

			((ReportColumn)this.Columns[0]).FixedWidth = false;

			// Column 0 is the row label; every later column is a numeric level that gets a report
			// total.
			for(int x = 1; x < this.Columns.Count;x++)
			{
				((ReportColumn)this.Columns[x]).Total = true;
				((ReportColumn)this.Columns[x]).Align = StringAlignment.Far;
			}
		}
		#endregion Reporting Functions

		#region Properties
		public DateTime StartDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				// Both setters rebuild LeftSubTitle, so changing either date keeps the subtitle in
				// step.
				this._startDate = value;
				this.LeftSubTitle = this._startDate.ToString("dd-MMM-yy") 
					+ " to " + this._endDate.ToString("dd-MMM-yy");
			}
		}

		public DateTime EndDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				this._endDate = value;
				this.LeftSubTitle = this._startDate.ToString("dd-MMM-yy") 
					+ " to " + this._endDate.ToString("dd-MMM-yy");
			}
		}
		#endregion
	}

	public class StaffLevelReportFiltered : StaffLevelReport, RalroRa.IReportWithDates
	{

		/// <summary>
		/// Takes dates from re.Start/re.End and the window from re.SiteStart/re.SiteEnd, with no
		/// role filter.
		/// </summary>
		public StaffLevelReportFiltered(RotaEngine2 re) 
			: base(re
				, re.Start,re.End
				, null
				, re.SiteStart, re.SiteEnd
				)
		{
		}
	}
}
