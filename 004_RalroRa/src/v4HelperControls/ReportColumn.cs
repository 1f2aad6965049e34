using System.Drawing;

namespace v4HelperControls
{
	/// <summary>
	/// One printed column of a report: its header text, its width and position, its alignment and
	/// whether its values are totalled.
	/// </summary>
	public class ReportColumn
	{
		public string Text;
		public int Width;
		public int X;
		public bool Total = false;
		/// <summary>
		/// A fixed-width column wraps its text instead of widening to fit it.
		/// </summary>
		public bool FixedWidth = false;
		public StringFormat Format = new StringFormat();

		public ReportColumn(string text)
		{
			Text = text;
		}

		public StringAlignment Align
		{
			get { return Format.Alignment; }
			set { Format.Alignment = value; }
		}
	}
}
