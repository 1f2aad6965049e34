using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace v4HelperControls
{
	/// <summary>
	/// Generic bitmap drawing report class.
	/// </summary>
	public class ScreenPrint : BitmapReport
	{
		#region GDI API	
		[DllImport("gdi32.dll")]
		private static extern int BitBlt(IntPtr hdcDest, // handle to destination DC 
			short nXDest,	// x-coord of destination upper-left corner 
			short nYDest,	// y-coord of destination upper-left corner 
			short nWidth,	// width of destination rectangle
			short nHeight,	// height of destination rectangle 
			IntPtr hdcSrc,	// handle to source DC 
			short nXSrc,	// x-coordinate of source upper-left corner 
			short nYSrc,	// y-coordinate of source upper-left corner 
			int dwRop 	// raster operation code - 13369376
			); 
		#endregion
		public ScreenPrint(Form frm) : base(CaptureScreen(frm))
        {
		}
        /// <summary>
        /// Captures a form into a Bitmap.
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        private static Bitmap CaptureScreen(Form form)
		{
			// At initialization, bitmap could not be created
			Bitmap cmdScreenBmp = null; 
			// A form whose handle is not yet created has nothing to capture. A blank 100x100
			// bitmap still gives the report an image.
			if (!form.IsHandleCreated)
                return new Bitmap(100, 100);
            try
			{
				Graphics frmGraphics = form.CreateGraphics();

				// The bitmap takes the full form size, but only the client area is copied, so the
				// rest stays blank.
				cmdScreenBmp = new Bitmap(form.Width, form.Height, frmGraphics);
                Graphics bmGraphics = System.Drawing.Graphics.FromImage(cmdScreenBmp);
                IntPtr dc1 = frmGraphics.GetHdc();
                IntPtr dc2 = bmGraphics.GetHdc();

                // Sizes are passed as short. A client area wider or taller than 32767 makes
                // Convert.ToInt16 throw, leaving the bitmap uncopied.
                BitBlt(dc2, 0, 0, Convert.ToInt16(form.ClientRectangle.Width),
                    Convert.ToInt16(form.ClientRectangle.Height), dc1, 0, 0, (13369376));

                // Both device contexts must be released before their Graphics objects can be used
                // again.
                frmGraphics.ReleaseHdc(dc1);
                bmGraphics.ReleaseHdc(dc2);
            }
			catch
			{
				//ignore
			}
			// Under Mono gdi32 is libgdiplus, whose BitBlt copies nothing: there the client area
			// is copied from the screen.
			if (cmdScreenBmp != null && Environment.OSVersion.Platform == PlatformID.Unix)
				using (Graphics copy = Graphics.FromImage(cmdScreenBmp))
					copy.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, form.ClientSize);
			// If the bitmap itself could not be created, this is null.
			return cmdScreenBmp;
		}
	}


	/// <summary>
	/// Wrapper around a printing and print preview dialog box for capturing images of forms.
	/// </summary>
	/// <example>
	/// <code>
	///	ScreenPrinter printer = new ScreenPrinter();
	///	printer.Preview(this);
	/// </code>
	/// </example>
	public class ScreenPrinter
	{
		public ScreenPrinter() : base()
		{
		}

		/// <summary>
		/// Prints a form.
		/// </summary>
		/// <param name="form">Form to print.</param>
		public void Print(Form form)
		{
			PrintDialog dlg = new PrintDialog();	
			dlg.Document = new ScreenPrint(form);
			// The document is printed only when the user confirms, but it is disposed either way.
			if(dlg.ShowDialog()==DialogResult.OK)
				dlg.Document.Print();
			dlg.Document.Dispose();
			dlg.Dispose();
		}

		/// <summary>
		/// Print preview of a for,
		/// </summary>
		/// <param name="form">Form to print.</param>
		public void Preview(Form form)
		{
			PrintPreviewDialog dlg = new PrintPreviewDialog();
			dlg.Document = new ScreenPrint(form);
			DialogResult dr = dlg.ShowDialog();
			dlg.Document.Dispose();
			dlg.Dispose();
		}

		/// <summary>
		/// Print preview of a Bitmap.
		/// </summary>
		/// <param name="bmp">Bitmap to preview.</param>
		public void Preview(Bitmap bmp)
		{
			PrintPreviewDialog dlg = new PrintPreviewDialog();
			dlg.Document = new BitmapReport(bmp);
			DialogResult dr = dlg.ShowDialog();
			dlg.Document.Dispose();
			dlg.Dispose();
		}

		/// <summary>
		/// Print a bitmap.
		/// </summary>
		/// <param name="bmp">Bitmap to print</param>
		public void Print(Bitmap bmp)
		{
			PrintDialog dlg = new PrintDialog();
			dlg.Document = new BitmapReport(bmp);
			if(dlg.ShowDialog()==DialogResult.OK)
				dlg.Document.Print();
			dlg.Document.Dispose();
			dlg.Dispose();
		}
	}
}
