using System;
using System.Drawing;

namespace RotaControls  
{	
	/// <summary>Simple/convenient implementation of ICellPainter</summary>
	public class SimpleCellPainter : ICellPainter
	{
		private	Font	_font;			
		private bool	_drawNulls;		// indicates whether to draw dividing lines to highlight cells that have no data (i.e. IsNull = true) 
		private Color	_dividingColor;
		private int		_startHour;		// start hour of time line
		private int		_endHour;		// end hour of time line
		private int		_view = 0;		// indicate which cell status to use

		public SimpleCellPainter(Font font, bool drawNulls, Color dividingLineColor, int startHour, int endHour)
		{
			_font = font;
			_drawNulls = drawNulls;
			_dividingColor = dividingLineColor;
			_startHour = startHour;
			_endHour = endHour;
		}

		public SimpleCellPainter(Font font, bool drawNulls, Color dividingLineColor, int startHour, int endHour, int view)
		{
			_font = font;
			_drawNulls = drawNulls;
			_dividingColor = dividingLineColor;
			_startHour = startHour;
			_endHour = endHour;
			_view = view;
		}
						
		/// <summary>Paint cell</summary>
		public void PaintCell(Graphics g, Rectangle bounds, CalendarValue cell) 
		{	
			// The caller's clip is saved here and restored at the end, so drawing stays inside
			// this cell and the caller's clip is left as it was.
			Region oldClip = g.Clip;
			g.Clip = new Region(bounds);

			// Null cells are hatched only when _drawNulls is set. Otherwise they are left
			// unpainted.
			if(cell.IsNull && _drawNulls)
			{ 
				// draw diagonal lines if nothing to paint
				g.FillRectangle(new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, _dividingColor, cell.BGColor), bounds);
			}
			else if(!cell.IsNull) 
			{
				Status status;

				// A view of 0 paints the primary status. Any other value paints SecondaryStatus,
				// and then no time bar is drawn.
				if(_view == 0)
					status = cell.Status;
				else
					status = cell.SecondaryStatus;
			
				if(status != null)
				{
					if(!cell.ColumnObject.AllowEditing)
						(new StatusPainterManager()).GetStatusPainter(status, _font).DisabledPaintStatus(g, bounds);
					else
                        (new StatusPainterManager()).GetStatusPainter(status, _font).PaintStatus(g, bounds);

                    if(cell.TimeLine != null && (_view == 0) && (cell.TimeLine.Count > 0))
                        new TimeLinePainter(new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0), 0).PaintSimpleTimeLine(g, bounds, cell.TimeLine, cell.ColumnObject.AllowEditing);
				} 
				else	// status == null
				{
					// Without a status, any non-null time line is painted, even an empty one. With
					// a status, it must have at least one item.
					if((_view == 0) && (cell.TimeLine != null))
						new TimeLinePainter(new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0), 0).PaintSimpleTimeLine(g, bounds, cell.TimeLine, cell.ColumnObject.AllowEditing);
				}
			}
			
			g.Clip = oldClip;
		}
	}
}
