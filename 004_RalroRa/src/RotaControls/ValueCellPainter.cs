using System.Drawing;

namespace RotaControls
{
	/// <summary>
	/// Paints a cell that shows a number: its back colour, the value centred, and its caption,
	/// if any, in the caption font at the top left. Null cells are hatched when drawNulls is set.
	/// </summary>
	public class ValueCellPainter : ICellPainter
	{
		private Font _captionFont;
		private Font _font;
		private bool _drawNulls;
		private Color _foreColor;
		private Color _dividingColor;

		public ValueCellPainter( Font font, bool drawNulls, Color foreColor, Color dividingLineColor )
			: this( font, font, drawNulls, foreColor, dividingLineColor )
		{
		}

		public ValueCellPainter( Font captionFont, Font font, bool drawNulls, Color foreColor, Color dividingLineColor )
		{
			_captionFont = captionFont;
			_font = font;
			_drawNulls = drawNulls;
			_foreColor = foreColor;
			_dividingColor = dividingLineColor;
		}

		public void PaintCell( Graphics g, Rectangle bounds, CalendarValue cell )
		{
			if ( cell.IsNull )
			{
				if ( _drawNulls )
					g.FillRectangle( new System.Drawing.Drawing2D.HatchBrush( System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, _dividingColor, cell.BGColor ), bounds );
				return;
			}

			using ( SolidBrush back = new SolidBrush( cell.BGColor ) )
				g.FillRectangle( back, bounds );

			using ( SolidBrush fore = new SolidBrush( _foreColor ) )
			{
				if ( cell.Caption != null && _captionFont != _font )
					g.DrawString( cell.Caption, _captionFont, fore, bounds.Left + 1, bounds.Top + 1 );

				object value = cell.Value;
				if ( value == null )
					return;
				string text = ( value is float || value is double ) ? cell.DoubleValue.ToString( "0.##" ) : value.ToString();
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				g.DrawString( text, _font, fore, bounds, format );
			}
		}
	}
}
