using System.Drawing;
using System.Drawing.Printing;

namespace v4HelperControls
{
	/// <summary>
	/// Prints one bitmap on one page, scaled down to the margins when it is larger, its shape kept.
	/// </summary>
	public class BitmapReport : PrintDocument
	{
		private Bitmap _bitmap;

		public BitmapReport(Bitmap bmp)
		{
			_bitmap = bmp;
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if(_bitmap != null)
			{
				Rectangle m = e.MarginBounds;
				float scale = System.Math.Min(1f, System.Math.Min((float)m.Width / _bitmap.Width, (float)m.Height / _bitmap.Height));
				e.Graphics.DrawImage(_bitmap, m.Left, m.Top, _bitmap.Width * scale, _bitmap.Height * scale);
			}
			e.HasMorePages = false;
		}
	}
}
