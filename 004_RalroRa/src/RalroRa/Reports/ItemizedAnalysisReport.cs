/*
 * Prints a grouped analysis table whose layout changes with the options. The constructor stores
 * the count and group fields, possible values and flags. OnBeginPrint builds the table with
 * ReportEngine.CustomAnalysisReport, removes staff and pay columns as the flags require, and
 * records in _firstTotalColumn where the numeric columns start. It sorts by GroupName and groups
 * on column 0, with column 1 as the sub-group. SetupColumns right-aligns and totals columns by
 * offset from _firstTotalColumn. Group and sub-group headers are cut from "~"-separated group
 * values.
 */
using System;
using RotaText;
using v4HelperControls;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using RotaData;

namespace RalroRa.Reports
{
	/// <summary>
	/// Analysis report without fixed fields.
	/// </summary>
	public class ItemizedAnalysisReport : DataViewReport
	{
		DateTime _startDate, _endDate;
		RotaData.RotaEngine2 _re;
		bool    _staffID = true;
		bool    _totalOnly = false;
		bool    _includeStaff = false;
		System.Collections.ArrayList _possibleValues = null;
		System.Collections.ArrayList _possibleGroupValues = null;
		string	_countField     =  null;
		string	_groupField     =  null;
		/// <summary>
		/// Index of the first totalled column after columns are removed: 1 without staff, 2 with
		/// staff but no staff ID, and 3 with both.
		/// </summary>
		int     _firstTotalColumn = 3;
		int     _payRate = 0;
		bool    _includePay = false;
		bool    _totalPayOnly = false;

		public ItemizedAnalysisReport( RotaData.RotaEngine2 re, DateTime start, DateTime end, string countField, System.Collections.ArrayList possibleValues, string groupField,  System.Collections.ArrayList possibleGroupValues, bool totalOnly, bool includeStaff, bool includePay, int payRate, bool totalPayOnly )
		{
			_re                     =   re;
			_startDate              =   start;
			_endDate                =   end;
			GroupByColumn           =   0; 		
			ParentGroupColumn       =   1; 
			ShowGroupByColumn       =   false; 
			// Column 0 groups and column 1 sub-groups; neither is shown as a data column.
			HiddenColumnCount       =   9; 

			PrintGroupTotals		=	true;
			PrintSubGroupTotals		=	true;
			PrintReportTotals		=	true;
			DrawGrid				=	false;
			SubGroup				=	true;
			OutlineColumnHeaderAndFooter = true;

			NewPageOnGroup			=	true;

			_includeStaff = includeStaff;
			_totalOnly = totalOnly;
			_groupField = groupField;
			_possibleValues = possibleValues;
			_possibleGroupValues = possibleGroupValues;
			_countField = countField;
			_includePay = includePay;
			_payRate    = payRate;
			_totalPayOnly = totalPayOnly;

			// Landscape is used only when pay, staff and the full pay breakdown are all included.
			if( !includePay || totalPayOnly || !includeStaff ) return;

			DefaultPageSettings.Landscape = true;
		}

		protected override void OnBeginPrint( PrintEventArgs e )
		{
			RotaData.ReportEngine enginer = new RotaData.ReportEngine();
			DataTable table = enginer.CustomAnalysisReport( _re, _startDate, _endDate, _countField, _possibleValues, _groupField, _possibleGroupValues, _includePay, _payRate );
			// The staff ID option is read on each print, so each print uses its current state.
			_staffID = Session.GetInstance().GetOptionState("ShowStaffID");
			if( !_includeStaff )
			{
				table.Columns.Remove( Fields.HierStaffID );
				table.Columns.Remove( Fields.HourlyRate );
				_firstTotalColumn = 1;
			}
			else if( !_staffID )
			{
				table.Columns.Remove( Fields.HourlyRate );
				_firstTotalColumn = 2;
			}
			else _firstTotalColumn = 3;
			
			// When only totals are printed, detail rows are suppressed, and one page per group is
			// turned off.
			if( _totalOnly )
			{
				SuppressDetail = true;
				NewPageOnGroup			=	false;
			}
			
			// Totals-only pay keeps TotalPay and drops the four breakdown columns, while no pay
			// drops all five. This changes how many columns SetupColumns may index.
			if( _totalPayOnly )
			{
				table.Columns.Remove( Fields.TotalDurPay );
				table.Columns.Remove( Fields.TotalWaitPay );
				table.Columns.Remove( Fields.TotalHolPay );
				table.Columns.Remove( Fields.TotalCostPay );
			}
			else if( !_includePay )
			{
				table.Columns.Remove( Fields.TotalDurPay );
				table.Columns.Remove( Fields.TotalWaitPay );
				table.Columns.Remove( Fields.TotalHolPay );
				table.Columns.Remove( Fields.TotalCostPay );
				table.Columns.Remove( Fields.TotalPay );
			}

			// Rows are sorted by GroupName, so the rows of each group come together for grouping.
			table.DefaultView.Sort = Fields.GroupName;
			DataSource      =   table.DefaultView;
			enginer.Dispose();
			base.OnBeginPrint (e);
		}

