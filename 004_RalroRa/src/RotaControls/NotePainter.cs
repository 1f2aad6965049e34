using System.Drawing;

namespace RotaControls
{
	/// <summary>
	/// Draws the "has comments" mark: a small folded corner at the top right of the area.
	/// </summary>
	public class NotePainter
	{
		public NotePainter()
		{
		}

		public void PaintNotes( Graphics g, Rectangle bounds, Color fore, Color back )
		{
			int size = System.Math.Min( 6, System.Math.Min( bounds.Width, bounds.Height ) );
			if ( size <= 0 )
				return;
			Point[] corner = new Point[] {
				new Point( bounds.Right - size, bounds.Top ),
				new Point( bounds.Right, bounds.Top ),
				new Point( bounds.Right, bounds.Top + size ) };
			using ( SolidBrush brush = new SolidBrush( back ) )
				g.FillPolygon( brush, corner );
			using ( Pen pen = new Pen( fore ) )
				g.DrawPolygon( pen, corner );
		}
	}
}
