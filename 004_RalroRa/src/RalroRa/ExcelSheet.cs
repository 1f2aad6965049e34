using System;

namespace RalroRa
{
	/// <summary>
	/// One worksheet for ExcelWriter: rows of cells addressed by column and row, named styles and
	/// column widths. A bound or size of -1 is unset; the writer works the bounds out from the
	/// cells when they are unset or AutoMaxColumn/AutoMaxRow is on.
	/// </summary>
	public class ExcelSheet
	{
		public ExcelStyleCollection Styles = new ExcelStyleCollection();
		public ExcelRowCollection Rows = new ExcelRowCollection();
		public ExcelColumnCollection Columns = new ExcelColumnCollection();
		public int MaxColumn = -1;
		public int MaxRow = -1;
		public bool AutoMaxColumn;
		public bool AutoMaxRow;
		public ExcelFont DefaultFont = ExcelFont.Default;
		/// <summary>
		/// In points; 0 or less writes 12pt.
		/// </summary>
		public int DefaultFontSize;
		public int DefaultColumnWidth = 64;
		public int DefaultRowHeight = 17;

		/// <summary>
		/// The cell at a column and row; the row and the cell are made on first use.
		/// </summary>
		public ExcelCell this[int col, int row]
		{
			get
			{
				return Rows[row][col];
			}
		}
	}
}