		protected override void SetupColumns()
		{
			base.SetupColumns ();

			// With _firstTotalColumn 3, columns 3 to 6 are totalled, and only 4 to 6 are
			// right-aligned.
			Columns[ _firstTotalColumn + 1 ].Align = StringAlignment.Far;
			Columns[ _firstTotalColumn + 2 ].Align = StringAlignment.Far;
			Columns[ _firstTotalColumn + 3 ].Align = StringAlignment.Far;
			Columns[ _firstTotalColumn + 0 ].Total = true;
			Columns[ _firstTotalColumn + 1 ].Total = true;
			Columns[ _firstTotalColumn + 2 ].Total = true;
			Columns[ _firstTotalColumn + 3 ].Total = true;

			if( _includePay )
			{
				if( _totalPayOnly )
				{
					Columns[ _firstTotalColumn + 4 ].Align = StringAlignment.Far;
					Columns[ _firstTotalColumn + 4 ].Total = true;
					// In totals-only mode, one more column past the pay columns is also totalled.
					if( _totalOnly ) Columns[ _firstTotalColumn + 5 ].Total = true;
				}
				else
				{
					// The full pay breakdown adds five more right-aligned, totalled columns; with
					// _firstTotalColumn 3, these are columns 7 to 11.
					Columns[ _firstTotalColumn + 4 ].Align = StringAlignment.Far;
					Columns[ _firstTotalColumn + 5 ].Align = StringAlignment.Far;
					Columns[ _firstTotalColumn + 6 ].Align = StringAlignment.Far;
					Columns[ _firstTotalColumn + 7 ].Align = StringAlignment.Far;
					Columns[ _firstTotalColumn + 8 ].Align = StringAlignment.Far;
					Columns[ _firstTotalColumn + 4 ].Total = true;
					Columns[ _firstTotalColumn + 5 ].Total = true;
					Columns[ _firstTotalColumn + 6 ].Total = true;
					Columns[ _firstTotalColumn + 7 ].Total = true;
					Columns[ _firstTotalColumn + 8 ].Total = true;
					if( _totalOnly ) Columns[ _firstTotalColumn + 9 ].Total = true;
				}
			}
			else
			{
				if( _totalOnly ) Columns[ _firstTotalColumn + 4 ].Total = true;
			}
		}

		protected override void PrintGroupHeader( IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint )
		{
			string sText = null;
			// The header is the text before the first "~", so "North~12,Smith" prints "North".
			// Without a "~", the text is null, or " Continued" alone on a reprint.
			if( GroupValue.IndexOf( "~" ) > -1 )
			{
				sText = GroupValue.Substring( 0, GroupValue.IndexOf( "~" ) );
			}
			if( Reprint ) sText += " Continued";
			Font font = new Font( HeaderFont.FontFamily, HeaderFont.Size+2, FontStyle.Bold );
			using( font ) e.Graphics.DrawString( sText, font, Brushes.Black, rect );
		}
		protected override void PrintSubGroupHeader( IPrintPageEventArgs e, string GroupValue, RectangleF rect, bool Reprint )
		{
			string sText = null;
			if( GroupValue.LastIndexOf( "~" ) > -1 )
			{
				// The sub-group header is the text after the last "~" and then after the first
				// comma, so "North~12,Smith" prints "Smith".
				sText = GroupValue.Substring( GroupValue.LastIndexOf( "~" )+1 );
				if( sText.IndexOf( "," ) > -1 ) sText =  sText.Substring( sText.IndexOf( "," )+1 );
			}
			if( Reprint ) sText += " Continued";
			Font font = new Font( HeaderFont.FontFamily, HeaderFont.Size+1, FontStyle.Bold );
			using( font ) e.Graphics.DrawString( sText, font, Brushes.Black, rect );
		}

		public DateTime StartDate
		{
			get{ return _startDate; }
			set
			{
				// The constructor sets the fields directly, so LeftSubTitle is only set once these
				// properties are assigned.
				_startDate = value;
				LeftSubTitle     = _startDate.ToString( DateAndTimeFormats.Format_DateTimeDisplay ) + " > " + _endDate.ToString(  DateAndTimeFormats.Format_DateTimeDisplay );
			}
		}

		public DateTime EndDate
		{
			get{ return _endDate; }
			set
			{
				_endDate = value;
				LeftSubTitle     = _startDate.ToString( DateAndTimeFormats.Format_DateTimeDisplay ) + " > " + _endDate.ToString(  DateAndTimeFormats.Format_DateTimeDisplay );
			}
		}
	}
}
