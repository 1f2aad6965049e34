using System;

namespace RalroRa
{
	/// <summary>
	/// One cell of an ExcelSheet. Span and RowSpan above 1 join it with the cells to its right
	/// and below; Ignore leaves it out of the table, Numeric marks its value as a number.
	/// </summary>
	public class ExcelCell
	{
		public string Value;
		public ExcelStyle Style;
		public int Span = 1;
		public int RowSpan = 1;
		public readonly int ColumnIndex;
		public bool Ignore;
		public bool Numeric;

		public ExcelCell(int columnIndex)
		{
			ColumnIndex = columnIndex;
		}
	}
}
