/*
 * Tracks one mouse gesture on a time line: dragging or resizing an existing time item, or drawing
 * a new one on empty space. A caller runs Start on mouse down, Update with each new x, Paint for
 * feedback, then End or Cancel; TrackControl sets the pixel-to-time scale that GetDateFromPoint
 * and GetPointFromDate share. Items whose real time line differs from this one, or that overflow
 * it, get a widened view spanning an extra day, painted in full. End turns the final rectangle
 * into start and end times and either writes them itself or raises UpdateItem.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using b;

namespace RotaControls {
	public class ActiveTimeLine {
		private bool _autoUpdate = true;
		/// <summary>
		/// Anchor edge in pixels: the item's left edge for a drag, the mouse-down x for a new item,
		/// and the edge not grabbed for a resize.
		/// </summary>
		private int _activePoint;
		private ActiveTimeLineAction _action = ActiveTimeLineAction.None;
		private TimeItem _timeItem;
		/// <summary>
		/// Pixel area of the time line that dates are mapped onto, possibly widened by
		/// TrackControl.
		/// </summary>
		private Rectangle _location;
		private int _minToolTipWidth = 0;
		private bool _paintInFull = false;
		private bool _simplePaint = false;
		private Rectangle _rect;
		private int _startPoint;
		private bool _stretch = false;
		private bool _unchanged = false;
		private CTimeLine _timeLine;
		private DateTime _start;
		private DateTime _end;
		/// <summary>
		/// Area Paint redraws in its full and simple modes: _location grown by 6 px each side, 3 px
		/// top and bottom, and 40 px more below for labels.
		/// </summary>
		private Rectangle _bounds;
		private int _unit;
		/// <summary>
		/// Pixels per _unit minutes, so every pixel and date conversion in this class depends on
		/// it.
		/// </summary>
		private float _unitWidth;
		public bool Enabled = true;
		public bool ShowToolTip = true;
		public string CurrentCaption = null;
		Rectangle _controlBounds;
		Rectangle _tipBounds;

		public ActiveTimeLine() {}

		public event ActiveTimeLineUpdateEventHandler UpdateItem;

		private void Initialise(Control c, CTimeLine timeline, Rectangle location, int startX, int startY, DateTime start, DateTime end, int unit) {
			TrackControl(c, timeline, location, startX, startY, start, end, unit);
			// Keeps the pointer inside the area on screen during the gesture; the extra pixel of
			// width lets it reach the right edge, and End and Cancel clear the clip.
			Cursor.Clip = new Rectangle(c.PointToScreen(location.Location), new Size(location.Width + 1, location.Height));
		}
		public void TrackControl(Control c, CTimeLine timeline, Rectangle location, int startX, int startY, DateTime start, DateTime end, int unit) {
			_controlBounds = c.Bounds;
			_tipBounds = Rectangle.Empty;
			_minToolTipWidth = 0;
			_timeLine = timeline;
			_start = start;
			_end = end;
			_unit = unit;
			_startPoint = startX;

			_location = location;
			_bounds = location;
			_bounds.Inflate(6, 3);

			if (location != timeline.ScreenPosition) {
				// it's an expanded timeline, and must make sure that it isn't too narrow, or the event captions won't fit.
				if (_bounds.Width < 120) {
					// Example: bounds 100 px wide gives diff 10, widening bounds to 120 and
					// location by the same 20 px, so the scale below spreads over the wider area.
					int diff = (120 - _bounds.Width) / 2;
					_bounds.Inflate(diff, 0);
					location.Inflate(diff, 0);
					_location = location;
				}
			}

			_bounds.Height += 40;
			_paintInFull = false;

			// Example: start 00:00 to end 00:00 the next day is 1440 minutes; with unit 15 that is
			// 96 periods, and a 480 px width gives 5 px per period.
			float periods = ((float)end.Subtract(start).TotalMinutes / _unit);
			_unitWidth = (float)location.Width / periods;
		}

		public void Start(Control c, CTimeLine timeline, int startX, int startY, DateTime start, DateTime end, int unit) {
			Initialise(c, timeline, timeline.ScreenPosition, startX, startY, start, end, unit);
			// Takes the first item whose horizontal span holds startX; the y tested is each item's
			// own top plus one, so only x matters.
			foreach (TimeItem ti in timeline) {
				if (ti.ScreenPosition.Contains(startX, ti.ScreenPosition.Top + 1)) {
					_timeItem = ti;
					break;
				}
			}

			if (_timeItem != null) {
				// Decided before any re-initialising, since it reads the item's current screen
				// position.
				ActiveTimeLineAction action = GetAction(_timeItem, startX);

				if (_timeItem.RealTimeLineID != _timeLine.ID) {
					// Twice the width over twice the time keeps the scale, but this view starts
					// one width further left; the item's screen position is then rebuilt from its
					// real times in that scale.
					Initialise(c, timeline, new Rectangle(timeline.ScreenPosition.Left - timeline.ScreenPosition.Width, timeline.ScreenPosition.Top, timeline.ScreenPosition.Width * 2, timeline.ScreenPosition.Height), startX, startY, start, end.AddDays(1), unit);
					_timeItem.ScreenPosition = new Rectangle(GetPointFromDate(_timeItem.RealStart), _timeItem.ScreenPosition.Top, GetPointFromDate(_timeItem.RealEnd) - GetPointFromDate(_timeItem.RealStart), _timeItem.ScreenPosition.Height);
					_paintInFull = true;
				} else if (_timeItem.Overflows) {
					// Overflowing item: same doubling but keeping the left edge, so the part past
					// the line's end becomes visible.
					Initialise(c, timeline, new Rectangle(timeline.ScreenPosition.Left, timeline.ScreenPosition.Top, timeline.ScreenPosition.Width * 2, timeline.ScreenPosition.Height), startX, startY, start, end.AddDays(1), unit);
					_timeItem.ScreenPosition = new Rectangle(GetPointFromDate(_timeItem.RealStart), _timeItem.ScreenPosition.Top, GetPointFromDate(_timeItem.RealEnd) - GetPointFromDate(_timeItem.RealStart), _timeItem.ScreenPosition.Height);
					_paintInFull = true;
				}

				// GetAction for an item only returns Dragging or Resizing, so no other case is
				// needed here.
				switch (action) {
					case ActiveTimeLineAction.Dragging:
						StartDrag(_timeItem);
						break;
					case ActiveTimeLineAction.Resizing:
						StartResize(_timeItem);
						break;
				}
			} else StartNew(startX);
		}

		private void StartDrag(TimeItem ti) {
			_action = ActiveTimeLineAction.Dragging;
			_activePoint = ti.ScreenPosition.Left;
			_rect = ti.ScreenPosition;
			_stretch = false;
		}

		private void StartNew(int startX) {
			_action = ActiveTimeLineAction.Creating;
			_activePoint = startX;
			// New box is inset by a sixth of the line height at top and bottom, at least 1 px; a
			// 30 px line gives inset 5 and height 20.
			int top = _timeLine.ScreenPosition.Height / 6;
			if (top < 1) top = 1;
			_rect = new Rectangle(_activePoint - 1, _timeLine.ScreenPosition.Top + top, 1, _timeLine.ScreenPosition.Height - (top * 2));
			_stretch = true;
		}

		private void StartResize(TimeItem ti) {
			_action = ActiveTimeLineAction.Resizing;
			// The edge nearer the mouse-down point is the one grabbed, so the anchor is the other;
			// a tie grabs the left edge.
			if (Math.Abs(ti.ScreenPosition.Left - _startPoint) <= Math.Abs(ti.ScreenPosition.Right - _startPoint)) _activePoint = ti.ScreenPosition.Right;
			else _activePoint = ti.ScreenPosition.Left;
			_rect = ti.ScreenPosition;
			_stretch = true;
		}

		public void Update(int x) {
			if (_action == ActiveTimeLineAction.Resizing) {
				// Anchor on the right: the moving left edge cannot cross it, and at or past it the
				// box collapses to 1 px at the item's right edge.
				if (_activePoint == _timeItem.ScreenPosition.Right) {
					if (x >= _activePoint) {
						_rect.Location = new Point(_timeItem.ScreenPosition.Right, _timeItem.ScreenPosition.Top);
						_rect.Width = 1;
					} else {
						_rect.Location = new Point(x, _timeItem.ScreenPosition.Top);
						_rect.Width = (_activePoint - x);
					}
				} else if (x <= _activePoint) {
					_rect.Location = new Point(_timeItem.ScreenPosition.Left, _timeItem.ScreenPosition.Top);
					_rect.Width = 1;
				} else {
					// Anchor on the left: the left edge stays put and the width follows x.
					_rect.Width = x - _rect.Left;
				}

				if (x == _activePoint) _unchanged = true;
				else _unchanged = false;
			} else {
				// Drag keeps the grab offset so the box moves with the pointer, clamped to
				// _location. Example: left 100 grabbed at 130 gives offset 30, so x 110 puts the
				// left edge at 80.
				if (x < _startPoint) {
					if (_activePoint != _startPoint) // Drag
						if (x - (_startPoint - _activePoint) < _location.Left) _rect.Location = new Point(_location.Left, _rect.Top);
						else _rect.Location = new Point(x - (_startPoint - _activePoint), _rect.Top);
					else _rect.Location = new Point(x, _rect.Top);

					// Creating stretches from the mouse-down point, so the box spans x to
					// _startPoint.
					if (_stretch) _rect.Width = Math.Abs(x - _startPoint);
				} else {
					if (_stretch) _rect.Width = x - _startPoint;

					// On this side a new box keeps its left edge at _startPoint, and a drag is
					// clamped so the right edge stays within _location.
					if (_activePoint != _startPoint) // Drag
						if (x - (_startPoint - _activePoint) + _rect.Width > _location.Right) _rect.Location = new Point(_location.Right - _rect.Width, _rect.Top);
						else _rect.Location = new Point(x - (_startPoint - _activePoint), _rect.Top);
					else _rect.Location = new Point(x - _rect.Width, _rect.Top);
				}

				if (x == _startPoint) _unchanged = true; else _unchanged = false;
			}
		}

		/// <summary>
		/// Uses a fixed 15 minute unit and the time line's own width, rounding to the nearest
		/// quarter hour. Example: 960 px for 24 hours is 10 px each; x 123 px past the left gives
		/// 12.3, rounded to 12, so 180 minutes returns {3, 0}.
		/// </summary>
		public static int[] GetTimeIndexFromPoint(CTimeLine tl, int x, DateTime start, DateTime end) {
			float periods = ((float)end.Subtract(start).TotalMinutes / 15);
			float unitWidth = tl.ScreenPosition.Width / periods;
			int dif = x - tl.ScreenPosition.Left;
			int roundedMins = (int)System.Math.Round((double)(dif / unitWidth), 0) * 15;
			int[] ret = new int[]{roundedMins / 60, roundedMins % 60};
			return ret;
		}

		private DateTime GetDateFromPoint(int x) {
			int dif = x - _location.Left;

			// Snaps to the nearest whole unit, halves going to the even one. Example: 5 px units
			// of 15 minutes, dif 37 gives 7.4, so 7, so start plus 105 minutes.
			int newDif = (int)System.Math.Round((double)(dif / _unitWidth), 0);
			
			return _start.AddMinutes(newDif * _unit);
		}

		private int GetPointFromDate(DateTime date) {
			float period = ((float)(date.Subtract(_start).TotalMinutes) / _unit);
			// Inverse of GetDateFromPoint without snapping: 105 minutes at 5 px per 15 gives left
			// plus 35.
			return Convert.ToInt32(period * _unitWidth) + _location.Left;
		}

		/// <summary>
		/// Same reset as the end of End, with nothing reported or written.
		/// </summary>
		public void Cancel() {
			_timeLine = null;
			_timeItem = null;
			Cursor.Clip = Rectangle.Empty;
			_action = ActiveTimeLineAction.None;
		}

		/// <summary>
		/// Reports nothing if the cursor ended where it started. Otherwise it writes the times
		/// directly when AutoUpdate is set, or raises UpdateItem for the owner to write them.
		/// Either way, state and the cursor clip are always cleared.
		/// </summary>
		public void End() {
			if (!_unchanged) {
				DateTime earliest = DateTime.Today;
				DateTime latest = DateTime.Today;
				bool usePeriod = false;
				if (_timeItem != null) {
					// resizing
					int length = _timeItem.GetLength();
					if (_action == ActiveTimeLineAction.Resizing) {
						// Anchor on the right means the left edge moved, so only the start time
						// changes.
						if (_activePoint == _timeItem.ScreenPosition.Right) { // moving start time
							earliest = GetDateFromPoint(_rect.Left);
							latest = _timeItem.RealEnd;
						} else { // moving end time
							latest = GetDateFromPoint(_rect.Right);
							earliest = _timeItem.RealStart;
						}

						// A resize dragged past the other edge would give an inverted range, so
						// the ends are swapped.
						if (earliest > latest) { // switch them around
							DateTime temp = earliest;
							earliest = latest;
							latest = temp;
						}
					} else {
						//dragging or creating
						if (_rect.Right < _location.Right) {
							earliest = GetDateFromPoint(_rect.Left);
							latest = earliest.AddMinutes(length);
						} else {
							latest = GetDateFromPoint(_rect.Right);
							earliest = latest.AddMinutes(-1 * length);
						}
					}
				} else {
					earliest = GetDateFromPoint(_rect.Left);
					latest = GetDateFromPoint(_rect.Right);
					// No item means a new period, which later gets ID 0 or is added as a new item.
					usePeriod = true;
				}

				if (!_autoUpdate) {
					if (UpdateItem != null) {
						int hour;
						// Hours count from midnight of the start day, so a time on the next day
						// exceeds 23: 02:00 next day gives 26.
						if (_start.Hour == 0) hour = (int)earliest.Subtract(_start).TotalHours;
						else hour = (int)earliest.Subtract(new DateTime(_start.Year, _start.Month, _start.Day, 0, 0, 0)).TotalHours;
						int minute = earliest.Minute;
						// Duration in hours as a fraction: 90 minutes gives 1.5.
						float hours = (float)latest.Subtract(earliest).TotalHours;

						if (usePeriod) UpdateItem(this, new ActiveTimeLineEventArgs(hour, minute, hours, 0, Convert.ToInt32(_timeLine.ID)));
						else UpdateItem(this, new ActiveTimeLineEventArgs(hour, minute, hours, Convert.ToInt32(_timeItem.ID), Convert.ToInt32(_timeLine.ID)));
					}
				} else {
					if (!usePeriod) {
						_timeItem.Start = earliest;
						_timeItem.End = latest;
					} else {
						int ID = _timeLine.Add(new TimeItem(earliest, latest, Color.Tomato, RotaText.Local.Get().ActiveTimeLine_Set_manual, ExDeCode.ab(1)));
					}
				}
			}

			_timeLine = null;
			_timeItem = null;
			Cursor.Clip = Rectangle.Empty;
			_action = ActiveTimeLineAction.None;
		}

		public void Paint(Graphics g2) {
			if (_paintInFull) {
				// Draws into an offscreen bitmap the size of _bounds, translated so control
				// coordinates can be used, then copies it to _bounds in one step.
				Bitmap bitmap = new Bitmap(_bounds.Width + 1, _bounds.Height + 1);
				Graphics g = Graphics.FromImage(bitmap);

				g.TranslateTransform(-_bounds.Left, -_bounds.Top);

				g.FillRectangle(SystemBrushes.Control, _bounds);
				g.DrawRectangle(SystemPens.ControlDarkDark, _bounds);


				StringFormat format = new StringFormat();
				Font statusFont = new Font(ExDeCode.ab(6), 7);

				format.Alignment = StringAlignment.Center;
				g.DrawString(ExDeCode.ab(19), statusFont, SystemBrushes.ControlDarkDark, (float)_location.Left, (float)_location.Bottom, format);
				g.DrawString(ExDeCode.ab(22), statusFont, SystemBrushes.ControlDarkDark, (float)_location.Left + (_location.Width / 2), (float)_location.Bottom, format);

				// Quarter labels are only added when the line is wider than 80 px.
				if (_location.Width > 80) {
					g.DrawString(ExDeCode.ab(27), statusFont, SystemBrushes.ControlDark, (float)_location.Left + ((float)_location.Width * 0.25f), (float)_location.Bottom, format);
					g.DrawString(ExDeCode.ab(38), statusFont, SystemBrushes.ControlDark, (float)_location.Left + ((float)_location.Width * 0.75f), (float)_location.Bottom, format);
				}

				g.DrawString(ExDeCode.ab(49), statusFont, SystemBrushes.ControlDarkDark, _location.Right, (float)_location.Bottom, format);

				Rectangle rect = _location;
				rect.Inflate(1, 1);
				rect.Offset(-_bounds.Left, -_bounds.Top);
				ControlPaint.DrawBorder3D(g, rect, Border3DStyle.Etched);
				new TimeLinePainter(_start, _end, 360).PaintTimeLine(g, _location, new CTimeLine(string.Empty, ExDeCode.ab(54)));
				ControlPaint.DrawFocusRectangle(g, _rect);

				//Label
				statusFont = new Font(statusFont.FontFamily.Name, 9);
				// Preview of the times the gesture would give, with its description and length in
				// hours drawn under the line.
				TimeItem tmpItem = GetTempItem();
				g.DrawString(tmpItem.GetSimpleDescription(), statusFont, SystemBrushes.ControlDarkDark, _location.Left + (_location.Width / 2), (float)_location.Bottom + 13, format);
				g.DrawString((tmpItem.GetLength()/60F).ToString(ExDeCode.ab(65)) + ExDeCode.ab(74), statusFont, SystemBrushes.ControlDarkDark, _location.Left + (_location.Width / 2), (float)_location.Bottom + 26, format);
				// Clean UP
				g.Dispose();
				statusFont.Dispose();
				format.Dispose();
				g2.DrawImageUnscaled(bitmap, _bounds);
				bitmap.Dispose();
			} else if (_simplePaint) {
				// Paints the line into the bitmap at offset coordinates before the translation,
				// then the focus box after it.
				Bitmap bitmap = new Bitmap(_bounds.Width + 1, _bounds.Height + 1);
				Graphics g = Graphics.FromImage(bitmap);
				new TimeLinePainter(_start, _end, 360).PaintTimeLine(g, new Rectangle(_location.Left - _bounds.Left, _location.Top - _bounds.Top, _location.Width, _location.Height), _timeLine, false, true, false);
				g.TranslateTransform(-_bounds.Left, -_bounds.Top);
				ControlPaint.DrawFocusRectangle(g, _rect);

				TimeItem tmpItem = GetTempItem();
				if (ShowToolTip) {
					Font font = new Font(ExDeCode.ab(6), 12);
					string caption = tmpItem.GetSimpleDescription(true);
					Rectangle tp = new ToolTipPainter().PaintToolTip(g2, new Point(_location.Left, _location.Bottom), _controlBounds, caption, font, SystemColors.Info, Color.Black, _minToolTipWidth, _location.Height + 3, _tipBounds);
					// The first tip's bounds are kept, and the minimum width only grows, so the
					// tip does not shrink or jump while dragging.
					if (_tipBounds == Rectangle.Empty) _tipBounds = tp;
					font.Dispose();
					// wider than before
					if (tp.Width > _minToolTipWidth) _minToolTipWidth = tp.Width;
				}
				g.Dispose();
				g2.DrawImageUnscaled(bitmap, _bounds);
				bitmap.Dispose();
			} else {
				ControlPaint.DrawFocusRectangle(g2, _rect);

				// Plain mode draws directly on the caller's graphics and keeps the caption in
				// CurrentCaption.
				CurrentCaption = GetTempItem().GetSimpleDescription(true);
				if (ShowToolTip) new ToolTipPainter().PaintToolTip(g2, _rect.Location, Rectangle.Truncate(g2.ClipBounds), CurrentCaption, new Font(ExDeCode.ab(6), 12), SystemColors.Info, Color.Black);

			}
		}

		/// <summary>
		/// Builds a preview item from the current rectangle for captions, carrying over the real
		/// item's unpaid hours.
		/// </summary>
		private TimeItem GetTempItem() {
			TimeItem tmpItem = BaseTempItem();
			if (_timeItem != null) tmpItem.UnpaidHours = _timeItem.UnpaidHours;
			return tmpItem;
		}

		private TimeItem BaseTempItem() {
			// No stretch means dragging: the real item is returned when nothing moved, otherwise
			// its length is kept and the same right-edge rule as End applies.
			if (!_stretch) {
				if (_unchanged) return _timeItem;
				if (_rect.Right < _location.Right) return new TimeItem(GetDateFromPoint(_rect.Left), _timeItem.GetLength(), Color.Beige, null, ExDeCode.ab(87));
				else {
					DateTime longest = GetDateFromPoint(_rect.Right);
					DateTime earliest = longest.AddMinutes(-1 * _timeItem.GetLength());
					return new TimeItem(earliest, longest, Color.Beige, null, ExDeCode.ab(87));
				}
			} else if (_action == ActiveTimeLineAction.Resizing) {
				// A resize keeps the real time of the edge that did not move.
				if (_activePoint == _timeItem.ScreenPosition.Right) return new TimeItem(GetDateFromPoint(_rect.Left), _timeItem.RealEnd, Color.Beige, null, ExDeCode.ab(87));
				else return new TimeItem(_timeItem.RealStart, GetDateFromPoint(_rect.Right), Color.Beige, null, ExDeCode.ab(87));
			} else {
				return new TimeItem(GetDateFromPoint(_rect.Left), GetDateFromPoint(_rect.Right), Color.Beige, null, ExDeCode.ab(87));
			}
		}

		public ActiveTimeLineAction CurrentAction {
			get {
				return _action;
			}
		}

		/// <summary>
		/// Hover caption: the snapped time under the pointer, with an extra suffix for times on a
		/// later day than _start unless exactly midnight; outside the line it is null.
		/// </summary>
		public void TrackCursor(int x, int y, CTimeLine timeline) {
			if (timeline.ScreenPosition.Contains(x, y)) {
				DateTime date = GetDateFromPoint(x);
				CurrentCaption = date.ToString(RalroRa.DateAndTimeFormats.ShortTime);
				if (date.Day != _start.Day) CurrentCaption += (date.Hour != 0 || date.Minute != 0 ? ExDeCode.ab(96) : "");
			} else CurrentCaption = null;
		}

		/// <summary>
		/// Hit test before a gesture: empty space means Creating, otherwise the item decides.
		/// </summary>
		public ActiveTimeLineAction GetAction(int x, int y, CTimeLine timeline) {
			TimeItem temp = null;
			foreach (TimeItem ti in timeline)
				if (ti.ScreenPosition.Contains(x, ti.ScreenPosition.Top + 1)){
					temp = ti;
					break;
				}
			return (temp == null ? ActiveTimeLineAction.Creating : GetAction(temp, x));
		}

		private ActiveTimeLineAction GetAction(TimeItem temp, int x) {
			// Items 7 px wide or less always drag. Otherwise within 4 px of the left edge resizes
			// unless the item belongs to another line, and within 4 px of the right resizes unless
			// it overflows. Item 100 to 200: x 102 or 197 resizes, 150 drags.
			if (temp.ScreenPosition.Width <= 7) return ActiveTimeLineAction.Dragging;
			else if ((temp.ScreenPosition.Left + 4 > x && temp.RealTimeLineID == temp.TimeLine.ID) || (temp.ScreenPosition.Right - 4 < x && !temp.Overflows)) return ActiveTimeLineAction.Resizing;
			else return ActiveTimeLineAction.Dragging;

		}

		public bool Unchanged {
			get {
				return _unchanged;
			}
		}

		public bool AutoUpdate {
			get {
				return _autoUpdate;
			}
			set {
				_autoUpdate = value;
			}
		}

		public bool SimplePaint {
			get {
				return _simplePaint;
			}
			set {
				_simplePaint = value;
			}
		}

		/// <summary>
		/// True only in plain mode, where Paint draws no background of its own.
		/// </summary>
		public bool RefreshMain {
			get {
				if (_paintInFull) return false;
				return !_simplePaint;
			}
		}
	}
}
