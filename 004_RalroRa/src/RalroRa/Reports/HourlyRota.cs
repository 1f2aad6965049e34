/*
 * Prints a landscape staff-level grid for a rota, one page per week: columns 1 to 7 are days and
 * column 0 holds row labels. The constructor stores the date range, role filter and time window,
 * and reads two session options. OnBeginPrint then asks ReportEngine for staff-level data, at
 * half-hour or daily detail, and groups rows by the hidden week-reference column 0. SetupColumns
 * names the day columns from the engine's first day of week and zeroes the widths of days hidden
 * by options. Optional features come from those options: per-column dates in the headers, and
 * per-week comments in the group footer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using v4HelperControls;
using RotaText;
using RotaData;

namespace RalroRa.Reports
{
	/// <summary>
	/// Hourly rota - shows the staff levels for each week
	/// </summary>
	public class HourlyRotaBase : DataReport
	{
		DateTime		_startDate, _endDate;
		RotaData.RotaEngine2	_re;
		RotaData.dsReporting	_data;

		/// <summary>
		/// Holds a role ID that is cast to int when the title is built; null means no role is named
		/// in the title, and HourlyRota always passes null.
		/// </summary>
		protected object _roleFilter;
		protected int _startWindow, _endWindow;
		/// <summary>
		/// Read once in the constructor; it switches both measuring and printing of the column
		/// headers to the dated form.
		/// </summary>
		protected bool _includeDates = false;
		protected bool _addComments = false;
		protected bool _halfHourly = false;

		public HourlyRotaBase( RotaData.RotaEngine2 re, DateTime start, DateTime end, object roleFilter, int startWindow, int endWindow, bool halfHourly )
		{
			DocumentName	= Local.Get().TimesheetReport_Set_manual;
			ReportTitle     = Local.NotImp( "Indicative " + Local.Get().RotaUFull + " (for guidance only)" );
			DefaultPageSettings.Landscape = true;
			StartDate		= start;
			EndDate			= end;
			_re				= re;

			_roleFilter      = roleFilter;
			_startWindow     = startWindow;
			_endWindow       = endWindow;
			_halfHourly      = halfHourly;
			if( !_halfHourly ) ReportTitle = Local.NotImp( "Indicative " + Local.Get().RotaUFull + " (for guidance only)" );
			if( _roleFilter != null )
			{
				// The role is looked up only for the title; if the ID is not found, the title
				// stays without a role suffix.
				RotaData.dsRota2.RolesRow roleRow = _re.RotaData.Roles.FindByID( (int) _roleFilter );
				if( roleRow != null )
				{
					ReportTitle+= " - " + roleRow.Description + ")";
				}
			}

			LeftSubTitle     = StartDate.ToString( RotaData.DateAndTimeFormats.Format_DateTimeDisplay ) + " > " + EndDate.ToString( RotaData.DateAndTimeFormats.Format_DateTimeDisplay );

			RightSubTitle    = re.SelectedStaffDetail;

			_includeDates    = Session.GetInstance().GetOptionState( "IncludeDatesInHRBHeader" );
			_addComments     = Session.GetInstance().GetOptionState( "AddCommentsInHRBFooter" );
		}

		protected override void OnBeginPrint( PrintEventArgs e )
		{
			// The data is rebuilt on every print, so changes to the rota between prints are picked
			// up.
			RotaData.ReportEngine enginer = new RotaData.ReportEngine();
			// _data is kept in the field because GetFooterText later reads its Comments table for
			// each week group.
			_data   = enginer.GetStaffLevelInfo( _re, _startDate, _endDate, (_halfHourly ? RotaData.ReportEngine.StaffLevelReportType.DetailedByTime : RotaData.ReportEngine.StaffLevelReportType.DetailedByDay), _roleFilter, _startWindow, _endWindow );
			DataSource      = _data.Tables[RotaData.ReportEngine.STAFF_LEVEL_DATA];
			enginer.Dispose();

			// Column 0 is the week reference, so a new page starts for each week, and that column
			// is not drawn as data.
			GroupByColumn   = 0; 
			ShowGroupByColumn = false; 

			DrawGrid				= true;
			NewPageOnGroup			= true;
			PrintGroupTotals		= false;
			PrintReportTotals		= false;

			// All grouping and grid settings are assigned before the base print setup runs.
			base.OnBeginPrint (e);
		}

		protected override void SetupColumns()
		{
			// The base setup runs first, and the day headers and widths below then overwrite what
			// it produced.
			base.SetupColumns ();

			int numBlankDays = 7;
			bool showMonday = true;
			bool showTuesday = true;
			bool showWednesday = true;
			bool showThursday = true;
			bool showFriday = true;
			bool showSaturday = true;
			bool showSunday = true;

			RotaData.Session s = RotaData.Session.GetInstance();
			// Each of the seven options hides one fixed weekday and lowers numBlankDays. With two
			// options set, for example, numBlankDays is 5.
			if( s.GetOptionState( "ShowCol1700in1900HRB" ) ) 
			{
				numBlankDays--;
				showMonday = false;
			}			
			if( s.GetOptionState( "ShowCol1600in1900HRB" ) ) 
			{
				numBlankDays--;
				showTuesday = false;
			}			
			if( s.GetOptionState( "ShowCol1800in1900HRB" ) ) 
			{
				numBlankDays--;
				showWednesday = false;
			}			
			if( s.GetOptionState( "ShowCol1900in1900HRB" ) ) 
			{
				numBlankDays--;
				showThursday = false;
			}			
			if( s.GetOptionState( "ShowCol2300in1900HRB" ) ) 
			{
				numBlankDays--;
				showFriday = false;
			}			
			if( s.GetOptionState( "ShowCol2400in1900HRB" ) ) 
			{
				numBlankDays--;
				showSaturday = false;
			}			
			if( s.GetOptionState( "ShowCol2500in1900HRB" ) ) 
			{
				numBlankDays--;
				showSunday = false;
			}

			// The arguments scale with the visible day count: all seven days give (23, 8), and
			// five days give (17, 6).
			FixColumnWidths( numBlankDays*3+2, numBlankDays+1 );

			for( int i = 1; i <= 7; i ++ ) 
			{
				// 1 January 2001 was a Monday, so adding FirstDayOfWeek - 1 days gives the week's
				// first day. For example, FirstDayOfWeek 3 makes column 1 Wednesday and column 7
				// Tuesday.
				DateTime day   = new DateTime( 2001, 1, 1 );
				if( _re.FirstDayOfWeek != 1 ) day  =  day.AddDays( _re.FirstDayOfWeek - 1 );
				day            =  day.AddDays( i - 1 );
				Columns[i].Text      = day.ToString( RotaData.DateAndTimeFormats.Format_DayStart );

				// Hidden days keep their header text, but a width of 0 makes them take no space.
				if( day.DayOfWeek == DayOfWeek.Monday && !showMonday )
				{
					Columns[i].Width   = 0;
				}

				if( day.DayOfWeek == DayOfWeek.Tuesday && !showTuesday )
				{
					Columns[i].Width   = 0;
				}

				if( day.DayOfWeek == DayOfWeek.Wednesday && !showWednesday )
				{
					Columns[i].Width   = 0;
				}

				if( day.DayOfWeek == DayOfWeek.Thursday && !showThursday )
				{
					Columns[i].Width   = 0;
				}

				if( day.DayOfWeek == DayOfWeek.Friday && !showFriday )
				{
					Columns[i].Width   = 0;
				}

				if( day.DayOfWeek == DayOfWeek.Saturday && !showSaturday )
				{
					Columns[i].Width   = 0;
				}

				if( day.DayOfWeek == DayOfWeek.Sunday && !showSunday )
				{
					Columns[i].Width   = 0;
				}
			}
		}

		protected override void PrintGroupHeader( IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint )
		{
			string sText = GroupValue;
			if( GroupValue != null )
			{
				// GroupValue is the week reference from column 0, turned into readable text
				// relative to the configured first day of week.
				sText = WeekRefDecoder.GetDescription( GroupValue, _re.FirstDayOfWeek );
			}
			if( Reprint ) 
			{
				// Reprint is set when a group is carried over to a new page, so the header is
				// marked as continued.
				sText += " (" + RotaText.Local.Get().Continued + ")";
			}
			e.Graphics.DrawString( sText, new Font( HeaderFont.FontFamily, HeaderFont.Size+2, FontStyle.Bold ), Brushes.Black, rect );
		}

		protected override void PrintCell(IPrintPageEventArgs e, int Column, int row, RectangleF rect)
		{
			// Row labels in column 0 are drawn in the header font inside the padded cell;
			// MeasureCell uses the same font and padded width, so the measured height matches the
			// drawn text.
			if( Column == 0 )
			{
				rect.Inflate( -CellPadding, -CellPadding );
				e.Graphics.DrawString( GetCellValue( Column, row ), HeaderFont, Brushes.Black, rect, Columns[ Column ].Format );
			}
			else
			{
				base.PrintCell (e, Column, row, rect);
			}
		}

		/// <summary>
		/// Returns null when comments are off or the week has none, and both footer methods then
		/// fall back to the base footer.
		/// </summary>
		private string GetFooterText( string GroupValue )
		{
			string sText;
			if( !_addComments ) 
			{
				sText = null;
			}
			else
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// Comments are matched to the group by WeekRef and ordered by Date. Each entry
				// starts with the staff name, or "General" when none is set, then the day and a
				// line break.
				DataRow[] rows = _data.Comments.Select("WeekRef='" + GroupValue + "'", "Date");
				for( int i = 0; i < rows.Length; i++ )
				{
					dsReporting.CommentsRow row = (dsReporting.CommentsRow) rows[i];
					sb.Append( " " );
					if( !row.IsStaffNameNull() )
					{
						sb.Append( row.StaffName ).Append( ") " );
					}
					else
					{
						sb.Append( "General" ).Append( ") " );
					}
					sb.Append( row.Date.ToString( RotaData.DateAndTimeFormats.Format_DayStart ) );
					sb.Append( "\r\n" );
					// Spaces in the comment become non-breaking spaces before it is appended.
					sb.Append( row.Comment.Replace( " ", "\xA0" ) ); // Create non-breaking spaces
				}
				if( sb.Length == 0 ) 
				{
					sText = null;
				}
				else
				{
					sText = sb.ToString();
				}
			}
			return sText;
		}

		protected override SizeF MeasureGroupFooter(IPrintPageEventArgs e, string GroupValue)
		{
			// The footer text is built here and again in PrintGroupFooter, so both use the same
			// comments for a group. The text is measured in BasicFont without a width limit.
			string sText = GetFooterText( GroupValue );
			SizeF sz;
			if( sText == null ) sz = base.MeasureGroupFooter( e, GroupValue );
			else                sz = e.Graphics.MeasureString( sText, BasicFont );
			return sz;
		}

		protected override void PrintGroupFooter( IPrintPageEventArgs e, string GroupValue , RectangleF rect )
		{
			string sText = GetFooterText( GroupValue );
			if( sText == null ) 
			{
				base.PrintGroupFooter (e, GroupValue, rect);
				return;
			}

			e.Graphics.DrawString( sText, BasicFont, Brushes.Black, rect );
		}

		protected override SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue)
		{
			SizeF sz;
			if( _includeDates ) // Longer column headers if we include dates
			{
				// A fixed sample date is appended to measure the dated header, so the measured
				// size does not depend on the week being printed.
				sz = e.Graphics.MeasureString( Columns[ColumnIndex].Text + " (" + new DateTime( 2005, 5, 31 ).ToString( DateAndTimeFormats.ShortDate ), HeaderFont );
			}
			else
			{
				sz = base.MeasureColumnHeader( e, ColumnIndex, GroupValue );
			}
			return sz;
		}
		/// <summary>
		/// This is the same as the overload above, but the width limit lets the measured text wrap.
		/// </summary>
		protected override SizeF MeasureColumnHeader(IPrintPageEventArgs e, int ColumnIndex, string GroupValue, int width)
		{
			SizeF sz;
			if( _includeDates ) // Longer column headers if we include dates
			{
				sz = e.Graphics.MeasureString( Columns[ColumnIndex].Text + " (" + new DateTime( 2005, 5, 31 ).ToString( DateAndTimeFormats.ShortDate ), HeaderFont, width );
			}
			else
			{
				sz = base.MeasureColumnHeader( e, ColumnIndex, GroupValue, width );
			}
			return sz;
		}
		protected override SizeF MeasureCell(IPrintPageEventArgs e, int Column, int row)
		{
			SizeF sz;
			if( Column == 0 )
			{
				sz = e.Graphics.MeasureString( GetCellValue( Column, row ), HeaderFont, Columns[ Column ].Width - CellPadding * 2 );
			}
			else
			{
				sz = base.MeasureCell( e, Column, row );
			}
			return sz;
		}

		protected override void PrintColumnHeader(IPrintPageEventArgs e, int Column, RectangleF rect, string GroupValue)
		{
			if( _includeDates && Column > 0 )
			{
				// The group's first-day date plus Column - 1 gives each day column's date. For
				// example, column 3 shows the first day plus 2.
				DateTime day   = WeekRefDecoder.GetDay1Date( GroupValue, _re.FirstDayOfWeek );
				day            = day.AddDays( Column-1 );
				rect.Inflate( -CellPadding, -CellPadding );
				e.Graphics.DrawString( Columns[ Column ].Text + " (" + day.ToString( DateAndTimeFormats.ShortDate ), HeaderFont, Brushes.Black, rect, Columns[ Column ].Format );
			}
			else
			{
				base.PrintColumnHeader (e, Column, rect, GroupValue);
			}
		}

		public DateTime StartDate
		{
			get{ return _startDate; }
			// Setting either date rebuilds LeftSubTitle from both stored dates.
			set
			{
				_startDate = value;
				LeftSubTitle     = _startDate.ToString( RotaData.DateAndTimeFormats.Format_DateTimeDisplay ) + " > " + _endDate.ToString(  RotaData.DateAndTimeFormats.Format_DateTimeDisplay );
			}
		}

		public DateTime EndDate
		{
			get{ return _endDate; }
			set
			{
				_endDate = value;
				LeftSubTitle     = _startDate.ToString( RotaData.DateAndTimeFormats.Format_DateTimeDisplay ) + " > " + _endDate.ToString(  RotaData.DateAndTimeFormats.Format_DateTimeDisplay );
			}
		}
	}

	/// <summary>
	/// Hourly rota without a role filter
	/// </summary>
	public class HourlyRota : HourlyRotaBase, IReportWithDates
	{
		/// <summary>
		/// The site start and end are used as the time window, and no role filter is applied.
		/// </summary>
		public HourlyRota( RotaData.RotaEngine2 re, bool halfHourly ) : base( re, re.Start, re.End, null, re.SiteStart, re.SiteEnd, halfHourly )
		{
		}
	}
}
