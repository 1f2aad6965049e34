/*
 * Prints a portrait, month-style calendar with one page group per staff member, where each cell
 * shows a day number plus that day's activity code, and optionally its start time and hours. The
 * report engine's StaffCalendar call supplies two tables in OnBeginPrint: table 0 holds the grid
 * rows, and table 1 holds per-day activities keyed by staff_id and a_date. GetCellValue resolves
 * each date cell against table 1. The group and sub-group headers turn the encoded group values
 * into a staff name and a month label. SetupColumns builds seven weekday columns starting at the
 * engine's first day of week, hiding days switched off in session options.
 */
using System;
using System.Data;
using System.Drawing;
using v4HelperControls;
using RotaText;
using RotaErrors;
using RotaData;

namespace RalroRa.Reports
{
	/// <summary>
	/// Summary description for StaffCalendarReport.
	/// </summary>
	public class StaffCalendarReport : DataReport
	{
		private DateTime _startDate;
		private DateTime _endDate;
		private RotaEngine2 _re;
		private System.Collections.ArrayList _staff;
		private DataSet _data;
		private bool _payrollIncluded = true;
		private bool _compact = false;
		private bool _showHours = false;

		public StaffCalendarReport(RotaEngine2 re 
			, DateTime start
			, DateTime end
			, System.Collections.ArrayList staff
			, bool compactFormat
			, bool showHours
			)
		{
			this.DocumentName = Local.Get().TimesheetReport_Set_manual;
			this.ReportTitle = Local.NotImp("Monthly Rota");
			this.DefaultPageSettings.Landscape = false;

			this._endDate = end;
			this._startDate = start;
			this._re = re;
			this._staff = staff;
			this.LeftSubTitle = this._startDate.ToString("dd-MMM-yy") 
				+ " to " + this._endDate.ToString("dd-MMM-yy");
			this.RightSubTitle = re.SelectedStaffDetail;
			
			this._compact = compactFormat;
			this._showHours = showHours;

			// Payroll IDs are prepended to names only when the session option SHOW_PAYROLL_IDS is
			// on.
			bool showPayroll = RotaData.Session.GetInstance().GetOptionState("SHOW_PAYROLL_IDS");
			if(!showPayroll)
			{
				this._payrollIncluded = false;
			}
		}
		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
		{
			ReportEngine re = new ReportEngine();
			try
			{
				// On failure the error is published, the engine disposed and printing cancelled,
				// so no grid is built from a missing data set.
				this._data = re.StaffCalendar(this._re, this._startDate, this._endDate, this._staff, this._compact, this._showHours);
			}
			catch(Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
				re.Dispose();
				e.Cancel = true;
				return;
			}

			// DataSource and _data.Tables[0] are the same table, so the name edits and the column
			// removal below are also what GetCellValue and PrintGroupHeader read.
			this.DataSource = this._data.Tables[0];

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

			// Payroll_ID is removed whether or not it was prepended, so table 0 must always carry
			// it. The removal also shifts the column positions that GetCellValue reaches with
			// Column + 4.
			this.DataSource.Columns.Remove("Payroll_ID");
			re.Dispose();
			
			// Column 0 is the grouping key, so each staff member starts a new page, with month
			// sub-groups inside.
			this.GroupByColumn = 0;
			this.SubGroup = true;
			this.ShowGroupByColumn = false;
			this.DrawGrid = true;
			this.NewPageOnGroup = true;
			this.PrintGroupTotals = false;
			this.PrintReportTotals = false;

			base.OnBeginPrint(e);
		}
		protected override string GetCellValue(int Column, int row)
		{
			DataRow dr = this._data.Tables[0].Rows[row];
			string ret;
			// The grid's first four data columns are skipped, so display column n reads table
			// column n + 4; only DateTime cells are looked up in table 1.
			if(dr[Column + 4] is DateTime)
			{
				if(!this._compact)
				{
					// get dataset that contains info for this date
					DataRow[] rows = this._data.Tables[1].Select("staff_id=" + dr["staff_id"].ToString() + " AND a_date='" + ((DateTime)dr[Column + 4]).ToString(ReportEngine.DB_DATE_FORMAT) + "'");
					for(int x = 0; x < rows.Length;x++)
					{
						DataRow dr1 = rows[x];
						if(this._showHours)
						{
							ret = ((DateTime)dr[Column+4]).Day +
								" " +
								dr1["Activity_Code"] +
								" (" + 
								dr1["Start_Time"].ToString() + 
								" " +
								dr1["Hours"].ToString();
						}
						else
						{
							ret = ((DateTime)dr[Column+4]).Day +
								" " +
								dr1["Activity_Code"] +
								" " +
								dr1["Hours"].ToString();
						}
						return ret;
					}
					// With no activity, a full-format cell shows just the day number plus a line
					// break, e.g. "14\r\n".
					ret = ((DateTime)dr[Column+4]).Day.ToString() + "\r\n";
				}
				else
				{
					// get dataset that contains info for this date
					DataRow[] rows = this._data.Tables[1].Select("staff_id=" + dr["staff_id"].ToString() + " AND a_date='" + ((DateTime)dr[Column + 4]).ToString(ReportEngine.DB_DATE_FORMAT) + "'");
					for(int x = 0; x < rows.Length;x++)
					{
						DataRow dr1 = rows[x];
						ret = ((DateTime)dr[Column+4]).Day +
							" - " +
							dr1["Activity_Code"];
						return ret;
					}
					// In compact format an empty day shows the bare number, and a filled one shows
					// e.g. "14 - AL".
					ret = ((DateTime)dr[Column+4]).Day.ToString();
				}
			}
			else
			{
				// Non-date cells, such as padding before the first of the month, print their raw
				// value.
				ret = dr[Column+4].ToString();
			}

			return ret;
		}

