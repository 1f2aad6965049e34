/*
 * Prints a rota analysis report in which staff counts of days, times, hours and paid hours are
 * grouped by status, role, template or absence reason over the engine's date range. The
 * constructor fixes the type, layout and option flags. OnBeginPrint builds the data table.
 * SetupColumns picks the column headers and sets the four column-name fields that GetGroupValue,
 * GetTotalRow, MeasureCell, PrintCell and GetCellValue read, so SetupColumns must have run before
 * any of those. Rows whose secondary column is null are subtotal or total rows, drawn in the
 * header font and used as denominators for the percentage columns.
 */
namespace RotaReports 
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms; 

	using v4HelperControls;
	using RalroRa;
	using RotaData;

	/// <summary>
	/// Report over a period, with alternate swapping the grouping: by category with staff beneath
	/// it, instead of by staff with categories beneath.
	/// </summary>
	public  class AnalysisReport : v4HelperControls.ReportBase, RalroRa.IReportWithDates
	{
		public enum AnalType{ Status=0, Role=1, Template=2, Absence=3 }

		protected DateTime _startDate;
		protected DateTime _endDate;
		
		protected bool _alternate = false;
		
		protected DataTable _data; 
		protected RotaEngine2 _re;
		private AnalType _type;

		private string _group;
		private string _caption;
		private string _primaryColumn;
		private string _secondaryColumn;

		private bool _payrollIncluded = true;
		private bool _percentages = true;

		/// <summary>
		/// Full logical column order for the widest layout. GetCellValue shifts the printed column
		/// index onto these values when the payroll, days or percentage columns are left out.
		/// </summary>
		private enum AnalColumn { Status=0, PayrollID=1, NoOfDays=2, PercOfDays=3, 
								  NoOfTimes=4, PercOfTimes=5, NoOfHours=6, PercOfHours=7, 
								  PaidHours=8, PercOfPaidHours=9 }


		public AnalysisReport( RotaEngine2 re, AnalType type, bool alternate )
		{
			DocumentName = RotaText.Local.Get().RotaReport_Set_manual;
			ReportTitle = RotaText.Local.Get().RotaAnalysisReport;
			DefaultPageSettings.Landscape=false;
			
			_re = re;

			EndDate = _re.End;
			StartDate = _re.Start;

			LeftSubTitle = StartDate.ToString("dd MMM yy") + " - " + EndDate.ToString("dd MMM yy"); 
			RightSubTitle = re.SelectedStaffDetail;

			_alternate = alternate;
			_type= type;

			// Both option flags are read only once, here, and decide which columns SetupColumns
			// adds and how GetCellValue maps them.
			if( !RotaData.Session.GetInstance().GetOptionState( GenericDefines.OPT_INCLUDE_PAYROLL ) )
				_payrollIncluded = false;
			if( !RotaData.Session.GetInstance().GetOptionState( GenericDefines.OPT_DURATION_TIMES ) )
				_percentages = false;
		}

		protected override void OnBeginPrint( PrintEventArgs e )
		{
			ReportEngine report = new ReportEngine();

			if( _type == AnalType.Status )
			{
				_data = report.StatusAnalysis( _re, StartDate, EndDate, _alternate );
				CentreSubFooter = RotaText.Local.Get().StatusAnalysis;
			}
			else if( _type == AnalType.Role )
			{
				_data = report.RoleAnalysis( _re, StartDate, EndDate, _alternate );
				CentreSubFooter = RotaText.Local.Get().RoleAnalysis;
			}
			else if( _type == AnalType.Template )
			{ 
				_data = report.TemplateAnalysis( _re, StartDate, EndDate, _alternate );
				CentreSubFooter = "Template Analysis";
			}
			else if( _type == AnalType.Absence ) 
			{
				_data = report.AbsenceAnalysis( _re, StartDate, EndDate, _alternate );
				CentreSubFooter = RotaText.Local.Get().AbsenceAnalysis;
			}
			// Absence data is keyed on STATUS, the same as status analysis.
			_data = report.ForAnalysisReport( _data, _type == AnalType.Role ? "ROLE_NAME" : ( _type == AnalType.Template ? "TEMPLATE_NAME" : "STATUS" ), _re );

			PrintReportTotals = false;
			PrintGroupTotals = false;

			NewPageOnGroup = false;
			base.OnBeginPrint (e);
		}

		protected override int GetRowCount()
		{
			return _data.Rows.Count;
		}

		/// <summary>
		/// In the non-alternate layout with payroll on, rows that have a staff id get a group label
		/// of the form "PAYROLLID - STAFFNAME". Every other row uses the plain group column.
		/// </summary>
		protected override string GetGroupValue(int RowIndex)
		{
			if( !_alternate && _payrollIncluded && ! _data.Rows[RowIndex][_primaryColumn].Equals(DBNull.Value) )
				return _data.Rows[RowIndex]["PAYROLLID"].ToString() + " - " + _data.Rows[RowIndex][_group].ToString();

			return _data.Rows[RowIndex][_group].ToString();
		}

		/// <summary>
		/// Finds the row that holds the denominator for a percentage. A detail row (both columns
		/// set) gets its subtotal row: same primary value, null secondary. A subtotal row, with
		/// either column null, gets the grand total row, where both are null. The grand total row
		/// gets null, so its percentage cells print empty.
		/// </summary>
		private DataRow GetTotalRow( DataRow row )
		{
			DataRow result = null;

			if( row[_primaryColumn].Equals( System.DBNull.Value ) )
			{
				if( !row[_secondaryColumn].Equals( System.DBNull.Value ) )
				{
					DataRow[] groups = _data.Select( _secondaryColumn + " IS NULL AND " + _primaryColumn + " IS NULL" );
					if( groups.Length > 0 )
						result = groups[0];
				}
			}
			else
			{
				if( row[_secondaryColumn].Equals( System.DBNull.Value ) )
				{
					DataRow[] groups = _data.Select( _secondaryColumn + " IS NULL AND " + _primaryColumn + " IS NULL" );
					if( groups.Length > 0 )
						result = groups[0];
				}
				else
				{
					// Single quotes are doubled so a value containing a quote stays a valid
					// DataTable filter literal.
					DataRow[] groups = _data.Select( _primaryColumn + " = '" + row[_primaryColumn].ToString().Replace( "'", "''" ) + "' AND " + _secondaryColumn + " IS NULL" );
					if( groups.Length > 0 )
						result = groups[0];
				}
			}
			return result;
		}

		protected override SizeF MeasureCell(IPrintPageEventArgs e, int Column, int row)
		{
			Font f = BasicFont;

			if( _data.Rows[row][_secondaryColumn] == System.DBNull.Value )
				f = HeaderFont;

			// Fixed-width columns are measured against the width minus padding on both sides, so
			// long text wraps and grows the cell height.
			if( ((ReportColumn)Columns[Column]).FixedWidth )
				return e.Graphics.MeasureString( GetCellValue( Column, row), f, (int)(((ReportColumn)Columns[Column]).Width - CellPadding*2) );
			else
				return e.Graphics.MeasureString( GetCellValue( Column, row ), f );

		}

		protected override void PrintCell(IPrintPageEventArgs e, int Column, int row, RectangleF rect)
		{
			rect.Inflate(-CellPadding, -CellPadding);

			if( _data.Rows[row][_secondaryColumn] == System.DBNull.Value )
				e.Graphics.DrawString( GetCellValue( Column, row ), HeaderFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format );
			else
				e.Graphics.DrawString( GetCellValue( Column, row ), BasicFont, Brushes.Black, rect, ((ReportColumn)Columns[Column]).Format );
		}
		
				
		/// <summary>
		/// Maps the printed column index onto AnalColumn. For example, non-alternate status without
		/// percentages prints caption, days, times, hours and paid hours. Index 2 becomes 3
		/// (PercOfDays) after the shift, which is then remapped to NoOfTimes. For template without
		/// percentages, index 2 becomes 3, then 5 (PercOfTimes), which is remapped to NoOfHours.
		/// </summary>
		protected override string GetCellValue(int Column, int rowNo)
		{		
			DataRow row = _data.Rows[rowNo];

			// Every layout except alternate with payroll has no payroll column, so indexes above 0
			// skip PayrollID.
			if( !_payrollIncluded || !_alternate )
				if( Column > 0 )
					Column += 1;

			// Template and absence have no days columns, so they also skip NoOfDays and
			// PercOfDays.
			if( Column > 1 && ( _type == AnalType.Template || _type == AnalType.Absence ) )
				Column += 2;

			AnalColumn column = (AnalColumn)Column;

			if( !_percentages && Column > 1 )
			{
				//get the next column - the normal one instead of the percentage column
				if( _type == AnalType.Template || _type == AnalType.Absence )
				{
					if( column == AnalColumn.PercOfTimes )
						column = AnalColumn.NoOfHours;
					else if( column == AnalColumn.NoOfHours )
						column = AnalColumn.PaidHours;
				}
				else
				{
					if( column == AnalColumn.PercOfDays )
						column = AnalColumn.NoOfTimes;
					else if( column == AnalColumn.NoOfTimes )
						column = AnalColumn.NoOfHours;
					else if( column == AnalColumn.PercOfTimes )
						column = AnalColumn.PaidHours;
				}
			}

			switch( column ) 
			{
				case AnalColumn.PayrollID:
					return row["PAYROLLID"].ToString();
				case AnalColumn.NoOfDays:
					if( _type != AnalType.Template && _type != AnalType.Absence ) // for these type there is no days count
						return row["NO_OF_DAYS"].ToString();
					else
						return string.Empty;
				case AnalColumn.NoOfHours:
					// Hours are shown to two decimals only when the cell holds a double. Other
					// values, such as DBNull, fall back to ToString.
					if ( row["NO_OF_HOURS"] is Double )
					{
						double value = (double)row["NO_OF_HOURS"];
						return value.ToString( "f2" );
					}
					else
						return row["NO_OF_HOURS"].ToString();

				case AnalColumn.NoOfTimes:
					return row["NO_OF_TIMES"].ToString();
				case AnalColumn.PaidHours:
					if ( row["PAID_HOURS"] is Double )
					{
						double value = (double)row["PAID_HOURS"];
						return value.ToString( "f2" );
					}
					else
						return row["PAID_HOURS"].ToString();
				case AnalColumn.Status:
					return row[_caption].ToString();
				case AnalColumn.PercOfDays:
					if( _type == AnalType.Template || _type == AnalType.Absence )
						return string.Empty;

					DataRow res = GetTotalRow( row );
					if( res == null )
						return string.Empty;

					int total = (int)res["NO_OF_DAYS"];

					// A zero total is replaced by 1 to avoid dividing by zero, so the share shows
					// as the raw count. A row with 3 days under a total of 12 gives 0.25, and the
					// "0.00%" format scales that to "25.00%".
					if( total == 0 ) total = 1;

					{
						double p = ( (int)row["NO_OF_DAYS"] ) / (double)total;
						return p.ToString( "0.00%" );
					}
				case AnalColumn.PercOfHours:
					res = GetTotalRow( row );
					if( res == null )
						return string.Empty;

					double hours = (double)res["NO_OF_HOURS"];
					if( hours == 0 )
						hours = 1;

					{
						double p = ( (double)row["NO_OF_HOURS"] ) / hours;
						return p.ToString( "0.00%" );
					}
				case AnalColumn.PercOfPaidHours:
					res = GetTotalRow( row );
					if( res == null )
						return string.Empty;

					hours = (double)res["PAID_HOURS"];
					if( hours == 0 )
						hours = 1;

					{
						double p = ( (double)row["PAID_HOURS"] ) / hours;
						return p.ToString( "0.00%" );
					}

				case AnalColumn.PercOfTimes:
					res = GetTotalRow( row );
					if( res == null )
						return string.Empty;

					total = (int)res["NO_OF_TIMES"];
					if( total == 0 )
						total = 1;

					{
						double p = ( (int)row["NO_OF_TIMES"] ) / (double)total;
						return p.ToString( "0.00%" );
					}
				default:
					break;
			}
			return string.Empty;		
		}

		/// <summary>
		/// Condensed mode adds 6 points to the body font and 6/3 = 2 (integer division) to the
		/// header font, giving 14 and 10. Duration mode gives 11 and 9.
		/// </summary>
		protected override void SetupColumns()
		{
			int adjustFontSize = 0;

			if( RotaData.Session.GetInstance().GetOptionState(GenericDefines.OPT_CONDENSE_REPORT) == true )
			{
				adjustFontSize = 6;
			}
			else if( RotaData.Session.GetInstance().GetOptionState(GenericDefines.OPT_DURATION_TIMES) == true )
			{
				adjustFontSize = 3;
			}
			
			HeaderFont = new Font("Microsoft Sans Serif", 8f+adjustFontSize/3, FontStyle.Bold);
			BasicFont = new Font("Microsoft Sans Serif", 8f+adjustFontSize ); 
						
			string primCol = "STATUS";
			string analType = RotaText.Local.Get().Status;
			string secCol = "STAFFNAME";
			if( _type == AnalType.Role )
			{
				primCol = "ROLE_NAME";
				analType = RotaText.Local.Get().Role;
				secCol = "STAFFNAME";
			}
			else if( _type == AnalType.Template )
			{
				primCol = "TEMPLATE_NAME";
				analType = "Template";
				secCol = "STAFFNAME";
			}
			else if ( _type == AnalType.Absence )
			{
				primCol = "STATUS";
				analType = RotaText.Local.Get().AbsenceReason; 
				secCol = "STAFFNAME";
			}

			// In the alternate layout, rows are grouped by category and captioned by staff name,
			// with STAFF_ID as the secondary column, so null-staff rows are the category
			// subtotals. In the other layout the roles are swapped.
			if( _alternate )
			{
				_group = primCol;
				_caption = "STAFFNAME";
				_primaryColumn = primCol;
				_secondaryColumn = "STAFF_ID";

				Columns.Add( new ReportColumn( RotaText.Local.Get().StaffName ) );
				if( _payrollIncluded )
					Columns.Add( new ReportColumn( "Payroll" ) );
			}
			else
			{
				_caption = primCol;
				_group = "STAFFNAME";
				_primaryColumn = "STAFF_ID";
				_secondaryColumn = primCol;

				Columns.Add( new ReportColumn( analType ) );
			}

			if( _type != AnalType.Template && _type != AnalType.Absence ) // for template there are no days
			{ 
				Columns.Add( new ReportColumn( RotaText.Local.Get().NoOfDays ) );
				if( _percentages )
					Columns.Add( new ReportColumn( RotaText.Local.Get().PercOfDays ) );
			}
			Columns.Add( new ReportColumn( RotaText.Local.Get().NoOfTimes ) );
			if( _percentages )
				Columns.Add( new ReportColumn( RotaText.Local.Get().PercOfTimes ) );
			Columns.Add( new ReportColumn( RotaText.Local.Get().NoOfHours ) );
			if( _percentages )
				Columns.Add( new ReportColumn( RotaText.Local.Get().PercOfHours ) );
			
			if( _type == AnalType.Template || _type == AnalType.Absence )
			{
				Columns.Add( new ReportColumn( RotaText.Local.Get().NoActualHours ) );
				if( _percentages )
					Columns.Add( new ReportColumn( RotaText.Local.Get().PercActualHours ) );
			}
			else
			{
				Columns.Add( new ReportColumn( RotaText.Local.Get().NoPaidHours ) );
				if( _percentages )
					Columns.Add( new ReportColumn( RotaText.Local.Get().PercPaidHours ) );
			}
			
			// Numeric columns are right-aligned. The first column holds text.
			for( int i=1; i < Columns.Count; i++ )
				((ReportColumn)Columns[i]).Align = StringAlignment.Far;

			
			// The payroll column is text, so it goes back to left alignment.
			if( _alternate && _payrollIncluded )
				((ReportColumn)Columns[1]).Align = StringAlignment.Near;

		}

		/// <summary>
		/// Each setter rebuilds the subtitle from both dates. The constructor sets EndDate first,
		/// so the subtitle is only right once StartDate has also been set.
		/// </summary>
		public DateTime StartDate{ set{ _startDate = value; LeftSubTitle = _startDate.ToString("dd MMM yy") + 
																		 " - " + _endDate.ToString("dd MMM yy"); }
									get{ return _startDate; } }
		public DateTime EndDate{ set{ _endDate = value; LeftSubTitle = _startDate.ToString("dd MMM yy") + 
																		 " - " + _endDate.ToString("dd MMM yy"); }
									get{ return _endDate; } }

	}
}
