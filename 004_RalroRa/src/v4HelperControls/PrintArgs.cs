using System.Drawing;
using System.Drawing.Printing;

namespace v4HelperControls
{
	/// <summary>
	/// The graphics surface and margin area of the page being printed, handed to the measuring and
	/// printing steps of a report.
	/// </summary>
	public class PrintArgs : IPrintPageEventArgs
	{
		private PrintPageEventArgs _e;

		public PrintArgs(PrintPageEventArgs e)
		{
			_e = e;
		}

		public Graphics Graphics
		{
			get { return _e.Graphics; }
		}

		public Rectangle MarginBounds
		{
			get { return _e.MarginBounds; }
		}
	}
}
