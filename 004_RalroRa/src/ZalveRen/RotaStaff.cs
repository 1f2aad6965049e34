/*
 * Shows one calendar row per selected staff member with one cell per shown day, draws each day's
 * hours as timeline items, and lets the user change hours, attendance, comments, sorting and
 * shift-pattern resets through context menus and clicks. Initialise creates the date selector and
 * subscribes to the host; LoadModule builds the calendar and menus; Show(true) creates the column
 * menu, loads the module on first use and rebuilds the grid. Refresh calls ShowStaff, which
 * rebuilds every row from the rota data. Most handlers send a change to the rota or template
 * engine and then call Refresh, while attendance changes update the clicked cell in place. Shared
 * state is the selector date (the first shown day), the cell or row a menu was opened on, and a
 * per-rebuild table of locked hours.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using RotaData;
using RotaControls;

namespace ZalveRen

{
	/// <summary>
	/// Summary description for RotaStaff.
	/// </summary>
	public class RotaStaff : IRotaClient
	{
		//References.
		private IRotaTabPage _host;
		
		//State.
		private bool _readOnly = false;
		/// <summary>
		/// Set only at the end of LoadModule. Lock, Unlock and CleanUp touch the calendar and the
		/// date control only once it is true, and Show calls LoadModule while it is false.
		/// </summary>
		private bool _isLoaded = false;
		/// <summary>
		/// True from Show(true) until Show(false). columnMenu exists only in that window, so Lock,
		/// Unlock and CleanUp check this flag before using it. DateChanged and Host_RefreshMenu
		/// skip their refresh while it is false.
		/// </summary>
		private bool _isShown = false;

		/// <summary>
		/// Created anew and wired on each Show(true), then cleaned up and set to null on
		/// Show(false).
		/// </summary>
		private RotaColumnMenu columnMenu;
		/// <summary>
		/// Cell that an attendance menu was opened on, stored by calStaff_CellMenu. The attendance
		/// handlers read its row ID as the staff ID and its column as a 0-based day offset from the
		/// selector date, and use them to find the rota staff row.
		/// </summary>
		private CalendarCellEventArgs menuSelection;
		/// <summary>
		/// Row that the row header menu was opened on, stored by calStaff_RowMenu. The three reset
		/// handlers convert its ID to the staff ID that they pass to ResetToShiftPattern.
		/// </summary>
		private CalendarRow rowMenuSelection;
		/// <summary>
		/// Filled lazily by ShowStaff with three entries that are picked by index: 0 is present, 1
		/// is absent and 2 is unplanned work. calStaff_CellMenu recognises an absent cell by this
		/// entry's Value of 1.
		/// </summary>
		private StatusCollection _attendanceStatuses = new StatusCollection();
		private Status _activeStatus;
		/// <summary>
		/// Its Value is the date of the first shown column. Handlers turn a 0-based column into a
		/// date by adding that many days. Column header OrdinalPos values are 1-based, which is why
		/// other code subtracts 1 from them.
		/// </summary>
		private v4HelperControls.DateSelector dpStartDate;
		private CalendarMain calStaff;
		private DayContextMenu _dayMenu;
		/// <summary>
		/// Taken from the host in LoadModule. The caption, kill-list and timeline-edit paths call
		/// it, so it cannot be used before the module is loaded.
		/// </summary>
		private TemplateEngine _te;
		private ContextMenu mnuCell;
		private ContextMenu mnuRow;
		private TaggedMenuItem menuCellComments;
		private MenuItem menuItem1;
		private MenuItem mnuResetFromHere;
		private MenuItem mnuResetAll;
		private MenuItem mnuRowSep1;
		private TaggedMenuItem mnuRowSortNormal;
		private TaggedMenuItem mnuRowSortDefaultRole;
		private TaggedMenuItem mnuRowSortDefaultRoleAlpha;
		private TaggedMenuItem mnuRowSortEmploymentCategory;
		private TaggedMenuItem mnuRowSortSeniority;
		private TaggedMenuItem mnuRowSortPayScale;
		private TaggedMenuItem mnuRowSortPayRollID;
		private TaggedMenuItem mnuRowSortStaffGroup;
		private TaggedMenuItem mnuRowSortStartTimeInitial;
		private TaggedMenuItem mnuRowSortStartTimeEarliest;
		private MenuItem menuItem2;
		private RalroRa.RotaStaffSort _split = RalroRa.RotaStaffSort.None;
		private ContextMenu mnuAttendance;
		private MenuItem mnuPresent;
		private TaggedMenuItem mnuAttendanceComments;
		private MenuItem mnuAttendanceSep1;
		private MenuItem mnuAttendanceSep2;
		private ContextMenu mnuNullAttendance;
		private MenuItem mnuNullWorked;
		private MenuItem mnuNullDidntWork;
		private MenuItem mnuNullAttendanceSep;
		private TaggedMenuItem mnuNullComments;
		/// <summary>
		/// Keys are the IDs of hours rows on absent days, whose timeline items AddItem locks and
		/// leaves out of the daily total. ShowStaff recreates it before its row pass, so AddItem
		/// depends on ShowStaff having run first.
		/// </summary>
		private Hashtable _attendanceKillList;
		/// <summary>
		/// Set by Refresh when a refresh is requested while the calendar is in the middle of an
		/// update. The Refresh call that is already running sees the flag and rebuilds once more.
		/// </summary>
		private bool _refreshAgain = false;

		public RotaStaff()
		{
		}

		#region IRotaTabPage functions
		/// <summary>
		/// Creates the date selector here rather than in LoadModule, so Date and CalendarMonthView
		/// work before the module is loaded. The selector's ValueChanged event is handled by
		/// DateChanged, which aligns and clamps the date.
		/// </summary>
		public void Initialise(IRotaTabPage hostPage)
		{
			_host = hostPage;

			//case 290 implemented.
			this.dpStartDate = new v4HelperControls.DateSelector();
			dpStartDate.ValueChanged +=new EventHandler(DateChanged);
			_host.Host.RefreshMenu += new EventHandler(Host_RefreshMenu);
		}

		/// <summary>
		/// Builds the calendar, the day menu and every context menu, and wires their events, with
		/// panel layout suspended for the whole build. Every shown path returns true. Because
		/// _isLoaded is set last, an exception partway through leaves the module marked as not
		/// loaded.
		/// </summary>
		public bool LoadModule()
		{
			_host.Panel.SuspendLayout();

			this.calStaff = new CalendarMain();

			//Add controls to panel.
			_host.Panel.Controls.AddRange(new System.Windows.Forms.Control[] {dpStartDate, calStaff});

			//Design controls.
			this.dpStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dpStartDate.Interval = 7;
			this.dpStartDate.Location = new System.Drawing.Point(2, 9);
			this.dpStartDate.Name = "dpStartDate";
			this.dpStartDate.Size = new System.Drawing.Size(105, 18);
			this.dpStartDate.TabIndex = 9;
			this.dpStartDate.Text = "08/03/2003";

			// The calendar sits at (2,2) and is sized to the panel less 4 pixels, which leaves a
			// 2-pixel margin on every side. Anchoring to all four edges keeps that margin when the
			// panel is resized.
			this.calStaff.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right;
			this.calStaff.ColumnWidth = 20F;
			this.calStaff.CycleOnClick = false;
			this.calStaff.DrawNulls = false;
			this.calStaff.FooterRows = 2;
			this.calStaff.HeaderRows = 2;
			this.calStaff.Location = new System.Drawing.Point(2, 2);
			this.calStaff.MaxCaptionLength = 10;
			this.calStaff.Name = "calStaff";
			this.calStaff.OuterSpacing = 2F;
			this.calStaff.ShowRowTotals = true;
			this.calStaff.Size = new System.Drawing.Size(_host.Panel.Width-4, _host.Panel.Height-4);
			this.calStaff.TabIndex = 8;
			this.calStaff.TotalType = RotaControls.calendarTotalType.Count;
			this.calStaff.VerticalDividingLines = true;
			this.calStaff.AutoUpdateTimeLine = false;
			this.calStaff.ActiveTimeLineEnabled = false;
			this.calStaff.ShowHeader = true;
			this.calStaff.ShowFooter = true;
			this.calStaff.FooterRows = 2;
			this.calStaff.FooterCaptions.Clear();
			// These footer captions only hold until the first rebuild, because ShowStaff clears
			// and rewrites FooterCaptions every time depending on ShowGraphs and ShowAverages.
			int captionsIndex = this.calStaff.FooterCaptions.Add(RotaText.Local.Get().RotaStaff_FTRC1025);
			this.calStaff.FooterCaptions.Add("");
			this.calStaff.HeaderRows = 2;

			//Locking.
			this.calStaff.ReadOnly = _readOnly;

			//Set properties from the host.
			this.calStaff.UpdateCaptionsOnResize = true;
			// The hour range and the first weekday come from the rota engine. ResetProperties
			// copies the same values to the calendar and the day menu again.
			this.calStaff.StartHour = _host.Host.RotaEngine.SiteStart;
			this.calStaff.EndHour = _host.Host.RotaEngine.SiteEnd;
			this.calStaff.AutoUpdateColumnWidth = true;
			this.calStaff.FirstDayOfWeek = _host.Host.RotaEngine.FirstDayOfWeek;
			this.calStaff.ControlBackColor = _host.Host.Session.Colors.ControlBackColor;
			this.calStaff.ControlForeColor = _host.Host.Session.Colors.ControlForeColor;
			this.calStaff.ControlCaptionForeColor = _host.Host.Session.Colors.ControlCaptionForeColor;
			this.calStaff.ControlCaptionBackColor = _host.Host.Session.Colors.ControlCaptionBackColor;
			this.calStaff.ControlHighlight = _host.Host.Session.Colors.ControlHighlight;
			this.calStaff.ControlDisabledForeColor = _host.Host.Session.Colors.ControlDisabledForeColor;
			this.calStaff.ControlDividingLineColor = _host.Host.Session.Colors.ControlDividingLineColor;
			this.calStaff.ControlInactiveBackColor = _host.Host.Session.Colors.ControlInactiveBackColor;
			this.calStaff.ControlValueForeColor = _host.Host.Session.Colors.ControlValueForeColor;
			this.calStaff.ControlValueBackColor = _host.Host.Session.Colors.ControlValueBackColor;
			this.calStaff.ControlEditableValueBackColor = _host.Host.Session.Colors.ControlEditableValueBackColor;
			this.calStaff.ControlClosedColor = _host.Host.Session.Colors.ControlClosedColor;
			this.calStaff.ControlHolidayColor = _host.Host.Session.Colors.ControlHolidayColor;
			this.calStaff.CommentBackColor = _host.Host.Session.Colors.CommentBackColor;
			this.calStaff.CommentForeColor = _host.Host.Session.Colors.CommentForeColor;
			// _te has to be set before the DayContextMenu is created, because the day menu takes
			// it as its first argument.
			_te = _host.Host.TemplateEngine;

			//calStaff external row context menu.
			_dayMenu = new DayContextMenu(_te, _host.Host.RotaEngine.SiteStart, _host.Host.RotaEngine.SiteEnd, _host.Host.RotaEngine);
			// The day menu reports its changes through Refresh. Its comments entry goes to
			// dayMenuCellComments_Click, which uses the first row the menu was configured with.
			_dayMenu.Refresh +=new EventHandler(_dayMenu_Refresh);
			_dayMenu.Comments +=new EventHandler(dayMenuCellComments_Click);
			_dayMenu.ShowCommentsMenu = true;

			//Events.
			this.calStaff.RowMenu +=new CalendarRowEventHandler(calStaff_RowMenu);
			this.calStaff.CellMenu +=new CalendarCellEventHandler(calStaff_CellMenu);
			this.calStaff.ColumnMenu +=new RotaControls.ColumnEventHandler(calStaff_ColumnMenu);
			this.calStaff.RangeMenu +=new SelectionEventHandler(calStaff_RangeMenu);
			this.calStaff.TimeItemMenu +=new SelectionEventHandler(calStaff_TimeItemMenu);
			this.calStaff.UpdateTimeLineItem +=new ActiveTimeLineUpdateEventHandler(calStaff_UpdateTimeLineItem);
			this.calStaff.GetCellToolTip +=new CalendarControl.ToolTipProvider(this.CellToolTip_Provider);
			this.calStaff.GetNoteToolTip +=new CalendarControl.ToolTipProvider(this.NoteToolTip_Provider);
			this.calStaff.GetCaptionToolTip +=new CalendarControl.ToolTipProvider(this.CaptionToolTip_Provider);
			this.calStaff.CellValueChanged +=new CalendarCellEventHandler(calStaff_CellValueChanged);
			this.calStaff.TimeLineMenu +=new SelectionEventHandler(calStaff_TimeLineMenu);
			this.calStaff.StartCellEdit +=new CancelEventHandler(calStaff_StartCellEdit);
			this.calStaff.TimeItemClick +=new SelectionEventHandler(calStaff_TimeItemClick);
			this.calStaff.TimeLineClick +=new SelectionEventHandler(calStaff_TimeLineClick);
			this.calStaff.CellClick +=new CalendarCellEventHandler(calStaff_CellClick);
			this.calStaff.RangeClick +=new SelectionEventHandler(calStaff_RangeClick);
			// Replaces the false value set earlier with the host's setting. Host_RefreshMenu
			// applies the host value again on later menu refreshes.
			this.calStaff.ActiveTimeLineEnabled = _host.Host.ActiveTimeLine;
			this.calStaff.CommandKeyPressed +=new IDEventHandler(calStaff_CommandKeyPressed);

			// Create the menus for row/col headers.
			this.mnuCell = new ContextMenu();
			this.mnuRow = new ContextMenu();
			this.menuItem2 = new MenuItem();
			this.menuCellComments = new TaggedMenuItem();
			this.mnuCell.MenuItems.AddRange(new MenuItem[] {
																this.menuCellComments,
																this.menuItem2});
			this.menuCellComments.Text = RotaText.Local.Get().Comments;
			this.menuCellComments.Click +=new EventHandler(menuCellComments_Click);
			this.menuItem2.Text = "-";
			this.menuItem1 = new MenuItem();
			this.menuItem1.Text = RotaText.Local.Get().ResetToDef;
			this.menuItem1.Click +=new EventHandler(menuItem1_Click);
			this.mnuResetFromHere = new MenuItem();
			this.mnuResetFromHere.Text = RotaText.Local.Get().ResetFromHere;
			this.mnuResetFromHere.Click +=new EventHandler(mnuResetFromHere_Click);
			this.mnuResetAll = new MenuItem();
			this.mnuResetAll.Text = RotaText.Local.Get().StaffResetEntireRota;
			this.mnuResetAll.Click +=new EventHandler(mnuResetAll_Click);
			this.mnuRowSep1 = new MenuItem("-");
			// Each sort item carries its RotaStaffSort value as its tag. ChangeSortOption reads
			// the tag back, and calStaff_RowMenu ticks the item whose tag equals the host's
			// SortBy.
			this.mnuRowSortNormal = new TaggedMenuItem("Finishing time (normal)", RalroRa.RotaStaffSort.None, new EventHandler(ChangeSortOption));
			this.mnuRowSortDefaultRole = new TaggedMenuItem("Default role priority", RalroRa.RotaStaffSort.DefaultRole, new EventHandler(ChangeSortOption));
			this.mnuRowSortDefaultRoleAlpha = new TaggedMenuItem("Default role (alphabetically)", RalroRa.RotaStaffSort.DefaultRoleAlpha, new EventHandler(ChangeSortOption));
			this.mnuRowSortEmploymentCategory = new TaggedMenuItem("Employment category", RalroRa.RotaStaffSort.EmploymentCategory, new EventHandler(ChangeSortOption));
			this.mnuRowSortSeniority = new TaggedMenuItem("Seniority", RalroRa.RotaStaffSort.Seniority, new EventHandler(ChangeSortOption));
			this.mnuRowSortPayScale = new TaggedMenuItem("Pay scale", RalroRa.RotaStaffSort.PayScale, new EventHandler(ChangeSortOption));
			this.mnuRowSortPayRollID = new TaggedMenuItem("Pay roll ID", RalroRa.RotaStaffSort.PayRollID, new EventHandler(ChangeSortOption));
			this.mnuRowSortStaffGroup = new TaggedMenuItem("Staff group", RalroRa.RotaStaffSort.StaffGroup, new EventHandler(ChangeSortOption));
			this.mnuRowSortStartTimeInitial = new TaggedMenuItem("Initial start time", RalroRa.RotaStaffSort.FirstStartTime, new EventHandler(ChangeSortOption));
			this.mnuRowSortStartTimeEarliest = new TaggedMenuItem("Earliest start time", RalroRa.RotaStaffSort.EarliestStartTime, new EventHandler(ChangeSortOption));

			// The three reset items come first, followed by the separator. calStaff_RowMenu shows
			// or hides all four together.
			this.mnuRow.MenuItems.AddRange(new MenuItem[] {this.menuItem1,
															  this.mnuResetFromHere,
															  this.mnuResetAll,
															  this.mnuRowSep1,
															  this.mnuRowSortNormal,
															  this.mnuRowSortDefaultRole,
															  this.mnuRowSortDefaultRoleAlpha,
															  this.mnuRowSortEmploymentCategory,
															  this.mnuRowSortSeniority,
															  this.mnuRowSortPayScale,
															  this.mnuRowSortPayRollID,
															  this.mnuRowSortStaffGroup,
															  this.mnuRowSortStartTimeInitial,
															  this.mnuRowSortStartTimeEarliest});

			//Menu for attendance status.
			this.mnuAttendance = new ContextMenu();
			this.mnuAttendanceComments = new TaggedMenuItem();
			this.mnuAttendanceSep1 = new MenuItem();
			this.mnuPresent = new MenuItem();
			this.mnuAttendanceSep2 = new MenuItem();
			this.mnuNullAttendance = new ContextMenu();
			this.mnuNullComments = new TaggedMenuItem();
			this.mnuNullAttendanceSep = new MenuItem();
			this.mnuNullWorked = new MenuItem();
			this.mnuNullDidntWork = new MenuItem();
			// The fixed items take indexes 0 to 3. SetupAttendanceMenu appends one item per
			// absence reason after them, so reason items start at index 4.
			this.mnuAttendance.MenuItems.AddRange(new MenuItem[] {
																	 this.mnuAttendanceComments,
																	 this.mnuAttendanceSep1,
																	 this.mnuPresent,
																	 this.mnuAttendanceSep2});
			// 
			// mnuAttendanceComments
			// 
			this.mnuAttendanceComments.Index = 0;
			this.mnuAttendanceComments.Text = RotaText.Local.Get().Comments;
			// Three comment items share menuCellComments_Click. calStaff_CellMenu stores the
			// cell's rota staff row in the tag of the attendance and null-attendance comment items
			// before showing those menus.
			this.mnuAttendanceComments.Click +=new EventHandler(menuCellComments_Click);
			// 
			// mnuAttendanceSep1
			// 
			this.mnuAttendanceSep1.Index = 1;
			this.mnuAttendanceSep1.Text = "-";
			// 
			// mnuPresent
			// 
			this.mnuPresent.Index = 2;
			this.mnuPresent.Text = RotaText.Local.Get().Present;
			// This is a plain MenuItem, not a TaggedMenuItem, so the loop in calStaff_CellMenu
			// that matches reason tags skips it.
			this.mnuPresent.Click +=new EventHandler(mnuPresent_Click);
			// 
			// mnuAttendanceSep2
			// 
			this.mnuAttendanceSep2.Index = 3;
			this.mnuAttendanceSep2.Text = "-";

			//
			//  Menu for empty
			// 
			this.mnuNullAttendance.MenuItems.AddRange(new MenuItem[] {
																		 this.mnuNullComments,
																		 this.mnuNullAttendanceSep,
																		 this.mnuNullWorked,
																		 this.mnuNullDidntWork});
			// 
			// mnuNullComments
			// 
			this.mnuNullComments.Index = 0;
			this.mnuNullComments.Text = RotaText.Local.Get().Comments;
			this.mnuNullComments.Click +=new EventHandler(menuCellComments_Click);
			// 
			// mnuNullAttendanceSep
			// 
			this.mnuNullAttendanceSep.Index = 1;
			this.mnuNullAttendanceSep.Text = "-";
			// 
			// mnuNullWorked
			// 
			this.mnuNullWorked.Index = 2;
			this.mnuNullWorked.Text = RotaText.Local.Get().Worked;
			// Only one of Worked and Didn't work is visible at a time. calStaff_CellMenu chooses
			// which from the row's Worked flag.
			this.mnuNullWorked.Click +=new EventHandler(mnuNullWorked_Click);
			// 
			// mnuNullDidntWork
			// 
			this.mnuNullDidntWork.Index = 3;
			this.mnuNullDidntWork.Text = RotaText.Local.Get().Dwork;
			this.mnuNullDidntWork.Click +=new EventHandler(mnuNullDidntWork_Click);

			// Has to run after the fixed items are added so that the reasons land after them. It
			// is called only from here, so the list of absence reasons is read once per load.
			SetupAttendanceMenu();

			_host.Panel.ResumeLayout(false);
			_isLoaded = true;
			return true;
		}

		/// <summary>
		/// Showing creates and wires a fresh column menu, loads the module on first show, and
		/// rebuilds the grid before marking the client as shown. Hiding cleans up the column menu
		/// directly, so it expects an earlier Show(true).
		/// </summary>
		public void Show(bool show)
		{
			if (show)
			{
				//Column header menus.
				columnMenu = new RotaColumnMenu(_readOnly);
				this.columnMenu.RefreshRequired +=new EventHandler(columnMenu_RefreshRequired);
				this.columnMenu.ResetColumn +=new EventHandler(columnMenu_ResetColumn);
				this.columnMenu.GetColumnMenuParameters +=new ColumnMenuParameterProvider(columnMenu_GetParameters);

				//Load module if necessary.
				if (!_isLoaded)
				{
					LoadModule();
				}

				Refresh();
				_isShown = true;
			}
			else
			{
				columnMenu.CleanUp();
				columnMenu = null;
				_isShown = false;
			}
		}

		/// <summary>
		/// Ends any calendar cell edit in progress through FinishEdit before the tab loses focus.
		/// It needs the module to be loaded.
		/// </summary>
		public void LosingFocus()
		{
			calStaff.FinishEdit();
		}

		/// <summary>
		/// Shows the wait cursor, makes sure the selector uses the short date format, and rebuilds
		/// the grid through ShowStaff. If the calendar is already updating, it only sets
		/// _refreshAgain and returns without restoring the cursor. The Refresh call that is running
		/// then calls ShowStaff again until no further request arrives, so requests made during a
		/// rebuild are merged instead of nested.
		/// </summary>
		public void Refresh()
		{
			_host.Panel.Cursor = Cursors.WaitCursor;

			if (dpStartDate.FormatString != RalroRa.DateAndTimeFormats.ShortDate)
			{
				dpStartDate.FormatString = RalroRa.DateAndTimeFormats.ShortDate;
			}

			//Check if currently updating.
			if (!calStaff.Updating)
			{
				ShowStaff();
				while (_refreshAgain)
				{
					//Repeat while further refreshes were requested during the update.
					_refreshAgain = false;
					ShowStaff();
				}
			}
			else
			{
				_refreshAgain=true;
				return;
			}

			_host.Panel.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clearing the calendar statuses makes the next ShowStaff rebuild them from the rota
		/// status table, because ShowStaff calls SetupStatus whenever that collection is empty. The
		/// hour range goes to both the calendar and the day menu so that the two agree.
		/// </summary>
		public void ResetProperties()
		{
			//Status collection.
			ReloadStatuses();

			//Day menu properties.
			calStaff.EndHour = _host.Host.RotaEngine.SiteEnd;
			calStaff.StartHour = _host.Host.RotaEngine.SiteStart;
			_dayMenu.StartHour = _host.Host.RotaEngine.SiteStart;
			_dayMenu.EndHour = _host.Host.RotaEngine.SiteEnd;
			calStaff.FirstDayOfWeek = _host.Host.RotaEngine.FirstDayOfWeek;
			dpStartDate.Value = dpStartDate.Value;
		}

		private void ReloadStatuses()
		{
			calStaff.Statuses.Clear();
		}

		public void Reset()
		{
			//Nothing to implement...
		}

		/// <summary>
		/// Reads and writes the selector directly. A value set here goes through the selector,
		/// whose ValueChanged event is handled by DateChanged.
		/// </summary>
		public System.DateTime Date 
		{
			get 
			{
				return dpStartDate.Value;
			}
			set 
			{
				dpStartDate.Value = value;
			}
		}

		/// <summary>
		/// Get and set CalendarMonthView, setting sets current month on display.
		/// </summary>
		public bool CalendarMonthView
		{
			get 
			{
				return dpStartDate.Monthly;
			}
			// Turning month view on moves the date to the first of its month, so the 17th becomes
			// the 1st. Turning it off leaves the date where it is.
			set 
			{
				dpStartDate.Monthly = value;
				if (!value)
				{
					//Nothing to do here...
					return;
				}

				//Set dpStartDate.Value to beginning of month selected (calendar style).
				dpStartDate.Value = new DateTime(dpStartDate.Value.Year, dpStartDate.Value.Month, 1);
			}
		}

		/// <summary>
		/// Normalises the selector date in four steps. When a week or more is shown outside month
		/// view, it aligns the date to the configured first weekday. It then works out the allowed
		/// range from the rota start and end and clamps the date into that range. In month view it
		/// moves the date to the 1st and sets the host's DaysShown to the month length. It
		/// refreshes only while the client is shown.
		/// </summary>
		private void DateChanged(object sender, EventArgs e)
		{
			//case 649 implemented.
			//Ensure that the first day of the week is correct.
			//case 1168 implemented.

			DateTime dt = dpStartDate.Value;
			// A FirstDayOfWeek of 1 means Monday. Any other value is cast straight to DayOfWeek,
			// where 0 is Sunday and 6 is Saturday.
			DayOfWeek firstDay = DayOfWeek.Monday;
			if (_host.Host.RotaEngine.FirstDayOfWeek != 1)
			{
				firstDay = (DayOfWeek)_host.Host.RotaEngine.FirstDayOfWeek;
			}

			//Ensure the date specified is the start of the week when showing at least a week but not the month.
			if ((_host.Host.DaysShown >= 7) && !dpStartDate.Monthly)
			{
				// Weekend dates next to the week start move forward or back by one or two days
				// instead of always stepping back. For example, with a Monday start a Saturday
				// moves ahead two days and a Sunday moves ahead one day, while a Wednesday falls
				// through to the loop and steps back two days to Monday.
				if (dt.DayOfWeek != firstDay)
				{
					if ((firstDay == DayOfWeek.Monday) && (dt.DayOfWeek == DayOfWeek.Sunday))
					{
						dt = dt.AddDays(1);
					}
					else if ((firstDay == DayOfWeek.Sunday) && (dt.DayOfWeek == DayOfWeek.Monday))
					{
						dt = dt.AddDays(-1);
					}
					else if ((firstDay == DayOfWeek.Saturday) && (dt.DayOfWeek == DayOfWeek.Monday))
					{
						dt = dt.AddDays(-2);
					}
					else if ((firstDay == DayOfWeek.Saturday) && (dt.DayOfWeek == DayOfWeek.Sunday))
					{
						dt = dt.AddDays(-1);
					}
					else if ((firstDay == DayOfWeek.Monday) && (dt.DayOfWeek == DayOfWeek.Saturday))
					{
						dt = dt.AddDays(2);
					}
					else if ((firstDay == DayOfWeek.Sunday) && (dt.DayOfWeek == DayOfWeek.Saturday))
					{
						dt = dt.AddDays(1);
					}
					else
					{
						while (dt.DayOfWeek != firstDay)
						{
							dt = dt.AddDays(-1);
						}
					}
				}
			}

			//'Limit' scrolling to Start and End dates of Rota.
			DateTime rotaStart = _host.Host.RotaEngine.Start;
			DateTime rotaEnd = _host.Host.RotaEngine.End;

			if ((_host.Host.DaysShown >= 7) && !dpStartDate.Monthly)
			{
				// In week mode both limits are stepped back to the week start, so 7-day paging
				// always lands on week boundaries. For a rota ending on a Wednesday with Monday
				// week starts, the last allowed page begins two days before the end.
				while (rotaStart.DayOfWeek != firstDay)
				{
					rotaStart = rotaStart.AddDays(-1);
				}

				while (rotaEnd.DayOfWeek != firstDay)
				{
					rotaEnd = rotaEnd.AddDays(-1);
				}

				dpStartDate.Interval = 7;
			}
			else
			{
				// Otherwise the latest allowed start is pulled back so that the last page ends on
				// the rota end. With 3 days shown, the latest start is two days before the end,
				// and paging moves one day at a time.
				rotaEnd = rotaEnd.AddDays(-1*(_host.Host.DaysShown-1));
				dpStartDate.Interval = 1;
			}

			dpStartDate.MinDate = rotaStart;
			dpStartDate.MaxDate = rotaEnd;

			if (dt < rotaStart)
			{
				//Start of rota outside of new start date.  Use default date.
				dt = rotaStart;
			}
			else if (dt > rotaEnd)
			{
				dt = rotaEnd;
			}
				
			// Writes back only when the clamped date differs from the selector's value and month
			// view is off. In week mode the written date is first stepped back to the week start.
			if ((dt != dpStartDate.Value) && (! dpStartDate.Monthly))
			{
				//If showing at least a week then shift back to the first day of the week.
				if (_host.Host.DaysShown >= 7)
				{
					while (dt.DayOfWeek != firstDay)
					{
						dt = dt.AddDays(-1);
					}
				}

				dpStartDate.Value = dt;
			}

			if (dpStartDate.Monthly)
			{
				//Get to first previous first day of month.
				if (! dpStartDate.Value.Equals(new DateTime(dpStartDate.Value.Year, dpStartDate.Value.Month, 1)))
				{
					dpStartDate.Value = new DateTime(dpStartDate.Value.Year, dpStartDate.Value.Month, 1);
				}

				//Get difference between first day of month and last day of month.
				DateTime lastDayOfMonth = dpStartDate.Value.AddMonths(1).AddDays(-1);
				if (_host.Host.DaysShown != lastDayOfMonth.Day)
				{
					_host.Host.DaysShown = lastDayOfMonth.Day;
				}
			}

			// A hidden client is not refreshed here; Show(true) rebuilds it later.
			if (this._isShown)
			{
				Refresh();
			}
		}

		public bool IsLoaded
		{
			get 
			{
				return _isLoaded;
			}
		}

		/// <summary>
		/// Records the read-only state even before loading, so LoadModule and the next column menu
		/// pick it up. The calendar and the column menu are updated only when they exist.
		/// </summary>
		public void Lock()
		{
			if (_isLoaded)
			{
				calStaff.ReadOnly = true;
			}

			if (_isShown)
			{
				columnMenu.ReadOnly = true;
			}
			_readOnly = true;
		}

		public void Unlock()
		{
			if (_isLoaded)
			{
				calStaff.ReadOnly = false;
			}

			if (_isShown)
			{
				columnMenu.ReadOnly = false;
			}
			_readOnly = false;
		}

		/// <summary>
		/// Cleans up the column menu only while the client is shown, and disposes the controls and
		/// the attendance menus only if the module was loaded.
		/// </summary>
		public void CleanUp()
		{
			if(_isShown)
			{
				columnMenu.CleanUp();
			}

			if (!_isLoaded)
			{
				return;
			}

			this.dpStartDate.Dispose();
			this.calStaff.Dispose();
			this.mnuAttendance.Dispose();
			this.mnuNullAttendance.Dispose();
		}
		#endregion


		#region Column header menu event handlers.
		private void columnMenu_RefreshRequired(object sender, System.EventArgs e)
		{
			Refresh();
		}

		/// <summary>
		/// OrdinalPos is 1-based, so column 1 maps to the selector date itself. Passing the same
		/// date as start and end resets a single day, with null as the third argument where the row
		/// reset handlers pass a staff ID.
		/// </summary>
		private void columnMenu_ResetColumn(object sender, System.EventArgs e)
		{
			DateTime dateToReset = dpStartDate.Value.AddDays(columnMenu.MenuColumn.OrdinalPos-1);
			_host.Host.RotaEngine.ResetToShiftPattern(dateToReset, dateToReset, null);

			Refresh();
		}
		#endregion
		#region Display the Staff sheet.
		/// <summary>
		/// Rebuilds the whole grid inside one update block. It builds the status collections if
		/// they are empty and configures the calendar for the shown days. It then adds one row per
		/// selected staff member employed during the range. Finally it makes one pass over the
		/// shown days, filling each staff cell from that day's rota staff row and its hours rows.
		/// The captions and SortPrefix values set here decide the row order once Sorted is turned
		/// back on at the end, and the daily and range totals go into the footers.
		/// </summary>
		private void ShowStaff()
		{
			//Get start date for display.
			DateTime startDate = dpStartDate.Value;

			//Create status value collection if required.
			if (calStaff.Statuses.Count == 0)
			{
				SetupStatus();
			}

			//Attendance menu for active status selection.
			if (_attendanceStatuses.Count == 0)
			{
				// Built once and reused on later rebuilds. The order matters, because other code
				// picks these entries by position and treats Value 1 as absent.
				this._attendanceStatuses.Add(new RotaControls.Status(RotaText.Local.Get().Present, "x", 0, 'p', _host.Host.Session.Colors.AttendanceWorkedBackColor, _host.Host.Session.Colors.AttendanceWorkedForeColor, "", false, false, false, false));
				this._attendanceStatuses[0].ShowTick = true;
				this._attendanceStatuses.Add(new RotaControls.Status(RotaText.Local.Get().Absent, "O", 1, 'a', _host.Host.Session.Colors.AttendanceAbsentBackColor, _host.Host.Session.Colors.AttendanceAbsentForeColor, "", false, true, false, false));
				this._attendanceStatuses.Add(new RotaControls.Status(RotaText.Local.Get().UnplannedWork, "x", 0, '\0', _host.Host.Session.Colors.AttendanceUnplannedBackColor, _host.Host.Session.Colors.AttendanceUnplannedForeColor, "", false, false, false, false));
				this._attendanceStatuses[2].ShowTick = true;
			}

			calStaff.BeginUpdate();
			calStaff.Sorted = false;
			calStaff.CalculateCaptionWidth = (_host.Host.SortBy != RalroRa.RotaStaffSort.None);//Case 43 Implemented.
			calStaff.ShowRowTotals = true;
			// Configure has to run before the column lookups below, because ColumnFromDate, the
			// column keys and the total column key DaysShown+1 all depend on the layout it sets.
			calStaff.Configure(calendarStyle.Basic, startDate, _host.Host.DaysShown);
			calStaff.TotalType = calendarTotalType.Sum;
			((TotalDefinition)calStaff.TotalDefinitions[0]).Type = calendarTotalType.Sum;
			calStaff.CycleOnClick = false;
			// Showing more than 14 days switches to simple cells, which turns the ruler and the
			// captions off whatever the host settings are.
			calStaff.SimpleCells = _host.Host.DaysShown > 14;
			calStaff.ShowTimeLine = true;
			if (!calStaff.SimpleCells)
			{
				calStaff.ShowRuler = _host.Host.ShowRuler;
				calStaff.ShowCaptions = (_host.Host.BasicCaption || _host.Host.AdvancedCaption || _host.Host.ShiftCaption);
			}
			else
			{
				calStaff.ShowRuler = false;
				calStaff.ShowCaptions = false;
			}
			calStaff.ShowGraphs = _host.Host.ShowGraphs;
			calStaff.ShowAverages = _host.Host.ShowAverages;
			calStaff.ShowStatus = false;

			// Both footer captions are replaced on every rebuild. With graphs shown, the second
			// caption reads Avg only when averages are shown and is blank otherwise.
			if(!calStaff.ShowGraphs)
			{
				calStaff.FooterCaptions.Clear();
				int captionsIndex = this.calStaff.FooterCaptions.Add(RotaText.Local.Get().RotaStaff_FTRC1042);
				this.calStaff.FooterCaptions.Add(RotaText.Local.Get().RotaStaff_FTRC1043);
			}
			else
			{
				calStaff.FooterCaptions.Clear();
				int captionsIndex = this.calStaff.FooterCaptions.Add(RotaText.Local.Get().RotaStaff_FTRC1044);
				if(calStaff.ShowAverages)
				{
					int captionsIndex2 = this.calStaff.FooterCaptions.Add("Avg");
				}
				else
				{
					int captionsIndex2 = this.calStaff.FooterCaptions.Add("");
				}
			}

			//In attendance view only show values when few enough days are shown.
			if (_host.Host.AttendanceView)
			{
				// In attendance view, cells show their values only when 14 days or fewer are
				// shown. Every day column, but not the total column, is switched to view 1.
				bool smallCol = _host.Host.DaysShown <= 14;

				foreach (ZoningColumn col in this.calStaff.Columns.Values)
				{
					if (!col.TotalColumn)
					{
						col.ShowValues = smallCol;
						col.View = 1;
					}
				}
			}

			// The selection is saved before the rows are cleared, and RestoreSelection is called
			// at the end of the rebuild.
			calStaff.RememberSelection();
			calStaff.Rows.Clear();

			//Use hashtable for links between staff.id and CalendarRow index.
			Hashtable staffRowKeys = new Hashtable();
			// staffRowKeys maps a staff ID, as a string, to its calendar row index, and the day
			// pass uses it to skip rota rows for staff who are not shown. The kill list is
			// recreated here, before any AddItem call in this pass.
			_attendanceKillList = new Hashtable();
			foreach (dsRota2.StaffRow staff in _host.Host.RotaEngine.SelectedStaff)
			{
				bool showStaff = false;

				// A staff member is shown when they start before the day after the range, and they
				// either have no end date or end on or after its first day. With 7 days shown from
				// the 1st, someone starting on the 8th is left out and someone ending on the 1st
				// is kept.
				if (staff.StartDate < startDate.AddDays(_host.Host.DaysShown))
				{
					if (staff.IsEndDateNull())
					{
						showStaff = true;
					}
					else if (staff.EndDate >= startDate)
					{
						showStaff = true;
					}
				}

				if (showStaff)
				{
					// Each sort mode puts its key in front of the name in the row caption. The
					// resulting row index is written back onto the staff row, and the day pass
					// uses it to reach the cell.
					if (_host.Host.SortBy == RalroRa.RotaStaffSort.None)
					{
						//Finishing time sort.
						staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(staff.CommonName, staff.ID.ToString()));
					} 
					else if (_host.Host.SortBy == RalroRa.RotaStaffSort.DefaultRole) 
					{
						//Default priority.
						string txt = "999ka;ldkjasdlajs;faslkhjfjalk;gfjksdhflkhsadfasjlfjiealgrjsfsdlfjdslfasfjlkdflasdfj" + RotaText.Local.Get().None;
						if (!staff.IsRoleIDNull())
						{
							dsRota2.RolesRow role = _host.Host.RotaEngine.RotaData.Roles.FindByID(staff.RoleID);
							if (role != null)
							{
								if (role.IsPriorityNull())
								{
									txt = "000" + role.Description;
								}
								else
								{
									// Priority 5 is written as -005 before the role description,
									// and a role without a priority gets 000. Staff without a
									// role, or whose role is not found, keep the fixed default
									// text.
									txt = (role.Priority*-1).ToString("D3")+role.Description;
								}
							}
						}

						CalendarRow calRow = new CalendarRow(txt+" - "+staff.CommonName, staff.ID.ToString());
						calRow.Trim = 10;
						staff.RowIndex = this.calStaff.Rows.Add(calRow);
					} 
					else if (_host.Host.SortBy == RalroRa.RotaStaffSort.DefaultRoleAlpha)
					{
						//Default priority.
						string txt = RotaText.Local.Get().None;
						if (!staff.IsRoleIDNull())
						{
							dsRota2.RolesRow role = _host.Host.RotaEngine.RotaData.Roles.FindByID(staff.RoleID);
							if (role != null)
							{
								txt = role.Description;
							}
						}

						staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(txt+" - "+staff.CommonName, staff.ID.ToString()));
					} 
					else if (_host.Host.SortBy == RalroRa.RotaStaffSort.EmploymentCategory) 
					{
						string txt = RotaText.Local.Get().None;
						if (!staff.IsEmploymentCategoryIDNull())
						{
							//case 104 enhanced.
							if (_host.Host.RotaEngine.GUIDMatch)
							{
								// Employment category names come from the staff engine only when
								// the rota's GUIDMatch holds. Otherwise, or when the category is
								// not found, the text is Unknown followed by the category ID.
								dsStaff.EmploymentCategoriesRow ec = _host.Host.Session.StaffEngine.StaffData.EmploymentCategories.FindByID(staff.EmploymentCategoryID);
								if (ec != null)
								{
									txt = ec.Description;
								}
								else
								{
									txt = RotaText.Local.Get().Unknown + staff.EmploymentCategoryID;
								}
							}
							else
							{
								txt = RotaText.Local.Get().Unknown + staff.EmploymentCategoryID;
							}
						}
						staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(txt+" - "+staff.CommonName, staff.ID.ToString()));
					}
					else if (_host.Host.SortBy == RalroRa.RotaStaffSort.PayScale) 
					{
						string txt = RotaText.Local.Get().Unknown;
						//case 104 enhanced.
						if (_host.Host.RotaEngine.GUIDMatch)
						{
							// The pay scale text stays Unknown unless GUIDMatch holds and both the
							// employee and the scale are found. An employee who has no pay scale
							// gets None.
							RotaData.dsStaff.StaffRow employee = _host.Host.Session.StaffEngine.StaffData.Staff.FindByID(staff.ID);
							if (employee != null)
							{
								if (!employee.IsPayScaleIDNull())
								{
									dsStaff.PayScalesRow payScale = _host.Host.Session.StaffEngine.StaffData.PayScales.FindByID(employee.PayScaleID);
									if (payScale != null)
									{
										txt = payScale.Description;
									}
								}
								else
								{
									txt = RotaText.Local.Get().None;
								}
							}
						}
						staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(txt+" - "+staff.CommonName, staff.ID.ToString()));
					}
					else if (_host.Host.SortBy == RalroRa.RotaStaffSort.StaffGroup) 
					{
						string txt = RotaText.Local.Get().None;
						if (!staff.IsGroupIDNull())
						{
							dsRota2.GroupsRow group = _host.Host.RotaEngine.RotaData.Groups.FindByID(staff.GroupID);
							if (group != null)
							{
								txt = group.Description;
							}
						}

						staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(txt +" - "+staff.CommonName, staff.ID.ToString()));
					} 
					else if (_host.Host.SortBy == RalroRa.RotaStaffSort.Seniority) 
					{
						// A start date formatted as yyyyMMdd is exactly eight characters, which
						// matches Trim = 8, and it orders as text the same way as by date.
						CalendarRow calRow = new CalendarRow(staff.StartDate.ToString("yyyyMMdd")+staff.CommonName, staff.ID.ToString());
						calRow.Trim = 8;
						staff.RowIndex = this.calStaff.Rows.Add(calRow);
					}
					else if (_host.Host.SortBy == RalroRa.RotaStaffSort.PayRollID) 
					{
						if (!staff.IsPayRollIDNull())
						{
							// Reads the staffpayroll column by name for the caption text.
							staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(staff["staffpayroll"].ToString()+" - "+staff.CommonName, staff.ID.ToString()));
						}
						else
						{
							staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(staff.CommonName, staff.ID.ToString()));
						}
					} 
					else 
					{
						//Default.
						staff.RowIndex = this.calStaff.Rows.Add(new CalendarRow(staff.CommonName, staff.ID.ToString()));
					}

					//Store reference to row for future ref.
					staffRowKeys.Add(staff.ID.ToString(), staff.RowIndex);

					//Empty days for this staff member.
					for (int day=0; day<_host.Host.DaysShown; day++)
					{
						// Every shown day starts as an empty cell. The day pass clears IsNull only
						// on days where a rota staff row exists for this person.
						calStaff.Rows[staff.RowIndex].Values[day].IsNull = true;
					}
				}
			} // For each staff member.

			//Make single pass through db table for the rota...
			double weeklyWorking = 0;
			// Both start-time sorts build SortPrefix day by day. EarliestStartTime leaves the day
			// number out of the key, so the earliest time across the range wins. FirstStartTime
			// keeps the day number in, so the first day with hours decides.
			bool useDailySortSetting = (_host.Host.SortBy == RalroRa.RotaStaffSort.FirstStartTime || _host.Host.SortBy == RalroRa.RotaStaffSort.EarliestStartTime);
			bool lastStartSortSetting = (_host.Host.SortBy == RalroRa.RotaStaffSort.EarliestStartTime);
			for (int day=0; day<_host.Host.DaysShown; day++)
			{
				//In the days we have for this rota.
				if ((startDate.AddDays(day) >= _host.Host.RotaEngine.Start) && (startDate.AddDays(day) <= _host.Host.RotaEngine.End))
				{
					//Get the day, the currently relevant db record to proceed.
					dsRota2.DaysRow dayRow = _host.Host.RotaEngine.RotaData.Days.FindBydDate(startDate.AddDays(day));
					// Days outside the rota, or without a day record, are skipped, and their cells
					// stay empty.
					if (dayRow != null)
					{
						//Obtain column index for current day.
						int thisColumn = calStaff.ColumnFromDate(dayRow.dDate);
						// ColumnFromDate returns a 1-based index, so cell values are read at
						// thisColumn-1 and column keys are that number as a string. Closed days
						// get a "-" footer and a notes flag, but no cell contents or hours, and
						// they are left out of both totals.
						if (!dayRow.Working)
						{
							calStaff.AddClosedDay(dayRow.dDate);
							calStaff.Columns[thisColumn.ToString()].Footer2 = "-";
							if (!dayRow.IsCommentsNull())
							{
								//case 180 Implemented.
								calStaff.Columns[thisColumn.ToString()].HasNotes = true;
							}
							continue;
						}

						//Check if it's a Public Holiday.
						if (dayRow.PublicHoliday)
						{
							//Is holiday, add holiday column colour...
							calStaff.AddHoliday(dayRow.dDate);
						}

						//case 180 Implemented.
						if (!dayRow.IsCommentsNull())
						{
							calStaff.Columns[thisColumn.ToString()].HasNotes = true;
							calStaff.Columns[thisColumn.ToString()].Notes = dayRow.Comments;
						}

						//start sort, equal for all rows this day.
						string sortPrefixBase = "BBBBBBBBBBB";
						if (!lastStartSortSetting)
						{
							sortPrefixBase += " "+day.ToString("D3");
						}

						double dailyWorking = 0;
						//Less efficient but cleaner code...
						foreach (dsRota2.RotaStaffRow row in dayRow.GetRotaStaffRows())
						{
							// Rota rows for staff without a calendar row are skipped by checking
							// staffRowKeys.
							if (!staffRowKeys.ContainsKey(row.StaffID.ToString()))
							{
								continue;
							}

							//Can access this row...
							CalendarValue val = calStaff.Rows[row.StaffRow.RowIndex].Values[thisColumn-1];

							//Staff in advance?
							val.TimeLine = new CTimeLine(string.Empty, row.ID.ToString());
							if (row.StaffInAdvance)
							{
								val.DiaryEntry = true;
							}

							//Add additional values to the node...
							string roleDesc = null;
							// From here on the cell is filled. Its timeline ID, set just above, is
							// the rota staff row ID, which GetRotaStaffRowFromTimeLine relies on
							// to map back to the row.
							val.IsNull = false;
							if (!row.IsStatusNull())
							{
								val.Status = calStaff.Statuses.Find(row.Status);
							}

							//case 262 fixed - attendance does not have to be populated.
							if (row.ShouldHaveWorked || row.Worked)
							{
								// Attendance is shown only when the person was planned to work or
								// did work. Planned with no absence reason counts as present,
								// planned with a reason counts as absent, and worked without being
								// planned counts as unplanned work.
								if (row.ShouldHaveWorked)
								{
									if (row.IsAbsenceReasonIDNull())
									{
										val.SecondaryStatus = _attendanceStatuses[0];
									}
									else
									{
										val.SecondaryStatus = _attendanceStatuses[1];
										// Outside attendance view with IndicateAttendance on, the
										// absent day's hours rows are added to the kill list
										// before AddItem runs for this row. Their items therefore
										// come out locked and are not counted.
										if (!_host.Host.AttendanceView && _host.Host.IndicateAttendance)
										{
											//Lock the hours of the absent day.
											System.Data.DataRow[] nextHours = _te.PublicGetRealHoursForDay(row);
											foreach (DataRow tempHour in nextHours)
											{
												_attendanceKillList.Add(tempHour[0], null);
											}
										}
									}
								} 
								else
								{
									val.SecondaryStatus = _attendanceStatuses[2];
								}

								val.BGColor = SelectCellColor(row);
							}

							// Actual hours take the place of the forecast and are shown in bold.
							// When actual hours are null, the forecast is shown.
							if (row.IsActualHoursNull())
							{
								val.Value = row.ForecastHours;
							}
							else
							{
								val.Value = row.ActualHours;
								val.BoldValue = true;
							}

							//At this point we have all the times and values so lets add them....
							//case 223 inherent in following (get Diff from NEXT just as we did from PREVIOUS).
							System.Data.DataRow nextLink = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(row.DaysRow.dDate, row.StaffID);
							System.Data.DataRow prevLink = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(row.DaysRow.dDate.AddDays(1), row.StaffID);
							if (nextLink!=null)
							{
								nextLink = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID((int)nextLink["nextrotastaffhoursid"]);
							}
							if (prevLink!=null) prevLink = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID((int)prevLink["nextrotastaffhoursid"]);
							foreach (dsRota2.RotaStaffHoursRow rshr in row.GetRotaStaffHoursRows())
							{
								if (rshr != prevLink)
								{
									AddItem(rshr, val.TimeLine, 0, ref dailyWorking, ref roleDesc);

									if (useDailySortSetting)
									{
										//Sort by first working hour.
										string ytt = sortPrefixBase + rshr.StartHour.ToString("D2") + rshr.StartMinute.ToString("D2")+" "+rshr.Hours.ToString("00")+" "+day.ToString("D3");
										string curSort = calStaff.Rows[row.StaffRow.RowIndex].SortPrefix;
										bool alreadyGreater = false;
										if (curSort != null)
										{
											// Any existing key may be replaced by a lower one when
											// it ends in this day's number or starts with B. For
											// EarliestStartTime, any existing key may be replaced.
											if(curSort.EndsWith(" "+day.ToString("D3")) || curSort.StartsWith("B"))
											{
												alreadyGreater = true;
											}
										}

										if (curSort==null || lastStartSortSetting || alreadyGreater)
										{
											//Working row starts earlier this day.
											if ((ytt.CompareTo(curSort) == -1) || (curSort == null))
											{
												calStaff.Rows[row.StaffRow.RowIndex].SortPrefix = ytt;
											}
										}
									}
								}
							}

							//Check for previous hours display (only style is bold).
							if (prevLink!=null)
							{
								//Prev hours.
								TimeItem tItem = this.AddItem((dsRota2.RotaStaffHoursRow)prevLink, val.TimeLine, 1, ref dailyWorking, ref roleDesc);
								if (useDailySortSetting)
								{
									string ytt = sortPrefixBase + ((dsRota2.RotaStaffHoursRow)prevLink).StartHour.ToString("D2") + ((dsRota2.RotaStaffHoursRow)prevLink).StartMinute.ToString("D2")+" "+((dsRota2.RotaStaffHoursRow)prevLink).Hours.ToString("00")+" "+day.ToString("D3");
									string curSort = calStaff.Rows[row.StaffRow.RowIndex].SortPrefix;
									bool alreadyGreater = false;
									if (curSort != null)
									{
										if(curSort.EndsWith(" "+day.ToString("D3")) || curSort.StartsWith("B"))
										{
											alreadyGreater = true;
										}
									}
									if (curSort == null || lastStartSortSetting || alreadyGreater)
									{
										if ((ytt.CompareTo(curSort) == -1) || (curSort == null))
										{
											calStaff.Rows[row.StaffRow.RowIndex].SortPrefix = ytt;
										}
									}
								}
							}

							//Check for next hours display (only style is shift pattern blue).
							if (nextLink!=null)
							{
								// Hours carried in from the linked row start at midnight. They can
								// set the sort key only on the first shown day, only for
								// FirstStartTime, and only when lower than the current key or when
								// no key is set.
								TimeItem tItem = this.AddItem((dsRota2.RotaStaffHoursRow)nextLink, val.TimeLine, -1, ref dailyWorking, ref roleDesc);
								if (useDailySortSetting && !lastStartSortSetting)
								{
									if (day == 0)
									{
										//Sort by schedule start time.
										string ytt = "LZZZZZZZZZZZZZZZZZZZZZZZZZZZZ" + ((dsRota2.RotaStaffHoursRow)nextLink).StartHour.ToString("D2") + ((dsRota2.RotaStaffHoursRow)nextLink).StartMinute.ToString("D2")+" "+((dsRota2.RotaStaffHoursRow)nextLink).Hours.ToString("00")+" "+day.ToString("D3");
										if ((ytt.CompareTo(calStaff.Rows[row.StaffRow.RowIndex].SortPrefix) == -1) || (calStaff.Rows[row.StaffRow.RowIndex].SortPrefix == null))
										{
											calStaff.Rows[row.StaffRow.RowIndex].SortPrefix = ytt;
										}
									}
								}
							}

							// A day with a status but no key yet falls back to a status-based key.
							// Priority 2 gives "9999999-002", and a status without a priority gets
							// the fixed text followed by its status number.
							if (useDailySortSetting && !lastStartSortSetting)
							{
								if(!row.IsStatusNull() && calStaff.Rows[row.StaffRow.RowIndex].SortPrefix == null)
								{
									//Sort by day status priority.
									//case 104 Implemented.
									dsRota2.StatusRow statusRow = _host.Host.RotaEngine.RotaData.Status.FindByStatus(row.Status);
									if (!statusRow.IsPriorityNull())
									{
										//Sort by priority (/description).
										int txt = (int)(-1*statusRow.Priority);
										calStaff.Rows[row.StaffRow.RowIndex].SortPrefix = "9999999"+txt.ToString("D3");
									}
									else
									{
										calStaff.Rows[row.StaffRow.RowIndex].SortPrefix = "987654321099"+statusRow.Status;
									}
								}
							}

							//Tool tip text.
							if (val.TimeLine != null)
							{
								// Captions are built only when captions are shown, which ShowStaff
								// has already turned off for simple cells.
								if (this.calStaff.ShowCaptions)
								{
									string desc = null;
									string value = null;

									//Sort out which caption is to be used for the timeline item.
									if (_host.Host.BasicCaption)
									{
										//Basic caption means working times - use simple description.
										desc = val.TimeLine.SimpleDescription();
									}
									else if (_host.Host.AdvancedCaption)
									{
										//Long caption means working times - plus break times - plus distinction between OT and simple working.
										ArrayList adjustedTimes = _te.GetAdjustedStartAndEndTimes(row, false);
										if (adjustedTimes != null)
										{
											DateTime start = ((DateTime[])adjustedTimes[0])[0];
											DateTime end = ((DateTime[])adjustedTimes[adjustedTimes.Count-1])[1];
											desc = start.ToString(RalroRa.DateAndTimeFormats.ShortTime) + " to " + end.ToString(RalroRa.DateAndTimeFormats.ShortTime);
											if ((start.Day != end.Day) && ((end.Hour != 0) || (end.Minute != 0)))
											{
												desc += " (next day)";
											}
										}
									}

									// Shift captions use the day template's name, or Shift plus
									// the ID when GUIDMatch fails or the template is not found. A
									// non-default shift is prefixed with the cancelled text. The
									// shift text is then placed before any time text, joined by "
									// - ".
									if (_host.Host.ShiftCaption)
									{
										//Define the numerical shift alongside the defined break times if the appropriate option is selected.

										if (!row.IsShiftIDNull())
										{
											//Non-standard shift.
											if(!row.IsDefault)
											{
												value = RotaText.Local.Get().RotaCancelled;
											}
											//case 104 Implemented.
											dsStaff.DayTemplatesRow dtRow;
											if(_host.Host.RotaEngine.GUIDMatch)
											{
												dtRow = RotaData.Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(row.ShiftID);
												if (dtRow!=null)
												{
													value += dtRow["dayTemplate"].ToString();
												}
												else
												{
													value += RotaText.Local.Get().Shift + row.ShiftID;
												}
											}
											else
											{
												value += RotaText.Local.Get().Shift + row.ShiftID;
											}

										}
									}

									if (value != null)
									{
										//Add premtext and caption.
										if (desc != null)
										{
											desc = value +" - "+desc;
										}
										else
										{
											desc = value;
										}
									}

									val.Caption = desc;
								}
							}

							//Case 129 Implemented.
							if (!row.IsCommentsNull())
							{
								val.HasNotes = true;
							}
							
							//Case 141 Implemented (colour mode shift changes).
							//case 259 fixed.
							if (_host.Host.HighlightChangedShifts)
							{
								// Highlighting reads the status column as text. When it starts
								// with the prefix, only a non-default shift turns yellow.
								// Otherwise default shifts turn orange and all other shifts turn
								// red.
								if (row["status"].ToString().StartsWith("BBBBBBBBBBB"))
								{
									if (!row.IsDefault)
									{
										val.BGColor2 = Color.Yellow;
									}
								}
								else if (row.IsDefault)
								{
									val.BGColor2 = Color.Orange;
								}
								else
								{
									val.BGColor2 = Color.Red;
								}
							}
						} // For each row on this day

						//Add daily working to daily total column.
						calStaff.Columns[thisColumn.ToString()].Footer2 = dailyWorking.ToString("####.00");
						weeklyWorking = weeklyWorking + dailyWorking;
					} // If we have data for this day.
				} // If current day is within the rota.
			} // For each day

			// The range total goes in the column after the last day, with the key DaysShown+1. It
			// is blanked when row totals are off or graphs are shown.
			if ((calStaff.ShowRowTotals) && (!calStaff.ShowGraphs))
			{
				calStaff.Columns[(_host.Host.DaysShown+1).ToString()].Footer2 = weeklyWorking.ToString("####.00");
			}
			else
			{
				calStaff.Columns[(_host.Host.DaysShown+1).ToString()].Footer2 = "";
			}

			//Reselect stored selection.
			calStaff.Sorted = true;
			// Sorted was switched on just above, after every caption and SortPrefix was set. The
			// saved selection is restored next, and the update block is closed last.
			calStaff.RestoreSelection();

			//Resize the rows as necessary.
			calStaff.EndUpdate();
		}

		/// <summary>
		/// Picks the cell background from the first rule that matches, in this order: zero hours
		/// (forecast 0 with no actual hours, or actual hours of 0), then an absence reason, a
		/// public holiday, other hours, and finally editable or read-only. An absent day with
		/// actual hours of 0 therefore gets the no-hours colour, not the absent colour.
		/// </summary>
		private Color SelectCellColor(dsRota2.RotaStaffRow rsr)
		{
			{
				if((rsr.IsActualHoursNull()) && (rsr.ForecastHours == 0f))
				{
					return(_host.Host.Session.Colors.TimesheetNoHoursBackColor);
				}
				else if((!rsr.IsActualHoursNull()) && (rsr.ActualHours == 0f))
				{
					return(_host.Host.Session.Colors.TimesheetNoHoursBackColor);
				}

				if (!rsr.IsAbsenceReasonIDNull())
				{
					//Defined some value against this staff today - now coloured greyish.
					return(_host.Host.Session.Colors.TimesheetAbsentBackColor);
				}

				if (_host.Host.RotaEngine.IsHoliday(rsr))
				{
					//This is due to a public holiday.
					return(_host.Host.Session.Colors.TimesheetHolidayBackColor);
				}

				if (_host.Host.RotaEngine.HasOtherHours(rsr))
				{
					//Hours on this day but not working so highlight that some hours are not shown...
					return(_host.Host.Session.Colors.TimesheetPaidNotWorkingBackColor);
				}

				//If the system is not ReadOnly and the current rota is current then allow editing.
				if (!this.calStaff.ReadOnly)
				{
					return(_host.Host.Session.Colors.ControlEditableValueBackColor);
				}
				else
				{
					return(_host.Host.Session.Colors.ControlValueBackColor);
				}
			}
		}

		/// <summary>
		/// Adds one hours row to a timeline as a TimeItem, and adds its hours to dailyWorking when
		/// its status is at work. Offset 0 draws the hours within the day, 1 draws from the start
		/// up to midnight, and -1 draws the part after midnight from 00:00. The status description,
		/// followed by the role when there is one, becomes the item's prefix text.
		/// </summary>
		private TimeItem AddItem(dsRota2.RotaStaffHoursRow rshr, CTimeLine tl, int offset, ref double dailyWorking, ref string cellCaption)
		{
			string prefix = rshr.StatusRow.Description;
			string caption = null;
			Color c = SystemColors.ControlDarkDark;

			// With status captions on, the caption is the status letter if one is set, otherwise
			// the status description, in upper case. A role caption set below replaces it.
			if (_host.Host.StatusCaption)
			{
				//Take status info.
				if (!rshr.StatusRow.IsLetterNull())
				{
					//The status has a letter so lump that in with the display...
					caption = rshr.StatusRow.Letter.ToUpper();
				}
				else
				{
					//Take the status description.
					caption = rshr.StatusRow.Description.ToUpper();
				}
			}

			//Look for role / staff specific detail...
			if (!rshr.IsRoleIDNull())
			{
				dsRota2.RolesRow r = _host.Host.RotaEngine.RotaData.Roles.FindByID(rshr.RoleID);
				prefix = prefix + ": " + r.Description;

				if (_host.Host.RoleCaption)
				{
					if (!r.IsShortDescriptionNull())
					{
						caption = r.ShortDescription.ToUpper();
					}
					else
					{
						caption = r.Description.ToUpper();
					}
				}
						
				// The role colour is used when role colouring or mixed colour mode is on;
				// otherwise the item takes the status background colour.
				if (_host.Host.RoleColor || _host.Host.MixedColorMode)
				{
					//Local setting or options settings - 'mixed colour mode'.
					c = Color.FromName(r.Color);
				}
				else if (!_host.Host.RoleColor)
				{
					//use statuses for colour.
					c = Color.FromName(rshr.StatusRow.BGColor);
				}
			}
			else
			{
				// Without a role, an at-work status is drawn in ControlDark and loses any role
				// caption. When role colouring is off, the status colour replaces that. A status
				// that is not at work, with role colouring on, keeps ControlDarkDark.
				if (rshr.StatusRow.AtWork)
				{
					//No role information - indicate by changing colour.
					c = SystemColors.ControlDark;
					if (_host.Host.RoleCaption)
					{
						caption = null;
					}
				}
					
				if (!_host.Host.RoleColor)
				{
					//use statuses for colour.
					c = Color.FromName(rshr.StatusRow.BGColor);
				}
			}

			TimeItem res;
			double originalDailyWorking = dailyWorking;
			if (offset > 0)
			{
				// The full end time in hours: 22:00 plus 4 hours gives 26. The item is cut off at
				// midnight of the next day, Overflows marks the cut, and RealEnd holds 02:00.
				float endDateFloat = rshr.StartHour + (((float)rshr.StartMinute)/60)+rshr.Hours;
				res = new TimeItem(new DateTime(1, 1, 1, 0, rshr.StartMinute, 0).AddHours(rshr.StartHour), new DateTime(1, 1, 2, 0, 0, 0), c, prefix, rshr.ID.ToString(), rshr.StatusRow.AtWork);
				res.Overflows = true;
				res.RealEnd = (new DateTime(1, 1, 1, 0, 0, 0)).AddHours(endDateFloat).AddDays(-1);
				int i = tl.Add(res);
				if(rshr.StatusRow.AtWork)
				{
					// Only the part visible within this day is counted.
					dailyWorking = dailyWorking + res.GetVisibleLength();
				}
			}
			else if (offset < 0)
			{
				float endDateFloat = rshr.StartHour + (((float)rshr.StartMinute)/60)+rshr.Hours;

				// Draws from midnight for the part beyond 24 hours: 26 − 24 leaves 2 hours, which
				// is 120 minutes. RealTimeLineID and RealStart point back to the owning rota staff
				// row and the real start time.
				res = new TimeItem(new DateTime(1, 1, 1, 0, 0, 0), (int)((endDateFloat-24)*60), c, prefix, rshr.ID.ToString(), rshr.StatusRow.AtWork);
				res.RealTimeLineID = rshr.RotaStaffID.ToString();
				res.RealStart = ((new DateTime(1, 1, 1, 0, rshr.StartMinute, 0)).AddHours(rshr.StartHour));
				int i = tl.Add(res);
				if(rshr.StatusRow.AtWork)
				{
					dailyWorking = dailyWorking + res.GetVisibleLength();
				}
			}
			else
			{
				res = new TimeItem(new DateTime(1, 1, 1, rshr.StartHour, rshr.StartMinute, 0), (int)(rshr.Hours*60), c, prefix, rshr.ID.ToString(), rshr.StatusRow.AtWork);
				int i = tl.Add(res);
				if(rshr.StatusRow.AtWork)
				{
					// Items that fit within the day count their full Hours.
					dailyWorking = dailyWorking + rshr.Hours;
				}
			}

			//Sort out paid or not...
			if (!rshr.StatusRow.Paid)
			{
				// Items with an unpaid status are marked unpaid. Items with a paid status carry
				// their unpaid hours when those are not zero.
				res.Paid = false;
			}
			else
			{
				if (rshr.UnpaidHours != 0)
				{
					res.UnpaidHours = rshr.UnpaidHours;
				}
			}

			res.RoleCaption = caption;

			// The hours of a kill-listed item are taken back out of dailyWorking by restoring the
			// value saved on entry.
			if (_attendanceKillList.ContainsKey(rshr.ID))
			{
				//Hours of an absent day are locked and not counted.
				res.Locked = true;
				dailyWorking = originalDailyWorking;
			}

			return(res);
		}
		#endregion
		#region Status management
		/// <summary>
		/// Turns every status row into a calendar Status. It uses the letter as display text and
		/// the shortcut key when these are set, AtWork as 1 or 0, and the named colours. Statuses
		/// that are not all-day are removed from click cycling. ShowStaff calls this whenever the
		/// calendar's status collection is empty.
		/// </summary>
		private void SetupStatus()
		{
			//Create status values...
			foreach (dsRota2.StatusRow sr in _host.Host.RotaEngine.RotaData.Status)
			{
				string text = string.Empty;
				char shortcutKey = '\0';

				if (!sr.IsLetterNull())
				{
					//Use letter if has one.
					text = sr.Letter;
				}

				if (!sr.IsShortcutKeyNull())
				{
					//Use shortcut key if has one.
					shortcutKey = System.Convert.ToChar(sr.ShortcutKey);
				}

				//Create new status.
				Status s = new Status(sr.Description, sr.Status.ToString(), System.Convert.ToInt32(sr.AtWork), shortcutKey, Color.FromName(sr.BGColor), Color.FromName(sr.FGColor), text, sr.ShowText, sr.ShowX, sr.ShowO, sr.ShowFilledO);

				//Remove from cycle if it is not all day.
				if (!sr.AllDay)
				{
					s.CycleTo = false;
				}

				//Add it to the collection.
				int index = this.calStaff.Statuses.Add(s);
			} // For each status type with status parameters.
		}
		#endregion

		#region Comments.
		/// <summary>
		/// Uses the first row the day menu was configured with. Any other row type is ignored.
		/// </summary>
		private void dayMenuCellComments_Click(object sender, EventArgs e)
		{
			if (_dayMenu.FirstRow is dsRota2.RotaStaffRow)
			{
				DoComments(_dayMenu.FirstRow as dsRota2.RotaStaffRow);
			}
		}
		
		/// <summary>
		/// Finds the cell from the staff ID and the number of days between the row's date and the
		/// first shown date, so a row two days after the start maps to index 2. Rows before the
		/// start, or beyond the last cell, open no dialog. Afterwards the cell's notes flag follows
		/// the result, and -1 (no day record) leaves the flag unchanged.
		/// </summary>
		private void DoComments(dsRota2.RotaStaffRow rsr)
		{
			CalendarRow calRow = calStaff.Rows.Find(rsr.StaffID);
			//case 258 implemented.
			int dateIndex = rsr.DaysRow.dDate.Subtract(dpStartDate.Value).Days;
			if (dateIndex >= 0 && calRow.Values.Length > dateIndex)
			{
				CalendarValue val = calRow[dateIndex];
				int comOut = DoComments(rsr.DaysRow.dDate, rsr.StaffID, val.ColumnObject.AllowEditing);
				
				if (comOut == 1)
				{
					val.HasNotes = true;
				}
				else if (comOut == 0)
				{
					val.HasNotes = false;
				}
			}
		}
		
		/// <summary>
		/// A TaggedMenuItem whose tag holds a rota staff row goes through that row, and a
		/// TaggedMenuItem with any other tag does nothing. Any other sender uses the single
		/// selected cell and turns its 1-based OrdinalPos into a date.
		/// </summary>
		private void menuCellComments_Click(object sender, EventArgs e)
		{
			if (sender is TaggedMenuItem)
			{
				object tag = ((TaggedMenuItem)sender).Tag;

				if (tag is dsRota2.RotaStaffRow)
				{
					DoComments(tag as dsRota2.RotaStaffRow);
				}
			}
			else
			{
				//Use CalendarControl.Rows.SelectedRow and SelectedColumn - for a single cell.
				Selection menuPressContext = calStaff.Selection;
				ZoningColumn col = menuPressContext.Row[menuPressContext.Column].ColumnObject;
				int commentsReturn = DoComments(dpStartDate.Value.AddDays(col.OrdinalPos-1), System.Convert.ToInt32(menuPressContext.Row.ID), col.AllowEditing);
				if (commentsReturn == 1)
				{
					menuPressContext.Row[menuPressContext.Column].HasNotes = true;
				}
				else if (commentsReturn == 0)
				{
					menuPressContext.Row[menuPressContext.Column].HasNotes = false;
				}
			}
		}

		/// <summary>
		/// Returns -1 when there is no day record, otherwise 1 if comments remain afterwards and 0
		/// if none do. Editing needs the edit flag, a writable client and CanUpdateComments;
		/// otherwise any existing comments are shown read-only. An edit that leaves an empty string
		/// stores null, so no comments is always represented by null. Session events are resumed on
		/// both branches before the result is read.
		/// </summary>
		private int DoComments(DateTime date, int staffID, bool edit)
		{
			dsRota2.DaysRow day = _host.Host.RotaEngine.RotaData.Days.FindBydDate(date);
			if (day == null)
			{
				return(-1);
			}

			dsRota2.RotaStaffRow dVR = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(staffID, day.ID);

			//Temporarily turn off events here so that refresh is not called.
			_host.Host.Session.SuspendEvents();

			//Only if this is not readOnly when called with decent values to update...
			if ((edit) && (!_readOnly) && (_host.Host.RotaEngine.CanUpdateComments))
			{
				if (dVR.IsCommentsNull())
				{
					dVR.Comments = Comments.GetComments(string.Empty);
					if (dVR.Comments == string.Empty)
					{
						dVR.SetCommentsNull();
					}
				}
				else
				{
					dVR.Comments = Comments.GetComments(dVR.Comments);
					if (dVR.Comments == string.Empty)
					{
						dVR.SetCommentsNull();
					}
				}
			}
			else
			{
				if (!dVR.IsCommentsNull())
				{
					Comments.ViewComments(dVR.Comments);
				}
			}

			//START Events ASAP after else...
			_host.Host.Session.ResumeEvents();

			if (!dVR.IsCommentsNull())
			{
				return(1);
			}
			//Else there are no comments...
			return(0);
		}
		#endregion

		#region Row MenuItem event handlers.
		/// <summary>
		/// Resets the selected staff member to their shift pattern for the shown range, from the
		/// start to the start plus DaysShown-1. With 7 days shown from the 1st, this covers the 1st
		/// to the 7th.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			//From staff tag.
			DateTime start = dpStartDate.Value;
			DateTime end = dpStartDate.Value.AddDays((double)this._host.Host.DaysShown-1);
			_host.Host.RotaEngine.ResetToShiftPattern(start, end, (object)System.Convert.ToInt32(rowMenuSelection.ID));

			Refresh();
		}

		private void mnuResetFromHere_Click(object sender, System.EventArgs e)
		{
			// Runs from the first shown day to the rota end, for this staff member only.
			DateTime start = dpStartDate.Value;
			_host.Host.RotaEngine.ResetToShiftPattern(start, _host.Host.RotaEngine.End, (object)System.Convert.ToInt32(rowMenuSelection.ID));
	
			Refresh();
		}
	
		private void mnuResetAll_Click(object sender, System.EventArgs e)
		{
			// Covers the whole rota, but only for this staff member.
			_host.Host.RotaEngine.ResetToShiftPattern(_host.Host.RotaEngine.Start, _host.Host.RotaEngine.End, (object)System.Convert.ToInt32(rowMenuSelection.ID));

			Refresh();
		}
		#endregion

		#region Tooltip providers
		/// <summary>
		/// The column here is a 0-based day offset from the first shown date. Returns that day's
		/// rota staff comments for the row's staff member.
		/// </summary>
		private string NoteToolTip_Provider(Selection selection)
		{
			dsRota2.DaysRow dr = _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(selection.Column));
			dsRota2.RotaStaffRow rsr = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(System.Convert.ToInt32(selection.Row.ID), dr.ID);
			string toReturn = rsr.Comments;
			return(toReturn);
		}

		private string CaptionToolTip_Provider(Selection selection)
		{
			// Returns the staff member's own comments, or null when there are none.
			dsRota2.StaffRow s = _host.Host.RotaEngine.RotaData.Staff.FindByID(System.Convert.ToInt32(selection.Row.ID));
			string toReturn;
			if (s.IsCommentsNull())
			{
				toReturn = null;
			}
			else
			{
				toReturn = s.Comments;
			}

			return(toReturn);
		}
		#endregion

		#region Calendar event handlers.
		/// <summary>
		/// Stores the row for the reset handlers. Shows the reset items only when the client is
		/// writable and the engine allows resets, ticks the sort item that matches the host's
		/// SortBy, and shows the pay scale sort only to users at level 25 or above.
		/// </summary>
		private void calStaff_RowMenu(object sender, CalendarRowEventArgs e)
		{
			rowMenuSelection = e.Row;

			menuItem1.Visible = !_readOnly && _host.Host.RotaEngine.CanReset;
			mnuResetAll.Visible = menuItem1.Visible;
			mnuResetFromHere.Visible = menuItem1.Visible;
			mnuRowSep1.Visible = menuItem1.Visible;
			
			//Check current sort in context menu.
			foreach (object i in mnuRow.MenuItems)
			{
				if (i is TaggedMenuItem)
				{
					if ((i as TaggedMenuItem).Tag is RalroRa.RotaStaffSort)
					{
						if (((RalroRa.RotaStaffSort)((i as TaggedMenuItem).Tag) == _host.Host.SortBy))
						{
							((MenuItem)i).Checked = true;
						}
						else
						{
							((MenuItem)i).Checked = false;
						}
					}
				}
			}

			//Pay scale sort only for managers.
			this.mnuRowSortPayScale.Visible = RotaData.Session.GetInstance().User.UserLevel >= 25;

			mnuRow.Show(this.calStaff, new Point(e.X, e.Y));
		}

		/// <summary>
		/// Only sets the host's SortBy from the item's tag, ignoring other senders and tags. This
		/// method does not refresh the grid itself.
		/// </summary>
		private void ChangeSortOption(object sender, EventArgs e)
		{
			if (!(sender is TaggedMenuItem))
			{
				return;
			}

			if (!((sender as TaggedMenuItem).Tag is RalroRa.RotaStaffSort))
			{
				return;
			}

			_host.Host.SortBy = (RalroRa.RotaStaffSort)(sender as TaggedMenuItem).Tag;
		
		}

		/// <summary>
		/// Pass header menu on to the ColumnMenu control for updating and creation.
		/// </summary>
		/// <param name="sender">Ignored.</param>
		/// <param name="e">x, y and column sent.</param>
		private void calStaff_ColumnMenu(object sender, RotaControls.ColumnEventArgs e)
		{
			//Store parameters for the menu when it asks.
			columnMenu.QueuedParameters = new ColumnMenuParameters(e.Column, _host.Host.RotaEngine, dpStartDate.Value, _host.Host.Session);

			//Display column menu on specified column with provided details.
			columnMenu.ShowColumnMenu(calStaff, e.X, e.Y);
		}

		/// <summary>
		/// The column is a 0-based day offset, and the calendar row ID is taken as the staff ID.
		/// </summary>
		private dsRota2.RotaStaffRow GetRotaStaffRow(string rowID, int column)
		{
			dsRota2.DaysRow dr = _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(column));
			return(_host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(System.Convert.ToInt32(rowID), dr.ID));
		}

		/// <summary>
		/// The timeline ID is the rota staff row ID set in ShowStaff. The Select expects at least
		/// one match and takes the first one.
		/// </summary>
		private dsRota2.RotaStaffRow GetRotaStaffRowFromTimeLine(int TimeLineID)
		{
			return((dsRota2.RotaStaffRow)_host.Host.RotaEngine.RotaData.RotaStaff.Select("id = "+TimeLineID)[0]);
		}

		private dsRota2.StaffRow GetStaffRowFromTimeLine(int TimeLineID)
		{
			return(((dsRota2.RotaStaffRow)_host.Host.RotaEngine.RotaData.RotaStaff.Select("id = "+TimeLineID)[0]).StaffRow);
		}

		/// <summary>
		/// A change occurred in the day context menu so refresh...
		/// </summary>
		/// <param name="sender">Ignored</param>
		/// <param name="e">Ignored</param>
		private void _dayMenu_Refresh(object sender, System.EventArgs e)
		{
			Refresh();
		}

		/// <summary>
		/// A nonzero item ID edits that hours row with the new start and length, keeping its unpaid
		/// hours and status. An ID of zero adds a new item to the timeline's rota staff row with
		/// status 1 and the staff member's default role. If the row has a status other than -1,
		/// that status is used instead, with no role. The grid is rebuilt afterwards.
		/// </summary>
		private void calStaff_UpdateTimeLineItem(object sender, ActiveTimeLineEventArgs e)
		{
			//Has an item been clicked or is it a newly created one...
			if (e._iD != 0)
			{
				_te.EditTimeLineItem(_host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(e._iD), e._startHour, e._startMinute, e._hours, _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(e._iD).UnpaidHours, _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(e._iD).Status, null);
			}
			else
			{
				dsRota2.RotaStaffRow staffRow = GetRotaStaffRowFromTimeLine(e._timeLineID);
				int newStatus = 1;
				Object newRole = GetStaffRowFromTimeLine(e._timeLineID)["roleid"];

				if (!staffRow.IsStatusNull())
				{
					if (staffRow.Status != -1)
					{
						newStatus = staffRow.Status;
						newRole = DBNull.Value;
					}
				}

				_te.AddTimeLineItem(staffRow, e._startHour, e._startMinute, e._hours, e._hours, newStatus, newRole);
			}
			Refresh();
		}
		#endregion

		#region Interface to RotaColumnMenu IRotaClient Refactor.
		/// <summary>
		/// Return column menu parameters based on current calendar control selections.
		/// </summary>
		/// <returns>The menu parameters if selected.</returns>
		private ColumnMenuParameters columnMenu_GetParameters()
		{
			// Parameters are returned only for a single selected cell, meaning a row, a column
			// above -1 and no end row. A range selection, or no selection, gives null.
			ColumnMenuParameters parameters;

			if (calStaff.Selection != null)
			{
				if ((calStaff.Selection.Row != null) && (calStaff.Selection.Column > -1) && (calStaff.Selection.EndRow == null))
				{

					parameters = new ColumnMenuParameters(calStaff.Selection.Row[calStaff.Selection.Column].ColumnObject, _host.Host.RotaEngine, dpStartDate.Value, _host.Host.Session);
				}
				else
				{
					parameters = null;
				}
			}
			else
			{
				parameters = null;
			}

			return(parameters);
		}
		#endregion
		#region calStaff event handlers.
		/// <summary>
		/// Stores the edited value as actual hours. If it equals the forecast, actual hours go back
		/// to null and the value is no longer bold, so typing 7.5 against a 7.5 forecast clears the
		/// override. The colour is recomputed because zero hours changes it.
		/// </summary>
		private void calStaff_CellValueChanged(object sender, CalendarCellEventArgs e)
		{
			//Get editting status of this field by row id.
			dsRota2.RotaStaffRow rsr = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(System.Convert.ToInt32(e.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(e.Column)).ID);

			//Save data - particularly case 930.
			rsr.ActualHours = e.Row[e.Column].FloatValue;

			if (rsr.ActualHours == rsr.ForecastHours)
			{
				rsr.SetActualHoursNull();
				e.Row[e.Column].BoldValue = false;
			}
			else
			{
				e.Row[e.Column].BoldValue = true;
			}

			e.Row[e.Column].BGColor = SelectCellColor(rsr);
		}

		/// <summary>
		/// Does nothing while the client is hidden. Otherwise it rebuilds the grid and applies the
		/// host's active timeline setting again.
		/// </summary>
		private void Host_RefreshMenu(object sender, EventArgs e)
		{
			if (!_isShown)
			{
				return;
			}
			Refresh();
			calStaff.ActiveTimeLineEnabled = _host.Host.ActiveTimeLine;
		}
		#endregion


		/// <summary>
		/// Both null-attendance items clear any absence reason and toggle Worked through the
		/// template engine. calStaff_CellMenu shows only the item that applies.
		/// </summary>
		private void mnuNullWorked_Click(object sender, EventArgs e)
		{
			dsRota2.RotaStaffRow row = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(Convert.ToInt32(menuSelection.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(menuSelection.Column)).ID);

			//Remove whatever reason was there before.
			row.SetAbsenceReasonIDNull();

			_host.Host.TemplateEngine.ToggleWorked(row);
			Refresh();
		}

		private void mnuNullDidntWork_Click(object sender, EventArgs e)
		{
			dsRota2.RotaStaffRow row = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(Convert.ToInt32(menuSelection.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(menuSelection.Column)).ID);

			//Remove whatever reason was there before.
			row.SetAbsenceReasonIDNull();

			_host.Host.TemplateEngine.ToggleWorked(row);
			Refresh();
		}

		/// <summary>
		/// Each reason item carries its absence reason ID as its tag, which menuItemClicked and
		/// calStaff_CellMenu compare as an int.
		/// </summary>
		private void SetupAttendanceMenu()
		{
			//Add a menu item for each absence reason...
			foreach (dsRota2.AbsenceReasonsRow row in _host.Host.RotaEngine.RotaData.AbsenceReasons)
			{
				int index = this.mnuAttendance.MenuItems.Add(new TaggedMenuItem(row.Description, row.ID, new EventHandler(menuItemClicked)));
			}
		}

		/// <summary>
		/// Marks the day as present. If a reason was set and either the zero-unpaid option is on or
		/// that reason is unpaid, actual hours are cleared so that the cell shows the forecast
		/// again. The reason is then cleared, Worked is set, and the cell is updated in place
		/// without a full refresh.
		/// </summary>
		private void mnuPresent_Click(object sender, EventArgs e)
		{
			//Reselect present.
			dsRota2.RotaStaffRow row = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(Convert.ToInt32(menuSelection.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(menuSelection.Column)).ID);

			//Add check for altering items with no actual hours.
			bool isUnpaid = false;
			if (!row.IsAbsenceReasonIDNull())
			{
				dsRota2.AbsenceReasonsRow absenceReasonRow = _host.Host.RotaEngine.RotaData.AbsenceReasons.FindByID(row.AbsenceReasonID);
				if(absenceReasonRow != null)
				{
					if (!absenceReasonRow.IsUnpaidReasonNull())
					{
						isUnpaid = absenceReasonRow.UnpaidReason;
					}
				}
			}

			//Restore the forecast hours if the previous absence zeroed them.
			if ((RotaData.Session.GetInstance().GetOptionState(RotaData.Session.ZERO_UNPAID_HOURS) || isUnpaid) && !row.IsAbsenceReasonIDNull())
			{
				row.SetActualHoursNull();
				menuSelection.Row[menuSelection.Column].FloatValue = row.ForecastHours;
				menuSelection.Row[menuSelection.Column].BoldValue = false;
				menuSelection.Row[menuSelection.Column].BGColor = SelectCellColor(row);
			}

			//Change setting...
			row.SetAbsenceReasonIDNull();
			row.Worked = true;

			//Change color.
			menuSelection.Row[menuSelection.Column].SecondaryStatus = this._attendanceStatuses[0];
			menuSelection.Row[menuSelection.Column].BGColor = SelectCellColor(row);
		}

		/// <summary>
		/// Applies the absence reason held in the item's tag. Hours are set to zero when the
		/// zero-unpaid option is on or the new reason is unpaid, and the day had no reason or a
		/// different one, so choosing the same reason again leaves the hours alone. If instead the
		/// option is off, the new reason is paid and actual hours are 0, the forecast is restored,
		/// for example when switching from an unpaid reason to a paid one. The cell is updated in
		/// place.
		/// </summary>
		private void menuItemClicked(object sender, EventArgs e)
		{
			//Reselect present.
			dsRota2.RotaStaffRow row = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(Convert.ToInt32(menuSelection.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(this.dpStartDate.Value.AddDays(menuSelection.Column)).ID);
			dsRota2.AbsenceReasonsRow newRow = _host.Host.RotaEngine.RotaData.AbsenceReasons.FindByID((int)((TaggedMenuItem)sender).Tag);

			//Add check for altering items with no actual hours.
			bool isUnpaid = false;
			if (newRow != null)
			{
				if (!newRow.IsUnpaidReasonNull())
				{
					isUnpaid = newRow.UnpaidReason;
				}
			}

			bool differentReason = false;
			if (!row.IsAbsenceReasonIDNull())
			{
				if (!row.AbsenceReasonID.Equals((int)((TaggedMenuItem)sender).Tag))
				{
					differentReason = true;
				}
			}

			if ((RotaData.Session.GetInstance().GetOptionState(RotaData.Session.ZERO_UNPAID_HOURS) || isUnpaid) && (row.IsAbsenceReasonIDNull() || differentReason))
			{
				//Zero the hours for the absence.
				row.ActualHours = 0;

				//Force cell repaint.
				menuSelection.Row[menuSelection.Column].FloatValue = row.ActualHours;
				menuSelection.Row[menuSelection.Column].BoldValue = (row.ActualHours != row.ForecastHours);
				menuSelection.Row[menuSelection.Column].BGColor = SelectCellColor(row);
			}
			else if (!RotaData.Session.GetInstance().GetOptionState(RotaData.Session.ZERO_UNPAID_HOURS) && !row.IsActualHoursNull() && row.ActualHours.Equals(0f) && !isUnpaid)
			{
				row.SetActualHoursNull();
				menuSelection.Row[menuSelection.Column].FloatValue = row.ForecastHours;
				menuSelection.Row[menuSelection.Column].BoldValue = false;
				menuSelection.Row[menuSelection.Column].BGColor = SelectCellColor(row);
			}

			//Change setting...
			row.AbsenceReasonID = (int)((TaggedMenuItem)sender).Tag;
			row.Worked = false;

			//Change colour.
			menuSelection.Row[menuSelection.Column].SecondaryStatus = this._attendanceStatuses[1];
			menuSelection.Row[menuSelection.Column].BGColor = SelectCellColor(row);
		}

		/// <summary>
		/// Builds the tooltip from parts joined by " - ": the name and long date, the status, and
		/// the hours description unless it is just "-" followed by the hours label. It then adds
		/// actual hours, the absence reason or attendance name, timeline details outside the Hours
		/// and Status sections, diary details for staff-in-advance days, and comments. Empty cells
		/// get null.
		/// </summary>
		private string CellToolTip_Provider(Selection selection)
		{
			if (!selection.Row[selection.Column].IsNull)
			{
				dsRota2.DaysRow dr = _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(selection.Column));
				dsRota2.RotaStaffRow rsr = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(Convert.ToInt32(selection.Row.ID), dr.ID);

				//Staff name and date.
				string text = rsr.StaffRow.CommonName+" - "+dr.dDate.ToString(RalroRa.DateAndTimeFormats.LongDate)+" - ";
				
				//Status description and hours if relevant.
				if (!rsr.IsStatusNull())
				{
					text += _host.Host.RotaEngine.RotaData.Status.FindByStatus(rsr.Status).Description + " - ";
				}

				string hoursDesc = _te.GetHoursDescription(rsr);
				if (hoursDesc != "-"+RotaText.Local.Get().Hours)
				{
					text += hoursDesc + " - ";
				}

				if (!rsr.IsActualHoursNull())
				{
					text = text +RotaText.Local.Get().ActualHours+"="+rsr.ActualHours.ToString()+" - ";
				}

				if ((selection.Section == RotaControls.Selection.SelectedSection.Status) || (!rsr.IsAbsenceReasonIDNull()))
				{
					if (selection.Row[selection.Column].SecondaryStatus != null)
					{
						if (!rsr.IsAbsenceReasonIDNull())
						{
							text = text + RotaText.Local.Get().Absent+"="+_host.Host.RotaEngine.RotaData.AbsenceReasons.FindByID(rsr.AbsenceReasonID).Description+" - ";
						}
						else
						{
							text = text + selection.Row[selection.Column].SecondaryStatus.Name;
						}
					}
				}

				if ((selection.Section != RotaControls.Selection.SelectedSection.Hours) && (selection.Section != RotaControls.Selection.SelectedSection.Status))
				{
					text += selection.Row[selection.Column].TimeLine.GetDetails();
				}
				
				//Staff in advance.
				string oldComment = null;
				// Diary details need GUIDMatch, and a missing diary row shows the cancelled text.
				// The diary comment is kept so that rota comments which differ from it can be
				// labelled as staff comments.
				if (rsr.StaffInAdvance)
				{
					if (!text.EndsWith(" - "))
					{
						text += " - ";
					}
					//case 22 Implemented.
					if (_host.Host.RotaEngine.GUIDMatch)
					{
						dsStaff.StaffDiaryRow diaryRow = RotaData.Session.GetInstance().MiscUpdater.MiscData.StaffDiary.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
						if (diaryRow != null)
						{
							if((!diaryRow.IsDayTemplateIDNull()) || (!diaryRow.IsStatusNull()))
							{
								if (!diaryRow.IsDayTemplateIDNull())
								{
									dsStaff.DayTemplatesRow templateRow = RotaData.Session.GetInstance().MiscUpdater.MiscData.DayTemplates.FindByID(diaryRow.DayTemplateID);
									text += RotaText.Local.Get().DiaryTemplate + templateRow.Description;
								}
								else if (!diaryRow.IsStatusNull())
								{
									dsStaff.StatusRow statusRow = RotaData.Session.GetInstance().MiscUpdater.MiscData.Status.FindByStatus(diaryRow.Status);
									text += RotaText.Local.Get().DiaryStatus + statusRow.Description;
								}
							
								if (!diaryRow.IsCommentsNull())
								{
									text +=": "+RotaText.Local.Get().Comments;
									oldComment = diaryRow.Comments;
								}
							}
							else if (!diaryRow.IsCommentsNull())
							{
								text += RotaText.Local.Get().DiaryComments;
								oldComment = diaryRow.Comments;
							}
						}
						else
						{
							text += RotaText.Local.Get().DiaryCancelled;
						}
					}
					else
					{
						text += RotaText.Local.Get().DiaryUnknown;
					}
				}

				//Add comments if any.
				if (!rsr.IsCommentsNull())
				{
					if (!text.EndsWith(" - "))
					{
						text += " - ";
					}
					
					//Staff comments.
					text += " - ";
					if(oldComment != null)
					{
						if (rsr.Comments != oldComment)
						{
							text += RotaText.Local.Get().Staff;
						}
					}
					text += rsr.Comments;
				}

				return(text);
			}
			else
			{
				return(null);
			}
		}

		/// <summary>
		/// Does nothing for read-only, non-editable or closed columns. Otherwise it configures the
		/// day menu with the clicked item's rota staff row and hours row, and suggests a start at
		/// the clicked time.
		/// </summary>
		private void calStaff_TimeItemMenu(object sender, SelectionEventArgs e)
		{
			//added case 1101.
			if ((calStaff.ReadOnly) || (!e.Range.Row[e.Range.Column].ColumnObject.AllowEditing) || (e.Range.Row[e.Range.Column].ColumnObject.Closed))
			{
				//case 1101.
				return;
			}

			_dayMenu.Configure(_host.Host.RotaEngine.RotaData, GetRotaStaffRowFromTimeLine(System.Convert.ToInt32(e.Range.SelectedTimeItem.TimeLine.ID)), _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(System.Convert.ToInt32(e.Range.SelectedTimeItem.ID)));
			_dayMenu.SetSuggestedStartTime(e.Range.Row[e.Range.Column].TimeLine, e.Range.TimeIndexHour, e.Range.TimeIndexMinute, true);
			_dayMenu.Show(this.calStaff, new Point(e.X, e.Y));
		}

		/// <summary>
		/// For a non-empty cell, selects that cell unless it is already the single selection. It
		/// then opens the day menu for that staff member and day, but only when the cell can be
		/// edited.
		/// </summary>
		private void calStaff_TimeLineMenu(object sender, SelectionEventArgs e)
		{
			if (!e.Range.Row[e.Range.Column].IsNull)
			{
				//Sets selection.
				if (calStaff.Selection != null)
				{
					if ((calStaff.Selection.EndRow == null) && (calStaff.Selection.Row == e.Range.Row) && (calStaff.Selection.Column == e.Range.Column))
					{
						//Do nothing.
					}
					else
					{
						calStaff.Select(e.Range.Row, e.Range.Column);
					}
				}
				else
				{
					calStaff.Select(e.Range.Row, e.Range.Column);
				}

				//Staff menu.
				if ((calStaff.ReadOnly) || (e.Range.Row[e.Range.Column].ColumnObject.Closed) || (!e.Range.Row[e.Range.Column].ColumnObject.AllowEditing))
				{
					//case 129.
					return;
				}

				this._dayMenu.Configure(
					_host.Host.RotaEngine.RotaData, 
					new dsRota2.RotaStaffRow[] {_host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(System.Convert.ToInt32(e.Range.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(e.Range.Column)).ID)}
					);
				_dayMenu.SetSuggestedStartTime(e.Range.Row[e.Range.Column].TimeLine, e.Range.TimeIndexHour, e.Range.TimeIndexMinute, false);
				_dayMenu.Show(this.calStaff, new Point(e.X, e.Y));
			}
		}

		/// <summary>
		/// A non-empty cell leads to one of three menus. Normal view opens the day menu. Attendance
		/// view with a present or absent status opens the reasons menu. Anything else, including
		/// unplanned work or no attendance status, opens the worked/didn't-work menu. Total columns
		/// get no attendance menu.
		/// </summary>
		private void calStaff_CellMenu(object sender, CalendarCellEventArgs e)
		{
			if (!e.Row[e.Column].IsNull) //99 implemented.
			{
				if (!_host.Host.AttendanceView) // NormalView!
				{
					if ((calStaff.Selection == null) || (calStaff.Selection.EndRow != null) || (calStaff.Selection.Row != e.Row) || (calStaff.Selection.Column != e.Column))
					{
						calStaff.Select(e.Row, e.Column);
					}

					if ((!calStaff.ReadOnly) && (!e.Row[e.Column].ColumnObject.Closed) && (e.Row[e.Column].ColumnObject.AllowEditing))
					{
						this._dayMenu.Configure(
							_host.Host.RotaEngine.RotaData, 
							new dsRota2.RotaStaffRow[] {_host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(System.Convert.ToInt32(e.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(e.Column)).ID)}
							);
						_dayMenu.Show(this.calStaff, new Point(e.X, e.Y));
					}
				}
				else if ((e.Row[e.Column].SecondaryStatus != null) && (e.Row[e.Column].SecondaryStatus != this._attendanceStatuses[2])) //99 implemented.
				{
					//Menu with comments and absence reasons.
					menuSelection = e;
					// Every item starts unchecked, and is enabled only when the client is writable
					// and attendance updates are allowed. The comments item is enabled again below
					// for read-only users.
					foreach (MenuItem i in this.mnuAttendance.MenuItems)
					{
						//Reselect absence reason if relevant.
						i.Checked = false;
						i.Enabled = (!_readOnly && _host.Host.RotaEngine.CanUpdateAttendance);
					}

					if (!e.Row[e.Column].ColumnObject.TotalColumn)
					{

						dsRota2.RotaStaffRow rsr = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(System.Convert.ToInt32(e.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(e.Column)).ID);
						this.mnuAttendanceComments.Tag = rsr;

						//If absent then check the specific reason.
						if (e.Row[e.Column].SecondaryStatus.Value == 1)
						{
							// Absent cells have a status Value of 1, and the reason item whose tag
							// equals the row's reason is ticked. Untagged items and the comments
							// item are skipped, and the first match ends the loop.
							foreach (MenuItem i in this.mnuAttendance.MenuItems)
							{
								TaggedMenuItem j = i as TaggedMenuItem;
								if ((j != null) && (j != this.mnuAttendanceComments))
								{
									//'-' and Comment are not reason items.
									if ((int)j.Tag == rsr.AbsenceReasonID)
									{
										i.Checked = true;
										break;
									}
								}

							}
						}
						else
						{
							//Present.
							this.mnuPresent.Checked = true;
						}

						if (_readOnly || !_host.Host.RotaEngine.CanUpdateAttendance)
						{
							//Limit change to comments...
							this.mnuAttendanceComments.Enabled = true;
							if (_host.Host.RotaEngine.CanUpdateComments)
							{
								this.mnuAttendanceComments.Text = RotaText.Local.Get().Comments;
							}
							else
							{
								this.mnuAttendanceComments.Text = RotaText.Local.Get().ViewComments;
								//If there are no comments then disable menu.
								if (rsr.IsCommentsNull())
								{
									this.mnuAttendanceComments.Enabled = false;
								}
							}
						}
						else
						{
							if (_host.Host.RotaEngine.CanUpdateComments)
							{
								this.mnuAttendanceComments.Text = RotaText.Local.Get().Comments;
							}
							else
							{
								this.mnuAttendanceComments.Text = RotaText.Local.Get().ViewComments;
								//If there are no comments then disable menu.
								if (rsr.IsCommentsNull())
								{
									this.mnuAttendanceComments.Enabled = false;
								}
							}
						}
						this.mnuAttendance.Show(calStaff, new Point(e.X, e.Y));
					}
				}
				else
				{
					//block !Working days...
					menuSelection = e;
					if (!e.Row[e.Column].ColumnObject.TotalColumn)
					{
						dsRota2.RotaStaffRow rsr = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(System.Convert.ToInt32(e.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(e.Column)).ID);

						// Closed days get no menu.
						if (!rsr.DaysRow.Working)
						{
							return;
						}

						mnuNullComments.Tag = rsr;
						if (rsr.Worked)
						{
							mnuNullWorked.Visible = false;
							mnuNullDidntWork.Visible = true;
						}
						else
						{
							mnuNullWorked.Visible = true;
							mnuNullDidntWork.Visible = false;
						}

						//Limit menu to comments if cannot update.
						if (_readOnly || !_host.Host.RotaEngine.CanUpdateAttendance)
						{
							//Limit change to comments...
							mnuNullWorked.Enabled = false;
							mnuNullDidntWork.Enabled = false;
							if (_host.Host.RotaEngine.CanUpdateComments)
							{
								mnuNullComments.Text = RotaText.Local.Get().Comments;
							}
							else
							{
								mnuNullComments.Text = RotaText.Local.Get().ViewComments;
							}
						}
						else
						{
							mnuNullWorked.Enabled = true;
							mnuNullDidntWork.Enabled = true;
							if (_host.Host.RotaEngine.CanUpdateComments)
							{
								mnuNullComments.Text = RotaText.Local.Get().Comments;
							}
							else
							{
								mnuNullComments.Text = RotaText.Local.Get().ViewComments;
							}
						}
						this.mnuNullAttendance.Show(calStaff, new Point(e.X, e.Y));
					}
				}
			}
		}

		/// <summary>
		/// Collects the rota staff rows behind every editable, open and non-empty cell in the
		/// range, keyed by timeline ID so that each row appears once. It then opens the day menu
		/// for all of them; if none qualify, nothing is shown.
		/// </summary>
		private void calStaff_RangeMenu(object sender, SelectionEventArgs e)
		{
			if(calStaff.ReadOnly)
			{
				return;
			}

			//Update an array list with all selected RotaStaff...
			Hashtable t = new Hashtable();
			foreach (CalendarValue cv in e.Range)
			{
				if (cv.ColumnObject.AllowEditing && (!cv.ColumnObject.Closed) && (!cv.IsNull))
				{
					t.Add(cv.TimeLine.ID, GetRotaStaffRowFromTimeLine(System.Convert.ToInt32(cv.TimeLine.ID)));
				}
			}

			//Show menu if required...
			if (t.Count > 0)
			{
				dsRota2.RotaStaffRow[] allRows = new dsRota2.RotaStaffRow[t.Count];
				int i = 0;
				foreach (dsRota2.RotaStaffRow rsr in t.Values)
				{
					allRows[i] = rsr;
					i++;
				}
				this._dayMenu.Configure(
					_host.Host.RotaEngine.RotaData, 
					allRows
					);
				_dayMenu.Show(this.calStaff, new Point(e.X, e.Y));
			}
		}

		/// <summary>
		/// Cancels the edit unless the engine allows hours updates.
		/// </summary>
		private void calStaff_StartCellEdit(object sender, CancelEventArgs e)
		{
			//case 1111 Implemented - prevent editing when cannot update details.
			if (_host.Host.RotaEngine.CanUpdateHours)
			{
				return;
			}
			e.Cancel = true;
		}

		#region Timeline item + value interactivity....
		/// <summary>
		/// Refreshes only when ProcessActiveClick reports a change.
		/// </summary>
		private void calStaff_TimeItemClick(object sender, SelectionEventArgs e)
		{
			if (!ProcessActiveClick(e.Range.Row, e.Range.Column, e.Range.SelectedTimeItem))
			{
				return;
			}

			Refresh();
		}

		private void calStaff_TimeLineClick(object sender, SelectionEventArgs e)
		{
			//Sort out what happens when empty timeline double clicked.
			if (!ProcessActiveClick(e.Range.Row, e.Range.Column, null))
			{
				return;
			}
			Refresh();
		}

		/// <summary>
		/// In normal view every cell in the range is processed, and the grid is rebuilt once at the
		/// end if any cell changed.
		/// </summary>
		private void calStaff_RangeClick(object sender, SelectionEventArgs e)
		{
			if (_host.Host.AttendanceView)
			{
				return;
			}

			bool changeCell = false;
			foreach (CalendarValue cv in e.Range)
			{
				if (ProcessActiveClick(cv.Row, cv.Column, null))
				{
					changeCell = true;
				}
			}
			if (changeCell)
			{
				Refresh();
			}
		}

		private void calStaff_CellClick(object sender, CalendarCellEventArgs e)
		{
			//attendance view...
			if (!_host.Host.AttendanceView)
			{
				//Handling only when attendance view is off.
				if (!ProcessActiveClick(e.Row, e.Column, null))
				{
					return;
				}
				Refresh();
			}

			
		}

		/// <summary>
		/// Returns false for read-only, non-editable or closed cells. A clicked item resolves to
		/// its hours row. Otherwise the cell's rota staff row is used, but only when its day exists
		/// and is initialised. The template engine decides what the click does and whether anything
		/// changed.
		/// </summary>
		private bool ProcessActiveClick(CalendarRow row, int column, TimeItem item)
		{
			//Lets figure out what we are dealing with.

			//'readwrite'.
			if ((calStaff.ReadOnly) || (!row[column].ColumnObject.AllowEditing) || (row[column].ColumnObject.Closed))
			{
				//case 1101.
				return(false);
			}

			System.Data.DataRow rotaStaffRow = null;
			if (item!=null)
			{
				//Use timeline item.
				rotaStaffRow = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(Convert.ToInt32(item.ID));
			}
			else
			{
				//Use cell value (not the empty timeLine click).
				dsRota2.DaysRow dr = _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(column));
				if (dr != null)
				{
					if (dr.Initialised)
					{
						rotaStaffRow = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(Convert.ToInt32(row.ID), dr.ID);
					}
				}
			}

			//Process editing of shift...
			if (rotaStaffRow != null)
			{
				return(_host.Host.TemplateEngine.ProcessClick(rotaStaffRow, _host.Host));
			}
			return(false);
		}
		#endregion
		#region Print
		public void PrintBitmap()
		{
			calStaff.PrintBitmap();
		}
		#endregion

		#region IRotaClient Members

		/// <summary>
		/// Only stores the value for IRotaClient callers.
		/// </summary>
		public RalroRa.RotaStaffSort SplitBy
		{
			get
			{
				return _split;
			}
			set
			{
				_split = value;
			}
		}

		#endregion

		#region Refactoring Comments and Command key.
		/// <summary>
		/// The comments key works only on a single selected cell. The column is a 0-based day
		/// offset from the first shown date.
		/// </summary>
		private void calStaff_CommandKeyPressed(object sender, RotaControls.IDEventArgs e)
		{
			if (e.ID == TabKeys.EnterComments)
			{
				if (calStaff.Selection != null)
				{
					if ((calStaff.Selection.EndRow == null) && (calStaff.Selection.Column != -1))
					{
						dsRota2.RotaStaffRow row = _host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(Convert.ToInt32(this.calStaff.Selection.Row.ID), _host.Host.RotaEngine.RotaData.Days.FindBydDate(dpStartDate.Value.AddDays(this.calStaff.Selection.Column)).ID);
						DoComments(row);
					}
				}
			}
		}
		#endregion
	}
}
