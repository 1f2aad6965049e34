/*
 * Draws a header or footer strip for a grid of zoning columns: a caption column of row labels on
 * the left, then normal columns followed by total columns, with closed/holiday shading, dividing
 * lines, note markers, an optional hour ruler underneath and optional per-column graphs.
 * PaintHeader does all the drawing and stores the caption width it used, which GetColumnFromX then
 * uses to turn a mouse X into a column for clicks, context menus and tooltips. Columns and
 * RotaEvents must be assigned before the first paint, because painting and clicks read both. The
 * Footer flag switches the captions from Caption1–2 to Footer1–3 and changes what the tooltip
 * shows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RotaControls
{
	public class ZoningHeaderControl : System.Windows.Forms.Control
	{
		/// <summary>
		/// encapsulates a collection of column definitions (header and rows)
		/// </summary>
		private ZoningColumnCollection mZCC;
		/// <summary>
		/// the width of a default column
		/// </summary>
		private float mColumnWidth = 100;
		/// <summary>
		/// the width of a total column
		/// </summary>
		internal float totalColumnWidth = 100;
		/// <summary>
		/// used by CalculateCaptionWidth to determine what the caption column width should be
		/// </summary><remarks>Picked 8 arbitrarily - no real reason why.  Pretty lame really</remarks>
		private int mMaxCaptionLength = 8;
		/// <summary>
		/// general spacing to stop everything running into each other
		/// </summary>
		private float mOuterSpacing = 5;
		/// <summary>
		/// whether or not to draw vertical dividing lines
		/// </summary>
		private bool mVDividingLines = true;
		/// <summary>
		/// whether or not to draw horizontal dividing lines
		/// </summary>
		private bool mHDividingLines = true;
		/// <summary>
		/// if true, <see cref="mRows"/> is ignored and controlled by the <see cref="mFooter"/> property
		/// </summary>
		private bool mFooter = false;
		/// <summary>
		/// used to determine position when the column is clicked
		/// </summary>
		private ZoningColumn mLastColumn = null;
		/// <summary>
		/// the width of the captions in pixels (calculated on repaint).  Used to determine position when a column is clicked
		/// </summary>
		private float mCurrentCaptionWidth;
		private ArrayList mCaptions;
		/// <summary>
		/// how many captions to show
		/// </summary>
		private int mRows = 2;
		/// <summary>
		/// used to call client classes to see if there's an option in place
		/// </summary>
		private IRotaEvents4 mEvents;
		/// <summary>
		/// font for caption
		/// </summary>
		private Font mCaptionFont;
		/// <summary>
		/// Colours are given system-colour defaults in the constructor; painting reads the caption,
		/// closed, holiday, dividing-line, disabled and comment colours, plus ControlForeColor for
		/// the ruler text.
		/// </summary>
		private Color mControlBackColor;
		private Color mControlForeColor;
		private Color mControlHighlight;
		private Color mControlCaptionBackColor;
		private Color mControlCaptionForeColor;
		private Color mControlDisabledForeColor;
		private Color mControlDividingLineColor;
		private Color mControlInactiveBackColor;
		private Color mControlValueForeColor;
		private Color mControlValueBackColor;
		private Color mControlEditableValueBackColor;
		private Color mControlClosedColor;
		private Color mControlHolidayColor;
		private Color mCommentBackColor;
		private Color mCommentForeColor;
		/// <summary>
		/// Inclusive hour range used for the ruler span, for TotalCalculator, and as the offset
		/// added to a graph bucket index in tooltip text.
		/// </summary>
		private int _startHour = 0;
		private int _endHour = 23;
		private bool _showRuler = false;
		private int _rulerHeight = 20;
		private bool _drawGraphs = false;
		private bool _drawAverages = false;
		private MyToolTip _toolTip;

		/// <summary>
		/// Double-buffered user painting with redraw on resize; the initial height is computed from
		/// the default font and two rows.
		/// </summary>
		public ZoningHeaderControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			mControlBackColor = SystemColors.AppWorkspace;
			mControlForeColor = SystemColors.ControlText;
			mControlHighlight = SystemColors.Highlight;
			mControlCaptionBackColor = SystemColors.Control;
			mControlCaptionForeColor = SystemColors.ControlText;
			mControlDisabledForeColor = SystemColors.InactiveCaptionText;
			mControlDividingLineColor = SystemColors.ControlDarkDark;
			mControlInactiveBackColor = SystemColors.ControlLightLight;
			mControlValueForeColor = SystemColors.ControlText;
			mControlValueBackColor = SystemColors.Control;
			mControlEditableValueBackColor = SystemColors.ControlLightLight;
			mControlClosedColor = Color.LightSteelBlue;
			mControlHolidayColor = Color.PaleVioletRed;
			mCommentBackColor = SystemColors.Info;
			mCommentForeColor = SystemColors.ControlText;
			mCaptionFont = new Font("Tahoma", 8);
			mCaptions = new ArrayList();
			RecalculateHeight();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus (e);
			// Focus is handed straight to the parent, so the header itself never keeps keyboard
			// focus.
			bool b = Parent.Focus();
		}

		/// <summary>
		/// Paints the whole strip in a fixed order: background and shading, vertical lines,
		/// horizontal lines, row labels, graph scaling, then either graphs or column captions for
		/// each column.
		/// </summary>
		internal void PaintHeader(Graphics eGraphics)
		{
			if (mCaptionFont == null) mCaptionFont = new Font("Tahoma", 8);

			float captionWidth = 0;

			// draw the captions
			SizeF captionSize = eGraphics.MeasureString(new String('W', mMaxCaptionLength), mCaptionFont);
			float boxHeight = captionSize.Height;
			// With CalculateCaptionWidth off, the width is the measured width of MaxCaptionLength
			// 'W's plus spacing on both sides, plus 1; with it on, the width last stored through
			// CaptionWidth is reused.
			if (!mEvents.CalculateCaptionWidth) 
			{
				captionWidth = (int)(captionSize.Width) + mOuterSpacing  * 2 + 1;
			}		
			else {
				captionWidth = mCurrentCaptionWidth;
			}

			// Full content width, e.g. 8 columns with 2 totals, widths 100 and 80, caption 70:
			// 6*100 + 2*80 + 70 = 830.
			float boxWidth = (mZCC.Columns - mZCC.NoOfTotalColumns) * mColumnWidth +  mZCC.NoOfTotalColumns * totalColumnWidth + captionWidth;
			int height = this.Height;
			int i2;
			if (this._showRuler == false)
			{
				i2 = 0;
			}
			else
			{
				i2 = this._rulerHeight;
			}
			// From here on, height is the caption area above the ruler; lines and the background
			// fill still use the full control Height.
			height -= i2;
			RectangleF _r = new RectangleF(0, 0, boxWidth, Height);
			eGraphics.FillRectangle(new SolidBrush(this.mControlCaptionBackColor), _r);
			foreach (ZoningColumn zc in mZCC.Values)
			{
				if (zc.Closed)
				{
					// Column n starts at captionWidth + ColumnWidth*(n-1); shading always uses the
					// normal column width, and a closed column takes precedence over a holiday.
					_r = new RectangleF(captionWidth + mColumnWidth * (zc.OrdinalPos - 1), 0, mColumnWidth, height);
					eGraphics.FillRectangle(new SolidBrush(this.mControlClosedColor), _r);
				}
				else 
				{
					if (zc.Holiday)
					{
						_r = new RectangleF(captionWidth + mColumnWidth * (zc.OrdinalPos - 1), 0, mColumnWidth, height);
						eGraphics.FillRectangle(new SolidBrush(this.mControlHolidayColor), _r);
					}
				}
			}
			if (this.mVDividingLines)
			{
				// x starts one column left of the caption edge, so the i = 0 pass moves it to
				// captionWidth and draws the caption divider; each later pass draws the right edge
				// of column i.
				float x = captionWidth - mColumnWidth;
				for (float i = 0; i <= mZCC.Columns; i++)
				{
					if (i > 0)
					{
						// Inside this block x is still the left edge of column i, so the extra
						// line one pixel left of it marks the start of a week, the change from
						// date columns to other non-total columns, or the start of the totals.
						if (this.mZCC[i.ToString()].DateColumn)
						{
							if (this.mZCC[i.ToString()].FirstDayOfWeek)
							{
								eGraphics.DrawLine(new Pen(this.mControlDividingLineColor, 1), x - 1, 0, x - 1, height);
							}
						}
						else
						{
							if (i > 1)
							{
								if ((mZCC[(i - 1).ToString()].DateColumn) && (!mZCC[i.ToString()].TotalColumn))
								{
									eGraphics.DrawLine(new Pen(this.mControlDividingLineColor, 1), x -1, 0, x - 1, height);
								}
								else
								{
									if ((!mZCC[(i - 1).ToString()].TotalColumn) && (mZCC[i.ToString()].TotalColumn))
									{
										eGraphics.DrawLine(new Pen(this.mControlDividingLineColor, 1), x - 1, 0, x - 1, height);
									}
								}
							}
						}
						// A small boxed corner marker in the top right of the column shows that it
						// has notes; it is not drawn in footer mode.
						if ((mZCC[i.ToString()].HasNotes) && (!mFooter))
						{
							eGraphics.DrawRectangle(new Pen(this.mCommentForeColor, 1), x + mColumnWidth   -5, 0, 4, 4);
							eGraphics.FillRectangle(new SolidBrush(this.mCommentBackColor), x + mColumnWidth -4, 0, 4, 4);
							eGraphics.DrawLine(new Pen(this.mCommentForeColor, 1), x + mColumnWidth -5, 0, x + mColumnWidth - 1, 4);
						}
					}
					// Steps up to and including the last normal column advance by ColumnWidth,
					// later ones by totalColumnWidth.
					if (i <= mZCC.Columns - mZCC.NoOfTotalColumns)
					{
						x += mColumnWidth;
						eGraphics.DrawLine(new Pen(this.mControlDividingLineColor, 1), x, 0, x, Height);
					}
					else
					{
						x += totalColumnWidth;
						eGraphics.DrawLine(new Pen(this.mControlDividingLineColor, 1), x, 0, x, Height);
					}
				}
				// The closing edge is drawn as a pair of lines, the second one pixel further
				// right.
				if (mFooter)
				{
					eGraphics.DrawLine(SystemPens.ControlDark, x, 1, x, Height);
					eGraphics.DrawLine(new Pen(this.mControlDividingLineColor, 1), x + 1, 0, x + 1, Height);
				}
				else
				{
					eGraphics.DrawLine(SystemPens.ControlDark, x, 0, x, Height - 1);
					eGraphics.DrawLine(new Pen(this.mControlDividingLineColor, 1), x + 1, 0, x + 1, Height);
				}
			}
			if (this.mHDividingLines)
			{
				if (this.mFooter)
				{
					// A footer gets a light line along its top edge; a header gets a dark line
					// along the bottom of the caption area and, with a ruler, a darker one just
					// below it.
					eGraphics.DrawLine(SystemPens.ControlLightLight, 0, 0, boxWidth, 0);
				}
				else
				{
					eGraphics.DrawLine(SystemPens.ControlDark, 0, height - 1, boxWidth, height - 1);
					if (this._showRuler) eGraphics.DrawLine(SystemPens.ControlDarkDark, 0, height, boxWidth, height);
				}
			}
			string sCaption = null;
			// Row labels come from Captions in order, one per row; rows beyond the list's length
			// are left blank.
			for(int c= 1;c <= mRows; c++)
			{
				try
				{
					if (mCaptions.Count < c) continue;
					sCaption = mCaptions[c-1].ToString();
					eGraphics.DrawString(sCaption, mCaptionFont, new SolidBrush(this.mControlCaptionForeColor), new RectangleF(mOuterSpacing, mOuterSpacing + boxHeight * (c-1), captionWidth - mOuterSpacing * 2, boxHeight));
				}
				catch
				{
				}
			}
			
			float ymax = 0;
			float ytot = 0;
			// When the parent is a CalendarMain, totals are recomputed for every open non-total
			// column from the rows object, using the column index OrdinalPos - 1.
			if (DrawGraphs && this.Parent is CalendarMain)
			{
				// this is a graph that gives the **average** for the day instead of the running total graph.
				foreach (ZoningColumn zc in mZCC.Values)
				{
					if (zc.TotalColumn == false && zc.Closed == false)
					{
						ytot = 0;
						zc.Totals = new TotalCalculator(_startHour, _endHour).GetTotals((CalendarRowCollection)this.mEvents.RowsObject, zc.OrdinalPos - 1);
						for (int i = 0; i < zc.Totals.Length; i++)
						{
							if (zc.Totals[i] > ymax) ymax = zc.Totals[i];
							ytot += zc.Totals[i];
						}
						// The average is cut down to two decimals: a sum of 25 over 24 values
						// gives 2500/24 = 104.17, truncated to 104, then 1.04.
						zc.Average = (int)(ytot * 100 / zc.Totals.Length)/100f;
					}
				}
				// ymax is the largest value across all columns plus 0.5, so every graph shares one
				// vertical scale with some headroom.
				ymax += 0.5f;

			}
			else
			{
				// Otherwise every column, totals included, must already carry a Totals array,
				// since its length is read here.
				if (DrawGraphs)
				{
					// This is a running total graph
					foreach (ZoningColumn zc in mZCC.Values)
					{
						ytot = 0;
						for (int i = 0; i < zc.Totals.Length; i++)
						{
							if (zc.Totals[i] > ymax) ymax = zc.Totals[i];
							ytot += zc.Totals[i];
						}
						zc.Average = (int)(ytot * 100 / zc.Totals.Length)/100f;
					}
					ymax += 0.5f;
				}
			}

			foreach (ZoningColumn zc in mZCC.Values)
			{
				
				if ((_showRuler == true) && (zc.TotalColumn != true) && (zc.Closed == false))
				{
					// With the default 0 to 23 hours this gives 24 * 15 = 360, which is passed to
					// the ruler painter along with the start and end times.
					int totalMinutes = (_endHour - _startHour + 1) * 15;
					// The ruler sits under the caption area of each open normal column, from
					// StartHour:00 to EndHour:59 on a placeholder date.
					new RulerPainter().PaintRuler(eGraphics, new Rectangle((int)(captionWidth + mColumnWidth * (zc.OrdinalPos - 1)), height + 1, (int) mColumnWidth, _rulerHeight), mCaptionFont, this.mControlForeColor, new DateTime(1, 1, 1, _startHour, 0, 0), new DateTime(1, 1, 1, _endHour, 59, 0), totalMinutes);
				}
				if ((DrawGraphs == true) && (zc.TotalColumn != true))
				{
					if (DrawAverages)
					{
						// The bold copy of the caption font used for averages is disposed after
						// each column's graph.
						using(Font f = new Font(mCaptionFont, FontStyle.Bold))
						{
							// Graphs are inset by OuterSpacing on every side within the column.
							new GraphPainter().DrawGraph(eGraphics, new Rectangle((int)(captionWidth + mOuterSpacing + mColumnWidth * (zc.OrdinalPos - 1)), (int)mOuterSpacing, (int)mColumnWidth - (int)mOuterSpacing * 2, (int)(height - mOuterSpacing*2)), zc.Totals, ymax, zc.Average, f);
						}
					}
					else
					{
						new GraphPainter().DrawGraph(eGraphics, new Rectangle((int)(captionWidth + mOuterSpacing + mColumnWidth * (zc.OrdinalPos - 1)), (int)mOuterSpacing, (int)mColumnWidth - (int)mOuterSpacing * 2, (int)(height - mOuterSpacing*2)), zc.Totals, ymax);
					}
				}
				else
				{
					// When a column has a graph, it is drawn instead of its captions.
					if (zc.OrdinalPos > 0)
					{
						for (int c = 1; c <= mRows; c++) 
						{
							if (mFooter == false)
							{
								switch(c)
								{
									case 1:
										sCaption = zc.Caption1;
										break;
									case 2:
										sCaption = zc.Caption2;
										break;
								}
							}
							else
							{
								switch(c)
								{
									case 1:
										sCaption = zc.Footer1;
										break;
									case 2:
										sCaption = zc.Footer2;
										break;
									case 3:
										sCaption = zc.Footer3;
										break;
								}
							}
							captionSize = eGraphics.MeasureString(sCaption, mCaptionFont);
							Color foreColor;
							// Only date columns that are not editable and are not totals get the
							// disabled colour.
							if ((zc.AllowEditing == false) && !zc.TotalColumn && (zc.DateColumn == true))
							{
								foreColor = this.mControlDisabledForeColor;
							}
							else
							{
								foreColor = this.mControlCaptionForeColor;
							}
							if (zc.TotalColumn == false)
							{
								// Text is centred on the column middle, captionWidth +
								// ColumnWidth*OrdinalPos - ColumnWidth/2; e.g. caption 70, width
								// 100, column 2 gives 220. Text at least 4 pixels wider than the
								// column is replaced by an ellipsis.
								if (captionSize.Width < mColumnWidth + 4)
								{
									eGraphics.DrawString(sCaption, mCaptionFont, new SolidBrush(foreColor), captionWidth + mColumnWidth * (zc.OrdinalPos) - mColumnWidth / 2 - captionSize.Width / 2, mOuterSpacing + (c -1) * boxHeight);
								}
								else
								{
									captionSize = eGraphics.MeasureString("...", mCaptionFont);
									eGraphics.DrawString("...", mCaptionFont, new SolidBrush(foreColor), new RectangleF(captionWidth + mColumnWidth * (zc.OrdinalPos) - mColumnWidth / 2 - ((captionSize.Width > (mColumnWidth + 3) / 2) ? (mColumnWidth + 3) / 2 : captionSize.Width / 2), mOuterSpacing + (c -1) * boxHeight, ((captionSize.Width > mColumnWidth + 3) ? mColumnWidth + 3 : captionSize.Width), captionSize.Height));
								}
							}
							else
							{
								// Right edge of a total column: e.g. 6 normal columns of 100,
								// caption 70, total width 80, ordinal 7 gives 600 + 70 + 80 = 750,
								// so the caption is centred on 710.
								float captionPos = ((mColumnWidth)) * (mZCC.Columns - mZCC.NoOfTotalColumns) + captionWidth + (zc.OrdinalPos - (mZCC.Columns - mZCC.NoOfTotalColumns)) * totalColumnWidth;
								if (captionSize.Width < totalColumnWidth + 4)
								{
									eGraphics.DrawString(sCaption, mCaptionFont, new SolidBrush(foreColor), captionPos - totalColumnWidth / 2 - captionSize.Width / 2, mOuterSpacing + (c - 1) * boxHeight);
								}
								else
								{
									// Text too wide for a total column is clipped to a box that
									// starts 3 pixels left of the column and is 3 pixels wider
									// than it.
									eGraphics.DrawString(sCaption, mCaptionFont, new SolidBrush(foreColor), new RectangleF(captionPos - totalColumnWidth - 3, mOuterSpacing + (c - 1) * boxHeight, totalColumnWidth + 3, captionSize.Height));
								}
							}
						}
					}
				}
			}
			// Stored so that hit testing and the tooltip use the same caption width that was just
			// painted.
			mCurrentCaptionWidth = captionWidth;
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			PaintHeader(e.Graphics);
			if (_toolTip != null)
			{
				if (_toolTip.Visible)
				{
					// The tooltip is drawn after the header so it appears over it.
					_toolTip.Paint(e.Graphics, this.Bounds, mCaptionFont, mCommentBackColor, mCommentForeColor);
				}
			}
		}

		/// <summary>
		/// Maps a client X to a column by its OrdinalPos, returning null left of the caption edge
		/// or when no column has the computed position.
		/// </summary>
		private ZoningColumn GetColumnFromX(int x)
		{
			if (x < (int)mCurrentCaptionWidth) return null;
			// Normal positions are 1-based: with caption 70 and width 100, x = 250 gives (180/100)
			// + 1 = 2.
			int intPos = (int)((x-mCurrentCaptionWidth) / mColumnWidth) + 1;
			if (intPos > (mZCC.Columns - mZCC.NoOfTotalColumns))
			{
				// Past the normal columns, positions are counted in steps of totalColumnWidth.
				// For example, with a caption of 70, widths 100, 6 normal columns and x = 750: (750
				// - 70 - 600) / 100 = 0, plus 7, gives column 7.
				int totalPos = (mZCC.Columns - mZCC.NoOfTotalColumns) + (int)((x - mCurrentCaptionWidth - mColumnWidth * (mZCC.Columns - mZCC.NoOfTotalColumns)) / totalColumnWidth) + 1;
				foreach(ZoningColumn zc in mZCC.Values)
				{
					if (zc.OrdinalPos == totalPos)
					{
						return zc;
					}
				}	
			}
			else
			{
				foreach(ZoningColumn zc in mZCC.Values)
				{
					if (zc.OrdinalPos == intPos)
					{
						return zc;
					}
				}
			}
			return null;
			
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			// The column under the press is remembered so the release can be compared with it.
			this.mLastColumn = GetColumnFromX(e.X);
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// A left click fires only when press and release fall on the same non-null column.
				if ((mLastColumn == GetColumnFromX(e.X)) && mLastColumn != null)
				{
					mEvents.OnColumnClick(this, new ColumnEventArgs(this.mLastColumn, e.X, e.Y));
				}
			}
			else
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					// A right button uses only the release position; the press is not needed.
					mLastColumn = GetColumnFromX(e.X);
					if (mLastColumn != null)
					{
						mEvents.OnColumnMenu(this, new ColumnEventArgs(this.mLastColumn, e.X, e.Y));
					}
				}
			}
			// Cleared after every release so a later release cannot match an old press.
			mLastColumn = null;
		}

		/// <summary>
		/// Height is the text height for each row plus spacing above and below, plus the ruler;
		/// e.g. 13 px text, 2 rows, spacing 5 and a ruler of 20 gives 26 + 10 + 20 = 56.
		/// </summary>
		private void RecalculateHeight()
		{
			if (mCaptionFont == null) mCaptionFont = new Font("Tahoma", 8);
			SizeF stringSize = CreateGraphics().MeasureString("T", mCaptionFont);
			this.Height = (int)(stringSize.Height * mRows + mOuterSpacing * 2) + (this._showRuler?_rulerHeight:0);
		}

		public ZoningColumnCollection Columns
		{
			get { return mZCC; }
			set 
			{
				mZCC = value;
				// The tooltip depends on the columns being present, so it is rechecked whenever
				// they change.
				CheckToolTip();
			}
		}

		public bool Footer
		{
			get { return mFooter; }
			set 
			{
				mFooter = value;
				// Turning footer mode on or off resets the row count to 3 or 2, overriding any
				// value set through Rows.
				if (value) 
					mRows = 3; 
				else 
					mRows = 2;
				RecalculateHeight();
				CheckToolTip();
			}
		}

		public int Rows
		{
			get { return mRows; }
			set
			{
				// Rows is clamped to 1..2 in header mode and 1..3 in footer mode; e.g. 5 becomes 3
				// in a footer and 2 in a header.
				if (mFooter && (value > 2))
				{
					value = 3;
				}
				else if ( value > 2)
				{
					value = 2;
				}
				else if (value < 1)
				{
					value = 1;
				}
				mRows = value;
				RecalculateHeight();
			}
		}

		/// <summary>
		/// The row labels drawn in the caption column, one per row, read through ToString.
		/// </summary>
		public System.Collections.ArrayList Captions
		{
			get { return mCaptions; }
		}

		public float OuterSpacing
		{
			get { return mOuterSpacing; }
			set { mOuterSpacing = value; RecalculateHeight();}
		}

		public bool HorizontalDividingLines
		{
			get { return mHDividingLines; }
			set { mHDividingLines = value; }
		}

		public bool VerticalDividingLines
		{
			get { return mVDividingLines; }
			set { mVDividingLines = value; }
		}

		public Color ControlBackColor
		{
			get { return mControlBackColor; }
			set { mControlBackColor = value; }
		}

		public Color ControlForeColor
		{
			get { return mControlForeColor; }
			set { mControlForeColor = value; }
		}
		public Color ControlHighlight
		{
			get {return mControlHighlight;}
			set { mControlHighlight = value;}
		}
		
		public Color ControlCaptionBackColor
		{
			get { return mControlCaptionBackColor; }
			set { mControlCaptionBackColor = value; }
		}
		public Color ControlCaptionForeColor
		{
			get { return mControlCaptionForeColor; }
			set { mControlCaptionForeColor = value; }
		}

		public Color ControlDisabledForeColor
		{
			get { return mControlDisabledForeColor; }
			set { mControlDisabledForeColor = value; }
		}

		public Color ControlDividingLineColor
		{
			get { return mControlDividingLineColor; }
			set { mControlDividingLineColor = value; }
		}

		public Color ControlInactiveBackColor
		{
			get { return mControlInactiveBackColor; }
			set { mControlInactiveBackColor = value; }
		}

		public Color ControlValueForeColor
		{
			get { return mControlValueForeColor; }
			set { mControlValueForeColor = value; }
		}

		public Color ControlValueBackColor
		{
			get { return mControlValueBackColor; }
			set { mControlValueBackColor = value; }
		}
			
		public Color ControlEditableValueBackColor
		{
			get { return mControlEditableValueBackColor; }
			set { mControlEditableValueBackColor = value; }
		}
	
		public Color ControlClosedColor
		{
			get { return mControlClosedColor; }
			set { mControlClosedColor = value; }
		}

		public Color ControlHolidayColor
		{
			get { return mControlHolidayColor; }
			set { mControlHolidayColor = value; }
		}

		public Color CommentBackColor
		{
			get {return mCommentBackColor;}
			set { mCommentBackColor = value;}
		}
		
		public Color CommentForeColor
		{
			get { return mCommentForeColor;}
			set { mCommentForeColor = value;}
		}

		public int MaxCaptionLength
		{
			get { return mMaxCaptionLength; }
			set { mMaxCaptionLength = value; }
		}

		/// <summary>
		/// Width of each normal column, used for drawing, hit testing and graph buckets; changing
		/// it does not repaint on its own.
		/// </summary>
		public float ColumnWidth
		{
			get { return mColumnWidth; }
			set { mColumnWidth = value; }
		}
		
		public Font CaptionFont
		{
			get { return mCaptionFont; }
			set { 
				mCaptionFont = value;
				RecalculateHeight();
			}
		}

		public bool ShowRuler
		{
			get {return _showRuler;}
			set { _showRuler = value; RecalculateHeight();}
		}

		public int RulerHeight
		{
			get { return _rulerHeight; }
			set { _rulerHeight = value; RecalculateHeight();}
		}

		
		public IRotaEvents4 RotaEvents 
		{
			get { return mEvents; }
			set { mEvents = value; }
		}

		public int StartHour
		{
			get { return _startHour; }
			set { _startHour = value; }
		}
		
		public int EndHour
		{
			get { return _endHour; }
			set { _endHour = value; }
		}

		public bool DrawGraphs
		{
			get { return _drawGraphs; }
			set { _drawGraphs = value; CheckToolTip();}
		}
		
		public bool DrawAverages
		{
			get { return _drawAverages; }
			set { _drawAverages = value; }
		}

		/// <summary>
		/// A tooltip exists while graphs are drawn or the control is a header; only a footer
		/// without graphs has it removed.
		/// </summary>
		private void CheckToolTip()
		{
			if ((_toolTip == null) && (_drawGraphs || !mFooter))
			{
				_toolTip = new MyToolTip(this);
				_toolTip.Interval = 333;
				_toolTip.ShowToolTip += new EventHandler(_toolTip_ShowToolTip);
				_toolTip.HideToolTip += new EventHandler(_toolTip_HideToolTip);
			}
			else
			{
				if ((!_drawGraphs) && (mFooter) && (_toolTip != null))
				{
					// The dropped tooltip still watches the mouse, so its handlers are taken off.
					_toolTip.ShowToolTip -= new EventHandler(_toolTip_ShowToolTip);
					_toolTip.HideToolTip -= new EventHandler(_toolTip_HideToolTip);
					_toolTip = null;
				}
			}
		}

		private void _toolTip_ShowToolTip(object sender, EventArgs e)
		{
			if (!mFooter)
			{
				// A header shows the notes of the column under the pointer, while a footer shows
				// graph details at the pointer's X.
				_toolTip.Text = GetColumnComments(GetColumnFromX(_toolTip.X));
			}
			else
			{
				_toolTip.Text = GetGraphDetail(GetColumnFromX(_toolTip.X), _toolTip.X);
			}
			// With no text for the position, nothing is shown; otherwise the control is
			// invalidated so OnPaint draws the tooltip.
			if (_toolTip.Text == null) return;
			_toolTip.Show();
			Invalidate();
		}

		private string GetColumnComments(ZoningColumn col)
		{
			if (col != null)
			{
				if (col.HasNotes)
				{
					return col.Notes;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the value of the hour bucket under x for an open normal column with totals,
		/// Footer1 for a total column, and null for anything else.
		/// </summary>
		private string GetGraphDetail(ZoningColumn col, int x)
		{
			if ((col != null) && (col.TotalColumn != true) && (col.Closed != true) && (col.Totals != null))
			{
				// g is x measured from the start of the graph area inside the column; t scales it
				// over the graph's inner width to a bucket index. E.g. width 100, spacing 5,
				// caption 70, column 1, 24 totals, x = 120: g = 43, t = 24*43/86 = 12.
				float g = x - (col.OrdinalPos - 1) * mColumnWidth - mCurrentCaptionWidth - 2 - mOuterSpacing;
				float t = col.Totals.Length * g / (mColumnWidth - 4 - mOuterSpacing * 2);
				int v = (int)t;
				// The index is clamped to the array so pointer positions in the margins map to the
				// first or last bucket.
				if (v < 0) v = 0;
				if (v > col.Totals.Length - 1) v = col.Totals.Length - 1;
				string c = col.Totals[v].ToString();
				if (c != null)
				{
					// The hour label is bucket index plus StartHour, formatted as that hour's
					// start and :59 times, followed by the value.
					return RalroRa.DateAndTimeFormats.GetShortTime(v + _startHour, 0) + ":xx-" + RalroRa.DateAndTimeFormats.GetShortTime(v + _startHour, 59) + "," + c;
				}
			}
			else
			{
				if ((col != null) && (col.TotalColumn))
				{
					return col.Footer1;
				}
			}
			return null;
		}

		private void _toolTip_HideToolTip(object sender, EventArgs e)
		{
			this.Invalidate();
		}

		/// <summary>
		/// Lets a caller provide the caption width used when CalculateCaptionWidth is on; each
		/// paint overwrites it with the width actually used.
		/// </summary>
		public float CaptionWidth
		{
			get { return mCurrentCaptionWidth; }
			set { mCurrentCaptionWidth = value; }
		}
	}
}
