using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Web;
using System.Xml.XPath;
using RotaErrors;

namespace RalroRa
{
	/// <summary>
	/// Class to simplify the process of  writing html (HTML 4.0) files that Excel
	/// can open giving you more layout and formatting than you get writing 
	/// true Excel files or just plain comma-delemited text.
	/// </summary>
	public class ExcelWriter
    {
        /// <summary>
        /// Write the contents of an excel sheet to the specified worksheet.
        /// </summary>
        /// <param name="filename">The path of the file to create.</param>
        /// <param name="worksheet">An ExcelSheet object containing the definition 
        /// of the worksheet to write.</param>
        /// <param name="overwrite">A boolean specifying whether to overwrite an 
        /// existing file, true to overwrite, false otherwise.</param>
        /// <returns>True if the write was succesfull, false otherwise.</returns>
        public static bool WriteExcel(string filename, ExcelSheet worksheet,
			bool overwrite)
        {
			// The else belongs to the inner if: an existing file with overwrite false returns
			// false, and a missing file falls through.
			FileInfo file = new FileInfo(filename);
			if (file.Exists)
				if (overwrite)
					file.Delete();
				else
					return false;

			// -1 means the bound is not set. With AutoMaxColumn it is recomputed from the cells
			// even when already set, counting spans, e.g. a cell at column 3 with Span 2 gives 4.
			if (worksheet.AutoMaxColumn || worksheet.MaxColumn == -1)
				worksheet.MaxColumn = GetMaxColumn(worksheet);

			// A sheet where no row has a cell has no columns, so nothing is written.
			if (worksheet.MaxColumn == -1)
				return false;

			// Recomputed the same way from the highest row index present.
			if (worksheet.AutoMaxRow || worksheet.MaxRow == -1)
				worksheet.MaxRow = GetMaxRow(worksheet);

			if (worksheet.MaxRow == -1)
				return false;

			//Make the string by first building the header and footer, 
			//and then adding the rest of the excel table markup
			//to the start of the table and the end of the table sections
			string htmlString = null;
			try 
			{
				// The title is the file name without its extension, e.g. "rota.xls" gives "rota".
				htmlString = WriteHeader(worksheet, 
					file.Name.Substring(0, 
					(file.Name.Length - file.Extension.Length)));
			
				htmlString += WriteExcelHTML(worksheet);
				htmlString +=            "</body></html>";
			} 
			catch  (Exception exc)
			{
                // Only failures while building the markup are caught and logged here; errors from
                // creating or writing the file below reach the caller.
                ExceptionManager.GetInstance().Publish(exc);
				return false;
			}
		
			StreamWriter writer;
			// CreateText writes UTF-8 text, the encoding named in the header.
			writer = file.CreateText();
			writer.Write(htmlString);
			writer.Close();
			
			return true;
        }

		/// <summary>
		/// Writes the contents of a <see cref="DataTable"/> object to a HTML
		/// file that can be opened by Excel. Any other work against the
		/// <see cref="DataTable"/> object will be discarded.
		/// </summary>
		/// <example>
		/// Convert a <see cref="DataTable"/> to an excel file, create a bold header
		/// with a bottom border, and write the table to the file:
		/// <code>
		/// using System.Data;
		/// ... other code ...
		/// DataTable table = new DataTable("Data");
		/// ... Populate the table ...
		/// bool read = ExcelWriter.WriteDataTable(@"C:\data.xls", table, true);
		/// </code>
		/// </example>
		/// <param name="filename">The path of the file to create.</param>
		/// <param name="table">The <see cref="DataTable"/> object to convert.</param>
		/// <param name="overwrite">A <see cref="Boolean"/> specifying whether to 
		/// overwrite an existing file, <b>true</b> to overwrite, 
		/// <b>false</b> otherwise.</param>
		/// <returns>True if the write was succesfull, false otherwise.</returns>
        public static bool WriteDataTable(string filename, DataTable table, 
			bool overwrite)
		{
			// The only style on the sheet: bold with a 0.5 solid black bottom border, used for the
			// column-name row.
			ExcelSheet worksheet = new ExcelSheet();
			worksheet.Styles.Add("header");
			worksheet.Styles["header"].Bold = true;
			worksheet.Styles["header"].BorderBottom = new ExcelBorder(Color.Black,
				0.5f, ExcelBorderStyle.solid);
			
			//Create the header row
			for (int i=0;i<table.Columns.Count;i++)
			{
				// The indexer takes the column first and the row second; row 0 holds the column
				// names.
				worksheet[i,0].Value = table.Columns[i].ColumnName;
				worksheet[i,0].Style = worksheet.Styles["header"];
			}
			
			//Fill it in
			for (int j=1;j<=table.Rows.Count;j++)
			{
				for (int i=0;i<table.Columns.Count;i++)
				{
					// Data row j comes from table row j-1. Every value is written as text via
					// ToString, so no cell is marked numeric; DBNull gives an empty cell.
					worksheet[i,j].Value = table.Rows[j-1][i].ToString();
				}
			}
			
			// A table with no columns leaves the sheet without cells, so WriteExcel returns false;
			// one with no rows writes the header only.
			return WriteExcel(filename, worksheet, overwrite);
		}

