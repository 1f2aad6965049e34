using System;
using System.Drawing;

namespace RalroRa
{
	/// <summary>
	/// A named cell style. Only what differs from the defaults (Default font, no size, empty
	/// colours, general and bottom alignment, no borders) is written.
	/// </summary>
	public class ExcelStyle
	{
		public readonly string Name;
		public ExcelFont Font = ExcelFont.Default;
		public int FontSize;
		public bool Bold;
		public bool Italic;
		public bool Underline;
		public Color Background = Color.Empty;
		public Color Foreground = Color.Empty;
		public ExcelAlign TextAlign = ExcelAlign.general;
		public ExcelVAlign VerticalAlign = ExcelVAlign.bottom;
		public ExcelBorder BorderTop;
		public ExcelBorder BorderBottom;
		public ExcelBorder BorderLeft;
		public ExcelBorder BorderRight;

		public ExcelStyle(string name)
		{
			Name = name;
		}
	}
}
