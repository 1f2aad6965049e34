/*
 * Prints half-hourly staff levels as a landscape grid, with one page per value of the first
 * column, which is neither shown as a column nor given a group header. Each print run asks a new
 * ReportEngine for the level table, using the stored date range, role filter and time window.
 * SetupColumns marks every column after the first as a total. That flag is what makes the header
 * methods turn a column's text into a half-hour time range. Both MeasureColumnHeader overloads and
 * PrintColumnHeader share GetColumnText, so measured and drawn header text stay the same.
 */
using System;
using System.ComponentModel;
using System.Drawing;    
using System.Windows.Forms;
using System.Drawing.Printing;

using v4HelperControls;
using System.Xml.XPath;


namespace RalroRa.Reports {
	public class HalfHourlyLevels : DataViewReport {
		private DateTime _startDate;
		private DateTime _endDate;

		private RotaData.RotaEngine2 _re;
		protected object _roleFilter;

		protected int _startWindow;
		protected int _endWindow;

		public HalfHourlyLevels(RotaData.RotaEngine2 re, DateTime start, DateTime end, object roleFilter, int startWindow, int endWindow) {
			this.DocumentName = RotaText.Local.Get().TimesheetReport_Set_manual;
			this.ReportTitle = RotaText.Local.NotImp(
				"Half Hourly Staff Level Report");
			
			// sort out report values...
			this.DefaultPageSettings.Landscape = true;
			// Both properties rebuild LeftSubTitle, so setting the start first briefly pairs it
			// with a default end date; the subtitle is correct once both are set.
			this.StartDate = start;
			this.EndDate = end;

			_re = re;
			_roleFilter = roleFilter;

			_startWindow = startWindow;
			_endWindow = endWindow;

			if (_roleFilter != null) {
				// A non-null filter must be a boxed int or the cast throws; a role ID with no
				// matching row leaves the title unchanged.
				RotaData.dsRota2.RolesRow rr = _re.RotaData.Roles.FindByID((int)_roleFilter);
				if (rr != null) ReportTitle = ReportTitle + " (" + rr.Description + ")";
			}

			this.LeftSubTitle = this.StartDate.ToString("D") + " to " + this.EndDate.ToString("D");
			this.RightSubTitle = re.SelectedStaffDetail; 
		}

		protected override void OnBeginPrint(PrintEventArgs e) {
			RotaData.ReportEngine re = new RotaData.ReportEngine();
			// The report type is always LevelsByDateHalfHourly, and only the "HalfHourlyStaffLevels" table is
			// printed.
			this.DataSource = re.GetPrintableHalfHourlyStaffLevelReport(_re, _startDate, _endDate,
				RotaData.ReportEngine.StaffLevelReportType.LevelsByDateHalfHourly,
				_roleFilter,
				_startWindow, _endWindow).Tables["HalfHourlyStaffLevels"].DefaultView;
			re.Dispose();

			DrawGrid = true;
			GroupByColumn = 0;
			this.Group = true;
			this.NewPageOnGroup = true;
			this.ShowGroupByColumn = false;
			this.PrintReportTotals = false;

			base.OnBeginPrint (e);
		}

		/// <summary>
		/// The empty body means no group header text is drawn at group breaks.
		/// </summary>
		protected override void PrintGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue, System.Drawing.RectangleF rect, bool Reprint) {
		}

		protected override SizeF MeasureColumnHeader(v4HelperControls.IPrintPageEventArgs e, int ColumnIndex, string GroupValue) {
			if (ColumnIndex <= 0)
				return base.MeasureColumnHeader (e, ColumnIndex, GroupValue);

			return e.Graphics.MeasureString(GetColumnText(Columns[ColumnIndex] as ReportColumn, GroupValue), HeaderFont, (Columns[ColumnIndex] as ReportColumn).Width);
		}

		/// <summary>
		/// The header text and the group value are both parsed as hours and added as an offset from
		/// today's midnight. For example, text "9" with group value "0.5" gives 9.5 hours, shown as
		/// 9:30 - 10:00 in the short-time format. If either value fails to parse in the current
		/// culture, the raw header text is kept.
		/// </summary>
		protected string GetColumnText(ReportColumn column, string GroupValue) {
			string val = column.Text;
			if (column.Total) {
				try {
					float start = float.Parse (val);
					float end = float.Parse (GroupValue);
					DateTime startTime = DateTime.Today.AddHours (start + end);

					val = startTime.ToString (DateAndTimeFormats.ShortTime) + " - " + startTime.AddMinutes (30).ToString (DateAndTimeFormats.ShortTime);
				} catch {
				}
			}
			
			return val;
		}

		protected override SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue, int width) {
			if (ColumnIndex > 0)
				return e.Graphics.MeasureString(GetColumnText(Columns[ColumnIndex] as ReportColumn, GroupValue),HeaderFont, width);
		
			return base.MeasureColumnHeader (e, ColumnIndex, GroupValue, width);
		}

		protected override void PrintColumnHeader(IPrintPageEventArgs e, int Column, 
			RectangleF rect, string GroupValue) {
			
			// Shrinks the rectangle by CellPadding at the top and bottom before the text is drawn.
			rect.Inflate(0, -CellPadding);

			e.Graphics.DrawString(GetColumnText(Columns[Column] as ReportColumn, GroupValue),HeaderFont, 
				Brushes.Black, rect, (Columns[Column] as ReportColumn).Format);
		}

		
		protected override void SetupColumns()
		{
			base.SetupColumns ();
			
			this.HeaderFont = new Font("Arial", 7, FontStyle.Bold);
			// With 25 columns the first argument is (int)(25 * 3.15) = 78; column 0 is then
			// released from a fixed width.
			this.FixColumnWidths((int)((float)Columns.Count * 3.15), Columns.Count);
			(Columns[0] as ReportColumn).FixedWidth = false;

			for (int index = 1; index < Columns.Count; index++) {
				(Columns[index] as ReportColumn).Total = true;
				(Columns[index] as ReportColumn).Align = StringAlignment.Far;
			}
		}
		
		public DateTime StartDate {
			get {
				return _startDate;
			}
			set {
				_startDate = value;
				this.LeftSubTitle = this._startDate.ToString("D") + " to " + this._endDate.ToString("D");
			}
		}

		public DateTime EndDate {
			get {
				return _endDate;
			}
			set {
				_endDate = value;
				this.LeftSubTitle = this._startDate.ToString("D") + " to " + this._endDate.ToString("D");
			}
		}
	}

	public class HalfHourlyLevelsFiltered: HalfHourlyLevels, RalroRa.IReportWithDates {
		public HalfHourlyLevelsFiltered(RotaData.RotaEngine2 re): 
			base(re, re.Start, re.End, null, re.SiteStart, re.SiteEnd) {
		}
	}
}