		#region private methods

		/// <summary>
		/// Returns a string containing the Excel table portion of the worksheet.
		/// </summary>
		/// <param name="worksheet"></param>
		/// <returns></returns>
		private static string WriteExcelHTML(ExcelSheet worksheet)
		{
			StringBuilder htmlString = new StringBuilder();	
			htmlString.Append("<body>");
			htmlString.Append("<table align=left cellspacing=0 cellpadding=0 border=0>");
            htmlString.Append(WriteExcelColumnGroup(worksheet));
			htmlString.Append(WriteExcelRows(worksheet));
			htmlString.Append("</table></body></html>");
			return htmlString.ToString();
		}

		/// <summary>
		/// Returns a string of all the excel rows.
		/// </summary>
		/// <param name="worksheet"></param>
		/// <returns></returns>
		private static string WriteExcelRows(ExcelSheet worksheet)
		{
			StringBuilder htmlString = new StringBuilder();
			
			// Every index from 0 to MaxRow is written, including rows never defined, so row
			// positions match the sheet indices.
			for (int i=0;i<=worksheet.MaxRow;i++)
			{
				htmlString.Append(WriteExcelRow(worksheet, i));
			}
			return htmlString.ToString();
		}
		
		/// <summary>
		/// Returns a string containing a single excel row.
		/// </summary>
		/// <param name="worksheet"></param>
		/// <param name="row"></param>
		/// <returns></returns>
		private static string WriteExcelRow(ExcelSheet worksheet, int row)
		{
			StringBuilder htmlString = new StringBuilder();
			int i = 0;

			//The first row gets dummy cells for the columns it has no cells in.
			bool firstRow = false;
			ExcelRow exRow = null;

			// Falls back to DefaultRowHeight when the row is absent or its Height is -1.
			int height = worksheet.DefaultRowHeight;
			if (worksheet.Rows.Contains(row))
				exRow = worksheet.Rows[row];
			
			if (row == 0)
				firstRow = true;
			if (exRow != null)
				if (exRow.Height > -1)
					height = exRow.Height;
			
			// mso-height-alt is height * 0.75, e.g. 20 gives 15.
			htmlString.Append("\t<tr height=" + height + " style='mso-height-source:userset;mso-height-alt:" 
				+ height * 0.75 + "'>\r\n");

			bool firstColumn = true;
			for (;i<=worksheet.MaxColumn;i++)
			{      
				int headerSpan = worksheet.MaxColumn + 1;
				int width = worksheet.DefaultColumnWidth; 

				// In row 0 each run of columns without a cell becomes one empty spacer cell
				// spanning the run, so the row still covers every column. If row 0 is absent, one
				// spacer spans all columns.
				if (firstRow)
				{
					headerSpan = 0;
					if (exRow != null)
					{
						while (!exRow.Cells.Contains(i) && i <= worksheet.MaxColumn)
						{
							headerSpan ++;
							i++;
						}
					}
					else
					{
						headerSpan = worksheet.MaxColumn + 1;
						i = worksheet.MaxColumn + 1;
					}

					if (headerSpan > 0)
					{
						htmlString.Append(GetCellTag(headerSpan, firstColumn, height));
						firstColumn = false;
					}
				}
				
				// The spacer may have used up the rest of the row.
				if (i > worksheet.MaxColumn)
					break;

				// Outside row 0 a column without a cell still gets an empty <td>, keeping later
				// cells in their columns.
				ExcelCell cell = null;
				if (exRow != null)
					if (exRow.Cells.Contains(i))
						cell = exRow[i];

				if (cell != null)
				{
					// An ignored cell writes no <td> and skips everything below, so firstColumn
					// stays true and the row height moves to the next cell written; its own Span
					// is not applied.
					if (cell.Ignore)
					{
						continue;
					}
				}

				// Widths are written only in row 0 and only on real cells: the column's width or
				// DefaultColumnWidth, plus each extra spanned column, e.g. width 100 with Span 3
				// over two undefined columns at default 64 gives 228.
				if (firstRow && cell != null)
				{
                    if (worksheet.Columns.FromIndex(i) != null)
                    {
                        ExcelColumn column = worksheet.Columns.FromIndex(i);
                        if (column.Width > -1)
                            width = column.Width;
                    }

                    if (cell.Span > 1)
                    {
                        for (int j = (i + 1); j < (i + cell.Span); j++)
                        {
                            if (worksheet.Columns.FromIndex(j) != null)
                            {
                                ExcelColumn column = worksheet.Columns.FromIndex(j);
                                if (column.Width > -1)
                                    width += column.Width;
                            }
                            else
                                width += worksheet.DefaultColumnWidth;
                        }
                    }
				}

				// Only the first cell written in a row carries the height. When it spans rows, the
				// heights of the covered rows are added, each falling back to DefaultRowHeight,
				// e.g. 20 plus 15 plus an unset row at default 17 gives 52.
				if (firstColumn && cell != null)
				{
					if (cell.RowSpan > 1)
					{
						for (int rowIndex = 1; rowIndex < cell.RowSpan; rowIndex++)
						{
							ExcelRow addRow = null;
							if (worksheet.Rows.Contains(row + rowIndex))
								addRow = worksheet.Rows[row+rowIndex];

							int addHeight = worksheet.DefaultRowHeight;
							if (addRow != null)
								if (addRow.Height > -1)
									addHeight = addRow.Height;

							height += addHeight;
						}
					}
				}

				htmlString.Append(GetCellTag(cell, firstRow, width, firstColumn, height));
				firstColumn = false;

				// Skip the columns covered by the colspan; the loop increment moves past the last
				// of them.
				if (cell != null)
					if (cell.Span > 1)
						i += cell.Span - 1;
			
			}
			htmlString.Append("\t</tr>\r\n");
			return htmlString.ToString();
		}

