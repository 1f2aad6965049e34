/*
 * Paints the rows of a rota grid onto a Graphics surface and records clickable hotspot rectangles
 * while it draws. Each row gets a caption cell, then one cell per visible zoning column: a
 * fixed-height summary cell when the column is collapsed, or a full cell drawn by PaintRowColumn
 * when it is expanded. _runningHeight holds the top of the next row. It starts at minus the scroll
 * offset and only grows, so one instance serves one top-to-bottom paint pass. PaintRow recurses
 * into sub-rows up to _maxDepth, and at that depth it stacks the sub-rows inside the parent's
 * columns instead.
 */
namespace RotaControls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;

	public class RotaRowPainter
	{
		/// <summary>
		/// Y coordinate where the next row's top is drawn, in surface coordinates; rows scrolled
		/// above the view get negative values.
		/// </summary>
		float _runningHeight;
		float _outerSpacing;
		float _innerSpacing;

		float _captionWidth;
		Font _captionFont;
		Font _itemFont;
		float _itemFontHeight;
		float _captionFontHeight;

		float _columnWidth;
		float _offset;
		float _height;
		bool _showGroups;
		bool _showTimeLine;
		int _timeLineHeight;

		Color _controlBackColor;
		Color _controlForeColor;
		Color _controlCaptionBackColor;
		Color _controlCaptionForeColor;
		Color _controlDisabledForeColor;
		Color _controlDividingLineColor;
		Color _controlInactiveBackColor;
		Color _controlValueForeColor;
		Color _controlValueBackColor;
		Color _controlEditableValueBackColor;
		Color _controlClosedColor;
		Color _controlHolidayColor;

		Color _commentBackColor;
		Color _commentForeColor;

		Color _groupBackColor;
		Color _groupForeColor;
		Font _groupFont;

		int _startHour;
		int _endHour;
        int _maxDepth;

		/// <summary>
		/// Scale passed to every GraphPainter.DrawGraph call; it stays 0 unless a caller sets
		/// GraphMax.
		/// </summary>
		float _graph_max = 0;

		bool _showGraphsWithDetail;
		bool _showEmptyHints;
		bool _showNames;
		bool _showEmptyGraph;
		bool _showAllEmpties;
		bool _highlightRoles = false;

		private StringFormat _format;
		private Font _graphCaptionFont = null;

		/// <summary>
		/// Copies the layout and colour settings, derives a bold group font from the item font, and
		/// measures both font heights with g, so g must be usable during construction.
		/// </summary>
		public RotaRowPainter(
			float outerSpacing, float innerSpacing, 
			Font captionFont, Font itemFont,
			float captionWidth, float columnWidth,
			Color controlBackColor, Color controlForeColor, 
			Color controlCaptionBackColor, Color controlCaptionForeColor, 
			Color controlDisabledForeColor, Color controlDividingLineColor, Color controlInactiveBackColor,
			Color controlValueForeColor, Color controlValueBackColor, Color controlEditableValueBackColor, Color controlClosedColor, Color controlHolidayColor,
			Color commentBackColor, Color commentForeColor,
			Color groupBackColor, Color groupForeColor,
			Graphics g,
			float offset, float height,
			bool showGroups, 
			int startHour, int endHour,
            int maxDepth,
			bool ShowGraphsWithDetail,
			bool ShowEmptyHints,
			bool ShowTimeLine,
			int TimeLineHeight,
			bool ShowNames,
			bool ShowEmptyGraph,
			bool ShowAllEmpties,
			bool highlightRoles)
		{
			_outerSpacing = outerSpacing;
			_innerSpacing = innerSpacing;

			_captionWidth = captionWidth;
			_captionFont = captionFont;
			_itemFont = itemFont;
			_columnWidth = columnWidth;
			_controlBackColor = controlBackColor;
			_controlForeColor = controlForeColor;
			_controlCaptionBackColor = controlCaptionBackColor;
			_controlCaptionForeColor = controlCaptionForeColor;
			_controlDisabledForeColor = controlDisabledForeColor;
			_controlDividingLineColor = controlDividingLineColor;
			_controlInactiveBackColor = controlInactiveBackColor;
			_controlValueForeColor = controlValueForeColor;
			_controlValueBackColor = controlValueBackColor;
			_controlEditableValueBackColor = controlEditableValueBackColor;
			_controlClosedColor = controlClosedColor;
			_controlHolidayColor = controlHolidayColor;
			_commentBackColor = commentBackColor;
			_commentForeColor = commentForeColor;
			_groupBackColor = groupBackColor;
			_groupForeColor = groupForeColor;
			_groupFont = new Font(_itemFont, FontStyle.Bold);
			_offset = offset;
			_height = height;
			_showGroups = showGroups;
			// With an offset of 120, the first row's top is drawn at -120, which scrolls the first
			// 120 pixels of rows out of view.
			_runningHeight = -1.0f * _offset;

			_captionFontHeight = GetFontHeight(_captionFont, g);
			_itemFontHeight = GetFontHeight(_itemFont, g);

			_startHour = startHour;
			_endHour = endHour;
            _maxDepth = maxDepth;
			
			_showGraphsWithDetail = ShowGraphsWithDetail;
			_showEmptyHints = ShowEmptyHints;
			_showTimeLine = ShowTimeLine;
			_timeLineHeight = TimeLineHeight;
			_showNames = ShowNames;
			_showEmptyGraph = ShowEmptyGraph;
			_showAllEmpties = ShowAllEmpties;
			_format = new StringFormat();
			_format.LineAlignment = StringAlignment.Center;
			_format.Alignment = StringAlignment.Center;

			// Otherwise _graphCaptionFont stays null, and DrawGraph receives null as its caption
			// font.
			if (_showEmptyHints)
				_graphCaptionFont = _groupFont;

			_highlightRoles = highlightRoles;
		}

		public float RunningHeight
		{
			get
			{
				return _runningHeight;
			}
		}

		public float GraphMax
		{
			get
			{
				return _graph_max;
			}
			set
			{
				_graph_max = value;
			}
		}

		/// <summary>
		/// Measures a sample time string and truncates the height to whole pixels, so 13.8 becomes
		/// 13.
		/// </summary>
		private float GetFontHeight(Font f, Graphics g)
		{
			return (int)g.MeasureString("00:00", f).Height;
		}

		/// <summary>
		/// Entry point for a top-level row, painted at depth 0.
		/// </summary>
		public void PaintRow(Graphics g, RotaRow rr, HotspotCollection items, HotspotCollection captions, ZoningColumnCollection columns)
		{
			PaintRow(g, rr, items, captions, columns, 0);
		}

		public void PaintRow(Graphics g, RotaRow rr, HotspotCollection items, HotspotCollection captions, ZoningColumnCollection columns, int depth)
		{
			// A zoomed row paints its zoom target instead of itself; the target restarts at depth
			// 0 because the five-argument overload is used.
			if (rr.ZoomRow != null)
			{
				PaintRow(g, rr.ZoomRow, items, captions, columns);
				return;
			}
		
			float h;
			int maxcolheight = rr.Columns.GetMaxColumnHeight(_showGroups);
			int items_height;
			// Padding added to each item line: 2 pixels, plus the timeline strip when timelines
			// are shown.
			if (_showTimeLine) 
				items_height = 2+_timeLineHeight; 
			else 
				items_height = 2; // yuck! ... spacing, this is a pain to effect this and make sure that 
								  // the scaling still stays in line so that it appears as a nice screen
								  // capture...! :)
			float item_height = _itemFontHeight + items_height;

			// With names hidden, an item line is only padding plus an optional timeline strip,
			// with no text height.
			if (!_showNames)
				item_height = items_height;

			// Example: maxcolheight 3, item_height 15, inner spacing 2, outer spacing 3 gives h =
			// 45 + 4 + 6 + 4 = 59. An empty row returns early, with no hotspots and no height
			// advance, unless all empties are shown or a column still has items.
			if (maxcolheight<=0)
			{
				if (_showAllEmpties)
					h = _itemFontHeight*2 + _innerSpacing*2 + _outerSpacing*2 + 4;
				else
				{
					if (!rr.Columns.HasItems())
						return;
					h = _itemFontHeight*2 + _innerSpacing*2 + _outerSpacing*2 + 4;
				}
			}
			else
			{
				h = maxcolheight * item_height + _innerSpacing*2 + _outerSpacing*2 + 4;
				
				// The graph strip of two item-font heights is only added to leaf rows that do not
				// always show detail.
				if (_showGraphsWithDetail && !rr.HasSubRows && !rr.AlwaysShowDetail)
					h += _itemFontHeight*2;
			}

			
			
			// The caption hotspot covers the caption column for the row's height, inset by the
			// outer spacing and shifted 1 pixel up and left.
			rr.Hotspot = new OffsetAreaHotspot(new CaptionHotspotAction(rr));
			rr.Hotspot.Rect = new RectangleF(
				_outerSpacing-1, _runningHeight + _outerSpacing-1,
				_captionWidth - _outerSpacing*2, h - _outerSpacing*2);

			captions.Add( rr.Hotspot );
			// The 8x8 expand/collapse box is indented 8 pixels per depth level. Its hotspot is
			// added even when the box is not drawn.
			Hotspot OpenClosedBtn = new OffsetAreaHotspot(new TreeButtonHotspotAction(rr));
			OpenClosedBtn.Rect = new RectangleF(
				rr.Hotspot.Rect.Left + _innerSpacing + depth * 8,
				rr.Hotspot.Rect.Top + _innerSpacing,
				8,
				8
				);

			int index = rr.Hotspot.Hotspots.Add(OpenClosedBtn);
			
			// The box is drawn as a minus sign; a collapsed row gets the extra vertical stroke,
			// which makes a plus.
			if (!rr.AlwaysShowDetail)
			{
				g.DrawRectangle(new System.Drawing.Pen(_controlCaptionForeColor), System.Drawing.Rectangle.Truncate(OpenClosedBtn.Rect) );
				if (!rr.Expand)
					g.DrawLine(new Pen(_controlCaptionForeColor),
						OpenClosedBtn.Rect.Left+OpenClosedBtn.Rect.Width/2, OpenClosedBtn.Rect.Top+2,  
						OpenClosedBtn.Rect.Left+OpenClosedBtn.Rect.Width/2, OpenClosedBtn.Rect.Bottom-2 );

				g.DrawLine(new Pen(_controlCaptionForeColor),
					OpenClosedBtn.Rect.Left+2, OpenClosedBtn.Rect.Top+OpenClosedBtn.Rect.Height/2,  
					OpenClosedBtn.Rect.Right-2, OpenClosedBtn.Rect.Top+OpenClosedBtn.Rect.Height/2 );
			}
			string caption = rr.Caption;
			RectangleF moved = rr.Hotspot.Rect;

			StringFormat sf = new StringFormat();
			sf.Trimming = StringTrimming.EllipsisCharacter;
			// Shifts the caption past the tree box by (1+depth)*8+6 pixels, so 14 at depth 0 and
			// 22 at depth 1; the ellipsis trimming cuts text that still overflows.
			moved.Width -= (1+depth)*8+6;
			moved.Offset((1+depth)*8+6, 0);

			if (depth==0)
				g.DrawString(caption, _groupFont, new SolidBrush(_controlCaptionForeColor), moved, sf);
			else
				g.DrawString(caption, _groupFont, Brushes.MidnightBlue, moved, sf);

			// The row height starts at h and can only grow to fit the tallest expanded column.
			float yoffset = h;
			foreach (RotaRowColumn rrc in rr.Columns.Values)
			{
				try
				{
					// Columns with a non-positive ordinal or marked closed are not drawn; ordinal
					// 1 sits directly right of the caption column.
					if (columns[rrc.Key].OrdinalPos <= 0 || columns[rrc.Key].Closed)
						continue;

					if (!rrc.Expand)
					{
						rrc.Hotspot = new OffsetAreaHotspot(new GraphHotspotAction(rrc));
						// Example: caption width 100, column width 80, ordinal 3, outer spacing 3
						// puts the cell's left edge at 100 + 160 + 3 = 263.
						rrc.Hotspot.Rect = new RectangleF(
							_captionWidth + (columns[rrc.Key].OrdinalPos-1) * _columnWidth + _outerSpacing,
							_runningHeight + _outerSpacing,
							_columnWidth - _outerSpacing*2,
							_itemFontHeight*2 + _innerSpacing*2+2);
						// Nested rows are inset 4 pixels on each side so they read as children.
						if (depth > 0 )
							rrc.Hotspot.Rect = new RectangleF( rrc.Hotspot.Rect.Left + 4, rrc.Hotspot.Rect.Top, rrc.Hotspot.Rect.Width-8, rrc.Hotspot.Rect.Height );
						float y = rrc.Hotspot.Rect.Top + _innerSpacing + 1;
						float x = rrc.Hotspot.Rect.Left + _innerSpacing + 1;
						float width = rrc.Hotspot.Rect.Width - _innerSpacing*2 - 2;
						
						// With role highlighting, the row colour fills the whole cell and the
						// inner area is repainted, which leaves a frame in the row colour.
						if (rr.BackColor!=Color.Empty && _highlightRoles)
						{
							g.FillRectangle(new SolidBrush(rr.BackColor), rrc.Hotspot.Rect);
							// Sub-row cells without items use ControlDark so empty child cells
							// stand out.
							if (rrc.Items.Count > 0 || depth == 0 )
								g.FillRectangle( new SolidBrush(_controlCaptionBackColor),(int)x,(int)y,(int)width,(int)rrc.Hotspot.Rect.Height-(int)_innerSpacing*2-2);
							else
								g.FillRectangle( new SolidBrush(System.Drawing.SystemColors.ControlDark),(int)x,(int)y,(int)width,(int)rrc.Hotspot.Rect.Height-(int)_innerSpacing*2-2);
							
						
						}
						else
						{
							if (rrc.Items.Count > 0 || depth == 0)
								g.FillRectangle( new SolidBrush(_controlCaptionBackColor),rrc.Hotspot.Rect);
							else
								g.FillRectangle( new SolidBrush(SystemColors.ControlDark),rrc.Hotspot.Rect);
						}
						g.DrawRectangle( new Pen(_controlDividingLineColor, 1),rrc.Hotspot.Rect.Left,rrc.Hotspot.Rect.Top,rrc.Hotspot.Rect.Width,rrc.Hotspot.Rect.Height);
						
						// The graph occupies the top two item-font heights of the cell, inside the
						// inner spacing.
						if (_showGraphsWithDetail && !rr.AlwaysShowDetail)
						{
							y += _itemFontHeight*2;
							Rectangle statusRect = new Rectangle(
								(int)x, 
								(int)(y - _itemFontHeight*2), 
								(int)width, 
								(int)(_itemFontHeight*2));
							
							GraphPainter graph = new GraphPainter(rrc.AllDayItems, rrc.Benchmark, rrc.BenchmarkLine);
							graph.DrawGraph( g, statusRect, rrc.Totals, _graph_max, _graphCaptionFont );
							g.DrawRectangle( new Pen(_controlDividingLineColor, 1),statusRect);
						
							Rectangle triangle = new Rectangle(
								(int)rrc.Hotspot.Rect.Right-9,
								(int)rrc.Hotspot.Rect.Top,
								9,9);
							// A down arrow marks a column that has items. Otherwise, when the row
							// has children for this column, the arrow points up if the child is
							// expanded and down if it is not.
							if (rrc.Items.Count > 0)
								ControlPaint.DrawScrollButton( g, triangle, System.Windows.Forms.ScrollButton.Down, ButtonState.Flat);
							else if (rrc.Parent.Parent.HasSubRows && rr.HasChildren(rrc.Key))
							{
								ScrollButton button = ScrollButton.Down;
								if (rr.ChildExpanded(rrc.Key))
									button = ScrollButton.Up;
								ControlPaint.DrawScrollButton( g, triangle, button, ButtonState.Flat);
							}
						}
						int hotspotIndex = items.Add( rrc.Hotspot );
					}
					else 
					{
						// Row height grows in whole item steps and then adds the outer spacing.
						// Example: yoffset 59, PaintHeight 100, item_height 15 gives 74, 89, 104,
						// then 107.
						float PaintHeight = PaintRowColumn(g, rr, rrc, items, columns, item_height, _runningHeight, depth);
						if (PaintHeight > yoffset)
						{
							while (PaintHeight > yoffset )
								yoffset+=item_height;
							yoffset+=_outerSpacing;
						}
					}
                
					// At the deepest level, expanded sub-rows are stacked inside this column below
					// the parent row. PaintHeight starts as an absolute Y, and the running height
					// is subtracted afterwards to get the height within this row.
					if (depth == _maxDepth && rr.Expand)
					{
						float PaintHeight = _runningHeight  + h;
						if (rr.HasSubRows)
						{
							foreach (RotaRow r in rr.SubRows.SortedValues)
							{
								PaintHeight+=PaintRowColumn(g, r, r[rrc.Key], 
									items, columns, item_height, PaintHeight, depth);

								// Sub-rows drawn this way are not painted as their own rows, so
								// their recorded height is reset.
								r.LastPaintHeight = 0;
							}
							PaintHeight-=_runningHeight;
							if (PaintHeight > yoffset)
							{
								while (PaintHeight > yoffset )
									yoffset+=item_height;
								yoffset+=_outerSpacing;
							}
						}
					}
				}
				catch(Exception e)
				{
					// A failure in one column, including a missing column key, is published and
					// the loop moves on to the next column.
					RotaErrors.ExceptionManager.GetInstance().Publish( e );
				}
			}
			// Moves the running height down so the next row, or the sub-rows below, start under
			// this row.
			_runningHeight+=yoffset;
			rr.LastPaintHeight = (int)yoffset;
			
			// Sub-rows are painted as separate rows only below the deepest level; at that level
			// they were already drawn inside the columns above.
			if (!rr.Expand || !rr.HasSubRows || depth >= _maxDepth )
				return;

			foreach (RotaRow r in rr.SubRows.SortedValues)
			{
				PaintRow(g, r, items, captions, columns, depth+1);
			}
		}

		/// <summary>
		/// Draws one expanded cell at runningHeight: graph, group headers, items with notes and
		/// timelines, then unallocated slots. Returns the cell's hotspot height, or 0 when it draws
		/// nothing.
		/// </summary>
		private float PaintRowColumn(Graphics g, RotaRow rr, RotaRowColumn rrc, HotspotCollection items, 
			ZoningColumnCollection columns, float UnitHeight, float runningHeight, int depth)
		{
			// validate item amount...

			int numberOfItems;
			// Unallocated slots shown: all of them, or a single placeholder when any exist.
			if (_showAllEmpties)
				numberOfItems = rrc.MaxUnallocated;
			else
				numberOfItems = rrc.MaxUnallocated > 0 ? 1 : 0;
			
			int numberOfGroups = _showGroups ? rrc.GroupCount : 0;

			int numberOfHeights = numberOfItems + numberOfGroups;
			
			// Height the cell would have from empties and group headers alone; it is compared with
			// the full rectangle below.
			float height = UnitHeight * numberOfHeights + 0 /* correction for groups in here */
					+ _innerSpacing*2 + 2;
			
			rrc.Hotspot = new OffsetAreaHotspot(new RowColumnHotspotAction(rrc));
			
			numberOfHeights+=rrc.Height;

			// Benchmark expansion raises the slot count to the benchmark, truncated; for example 3
			// slots against a benchmark of 5.5 becomes 5.
			if (rrc.BenchmarkExpand && (numberOfHeights < rrc.Benchmark))
				numberOfHeights = (int)rrc.Benchmark;

			rrc.Hotspot.Rect = new RectangleF(
				_captionWidth + (columns[rrc.Key].OrdinalPos-1) * _columnWidth + _outerSpacing,
				runningHeight + _outerSpacing,
				_columnWidth - _outerSpacing*2,
				UnitHeight * numberOfHeights +
				((_showGraphsWithDetail && !rr.AlwaysShowDetail) ? _itemFontHeight*2 : 0)
					+ _innerSpacing*2 + 2);
			
			if (depth>0)
			{
				rrc.Hotspot.Rect = new RectangleF( rrc.Hotspot.Rect.Left + 4, rrc.Hotspot.Rect.Top, rrc.Hotspot.Rect.Width-8, rrc.Hotspot.Rect.Height );
			}

			// if this isn't visible, get out quickly...
			RectangleF r1 = rrc.Hotspot.Rect;
			// When the full height equals that baseline, meaning no extra height from rrc.Height,
			// the benchmark or the graph strip, the method returns 0 and adds no hotspot.
			if (r1.Height == height)
				return 0;
			
			int index = items.Add( rrc.Hotspot );

			float y = rrc.Hotspot.Rect.Top + _innerSpacing + 1;
			float x = rrc.Hotspot.Rect.Left + _innerSpacing + 1;
			float width = rrc.Hotspot.Rect.Width - _innerSpacing*2 - 2;

			if (rr.BackColor!=Color.Empty && _highlightRoles)
			{
				g.FillRectangle(new SolidBrush(rr.BackColor), rrc.Hotspot.Rect);
				g.FillRectangle( new SolidBrush(_controlCaptionBackColor),(int)x,(int)y,(int)width,(int)rrc.Hotspot.Rect.Height-(int)_innerSpacing*2-2);
			
			}
			else
			{
				g.FillRectangle( new SolidBrush(_controlCaptionBackColor),rrc.Hotspot.Rect);
			}
			g.DrawRectangle( new Pen(_controlDividingLineColor, 1),(int)r1.Left,(int)r1.Top,(int)r1.Width,(int)r1.Height);
						
			if (_showGraphsWithDetail && !rr.AlwaysShowDetail)
			{
				y += _itemFontHeight*2;
				Rectangle statusRect = new Rectangle(
					(int)x, 
					(int)(y - _itemFontHeight*2), 
					(int)width, 
					(int)(_itemFontHeight*2));
							
				GraphPainter graph = new GraphPainter(rrc.AllDayItems, rrc.Benchmark, rrc.BenchmarkLine);
				graph.DrawGraph( g, statusRect, rrc.Totals, _graph_max, _graphCaptionFont );
				g.DrawRectangle( new Pen(_controlDividingLineColor, 1),statusRect);
						
				Rectangle triangle = new Rectangle(
					(int)rrc.Hotspot.Rect.Right-9,
					(int)rrc.Hotspot.Rect.Top,
					9,9);
				ControlPaint.DrawScrollButton( g, triangle, System.Windows.Forms.ScrollButton.Up, ButtonState.Flat);
				// The graph hotspot is nested in the cell hotspot. It spans from the cell top down
				// to the graph bottom (y) and across to the cell's right edge, so the arrow corner
				// is included.
				OffsetAreaHotspot graphHotspot = new OffsetAreaHotspot(new GraphHotspotAction(rrc));
				float diff = rrc.Hotspot.Rect.Top - statusRect.Top;
				RectangleF rect = statusRect;
				rect.Offset(0, diff);
				rect.Width+=(rrc.Hotspot.Rect.Right-rect.Right);
				rect.Height+=(y-rect.Bottom);
				graphHotspot.Rect=rect;

				int graphHotspotIndex = rrc.Hotspot.Hotspots.Add(graphHotspot);
			}
						
			// A group header line goes in front of an item whenever its group differs from the
			// previous one, but never more than GroupCount headers in total.
			string currentGroup = null;
			int groupCount = 0;
			//create the items to be shown normally
			foreach( RotaItem item in rrc.Items.SortedValues )
			{
				if (_showGroups)
				{
					if ( (item.Group != currentGroup || currentGroup == null) && 
						groupCount < rrc.GroupCount)
					{
						currentGroup = item.Group;
						groupCount++;

						r1 = new RectangleF(x, y, width, UnitHeight);

						g.FillRectangle(new SolidBrush(this._groupBackColor), r1);
						g.DrawRectangle(
							new Pen(_controlDividingLineColor, 1),
							r1.Left, r1.Top, r1.Width, r1.Height);
						SizeF stringSize = g.MeasureString(currentGroup, _groupFont);
							
						// A group name wider than the line is drawn with default formatting, which
						// wraps from the top left, instead of centred.
						if (stringSize.Width > r1.Width )
							g.DrawString(currentGroup, _groupFont, new SolidBrush(_groupForeColor), r1);
						else
							g.DrawString(currentGroup, _groupFont, new SolidBrush(_groupForeColor), r1, _format);
							

						y += UnitHeight;
					}
				}
						
				item.Hotspot = new OffsetAreaHotspot(new ItemHotspotAction(item));
				item.Hotspot.Rect = new RectangleF(x, y, width, UnitHeight);
				
				r1 = item.Hotspot.Rect;
				g.FillRectangle(new SolidBrush(item.BGColor), item.Hotspot.Rect);

				g.DrawRectangle(
					new Pen(_controlDividingLineColor, 1),
					r1.Left, r1.Top, r1.Width, r1.Height);
				
				if (_showNames)
				{
					// The name box is inset 1 pixel and loses the timeline strip at its bottom.
					r1 = new RectangleF(item.Hotspot.Rect.Location, item.Hotspot.Rect.Size);
					r1.Offset(1,1);
					r1.Inflate(-1, -1);
					if (_showTimeLine)
						r1.Height -= _timeLineHeight;
					// All-day items show their caption in parentheses.
					if (item.AllDayStatus)
						g.DrawString("(" + item.Caption +")", _itemFont, new SolidBrush(_controlForeColor), r1, _format);
					else 
						g.DrawString(item.Caption, _itemFont, new SolidBrush(_controlForeColor), r1, _format);
				}

				int index1 = rrc.Hotspot.Hotspots.Add( item.Hotspot);

				// The note marker is drawn over r1, which is the name box when names are shown and
				// the whole item rectangle otherwise.
				if (item.HasNotes)
				{
					NotePainter notePainter = new NotePainter();
					notePainter.PaintNotes(
						g,
						new Rectangle((int)r1.Left, (int)r1.Top-1, (int)r1.Width, (int)r1.Height),
						_commentForeColor,
						_commentBackColor);
				}
				if (_showTimeLine && item.TimeLine != null)
				{
					if (item.TimeLine.Count > 0)
					{
						// y has not advanced yet, so y + UnitHeight is the item's bottom. The
						// timeline box takes the bottom strip, inset 2 pixels on each side.
						Hotspot tlbox = new OffsetAreaHotspot(new TimeLineHotspotAction(item));
						tlbox.Rect = new RectangleF(
							x+2, 
							y + UnitHeight -_timeLineHeight, 
							width -4, 
							_timeLineHeight);
						// Covers _startHour:00 through _endHour:59 on a fixed date; with hours 8
						// to 17, the third argument is 10 * 15 = 150.
						TimeLinePainter tlp = new TimeLinePainter(
							new System.DateTime(1, 1, 1, _startHour, 0, 0),
							new System.DateTime(1, 1, 1, _endHour, 59, 0),
							(_endHour-_startHour+1)*15);
						tlp.PaintTimeLine(g, System.Drawing.Rectangle.Truncate(tlbox.Rect), 
							item.TimeLine, 
							false, 
							columns[rrc.Key].AllowEditing);
						item.Hotspot.Hotspots.Add(tlbox);
					}
				}
				y += UnitHeight;
			}
			//show zoning variances
			if (rrc.MaxUnallocated > 0)
			{
				// Unless all empties are shown, at most one slot is drawn, whatever MaxUnallocated
				// is.
				int start = rrc.MaxUnallocated;
				if (!_showAllEmpties)
				{
					if (start > 1)
						start = 1;
				}
							
				// One background block and border cover all slots before the slot lines are drawn.
				r1 = new RectangleF(x, y, width, UnitHeight*start );
				g.FillRectangle( new SolidBrush(this._controlCaptionBackColor), r1 );
				g.DrawRectangle(
					new Pen(_controlDividingLineColor, 1),
					r1.Left, r1.Top, r1.Width, r1.Height);
							
				for (int j=0; j<start; j++)
				{
					// With _showEmptyGraph, only the first slot is visited (the loop breaks), and
					// its own border line is skipped.
					if (j > 0 || !_showEmptyGraph)
					{
						r1 = new RectangleF(x, y, width, UnitHeight);
						g.DrawRectangle(
							new Pen(_controlDividingLineColor, 1),
							r1.Left, r1.Top, r1.Width, r1.Height);
					}

					// The hint shows the row caption alone when all empties are shown, and
					// otherwise the caption with the count, such as "caption:3 unallocated".
					if (_showEmptyHints && _showAllEmpties)
						ControlPaint.DrawStringDisabled(g,	rr.Caption, _groupFont, _groupForeColor, r1, _format);
					else if (_showEmptyHints)
						ControlPaint.DrawStringDisabled(g,	rr.Caption + ":" + rrc.MaxUnallocated.ToString() + " unallocated", _groupFont, _groupForeColor, r1, _format);
							
					y += UnitHeight;

								
					if (_showEmptyGraph)	
						break;
				}
			}
			// Returns the hotspot height, including any graph strip, rather than the y reached by
			// drawing.
			return rrc.Hotspot.Rect.Height;
		}
	}
}
