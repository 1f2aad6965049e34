using System;
using System.Drawing;

namespace RotaControls
{
	/// <summary>
	/// Paints a tooltip box with its text below a point, kept inside the given area.
	/// </summary>
	public class ToolTipPainter
	{
		public ToolTipPainter()
		{
		}

		public Rectangle PaintToolTip( Graphics g, Point point, Rectangle clip, string text, Font font, Color back, Color fore )
		{
			return PaintToolTip( g, point, clip, text, font, back, fore, 0, 0, Rectangle.Empty );
		}

		/// <summary>
		/// The box is at least minWidth wide. When it does not fit below the point it goes above,
		/// yOffset higher (the height of what it describes). A box painted before (previousBounds)
		/// keeps its place, so the tip does not jump while it is being dragged. Returns the bounds
		/// painted.
		/// </summary>
		public Rectangle PaintToolTip( Graphics g, Point point, Rectangle clip, string text, Font font, Color back, Color fore, int minWidth, int yOffset, Rectangle previousBounds )
		{
			if ( text == null )
				return Rectangle.Empty;

			SizeF size = g.MeasureString( text, font );
			int width = Math.Max( ( int )Math.Ceiling( size.Width ) + 6, minWidth );
			int height = ( int )Math.Ceiling( size.Height ) + 4;

			Rectangle r = new Rectangle( point.X, point.Y, width, height );
			if ( previousBounds != Rectangle.Empty )
				r.Y = previousBounds.Y;
			else if ( r.Bottom > clip.Bottom && point.Y - yOffset - height >= clip.Top )
				r.Y = point.Y - yOffset - height;
			if ( r.Right > clip.Right )
				r.X = Math.Max( clip.Left, clip.Right - width - 1 );

			using ( SolidBrush backBrush = new SolidBrush( back ) )
			using ( SolidBrush foreBrush = new SolidBrush( fore ) )
			using ( Pen pen = new Pen( fore ) )
			{
				g.FillRectangle( backBrush, r );
				g.DrawRectangle( pen, r );
				g.DrawString( text, font, foreBrush, r.Left + 3, r.Top + 2 );
			}
			return r;
		}
	}
}