		/// <summary>
		/// Returns a string containing an HTML column grouping tag.
		/// </summary>
		/// <param name="worksheet"></param>
		/// <returns></returns>
		private static string WriteExcelColumnGroup(ExcelSheet worksheet)
		{
			StringBuilder htmlString = new StringBuilder();
			
			//Columns without a definition are written together with the default width.
			for (int i=0;i<=worksheet.MaxColumn;i++)
			{
				// A run of consecutive undefined columns becomes one <col> at DefaultColumnWidth;
				// a run of one gets no span.
				int skip = 0;
				while (worksheet.Columns.FromIndex(i) == null && i <= worksheet.MaxColumn)
				{
					skip ++;
					i ++;
				}

				if (skip > 0)
					htmlString.Append(GetColumnTag(worksheet.DefaultColumnWidth, skip));

				ExcelColumn column = worksheet.Columns.FromIndex(i);
				if (column != null)
				{
					// A defined column with Width -1 also falls back to DefaultColumnWidth.
					if (column.Width > -1)
					{
						htmlString.Append(GetColumnTag(column.Width, 0));
					}
					else
					{
						htmlString.Append(GetColumnTag(worksheet.DefaultColumnWidth, 0));
					}
				}
			}

			return htmlString.ToString();
		}
        /// <summary>
        /// Returns a string containing the excel XML header
        /// </summary>
        /// <returns></returns>
        /// <param name="worksheet">Include style and column information</param>
        private static string WriteExcelXML(ExcelSheet worksheet)
        {
            string xmlHeader =        "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" 
                + "<?mso-application progid=\"Excel.Sheet\"?>\r\n"
                + "<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\">\r\n"
                + "<DocumentProperties "
                + "xmlns=\"urn:schemas-microsoft-com:office:office\">\r\n"
                + "<Version>16.00</Version>\r\n"
                + "</DocumentProperties>\r\n"
                + "<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\">\r\n"
                + "<WindowHeight>9120</WindowHeight>\r\n"
                + "<WindowWidth>16050</WindowWidth>\r\n"
                + "<WindowTopX>3576</WindowTopX>\r\n"
                + "<!--<WindowTopY>1176</WindowTopY>-->\r\n"
                + "<ProtectWindows>False</ProtectWindows>\r\n"
                + "<ProtectStructure>False</ProtectStructure>\r\n"
                + "</ExcelWorkbook>\r\n"
                + "\r\n"
                + "";
            return xmlHeader;
        }