		protected override void SetupColumns()
		{
			// Each OPT_ROTAREPORT_* option that is set removes that weekday from the count used to
			// share out page width.
			int actualCols = 7;

			bool Monday = true;
			bool Tuesday = true;
			bool Wednesday = true;
			bool Thursday = true;
			bool Friday = true;
			bool Saturday = true;
			bool Sunday = true;

			Session session =  Session.GetInstance();

			if(session.GetOptionState("OPT_ROTAREPORT_MON")) 
			{
				actualCols--;
				Monday = false;
			}
			if(session.GetOptionState("OPT_ROTAREPORT_TUE")) 
			{
				actualCols--;
				Tuesday = false;
			}
			if(session.GetOptionState("OPT_ROTAREPORT_WED")) 
			{
				actualCols--;
				Wednesday = false;
			}
			if(session.GetOptionState("OPT_ROTAREPORT_THU")) 
			{
				actualCols--;
				Thursday = false;
			}
			if(session.GetOptionState("OPT_ROTAREPORT_FRI")) 
			{
				actualCols--;
				Friday = false;
			}
			if(session.GetOptionState("OPT_ROTAREPORT_SAT")) 
			{
				actualCols--;
				Saturday = false;
			}
			if(session.GetOptionState("OPT_ROTAREPORT_SUN")) 
			{
				actualCols--;
				Sunday = false;
			}

			// The width is integer-divided before it becomes a float, e.g. an 850 page with 100
			// margins each side and 7 days gives 650 / 7 = 92.
			float width = (this.DefaultPageSettings.Bounds.Width
				- this.DefaultPageSettings.Margins.Left
				- this.DefaultPageSettings.Margins.Right) 
				/ actualCols;


			if(this._showHours)
			{
				// With hours shown, half a column is reserved for the Total column, e.g. 650 / 7.5
				// = 86.67, giving a Total width of 86 / 2 = 43.
				width = (this.DefaultPageSettings.Bounds.Width
					- this.DefaultPageSettings.Margins.Left
					- this.DefaultPageSettings.Margins.Right) 
					/ (0.5f + actualCols);
			}


			
			// for each column add the day names
			DateTime start;
			ReportColumn rc;
			for(int x=0;x<7;x++)
			{
				// 1 January 2001 was a Monday, so FirstDayOfWeek 1 keeps Monday first, 3 starts on
				// Wednesday, and x then walks seven consecutive days.
				start = new DateTime(2001, 1,1);
				if(this._re.FirstDayOfWeek != 1)
				{
					start = start.AddDays(this._re.FirstDayOfWeek-1);
				}
				start = start.AddDays(x);
				this.Columns.Add(new ReportColumn(start.ToString("ddd")));
				
				// fix widths
				if(!this._compact)
				{
					((ReportColumn)this.Columns[x]).FixedWidth = true;
					
					((ReportColumn)this.Columns[x]).Width = (int)width;
					// Each test reduces to: if this column is that weekday and the weekday is
					// switched off, its width becomes 0. This applies only in full format, since
					// compact columns keep automatic widths.
					if(!((start.DayOfWeek == DayOfWeek.Monday && Monday) 
						|| start.DayOfWeek != DayOfWeek.Monday)) 
						((ReportColumn)this.Columns[x]).Width = 0;
					if(!((start.DayOfWeek == DayOfWeek.Tuesday && Tuesday) 
						|| start.DayOfWeek != DayOfWeek.Tuesday)) 
						((ReportColumn)this.Columns[x]).Width = 0;
					if(!((start.DayOfWeek == DayOfWeek.Wednesday && Wednesday) 
						|| start.DayOfWeek != DayOfWeek.Wednesday)) 
						((ReportColumn)this.Columns[x]).Width = 0;
					if(!((start.DayOfWeek == DayOfWeek.Thursday && Thursday) 
						|| start.DayOfWeek != DayOfWeek.Thursday)) 
						((ReportColumn)this.Columns[x]).Width = 0;
					if(!((start.DayOfWeek == DayOfWeek.Friday && Friday) 
						|| start.DayOfWeek != DayOfWeek.Friday)) 
						((ReportColumn)this.Columns[x]).Width = 0;
					if(!((start.DayOfWeek == DayOfWeek.Saturday && Saturday) 
						|| start.DayOfWeek != DayOfWeek.Saturday)) 
						((ReportColumn)this.Columns[x]).Width = 0;
					if(!((start.DayOfWeek == DayOfWeek.Sunday && Sunday) 
						|| start.DayOfWeek != DayOfWeek.Sunday)) 
						((ReportColumn)this.Columns[x]).Width = 0;
				}
			}

			if(this._showHours)
			{
				rc = new ReportColumn("Total");
				rc.FixedWidth = true;
				rc.Width = (int) width/2;
				rc.Align = System.Drawing.StringAlignment.Far;
				int col = this.Columns.Add(rc);
			}
		}

