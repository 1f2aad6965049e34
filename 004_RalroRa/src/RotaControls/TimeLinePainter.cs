/*
 * Paints a timeline of TimeItem blocks across a fixed window between a start and an end time into
 * a rectangle, scaling minutes to pixels horizontally. The constructor fixes the window and grid
 * spacing, and every paint call maps each item's start and end offsets into x positions inside the
 * given bounds. PaintTimeLine draws a filled background, vertical grid lines, 3D-bordered item
 * blocks with overflow markers and captions, and can record screen rectangles on the timeline and
 * its items. PaintSimpleTimeLine draws a flat band with plain item fills and clears those screen
 * rectangles instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RotaControls
{
	public class TimeLinePainter
	{
		DateTime _startPoint;
		DateTime _endPoint;
		/// <summary>
		/// Whole minutes between the window's start and end, truncated from the span; both paint
		/// methods divide the bounds width by it to get the horizontal scale.
		/// </summary>
		int _totalMinutes;
		/// <summary>
		/// Grid spacing in minutes, used only when an hour of the window is 5 pixels wide or less.
		/// </summary>
		int _intervals;
		Color _backColor = Color.White;
		Color _disabledBackColor = SystemColors.Control;
        Color _foreColor = SystemColors.ControlDarkDark;
		Font _captionFont = null;

		public TimeLinePainter(DateTime StartPoint, DateTime EndPoint, 
			int Intervals)
		{
			_startPoint = StartPoint;
			_endPoint =EndPoint;
			_intervals = Intervals;
			// If EndPoint is before StartPoint this is negative, which makes the scale negative so
			// both paint methods stop right after drawing the background.
			_totalMinutes = (int)EndPoint.Subtract(StartPoint).TotalMinutes;
		}

		public TimeLinePainter(DateTime StartPoint, DateTime EndPoint, 
			int Intervals, Color backColor)
		{
			_startPoint = StartPoint;
			_endPoint =EndPoint;
			_intervals = Intervals;
			_totalMinutes = (int)EndPoint.Subtract(StartPoint).TotalMinutes;
			_backColor = backColor;
			// The disabled background is the same colour at alpha 160, so it is partly
			// see-through.
			_disabledBackColor = Color.FromArgb(160, backColor);
		}

		public void PaintTimeLine(Graphics g, Rectangle bounds, CTimeLine timeline)
		{
			PaintTimeLine(g, bounds, timeline, false, true, true);
		}

		public void PaintTimeLine(Graphics g, Rectangle bounds, 
			CTimeLine timeline, bool showCaption)
		{
			PaintTimeLine(g, bounds, timeline, showCaption, true, true);
		}

		public void PaintTimeLine(Graphics g, Rectangle bounds,
			CTimeLine timeline, bool showCaption, bool enabled)
		{
			PaintTimeLine(g, bounds, timeline, showCaption, enabled, true);
		}
			
		/// <summary>
		/// PaintTimeLine steps: fill the background, optionally store bounds on the timeline, draw
		/// grid lines, then for each visible item draw a bumped border, a fill, an overflow or
		/// foreign-line arrow and a caption, and optionally store its rectangle for later hit
		/// tests.
		/// </summary>
		public void PaintTimeLine(Graphics g, Rectangle bounds, 
			CTimeLine timeline, bool showCaption, bool enabled, bool UpdateScreenPos)
		{
			//total pixels per minute
			float PixelsPerMinute = (float)bounds.Width / (float)_totalMinutes;

			int itemPaddingTopBottom = bounds.Height/8;

			//pixels per hour
			int minutesPerPixel = (int)(PixelsPerMinute * 60);

			int gridIntervalMinutes = _intervals;

			if(minutesPerPixel > 17)
				gridIntervalMinutes = 60;
			else if(minutesPerPixel > 9)
				gridIntervalMinutes = 120;
			else if(minutesPerPixel > 5)
				gridIntervalMinutes = 180;

			//draw the bounds
			if(enabled)
			{
				g.FillRectangle(new SolidBrush(_backColor), bounds);
			}
			else
			{
				g.FillRectangle(new SolidBrush(_disabledBackColor), bounds);
			}
			// This runs before the zero-scale check, so the timeline's position is recorded even
			// when no items can be placed.
			if(UpdateScreenPos)
			{
				//update the screenPos
				timeline.ScreenPosition = bounds;
			}

			//if no pixels available, then return
			if(PixelsPerMinute <= 0)
				return;

			//draw the grid
			if(gridIntervalMinutes > 0)
			{
				// Lines start one interval in and stop before the window's end, so neither edge of
				// the bounds gets a grid line; each sits one pixel left of its exact position.
				for(int i = gridIntervalMinutes; i < _totalMinutes; i += gridIntervalMinutes)
				{
                    g.DrawLine(new Pen(_foreColor, 1),
                        i * PixelsPerMinute + bounds.Left - 1, bounds.Top, 
						i * PixelsPerMinute + bounds.Left - 1, bounds.Bottom);
				}
			}

			//enumerate through items
			foreach(TimeItem item in timeline)
			{
				// Items that lie wholly outside the window are skipped; an item that just touches
				// a window edge is still drawn.
				if(!item.IsValid)
					continue;
				if(_endPoint < item.Start)	
					continue;
				if(_startPoint > item.End)
					continue;

				TimeSpan start = item.Start.Subtract(_startPoint);
				TimeSpan end = item.End.Subtract(_startPoint);

				//start X
				int startX = (int)(bounds.Left + 
					(start.TotalMinutes * PixelsPerMinute));
				int startY = bounds.Top + itemPaddingTopBottom;

				//end X
				int endX = (int)(bounds.Left +
					(end.TotalMinutes * PixelsPerMinute));
				// When the bounds are under 8 pixels high the padding is zero, so the block runs
				// one pixel past the bottom edge.
				int endY = itemPaddingTopBottom <= 0 
					? bounds.Bottom + 1
					: bounds.Bottom - itemPaddingTopBottom;
				//create the rect
				Rectangle itemRect = Rectangle.FromLTRB(startX, startY, endX, endY);

				//check if its within bounds
				if(itemRect.Left < bounds.Left)
				{
					// Cuts off the part left of the bounds and shifts right by the same amount,
					// keeping the right edge; e.g. left 10, item left -20: width drops by 30 and
					// the left moves to 10.
					itemRect.Width -= bounds.Left - itemRect.Left;
					itemRect.Offset(bounds.Left - itemRect.Left, 0);
				}
				if(itemRect.Right > bounds.Right)
					itemRect.Width = bounds.Right - itemRect.Left;

				//draw the rect
				ControlPaint.DrawBorder3D(g, itemRect, Border3DStyle.Bump, 
					Border3DSide.All);
				//inflate by -1,-1
				itemRect.Inflate(-1,-1);
				// Blocks on a disabled timeline or locked items get the item colour at alpha 120.
				if(enabled && !item.Locked)
					g.FillRectangle(new SolidBrush(item.Color), itemRect);
				else
					g.FillRectangle(new SolidBrush(Color.FromArgb(120, item.Color)), itemRect);


				//overflow
				if(item.Overflows)
				{
					//draw arrows on sides?
					if(itemRect.Width >= 4 && itemRect.Height > 5)
					{
                        // A right-pointing triangle 3 pixels deep at the right edge marks an item
                        // that overflows; narrower or shorter blocks get a one-pixel stub line
                        // instead.
                        Point[] pts = new Point[3];
                        pts[0] = new Point(itemRect.Right - 1, itemRect.Top + itemRect.Height / 2 - 1);
                        pts[1] = new Point(pts[0].X - 3, pts[0].Y + 3);
                        pts[2] = new Point(pts[0].X - 3, pts[0].Y - 3);
                        g.FillPolygon(new SolidBrush(this._foreColor), pts);
					}
					else
					{
                        g.DrawLine(new Pen(this._foreColor), new Point(itemRect.Right, itemRect.Top + itemRect.Height / 2),
                            new Point(itemRect.Right - 1, itemRect.Top + itemRect.Height / 2));
					}
				}
				else if(item.RealTimeLineID != timeline.ID)
				{
					//draw arrows on sides?
					if(itemRect.Width >= 4 && itemRect.Height > 5)
					{
                        // A left-pointing triangle at the left edge marks an item whose
                        // RealTimeLineID differs from this timeline's ID, with the same stub
                        // fallback for small blocks.
                        Point[] pts = new Point[3];
                        pts[0] = new Point(itemRect.Left + 1, itemRect.Top + itemRect.Height / 2 - 1);
                        pts[1] = new Point(pts[0].X + 3, pts[0].Y - 3);
                        pts[2] = new Point(pts[0].X + 3, pts[0].Y + 3);
                        g.FillPolygon(new SolidBrush(this._foreColor), pts);
					}
					else
					{
                        g.DrawLine(new Pen(this._foreColor), new Point(itemRect.Left, itemRect.Top + itemRect.Height / 2),
                            new Point(itemRect.Left + 1, itemRect.Top + itemRect.Height / 2));
					}

				}

                // A caption takes priority over a role caption; the font is created and disposed
                // for each item, so _captionFont never holds a font between calls.
                if (item.Caption != string.Empty && item.Caption != null && showCaption == true)
				{
                    _captionFont = new Font("Arial", 8);

                    SizeF size = g.MeasureString(item.Caption, _captionFont);
                    //these are *fast* checks to see if the caption will fit
                    if (size.Height < itemRect.Height && size.Width < itemRect.Width)
                    {
                        // The caption fits, so it is drawn in a rectangle of its measured size
                        // centred inside the block.
                        float height = size.Height;
                        float top = itemRect.Top + (float)itemRect.Height / 2 - size.Height / 2;
                        float width = size.Width;
                        float left = itemRect.Left + (float)itemRect.Width / 2 - size.Width / 2;
                        RectangleF rect = new RectangleF(left, top, width, height);
                        g.DrawString(item.Caption, _captionFont,
                            new SolidBrush(this._foreColor), rect);
                    }
                    else
                    {
                        // Too big to fit, so the text is drawn into the block's own rectangle and
                        // clipped by it.
                        RectangleF rect = new RectangleF(itemRect.Left, itemRect.Top, itemRect.Width, itemRect.Height);
                        g.DrawString(item.Caption, _captionFont
                            , new SolidBrush(this._foreColor), rect);
                    }

                    _captionFont.Dispose();
                    _captionFont = null;

                }
                else if (item.RoleCaption != null)
                {
                    // Role captions are drawn only in blocks at least 6 high and over 10 wide,
                    // centred and trimmed by character, in a colour that ColourCombo.GetForeColor
                    // picks from the item colour.
                    if (itemRect.Height >= 6 && itemRect.Width > 10)
                    {
                        _captionFont = new Font("Arial", 6, FontStyle.Bold);
                        StringFormat f = new StringFormat();
                        f.LineAlignment = StringAlignment.Center;
                        f.Alignment = StringAlignment.Center;
                        f.Trimming = StringTrimming.Character;
                        RectangleF rect = new RectangleF(itemRect.Left, itemRect.Top, itemRect.Width, itemRect.Height);
                        g.DrawString(item.RoleCaption, _captionFont
                            , new SolidBrush(v4HelperControls.ColourCombo.GetForeColor(item.Color)), rect, f);
                        _captionFont.Dispose();
                        _captionFont = null;
                    }
                }

				// The block was shrunk by one pixel for the fill, so it is grown back first and
				// the stored rectangle includes the 3D border.
				if(UpdateScreenPos)
				{
					//update the screenPosition
					itemRect.Inflate(1,1);
					item.ScreenPosition = itemRect;
				}
			}
		}

        /// <summary>
        /// Uses the padded band layout, not the whole rectangle.
        /// </summary>
        public void PaintSimpleTimeLine(Graphics g,  Rectangle bounds, CTimeLine timeline, bool enabled)
        {
            PaintSimpleTimeLine(g, bounds, timeline, enabled, false);
        }

        /// <summary>
        /// Here item rectangles are built with width from the item's duration, and screen positions
        /// are cleared rather than stored, so items drawn this way are not placed for hit tests.
        /// </summary>
        public void PaintSimpleTimeLine(Graphics g, Rectangle bounds, CTimeLine timeline, bool enabled, bool UseWholeRect)
        {
            //total pixels per minute
            float PixelsPerMinute = (float)bounds.Width / (float)_totalMinutes;

            int itemPaddingTopBottom = bounds.Height / 4;
            // Padding is a quarter of the height, at least 1; e.g. height 3 gives 0, raised to 1.
            if (itemPaddingTopBottom == 0)
                itemPaddingTopBottom = 1;

            if (UseWholeRect)
                itemPaddingTopBottom = 1;

            //draw the bounds
            if (enabled)
            {
                g.FillRectangle(SystemBrushes.Control, Rectangle.FromLTRB(bounds.Left
                    , bounds.Top + itemPaddingTopBottom, bounds.Right, bounds.Bottom - itemPaddingTopBottom));
            }
            else
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(150, SystemColors.Control)), Rectangle.FromLTRB(bounds.Left
                    , bounds.Top + itemPaddingTopBottom, bounds.Right, bounds.Bottom - itemPaddingTopBottom));
            }

            // Only the padded layout gets dark lines along the top and bottom of the band.
            if (UseWholeRect == false)
            {
                g.DrawLine(new Pen(_foreColor), bounds.Left, bounds.Top + itemPaddingTopBottom, bounds.Right, bounds.Top + itemPaddingTopBottom);
                g.DrawLine(new Pen(_foreColor), bounds.Left, bounds.Bottom - itemPaddingTopBottom, bounds.Right, bounds.Bottom - itemPaddingTopBottom);
            }

            //update the screenPos
            timeline.ScreenPosition = Rectangle.Empty;

            //if no pixels available, then return
            if (PixelsPerMinute <= 0)
                return;

            //enumerate through items
            foreach (TimeItem item in timeline)
            {
                if (!item.IsValid)
                    continue;
                if (_endPoint < item.Start) continue;
                if (_startPoint > item.End)
                    continue;

                TimeSpan start = item.Start.Subtract(_startPoint);
                // Unlike PaintTimeLine, end here is the item's duration, used directly as the
                // block width.
                TimeSpan end = item.End.Subtract(item.Start);

                //start X
                RectangleF itemArea;
                if (UseWholeRect == false)
                {
                    // Padded layout: the block starts at the band's top line and is the bounds
                    // height less one padding tall.
                    itemArea = new RectangleF((float)start.TotalMinutes * PixelsPerMinute + bounds.Left
                        , itemPaddingTopBottom + bounds.Top, (float)end.TotalMinutes * PixelsPerMinute, (float)bounds.Height - itemPaddingTopBottom);
                }
                else
                {
                    // Whole-rect layout, where padding is 1: the block starts two pixels below the
                    // top and is 3 pixels tall.
                    itemArea = new RectangleF((float)start.TotalMinutes * PixelsPerMinute + bounds.Left
                        , itemPaddingTopBottom + bounds.Top + 1, (float)end.TotalMinutes * PixelsPerMinute, (float)itemPaddingTopBottom * 2.0f + 1);
                }

                // Only the right edge is clipped to the bounds.
                if (itemArea.Right > bounds.Right)
                {
                    itemArea.Width = bounds.Right - itemArea.Left;
                }

                if (enabled && !item.Locked)
                    g.FillRectangle(new SolidBrush(item.Color), itemArea);
                else
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, item.Color)), itemArea);

                // Clearing each item's screen position drops any rectangle stored by an earlier
                // PaintTimeLine call.
                item.ScreenPosition = Rectangle.Empty;
            }
        }
	}
}