        /// <summary>
        /// Builds the &lt;style&gt; block: .xl as the base, .xlhead for bold headers, then one
        /// .xl&lt;Name&gt; class per sheet style.
        /// </summary>
        private static string WriteStyles(ExcelSheet worksheet)
		{
			StringBuilder styleSection = new StringBuilder("<style>");
			// When DefaultFont is not Default, its family is appended after Verdana in the same
			// rule, and the later declaration wins.
			styleSection.Append("\r\n.xl {font-family:Verdana,sans-serif; ");

			//Configure the default style options.
			if (worksheet.DefaultFont == ExcelFont.Default)
				styleSection.Append("");
			else
				styleSection.Append("font-family:" + worksheet.DefaultFont.ToString() + ";");

			// A DefaultFontSize of 0 or less falls back to 12pt.
			if (worksheet.DefaultFontSize > 0)
				styleSection.Append("font-size:" + worksheet.DefaultFontSize + "pt;");
			else
				styleSection.Append("font-size:12pt;");
				
			styleSection.Append("}");

			styleSection.Append("\r\n.xlhead {");
			if (worksheet.DefaultFont == ExcelFont.Default)
				styleSection.Append("");
			else
				styleSection.Append("font-family:" + worksheet.DefaultFont.ToString() + ";");

			if (worksheet.DefaultFontSize > 0)
				styleSection.Append("font-size:" + worksheet.DefaultFontSize + "pt;");
			else
				styleSection.Append("font-size:12pt;");

            styleSection.Append("font-weight:700;font-style:normal;"
                + "text-decoration:none;text-underline-style:none; "
                + "line-break:none;writing-mode:lr-tb;vertical-align:middle;"
                + "white-space:normal;mso-text-control:none;mso-rotate:0;"
                + "mso-diagonal-down:none;mso-diagonal-up:none;background:white;"
                + "mso-pattern:black none;color:windowtext;mso-background-source:auto;}");
			
			//Now cycle through the collection of worksheet styles
			foreach (ExcelStyle style in worksheet.Styles.Styles)
			{
				// This class name must stay in step with the class=xl<Name> attribute written in
				// GetCellTag.
				styleSection.Append("\r\n.xl" + style.Name);
				styleSection.Append(" {");

				// Only settings that differ from the defaults are written; general text-align and
				// bottom vertical-align are left out.
				if (style.Font != ExcelFont.Default)
					styleSection.Append("font-family:" + style.Font.ToString() + ";");
			
				if (!style.Background.IsEmpty)
					styleSection.Append("background-color:" 
						+ GetWebColor(style.Background) 
						+ ";");

				if (!style.Foreground.IsEmpty)
					styleSection.Append("color:" 
						+ GetWebColor(style.Foreground) + ";");

				if (style.FontSize > 0)
					styleSection.Append("font-size:" + style.FontSize + "pt;");

				if (style.Bold)
					styleSection.Append("font-weight:700;");

				if (style.Italic)
					styleSection.Append("font-style:italic;");

				if (style.Underline)
					styleSection.Append("text-decoration:underline;");

				// The enum member name is written as the CSS value, so renaming a member changes
				// the output.
				if (style.TextAlign != ExcelAlign.general)
					styleSection.Append("text-align:" 
						+ style.TextAlign.ToString() + ";");

				if (style.VerticalAlign != ExcelVAlign.bottom)
					styleSection.Append("vertical-align:"
						+ style.VerticalAlign.ToString() + ";");

				if (style.BorderBottom != null)
					styleSection.Append("border-bottom:" 
						+ WriteBorder(style.BorderBottom) + ";");

				if (style.BorderTop != null)
					styleSection.Append("border-top:" 
						+ WriteBorder(style.BorderTop) + ";");

				if (style.BorderRight != null)
					styleSection.Append("border-right:" 
						+ WriteBorder(style.BorderRight) + ";");

				if (style.BorderLeft != null)
					styleSection.Append("border-left:" 
						+ WriteBorder(style.BorderLeft) + ";");

				styleSection.Append("}");
			}
			//Close off the section
			styleSection.Append("</style>");
			string styleString = styleSection.ToString();
			return styleString;
		}