		protected override void PrintSubGroupHeader(IPrintPageEventArgs e, string GroupValue, System.Drawing.RectangleF rect, bool Reprint)
		{
			string txt = GroupValue;

			if(GroupValue != null)
			{
				// The month key is taken from after the last "/", with the first four digits as
				// year and the next two as month, e.g. "12/201403" prints "Mar-14".
				if(GroupValue.LastIndexOf("/") > -1)
				{
					GroupValue = GroupValue.Substring(GroupValue.LastIndexOf("/")+ 1);
				}

				DateTime d = new DateTime(int.Parse(GroupValue.Substring(0,4)), 
					int.Parse(GroupValue.Substring(4,2)), 
					1);

				txt = d.ToString("MMM-yy");
			

				if(Reprint)
					txt += "("+Local.Get().Continued+")";

				StringFormat sf = new StringFormat();
				sf.LineAlignment = StringAlignment.Far;

				e.Graphics.DrawString(txt, 
					new Font( this.HeaderFont.FontFamily, this.HeaderFont.Size + 2, FontStyle.Bold),
					Brushes.Black,
					rect,
					sf);
			}
		}
		
		protected override void PrintGroupHeader(IPrintPageEventArgs e, string GroupValue, System.Drawing.RectangleF rect, bool Reprint)
		{
			string txt = GroupValue;
			// The text before the first "/" is the staff_id, which is inserted unquoted into the
			// Select filter.
			if(GroupValue.IndexOf("/") > -1)
			{
				txt = GroupValue.Substring(0,GroupValue.IndexOf("/"));
			}


			DataRow[] rows = this._data.Tables[0].Select("staff_id=" + txt);
			
			// use this to translate the id into a staff name
			if(rows.Length > 0)
			{
				txt = rows[0]["Full_Name"].ToString();
			}

			if(Reprint)
				txt += "("+Local.Get().Continued+")";

			StringFormat sf1 = new StringFormat();
			sf1.LineAlignment = StringAlignment.Center;

			e.Graphics.DrawString(txt, 
				new Font( this.HeaderFont.FontFamily, this.HeaderFont.Size + 3, FontStyle.Bold),
				Brushes.Black,
				rect,
				sf1);
			
		}
		
	}
}
