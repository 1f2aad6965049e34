using System;

namespace RalroRa
{
	/// <summary>
	/// One row of an ExcelSheet. A Height of -1 takes the sheet's DefaultRowHeight.
	/// </summary>
	public class ExcelRow
	{
		public ExcelCellCollection Cells = new ExcelCellCollection();
		public int Height = -1;
		public readonly int RowIndex;

		public ExcelRow(int rowIndex)
		{
			RowIndex = rowIndex;
		}

		/// <summary>
		/// The cell in a column, made on first use.
		/// </summary>
		public ExcelCell this[int col]
		{
			get
			{
				return Cells[col];
			}
		}
	}
}