		private static string WriteHeader(ExcelSheet worksheet, string filename)
		{
			StringBuilder htmlString = new StringBuilder("<html xmlns=\"http://www.w3.org/TR/REC-html40\">");
            htmlString.Append("<head>");
            htmlString.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\">");
            htmlString.Append("<meta http-equiv=\"Content-Encoding\" content=\"UTF-8\">");
            // UrlPathEncode keeps the title to URL path characters, e.g. spaces become %20.
            htmlString.Append("<title>" + HttpUtility.UrlPathEncode(filename) + "</title>");
            htmlString.Append(WriteStyles(worksheet));
            htmlString.Append("</head>");
            string result = htmlString.ToString();
            return result;
        }

        private static string WriteBorder(ExcelBorder border)
		{
            // Parts follow the CSS border shorthand order: width, style, colour.
            string result = border.BorderWidth.ToString() + "pt" + 
                " " + border.BorderStyle.ToString() +
                " " + GetWebColor(border.BorderColor);
            return result;
        }

        private static string GetWebColor(Color color)
		{
            // Six lowercase hex digits with alpha dropped, e.g. Color.Black gives #000000 and RGB
            // 255,128,0 gives #ff8000.
            string result = "#" + color.R.ToString("x2") + color.G.ToString("x2")
                + color.B.ToString("x2");
            return result;
        }

        private static string GetColumnTag(int width, int span)
		{
			// mso-width-alt is width * 0.75, e.g. 64 gives 48; a span is written only above 1.
			StringBuilder tag = new StringBuilder("\t<col");
			if (span > 1)
				tag.Append(" span=" + span);
			tag.Append(" style='width:");
			tag.Append(width);
			tag.Append(";mso-width-source: userset;mso-width-alt:");
			tag.Append(width * 0.75);
			tag.Append("' />\r\n");
            string result = tag.ToString();
            return result;
        }

		/// <summary>
		/// Spacer cell for row 0: no content and no width, and the row height only when it is the
		/// first cell in the row.
		/// </summary>
		private static string GetCellTag(int htmlSpan, bool firstColumn, int height)
		{
			if (firstColumn)
				return GetCellTag(null, htmlSpan, -1, height);
			return GetCellTag(null, htmlSpan, -1, -1);
		}

		private static string GetCellTag(ExcelCell cell, bool includeWidth, int width, bool firstColumn, int height)
		{
			ExcelCell workCell = cell;
			// With htmlSpan 0, colspan comes only from the cell's Span and mso-ignore:colspan is
			// never added.
			int htmlSpan = 0;
			int employeeWidth;
			// -1 tells the writer to leave out the width or height.
			if(includeWidth)
				employeeWidth = width;
			else
				employeeWidth = -1;
			int rowHeight;
			if(firstColumn)
				rowHeight = height;
			else
				rowHeight = -1;
			
			string cellTag = GetCellTag(workCell, htmlSpan, employeeWidth, rowHeight);
			return cellTag;
		}

