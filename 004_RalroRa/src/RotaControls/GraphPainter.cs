/*
 * Draws a bar graph of float values into a rectangle: bars for positive values rise above a
 * baseline, and bars for negative values hang below it. It can also draw a caption, a peak line
 * and a benchmark line. The DrawGraph overloads chain down to the six-argument version, filling in
 * max from the data, a null caption font and a zero line. The extras count and benchmark settings
 * are fixed at construction and read on every draw.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RotaControls
{
	public class GraphPainter
	{
		public GraphPainter()
		{
		}

		/// <summary>
		/// _extras only appears in caption text; _benchmark is a target value; _benchmarkLine
		/// decides whether the benchmark gets its own line or is only named in the caption.
		/// </summary>
		private int _extras = 0;
		private float _benchmark = 0.0f;
		private bool _benchmarkLine = false;

		public GraphPainter( int extras, float benchmark, bool benchmarkLine )
		{
			_extras = extras;
			_benchmark = benchmark;
			_benchmarkLine = benchmarkLine;
		}

		public void DrawGraph( Graphics g, Rectangle rect, float[] values )
		{
			// Starting at 0 means all-negative data gives max 0, which the six-argument overload
			// later raises to 1.
			float max = 0;

			// Get the max, and use it
			for ( int i = 0; values != null && i < values.Length; i++ )
				if ( values[i] > max )
					max = values[i];

			DrawGraph( g, rect, values, max );
		}

		public void DrawGraph( Graphics g, Rectangle rect, float[] values, float max )
		{
			DrawGraph( g, rect, values, max, null );
		}

		public void DrawGraph( Graphics g, Rectangle rect, float[] values, float max, Font captionFont )
		{
			DrawGraph( g, rect, values, max, 0.0f, captionFont );
		}

		public void DrawGraph( Graphics g, Rectangle rect, float[] values, float max, float line, Font captionFont )
		{
			// Catch a null
			if ( values == null )
			{
				// With no values, only the baseline is drawn.
				g.DrawLine( SystemPens.ControlDarkDark, rect.Left, rect.Bottom, rect.Right, rect.Bottom );
				return;
			}

			int lines = values.Length;

			// Keeps the benchmark line inside the rectangle: max 8 with benchmark 10 becomes 11.
			if ( _benchmarkLine && max < _benchmark )
				max = _benchmark + 1;

			// Guards the division below; a zero or negative max becomes 1.
			if ( max <= 0 )
				max = 1;

			// Pixels per unit: a height of 100 and max 20 give 5.
			float step = rect.Height / max;

			// Leaves a 2-pixel margin on each side; a width of 104 with 10 values gives 10-pixel
			// bars.
			float width = ( float )( rect.Width - 4 ) / ( float )( lines );

			float yBase = rect.Bottom;
			// highest tracks the smallest y, the top of the tallest positive bar, but only when a
			// caption font is given.
			float highest = yBase;
			float highestLine = 0.0f;

			float x = rect.Left + 2;
			float y = 0;

			g.DrawLine( SystemPens.ControlDarkDark, rect.Left, yBase, rect.Right, yBase );

			for ( int i = 0; i < lines; i++ )
			{
				// Screen y grows downward, so value 4 with step 5 and yBase 100 gives y 80.
				y = yBase + ( float )( step * -values[i] );

				if ( y < highest && captionFont != null )
				{
					highest = y;
					highestLine = values[i];
				}

				if ( y > yBase )
				{
					// A negative bar runs from the baseline down to y, shifted one pixel so it
					// does not cover the baseline.
					Rectangle r = Rectangle.FromLTRB( ( int )x, ( int )yBase, ( int )( x + width ), ( int )y );
					r.Offset( 0, 1 );
					// The 3D border only fits bars wider than 2 pixels; Inflate then shrinks the
					// fill to sit inside it.
					if ( width > 2 )
					{
						ControlPaint.DrawBorder3D( g, r, Border3DStyle.RaisedInner, Border3DSide.All );
						r.Inflate( -1, -1 );
					}
					g.FillRectangle( Brushes.DarkOrange, r );
				}
				else if ( y < yBase )
				{
					// A value of exactly 0 meets neither branch, so no bar is drawn for it.
					Rectangle r = Rectangle.FromLTRB( ( int )x, ( int )y, ( int )( x + width ), ( int )yBase );
					if ( width > 2 )
					{
						ControlPaint.DrawBorder3D( g, r, Border3DStyle.RaisedInner, Border3DSide.All );
						r.Inflate( -1, -1 );
					}
					g.FillRectangle( Brushes.Teal, r );
				}
				x += width;
			}

			if ( highest < yBase && captionFont != null )
			{
				// Draw the maximum line
				if ( line > 0 )
				{
					// A positive line argument replaces the peak: the line and the caption move to
					// that value.
					highest = yBase + ( float )( step * -line );
					highestLine = line;
				}
				
				// Truncates to a whole pixel, then moves up one so the line sits just above the
				// bar top.
				highest = ( int )highest;
				highest --;

				if ( _benchmark != 0 )
				{
					// line is reused as peak minus benchmark: green when the peak meets the
					// benchmark, orange when it falls short.
					line = highestLine - _benchmark;

					if ( line >= 0 )
						g.DrawLine( Pens.Green, rect.Left, highest, rect.Right, highest );
					else
						g.DrawLine( Pens.DarkOrange, rect.Left, highest, rect.Right, highest );
				}
				else
					g.DrawLine( Pens.DarkOrange, rect.Left, highest, rect.Right, highest );

				// Only the bare number is measured, not the extras or bench suffix.
				SizeF size = g.MeasureString( highestLine.ToString(), captionFont );

				StringFormat formatLeft = new StringFormat();
				string s = highestLine.ToString();
				if ( _extras > 0 ) s = s + " + " + _extras + " ext.";
				if ( _benchmark > 0 && !_benchmarkLine ) s = s + ", Bench " + _benchmark;

				// If the text fits between the line and the rectangle top, it sits above the line,
				// bottom-aligned at highest+2; otherwise it hangs below, starting at highest-2.
				if ( size.Height < ( highest - rect.Top + 4 ) )
				{
					formatLeft.LineAlignment = StringAlignment.Far;
					g.DrawString( s, captionFont, SystemBrushes.ControlText, rect.Left, highest + 2, formatLeft );
				}
				else
					g.DrawString( s, captionFont, SystemBrushes.ControlText, rect.Left, highest - 2 );

			}
			else if ( captionFont != null && _extras > 0 )
			{
				StringFormat formatLeft = new StringFormat();
				formatLeft.LineAlignment = StringAlignment.Far;
				// With no positive bar, highest still equals yBase, so this text sits on the
				// baseline.
				g.DrawString( _extras + " ext. " + ( ( _benchmark > 0 && !_benchmarkLine ) ? ", Bench " + _benchmark : "" ),  captionFont, SystemBrushes.ControlText, rect.Left, highest, formatLeft );
			}
			else if ( captionFont != null && _benchmark > 0 && !_benchmarkLine )
			{
				StringFormat formatLeft = new StringFormat();
				formatLeft.LineAlignment = StringAlignment.Far;
				g.DrawString( "Bench " + _benchmark,  captionFont, SystemBrushes.ControlText, rect.Left, highest, formatLeft );
			}

			// Draw the bench mark line
			if ( _benchmark > 0 && _benchmarkLine )
			{
				// Same mapping as the bars, then truncated and moved up one pixel like the peak
				// line.
				float benchMark = yBase + ( float )( step * -( _benchmark ) );

				benchMark = ( int )benchMark;
				benchMark--;

				// highestLine stays 0 without a caption font or a positive bar, so in that case
				// any positive benchmark is drawn red.
				if ( _benchmark != highestLine )
				{
					if ( _benchmark > highestLine )
						g.DrawLine( Pens.Red, rect.Left, benchMark, rect.Right, benchMark );
					else
						g.DrawLine( SystemPens.ControlDark, rect.Left, benchMark, rect.Right, benchMark );
				}

				// The label is right-aligned at the rectangle's right edge and shown only when the
				// benchmark is at or above the peak.
				if ( _benchmark >= highestLine && captionFont != null )
				{
					StringFormat formatLeft = new StringFormat();
					formatLeft.Alignment = StringAlignment.Far;
					SizeF size = g.MeasureString( _benchmark.ToString(), captionFont );
					string s = _benchmark.ToString();

					if ( size.Height < ( benchMark - rect.Top + 4 ) )
					{
						formatLeft.LineAlignment = StringAlignment.Far;
						g.DrawString( s, captionFont, SystemBrushes.ControlText, rect.Right, benchMark + 2, formatLeft );
					}
					else
						g.DrawString( s, captionFont, SystemBrushes.ControlText, rect.Right, benchMark - 2, formatLeft );
				}
			}
		}
	}
}
