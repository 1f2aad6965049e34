/*
 * Paints a calendar cell split by ViewManager into status, value and timeline areas, with the
 * layout chosen by which statuses the cell has. With a secondary status it shows that status, the
 * value and an optional timeline strip. With only a primary status it shows the status as text in
 * a value box, with any timeline above the strip. With neither, only a timeline that has items is
 * painted; otherwise the cell is filled dark grey. Where status text is painted, that rectangle is
 * stored on the timeline for hit testing.
 */
using System;
using v4HelperControls;
using System.Drawing;
using System.Windows.Forms;

namespace RotaControls
{
	public class ComplexCellPainter2 : ICellPainter 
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

		public ComplexCellPainter2( Font font, Font captionFont, Boolean drawNulls, bool timeLine, bool status, bool captions, Color dividingLineColor, int startHour, int endHour)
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
			ViewManager vm = new ViewManager(1, bounds);
			// The secondary status selects the three-area layout; in that branch the primary
			// Status only tints the timeline or fills an empty one.
			Status status = cell.SecondaryStatus;

			if(status != null)
			{
				// Draw the back colour...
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

				// now paint the status space...
				Rectangle r = vm.GetStatusBounds();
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

				// Now paint any value...
				Rectangle valuer = vm.GetValueBounds();
				ControlPaint.DrawBorder3D(g, valuer, Border3DStyle.SunkenOuter, Border3DSide.All);
				valuer.Inflate(-1, -1);

				// BoldValue selects _font; otherwise the caption font is used.
				if(cell.BoldValue)
				{
					new ValueCellPainter(_font, _drawNulls, SystemColors.ControlText, _dividingColor).PaintCell(g, valuer, cell);
				}
				else
				{
					new ValueCellPainter(_captionFont, _drawNulls, SystemColors.ControlText, _dividingColor).PaintCell(g, valuer, cell);
				}

				// last, but not least, show the timeline...
				if(_showTimeLine)
				{
					// Returns before the divider line is drawn when the cell has no timeline.
					if(cell.TimeLine == null)return; // nothing to paint.

					Rectangle tlbounds = vm.GetTimeLineBounds();
					g.DrawLine(new Pen(_dividingColor), tlbounds.Left, tlbounds.Top, tlbounds.Right, tlbounds.Top);

					if(cell.TimeLine.Count > 0)
					{
						// Items are tinted with the primary status's background colour when there
						// is one.
						if(cell.Status == null)
						{
							new TimeLinePainter(new DateTime(1,1,1,_startHour,0,0), new DateTime(1,1,1,_endHour,59,0), (_endHour - _startHour + 1)*15).PaintSimpleTimeLine(g, tlbounds, cell.TimeLine, cell.ColumnObject.AllowEditing, true);
						}
						else
						{
							new TimeLinePainter(new DateTime(1,1,1,_startHour,0,0), new DateTime(1,1,1,_endHour,59,0), (_endHour - _startHour + 1)*15, cell.Status.BGColor).PaintSimpleTimeLine(g, tlbounds, cell.TimeLine,cell.ColumnObject.AllowEditing, true);
						}
					}
					else
					{
						if(cell.Status != null)
						{
							// Shrinks the area and moves it down by 1 so the status sits below the
							// divider line drawn above.
							tlbounds.Height -= 1;
							tlbounds.Offset(0,1);

							if(cell.TimeLine != null)
							{
								cell.TimeLine.ScreenPosition = tlbounds;
							}

							if(cell.ColumnObject.AllowEditing)
							{
								new StatusPainterSimple(cell.Status).PaintStatus(g, tlbounds);
							}
							else
							{
								new StatusPainterSimple(cell.Status).DisabledPaintStatus(g, tlbounds);
							}
							
						}
					}
				}
			}
			else
			{
				if(cell.Status != null)
				{
					// Draw the back colour...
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

					// Now paint any value...
					Rectangle valuer = new Rectangle(bounds.Left, bounds.Top,bounds.Width, bounds.Height);
					valuer.Inflate(-2, -1);

					if(cell.TimeLine != null)
					{
						// paint the timeline first...
						Rectangle tlbounds = vm.GetTimeLineBounds();
						if(cell.TimeLine.Count > 0)
						{
							g.DrawLine(new Pen(_dividingColor), tlbounds.Left, tlbounds.Top, tlbounds.Right, tlbounds.Top);
							new TimeLinePainter(new DateTime(1,1,1,_startHour,0,0), new DateTime(1,1,1,_endHour,59,0), (_endHour - _startHour + 1)*15, cell.Status.BGColor).PaintSimpleTimeLine(g, tlbounds, cell.TimeLine, cell.ColumnObject.AllowEditing, true);
							valuer.Height = valuer.Height - tlbounds.Height;
						}
					}

					ControlPaint.DrawBorder3D(g, valuer, Border3DStyle.SunkenOuter, Border3DSide.All);
					valuer.Inflate(-1, -1);

					if(cell.TimeLine != null)
					{
						// Here the status text area becomes the timeline's hit-test rectangle, not
						// the strip itself.
						cell.TimeLine.ScreenPosition = valuer;
					}

					if(cell.ColumnObject.AllowEditing)
					{
						new StatusPainterText(cell.Status, _font, true).PaintStatus(g, valuer);
					}
					else
					{
						new StatusPainterText(cell.Status, _font, true).DisabledPaintStatus(g, valuer);
					}

				}
				else
				{
					if(cell.TimeLine != null)
					{
						// Without any status, only a timeline with items is painted, and the
						// method returns so the dark grey fill below is skipped.
						if(cell.TimeLine.Count > 0)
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

							// paint the timeline first...
							Rectangle tlbounds = vm.GetTimeLineBounds();
							if(cell.TimeLine.Count > 0)
							{
								g.DrawLine(new Pen(_dividingColor), tlbounds.Left, tlbounds.Top, tlbounds.Right, tlbounds.Top);
								new TimeLinePainter(new DateTime(1,1,1,_startHour,0,0), new DateTime(1,1,1,_endHour,59,0), (_endHour - _startHour + 1)*15).PaintSimpleTimeLine(g, tlbounds, cell.TimeLine, cell.ColumnObject.AllowEditing, true);
							}

							return;
						}
					}

					// nothing to paint. Dark grey
					g.FillRectangle(SystemBrushes.ControlDark, bounds);
				}
			}
		}
	}
}