		private static string GetCellTag(ExcelCell cell, int htmlSpan, int width, int height)
		{
			StringBuilder tag = new StringBuilder("\t\t<td");
			int span = htmlSpan;
			int rowSpan = 1;
			string extraStyles = string.Empty;

			// Height and width are written only when not -1; callers pass them only for the first
			// cell of a row and for row 0.
			if (height > -1)
			{
				tag.Append(" height=" + height + "");
				extraStyles = extraStyles + "background-color:white;color:white;"
					+ "border-left-style:none;border-right-style:none;border-top-style:none;"
					+ "border-bottom-style:none;vertical-align:bottom;text-decoration:none;"
					+ "line-break:strict;font-size:12pt;mso-height-source: userset;"
					+ "mso-height-alt: " + height * 0.75 + ";";
			}
			if (cell != null)
			{
				if (cell.Style != null)
					tag.Append(" class=xl" + cell.Style.Name + "");
				// A cell's own Span takes precedence over htmlSpan; mso-ignore:colspan is added
				// only for spacer spans.
				if (cell.Span > 1)
					span = cell.Span;
				if (cell.RowSpan > 1)
					rowSpan = cell.RowSpan;
			}
			if (rowSpan > 1)
				tag.Append(" rowspan=" + rowSpan + "");

			if (span > 1)
			{
				tag.Append(" colspan=" + span + "");
				if (htmlSpan > 1)
					extraStyles += "mso-ignore:colspan;";
			}

			if (width > -1)
			{
				tag.Append(" width=" + width + "");
				extraStyles = extraStyles + "background-color:white;color:white;"
					+ "border-left-style:none;border-right-style:none;border-top-style:none;"
					+ "border-bottom-style:none;vertical-align:bottom;text-decoration:none;"
					+ "line-break:strict;font-size:0px;mso-width-source: userset;"
					+ "mso-width-alt: " + width * 0.75 + ";";
			}

			if (extraStyles != string.Empty)
				tag.Append(" style='" + extraStyles + "'");
			
			if (cell != null)
			{
				// x:num marks the cell as numeric for Excel.
				if (cell.Numeric)
					tag.Append(" x:num");
			}
			tag.Append(">");
			if (cell != null)
			{
				// Values are HTML-encoded. A cell with no value but a style gets &nbsp;; one with
				// neither writes an empty <td>.
				if (cell.Value != null)
					tag.Append(HttpUtility.HtmlEncode(cell.Value));
				else
					if (cell.Style != null)
						tag.Append("&nbsp;");
			}
			tag.Append("</td>\r\n");
			return tag.ToString();
		}

		private static int GetMaxColumn(ExcelSheet worksheet)
		{
			// Highest column index covered by any cell, counting spans. Rows without cells are
			// skipped; -1 when no row has a cell.
			int max = -1;
			foreach (ExcelRow row in worksheet.Rows.Rows)
			{
				if (row.Cells.Count > 0)
				{
					int rowMax = 0;
					foreach (ExcelCell cell in row.Cells.Cells)
					{
						if (cell.Span > 1)
						{
							if ((cell.ColumnIndex + (cell.Span - 1)) > rowMax)
								rowMax = cell.ColumnIndex + (cell.Span - 1);
						}
						else
						{
							if (cell.ColumnIndex > rowMax)
								rowMax = cell.ColumnIndex;
						}
					}
					if (rowMax > max)
						max = rowMax;
				}
			}
			return max;
		}

		private static int GetMaxRow(ExcelSheet worksheet)
		{
			// RowIndex of the last entry of SortedRows; rows without cells count here, unlike in
			// GetMaxColumn. -1 when there are no rows.
			int max = -1;
			if (worksheet.Rows.Count > 0)
			{
				ArrayList sorted = worksheet.Rows.SortedRows as ArrayList;
				max = ((sorted[sorted.Count-1]) as ExcelRow).RowIndex;
			}
			return max;
		}
		#endregion
	}
}
