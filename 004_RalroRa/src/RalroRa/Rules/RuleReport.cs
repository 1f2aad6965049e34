/*
 * Prints a portrait report for a date range from a DataSet. Rows come from the default view of
 * table 1 and are grouped by a numeric key. That key's row in table 0 supplies a two-line header.
 * The ReportBase overrides all index the same view, so row numbers line up.
 */
using System;

namespace RalroRa.Rules
{
	/// <summary>
	/// This report prints a summary of application of rules.
	/// </summary>
	public class RuleReport : v4HelperControls.ReportBase
	{
		protected DateTime _startDate;
		protected DateTime _endDate;
		protected RotaData.RotaEngine2 _re;
		protected System.Data.DataSet _data;

		public RuleReport(System.Data.DataSet data, DateTime start, DateTime end, RotaData.RotaEngine2 re)
		{
			this.DocumentName = RotaText.Local.Get().RotaReport_Set_manual;
			this.ReportTitle = b.j.ab(345169);
			this.DefaultPageSettings.Landscape = false;
			_re = re;
			_endDate = end;
			_startDate = start;
			this.LeftSubTitle = _startDate.ToString(b.j.ab(1261)) + b.j.ab(1264) + _endDate.ToString(b.j.ab(1261));
			_data = data;
			
		}

		protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)        {

            // Totals and page breaks per group are switched off before base.OnBeginPrint runs, so
            // printing starts with these settings.
            this.PrintReportTotals = false;
            this.PrintGroupTotals = false;
			this.NewPageOnGroup = false;

            base.OnBeginPrint(e);
        }

		protected override int GetRowCount()
		{
			// Counts the DefaultView rather than the table, so any filter or sort on that view
			// decides which rows print and in what order.
			return _data.Tables[1].DefaultView.Count;
		}

		protected override string GetGroupValue(int RowIndex)
		{
			return this._data.Tables[1].DefaultView[RowIndex][b.j.ab(343877)].ToString();
		}

		protected override System.Drawing.SizeF MeasureGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue)
		{
			// The group value must parse as an int or int.Parse throws, and Rows.Find needs a
			// primary key on table 0. With no matching row the header measures as empty and takes
			// no space.
			System.Data.DataRow row = this._data.Tables[0].Rows.Find(int.Parse(GroupValue));
			if(row != null)
			{
				string stStaffName = row[1].ToString();
				string sRole = b.j.ab(345077) + row[3] + b.j.ab(345092) + row[2] + b.j.ab(345123) + row[4] + b.j.ab(345154);
				System.Drawing.SizeF siSize = e.Graphics.MeasureString(sRole,HeaderFont);
				// Adds the name line, in a bold font two points larger, to the role line, matching
				// the two lines PrintGroupHeader draws.
				siSize.Height += e.Graphics.MeasureString(stStaffName,new System.Drawing.Font(HeaderFont.FontFamily,HeaderFont.Size+2,System.Drawing.FontStyle.Bold)).Height;
				return siSize;
			}
			return System.Drawing.SizeF.Empty;
		}

		protected override void PrintGroupHeader(v4HelperControls.IPrintPageEventArgs e, string GroupValue, System.Drawing.RectangleF rect, bool Reprint)
		{
			System.Data.DataRow row = this._data.Tables[0].Rows.Find(int.Parse(GroupValue));
			string stStaffName;
			if(row != null)
			{
				stStaffName = row[1].ToString();
				// A header repeated on a new page gets a continued marker after the name.
				if(Reprint)
					stStaffName = row[1].ToString() + b.j.ab(326575) + RotaText.Local.Get().Continued + b.j.ab(285619);

				System.Drawing.Font HeaderTitleFont = new System.Drawing.Font(HeaderFont.FontFamily,HeaderFont.Size+2,System.Drawing.FontStyle.Bold);

				try
				{
					System.Drawing.SizeF siSize = e.Graphics.MeasureString(stStaffName, HeaderTitleFont);
					e.Graphics.DrawString(stStaffName,HeaderTitleFont,System.Drawing.Brushes.Black, rect);
					e.Graphics.DrawString(b.j.ab(345077) + row[3] + b.j.ab(345092) + row[2] + b.j.ab(345123) + row[4] + b.j.ab(345154), HeaderFont, System.Drawing.Brushes.Black, rect.Left, rect.Top + siSize.Height);
				}
				finally
				{
					// The larger font is disposed even when drawing throws.
					if(HeaderTitleFont != null)
						HeaderTitleFont.Dispose();
				}
			}
		}

		protected override string GetCellValue(int Column, int row)
		{
			System.Data.DataRowView dataRow = (System.Data.DataRowView)_data.Tables[1].DefaultView[row];
			// Column 0 casts the field to DateTime, so a DBNull there throws. Column 1 shows the
			// rule name only when a second field is not DBNull; otherwise it falls through to the
			// default string used for any unmatched column.
			if(Column ==0)
			{
				// This column has dates
				return ((DateTime) dataRow[b.j.ab(15365)])
					.ToShortDateString();
			}
			else if(Column == 1 && !dataRow[b.j.ab(1225)].Equals(DBNull.Value))
			{
				// This column has rule names
				return dataRow[b.j.ab(1204)].ToString();
			}
			else if(Column == 2)
			{
				// This column has day names
				return dataRow[b.j.ab(14109)].ToString();
			}
			return b.j.ab(265746);
		}

		protected override void SetupColumns()
		{
			// Margins are 75 hundredths of an inch on every side. The order of the three columns
			// gives the indexes 0, 1 and 2 that GetCellValue switches on.
			this.HeaderFont = new System.Drawing.Font(b.j.ab(6),8,System.Drawing.FontStyle.Bold);
			this.BasicFont = new System.Drawing.Font(b.j.ab(6),8);
			this.DefaultPageSettings.Margins.Left = 75;
			this.DefaultPageSettings.Margins.Top = 75;
			this.DefaultPageSettings.Margins.Bottom = 75;
			this.DefaultPageSettings.Margins.Right = 75;
			int iCol;
			
			//DateTime
			iCol = this.Columns.Add(new v4HelperControls.ReportColumn(b.j.ab(15365)));

			//RuleName
			iCol = this.Columns.Add(new v4HelperControls.ReportColumn(b.j.ab(1204)));

			//DayName
			iCol = this.Columns.Add(new v4HelperControls.ReportColumn(b.j.ab(14109)));
		}
	}
}
