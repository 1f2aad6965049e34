using System;

namespace RalroRa
{
	/// <summary>
	/// A column's width in pixels; -1 takes the sheet's DefaultColumnWidth.
	/// </summary>
	public class ExcelColumn
	{
		public int Width = -1;
	}
}
