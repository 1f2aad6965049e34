/*
 * Builds a scrollable column view from a header strip, a body (ZoningControl), a footer strip and
 * a vertical scroll bar, and gives them all one shared ZoningColumnCollection. The control passes
 * itself to each child as RotaEvents, so the children call back into it. It then re-raises their
 * clicks and menu requests as its own events, after shifting Y coordinates from the child's space
 * into its own. Most appearance properties are read from the body and written to all three
 * children. Configure labels the columns with consecutive dates. BeginUpdate and EndUpdate
 * suppress repainting through the mUpdating flag, and EndUpdate repaints once at the end.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using RalroRa;

namespace RotaControls {
	public class ZoningMain : System.Windows.Forms.UserControl, IRotaEvents5, IRotaEvents, IRotaEvents4 {

		private System.Windows.Forms.VScrollBar vsb;
		private RotaControls.ZoningHeaderControl zoning_header;
		private RotaControls.ZoningControl zoning;
		private RotaControls.ZoningHeaderControl zoning_footer;

		/// <summary>
		/// The header, footer and body all hold this same instance, so a change to a column shows
		/// up in all three strips.
		/// </summary>
		private ZoningColumnCollection mZCC;
		/// <summary>
		/// This is the starting column count passed to the collection's constructor, and the
		/// NoOfColumns setter keeps it equal to mZCC.Columns.
		/// </summary>
		private int mColumns = 7;
		/// <summary>
		/// This starts true so the Configure call inside the constructor neither repaints nor
		/// raises RotaResizeRedraw before the handlers are attached. The constructor clears it as
		/// its last step.
		/// </summary>
		private bool mUpdating = true;
		/// <summary>
		/// This holds the last scroll bar value. zoneScroll compares each incoming offset against
		/// it to tell scrolling down from scrolling up or a resize.
		/// </summary>
		private int mVOffset = 0;

		/// <summary>
		/// This is compared with (int)DayOfWeek, so 0 means Sunday and the default 1 means Monday.
		/// </summary>
		private int _firstDayOfWeek = 1;

		public ZoningMain() {
		
			InitializeComponents();
			zoning_header = new ZoningHeaderControl();
			zoning_header.Name = "header";
			zoning_header.Dock = DockStyle.Top;

			zoning_footer = new ZoningHeaderControl();
			zoning_footer.Name = "footer";
			zoning_footer.Dock = DockStyle.Bottom;
			zoning_footer.Footer = true;
			zoning_footer.DrawGraphs = true;

			vsb = new VScrollBar();
			vsb.Name = "vsb";
			vsb.Dock = DockStyle.Right;
			// Each arrow click on the scroll bar moves it by 10 units.
			vsb.SmallChange = 10;

			zoning = new ZoningControl();
			zoning.Name = "zoning";
			zoning.Dock = DockStyle.Fill;

			// With this callback in place, child clicks and menus come back through the On…
			// methods below before reaching subscribers.
			zoning_header.RotaEvents = this;
			zoning_footer.RotaEvents = this;
			zoning.RotaEvents = this;

			mZCC = new ZoningColumnCollection(this, mColumns);
			zoning_header.Columns = mZCC;
			zoning_footer.Columns = mZCC;
			zoning.Columns = mZCC;

			// WinForms docks controls from the back of the z-order to the front. The two
			// BringToFront calls make the footer and header dock first, the scroll bar then take
			// the right edge between them, and the body fill what is left.
			SuspendLayout();
			Controls.AddRange(new Control[] { zoning_header, zoning_footer, vsb, zoning });
			vsb.BringToFront();
			zoning.BringToFront();
			ResumeLayout(false);

			// This runs while mUpdating is still true and before the scroll and click handlers
			// exist, so it only sets the column captions and flags.
			Configure(DateTime.Today);

			vsb.ValueChanged += new System.EventHandler(this.scroll);
			vsb.VisibleChanged += new EventHandler(vsb_VisibleChanged);

			zoning.Scroll += new ScrollEventHandler(zoneScroll);
			// A click on any of the three strips moves focus back to the body, so keyboard input
			// always goes there.
			zoning_footer.Click += new EventHandler(FocusCorrection);
			zoning_header.Click += new EventHandler(FocusCorrection);
			zoning.Click += new EventHandler(FocusCorrection);

			zoning.ColumnWidthChanged += new EventHandler(zoning_ColumnWidthChanged);
			zoning.UpdateTimeLineItem += new ActiveTimeLineUpdateEventHandler(zoning_UpdateTimeLineItem);

			zoning_header.ShowRuler = true;

			mUpdating = false;
		}

		private void FocusCorrection(object sender, EventArgs e) {
			zoning.Focus();
		}

		protected override void OnGotFocus(EventArgs e) {
			// Focus that lands on the container is passed straight on to the body.
			zoning.Focus();
		}


		public void FinishEdit() {
			zoning.FinishEdit();
		}

		public void BeginUpdate() {
			mUpdating = true;
		}

		/// <summary>
		/// Clearing the flag first is required, because OnResizeRedraw returns at once while
		/// mUpdating is set.
		/// </summary>
		public void EndUpdate() {
			mUpdating = false;
			this.OnResizeRedraw(this);
		}

		/// <summary>
		/// This does nothing while an update is open. Otherwise it invalidates all three strips and
		/// then raises RotaResizeRedraw, if anyone has subscribed, with the original sender.
		/// </summary>
		public void OnResizeRedraw(object sender) {
			if ( mUpdating ) return;

			zoning.Invalidate();
			zoning_footer.Invalidate();
			zoning_header.Invalidate();

			if ( RotaResizeRedraw == null ) return;
			RotaResizeRedraw(sender, new EventArgs());
		}

		private void On_ResizeRedraw(object sender, EventArgs e) {
			OnResizeRedraw(sender);
		}



		/// <summary>
		/// This remembers the start date so zoning_ColumnWidthChanged can rebuild the date captions
		/// without being given the date again.
		/// </summary>
		DateTime currentStart;
		/// <summary>
		/// This walks the columns by their string keys "1", "2" and so on up to mZCC.Columns,
		/// giving each one the next day. It clears the holiday, closed and footer values and marks
		/// every column as an editable date column. A column is flagged as first day of week when
		/// its date falls on _firstDayOfWeek. For example, starting on a Wednesday with
		/// _firstDayOfWeek 1, column 6 (the Monday) is flagged.
		/// </summary>
		public void Configure(DateTime startDate) {

			DateTime tempDate = startDate;
			currentStart = startDate;

			for( int t=1;t<=this.mZCC.Columns;t++ ) {

				this.mZCC[t.ToString()].Holiday = false;
				this.mZCC[t.ToString()].Closed = false;
				this.mZCC[t.ToString()].DateColumn = true;
				this.mZCC[t.ToString()].AllowEditing = true;

				DoCaptions(this.mZCC[t.ToString()], tempDate);

				this.mZCC[t.ToString()].FirstDayOfWeek = ( (int)tempDate.DayOfWeek == _firstDayOfWeek);

				this.mZCC[t.ToString()].Footer1 = "";
				this.mZCC[t.ToString()].Footer2 = "";
				this.mZCC[t.ToString()].Footer3 = "";
				tempDate = tempDate.AddDays(1);
				
			}

			// A single redraw at the end covers every column that changed, and it is skipped if an
			// update is open.
			this.OnResizeRedraw(this);
		}


		private void InitializeComponents()
		{
			this.SuspendLayout();
			// 
			// ZoningMain
			// 
			this.Name = "ZoningMain";
			this.ResumeLayout(false);
		}

		#region public events
		public event ItemEventHandler ItemClick;
		public event ItemEventHandler ItemMenu;
		public event CaptionEventHandler CaptionClick;
		public event CaptionEventHandler CaptionMenu;
		public event IDEventHandler IDClick;
		public event IDEventHandler IDMenu;
		public event RowColumnEventHandler RowColumnClick;
		public event RowColumnEventHandler RowColumnMenu;
		public event ColumnEventHandler ColumnClick;
		public event ColumnEventHandler ColumnMenu;
		public event ColumnEventHandler ShowColumnCommentsToolTip;
		public event ZoningTimeItemEventHandler TimeItemMenu;
		public event ZoningTimeItemEventHandler TimeItemClick;
		public event ItemEventHandler TimeLineMenu;
		public event ItemEventHandler TimeLineClick;
		public event IDEventHandler CommandKeyPressed;
		public event EventHandler RotaResizeRedraw;
		public event ActiveTimeLineUpdateEventHandler UpdateTimeLineItem;
		#endregion

		/// <summary>
		/// The body reports Y relative to itself, so the header height is added to give a Y
		/// relative to this control. For example, with a 40 px header a click at Y 15 reaches
		/// subscribers as 55. The handler changes the args object it was given.
		/// </summary>
		public void OnItemClick(ItemEventArgs e) {
			if ( ItemClick == null ) return;
			e.Y += zoning_header.Height;
			ItemClick(this, e);
		}
		public void OnItemMenu(ItemEventArgs e) {
			if ( ItemMenu == null ) return;
			e.Y += zoning_header.Height;
			ItemMenu(this, e);
		}
		public void OnTimeLineMenu(ItemEventArgs e) {
			if ( TimeLineMenu == null ) return;
			e.Y += zoning_header.Height;
			TimeLineMenu(this, e);
		}
		public void OnTimeItemMenu(ZoningTimeItemEventArgs e) {
			if ( TimeItemMenu == null ) return;
			e.Y += zoning_header.Height;
			TimeItemMenu(this, e);
		}
		public void OnTimeLineClick(ItemEventArgs e) {
			if ( TimeLineClick == null ) return;
			e.Y += zoning_header.Height;
			TimeLineClick(this, e);
		}
		public void OnTimeItemClick(ZoningTimeItemEventArgs e) {
			if ( TimeItemClick == null ) return;
			e.Y += zoning_header.Height;
			TimeItemClick(this, e);
		}
		public void OnCaptionClick(CaptionEventArgs e) {
			if ( CaptionClick == null ) return;
			e.Y += zoning_header.Height;
			CaptionClick(this, e);
		}
		public void OnCaptionMenu(CaptionEventArgs e) {
			if ( CaptionMenu == null ) return;
			e.Y += zoning_header.Height;
			CaptionMenu(this, e);
		}
		/// <summary>
		/// Column events from the header pass through unchanged. Footer events are shifted by both
		/// the header and body heights. For example, with a 40 px header and a 300 px body, footer
		/// Y 5 becomes 345.
		/// </summary>
		public void OnColumnClick(ZoningHeaderControl zcc, ColumnEventArgs e) {
			if ( ColumnClick == null ) return;
			if (zcc == zoning_footer) { 
				e.Y += zoning_header.Height + zoning.Height;
			}
			ColumnClick(this, e);
		}
		public void OnColumnMenu(ZoningHeaderControl zcc, ColumnEventArgs e) {
			if ( ColumnMenu == null ) return;
			if (zcc == zoning_footer) { 
				e.Y += zoning_header.Height + zoning.Height;
			}
			ColumnMenu(this, e);
		}

		/// <summary>
		/// Unlike the click and menu relays, this passes the args on without any coordinate shift.
		/// </summary>
		public void ShowColumnToolTip(ColumnEventArgs e) {
			if ( ShowColumnCommentsToolTip == null ) return;
			ShowColumnCommentsToolTip(this, e);
		}

		public void OnIDClick(IDEventArgs e) {
			if ( IDClick == null ) return;
			e.Y += zoning_header.Height;
			IDClick(this, e);
		}
		public void OnIDMenu(IDEventArgs e) {
			if ( IDMenu == null ) return;
			e.Y += zoning_header.Height;
			IDMenu(this, e);
		}
		public void OnRowColumnClick(RowColumnEventArgs e) {
			if ( RowColumnClick == null ) return;
			e.Y += zoning_header.Height;
			RowColumnClick(this, e);
		}
		public void OnRowColumnMenu(RowColumnEventArgs e) {
			if ( RowColumnMenu == null ) return;
			e.Y += zoning_header.Height;
			RowColumnMenu(this, e);
		}
		/// <summary>
		/// The key string is wrapped as the ID of a new IDEventArgs.
		/// </summary>
		public void OnCommandKey(string key) {
			if ( CommandKeyPressed == null ) return;
			CommandKeyPressed(this, new IDEventArgs(key));
		}


		/// <summary>
		/// This runs on the scroll bar's ValueChanged, including when zoneScroll sets vsb.Value, so
		/// vOffset stays in step with the bar.
		/// </summary>
		private void scroll(object sender, System.EventArgs e) {
			vOffset = vsb.Value;
			OnResizeRedraw(sender);
		}

		/// <summary>
		/// This handles three cases. An offset above vOffset means scrolling down, and the bar
		/// moves only if the offset is below Maximum and Maximum exceeds LargeChange. An offset
		/// equal to vOffset is treated as a size report, which resets Maximum to the content height
		/// and LargeChange to the visible height. A smaller offset means scrolling up, and a
		/// negative value is clamped to 0.
		/// </summary>
		private void zoneScroll(object sender, ScrollEventArgs e) {
			
			if (e.Offset > vOffset) {
			
				if ( e.Offset < vsb.Maximum && vsb.Maximum > vsb.LargeChange) {
					vsb.Value = e.Offset;
				}
			} else {
				
				if ( e.Offset >= vOffset ) {
					vsb.Maximum = e.Height;
					vsb.LargeChange = e.VisibleArea;
					
				} else {
					
					if ( e.Offset < 0 ) {
						vsb.Value = 0;
					} else {
						vsb.Value = e.Offset;
					}
					
				}
			}


			// The bar is shown when the content is at least as tall as the visible area, or when
			// it is scrolled away from the top. For example, content 500 with visible 300 shows
			// it, and content 200 with visible 300 at value 0 hides it. A change in visibility
			// then triggers a redraw through vsb_VisibleChanged.
			if (vsb.Maximum >= vsb.LargeChange || vsb.Value != 0) {
				vsb.Visible = true;
			} else {
				vsb.Visible = false;
			}
		}

		// Gets the rows of the zoning.
		public RotaRowCollection Rows {
			get { return zoning.RowCollection; }
		}

		// Gets the rows of the zoning.
		public object RowsObject {
			get { return zoning.RowCollection; }
		}
		
		


	
		public ZoningColumnCollection Columns {
			get { return mZCC; }
		}

		public int HeaderRows {
			get { return zoning_header.Rows; }
			set { zoning_header.Rows = value; }
		}
		public int FooterRows {
			get { return zoning_footer.Rows; }
			set { zoning_footer.Rows = value; }
		}

		public ArrayList HeaderCaptions {
			get { return zoning_header.Captions; }
		}
		public ArrayList FooterCaptions {
			get { return zoning_footer.Captions; }
		}


		public int MaxCaptionLength {
			get { return zoning.MaxCaptionLength; }
			set { zoning.MaxCaptionLength = value;
				zoning_header.MaxCaptionLength = value;
				zoning_footer.MaxCaptionLength = value;
			}
		}
		public float ColumnWidth {
			get { return zoning.ColumnWidth; } 
			set { 
				zoning.ColumnWidth = value; 
				zoning_header.ColumnWidth = value; 
				zoning_footer.ColumnWidth = value; 
			} 
		}



		/// <summary>
		/// Both counts are set together, because Configure loops to mZCC.Columns while
		/// zoning_ColumnWidthChanged loops to NoOfColumns.
		/// </summary>
		public int NoOfColumns {
			get { return mColumns; }
			set { 
				mColumns = value; 
				mZCC.Columns = value;
			}
		}

		public float InnerSpacing {
			get { return zoning.InnerSpacing; }
			set { zoning.InnerSpacing = value; }
		}
		public float OuterSpacing {
			get { return zoning.OuterSpacing; }
			set {
				zoning.OuterSpacing = value;
				zoning_footer.OuterSpacing = value;
				zoning_header.OuterSpacing = value;
			}
		}
		
		
		public bool HorizontalDividingLines {
			get { return zoning.HorizontalDividingLines; }
			set { 
				zoning.HorizontalDividingLines = value;
				zoning_header.HorizontalDividingLines = value;
				zoning_footer.HorizontalDividingLines = value;
			}
		}
		public bool VerticalDividingLines {
			get { return zoning.VerticalDividingLines; }
			set { 
				zoning.VerticalDividingLines = value; 
				zoning_header.VerticalDividingLines = value;
				zoning_footer.VerticalDividingLines = value;
			}
		}

		public Color ControlBackColor {
			get { return zoning.ControlBackColor; }
			set { 
				zoning.ControlBackColor = value; 
				zoning_header.ControlBackColor = value;
				zoning_footer.ControlBackColor = value;
			}
		}
		public Color ControlForeColor {
			get { return zoning.ControlForeColor; }
			set { 
				zoning.ControlForeColor = value; 
				zoning_header.ControlForeColor = value;
				zoning_footer.ControlForeColor = value;
			}
		}

		public Color ControlCaptionForeColor {
			get { return zoning.ControlCaptionForeColor; }
			set {
				zoning.ControlCaptionForeColor = value; 
				zoning_header.ControlCaptionForeColor = value;
				zoning_footer.ControlCaptionForeColor = value;
			}
		}
		public Color ControlCaptionBackColor {
			get { return zoning.ControlCaptionBackColor; }
			set { 
				zoning.ControlCaptionBackColor = value; 
				zoning_header.ControlCaptionBackColor = value;
				zoning_footer.ControlCaptionBackColor = value;
			}
		}
		public Color ControlHighlight {
			get { return zoning.ControlHighlight; }
			set { 
				zoning.ControlHighlight = value; 
				zoning_header.ControlHighlight = value;
				zoning_footer.ControlHighlight = value;
			}
		}
		public Color ControlDisabledForeColor {
			get { return zoning.ControlDisabledForeColor; }
			set { 
				zoning.ControlDisabledForeColor = value; 
				zoning_header.ControlDisabledForeColor = value;
				zoning_footer.ControlDisabledForeColor = value;
			}
		}

		public Color ControlDividingLineColor {
			get { return zoning.ControlDividingLineColor; }
			set { 
				zoning.ControlDividingLineColor = value; 
				zoning_header.ControlDividingLineColor = value;
				zoning_footer.ControlDividingLineColor = value;
			}
		}
		public Color ControlInactiveBackColor {
			get { return zoning.ControlInactiveBackColor; }
			set { 
				zoning.ControlInactiveBackColor = value; 
				zoning_header.ControlInactiveBackColor = value;
				zoning_footer.ControlInactiveBackColor = value;
			}
		}

		public Color ControlValueForeColor {
			get { return zoning.ControlValueForeColor; }
			set {
				zoning.ControlValueForeColor = value;
				zoning_header.ControlValueForeColor = value;
				zoning_footer.ControlValueForeColor = value;
			}
		}
		public Color ControlValueBackColor {
			get { return zoning.ControlValueBackColor; }
			set { 
				zoning.ControlValueBackColor = value; 
				zoning_header.ControlValueBackColor = value;
				zoning_footer.ControlValueBackColor = value;
			}
		}
		public Color ControlEditableValueBackColor {
			get { return zoning.ControlEditableValueBackColor; }
			set {
				zoning.ControlEditableValueBackColor = value;
				zoning_header.ControlEditableValueBackColor = value;
				zoning_footer.ControlEditableValueBackColor = value;
			}
		}
		public Color ControlClosedColor {
			get { return zoning.ControlClosedColor; }
			set { 
				zoning.ControlClosedColor = value; 
				zoning_header.ControlClosedColor = value;
				zoning_footer.ControlClosedColor = value;
			}
		}
		public Color ControlHolidayColor {
			get { return zoning.ControlHolidayColor;  }
			set { 
				zoning.ControlHolidayColor = value; 
				zoning_header.ControlHolidayColor = value;
				zoning_footer.ControlHolidayColor = value;
			}
		}
		
		public Color CommentBackColor {
			get { return zoning.CommentBackColor; }
			set {
				zoning.CommentBackColor = value; 
				zoning_header.CommentBackColor = value;
				zoning_footer.CommentBackColor = value;
			}
		}
		public Color CommentForeColor {
			get { return zoning.CommentForeColor; }
			set {
				zoning.CommentForeColor = value; 
				zoning_header.CommentForeColor = value;
				zoning_footer.CommentForeColor = value;
			}
		}
		/// <summary>
		/// Group colours and ItemFont go only to the body, unlike most appearance properties, which
		/// are also copied to the header and footer.
		/// </summary>
		public Color GroupBackColor {
			get { return zoning.GroupBackColor; }
			set { 
				zoning.GroupBackColor = value;
			}
		}
		public Color GroupForeColor {
			get { return zoning.GroupForeColor; } 
			set { zoning.GroupForeColor = value; } 
		}

		public Font ItemFont {
			get { return zoning.ItemFont; }
			set { zoning.ItemFont = value; }
		}

		public Font CaptionFont {
			get { return zoning.CaptionFont; }
			set {
				zoning.CaptionFont = value;
				zoning_footer.CaptionFont = value;
				zoning_header.CaptionFont = value;
			}
		}

		public string Selection {
			get { return zoning.Selection; }
		}
		public object SelectedObject {
			get { return zoning.SelectedObject; }
			set { zoning.SelectedObject = value; }
		}

		public bool ShowHeader {
			get { return zoning_header.Visible; } 
			set { zoning_header.Visible = value;}
		}
		public bool ShowFooter {
			get { return zoning_footer.Visible; } 
			set { zoning_footer.Visible = value;}
		}

		public int vOffset {
			get { return mVOffset; }
			set { mVOffset = value; }
		}

		public bool AutoUpdateColumnWidth {
			get { return this.zoning.AutoSizeColumns; }
			set { this.zoning.AutoSizeColumns = value;}
		}


		/// <summary>
		/// When the body changes its column width, the header and footer copy it and the captions
		/// are rebuilt for the new width. The date advances only on date columns. For example, if
		/// column 2 is not a date column, column 1 gets the start date and column 3 gets the next
		/// day.
		/// </summary>
		protected void zoning_ColumnWidthChanged(object sender, EventArgs e) {

			this.zoning_footer.ColumnWidth = this.zoning.ColumnWidth;
			this.zoning_header.ColumnWidth = this.zoning.ColumnWidth;
			DateTime tempDate = this.currentStart;

			for( int t=1;t<=this.NoOfColumns;t++ ) {

				if (!this.mZCC[t.ToString()].DateColumn) {
					continue;
				}

				DoCaptions(this.mZCC[t.ToString()], tempDate);				
				tempDate = tempDate.AddDays(1);
			}
		}




		/// <summary>
		/// The caption detail drops in three tiers as the width falls. Above 80 it uses the long
		/// date and the full day name. Above 40 it uses the short date and the first three letters
		/// of the day name. Otherwise it uses the day number and the first letter. For example,
		/// width 60 gives the middle tier, and exactly 80 does too, because the tests are strict.
		/// </summary>
		private void DoCaptions(ZoningColumn col, DateTime tempDate) {
			if ( zoning.ColumnWidth > 80 ) {
				col.Caption2 = tempDate.ToString(DateAndTimeFormats.CalendarLongDate);
				col.Caption1 = tempDate.ToString("dddd");
				return;
			}
			if ( zoning.ColumnWidth > 40 ) {
				col.Caption2 = tempDate.ToString(DateAndTimeFormats.CalendarShortDate);
				col.Caption1 = tempDate.ToString("dddd").Substring(0,3);
				return;
			}
			col.Caption2 = tempDate.Day.ToString();
			col.Caption1 = tempDate.ToString("dddd").Substring(0,1);

		}


		public bool ShowRuler {
			get { return this.zoning_header.ShowRuler; }
			set { this.zoning_header.ShowRuler = value; }
		}
		/// <summary>
		/// The hour range is copied to all three strips so the header ruler and the footer line up
		/// with the body.
		/// </summary>
		public int StartHour {
			get { return this.zoning.StartHour; }
			set {
				this.zoning.StartHour = value;
				this.zoning_footer.StartHour = value;
				this.zoning_header.StartHour = value;
			}
		}
		public int EndHour {
			get { return this.zoning.EndHour; }
			set {
				this.zoning.EndHour = value;
				this.zoning_footer.EndHour = value;
				this.zoning_header.EndHour = value;
			}
		}

		public ZoningControl.ToolTipProvider GetToolTip {
			get { return this.zoning.GetToolTip; }
			set { this.zoning.GetToolTip = value; }
		}
		public ZoningControl.ToolTipProvider GetNoteToolTip {
			get { return this.zoning.GetNoteToolTip; }
			set { this.zoning.GetNoteToolTip = value; }
		}
		public ZoningControl.CaptionToolTipProvider GetCaptionToolTip {
			get { return this.zoning.GetCaptionToolTip; }
			set { this.zoning.GetCaptionToolTip = value; }
		}



		/// <summary>
		/// This re-raises the body's event with the body as sender and the same args.
		/// </summary>
		private void zoning_UpdateTimeLineItem(object sender, ActiveTimeLineEventArgs e) {
			if ( UpdateTimeLineItem == null ) return;
			UpdateTimeLineItem(sender, e);
		}

		public bool ActiveTimeLineEnabled {
			get { return this.zoning.ActiveTimeLineEnabled; }
			set { this.zoning.ActiveTimeLineEnabled = value; }
		}
		public bool AutoUpdateTimeLine {
			get { return this.zoning.AutoUpdateTimeLine; }
			set { this.zoning.AutoUpdateTimeLine = value; }
		}


		public ZoningColumn GetSelectedColumn() {
			return this.zoning.GetSelectedColumn();
		}


		public int TimeLineHeight {
			get { return this.zoning.TimeLineHeight; }
			set { this.zoning.TimeLineHeight = value; }
		}
		public bool ShowSubGraphs {
			get { return this.zoning.ShowSubGraphs; }
			set { this.zoning.ShowSubGraphs = value; }
		}
		public bool FooterGraphs {
			get { return this.zoning_footer.DrawGraphs; }
			set { this.zoning_footer.DrawGraphs = value; }
		}
		public bool FooterAverages {
			get { return this.zoning_footer.DrawAverages; }
			set { this.zoning_footer.DrawAverages = value; }
		}

		public bool ShowEmptyCaptions {
			get { return this.zoning.ShowEmptyCaptions; }
			set { this.zoning.ShowEmptyCaptions = value; }
		}
		public bool ShowTimeLine {
			get { return this.zoning.ShowTimeLine; }
			set { this.zoning.ShowTimeLine = value; }
		}

		public bool ShowNames {
			get { return this.zoning.ShowNames; }
			set { this.zoning.ShowNames = value; }
		}
		public bool ShowEmptyGraph {
			get { return this.zoning.ShowEmptyGraph; }
			set { this.zoning.ShowEmptyGraph = value; }
		}

		public bool HighlightRoles {
			get { return this.zoning.HighlightRoles; }
			set { this.zoning.HighlightRoles = value; }
		}

		public bool ShowAllEmpties {
			get { return this.zoning.ShowAllEmpties; }
			set { this.zoning.ShowAllEmpties = value; }
		}

		/// <summary>
		/// Only 1 and 2 are accepted. Any other value is ignored without an error, and the getter
		/// keeps returning the previous depth.
		/// </summary>
		public int MaxTreeDepth {
			get { return this.zoning.MaxTreeDepth; }
			set {
				if ( value != 1 && value != 2 )
					return;
				this.zoning.MaxTreeDepth = value;
			}
		}

		/// <summary>
		/// Changing this does not re-flag existing columns. The new value is used on the next
		/// Configure call.
		/// </summary>
		public int FirstDayOfWeek {
			get { return _firstDayOfWeek; }
			set { _firstDayOfWeek = value; }
		}


		/// <summary>
		/// Showing or hiding the bar changes the body's width, so all strips are redrawn.
		/// </summary>
		private void vsb_VisibleChanged(object sender, EventArgs e) {
			OnResizeRedraw(this);
		}

		/// <summary>
		/// This always returns false and has no setter.
		/// </summary>
		public bool CalculateCaptionWidth {
			get {
				return false;
			}
		}
		

	}
}
