/*
 * Draws a scrollable, owner-painted list of log entries with the newest first. The selected entry
 * expands to show its date, a rule and its full text, and the others take one line each. OnPaint
 * measures and draws the entries top to bottom and stores each on-screen rectangle, which
 * OnMouseUp uses for hit-testing and ScrollToSelection uses for scrolling. The selection is a
 * position in _items held in __index. Assigning through _index raises SelectedIndexChanged,
 * whereas AddItem shifts __index directly. Entries are looked up by the ID given when they were
 * added.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace v4HelperControls
{
	public class V4List : System.Windows.Forms.ScrollableControl
	{
		/// <summary>
		/// Selected position in _items; -1 means nothing is selected.
		/// </summary>
		private int __index = -1;
		private System.EventHandler SelectedIndexChangedEvent;
		#region Constructor
		public V4List() : base()
		{
	    
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
	    
			this.AutoScroll = true;
			this.HScroll = false;
			this.ResizeRedraw = true;
			
			_boldFont = new Font(this.Font, FontStyle.Bold);
		}

		#endregion
		#region Event management
		/// <summary>
		/// The accessors swap the delegate with Interlocked.CompareExchange and retry until no
		/// other thread changed it between the read and the swap.
		/// </summary>
		public event System.EventHandler SelectedIndexChanged
		{
            add 
            {
            System.EventHandler in_SelectedIndexChangedEvent, prev_SelectedIndexChangedEvent;
			prev_SelectedIndexChangedEvent = SelectedIndexChangedEvent;
			do
			{
				in_SelectedIndexChangedEvent = prev_SelectedIndexChangedEvent;
				prev_SelectedIndexChangedEvent = System.Threading.Interlocked.CompareExchange<EventHandler>(ref SelectedIndexChangedEvent, 
					in_SelectedIndexChangedEvent + value, in_SelectedIndexChangedEvent);
			}
			while (prev_SelectedIndexChangedEvent != in_SelectedIndexChangedEvent);
			}
			remove
			{
			System.EventHandler in_SelectedIndexChangedEvent, prev_SelectedIndexChangedEvent;
			prev_SelectedIndexChangedEvent = SelectedIndexChangedEvent;
			do
			{
				in_SelectedIndexChangedEvent = prev_SelectedIndexChangedEvent;
				prev_SelectedIndexChangedEvent = System.Threading.Interlocked.CompareExchange(ref SelectedIndexChangedEvent, 
					in_SelectedIndexChangedEvent - value, in_SelectedIndexChangedEvent);
			}
			while (prev_SelectedIndexChangedEvent != in_SelectedIndexChangedEvent);
			}
		}
		#endregion
		private int _index 
		{
			get { return __index; }
			// Every assignment raises SelectedIndexChanged, even when the value is unchanged.
			// Index 0 is the newest entry at the top, so selecting it scrolls back to the top.
			set 
			{
				__index = value;
				if (SelectedIndexChangedEvent != null)
				{
					SelectedIndexChangedEvent(this, System.EventArgs.Empty);
				}
				if (__index == 0)
				{
					AutoScrollPosition = new Point(0,0);
				}
			}
		}	
		private ArrayList _items = new ArrayList();

		private Font _boldFont = null;
		
		#region InitializeComponent
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.BackColor = System.Drawing.SystemColors.Window;
		}
		#endregion // end of initialize component.
		public void ScrollToSelection()
		{
			// This needs a selection and at least one paint, since Bounds is set only while
			// drawing. The AutoScrollPosition getter returns a negative offset, so subtracting it
			// turns a client position into a content position: scrolled 50 down, a bottom at 30
			// becomes 80.
			AutoScrollPosition = new Point(0, ((LogItem)_items[__index]).Bounds.Bottom - AutoScrollPosition.Y);
		}
		public int AddItem(string text, int id)
		{
			_items.Insert(0, new LogItem(text, id));
			// Inserting at the front moves every entry down one place, so the index follows to
			// keep the same entry selected. From -1 it becomes 0, which selects the new entry. No
			// event is raised here.
			__index ++;
			this.Invalidate();
			return 0;
		}

		public void CommentItem(int id)
		{
			// Marks every entry with a matching id, not only the first.
			foreach (LogItem item in _items)
			{
				if (item.ID == id)
				{ 
					item.HasComments = true;
				}
			}
			this.Invalidate();
		}

		public void UnCommentItem(int id)
		{
			foreach (LogItem item in _items)
			{
				if (item.ID == id)
				{
					item.HasComments = false;
				}
			}
			this.Invalidate();
		}


		public void SelectItem(int index)
		{
			_index = index;
			this.Invalidate();
		}

		public void SelectID(int id)
		{
			int index = 0;
			// This is a linear search from the top. An id with no entry leaves the selection as it
			// is, with no event and no redraw.
			while (index < _items.Count)
			{
				if (((LogItem)_items[index]).ID == id) 
				{
					_index = index;
					this.Invalidate();
					return ;
				}
				index ++;
			}
		}
		//This method returns the id of the selected item.
		public int SelectionID
		{
			get 
			{
				if (_index > -1)
				{
					return ((LogItem)(_items[_index])).ID;
				}
				return - 1;
			}
		}
		//This method returns the index of the selected item.
		public int SelectedIndex
		{
			get { return _index; }
		}


		#region OnFontChanged
		protected override void OnFontChanged(System.EventArgs e) {    
			base.OnFontChanged (e);
			if (_boldFont != null) 
			{   
				// The old bold font is disposed and rebuilt from the new base font, so dates and
				// markers follow font changes.
				_boldFont.Dispose ();  
			}  
			_boldFont = new Font (this.Font, FontStyle.Bold);
		}  
		#endregion

		#region OnMouseUp
		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e) 
		{
			base.OnMouseUp (e); 
			if (e.Button != MouseButtons.Left)
			{
				return ;
			}
			// Hit-tests against the rectangles from the last paint; a click below the entries
			// changes nothing.
			for (int index = 0; index < _items.Count; index ++)
			{
				if (((LogItem)_items[index]).Bounds.Contains(e.X, e.Y))
				{
					_index = index;
					this.Invalidate();
					break;
				}
			}
		} 
		#endregion
		#region OnPaint
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Ownerdraw is the only possibility
			int yPos = 0;
			for (int list = 0; list < _items.Count; list ++) 
			{
				// 13 is only a starting height; MeasureItem always replaces it.
				MeasureItemEventArgs e2 = new MeasureItemEventArgs(e.Graphics, list, 13); 
				this.MeasureItem(e2);
				// Rows stack by running height and are shifted by AutoScrollPosition.Y, which is
				// zero or negative.
				DrawItemEventArgs e3 = new DrawItemEventArgs(e.Graphics, this.Font, new Rectangle (0, yPos + AutoScrollPosition.Y, e2.ItemWidth, e2.ItemHeight), list, DrawItemState.Default, this.ForeColor, this.BackColor);
				this.DrawItem(e3);
				yPos += e2.ItemHeight;
			}
			// The total height becomes the scroll range; for example, rows of 16, 16 and 52 give
			// 84.
			this.AutoScrollMinSize = new Size(0, yPos);
		}

		private void DrawItem(System.Windows.Forms.DrawItemEventArgs e)
		{
			LogItem item;
			float height;
			RectangleF rect;
			SizeF size;
			if (e.Index <= -1)
			{	return ;}
			e.DrawBackground ();
			item = (LogItem)_items[e.Index];
			// Keeping the drawn rectangle lets clicks and scrolling use the same coordinates.
			item.Bounds = e.Bounds;
			// Is this item selected?
			if (e.Index == _index)
			{
				/***********************************
				* Multi-lie items are drawn thusly *
				***********************************/
				height = 0;
				rect = e.Bounds;
				size = e.Graphics.MeasureString(item.Date.ToString(), _boldFont, e.Bounds.Width);
				height += size.Height;
				rect.Height = height;
				e.Graphics.DrawString(item.Date.ToString(), _boldFont, new SolidBrush (e.ForeColor), rect);
				e.Graphics.DrawLine(new Pen(e.ForeColor), e.Bounds.Left, (int)rect.Bottom + 2, e.Bounds.Right, (int)rect.Bottom + 2);
				rect.Offset(0, (int)height + 4);
				// The text starts 4 below the date and leaves 6 for the gaps counted by
				// MeasureItem. With a row height of 52 and a date height of 15, the text box
				// starts at 19 and is 31 tall.
				rect.Height = e.Bounds.Height - 6 - height;
				StringFormat formatString = new StringFormat();
				formatString.Trimming = StringTrimming.EllipsisCharacter;
				e.Graphics.DrawString(item.Text, e.Font, new SolidBrush (e.ForeColor), rect, formatString);
				e.Graphics.DrawLine(new Pen(e.ForeColor), e.Bounds.Left, (int)rect.Bottom + 2, e.Bounds.Right, (int)rect.Bottom + 2);
			}
			else
			{
				// texty is where the text may start and textx is where it must end; textx starts
				// at the full row width.
				float texty = 0, textx = e.Bounds.Width;
				/**********************************
				* Single line items are drawn thusly *
				**********************************/
				size = e.Graphics.MeasureString(item.Date.ToString(), _boldFont);
				e.Graphics.DrawString(item.Date.ToString(), _boldFont, new SolidBrush (e.ForeColor), e.Bounds);
				texty = size.Width + 2;
				if (item.HasComments)
				{
					size = e.Graphics.MeasureString(" [" + RotaText.Local.Get().HasComments + "]", _boldFont);
					// Reserves room at the right for the comment marker. For example, a width of
					// 300, a date 120 wide and a marker 60 wide give texty 122 and textx 240.
					textx -= size.Width;
					// If room remains, the marker is right-aligned; otherwise it is drawn straight
					// after the date and no text follows.
					if (textx > texty)
					{
						StringFormat format = new StringFormat();
						format.Alignment = StringAlignment.Far;
						e.Graphics.DrawString(" [" + RotaText.Local.Get().HasComments + "]", _boldFont, new SolidBrush (e.ForeColor), e.Bounds, format);
					}
					else
					{
						e.Graphics.DrawString(" [" + RotaText.Local.Get().HasComments + "]", _boldFont, new SolidBrush (e.ForeColor), texty, e.Bounds.Top);
					}
				}
				// The text fills the band between texty and textx (118 pixels in the example) and
				// is trimmed with an ellipsis.
				if (texty < textx)
				{
					RectangleF bounds = e.Bounds;
					bounds.Width = textx;
					bounds.Offset(texty, 0);
					bounds.Width -= texty;
					StringFormat formatString = new StringFormat();
					formatString.Trimming = StringTrimming.EllipsisCharacter;
					e.Graphics.DrawString(item.Text, e.Font, new SolidBrush (e.ForeColor), bounds, formatString);
				}
			}
		}

		private void MeasureItem(System.Windows.Forms.MeasureItemEventArgs e)
		{
			LogItem item;
			float height;
			SizeF size;
			if (e.Index <= -1)
			{	return ;}
			
			item = (LogItem)_items[e.Index];
			e.ItemWidth = this.ClientRectangle.Width;
			// Is this item selected?
			if (e.Index == _index)
			{
				/***********************************
				* Multi-line items are drawn thusly *
				***********************************/
				height = 0;
				size = e.Graphics.MeasureString(item.Date.ToString(), _boldFont, e.ItemWidth);
				height += size.Height;
				// 6 covers the 4 pixels before the text and the 2 after it in DrawItem.
				height += 6;
				size = e.Graphics.MeasureString(item.Text, this.Font, e.ItemWidth);
				height += size.Height;
				// A date height of 15 and a text height of 30 give 15 + 6 + 30 + 1 = 52.
				e.ItemHeight = (int)height + 1;
			}
			else
			{
				/***********************************
				* Single line items are drawn thusly *
				***********************************/
				e.ItemHeight = (int)e.Graphics.MeasureString(item.Date.ToString(), _boldFont, e.ItemWidth).Height + 1;
			}
		}


		#endregion

		#region LogItem (class)
		private class LogItem 
		{
			private Rectangle _bounds;
			private string _text = null;
			/// <summary>
			/// The displayed date is taken when the LogItem is created.
			/// </summary>
			private DateTime _date = System.DateTime.Now;
			private int _id = 0;
			private bool _comments = false;
			public LogItem (string text, int id)
			{
				_text = text;
				_id = id;
			}

			public string Text{ get{ return _text;}}
			public int ID{ get {  return _id;}}
			public DateTime Date{ get {  return _date;}}
			public bool HasComments{ get {return _comments;} set {_comments = value;}}

			/// <summary>
			/// DrawItem sets this on each paint; it stays empty until the entry is first drawn.
			/// </summary>
			public Rectangle Bounds{ get{return _bounds;} set {_bounds = value;}}
		}
		#endregion
	}
}
