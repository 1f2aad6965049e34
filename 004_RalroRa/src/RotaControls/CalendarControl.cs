/*
 * Owner-drawn Windows Forms grid of calendar rows against zoning columns: a caption strip on the
 * left, ordinary columns, then the total columns at the right end of the column collection. Mouse
 * handlers turn points into Selection objects through GetSelection and report clicks, menus and
 * selection changes through mEvents, which is dereferenced without null checks, as is mZCC, so
 * RotaEvents and Columns need to be assigned before input or painting. A left drag on an editable
 * timeline is handed to an ActiveTimeLine; session events are suspended when that gesture starts
 * and resumed on mouse up or FinishEdit. PaintCalendar recomputes captionWidth and lastRowHeight
 * on every paint, and hit-testing and bounds methods read those values, so they only give
 * meaningful results after the first paint. Key navigation computes a target cell on key down and
 * applies it on key up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;

namespace RotaControls
{
	public class CalendarControl : System.Windows.Forms.Control
	{
		/// <summary>
		/// Row collection; its cell, row and add events are wired in the constructor to handlers
		/// that raise recalculation events and ask mEvents to redraw.
		/// </summary>
		private CalendarRowCollection mCRC;
		/// <summary>
		/// Column collection assigned through Columns; its Columns count includes NoOfTotalColumns
		/// total columns, which sit after all ordinary columns.
		/// </summary>
		private ZoningColumnCollection mZCC;
		private Font			mCaptionFont;
		private Font			mItemFont;
		/// <summary>
		/// Hit-test result captured on mouse down and consumed by the following mouse move and
		/// mouse up handlers, which clear it when they finish.
		/// </summary>
		private Selection		mLastSelection;
		/// <summary>
		/// Receiver of all selection, click, menu and redraw notifications; the same object is
		/// exposed through RotaEvents.
		/// </summary>
		public	IRotaEvents2	mEvents;
		
		/// <summary>
		/// Raised from OnPaint with the total row count, the visible row count and the first
		/// visible row, and from OnMouseWheel with only the proposed new first row.
		/// </summary>
		public event ScrollEventHandler Scroll;
		public event CalendarCellEventHandler RecalculateColumn;
		public event EventHandler RecalculateAllColumns;
		public event EventHandler ColumnWidthChanged;

		/// <summary>
		/// Tooltip text providers called by _toolTip_ShowToolTip for notes, cells and row captions;
		/// a null return shows no tooltip.
		/// </summary>
		public ToolTipProvider GetNoteToolTip;
		public ToolTipProvider GetCellToolTip;
		public ToolTipProvider GetCaptionToolTip;
		
		private bool mVDividingLines = true;
		private bool mHDividingLines = true;

		/// <summary>
		/// Width of the caption strip, recomputed on every paint by CaptionAreaWidth; column
		/// positions in hit-testing and bounds are offsets from it.
		/// </summary>
		public float captionWidth;

		/// <summary>
		/// Height of one row in pixels, set by PaintCalendar; it stays zero until the first paint,
		/// and OnMouseUp does nothing while it is zero.
		/// </summary>
		int lastRowHeight = 0;

		/// <summary>
		/// Anchor cell of the selection: the row and the column index, where column -1 stands for
		/// the row caption.
		/// </summary>
		private CalendarRow		mSelection		= null;
		private int				mSelectedCellX	= -1;
		private float			mOuterSpacing	= 2;
		private float			mColumnWidth	= 20;
		private int				mMaxCaptionLength = 8;
		/// <summary>
		/// Index in mCRC of the row drawn at the top of the grid; also exposed through FirstRow.
		/// </summary>
		private int				mFirstVisibleRow = 0;
		private bool			_multiSelect		= true;
		private StatusCollection mSC				= null;
		/// <summary>
		/// Current selection, possibly a range; the Selection property builds a single-cell one
		/// from the anchor when this is null.
		/// </summary>
		private Selection		_Selection			= null;
		public bool DrawNulls = false;

		/// <summary>
		/// Lower bound that ResizeColumns clamps the ordinary column width to.
		/// </summary>
		private float 	MinimumColumnWidth = 10;

		private bool	_AutoSizeColumns = false;

		/// <summary>
		/// Width of each total column; while autoSizeTotals is set, ResizeColumns keeps it at 1.5
		/// times the ordinary column width.
		/// </summary>
		internal float totalColumnWidth = 50f;
		internal bool autoSizeTotals = true;

		Color  mControlBackColor;
		Color  mControlForeColor;
		Color  mControlHighlight;
		Color  mControlCaptionBackColor;
		Color  mControlCaptionForeColor;
		Color  mControlDisabledForeColor;
		Color  mControlDividingLineColor;
		Color  mControlInactiveBackColor;
		Color  mControlValueForeColor;
		Color  mControlValueBackColor;
		Color  mControlEditableValueBackColor;
		Color  mControlClosedColor;
		Color  mControlHolidayColor;
		Color  mCommentBackColor;
		Color  mCommentForeColor;
		
		private bool				_showStatus = false;
		private bool				_showTimeLine = true;

		private bool _showCaptions = false;

		private bool				_enableShortCutKeys = false;

		/// <summary>
		/// Small image loaded from an embedded resource when the control is created and drawn at
		/// the bottom-left of each cell whose DiaryEntry flag is set.
		/// </summary>
		private Image				_diaryEntry = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("RotaControls.doc.ico.gif"));


		private MyToolTip _toolTip;
		
		// timeline stuff
		private ActiveTimeLine _activeTimeLine = new ActiveTimeLine();
		/// <summary>
		/// When set, OnPaint draws an enlarged timeline preview for a selected single cell that has
		/// timeline items.
		/// </summary>
		private bool _showPreviewTimeLine = true;

		/// <summary>
		/// Hour window for timelines: from StartHour:00 to EndHour:59 plus one minute, so the
		/// defaults 0 and 23 span a full 24 hours.
		/// </summary>
		private int _startHour = 0;
		private int _endHour = 23;

		/// <summary>
		/// Timeline last drawn as a preview for the selected cell; reset at the start of each paint
		/// and hit-tested by GetSelection so clicks on the preview resolve to the selected cell.
		/// </summary>
		private CTimeLine _previewTimeLine = null;
	
		// Mouse handling
		private int				_startX		= -1;
		/// <summary>
		/// Press point of the left button, the point of the last mouse-down hit, and the latest
		/// drag point; the rubber band is drawn between the press point and the latest point.
		/// </summary>
		private int				_startY		= -1;
		private int				_lastSelectionX = -1;
		private int				_lastSelectionY = -1;
		private int				_lastX		= -1;
		private int				_lastY		= -1;
		private bool			_dragging	= false;
		
		/// <summary>
		/// When set, CaptionAreaWidth widens the caption strip to fit the longest row name and
		/// publishes the width to mEvents.
		/// </summary>
		private bool		_calculateCaptionWidth	= false;

		public bool CalculateCaptionWidth
		{
			get
			{
				return _calculateCaptionWidth;
			}
			set
			{
				_calculateCaptionWidth = value;
			}
		}

		#region Constructor
		
		/// <summary>
		/// Constructor
		/// </summary>
		public CalendarControl()
		{
			// Every pixel is drawn in OnPaint into a double buffer, and a resize triggers a full
			// repaint because column widths and row counts depend on the client size.
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);

			// calendar stuff
			mCRC = new CalendarRowCollection();
			mCRC.CellChanged			+= new CalendarCellEventHandler(OnCellChange);
			mCRC.RowChanged				+= new CalendarRowEventHandler(OnRowChange);
			mCRC.RowAdded				+= new EventHandler(OnRowAdded);
			
			mControlBackColor			= SystemColors.AppWorkspace; 
			mControlForeColor			= SystemColors.ControlText; 
			mControlHighlight			= SystemColors.Highlight; 
			mControlCaptionBackColor	= SystemColors.Control; 
			mControlCaptionForeColor	= SystemColors.ControlText; 
			mControlDisabledForeColor	= SystemColors.InactiveCaptionText; 
			mControlDividingLineColor	= SystemColors.ControlDarkDark; 
			mControlInactiveBackColor	= SystemColors.ControlLightLight; 
			mControlValueForeColor		= SystemColors.ControlText; 
			mControlValueBackColor		= SystemColors.Control; 
			mControlEditableValueBackColor	= SystemColors.ControlLightLight; 
			mControlClosedColor			= Color.LightSteelBlue ; 
			mControlHolidayColor		= Color.PaleVioletRed; 
			mCommentBackColor			= SystemColors.Info; 
			mCommentForeColor			= SystemColors.ControlText; 
			// Creates the default fonts so measuring in the first paint never sees a null font.
			CheckFonts();

			// create a tooltip box
			_toolTip = new MyToolTip(this);
			// The tooltip only signals when to show or hide; the content is chosen by hit-testing
			// in _toolTip_ShowToolTip and drawn in OnPaint.
			_toolTip.ShowToolTip += new EventHandler(_toolTip_ShowToolTip);
			_toolTip.HideToolTip += new EventHandler(_toolTip_HideToolTip);

			// time line
			_activeTimeLine.UpdateItem += new ActiveTimeLineUpdateEventHandler(_activeTimeLine_UpdateItem);
			// Changes made through the active timeline are forwarded to UpdateTimeLineItem
			// subscribers by _activeTimeLine_UpdateItem.
			_activeTimeLine.SimplePaint = true;

		}
		#endregion
		#region Implementation

		public event ActiveTimeLineUpdateEventHandler UpdateTimeLineItem;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Takes focus so that arrow and shortcut keys arrive at this control after a click.
			Focus();

			if (mCRC.Count > 0)
			{
				// The press is hit-tested only when rows exist; its position is kept so the same
				// point can be hit-tested again after the layout is redrawn.
				mLastSelection = GetSelection(e.X, e.Y);
				_lastSelectionX	= e.X;
				_lastSelectionY	= e.Y;
			}

			if (e.Button == MouseButtons.Left)
			{
				// Only a left press records a drag origin; DrawFrame and the active timeline start
				// from this point.
				_startX = e.X;
				_startY = e.Y;
			}

			base.OnMouseDown(e);
		}

		protected override void	OnMouseMove(MouseEventArgs e)
		{
			// A left drag that began on a hit is either a timeline edit or a rubber-band
			// selection; without MultiSelect no drag handling happens.
			if	(e.Button == MouseButtons.Left && _multiSelect && mLastSelection != null)
			{
				// Timeline and time item presses go to the active timeline when it is enabled; any
				// other press point starts or extends the rubber band.
				if (_activeTimeLine.Enabled && (mLastSelection.Section == Selection.SelectedSection.TimeLine || mLastSelection.Section == Selection.SelectedSection.TimeItem))
				{
					// Read-only mode and columns that disallow editing ignore the drag entirely.
					if (!mEvents.ReadOnly && mLastSelection.Row[mLastSelection.Column].ColumnObject.AllowEditing)
					{
						// The gesture is started once, on the first move; later moves only update
						// it.
						if (_activeTimeLine.CurrentAction == ActiveTimeLineAction.None)
						{
							// If the pressed cell is not already the sole selected cell and is in
							// expanded view (View 1) on its timeline, it is selected and painted
							// synchronously so OnPaint lays out its preview timeline, then the
							// press point is hit-tested again against that new layout.
							if (!(this.Selection != null && this.Selection.Row != null && this.Selection.Row == mLastSelection.Row && this.Selection.Column == mLastSelection.Column && this.Selection.EndRow == null))
							{
								bool timeLineView = mLastSelection.Section == Selection.SelectedSection.TimeLine;
								try
								{
									// Any exception while reading the column view leaves
									// timeLineView false, so the re-selection is skipped.
									timeLineView = timeLineView && mLastSelection.Row[mLastSelection.Column].ColumnObject.View == 1;
								}
								catch
								{
								}

								if (timeLineView)
								{
									Select(mLastSelection.Row, mLastSelection.Column);
									Invalidate();
									Update();
									mLastSelection = GetSelection(_lastSelectionX, _lastSelectionY);
								}
							}

							// timeline resizing test
							RotaData.Session.GetInstance().SuspendEvents();
							_activeTimeLine.Start(this, mLastSelection.Row[mLastSelection.Column].TimeLine, _startX, _startY, new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0).AddMinutes(1), 15);
						}

						if (_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
						{
							// RefreshMain decides between a full repaint and painting just the
							// active timeline over the current surface.
							_activeTimeLine.Update(e.X);

							if (_activeTimeLine.RefreshMain)
								Invalidate();
							else
								using (Graphics g = CreateGraphics())
									_activeTimeLine.Paint(g);
						}
					}
				}
				else
				{
					// The frame is drawn by inversion, so drawing the previous rectangle again
					// erases it before the new one is drawn.
					if (_dragging)
						DrawFrame();

					//start new dragging test
					_dragging = true;
					_lastX = e.X;
					_lastY = e.Y;
					DrawFrame();
				}
			}
			else if (e.Button == MouseButtons.None && !mEvents.ReadOnly)
			{
				// check if the position is on timeline, display hand cursor
				bool pending = false;

				if (_activeTimeLine.Enabled)
				{
					Selection selection = GetSelection(e.X, e.Y);

					// The column must be a real value index of the row; caption and out-of-range
					// hits get no cursor feedback.
					if (selection != null && selection.Column >= 0 && selection.Column < selection.Row.Values.Length)
					{
						if (selection.Row[selection.Column].ColumnObject.AllowEditing && 
							(selection.Section == Selection.SelectedSection.TimeLine || selection.Section == Selection.SelectedSection.TimeItem))
						{
							switch (_activeTimeLine.GetAction(e.X, e.Y, selection.Row[selection.Column].TimeLine))
							{
								case ActiveTimeLineAction.Dragging:
									Cursor = Cursors.Hand;
									pending = true;
									break;
								case ActiveTimeLineAction.Resizing:
									Cursor = Cursors.VSplit;
									pending = true;
									break;
								default:
									Cursor = Cursors.Default;
									break;
							}
						}
					}
				}

				// Restores the default cursor when the pointer leaves a timeline.
				if (!pending && Cursor != Cursors.Default)
					Cursor = Cursors.Default;
			}

			base.OnMouseMove(e);
		}

		// Draws a rubber band around the cells that have been selected
		private void DrawFrame()
		{
			// Orders and clamps the corners so the frame stays inside the client area; for example
			// a press at (50,40) and a drag to (10,90) give a rectangle from (10,40) to (50,90).
			Point s = new Point(0, 0);
			Point e = new Point(0, 0);

			// Find out our start and end point - we need to make sure that these are in order
			if (_lastX <= _startX)
			{
				s.X = _lastX;
				e.X = _startX;
			}
			else
			{
				s.X = _startX;
				e.X = _lastX;
			}

			if (s.X > this.Width)
				s.X = this.Width;

			if (e.X > this.Width)
				e.X = this.Width;

			if (s.X < 0)
				s.X = 0;

			if (e.X < 0)
				e.X = 0;

			if (_lastY <= _startY)
			{
				s.Y = _lastY;
				e.Y = _startY;
			}
			else
			{
				s.Y = _startY;
				e.Y = _lastY;
			}

			if (s.Y > this.Height)
				s.Y = this.Height;

			if (e.Y > this.Height)
				e.Y = this.Height;

			if (s.Y < 0)
				s.Y = 0;

			if (e.Y < 0)
				e.Y = 0;

			// convert to screenspace
			s = PointToScreen(s);
			// DrawReversibleFrame works in screen coordinates, so both corners are converted after
			// clamping.
			e = PointToScreen(e);

			// draw frame
			ControlPaint.DrawReversibleFrame(Rectangle.FromLTRB(s.X, s.Y, e.X, e.Y), SystemColors.Control, FrameStyle.Thick);
		}

		/// <summary>
		/// Cancels a timeline gesture in progress, drops the pending press hit, redraws and resumes
		/// the session events suspended when the gesture began; with no gesture in progress it
		/// returns at once.
		/// </summary>
		public void FinishEdit()
		{
			// ended active timeline
			if (_activeTimeLine.CurrentAction == ActiveTimeLineAction.None)
				return;
			
			// Cancel runs before mLastSelection is cleared so that the following mouse up finds no
			// gesture to end.
			_activeTimeLine.Cancel();
			mLastSelection = null;
			mEvents.OnResizeRedraw(this);
			RotaData.Session.GetInstance().ResumeEvents();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Before the first paint there is no row height, so no hit-testing or selection can be
			// done.
			if (lastRowHeight == 0)
			{
				base.OnMouseUp(e);
				return;
			}

			// Becomes false after a timeline gesture so the release does not also raise click
			// events or extend the selection.
			bool changedSel = true;
			// Here we will notify the user through one of the delegates that an event may have occurred

			// End dragging mode, if we are in it
			if (_dragging)
			{
				// Erases the last rubber band before the drag state is reset.
				DrawFrame();

				_dragging = false;
				_startX	= _startY = _lastX = _lastY = -1;
			}

			// ended active timeline
			if (_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
			{
				// End finishes the gesture; Unchanged false means the timeline was altered.
				_activeTimeLine.End();

				if (_activeTimeLine.Unchanged == false)
				{
					// With AutoUpdate the cell caption is rewritten from the changed timeline;
					// otherwise the row is looked up again by ID, as updating can replace or
					// reorder it, and the hit becomes null when there is no row.
					if (_activeTimeLine.AutoUpdate)
					{
						mLastSelection.Row[mLastSelection.Column].Caption = mLastSelection.Row[mLastSelection.Column].TimeLine.SimpleDescription();
						Invalidate();
					}
					else
					{
						// the row might be deleted after update, may change its index
						if (mLastSelection != null && mLastSelection.Row != null)
							mLastSelection = new Selection(this.mCRC.Find(mLastSelection.Row.ID), mLastSelection.Column);
						else
							mLastSelection = null;
					}
				}
				else
				{
					Invalidate();
				}

				changedSel = false;
			}

            // A left release is handled only when the press produced a hit.
            if (e.Button == MouseButtons.Left && mLastSelection != null) 
			{
				// Hit-test at the release point; it is compared with the press hit to tell a click
				// from a drag.
				Selection selection = GetSelection(e.X, e.Y);
				if (selection != null) 
				{
					// Press and release in different cells extend from the press cell to the
					// release cell when MultiSelect is on; without it such a drag changes nothing.
					bool changedSelection = false;

					// Here things get annoying. If the dynamic refreshing style is selected, then we
					// have to do an odd check to make sure that they aren't actually doing a multiselect
					// which just happens to be in one cell.
					if (mLastSelection.Row != selection.Row || mLastSelection.Column != selection.Column) 
					{
						if (_multiSelect) 
						{
							_Selection = mLastSelection;
							mSelection = mLastSelection.Row;
							mSelectedCellX = mLastSelection.Column;

							// After a timeline gesture the selection stays on the press cell and
							// is not extended.
							if (changedSel)
								_Selection.SetEndPoint(selection.Row, selection.Column);

							changedSelection = true;
						}
					}
					else 
					{
						// Same cell: the release hit becomes the selection, carrying its section
						// and time item.
						_Selection = selection;
						mSelection = selection.Row;
						mSelectedCellX = selection.Column;
						changedSelection = true;
					}

					if (changedSelection) 
					{
						// Scrolls so the selection fits in the whole rows visible; with a visible
						// height of 300 and rows of 20, that is 15 rows.
						mFirstVisibleRow = EnsureSelectionIsVisible(_Selection, mFirstVisibleRow, (int) VisibleHeight() / lastRowHeight);
						mEvents.OnSelectionChange(new SelectionEventArgs(_Selection, 0, 0));

						if (changedSel)
						{
							// A release matching the press in cell, section and time item counts
							// as a click; the event is chosen in order of range, time item,
							// timeline, cell, then row caption.
							if ((_Selection.Column == mLastSelection.Column) && (_Selection.Row == mLastSelection.Row) && (_Selection.Section == mLastSelection.Section) && (_Selection.SelectedTimeItem == mLastSelection.SelectedTimeItem))
							{
								// user clicked
								if (_Selection.EndRow != null)
								{
									mEvents.OnRangeClick(new SelectionEventArgs(_Selection, e.X, e.Y));
								}
								else if (_Selection.Section == Selection.SelectedSection.TimeItem) 
								{
									mEvents.OnTimeItemClick(new SelectionEventArgs(_Selection, e.X, e.Y));
								}
								else if (_Selection.Section == Selection.SelectedSection.TimeLine)
									mEvents.OnTimeLineClick(new SelectionEventArgs(_Selection, e.X, e.Y));
								else if (_Selection.Column >= 0)
								{
									mEvents.OnCellClick(new SelectionEventArgs(_Selection, e.X, e.Y));
								}
								else
								{
									mEvents.OnRowClick(new CalendarRowEventArgs(_Selection.Row, e.X, e.Y));
								}
							}
							else
							{
								// A release that differs from the press reports the resulting
								// cell, row or range.
								if (_Selection.EndRow == null)
								{
									if (_Selection.Column >= 0)
									{
										mEvents.OnCellClick(new SelectionEventArgs(_Selection, e.X, e.Y));
									}
									else
									{
										mEvents.OnRowClick(new CalendarRowEventArgs(_Selection.Row, e.X, e.Y));
									}
								}
								else
								{
									mEvents.OnRangeClick(new SelectionEventArgs(_Selection, e.X, e.Y));
								}
							}
						}
					}
				}
				else if (_multiSelect)
				{
					Invalidate();	// To have deselection
				}

			}
			else if (e.Button == MouseButtons.Right && mLastSelection != null) 
			{
				// A right press inside an existing range or row selection opens the range menu, or
				// the row menu when the press was on the row caption.
				if (_Selection != null && (_Selection.EndRow != null || _Selection.Column == -1))
				{
					// Column -1 with a press inside the caption strip means the row caption itself
					// rather than a point past the last column.
					if (mLastSelection.Column == -1 && _lastSelectionX < captionWidth)
					{
						// right clicked on row caption
						mEvents.OnRowMenu(new CalendarRowEventArgs(mLastSelection.Row, e.X, e.Y));
						mLastSelection = null;
						return;
					}
					else if (_Selection.Contains(mLastSelection.Row, mLastSelection.Column)) 
					{
						// uses the current one
						mEvents.OnRangeMenu(new SelectionEventArgs(_Selection, e.X, e.Y));
						mLastSelection = null;
						return;
					}
				}
				
				// calculate time item index here
				bool timeLineView = mLastSelection.Section == Selection.SelectedSection.TimeLine;
				// Same re-selection as in OnMouseMove, so the time item under the press is known
				// before choosing the menu.
				try
				{
					timeLineView = timeLineView && mLastSelection.Row[mLastSelection.Column].ColumnObject.View == 1;
				}
				catch
				{
				}

				if (timeLineView)
				{
					Select(mLastSelection.Row, mLastSelection.Column);
					Invalidate();
					Update();
					mLastSelection = GetSelection(_lastSelectionX, _lastSelectionY);
				}


				// The menu is chosen by what the press hit: a time item, a cell, or the row
				// caption.
				if (mLastSelection.Section == Selection.SelectedSection.TimeItem)
					mEvents.OnTimeItemMenu(new SelectionEventArgs(mLastSelection, e.X, e.Y));
				else if (mLastSelection.Column >= 0)
					mEvents.OnCellMenu(new SelectionEventArgs(mLastSelection, e.X, e.Y));
				else
					mEvents.OnRowMenu(new CalendarRowEventArgs(mLastSelection.Row, e.X, e.Y));
			}

			// ResumeEvents runs on every release, pairing with the SuspendEvents made when a
			// timeline gesture starts.
			mLastSelection = null;
			base.OnMouseUp(e);
			RotaData.Session.GetInstance().ResumeEvents();
		}

		protected override void OnMouseWheel(MouseEventArgs e) 
		{
			// Scrolling is considered only when some rows are hidden or the view is already
			// scrolled.
			if (!(NoOfRows() >= mCRC.Count && mFirstVisibleRow == 0)) 
			{
				// One row per wheel notch: a positive delta moves up, a negative one down.
				int newpos = mFirstVisibleRow + (e.Delta > 0 ? -1 : 1);
                
				// The control does not move itself here; it only reports the proposed first row
				// through Scroll.
				if (Scroll != null)
                    Scroll(this, new ScrollEventArgs(0, 0, newpos));
            }

			base.OnMouseWheel(e);
		}

		private Selection GetSelection(int x, int y) 
		{
			return GetSelection(x, y, false);
		}

		/// <summary>
		/// Maps a client point to row, column and the part of the cell under it; with returnNulls,
		/// columns past the ordinary ones are kept and a point below the rows gives no row instead
		/// of the last one.
		/// </summary>
		private Selection GetSelection(int x, int y, bool returnNulls) {

			int			column			= -2;
			CalendarRow	row				= null;
			int			rowIndex		= 0;
			int			colWidth		= (int) mColumnWidth;

			Selection.SelectedSection selectionType = Selection.SelectedSection.None;
			TimeItem	timeItem		= null;
			int			timeIndex		= -1;
			int			endTimeIndex	= -1;

			// Find the column's point
			if (x > (int) captionWidth) 
			{
				// Ordinary columns are colWidth wide and later columns are hit-tested at twice
				// that; with caption 60, width 20, 10 columns and 2 totals, x 130 gives column 3
				// and x 250 gives column 8.
				if (x > (int) captionWidth + (mZCC.Columns - mZCC.NoOfTotalColumns) * colWidth)
					column = mZCC.Columns - mZCC.NoOfTotalColumns + (x - (int) captionWidth - (mZCC.Columns - mZCC.NoOfTotalColumns) * colWidth) / (colWidth * 2);
				else
					column = (x - (int) captionWidth) / colWidth;
			}
			else
				column = -1;

			// If the column goes beyond our limit, then make sure that we don't select a column
			// If however we're explicitly searching for nulls, then return a null anyway.
			if (column > mZCC.Columns - 1 - mZCC.NoOfTotalColumns || column == -2)
				if (!returnNulls)
					column = -1;

			// The row - make sure that y isn't greater than the length of the 
			if (y < lastRowHeight *(mCRC.Count - FirstRow) && y > 0) 
			{
				// Rows start at y 0 for FirstRow; with height 20 and FirstRow 5, y 45 is row 7.
				// Points below the drawn rows fall back to the last row unless returnNulls is set,
				// and a point at y 0 or above gives no row.
				rowIndex = y / lastRowHeight + FirstRow;
				if (rowIndex >= 0 && rowIndex < mCRC.Count)
					row = mCRC[rowIndex];
			} 
			else if (y > 0 && !returnNulls) 
			{
				rowIndex = mCRC.Count - 1;
				if (rowIndex >= 0)
					row = mCRC[rowIndex];

			}

			// Section detection runs only for a row and an ordinary column; column -1 returns a
			// row-level selection with section None.
			if (row != null && column > -1) 
			{

				// Point relative to the top-left corner of the cell, used against the cell layout
				// rectangles.
				Point relativePoint = new Point(x - ((int) captionWidth + colWidth * column), y - lastRowHeight * (rowIndex - FirstRow));
				// In simple cells or with timelines hidden, the cell area is hit unless the point
				// lies on the preview drawn below the selected cell.
				if (mEvents.SimpleCells || !_showTimeLine)
				{
					selectionType = Selection.SelectedSection.CellArea;

					if (_previewTimeLine != null && _previewTimeLine.ScreenPosition.Contains(x, y)) 
					{
						foreach (TimeItem item in _Selection.Row[_Selection.Column].TimeLine)
							if (item.ScreenPosition.Contains(x, y))
								timeItem = item;
						if (timeItem == null)
							selectionType = Selection.SelectedSection.TimeLine;
						else
							selectionType = Selection.SelectedSection.TimeItem;

						row = _Selection.Row;
						column = _Selection.Column;
						// Converts the x position into start and end time indexes over the hour
						// window.
						int[] r = ActiveTimeLine.GetTimeIndexFromPoint(_previewTimeLine, x, new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0).AddMinutes(1));
						timeIndex = r[0];
						endTimeIndex = r[1];
					}
				}
				else if (row[column].ColumnObject.View == 1)
				{
					// Expanded view first checks the preview drawn inside the selected cell.
					if (_previewTimeLine != null)
					{
						// 2 pixels of space added above location
						// so that it will be selected when hovering on the top border
						Rectangle renderOffsets = _previewTimeLine.ScreenPosition;
						// For a preview at y 100 with height 10 the tested band becomes y 99 up to
						// but not including 113.
						renderOffsets.Inflate(0, 2);
						renderOffsets.Offset(0, 1);

						if (renderOffsets.Contains(x, y))
						{
							// Time items are matched by x only, so any height inside the band
							// selects the item.
							foreach (TimeItem item in _Selection.Row[_Selection.Column].TimeLine)
								if (item.ScreenPosition.X <= x && item.ScreenPosition.Right >= x)
									timeItem = item;
							if (timeItem == null)
								selectionType = Selection.SelectedSection.TimeLine;
							else
								selectionType = Selection.SelectedSection.TimeItem;
							row = _Selection.Row;
							column = _Selection.Column;
							int[] r = ActiveTimeLine.GetTimeIndexFromPoint(_previewTimeLine, x, new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0).AddMinutes(1));
							timeIndex = r[0];
							endTimeIndex = r[1];
						}
					}

					// Otherwise the section comes from the ViewManager layout of one cell, tested
					// with the relative point.
					if (selectionType == Selection.SelectedSection.None)
					{
						ViewManager vm = new ViewManager(1, new Rectangle(0, 0, (int)mColumnWidth, lastRowHeight));

						if (vm.GetValueBounds().Contains(relativePoint))
							selectionType = Selection.SelectedSection.Value;
						else if (vm.GetStatusBounds().Contains(relativePoint))
							selectionType = Selection.SelectedSection.Status;
						else if (vm.GetTimeLineBounds().Contains(relativePoint) && row[column].SecondaryStatus != null)
							selectionType = Selection.SelectedSection.TimeLine;
						else
							selectionType = Selection.SelectedSection.CellArea;
					}

					// A cell with a primary status but no secondary status treats a hit on its own
					// timeline as a timeline hit, overriding the layout test.
					if (row[column].TimeLine != null && row[column].SecondaryStatus == null && row[column].Status != null && row[column].TimeLine.ScreenPosition.Contains(x, y))
					{
						selectionType = Selection.SelectedSection.TimeLine;
						int[] r = ActiveTimeLine.GetTimeIndexFromPoint(row[column].TimeLine, x, new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0).AddMinutes(1));
						timeIndex = r[0];
						endTimeIndex = r[1];
					}				
				}
				else if (_showTimeLine && row[column].TimeLine != null)
				{
					// Compact view: the cell's own timeline is tested in screen coordinates.
					if (row[column].TimeLine.ScreenPosition.Contains(x, y))
					{
						foreach (TimeItem item in row[column].TimeLine)
							if (item.ScreenPosition.Contains(x, y))
								timeItem = item;
						if (timeItem == null)
							selectionType = Selection.SelectedSection.TimeLine;
						else
							selectionType = Selection.SelectedSection.TimeItem;

						int[] r = ActiveTimeLine.GetTimeIndexFromPoint(row[column].TimeLine, x, new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0).AddMinutes(1));
						timeIndex = r[0];
						endTimeIndex = r[1];
					}
					else if (_showStatus)
					{
						// Status hotspot in the top half of the cell: 19 pixels wide, or colWidth
						// minus 4 in columns under 23 pixels; for a width of 20 the hotspot spans
						// x 3 to 17.
						int margin = 19;
						if (colWidth < 23)
							margin = colWidth - 4;

						if (relativePoint.X > 2 && relativePoint.X < margin + 2 && relativePoint.Y < lastRowHeight / 2 && relativePoint.Y > 2)
							selectionType = Selection.SelectedSection.Status;
						else
							selectionType = Selection.SelectedSection.CellArea;
					}
					else
						selectionType = Selection.SelectedSection.CellArea;
				}
				else if (_showStatus)
				{
					// Without a timeline the hotspot covers nearly the full height; columns under
					// 21 pixels use colWidth minus 2.
					int margin = 19;
					if (colWidth < 21)
						margin = colWidth - 2;

					if (relativePoint.X > 1 && relativePoint.X < margin + 1 && relativePoint.Y < lastRowHeight - 2 && relativePoint.Y > 1)
						selectionType = Selection.SelectedSection.Status;
					else
						selectionType = Selection.SelectedSection.CellArea;
				}
				else 
					selectionType = Selection.SelectedSection.CellArea;
				
				// The notes marker takes precedence: the top 4 pixels of the cell, excluding the
				// rightmost 4.
				if (row[column].HasNotes) 
				{
					if (relativePoint.Y <= 4 && relativePoint.X < colWidth - 4)
						selectionType = Selection.SelectedSection.Notes;
				}

			}



			// Column -1 stays valid so row caption hits return a row-level selection.
			if (row != null && column >= -1) 
				return new Selection(row, column, selectionType, timeItem, timeIndex, endTimeIndex);
			else 
				return null;
		}

		/// <summary>
		/// Pixel rectangle of a single cell, a row, or a range spanning the start and end cells in
		/// either direction; ranges with a row end use whole-row rectangles.
		/// </summary>
		public Rectangle getSelectionBounds(Selection selection) 
		{
			Rectangle r;
	    
			if (selection.EndRow == null) 
			{
				if (selection.Column == -1) 
					r = getRowBounds(selection.Row);
				else 
					r = getCellBounds(selection.Row, selection.Column);
			}    
			else
			{
				Rectangle startRect;
				Rectangle endRect;

				if (selection.Column == -1 || selection.EndColumn == -1) 
				{
					startRect	= getRowBounds(selection.Row);
					endRect		= getRowBounds(selection.EndRow);
				}
				else 
				{
					startRect	= getCellBounds(selection.Row, selection.Column);
					endRect		= getCellBounds(selection.EndRow, selection.EndColumn);
				}

				// End point above and to the left of the start
				if (endRect.Bottom <= startRect.Top && endRect.Right <= startRect.Left) 
				{
					// End above-left of start: the rectangle runs from the end's top-left to the
					// start's bottom-right; the other branches mirror this for the remaining
					// directions.
					r = Rectangle.FromLTRB(endRect.Left, endRect.Top, startRect.Right, startRect.Bottom);
				}
				// End point above and to the right of the start
				else if (endRect.Bottom <= startRect.Top) 
				{
					r = Rectangle.FromLTRB(startRect.Left, endRect.Top, endRect.Right, startRect.Bottom);
				}
				// End point below and to the left of the start
				else if (endRect.Right <= startRect.Left) 
				{
					r = Rectangle.FromLTRB(endRect.Left, startRect.Top, startRect.Right, endRect.Bottom);
				}
				// End point below and to the right of the start
				else
					r = Rectangle.FromLTRB(startRect.Left, startRect.Top, endRect.Right, endRect.Bottom);
			}
   
			return r;
		}

		/// <summary>
		/// Ordinary cells sit at captionWidth plus column times mColumnWidth; total columns follow
		/// all ordinary ones at totalColumnWidth each. Rows above the first visible one get
		/// negative y.
		/// </summary>
		public Rectangle getCellBounds(CalendarRow row, int column) 
		{
			Rectangle p;

			if (column >= 0 && column < mZCC.Columns && row != null) 
			{
				if (row[column].ColumnObject.TotalColumn == false)
					p = new Rectangle((int) captionWidth + column * (int) mColumnWidth, (mCRC.IndexOf(row) - mFirstVisibleRow) * lastRowHeight, (int) mColumnWidth, lastRowHeight);
				else 
				{
					// With caption 60, width 20, 10 columns of which 2 are totals, and total width
					// 30, column 9 gives x 60 + 160 + 30 = 250.
					int c = mZCC.Columns - mZCC.NoOfTotalColumns;
					p = new Rectangle((int) captionWidth + c * (int) mColumnWidth + (column - c) * (int) totalColumnWidth, (mCRC.IndexOf(row) - mFirstVisibleRow) * lastRowHeight, (int) totalColumnWidth, lastRowHeight);
				}
			}
			else
				p = Rectangle.Empty;

			return p;
		}

		public Rectangle getRowBounds(CalendarRow row) 
		{
			Rectangle p;

			if (row != null) 
			{
				// A row rectangle covers the ordinary columns only, not the total columns.
				p = new Rectangle(
					(int) captionWidth, 
					(mCRC.IndexOf(row) - mFirstVisibleRow) * lastRowHeight,
					(int) mColumnWidth * (mZCC.Columns - mZCC.NoOfTotalColumns), 
					lastRowHeight
					);
				} 
			else
				p = Rectangle.Empty;

			return p;
		}

		
        #region Handlers 

		/// <summary>
		/// A new row may change every column's totals, so all columns are recalculated before the
		/// redraw.
		/// </summary>
		private void OnRowAdded(object sender, EventArgs e) 
		{
			if (RecalculateAllColumns != null)
				RecalculateAllColumns(this, new System.EventArgs());
			mEvents.OnResizeRedraw(this);
		}

		private void OnRowChange(object sender, CalendarRowEventArgs e) 
		{
			mEvents.OnResizeRedraw(this);
		}

		/// <summary>
		/// A changed cell only needs its own column recalculated before the redraw.
		/// </summary>
		private void OnCellChange(object sender, CalendarCellEventArgs e) 
		{
			if (RecalculateColumn != null)
				RecalculateColumn(this, e);
			mEvents.OnResizeRedraw(this);
		}
        #endregion

		/// <summary>
		/// Caption width is the measured width of mMaxCaptionLength capital W characters plus
		/// spacing on both sides and one pixel; a measured 80 with spacing 2 gives 85.
		/// </summary>
		private float CaptionAreaWidth(Graphics g)
		{
			// If we're showing a larger width, calculate the caption width.
			if(_calculateCaptionWidth)
			{
				// The W string acts as a minimum width; longer row names widen the strip.
				SizeF Maxsize = g.MeasureString(new string('W', mMaxCaptionLength), mCaptionFont);
				float mmaxCaptionWidth = (int)Maxsize.Width;

				foreach(CalendarRow row in mCRC)
				{
					SizeF s = g.MeasureString(row.Name, mCaptionFont);
					if (s.Width > mmaxCaptionWidth)
						mmaxCaptionWidth = s.Width;
				}

				mEvents.CaptionWidth = (mmaxCaptionWidth + 1 + mOuterSpacing * 2);
				return (mmaxCaptionWidth + 1f + mOuterSpacing * 2f);
			}
			else
			{
				// Otherwise, deal with the mMaxCaptionLength.
				SizeF Maxsize = g.MeasureString(new string('W', mMaxCaptionLength), mCaptionFont);

				// Measures W characters only, so long names are clipped by the caption rectangle
				// in PaintCalendar.
				return ((int)Maxsize.Width + mOuterSpacing * 2 + 1);
			}
		}

		/// <summary>
		/// Fits the columns into the control width, truncating to whole pixels, and raises
		/// ColumnWidthChanged only when a width actually changes.
		/// </summary>
		private void ResizeColumns()
		{
			if (mZCC.Columns > 0)
			{
				float best;
			
			
				// With totals at 1.5 times the width, ordinary and total columns take (Columns +
				// totals / 2) widths; width 400, caption 85, 10 columns and 2 totals give 312 /
				// 11, truncated to 28, with totals of 42.
				if (autoSizeTotals)
					best = ((Width - captionWidth - 3) / ( mZCC.Columns + mZCC.NoOfTotalColumns / 2f));
				else
					best = ((Width - captionWidth - 3 - mZCC.NoOfTotalColumns * totalColumnWidth) / (mZCC.Columns - mZCC.NoOfTotalColumns));
			
			
				// Widths below MinimumColumnWidth are clamped instead of squeezing columns
				// further.
				if (best >= MinimumColumnWidth)
				{
					if ((int) best != mColumnWidth)
					{
						mColumnWidth = (int) best;

						if (autoSizeTotals)
							totalColumnWidth = mColumnWidth * 1.5f;

						if (ColumnWidthChanged != null)
							ColumnWidthChanged(this, EventArgs.Empty);
					}
					else if (totalColumnWidth != mColumnWidth * 1.5f && autoSizeTotals)
					{
						totalColumnWidth = (mColumnWidth * 1.5f);
						if (ColumnWidthChanged != null)
							ColumnWidthChanged(this, EventArgs.Empty);
					}
				}
				else
				{
					if (MinimumColumnWidth != mColumnWidth)
					{
						mColumnWidth = MinimumColumnWidth;
					
						if (autoSizeTotals)
							totalColumnWidth = mColumnWidth * 1.5f;
                    
						if (ColumnWidthChanged != null)
							ColumnWidthChanged(this, EventArgs.Empty);
					}
					else if (totalColumnWidth != mColumnWidth * 1.5f)
					{
						// In the clamped branch the 1.5 times total width is restored whenever it
						// differs, whether or not autoSizeTotals is set.
						totalColumnWidth = (mColumnWidth * 1.5f);
						if (ColumnWidthChanged != null)
							ColumnWidthChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Fonts are created only when missing, so assigning null to ItemFont or CaptionFont brings
		/// back the defaults on the next paint.
		/// </summary>
		private void CheckFonts() 
		{
			if (mItemFont == null)
				mItemFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
			
			if (mCaptionFont == null)
				mCaptionFont = new Font("Microsoft Sans Serif", 8);
		}

		/// <summary>
		/// Height of a single W is used as the line height for the font.
		/// </summary>
		private float GetFontHeight(Font font, Graphics g)
		{
			return g.MeasureString("W", font).Height;
		}

		/// <summary>
		/// One pixel less than the client height.
		/// </summary>
		private float VisibleHeight() 
		{
			return ClientRectangle.Height - 1;
		}

		/// <summary>
		/// Caption strip plus all ordinary and total columns; caption 85, 8 columns of 28 and 2
		/// totals of 42 give 393.
		/// </summary>
		private float ActiveWidth() 
		{
			return mColumnWidth * (mZCC.Columns - mZCC.NoOfTotalColumns) + captionWidth + (totalColumnWidth* mZCC.NoOfTotalColumns);
		}

		/// <summary>
		/// Font height plus spacing above and below, rounded up; 13.8 with spacing 2 gives 18.
		/// </summary>
		private float RowHeight(float fontHeight) 
		{
			return (float) Math.Ceiling(fontHeight + mOuterSpacing * 2);
		}

		/// <summary>
		/// Counts a partly visible bottom row too: a height of 300 with rows of 20 gives 16.
		/// </summary>
		private int VisibleRows() 
		{
			return (int) (VisibleHeight() / lastRowHeight) + 1;
		}

        /// <summary>
        /// Draws the dividing lines of the grid
        /// </summary>
		private void DrawGrid(int Rows, Graphics g)
		{
			// The pen is disposed in the finally block even if a column lookup throws.
			Pen mPen = new Pen(mControlDividingLineColor,1);

            try
            {
                if (mVDividingLines)
                {	// Draw the vertical lines between the columns
                    // Starts at the caption edge and draws Columns + 1 vertical lines, one on each
                    // column boundary.
                    float x = this.captionWidth;

                    for(int i = 0 ; i <= mZCC.Columns ; i++)
                    {
                        if(i>0)
                        {
                            // Columns are looked up by 1-based string keys; the step for a total
                            // column is the total width.
                            if (mZCC[i.ToString()].TotalColumn == false)
                                x = x + mColumnWidth;
                            else
                                x = x + totalColumnWidth;
                        }
                        g.DrawLine(mPen, x, 0, x, VisibleHeight());
                    }
                }

                if (mHDividingLines)
                {	// Draw the horizontal lines between the cells
                    // Horizontal lines stop at the right edge of the last column, not at the
                    // control edge.
                    int w = (int) this.ActiveWidth();
                    g.DrawLine(mPen, 0, 0, w, 0);
                    // Rows + 1 lines so the last drawn row is closed at its bottom.
                    for (int i = 0; i <= Rows; i++)
                        g.DrawLine(mPen, 1, i * lastRowHeight, w, i * lastRowHeight);
                }
            }
            finally
            {
                if (mPen != null)
                    mPen.Dispose();
            }
		}

		/// <summary>
		/// A selection whose row has been removed from the collection is not drawn.
		/// </summary>
		private void DrawSelectionRectangle(Graphics g) 
		{
			if (_Selection == null || !mCRC.Contains(_Selection.Row))
				return;

			// Shrunk by one pixel so the highlight sits inside the grid lines.
			Rectangle q = getSelectionBounds(_Selection);
			q.Inflate(-1, -1);
			
			g.DrawRectangle(new Pen(mControlHighlight, 1), q);
		}

		/// <summary>
		/// Returns a first-row index that keeps the selection's top and bottom rows in view; with
		/// FirstRow 0, 10 rows and a range over rows 12 to 15 it returns 6.
		/// </summary>
		private int EnsureSelectionIsVisible(Selection selection, int FirstRow, int NoOfRows) 
		{
			if (selection == null || NoOfRows == 0)
				return FirstRow;

			// Find which rows we need to make sure are visible
			int top = mCRC.IndexOf(selection.Row);
			// A single row is its own top and bottom; a range end above the start is swapped in.
			int bottom = top;

			// If the end row is not null, then find where it is.
			if (selection.EndRow != null) 
			{
				bottom = mCRC.IndexOf(selection.EndRow);

				// Adjust for backwards ordering
				if (bottom < top) 
				{
					int temp = top;
					top = bottom;
					bottom = temp;
				}
			}

			// Now make sure that both our top and bottom indexes are displayed.
			if (bottom >= FirstRow + NoOfRows)
				FirstRow = bottom - NoOfRows + 1;

			// Applied after the bottom check, so a range taller than the view keeps its top row
			// visible.
			if (top < FirstRow)
				FirstRow = top;

			return FirstRow;
		}

		/// <summary>
		/// Draws rows and grid; the mFirstVisibleRow parameter is the row to start from and is
		/// clamped here without changing the field.
		/// </summary>
		internal void PaintCalendar(System.Drawing.Graphics eGraphics, float visibleHeight, int mFirstVisibleRow)
		{
			CheckFonts();

			// Calculate stuff
			float captionFontHeight			= GetFontHeight(mCaptionFont, eGraphics);
			// Row height, caption width and the scaled height below are stored in fields that
			// hit-testing reads later.
			float itemFontHeight			= GetFontHeight(mItemFont, eGraphics);
			captionWidth					= CaptionAreaWidth(eGraphics);
			lastRowHeight					= (int) RowHeight(captionFontHeight);

			// Timeline 
			if (mZCC.Contains("Time Line") && mZCC["Time Line"].TotalColumn == false && mZCC["Time Line"].View == 1 && mZCC["Time Line"].ShowValues)
			{
				// An expanded "Time Line" column that shows values makes rows 1.5 times taller,
				// and captions add another 1.6 times: 18 becomes 27, then 43.
				lastRowHeight = (int) (lastRowHeight * 1.5);
			}

			if (_showCaptions) // ShowCaptions property
				lastRowHeight = (int)(lastRowHeight*1.6);

			// Starts at 1 to leave the top grid line visible.
			float yPos		= 1;

			// Resize the columns
			if (AutoSizeColumns)
				ResizeColumns();

			// Paint the captions
			eGraphics.FillRectangle(new SolidBrush(mControlCaptionBackColor), new RectangleF(1, 1, captionWidth, visibleHeight));
			// Paint the background of the control
			eGraphics.FillRectangle(new SolidBrush(mControlBackColor), new RectangleF(captionWidth, 1, ActiveWidth() - captionWidth, visibleHeight));

			// Work out the bounds that we're going to totally display
			int lastVisibleRow = (int) (visibleHeight / (lastRowHeight)) + mFirstVisibleRow;

			// lastVisibleRow is computed from the unclamped value above.
			if (mFirstVisibleRow < 0)
				mFirstVisibleRow = 0;
		
			// Course we want to work out where we want to start
			StringFormat f	= new StringFormat();

			f.LineAlignment = StringAlignment.Center;
		
			// Loops to one row past the last whole row so a partly visible bottom row is also
			// painted.
			for(int i = mFirstVisibleRow ; i <= lastVisibleRow ; i++) 
			{
				// lastVisibleRow is cut back to the first index past the collection so DrawGrid
				// draws one line per painted row.
				if (i >= mCRC.Count) 
				{
					lastVisibleRow = i;
					break;
				}

				// Get a reference to the calendar row
				CalendarRow	c			= mCRC[i];

				// Paint the caption
				eGraphics.DrawString(c.Name, mCaptionFont, new SolidBrush(mControlCaptionForeColor), new RectangleF(mOuterSpacing, yPos + mOuterSpacing, captionWidth - mOuterSpacing * 2, lastRowHeight - mOuterSpacing * 2), f);

				// Draw the next row
				float xPos = captionWidth + 1f;

				for(int j = 0 ; j < mZCC.Columns; j++) 
				{
					string	z;
					ZoningColumn col;

					// Columns are fetched by 1-based string key while values are indexed from 0.
					z	= (j + 1).ToString();

					col	= mZCC[z];
					CalendarValue v = c[j];

					// What width to use for this cell
					float fcolwidth = 0;
					if (col.TotalColumn)
						fcolwidth = totalColumnWidth;
					else
						fcolwidth = mColumnWidth;

					// One pixel narrower and shorter than the slot so the painter leaves the right
					// and bottom grid lines untouched.
					Rectangle q		= new Rectangle((int) xPos, (int) yPos, (int) fcolwidth - 1, lastRowHeight - 1);

					try 
					{
						// The painter is chosen per cell from the display options; total columns
						// always use the simple painter.
						CellPainterManager mng	= new CellPainterManager();
						mng.GetCellPainter(mEvents.SimpleCells || col.TotalColumn, col.ShowValues, this.DrawNulls, _showTimeLine, _showStatus, _showCaptions, mItemFont, mCaptionFont, mControlDividingLineColor, mControlValueForeColor, _startHour, _endHour, col.View).PaintCell(eGraphics, q, v);

						if (v.HasNotes) 
						{
							NotePainter note = new NotePainter();
							note.PaintNotes(eGraphics, q, mCommentForeColor, mCommentBackColor);
						}

						if (v.DiaryEntry) 
							eGraphics.DrawImageUnscaled(_diaryEntry, q.Left, q.Bottom-7);

					} 
					catch (Exception exc) 
					{
						// A failure in one cell is published and painting continues with the next
						// cell.
						RotaErrors.ExceptionManager.GetInstance().Publish(exc);
					}
				
					xPos += fcolwidth;
				}

				yPos += lastRowHeight;
			}

			// Draw the grid
			DrawGrid(lastVisibleRow - mFirstVisibleRow, eGraphics);
		}

		/// <summary>
		/// Order matters: grid first, then selection and preview, then the tooltip and any active
		/// timeline on top, then the scroll report.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			PaintCalendar(e.Graphics, VisibleHeight(), mFirstVisibleRow);
			// Draw the selected cell - this is generally for display purposes only
			_previewTimeLine = null;

			// The selection overlay is skipped while a multi-select rubber band is being dragged.
			if (!(_dragging && _multiSelect))
			{
				if	(_Selection != null)
				{
					// A selection inside or past the total columns is cleared and not drawn.
					if (_Selection.Column > (mZCC.Columns - mZCC.NoOfTotalColumns - 1))
					{
						_Selection = null;
					}
					else
					{
						DrawSelectionRectangle(e.Graphics);

						// Draw the time line thing
						if (mCRC.Contains(_Selection.Row) && _Selection.Column >= 0 && _Selection.EndRow == null) 
						{
							// A preview is drawn only for a single cell still in the collection
							// that has timeline items.
							if (_Selection.Row[_Selection.Column].TimeLine != null) 
							{
								if ((_Selection.Row[_Selection.Column].TimeLine.Count > 0) && (_showPreviewTimeLine))
								{
									// Read as SimpleCells, or timelines hidden on a column without
									// values: the preview is then drawn as a box below the cell.
									if (mEvents.SimpleCells || !_showTimeLine && _Selection.Row[_Selection.Column].ColumnObject.ShowValues == false)
									{
										Rectangle p = getSelectionBounds(_Selection);
        
										// Half a row tall; in simple cells it is twice the cell
										// width.
										Rectangle m = new Rectangle(p.Left, p.Bottom + 1, mEvents.SimpleCells ? p.Width * 2 : p.Width, p.Height / 2);

										e.Graphics.DrawRectangle(new Pen(mControlHighlight, 1), m);
										m.Offset(1, 0);
										m.Width -= 1;

										// Painted over the hour window with (EndHour - StartHour +
										// 1) * 60 / 4 intervals, which is 360 for the default 0 to
										// 23.
										new TimeLinePainter(new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0), ((_endHour - _startHour + 1) * 60 / 4)).PaintTimeLine(e.Graphics, m, _Selection.Row[_Selection.Column].TimeLine);	// This is the default interval we worked to before
										// Recorded so GetSelection can route clicks on this
										// preview to the selected cell.
										_previewTimeLine = _Selection.Row[_Selection.Column].TimeLine;
									}
									else if (_Selection.Row[_Selection.Column].ColumnObject.ShowValues == true && _Selection.Row[_Selection.Column].ColumnObject.View == 1)
									{
										// Use the expanded column mode for showing the timelines
										Rectangle p = getSelectionBounds(_Selection);
										// Expanded view draws the preview inside the cell at the
										// timeline bounds of the ViewManager layout, with a sunken
										// border.
										p.Height -= 1; p.Width -= 1;
										Rectangle m = new ViewManager(1, p).GetTimeLineBounds();
										m.Offset(2, 1);
										m.Width -= 2;
										m.Height -= 1;

										e.Graphics.FillRectangle(SystemBrushes.Control, m);
										m.Height -= 1;

										ControlPaint.DrawBorder3D(e.Graphics, m, Border3DStyle.SunkenOuter, Border3DSide.All);

										m.Inflate(-1, -1);

										new TimeLinePainter(new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0), ((_endHour - _startHour + 1) * 60 / 4)).PaintTimeLine(e.Graphics, m, _Selection.Row[_Selection.Column].TimeLine);
										_previewTimeLine = _Selection.Row[_Selection.Column].TimeLine;
									}
								}
							}
						}
					}
				}

			}

			// The tooltip is drawn as part of the control surface, which is why its show and hide
			// handlers invalidate.
			if (_toolTip.Visible)
				_toolTip.Paint(e.Graphics, ClientRectangle, mCaptionFont, mCommentBackColor, mCommentForeColor);

			if (_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
				_activeTimeLine.Paint(e.Graphics);

			// Reports the visible row count including a partly visible last row.
			int lastVisibleRow = (int) (VisibleHeight() / lastRowHeight) + mFirstVisibleRow;
			
			// Tell the scroll bar how tall it should be
			if (Scroll != null)
				Scroll(this, new ScrollEventArgs(mCRC.Count, lastVisibleRow - mFirstVisibleRow + 1, mFirstVisibleRow));

		}

		#region Keyboard
		
		/// <summary>
		/// Target cell found on key down and applied on key up; NewY is a row index into mCRC.
		/// </summary>
		private bool pending;
		private int NewX;
		private int NewY;

		protected override void OnKeyDown(KeyEventArgs e)
		{
			e.Handled = true;
			// Navigation starts from the anchor cell, not from the far end of a range.
			Selection SelCell = GetNextSelection(new Selection(mSelection, mSelectedCellX) , e.KeyCode, false);
			if (SelCell != null)
			{
				NewX = SelCell.Column;
				NewY = mCRC.IndexOf(SelCell.Row);
				pending = true;
				e.Handled = true;
			}
			else
			{
				// Keys that give no target are left unhandled for the base class.
				e.Handled = false;
			}
			base.OnKeyDown(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e) 
		{
			// Stays true unless the first editable value in the selection shows values; with no
			// selection it stays true.
			bool hasNotes = true;

			if (_Selection != null)
			foreach (CalendarValue v in _Selection) 
			{
				if (v.ColumnObject.AllowEditing) 
				{
					hasNotes = !v.ColumnObject.ShowValues;
					break;
				}
			}

			if (hasNotes) 
			{
				if (_enableShortCutKeys && _Selection != null) 
				{
					Status s = null;
					
					// Shortcut keys are matched case-insensitively and the first matching status
					// wins; a match is applied and ends the key handling.
					foreach(Status stat in Statuses) 
					{
						if (stat.ShortcutKey.ToString().ToLower() == e.KeyChar.ToString().ToLower()) 
						{
							s = stat;
							break;
						}
					}

					if (s != null) 
					{
						SetSelectionStatus(s);
						return;	
					}
				}
			}

			else 
			{
				// Digits edit selections of value columns directly.
				if (e.KeyChar >= '0' && e.KeyChar <= '9') 
				{
					mEvents.EditSelection(e.KeyChar.ToString());
					return;
				}
			}
			// Reached when no status or digit handled the key; d or D is sent as a command key.
			if (e.KeyChar.ToString().ToLower() == "d") 
			{
				mEvents.OnCommandKey("d");
			}
		}

		/// <summary>
		/// Applies the status to every non-null cell in the selection that is editable and shows no
		/// values, raising one notification per changed cell; read-only mode changes nothing.
		/// </summary>
		public void SetSelectionStatus(Status newStatus) 
		{
			if (mEvents.ReadOnly)
				return;

			foreach (CalendarValue v in _Selection) 
			{
				if (!v.ColumnObject.ShowValues && v.ColumnObject.AllowEditing) 
				{
					if (!v.IsNull) 
					{
						v.Status = newStatus;
						mEvents.OnStatusChangeByUI(new CalendarCellEventArgs(v.Row, v.Column));
					}
				}
			}
		}


		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (pending) 
			{
				pending = false;
				// A negative row index leaves the selection unchanged.
				if (NewY < 0)
				{
					base.OnKeyUp(e);
					return;
				}
				Select(mCRC[NewY], NewX);
				
				mEvents.OnResizeRedraw(this);		// Force a redraw
				NewX = 0;
				NewY = 0;
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Space)
			{
				// Space clicks a single cell, or asks mEvents to edit the selected row or range.
				if	(_Selection != null)
				{
					if	(_Selection.Row != null && _Selection.Column > -1 && _Selection.EndRow == null)
						mEvents.OnCellClick(new SelectionEventArgs(_Selection, 0, 0));
					else if (_Selection.Row != null)
						mEvents.EditSelection(null);
				}
			}
			else if (e.KeyCode == Keys.Apps)
			{
				// The menu key opens the range, cell or row menu at the bottom-left corner of the
				// anchor cell or row.
				if	(_Selection != null)
				{
					Rectangle selBounds;
					if	(_Selection.Row != null && mSelectedCellX > -1)
					{
						selBounds = getCellBounds(mSelection, mSelectedCellX);
						mEvents.OnRangeMenu(new SelectionEventArgs(_Selection, selBounds.Left, selBounds.Bottom));
					}
					else if (mSelection != null && mSelectedCellX > -1)
					{
						selBounds = getCellBounds(mSelection, mSelectedCellX);
						mEvents.OnCellMenu(new SelectionEventArgs(new Selection(mSelection, mSelectedCellX), selBounds.Left, selBounds.Bottom));
					}
					else if (mSelection != null)
					{
						selBounds = getRowBounds(mSelection);
						mEvents.OnRowMenu(new CalendarRowEventArgs(mSelection, selBounds.Left, selBounds.Bottom));
					}
				}
			}

			base.OnKeyUp(e);
		}

		/// <summary>
		/// Returns the cell reached from current by key, or null when there is none; EditableOnly
		/// restricts the search to cells CanEditCell accepts.
		/// </summary>
		internal Selection GetNextSelection(Selection current, Keys key, bool EditableOnly) 
		{
            int CurrentCol = 0;

            Selection nextSelection = null;
            bool finished = false;
            Point mDirection;

            // With no current row, arrows, Return and Home pick the first column of the first row
            // and End picks its last ordinary column.
            if (current.Row == null) 
			{
                if (key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || key == Keys.Return || key == Keys.Home) 
				{
                    if (mCRC.Count > 0) 
					{
                        nextSelection = new Selection(mCRC[0], 0);
                        finished = true;
                    }
                } 
				else if (key == Keys.End) 
				{
                    if (mCRC.Count > 0) 
					{
                        nextSelection = new Selection(mCRC[0], mZCC.Columns - 1 - mZCC.NoOfTotalColumns);
                        finished = true;
                    }
                }
            } 
            else 
			{
                mDirection = Point.Empty;

                switch (key) 
				{
                    case Keys.Up:
                    case Keys.Down:
                    case Keys.Left:
                    case Keys.Right:
                        mDirection = GetMoveDirection(key);
                        CurrentCol = current.Column;
                        break;
                    case Keys.Home:
                        // Home starts just before column 0 moving right, so the first step lands
                        // on column 0.
                        mDirection = new Point(1, 0);
                        CurrentCol = -1;
                        break;
                    case Keys.End:
                        mDirection = new Point(-1, 0);
                        // End starts one past the last ordinary column moving left, so the first
                        // step lands on that column.
                        CurrentCol = mZCC.Columns - mZCC.NoOfTotalColumns;
                        break;
                    default:
                        break;

                }

                if (mDirection != Point.Empty) 
				{
                    if (EditableOnly) 
                        nextSelection = GetEdit(CurrentCol, current.Row, mDirection.X, mDirection.Y);
                    else
                        nextSelection = GetCell(CurrentCol, current.Row, mDirection.X, mDirection.Y);

                    if (nextSelection != null) 
						finished = true;
                }
            }

            if (finished) 
                return nextSelection;
            else 
                return null;
        }

		private Point GetMoveDirection(Keys key) 
		{
            // Horizontal moves also carry a row step, which GetCell and GetEdit use to wrap onto
            // the next or previous row.
            if (key == Keys.Up) 
				return new Point(0, -1);
            else if (key == Keys.Down) 
				return new Point(0, 1);
            else if (key == Keys.Right) 
				return new Point(1, 1);
            else if (key == Keys.Left) 
				return new Point(-1, -1);
            
			return Point.Empty;
        }
		
		
		/// <summary>
		/// Columns are looked up by 1-based key; view 0 needs an editable column showing values and
		/// a non-null cell, other views also need a secondary status.
		/// </summary>
		private bool CanEditCell(int col, CalendarRow row) 
		{
			// Uses the current column and returns whether or not it is a slot which can be edited
			if (mZCC[((col + 1).ToString())].View == 0) 
			{
				if (mZCC[((col + 1).ToString())].AllowEditing && mZCC[((col + 1).ToString())].ShowValues && !row[col].IsNull)
					return true;
				else
					return false;
			}
			else 
			{
				if (mZCC[((col + 1).ToString())].AllowEditing && mZCC[((col + 1).ToString())].ShowValues && !row[col].IsNull && row[col].SecondaryStatus != null)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// True if any ordinary column of the row is editable.
		/// </summary>
		internal bool CanEditPartOfRow(CalendarRow row)
		{
			bool result = false;

			for (int idx = 0; idx < mZCC.Columns - mZCC.NoOfTotalColumns; idx++)
			{
				if (CanEditCell(idx, row))
				{
					result = true;
					break;
				}
			}
			
			return result;
		}

		/// <summary>
		/// Moving vertically keeps the column and changes the row; moving horizontally changes the
		/// column and wraps at row ends. Column -1, the row caption, counts as a valid target.
		/// </summary>
		private Selection GetCell(int CurrentCol, CalendarRow CurrentRow, int xAdjust, int yAdjust) 
		{
            int col = CurrentCol;
            int row = mCRC.IndexOf(CurrentRow);

            bool rowBeyond = false;
            bool colRight = false;

            // No direction gives no target.
            if (xAdjust == 0 && yAdjust == 0) 
				rowBeyond = true;

            if (xAdjust == 0) 
			{
                row += yAdjust;
            
				if (row >= mCRC.Count || row < 0)
                    rowBeyond = true;
            
            } 
			else 
				col += xAdjust;

            // Right from the last ordinary column moves to column -1 of the next row; left from
            // column -1 moves to the last ordinary column of the previous row.
            while (!rowBeyond && !colRight) 
			{
                if (col >= -1 && col < mZCC.Columns - mZCC.NoOfTotalColumns) 
					colRight = true;

                if (!colRight)
				{
                    // Move Row down one and left the maximum ammount
                    row += yAdjust;
                
					// Past the first or last row, or with no row step as for Home and End, no
					// target is returned.
					if (row >= mCRC.Count || row < 0 || yAdjust == 0) 
						rowBeyond = true;
					else if (xAdjust > 0)
						col = -1;
					else if (xAdjust < 0)
						col = mZCC.Columns - mZCC.NoOfTotalColumns - 1;
                }
            }

            if (colRight) 
				return new Selection(mCRC[row], col);
            else 
				return null;
		}

		/// <summary>
		/// Like GetCell but skips cells CanEditCell rejects; a horizontal scan wraps to column 0 of
		/// the next row or the last ordinary column of the previous one.
		/// </summary>
		private Selection GetEdit(int CurrentCol, CalendarRow CurrentRow, int xAdjust, int yAdjust) 
		{
            // Enumerate down through the edit boxes until either we have exceeded our limits, or we find a cell we can change.
            int col = CurrentCol;
            int row = mCRC.IndexOf(CurrentRow);

            bool rowBeyond = false;
            bool foundEdit = false;

            if (xAdjust == 0) 
			{
                row += yAdjust;

                if (row >= mCRC.Count || row < 0) 
					rowBeyond = true;
            } 
			else 
				col += xAdjust;

            CalendarRow calRow;

            while (!rowBeyond && !foundEdit) 
			{
                // Fresh start
                calRow = mCRC[row];

                // A vertical move checks only the same column in each row, breaking after one
                // test.
                while (col >= 0 && col < mZCC.Columns - mZCC.NoOfTotalColumns) 
				{

                    if (CanEditCell(col, calRow)) 
					{
                        foundEdit = true;
                        break;
                    } 
					else 
						col += xAdjust;

                    if (xAdjust == 0)
                        break;

                }

                if (!foundEdit) 
				{
                    row += yAdjust;
                    // Running past the first or last row ends the search with no result.
                    if (row >= mCRC.Count || row < 0 || yAdjust == 0) 
					{
                        rowBeyond = true;
                    } 
					else 
					{
                        if (xAdjust > 0)
                            col = 0;
                        else if (xAdjust < 0)
                            col = mZCC.Columns - mZCC.NoOfTotalColumns - 1;
                    }
                }
            }

            if (foundEdit) 
                return new Selection(mCRC[row], col);
            else 
				return null;
		}

		#endregion
		#endregion
		#region Properties

		/// <summary>
		/// Gets the calendar row collection
		/// </summary>
		public CalendarRowCollection RowCollection
		{
			
			get
			{
				return(mCRC);
			}
		}

		/// <summary>
		/// Gets or sets the column collection
		/// </summary>
		public ZoningColumnCollection Columns
		{
			get 
			{
				return mZCC;
			}
			// Also hands the column count and collection to the row collection, so rows size their
			// values to match.
			set 
			{
                mZCC = value;
                mCRC.ColumnCount = mZCC.Columns;
                mCRC.Columns = mZCC;
			}
		}

		/// <summary>
		/// Gets or sets the maximum length of the caption (in characters)
		/// </summary>
		public int MaxCaptionLength
		{
			get { return(mMaxCaptionLength); }
			// Measured as this many W characters when the caption width is computed.
			set
			{
				mMaxCaptionLength = value;
			}
		}

		/// <summary>
		/// Gets or sets the width of the column
		/// </summary>
		public float ColumnWidth
		{
			
			get { return mColumnWidth; }
			// Replaced on the next paint when AutoSizeColumns is set.
			set 
			{
					mColumnWidth = value;
			}
		}


		/// <summary>
		/// Gets or sets the spacing between the cell and its contents
		/// </summary>
		public float OuterSpacing
		{
			get { return mOuterSpacing; }
			// Adds to row height and caption width on both sides.
			set
			{
					mOuterSpacing = value;
			}
		}

		/// <summary>
		/// Gets or sets whether horizontal dividing lines between rows are drawn.
		/// </summary>
		public bool HorizontalDividingLines
		{
			get { return mHDividingLines; }
			set
			{
				mHDividingLines = value;
			}
		}

		/// <summary>
		/// Gets or sets whether vertical dividing lines between columns are drawn.
		/// </summary>
		public bool VerticalDividingLines
		{
			get { return mVDividingLines; }
			set
			{
				mVDividingLines = value;
			}
		}

		/// <summary>
		/// Gets or sets the control background color.
		/// </summary>
		public Color ControlBackColor
		{
			get { return(mControlBackColor); }
			set { mControlBackColor = value; }
		}

		/// <summary>
		/// Gets or sets the control foreground color.
		/// </summary>
		public Color ControlForeColor
		{
			get { return(mControlForeColor); }
			set { mControlForeColor = value; }
		}

		/// <summary>
		/// Gets or sets the selected row highlight color.
		/// </summary>
		public Color ControlHighlight
		{
			get { return(mControlHighlight); }
			set { mControlHighlight = value; }
		}

		/// <summary>
		/// Gets or sets the control caption background color.
		/// </summary>
		public Color ControlCaptionBackColor
		{
			get { return mControlCaptionBackColor; }
			set { mControlCaptionBackColor = value; }
		}

		/// <summary>
		/// Gets or sets the control caption foreground color.
		/// </summary>
		public Color ControlCaptionForeColor
		{
			get { return mControlCaptionForeColor; }
			set { mControlCaptionForeColor = value; }
		}

		/// <summary>
		/// Gets or sets the control disabled foreground color.
		/// </summary>
		public Color ControlDisabledForeColor
		{
			get { return mControlDisabledForeColor; }
			set { mControlDisabledForeColor = value; }
		}

		/// <summary>
		/// Gets or sets the control dividing line color.
		/// </summary>
		public Color ControlDividingLineColor
		{
			get { return mControlDividingLineColor; }
			set { mControlDividingLineColor = value; }
		}

		/// <summary>
		/// Gets or sets the control inactive background color.
		/// </summary>
		public Color ControlInactiveBackColor
		{
			get { return mControlInactiveBackColor; }
			set { mControlInactiveBackColor = value; }
		}

		/// <summary>
		/// Gets or sets the control active foreground color (value color).
		/// </summary>
		public Color ControlValueForeColor
		{
			get { return mControlValueForeColor; }
			set { mControlValueForeColor = value; }
		}

		/// <summary>
		/// Gets or sets the control active background color (value color).
		/// </summary>
		public Color ControlValueBackColor
		{
			get { return mControlValueBackColor; }
			set { mControlValueBackColor = value; }
		}

		/// <summary>
		/// Gets or sets the control editable active background color
		/// </summary>
		public Color ControlEditableValueBackColor
		{
			get { return mControlEditableValueBackColor; }
			set { mControlEditableValueBackColor = value; }
		}

		/// <summary>
		/// Gets or sets the control closed period color.
		/// </summary>
		public Color ControlClosedColor
		{
			get { return mControlClosedColor; }
			set { mControlClosedColor = value; }
		}

		/// <summary>
		/// Gets or sets the control holiday color.
		/// </summary>
		public Color ControlHolidayColor
		{
			get { return mControlHolidayColor; }
			set { mControlHolidayColor = value; }
		}

		/// <summary>
		/// Gets or sets the control comment background color.
		/// </summary>
		public Color CommentBackColor
		{
			get { return mCommentBackColor; }
			set { mCommentBackColor = value; }
		}


		/// <summary>
		/// Gets or sets the control comment foreground color.
		/// </summary>
		public Color CommentForeColor
		{
			get { return mCommentForeColor; }
			set { mCommentForeColor = value; }
		}

		/// <summary>
		/// Gets or sets the font in which calendar values are drawn.
		/// </summary>
		public Font ItemFont
		{
			get { return mItemFont; }
			set { mItemFont = value; }
		}

		/// <summary>
		/// Gets or sets the font in which calendar captions are drawn.
		/// </summary>
		public Font CaptionFont
		{
			get { return mCaptionFont; }
			set { mCaptionFont = value; }
		}

		/// <summary>
		/// Gets or sets whether or not, if the sorted property is changed, we should actually
		/// sort the rows in the calendarcontrol (destructive), or simply sort how we look at
		/// the calendar rows (non-destructive).
		/// </summary>
		public bool Sorted 
		{
			get { return mCRC.Sorted; }
			set
			{
				mCRC.Sorted = value;
			}
		}

		public int FirstRow
		{
			get { return mFirstVisibleRow; }
			// Not clamped; redraws through mEvents.
			set 
			{
				mFirstVisibleRow = value;
				mEvents.OnResizeRedraw(this);
			}
		}

		/// <summary>
		/// Whole rows that fit; zero before the first paint, which EnsureSelectionIsVisible treats
		/// as nothing to scroll.
		/// </summary>
		private int NoOfRows()
		{
			if(lastRowHeight > 0)
				return (int) VisibleHeight() / lastRowHeight;
			else
				return( 0 );
		}

		/// <summary>
		/// Makes the cell the anchor and a new single-cell selection, scrolls it into view and
		/// notifies mEvents.
		/// </summary>
		public void Select(CalendarRow row, int column) 
		{
			mSelection		= row;
			mSelectedCellX	= column;
			_Selection		= new Selection(row, column);
			mFirstVisibleRow = EnsureSelectionIsVisible(_Selection, mFirstVisibleRow, NoOfRows());
			mEvents.OnSelectionChange(new SelectionEventArgs(_Selection, 0, 0));
		}

		public Selection Selection 
		{
			// Lazily builds a single-cell selection from the anchor, so callers never see null
			// even with no anchor row.
			get 
			{
				if (_Selection == null)			// Default to normal selection
					_Selection = new Selection(mSelection, mSelectedCellX);
				
				return _Selection; 
			}
		}

		public IRotaEvents2 RotaEvents 
		{
			get { return mEvents; }
			set { mEvents = value; }
		}
		
		/// <summary>
		/// Arrow keys are claimed as input keys so they reach OnKeyDown instead of moving focus to
		/// another control.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			if ((keyData & Keys.Right) == Keys.Right)
				return true;
			if ((keyData & Keys.Left) == Keys.Left)
				return true;
			if ((keyData & Keys.Up) == Keys.Up)
				return true;
			if ((keyData & Keys.Down) == Keys.Down)
				return true;

			return base.IsInputKey (keyData);
		}
        
		public StatusCollection Statuses 
		{
			get { return mSC; }
			set { mSC = value; }
		}

		public bool MultiSelect
		{
			get { return _multiSelect; }
			set { _multiSelect = value; }
		}

		
		public bool AutoSizeColumns
		{
			get { return _AutoSizeColumns; }
			set { _AutoSizeColumns = value; }
		}

		public bool ShowTimeLine
		{
			get { return _showTimeLine; }
			set { _showTimeLine = value; }
		}

		public bool ShowStatus
		{
			get { return _showStatus; }
			set { _showStatus = value; }
		}

		public bool ShowCaptions
		{
			get { return _showCaptions; }
			set { _showCaptions = value; }
		}

		public bool AutoUpdateTimeLine
		{
			get { return _activeTimeLine.AutoUpdate; }
			set { _activeTimeLine.AutoUpdate = value; }
		}

        /// <summary>
        /// 鼠标停到一cell上显示内容
        /// </summary>
		private void _toolTip_ShowToolTip(object sender, EventArgs e)
		{
			// Hides any tooltip first, so a point with no content leaves none showing.
			_toolTip.Hide();
			
			// returnNulls keeps columns past the ordinary ones, so total columns can show their
			// totals.
			Selection selection = GetSelection(_toolTip.X, _toolTip.Y, true);	// Allow returning of null selections
			
			bool hasContent = false;

			// get details on the cell
			if (selection == null)
				return;

			// Column -1 is the row caption.
			if (selection.Column == -1)
			{
				if (GetCaptionToolTip != null)
				{
					_toolTip.Text = GetCaptionToolTip(selection);
					if (_toolTip.Text != null)
						hasContent = true;
				}
			}
			else
			{
				switch (selection.Section) 
				{
					// Cell Area is highlighted, show its value
					case Selection.SelectedSection.CellArea:
						if (GetCellToolTip != null) 
						{
							// Show the total in the total column
							if (selection.Row[selection.Column].ColumnObject.TotalColumn)
							{
								// Totals are shown with three decimals and group separators, for
								// example 1,234.500 in an English culture.
								_toolTip.Text = selection.Row[selection.Column].DoubleValue.ToString("N3");
								hasContent = true;
							}
							else
							{
								_toolTip.Text = GetCellToolTip(selection);
								if (_toolTip.Text != null)
									hasContent = true;
							}
						}
						break;

					// We selected the notes - show the notes to the tooltip
					case Selection.SelectedSection.Notes:
						if (GetNoteToolTip != null)
						{
							_toolTip.Text = GetNoteToolTip(selection);

							if (_toolTip.Text != null)
								hasContent = true;
						}
						break;

					case Selection.SelectedSection.Status:
						if (GetCellToolTip != null)
						{
							_toolTip.Text = GetCellToolTip(selection);
							if (_toolTip.Text != null)
								hasContent = true;
						}
						break;

					// Tell the user what timeline they are over
					case Selection.SelectedSection.TimeLine:
						if (GetCellToolTip != null)
						{
							_toolTip.Text = GetCellToolTip(selection);
							if (_toolTip.Text != null)
								hasContent = true;
						}
						else
						{
							// Without a cell provider, the timeline describes itself.
							_toolTip.Text = selection.Row[selection.Column].TimeLine.GetDetails();
							if (_toolTip.Text != null)
								hasContent = true;
						}

						break;

					// Tell the user what timeline item they are over
					case Selection.SelectedSection.TimeItem:
						// Time item hits always describe the item, with no provider involved.
						_toolTip.Text = selection.SelectedTimeItem.GetDetails();
						if (_toolTip.Text != null)
						{
							hasContent = true;
						}
						break;

					// Tell the user which value they are over
					case Selection.SelectedSection.Value:
						if (GetCellToolTip != null)
						{
							_toolTip.Text = GetCellToolTip(selection);
							if (_toolTip.Text != null)
								hasContent = true;
						}
						else if (!selection.Row[selection.Column].IsNull && selection.Row[selection.Column].SecondaryStatus == null) // no tooltips for TimeLine
						{
							// Fallback shows the raw value, but not for cells carrying a secondary
							// status.
							_toolTip.Text = selection.Row[selection.Column].FloatValue.ToString();
							hasContent = true;
						}
						
						break;

				}
			}
			
			if (!hasContent)
				return;

			// The text is logged before the tooltip appears.
			v4HelperControls.Log.Publish(_toolTip.Text);

			_toolTip.Show();

			// Repaints so OnPaint draws the now visible tooltip.
			Invalidate();
		}

		/// <summary>
		/// Repaints to remove the tooltip drawn on the surface.
		/// </summary>
		private void _toolTip_HideToolTip(object sender, EventArgs e)
		{
			Invalidate();	// remove the tooltip image
		}

		/// <summary>
		/// Forwards the active timeline's update with its own sender.
		/// </summary>
		private void _activeTimeLine_UpdateItem(object sender, ActiveTimeLineEventArgs e)
		{
			if (UpdateTimeLineItem != null)
				UpdateTimeLineItem(sender, e);
		}
		#endregion

		public bool ActiveTimeLineEnabled
		{
			get { return _activeTimeLine.Enabled; }
			set { _activeTimeLine.Enabled = value; }
		}

		public bool ShowPreviewTimeLine
		{
			get { return _showPreviewTimeLine; }
			set { _showPreviewTimeLine = value; }
		}

		/// <summary>
		/// StartHour and EndHour set the window used for hit-testing, active timeline gestures and
		/// preview painting.
		/// </summary>
		public int StartHour
		{
			get { return _startHour; }
			set { _startHour = value; }
		}

		public int EndHour
		{
			get { return _endHour;  }
			set { _endHour = value; }		
		}

		/// <summary>
		/// Zero until the first paint.
		/// </summary>
		public int LastRowHeight
		{
			get { return lastRowHeight; }
		}

		/// <summary>
		///	Derives a string for the tooltip to be displayed based on a Selection object.
		///	When invoked, this delegate should return a string, or null to tell the 
		/// CalendarControl to not display any tooltip.
		/// </summary>
		public delegate string ToolTipProvider(Selection s);
	}
}
