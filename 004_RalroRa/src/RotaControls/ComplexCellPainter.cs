/*
 * Paints one calendar cell in up to three panes chosen by the constructor flags: a status box on
 * the left, a caption beside it and a timeline strip. Margins, status height and caption start are
 * worked out first, then the background is filled and each pane draws in turn. The caption start
 * moves right past the status box. The status pane is only painted when the timeline is hidden,
 * because status stays null otherwise.
 */
using System;
using v4HelperControls;
using System.Drawing;
using System.Windows.Forms;

namespace RotaControls
{
	public class ComplexCellPainter : ICellPainter 
	{
		private Font _font;
		private Font _captionFont;
		private Boolean _drawNulls;
		private Color _dividingColor;
		private Boolean _showTimeLine ;
		private Boolean _showStatus;
		private Boolean _showCaptions;
		private int _startHour;
		private int _endHour;

		public ComplexCellPainter( Font font, Font captionFont, Boolean drawNulls, bool timeLine, bool status, bool captions, Color dividingLineColor, int startHour, int endHour)
		{
			_font = font;
			_captionFont = captionFont;
			_drawNulls = drawNulls;
			_dividingColor = dividingLineColor ;
			_showTimeLine = timeLine;
			_showStatus = status;
			_showCaptions = captions;
			_startHour = startHour;
			_endHour = endHour;
		}

		public void PaintCell(Graphics g, Rectangle bounds, CalendarValue cell)
		{
			int statusHeight = bounds.Height/2;
			int margin = 2;
			// The status box is 19 wide when the cell is wider than 23; a cell 20 wide gives 16.
			int statusWidth = bounds.Width > (19 + (margin * 2)) ? 19 : bounds.Width - (margin * 2);
			int leftCaptionX = bounds.Left + margin;

			// adjust some vars if we are only painting one of each...
			if(!_showTimeLine)
			{
				margin = 1;
				statusHeight = bounds.Height - (margin * 2);
			}

			if(!_showStatus)
			{
				statusHeight = bounds.Height;
				margin = 0;
			}

			// The background is skipped for a null cell when nulls are not drawn, or when all
			// three panes are off.
			if(!(!_drawNulls && cell.IsNull || (!_showStatus && !_showCaptions && !_showTimeLine)))
			{
				if(cell.BGColor2 != Color.Empty)
				{
					using(SolidBrush b = new SolidBrush(cell.BGColor2)) 
					{
						g.FillRectangle(b, bounds);
					}
				}
				else
				{
					g.FillRectangle(SystemBrushes.Control, bounds);
				}
			}

			// Paint the first pane...
			Status status = null;
			if(!_showTimeLine)
			{
				status = cell.Status;
			}

			if(_showStatus && status != null && (_drawNulls || !cell.IsNull))
			{
				Rectangle r = new Rectangle(bounds.Left + margin, bounds.Top + margin, statusWidth, statusHeight);
				ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter, Border3DSide.All);
				r.Inflate(-1, -1);

				if(cell.ColumnObject.AllowEditing)
				{
					new StatusPainterManager().GetStatusPainter(status, _font).PaintStatus(g, r);	
				}
				else
				{
					new StatusPainterManager().GetStatusPainter(status, _font).DisabledPaintStatus(g, r);	
				}

				// Moves the caption start past the status box and its margins on both sides.
				leftCaptionX += r.Width + (margin*2);
			}

			// paint any captions...
			if(_showCaptions && cell.Caption != null && cell.Caption != string.Empty)
			{
				RectangleF r = new RectangleF(leftCaptionX, bounds.Top + margin, bounds.Right - margin - leftCaptionX, statusHeight);

				if(cell.BGColor2 != Color.Empty)
				{
					// The text colour follows the background's brightness so the caption stays
					// readable.
					g.DrawString(cell.Caption,_captionFont, new SolidBrush(ColourCombo.GetForeColor(cell.BGColor2)), r);
				}
				else
				{
					g.DrawString(cell.Caption,_captionFont, new SolidBrush(_dividingColor), r);
				}
			}

			// now we can paint the timeline...
			if(_showTimeLine)
			{
				if(cell.TimeLine == null && cell.Status == null)return; // nothing to paint.

				Rectangle r;
				// With a status and a caption, the timeline takes the bottom statusHeight band;
				// otherwise it spans the whole cell. Either way it is inset 2 by 1, and by 1 more
				// inside the border.
				if(_showStatus && cell.Caption != null && cell.Caption != string.Empty)
				{
					r = new Rectangle(bounds.Left, bounds.Bottom - statusHeight, bounds.Width, statusHeight);
					r.Inflate(-2, -1);
					ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter, Border3DSide.All);
					r.Inflate(-1, -1);
				}
				else
				{
					r = bounds;
					r.Inflate(-2, -1);
					ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter, Border3DSide.All);
					r.Inflate(-1, -1);
				}

				if(cell.HasTimeLine)
				{
					if(cell.Status == null)
					{
						// The painter covers startHour:00 to endHour:59, and the third argument is
						// 15 per hour, so hours 8 to 17 give 150.
						new TimeLinePainter(new DateTime(1,1,1,_startHour,0,0), new DateTime(1,1,1,_endHour,59,0), (_endHour - _startHour + 1)*15).PaintTimeLine(g, r, cell.TimeLine, false, cell.ColumnObject.AllowEditing);
					}
					else
					{
						new TimeLinePainter(new DateTime(1,1,1,_startHour,0,0), new DateTime(1,1,1,_endHour,59,0), (_endHour - _startHour + 1)*15, cell.Status.BGColor).PaintTimeLine(g, r, cell.TimeLine,false, cell.ColumnObject.AllowEditing);
					}
				}
				else
				{
					if(cell.Status != null)
					{
						if(cell.TimeLine != null)
						{
							// Records where the status text sits so CTimeLine.HitTest can match
							// clicks on it.
							cell.TimeLine.ScreenPosition = r;
						}

						if(cell.ColumnObject.AllowEditing)
						{
							new StatusPainterText(cell.Status, _font, true).PaintStatus(g, r);
						}
						else
						{
							new StatusPainterText(cell.Status, _font, true).DisabledPaintStatus(g, r);
						}
						
					}
				}
			}
		}
	}
}
