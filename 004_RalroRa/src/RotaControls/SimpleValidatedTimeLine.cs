/*
 * A Windows Forms control that draws one editable time line under an hour ruler and turns mouse
 * input into add, update, delete and menu events. Left drags and hovering go to an ActiveTimeLine
 * helper that does the drag or resize. When it reports a finished edit, the control raises AddItem
 * or UpdateItem and then runs Validate. Validate settles overlaps and zero-length items by raising
 * more events, so the host is expected to apply them to its data. The painted span comes from
 * GetStart and GetEnd, which both rest on the start and end hour fields.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RotaControls
{
	/// <summary>Summary description for SimpleValidatedTimeLine.</summary>
	public class SimpleValidatedTimeLine : System.Windows.Forms.Control
	{
		/// <summary>
		/// With the defaults 0 and 23 the control shows a two-day span; see GetStart and GetEnd.
		/// </summary>
		private int			_startHour = 0;
		private int			_endHour = 23;
		private MyToolTip		_toolTip;
		private CTimeLine	_timeLine;
		private ActiveTimeLine _activeTimeLine;
		/// <summary>
		/// Mouse-down point, kept because drags and right-click menus are judged from where the
		/// press began rather than where the mouse is now.
		/// </summary>
		private int			_startX = 0;
		private int			_startY = 0;
		private bool		_readOnly = false;

		public SimpleValidatedTimeLine()
		{
			// Double buffering with all painting in WM_PAINT keeps repaints on every mouse move
			// from flickering.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);

			_toolTip = new MyToolTip(this);
			_activeTimeLine = new ActiveTimeLine();
			
			_toolTip.ShowToolTip += new EventHandler(_toolTip_ShowToolTip);
			_toolTip.HideToolTip += new EventHandler(_toolTip_HideToolTip);

			// The helper neither updates items nor shows its own tooltip; this control raises the
			// events and paints the tooltip itself in OnPaint.
			_activeTimeLine.AutoUpdate = false;
			_activeTimeLine.ShowToolTip = false;
			_activeTimeLine.UpdateItem += new ActiveTimeLineUpdateEventHandler(_activeTimeLine_UpdateItem);
		}
	
		public event ActiveTimeLineUpdateEventHandler UpdateItem;
		public event ActiveTimeLineUpdateEventHandler DeleteItem;
		public event ActiveTimeLineUpdateEventHandler AddItem;
		public event TimeItemEventHandler ItemMenu;
		public event TimeLineEventHandler TimeLineMenu;

		/// <summary>Gets or sets whether user can edit the timeline. Does not effect call of Validate().</summary> 
		public bool ReadOnly
		{
			get { return _readOnly; }
			// Disabling the helper stops drags from starting in OnMouseMove, and the read-only
			// flag also stops right-click menus in OnMouseUp.
			set { _readOnly = value; _activeTimeLine.Enabled = !value; }
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			// save current mouse down position
			_startX = e.X;
			_startY = e.Y;
			
			base.OnMouseDown (e);
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			if(_timeLine != null)
			{
				if(e.Button == MouseButtons.Left)
				{
					if(_activeTimeLine.Enabled)
					{
						// A drag only begins if the press started inside the time line, so moving
						// into it with the button held does nothing.
						if(_timeLine.ScreenPosition.Contains(_startX, _startY))
						{
							// The edit is started once, on the first move of a drag; later moves
							// only pass the new X.
							if(_activeTimeLine.CurrentAction == ActiveTimeLineAction.None)
								_activeTimeLine.Start
									(this, _timeLine, _startX, _startY, GetStart(), GetEnd(), 15);

							_activeTimeLine.Update(e.X);
							Invalidate();
						}
					}
				} else if(e.Button == MouseButtons.None)
				{
					if(_timeLine.ScreenPosition.Contains(e.X, e.Y))
					{
						ActiveTimeLineAction action = _activeTimeLine.GetAction(e.X, e.Y, _timeLine);

						if(action == ActiveTimeLineAction.Dragging)
							Cursor = Cursors.Hand;
						else if(action == ActiveTimeLineAction.Resizing)
							Cursor = Cursors.VSplit;
						else  
							Cursor = Cursors.Default;
					} else
						Cursor = Cursors.Default;
		
					// The caption is compared before and after tracking so the control repaints
					// only when the hover text changes.
					string oldCaption = _activeTimeLine.CurrentCaption;
					_activeTimeLine.TrackControl(this, _timeLine, _timeLine.ScreenPosition, 0, 0, GetStart(), GetEnd(), 15);
					_activeTimeLine.TrackCursor(e.X, e.Y, _timeLine);
					
					if(oldCaption != _activeTimeLine.CurrentCaption)
						Invalidate();
				}			
			}
			
			base.OnMouseMove (e);
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			// A finished drag or resize takes priority, so releasing a right-button drag does not
			// also open a menu.
			if(_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
			{
				_activeTimeLine.End();
				Invalidate();
			} 
			else if(!_readOnly && _timeLine != null && e.Button == MouseButtons.Right)
			{
				// Hit-tests the press point, so the menu is for whatever lay under the mouse when
				// the button went down.
				TimeItem hitItem = _timeLine.HitTest(_startX, _startY);
				
				if(hitItem != null)
				{
					if(ItemMenu != null)
						ItemMenu(this, new TimeItemEventArgs(hitItem, _startX, _startY));
				}
				else if(TimeLineMenu != null)
					TimeLineMenu(this, new TimeLineEventArgs(_timeLine, _startX, _startY));
			}
			
			base.OnMouseUp (e);
		}

		/// <summary>
		/// Times sit on day 10 of year 1 so that offsets from that midnight give hours within the
		/// shown span.
		/// </summary>
		public DateTime GetStart()
		{
			if(_endHour == 23 && _startHour == 0) {
				return new DateTime(1, 1, 10, 0, 0, 0); }
			else 
				return new DateTime(1, 1, 10, _startHour, 0, 0);
		}

		private DateTime GetEnd()
		{
			// For 0 to 23 the span is two full days, day 10 to day 12; otherwise it ends one hour
			// after the end hour, e.g. end hour 17 gives day 10 18:00.
			if(_endHour == 23 && _startHour == 0)
				return new DateTime(1, 1, 12, 0, 0, 0);
			else
				return new DateTime(1, 1, 10, 0, 0, 0).AddHours(_endHour + 1);
		}

		private bool isMulti()
		{
			if(_endHour == 23 && _startHour == 0)
				return true;
			else {
				return false;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{										
			e.Graphics.FillRectangle (SystemBrushes.Control, ClientRectangle);

			// Layout from the top: ruler band at y 13, 19 px high; time line from y 34, 50 px
			// shorter than the control; caption strip in the bottom 15 px.
			Rectangle timelineRect = new Rectangle(new Point(4, 34), new Size(ClientRectangle.Width - 6, Height - 50));
			Rectangle rulerRect = new Rectangle(new Point(0, 13), new Size(ClientRectangle.Width, 19));
            Rectangle commentRect = new Rectangle(new Point(3, ClientRectangle.Height - 15), new Size(ClientRectangle.Width - 6, 15));
			
			Font font = new Font(Shred.straight(6), 8);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;

			RulerPainter rulerPainter = new RulerPainter();
			// One minute is taken off the end so the ruler does not label the excluded end
			// instant.
			rulerPainter.PaintRuler(e.Graphics, rulerRect, font, SystemColors.ControlDarkDark, GetStart(), GetEnd().AddMinutes(-1), 360);
				
			e.Graphics.DrawLine (SystemPens.ControlDarkDark, timelineRect.Left, rulerRect.Bottom + 1, timelineRect.Right - 2, rulerRect.Bottom + 1);
	
			if(isMulti())
			{
				// In two-day mode a label is centred over each half of the width.
				e.Graphics.DrawString(Shred.straight(27), font, SystemBrushes.ControlDark, Bounds.Width * 0.25f, 0, format);
				e.Graphics.DrawString(Shred.straight(38), font, SystemBrushes.ControlDark, Bounds.Width * 0.75f, 0, format);
			}

			ControlPaint.DrawBorder3D(e.Graphics, timelineRect, Border3DStyle.Sunken);

			// Shrinks the area by one pixel on each side so items are drawn inside the sunken
			// border, not over it.
			timelineRect.Inflate(-1, -1);

			TimeLinePainter painter = new TimeLinePainter( GetStart(), GetEnd(), 360);
			painter.PaintTimeLine(e.Graphics, timelineRect, _timeLine);

			bool empty = true;

			if(_timeLine != null)
				if(_timeLine.Count > 0)
					empty = false;

			if(empty) 
			{
				format.LineAlignment = StringAlignment.Center;
				Font boldFont = new Font(font, FontStyle.Bold);
	
				using(boldFont) {
					e.Graphics.DrawString(Shred.straight(347575), boldFont, SystemBrushes.ControlDarkDark, timelineRect, format);
				}
			}

			if(_toolTip.Visible)
				_toolTip.Paint(e.Graphics, Bounds, font, SystemColors.Info, SystemColors.ControlText);

			if(_activeTimeLine.CurrentAction != ActiveTimeLineAction.None)
				_activeTimeLine.Paint(e.Graphics);
	
			if(_activeTimeLine.CurrentCaption != null)
				e.Graphics.DrawString(_activeTimeLine.CurrentCaption, font, SystemBrushes.ControlText, commentRect, format);
		}

		private void _toolTip_ShowToolTip(object sender, EventArgs e)
		{
			_toolTip.Text = null;

			if(_timeLine != null)
				_toolTip.Text = _timeLine.GetDetails();

			if(_toolTip.Text == null)
				return;

			_toolTip.Show();
			Invalidate();
		}

		private void _toolTip_HideToolTip(object sender, EventArgs e)
		{
			Invalidate();
		}

		private void _activeTimeLine_UpdateItem(object sender, ActiveTimeLineEventArgs e)
		{
			// The hover caption is cleared once an edit is reported.
			_activeTimeLine.CurrentCaption = null;
			
			if(UpdateItem != null)
				if(e._iD == 0)
					AddItem(sender, e);
				else
					UpdateItem(sender, e);  

			// Passing the edited item's ID lets Validate settle overlaps in favour of that item.
			Validate(e._iD.ToString());
		}
 
		/// <summary>Validates the current time line and raises appropriate events. </summary>
		public void Validate(string LastEditID)
		{
			// Compares each sorted item with every later item, gathering deletions, trimmed items
			// and split-off remainders, then raises all events at the end.
			if(_timeLine == null)
				return;

			ArrayList sortedItems = new ArrayList();
			ArrayList newItems = new ArrayList();
			Hashtable updateItemList = new Hashtable();
			ArrayList deleteItems = new ArrayList();

			foreach(TimeItem item in _timeLine)
				sortedItems.Add(item);
              
			sortedItems.Sort();

			// A lone item gets no pair in the loop below, so its zero-length case is checked here.
			if(sortedItems.Count == 1 && ((TimeItem)sortedItems[0]).Start == ((TimeItem)sortedItems[0]).End)
				deleteItems.Add(sortedItems[0]);

			int index = 0;
			while(index < sortedItems.Count - 1)
			{
				TimeItem current = (TimeItem)sortedItems[index];
				TimeItem next = (TimeItem)sortedItems[index + 1];
				int count = index + 2;

				while(true)
				{
 
					if(current.End == current.Start && !deleteItems.Contains(current))
						deleteItems.Add(current);

					// A zero-length last item is only checked when the first of the two last items
					// is current, since it is never current itself.
					if(next.End == next.Start && index == sortedItems.Count - 2)
						deleteItems.Add(next);

					if(current.End > current.Start && next.End > next.Start)
						if(next.Start < current.End)
						{
							// The next item lies inside the current one: if it was just edited,
							// the current item is cut to end where it starts, and any tail after
							// it becomes a new item; otherwise the contained item is deleted.
							if(next.End <= current.End) 
							{
								if(LastEditID == next.ID)
								{
                                    if(next.End < current.End)
                                        updateItemList.Add(new TimeItem(next.End, current.End, current.Color, current.Caption, Shred.straight(19)), current);

									newItems.Add(new TimeItem(current.Start, next.Start, current.Color, current.Caption, current.ID));
								} else {
									deleteItems.Add(next);
								}
							}
							else
							{
								// Partial overlap: the item that was just edited keeps its times,
								// so either the current item is cut to end at next.Start or the
								// next item is moved to start at current.End.
								if(LastEditID == next.ID)
								{
									newItems.Add(new TimeItem(current.Start, next.Start, current.Color, current.Caption, current.ID));
								} else
								{
									newItems.Add(new TimeItem(current.End, next.End, next.Color, next.Caption, next.ID));
								}
							} 
						}
 
					if(count < sortedItems.Count)
					{
						next = (TimeItem) sortedItems[count];
						count += 1;
					} else
						next = null;

					if(next == null)
						break;
				}

				index += 1;
			}

			foreach(TimeItem item in deleteItems)
				if(DeleteItem != null)
					DeleteItem(this, new ActiveTimeLineEventArgs((int)(item.Start.Subtract(new DateTime(1, 1, 10, 0, 0, 0)).TotalHours),
						item.Start.Minute,
						(float)(item.End.Subtract(item.Start).TotalHours), 
						System.Convert.ToInt32(item.ID),
						System.Convert.ToInt32(_timeLine.ID)));

			foreach(TimeItem item in newItems)
				if(UpdateItem != null)
					UpdateItem(this, new ActiveTimeLineEventArgs((int)(item.Start.Subtract(new DateTime(1, 1, 10, 0, 0, 0)).TotalHours),
						item.Start.Minute,
						(float)(item.End.Subtract(item.Start).TotalHours), 
						System.Convert.ToInt32(item.ID),
						System.Convert.ToInt32(_timeLine.ID)));

			foreach(DictionaryEntry timeEntry in updateItemList)
			{
				if(AddItem != null)
				{
                    TimeItem val = (TimeItem)timeEntry.Value;
                    TimeItem key = (TimeItem)timeEntry.Key;

					AddItem(this, new ActiveTimeLineEventArgs((int)(key.Start.Subtract(new DateTime(1, 1, 10, 0, 0, 0)).TotalHours),
						key.Start.Minute, 
						(float)(key.End.Subtract(key.Start)).TotalHours,
						System.Convert.ToInt32(val.ID),
						System.Convert.ToInt32(_timeLine.ID)));
				}
			}
		}

		public void RedrawTimeLine()
		{
			Invalidate();
		}
 	
		/// <summary>Time line the control is representing.  Expects parameter to be a pointer of a CTimeLine</summary> 
		public CTimeLine TimeLine
		{
			get{ return _timeLine; }
			set
			{
				// Setting the time line repaints straight away.
				_timeLine = value;
				Invalidate();
			}
		}
	}
} 
