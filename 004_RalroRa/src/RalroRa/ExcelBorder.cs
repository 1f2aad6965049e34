using System;
using System.Drawing;

namespace RalroRa
{
	/// <summary>
	/// One side of a cell's border: colour, width in points and line style.
	/// </summary>
	public class ExcelBorder
	{
		public Color BorderColor;
		public float BorderWidth;
		public ExcelBorderStyle BorderStyle;

		public ExcelBorder(Color color, float width, ExcelBorderStyle style)
		{
			BorderColor = color;
			BorderWidth = width;
			BorderStyle = style;
		}
	}
}
