/*
 * Shows one week of staff allocations in a zoning grid and lets the user change them through
 * context menus. Rows are roles or statuses, optionally nested under staff group, employment
 * category, pay scale, or the other of role and status. The host calls Initialise, then
 * Show(true), which builds the controls once in LoadModule and redraws through Refresh.
 * DateChanged moves the picked date to the first day of the week inside the rota's range.
 * ShowAllocation saves row expansion, rebuilds the rows with AddStandardRows, fills the seven days
 * through the per-day overload, then restores expansion. Menu and grid handlers change the rota
 * data and finish by calling ShowAllocation or Refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using v4HelperControls;
using RotaData;
using RotaText;
using RotaControls;
using RalroRa;

namespace ZalveRen
{
	public partial class RotaAllocation:IRotaClient
	{
		/// <summary>
		/// Tab page this view lives in. It supplies the panel that holds the controls and, through
		/// Host, the rota engine, the session colours and every view option read on each redraw.
		/// </summary>
		private IRotaTabPage _host;
		/// <summary>
		/// Exists only while the page is shown: Show(true) creates it and Show(false) cleans it up
		/// and nulls it. That is why Lock, Unlock and CleanUp touch it only when _isShown is set.
		/// </summary>
		private RotaColumnMenu columnMenu;

		private DateSelector dpStartDate;
		private ZoningMain zngSections;
		private TaggedContextMenu mnuPopup;
		private TemplateEngine _te;
		private DayContextMenu _dayMenu;

		/// <summary>
		/// Set by Lock and cleared by Unlock. Every editing menu checks it, and it is passed to the
		/// column menu when Show creates one.
		/// </summary>
		private bool _readOnly = false;
		/// <summary>
		/// True once LoadModule has created zngSections and _dayMenu. ResetProperties, Lock, Unlock
		/// and CleanUp check it because those objects are null before then.
		/// </summary>
		private bool _isLoaded = false;
        private bool _isShown = false;

		private RotaRow _zoomRow = null;
		/// <summary>
		/// Current split mode. AddStandardRows, HasSubRowLevels, FilterForSplit and
		/// GetParentRowCollection each branch on it and must agree on row keys: "-1" for no group
		/// and "h_" for the unallocated row. A new value shows only on the next ShowAllocation.
		/// </summary>
		private RotaStaffSort _split = RotaStaffSort.StaffGroupDefault;
		/// <summary>
		/// Expansion snapshot taken before the rows are cleared. Keys are row-key paths joined by
		/// "-". The value is null for an expanded parent row, or a RotaRow.ColumnsExpanded for a
		/// leaf row.
		/// </summary>
		private Hashtable expanded = new Hashtable();
		/// <summary>
		/// Rebuilt on each ShowAllocation. For staff with an absence reason, while attendance is
		/// indicated, it holds the first-column values of the rows PublicGetRealHoursForDay
		/// returns. Hours rows whose ID is in it are left out of the grid and the row-column menu.
		/// </summary>
		private Hashtable _attendanceKillList;

		public RotaAllocation()
		{
		}

		/// <summary>
		/// Must run before LoadModule and Show, since both use _host and the date selector created
		/// here. The selector exists before the grid, so Date can be set while the page is still
		/// unloaded.
		/// </summary>
		public void Initialise(IRotaTabPage hostPage)
		{
			_host = hostPage;
			dpStartDate = new DateSelector();
			dpStartDate.ValueChanged += new EventHandler(DateChanged);
			// Host menu refreshes redraw this view only while it is shown; see Host_RefreshMenu.
			_host.Host.RefreshMenu +=new EventHandler(Host_RefreshMenu);
		}
			
		/// <summary>
		/// Builds the grid and the day menu inside the host panel, applies the session colours and
		/// site hours, and wires every grid event to its handler. Show calls it on first display.
		/// It always returns true.
		/// </summary>
		public bool LoadModule()
		{
			// Layout is suspended while controls are added and configured, then resumed without
			// forcing an immediate layout.
			_host.Panel.SuspendLayout();
			// 
			// zoningMain1
			// 
			this.zngSections = new ZoningMain();
			this.mnuPopup = new TaggedContextMenu();

			Control.ControlCollection cc = this._host.Panel.Controls;
			cc.AddRange(new System.Windows.Forms.Control[] { this.dpStartDate, this.zngSections});
			// 
			// dpStartDate
			// 
			this.dpStartDate.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.dpStartDate.Interval = 7;
			this.dpStartDate.Location = new System.Drawing.Point(2, 9);
			this.dpStartDate.Name = "dpStartDate";
			this.dpStartDate.Size = new System.Drawing.Size(105, 18);
			this.dpStartDate.TabIndex = 7;
			this.dpStartDate.Text = "07 Apr 2006";
			// 
			// zoningMain1
			// 
			this.zngSections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.zngSections.CaptionFont = new System.Drawing.Font("Verdana", 8F);
			this.zngSections.ColumnWidth = 90F;
			this.zngSections.Cursor = System.Windows.Forms.Cursors.Default;
			this.zngSections.HorizontalDividingLines = true;
			this.zngSections.InnerSpacing = 2F;
			this.zngSections.Location = new System.Drawing.Point(2, 2);
			this.zngSections.MaxCaptionLength = 10;
			this.zngSections.Name = "zoningMain1";
			// Seven columns, one per day of the week. ShowAllocation addresses columns by the Days
			// row's Day number as a string.
			this.zngSections.NoOfColumns = 7;
			this.zngSections.OuterSpacing = 2F;
			// Location 2,2 plus this size leaves a 2-pixel margin on every side. For example, an
			// 800 by 600 panel gives a 796 by 596 grid.
			this.zngSections.Size = new System.Drawing.Size(_host.Panel.Width - 4, _host.Panel.Height - 4);
			this.zngSections.TabIndex = 8;
			this.zngSections.VerticalDividingLines = true;
			this.zngSections.vOffset = 0;
			// Lock forces this off and Unlock restores it from the same host setting.
			this.zngSections.ActiveTimeLineEnabled = _host.Host.ActiveTimeLine;
			this.zngSections.AutoUpdateTimeLine = false;
			this.zngSections.ControlBackColor = _host.Host.Session.Colors.ControlBackColor;
			this.zngSections.ControlForeColor = _host.Host.Session.Colors.ControlForeColor;
			this.zngSections.ControlCaptionForeColor = _host.Host.Session.Colors.ControlCaptionForeColor;
			this.zngSections.ControlCaptionBackColor = _host.Host.Session.Colors.ControlCaptionBackColor;
			this.zngSections.ControlHighlight = _host.Host.Session.Colors.ControlHighlight;
			this.zngSections.ControlDisabledForeColor = _host.Host.Session.Colors.ControlDisabledForeColor;
			this.zngSections.ControlDividingLineColor = _host.Host.Session.Colors.ControlDividingLineColor;
			this.zngSections.ControlInactiveBackColor = _host.Host.Session.Colors.ControlInactiveBackColor;
			this.zngSections.ControlValueForeColor = _host.Host.Session.Colors.ControlValueForeColor;
			this.zngSections.ControlValueBackColor = _host.Host.Session.Colors.ControlValueBackColor;
			this.zngSections.ControlEditableValueBackColor = _host.Host.Session.Colors.ControlEditableValueBackColor;
			this.zngSections.ControlClosedColor = _host.Host.Session.Colors.ControlClosedColor;
			this.zngSections.ControlHolidayColor = _host.Host.Session.Colors.ControlHolidayColor;
			this.zngSections.CommentBackColor = _host.Host.Session.Colors.CommentBackColor;
			this.zngSections.CommentForeColor = _host.Host.Session.Colors.CommentForeColor;
			this.zngSections.GroupBackColor = _host.Host.Session.Colors.AllocationRequirementBackColor;
			this.zngSections.GroupForeColor = _host.Host.Session.Colors.AllocationRequirementForeColor;

			this.zngSections.ItemMenu +=new ItemEventHandler(zngSections_ItemMenu);
			this.zngSections.RowColumnMenu +=new RowColumnEventHandler(zngSections_RowColumnMenu);
			this.zngSections.ColumnMenu +=new ColumnEventHandler(zngSections_ColumnMenu);

			this.dpStartDate.ValueChanged +=new EventHandler(DateChanged);

			zngSections.GetToolTip+=new RotaControls.ZoningControl.ToolTipProvider(sections_GetToolTip);
			zngSections.GetNoteToolTip+=new RotaControls.ZoningControl.ToolTipProvider(sections_GetNoteToolTip);
			zngSections.GetCaptionToolTip +=new ZoningControl.CaptionToolTipProvider(sections_GetCaptionToolTip);

			this.zngSections.TimeItemMenu+=new ZoningTimeItemEventHandler(zngSections_TimeItemMenu);
			this.zngSections.TimeLineMenu+=new ItemEventHandler(zngSections_TimeLineMenu);
			this.zngSections.UpdateTimeLineItem+=new ActiveTimeLineUpdateEventHandler(zngSections_UpdateTimeLineItem);

			zngSections.TimeItemClick +=new ZoningTimeItemEventHandler(zngSections_TimeItemClick);
			zngSections.TimeLineClick+=new ItemEventHandler(zngSections_TimeLineClick);

			this.zngSections.CommandKeyPressed +=new IDEventHandler(zngSections_CommandKeyPressed);

			this.zngSections.CaptionMenu +=new CaptionEventHandler(zngSections_CaptionMenu);
			
			this.zngSections.ShowRuler = this._host.Host.ShowRuler;
			this.zngSections.FooterGraphs = this._host.Host.ShowGraphs;
			this.zngSections.FooterCaptions.Clear();
			// These first captions last only until the first ShowAllocation, which clears
			// FooterCaptions and rebuilds them from the current host options.
			if (this.zngSections.FooterGraphs)
			{
				int j = this.zngSections.FooterCaptions.Add(RotaText.Local.Get().RotaAllocation_FTRC1004);
			}
			else
			{
				int j = this.zngSections.FooterCaptions.Add(RotaText.Local.Get().RotaAllocation_FTRC1005);
				int f = this.zngSections.FooterCaptions.Add(RotaText.Local.Get().RotaAllocation_FTRC1006);
			}
			this.zngSections.ShowHeader = true;
			this.zngSections.ShowFooter = true;
			this.zngSections.FooterRows = 2;
			this.zngSections.HeaderRows = 2;
			this.zngSections.AutoUpdateColumnWidth = true;
			this.zngSections.ShowSubGraphs = true;
			this.zngSections.ShowEmptyCaptions=this._host.Host.RolesViewCaption;

			// Grid hours and week start come from the rota engine; ResetProperties copies them
			// again when engine settings change.
			this.zngSections.StartHour = _host.Host.RotaEngine.SiteStart;
			this.zngSections.EndHour = _host.Host.RotaEngine.SiteEnd;
			this.zngSections.FirstDayOfWeek = _host.Host.RotaEngine.FirstDayOfWeek;

			_te = _host.Host.TemplateEngine;
			// The day menu shares the host's template engine and the site opening hours. Its
			// Refresh event redraws the whole week.
			_dayMenu = new DayContextMenu(_te, _host.Host.RotaEngine.SiteStart, _host.Host.RotaEngine.SiteEnd, _host.Host.RotaEngine);
			_dayMenu.Refresh +=new EventHandler(_dayMenu_Refresh);

			this._host.Panel.ResumeLayout(false);
			_isLoaded = true;
			return true;
		}

		/// <summary>
		/// Showing creates a fresh column menu and its event hooks, loads the grid on first use,
		/// redraws, and then marks the page shown. Hiding releases the column menu, so calling
		/// Show(false) before Show(true) would hit a null columnMenu.
		/// </summary>
		public void Show(bool show)
		{
			if (show)
			{
				// The column menu is built with the read-only state in force at this moment; Lock
				// and Unlock update it later through ReadOnly.
				this.columnMenu = new RotaColumnMenu(_readOnly);
				this.columnMenu.RefreshRequired +=new EventHandler(columnMenu_RefreshRequired);
				this.columnMenu.ResetColumn +=new EventHandler(columnMenu_ResetColumn);
				this.columnMenu.GetColumnMenuParameters +=new ColumnMenuParameterProvider(columnMenu_GetParameters);

				if(!_isLoaded) LoadModule();

				Refresh();
                // Set only after the first redraw finishes; DateChanged and Host_RefreshMenu
                // redraw only while it is true.
                _isShown = true;
			}
			else
			{
				this.columnMenu.CleanUp();
				this.columnMenu = null;
                _isShown = false;
			}
		}
		
		/// <summary>
		/// Shows a wait cursor around a full redraw and makes the date selector use the short date
		/// format.
		/// </summary>
		public void Refresh()
		{
			this._host.Panel.Cursor=System.Windows.Forms.Cursors.WaitCursor;
			// The format is reassigned only when it differs, so repeated refreshes leave the
			// selector alone.
			if (dpStartDate.FormatString != RalroRa.DateAndTimeFormats.ShortDate)
				dpStartDate.FormatString = RalroRa.DateAndTimeFormats.ShortDate;

			ShowAllocation();
			this._host.Panel.Cursor=System.Windows.Forms.Cursors.Default;
		}
		
		/// <summary>
		/// Commits any edit still in progress in the grid before focus leaves the page.
		/// </summary>
		public void LosingFocus()
		{
			zngSections.FinishEdit();
		}
		
		/// <summary>
		/// Copies the rota engine's site hours and first day of week into the grid and the day
		/// menu. Does nothing before LoadModule, which creates both.
		/// </summary>
		public void ResetProperties()
		{
			if (_isLoaded)
			{
				this.zngSections.EndHour = _host.Host.RotaEngine.SiteEnd;
				this.zngSections.StartHour = _host.Host.RotaEngine.SiteStart;
				this.zngSections.FirstDayOfWeek = _host.Host.RotaEngine.FirstDayOfWeek;
				this._dayMenu.StartHour = _host.Host.RotaEngine.SiteStart;
				this._dayMenu.EndHour = _host.Host.RotaEngine.SiteEnd;

				this.dpStartDate.Value = dpStartDate.Value;
			}
		}

		public void DiscardChanges()
		{}

		public int GetToolBarHeight()
		{
			return 0;
		}

		public void Reset()
		{
		}

		/// <summary>
		/// The setter writes to the selector, whose ValueChanged handler, DateChanged, then aligns
		/// the value to the week start.
		/// </summary>
		public DateTime Date
		{
			get {return dpStartDate.Value;}
			set {dpStartDate.Value = value;}
		}


		/// <summary>
		/// Keeps the selected date on the first day of a week inside the rota's range, then redraws
		/// if shown or repaints the selector if not. Each adjustment below moves temp, and the
		/// selector is written only when temp ends up different from its current value.
		/// </summary>
		private void DateChanged(object sender, EventArgs e)
		{
			DateTime temp = dpStartDate.Value;
			// An engine value of 1 keeps Monday. Any other number is cast to DayOfWeek, where
			// Sunday is 0 and Saturday is 6.
			DayOfWeek dw = DayOfWeek.Monday;
			if (_host.Host.RotaEngine.FirstDayOfWeek!=1)
				dw= (DayOfWeek)_host.Host.RotaEngine.FirstDayOfWeek;
			if (temp.DayOfWeek!=dw)
			{
				// Weekend picks next to the week start jump to the nearest start. With a Monday
				// start, a Sunday moves forward one day and a Saturday forward two. With a Sunday
				// start, a Monday moves back one day. Every other case walks back, so a Wednesday
				// with a Monday start becomes the Monday two days earlier.
				if (dw==DayOfWeek.Monday && temp.DayOfWeek==DayOfWeek.Sunday)
					temp=temp.AddDays(1);
				else if (dw==DayOfWeek.Sunday && temp.DayOfWeek==DayOfWeek.Monday)
					temp=temp.AddDays(-1);
				else if (dw==DayOfWeek.Saturday && temp.DayOfWeek==DayOfWeek.Monday)
					temp=temp.AddDays(-2);
				else if (dw==DayOfWeek.Saturday && temp.DayOfWeek==DayOfWeek.Sunday)
					temp=temp.AddDays(-1);
				else if (dw==DayOfWeek.Monday && temp.DayOfWeek==DayOfWeek.Saturday)
					temp=temp.AddDays(2);
				else if (dw==DayOfWeek.Sunday && temp.DayOfWeek==DayOfWeek.Saturday)
					temp=temp.AddDays(1);
				else
					while (temp.DayOfWeek!=dw) temp=temp.AddDays(-1);
			}

			// Both range limits are walked back to the week start. With a Monday start, a rota
			// from a Wednesday to the following Tuesday week gives MinDate on the Monday before
			// and MaxDate on the last Monday.
			DateTime zero = _host.Host.RotaEngine.Start;
			DateTime one = _host.Host.RotaEngine.End;

			while (zero.DayOfWeek!=dw) zero=zero.AddDays(-1);
			while (one.DayOfWeek!=dw) one=one.AddDays(-1);

			dpStartDate.MinDate = zero;
			dpStartDate.MaxDate = one;

			// The clamp tests the selector's current value rather than temp, so an out-of-range
			// pick is replaced by the nearest limit.
			if (dpStartDate.Value<zero)
				temp=zero;
			else
				if (dpStartDate.Value>one)
					temp=one;

			// temp is walked back to the week start once more before it is written, so a clamped
			// date still lands on the right weekday.
			if (temp != dpStartDate.Value) 
			{
				while (temp.DayOfWeek!=dw) temp=temp.AddDays(-1);
				dpStartDate.Value=temp;
			}

			// When shown, Refresh redraws the grid, and the early return skips the selector-only
			// repaint.
			if (_isShown)
			{
				Refresh();
				return;
			}
			dpStartDate.Refresh();
		}

		public bool IsLoaded
		{
			get{return _isLoaded;}
		}
		/// <summary>
		/// Marks the view read-only. The column menu and grid are updated only if they exist,
		/// because they are created by Show and LoadModule.
		/// </summary>
		public void Lock()
		{
            if (_isShown)
                columnMenu.ReadOnly = true;
            if (_isLoaded)
			    zngSections.ActiveTimeLineEnabled=false;
			_readOnly=true;
		}
		/// <summary>
		/// Reverses Lock. The grid's active timeline goes back to the host setting, not simply to
		/// true.
		/// </summary>
		public void Unlock()
		{
			if (_isShown)
                columnMenu.ReadOnly = false;
            if (_isLoaded)
			    zngSections.ActiveTimeLineEnabled=_host.Host.ActiveTimeLine;
			_readOnly=false;
		}
		
		/// <summary>
		/// Releases the column menu if shown and the grid if loaded. The date selector is always
		/// disposed because Initialise created it.
		/// </summary>
		public void CleanUp()
		{
			if (this._isShown) this.columnMenu.CleanUp();
            if (this._isLoaded) this.zngSections.Dispose();
            this.dpStartDate.Dispose();
		}
		
		private void columnMenu_RefreshRequired(object sender, EventArgs e)
		{
			ShowAllocation();
		}

		/// <summary>
		/// OrdinalPos is 1-based from the week start, so the column at position 3 is reset for
		/// start date plus 2 days. Only that one day is reset to the shift pattern, and then the
		/// grid redraws.
		/// </summary>
		private void columnMenu_ResetColumn(object sender, EventArgs e)
		{
			DateTime dt = dpStartDate.Value;
			dt = dt.AddDays(columnMenu.MenuColumn.OrdinalPos-1);
			_host.Host.RotaEngine.ResetToShiftPattern(dt, dt, null);
			ShowAllocation();
		}

		/// <summary>
		/// Walks the grid rows depth-first and records expansion under path keys. A group row "3"
		/// holding role row "7" is stored as "3-7". Hashtable.Add needs unique keys, which holds
		/// because ShowAllocation clears the table before calling this once.
		/// </summary>
		private void RememberExpanded(RotaRowCollection rows, string parentID)
		{
			string key = string.Empty;
			if (parentID!=null && parentID!=string.Empty)
				key = parentID+"-";
			foreach (RotaRow rr in rows.Values)
			{
				if (rr.HasSubRows)
				{
					RememberExpanded(rr.SubRows, key+rr.Key);
					// Parent rows are recorded only when expanded, with a null value that
					// RestoreExpanded reads as "expand this row".
					if (rr.Expand)
						expanded.Add(key+rr.Key, null);
					continue;
				}
				// Leaf rows are always recorded, together with their expanded-column state.
				expanded.Add(key+rr.Key, rr.GetExpandedColumns());
			}
		}

		/// <summary>
		/// Reapplies the snapshot from RememberExpanded to freshly built rows. Rows missing from
		/// the snapshot keep their default state.
		/// </summary>
		private void RestoreExpanded(RotaRowCollection rows, string parentID)
		{
			string key = string.Empty;
			if (parentID!=null && parentID!=string.Empty)
				key = parentID+"-";
			foreach (RotaRow rr in rows.Values)
			{
				if (rr.HasSubRows)
				{
					RestoreExpanded(rr.SubRows, rr.Key);
					if (expanded.Contains(key+rr.Key))
						if (expanded[key+rr.Key]==null) rr.Expand=true;
					continue;
				}
				if (expanded.Contains(key+rr.Key))
				{
					RotaRow.ColumnsExpanded ce = (RotaRow.ColumnsExpanded)expanded[key+rr.Key];
					if (ce!=null)
					{
						// The flags map to column keys with an offset: col1 to col6 expand columns
						// "2" to "7", and col7 expands column "1".
						if (ce.col1) rr["2"].Expand = true;
						if (ce.col2) rr["3"].Expand = true;
						if (ce.col3) rr["4"].Expand = true;
						if (ce.col4) rr["5"].Expand = true;
						if (ce.col5) rr["6"].Expand = true;
						if (ce.col6) rr["7"].Expand = true;
						if (ce.col7) rr["1"].Expand = true;
						// The row's own expansion is set after its columns.
						rr.Expand = ce.row;
					}
				}
			}
		}

		/// <summary>
		/// Full redraw of the selected week inside BeginUpdate and EndUpdate. It saves expansion,
		/// clears and rebuilds every row, footer caption and view option, then fills the days and
		/// restores expansion. Every menu handler calls it after changing data.
		/// </summary>
		private void ShowAllocation()
		{
			DateTime TempDate = dpStartDate.Value.Date;
			this.zngSections.BeginUpdate();
			// The grid is configured for the week start before the old rows are read for their
			// expansion state.
			this.zngSections.Configure(TempDate);
			expanded.Clear();
			RememberExpanded(zngSections.Rows, null);
			this.zngSections.Rows.Clear();
			this.zngSections.ShowRuler = _host.Host.ShowRuler;
			this.zngSections.FooterGraphs = _host.Host.ShowGraphs;
			this.zngSections.FooterAverages = _host.Host.ShowAverages;

			this.zngSections.ShowNames=_host.Host.RolesViewNames;
			this.zngSections.ShowEmptyCaptions=_host.Host.RolesViewCaption;
			this.zngSections.HighlightRoles=_host.Host.HighlightRoles;
			this.zngSections.ShowAllEmpties=!_host.Host.HideUnusedRoles;

			// The timeline strip is 16 high when role or status captions are drawn in it, and 10
			// otherwise.
			if (!_host.Host.RolesViewStatusCaption)
				zngSections.TimeLineHeight = 10;
			else
				zngSections.TimeLineHeight = 16;

			this.zngSections.FooterCaptions.Clear();

			// With footer graphs there is one caption, plus a second when averages are shown.
			// Without graphs there are always two captions; the second depends on whether status
			// view is on.
			if (zngSections.FooterGraphs)
			{
				if (_host.Host.StatusView)
					this.zngSections.FooterCaptions.Add(RotaText.Local.Get().L_Average);
				else
					this.zngSections.FooterCaptions.Add(RotaText.Local.Get().RotaAllocation_FTRC1007);
				if (zngSections.FooterAverages) this.zngSections.FooterCaptions.Add(RotaText.Local.Get().L_Over);
			}
			else
			{
				this.zngSections.FooterCaptions.Add(RotaText.Local.Get().RotaAllocation_FTRC1008);

				if (_host.Host.StatusView)
					this.zngSections.FooterCaptions.Add(RotaText.Local.Get().L_Hours);
				else
					this.zngSections.FooterCaptions.Add(RotaText.Local.Get().RotaAllocation_FTRC1009);
			}

			AddStandardRows();
			// A new kill list for every redraw. It fills day by day inside
			// ShowAllocation(DateTime), and BuildRowColumnMenu reads the last one built.
			_attendanceKillList = new Hashtable();

			// Seven days inclusive from the week start. A Monday start covers Monday to Sunday;
			// days missing from the rota data are skipped inside the overload.
			for (DateTime day=TempDate; day<=TempDate.AddDays(6); day=day.AddDays(1))
				ShowAllocation(day);

			// Expansion can be restored only once AddStandardRows and the day fill have recreated
			// the rows.
			RestoreExpanded(zngSections.Rows, null);

			this.zngSections.EndUpdate();
		}
		
		/// <summary>
		/// Adds the innermost rows to the given collection: one per role in role view, or one per
		/// status in status view. The row keys are what GetParentRowCollection, FilterForSplit and
		/// the day fill later look up.
		/// </summary>
		private void AddRoles(RotaRowCollection parentCollection)
		{
			if (!_host.Host.StatusView)
			{
				// Role rows are keyed by role ID and taken in the table's own order; Priority is
				// copied only when set.
				foreach (RotaData.dsRota2.RolesRow row in _host.Host.RotaEngine.RotaData.Roles)
				{
					RotaRow rr = parentCollection.AddNewRow(row.Description, row.ID.ToString());
					
					if(!row.IsPriorityNull()) rr.Priority= row.Priority;

					if (this._host.Host.HighlightRoles)
					{
						// The colour is looked up by name, so it depends on the role's Color text
						// being a known colour name.
						rr.BackColor = Color.FromName(row.Color);
					}
					// When the host hides role-level graphs, each row is set to always show its
					// detail instead.
					if (this._host.Host.HideRoleLevelGraphs)
						rr.AlwaysShowDetail = true;
				}
				return;
			}

			// Status rows are sorted by Description and keyed by status number.
			foreach (DataRow oRow in _host.Host.RotaEngine.RotaData.Status.Select(string.Empty, "Description"))
			{
				dsRota2.StatusRow sRow = (dsRota2.StatusRow)oRow;
				RotaRow rr = parentCollection.AddNewRow(sRow.Description, sRow.Status.ToString());
				if (this._host.Host.HighlightRoles)
					rr.BackColor = Color.FromName(sRow.BGColor);
				if (this._host.Host.HideRoleLevelGraphs)
					rr.AlwaysShowDetail = true;
				if (!sRow.IsPriorityNull()) 
					rr.Priority = sRow.Priority;
			}

		}
		
		/// <summary>
		/// Builds the top-level rows for the current split mode, then puts role or status rows
		/// under each of them through AddRoles.
		/// </summary>
		private void AddStandardRows()
		{
			// No split, or the default staff-group split while a single group is selected or no
			// groups exist, gives a flat list of role or status rows. HasSubRowLevels,
			// FilterForSplit and GetParentRowCollection test the same condition.
			if (_split==RotaStaffSort.None ||
				((_split==RotaStaffSort.StaffGroupDefault) && (_host.Host.RotaEngine.SelectedStaffGroup!=null || _host.Host.RotaEngine.CurrentGroups.Length==0)))
			{
				AddRoles(zngSections.Rows);
				return;
			}
			RotaRow ri;

			// One row per current group, keyed by group ID, plus a "-1" row for staff without a
			// group.
			if (_split==RotaStaffSort.StaffGroup || _split==RotaStaffSort.StaffGroupDefault)
			{
				foreach (RotaData.dsRota2.GroupsRow gr in _host.Host.RotaEngine.CurrentGroups)
				{
					ri = zngSections.Rows.AddNewRow(gr.Description, gr.ID.ToString());
					AddRoles(ri.SubRows);
				}
				ri = zngSections.Rows.AddNewRow(RotaText.Local.Get().L_None, "-1");
				AddRoles(ri.SubRows);
				return;
			}

			if (_split==RotaStaffSort.PayScale)
			{
				// Pay-scale rows come from the staff data only when the engine reports GUIDMatch;
				// otherwise the list stays flat.
				if (_host.Host.RotaEngine.GUIDMatch)
				{
					foreach (dsStaff.PayScalesRow pRow in RotaData.Session.GetInstance().StaffEngine.StaffData.PayScales)
					{
						ri = zngSections.Rows.AddNewRow(pRow.Description, pRow.ID.ToString());
						AddRoles(ri.SubRows);
					}
					ri = zngSections.Rows.AddNewRow(RotaText.Local.Get().L_None, "-1");
					AddRoles(ri.SubRows);
				}
				else
					AddRoles(zngSections.Rows);
				return;
			}

			// Creates one row per distinct employment category found among the selected staff, in
			// the order staff are met, so a category with no selected staff gets no row.
			if (_split==RotaStaffSort.EmploymentCategory)
			{
				// Records category IDs already given a row, plus the string "-1" once the
				// no-category row exists.
				ArrayList al = new ArrayList();
				foreach (dsRota2.StaffRow sRow in _host.Host.RotaEngine.SelectedStaff)
				{
					if (!sRow.IsEmploymentCategoryIDNull())
					{
						if (!al.Contains(sRow.EmploymentCategoryID))
						{
							if (_host.Host.RotaEngine.GUIDMatch)
							{
								dsStaff.EmploymentCategoriesRow eRow = _host.Host.Session.StaffEngine.StaffData.EmploymentCategories.FindByID(sRow.EmploymentCategoryID);
								if (eRow!=null)
								{
									ri = zngSections.Rows.AddNewRow(eRow.Description, eRow.ID.ToString());
									AddRoles(ri.SubRows);
								}
								else
								{
									// A category ID that is not found in the staff data, or cannot
									// be looked up without GUIDMatch, still gets a row captioned
									// "Unknown:" followed by the ID.
									ri = zngSections.Rows.AddNewRow("Unknown:"+sRow.EmploymentCategoryID, sRow.EmploymentCategoryID.ToString());
									AddRoles(ri.SubRows);
								}
							}
							else
							{
								ri = zngSections.Rows.AddNewRow("Unknown:"+sRow.EmploymentCategoryID, sRow.EmploymentCategoryID.ToString());
								AddRoles(ri.SubRows);
							}
							al.Add(sRow.EmploymentCategoryID);
						}
					}
					else 
						if (!al.Contains("-1"))
					{
						// Staff without a category share one "-1" row, which is created the first
						// time such a staff member is met.
						ri = zngSections.Rows.AddNewRow(RotaText.Local.Get().L_None, "-1");
						AddRoles(ri.SubRows);
						int i = al.Add("-1");
					}
				}
				
				return;
			}

			// Role and Status splits nest the two dimensions. In status view, roles sorted by
			// priority form the outer rows with statuses inside. In role view, at-work statuses
			// form the outer rows with roles inside.
			if (_split==RotaStaffSort.Role || _split==RotaStaffSort.Status)
			{
				if (_host.Host.StatusView)
				{
					foreach (DataRow or in _host.Host.RotaEngine.RotaData.Roles.Select(string.Empty, "Priority ASC"))
					{
						dsRota2.RolesRow row = (dsRota2.RolesRow)or;
						ri = zngSections.Rows.AddNewRow(row.Description, row.ID.ToString());
						if (!row.IsPriorityNull())
							ri.Priority = row.Priority;
						AddRoles(ri.SubRows);
					}
					// Shifts with no role are grouped under this row, keyed and prioritised
					// int.MinValue. The day fill maps role 0 to this key.
					ri = zngSections.Rows.AddNewRow(RotaText.Local.Get().RosterAllocation_Unallocated, ((int)int.MinValue).ToString());
					ri.Priority = int.MinValue;
					AddRoles(ri.SubRows);
					return;
				}
				
				// Only at-work statuses get outer rows in role view.
				foreach (DataRow or in _host.Host.RotaEngine.RotaData.Status.Select(string.Empty, "Priority ASC"))
				{
					dsRota2.StatusRow sRow = (dsRota2.StatusRow)or;
					if (sRow.AtWork)
					{
						ri = zngSections.Rows.AddNewRow(sRow.Description, sRow.Status.ToString());
						if (!sRow.IsPriorityNull()) ri.Priority=sRow.Priority;
						AddRoles(ri.SubRows);
					}
				}
			}
		}

		/// <summary>
		/// Reports whether the rows built by AddStandardRows are nested, which decides how
		/// ShowAllocation(DateTime) clears and benchmarks rows.
		/// </summary>
		private bool HasSubRowLevels()
		{
			if (_split==RotaStaffSort.None || (_split==RotaStaffSort.StaffGroupDefault && (_host.Host.RotaEngine.SelectedStaffGroup!=null || _host.Host.RotaEngine.CurrentGroups.Length==0)))
				return false;

			if (_split==RotaStaffSort.StaffGroup || _split==RotaStaffSort.StaffGroupDefault || _split==RotaStaffSort.EmploymentCategory || _split==RotaStaffSort.Role || _split==RotaStaffSort.Status)
				return true;

			// The pay-scale split counts as nested only while the engine is Syncronised.
			if (_split==RotaStaffSort.PayScale)
				if (_host.Host.RotaEngine.Syncronised) return true; else return false;

			return false;
		}

		/// <summary>
		/// Decides whether a staff member belongs under the outer row that holds the clicked
		/// column, so BuildRowColumnMenu offers only matching staff. Columns in a top-level row
		/// always pass.
		/// </summary>
		private bool FilterForSplit(dsRota2.StaffRow sr, RotaRowColumn column)
		{
			if ((column.Parent.Parent.Rows.ParentRow!=null))
			{
				// Splits with no group dimension, and the Status split, never filter staff out.
				if (_split==RotaStaffSort.None || _split==RotaStaffSort.Status ||
					(_split==RotaStaffSort.StaffGroupDefault && (_host.Host.RotaEngine.SelectedStaffGroup!=null || _host.Host.RotaEngine.CurrentGroups.Length==0)))
				{
					return true;
				}

				// Staff without a group or category match only the "-1" row.
				if (_split==RotaStaffSort.StaffGroupDefault || _split==RotaStaffSort.StaffGroup)
				{
					if (!sr.IsGroupIDNull())
						return (column.Parent.Parent.Rows.ParentRow.Key == sr.GroupID.ToString());
					else
						return (column.Parent.Parent.Rows.ParentRow.Key=="-1");
				}

				if (_split==RotaStaffSort.EmploymentCategory)
				{
					if (!sr.IsEmploymentCategoryIDNull())
						return (column.Parent.Parent.Rows.ParentRow.Key == sr.EmploymentCategoryID.ToString());
					else
						return (column.Parent.Parent.Rows.ParentRow.Key=="-1");
				}

				if (_split==RotaStaffSort.PayScale)
				{
					if (_host.Host.RotaEngine.Syncronised) //Begin by matching payscales
					{
						dsStaff.StaffRow psrp = _host.Host.Session.StaffEngine.StaffData.Staff.FindByID(sr.ID);
						if (!psrp.IsPayScaleIDNull())
							return (column.Parent.Parent.Rows.ParentRow.Key == psrp.PayScaleID.ToString());
						else
							return (column.Parent.Parent.Rows.ParentRow.Key=="-1");
					}
					else //Else match staff individually
						return true;
				}

				// With allowed roles in use, staff must hold the row's role, taken from the inner
				// row key, effective by the column's date. For example, column "3" is checked
				// against start date plus 2 days.
				if (_split==RotaStaffSort.Role)
				{
					if (_host.Host.RotaEngine.UsingAllowedRoles)
					{
						dsRota2.StaffRolesRow srsr= _host.Host.RotaEngine.RotaData.StaffRoles.FindByStaffIDRoleID(sr.ID, Convert.ToInt32(column.Parent.Parent.Key));
						
						if (srsr==null) return false;
					
						if (srsr.EffectiveDate > dpStartDate.Value.AddDays(Convert.ToInt32(column.Key)-1)) return false;
					}
					return true;
				}
			}

			return true;
		}

		/// <summary>
		/// Finds the row collection that holds a staff member's role or status rows under the
		/// current split. It uses the same row keys as AddStandardRows, so a key missing there
		/// would fail here.
		/// </summary>
		private RotaRowCollection GetParentRowCollection(dsRota2.RotaStaffRow staffRow)
		{
				// These splits keep a staff member's rows at the top level; for Role and Status,
				// the day fill replaces the collection once per outer value.
				if (_split==RotaStaffSort.None || _split==RotaStaffSort.Role || _split==RotaStaffSort.Status ||
					((_split==RotaStaffSort.StaffGroupDefault) && (_host.Host.RotaEngine.SelectedStaffGroup!=null || _host.Host.RotaEngine.CurrentGroups.Length==0)))
					return zngSections.Rows;

				if (_split==RotaStaffSort.StaffGroup || _split==RotaStaffSort.StaffGroupDefault)
				{
					if (staffRow.StaffRow.IsGroupIDNull())
						return zngSections.Rows["-1"].SubRows;
					else
						return zngSections.Rows[staffRow.StaffRow.GroupID.ToString()].SubRows;
				}

				if (_split==RotaStaffSort.EmploymentCategory)
				{
					if (staffRow.StaffRow.IsEmploymentCategoryIDNull())
						return zngSections.Rows["-1"].SubRows;
					else
						return zngSections.Rows[staffRow.StaffRow.EmploymentCategoryID.ToString()].SubRows;
				}

				// With GUIDMatch, staff not found in the staff data and staff without a pay scale
				// both go under "-1"; without GUIDMatch the list is flat.
				if (_split==RotaStaffSort.PayScale)
				{
					if (_host.Host.RotaEngine.GUIDMatch)
					{
						dsStaff.StaffRow psrp = _host.Host.Session.StaffEngine.StaffData.Staff.FindByID(staffRow.StaffID);
						if (psrp!=null)
						{
							if (psrp.IsPayScaleIDNull()) return zngSections.Rows["-1"].SubRows;
							return zngSections.Rows[psrp.PayScaleID.ToString()].SubRows;
						}
						return zngSections.Rows["-1"].SubRows;	 //For those staff with no pay scale
					}
					else
						return zngSections.Rows;
				}

				return zngSections.Rows;
		}

		/// <summary>
		/// Decides whether a staff day counts as working, which sorts staff in BuildRowColumnMenu
		/// into shift entries or bring-in entries. A link row for the day means a shift from the
		/// previous day runs into it.
		/// </summary>
		private bool IsWorking(dsRota2.RotaStaffRow rsr)
		{
			dsRota2.RotaStaffLinksRow dr;
			// In status view, a day without a day status always counts as working. With a day
			// status, it counts only when a previous day's shift runs into it.
			if (_host.Host.StatusView)
			{
				if (rsr.IsStatusNull()) return true;
				dr = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
				if (dr==null) 
					return false; 
				else 
					return true;
			}

			// In role view, a day status leaves only the shift carried in from the previous day,
			// and it counts only if its status is at work.
			if (!rsr.IsStatusNull())
			{
				dr = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
				if (dr!=null)
				{
					dsRota2.RotaStaffHoursRow rshr = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dr.OverlappingRotaStaffHourID);
					if (rshr.StatusRow.AtWork) return true;
				}
				return false;
			}

			// Otherwise any at-work shift on the day, or an at-work carry-over from the previous
			// day, makes the day a working one.
			foreach (dsRota2.RotaStaffHoursRow rshr in rsr.GetRotaStaffHoursRows())
				if (rshr.StatusRow.AtWork) return true;

			dr = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
			if (dr!=null)
			{
				dsRota2.RotaStaffHoursRow rshr = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dr.OverlappingRotaStaffHourID);
				if (rshr.StatusRow.AtWork) return true;
			}
			return false;
		}
		/// <summary>
		/// Checks the staff member's standard pattern for the same weekday: false when the pattern
		/// has a day status, otherwise true if any of its hours are at work. BuildRowColumnMenu
		/// uses it to choose between bringing staff in from the pattern and offering templates.
		/// </summary>
		private bool IsDefaultWorkingDay(dsRota2.RotaStaffRow rsr)
		{
			dsRota2.StaffDaysRow sdr = _host.Host.RotaEngine.RotaData.StaffDays.FindByStaffIDDay(rsr.StaffID, rsr.Day);
			if (!sdr.IsStatusNull())
				return false;

			foreach (dsRota2.StaffDayHoursRow sdhr in sdr.GetStaffDayHoursRows())
				if (sdhr.StatusRow.AtWork) return true;

			return false;
		}

		private int GetSectionRequirementIDFromItem(RotaItem item)
		{
			// The item's column belongs to a row whose key is the role or status ID.
			return GetSectionRequirementIDFromColumn(item.Items.Column);
		}
		
		private bool IsUnallocated(RotaRowColumn col)
		{
			// The unallocated row is the one keyed "h_".
			if (col.Parent.Parent.Key == "h_") return true;
			return false;
		}

		private int GetSectionRequirementIDFromColumn(RotaRowColumn col)
		{
			// Role or status rows are keyed by number, so the key converts directly; the "h_" row
			// gives 0, which the menus treat as unallocated.
			if (col.Parent.Parent.Key != "h_")
				return Convert.ToInt32(col.Parent.Parent.Key);
			else
				return 0;
		}

		private int GetSectionIDFromColumn(RotaRowColumn col)
		{
			int iRow=0;
			
			// Returns the same value as GetSectionRequirementIDFromColumn.
			if (col.Parent.Parent.Key.StartsWith("h_"))
				iRow = Convert.ToInt32(col.Parent.Parent.Key.Substring(2));
			
			if (col.Parent.Parent.Key == "h_")
				return 0;
			else
				return Convert.ToInt32(col.Parent.Parent.Key);
		}

		private dsRota2.RotaStaffRow GetStaffRowFromItem(RotaItem item)
		{
			// Item keys are rota staff IDs. Select must find a matching row, because indexing an
			// empty result throws.
			return _host.Host.RotaEngine.RotaData.RotaStaff.Select(RotaData.OptRotaStaff.ItemArrayIDPrefix + item.Key)[0] as dsRota2.RotaStaffRow;
		}

		/// <summary>
		/// Fills one day's column: clears what was there, totals forecast or actual hours for
		/// selected staff, and places one item per staff member in each role or status row their
		/// shifts touch. Shifts carried over from the previous day or into the next are drawn as
		/// partial items. Then it writes the footers and benchmarks, or marks the column closed on
		/// non-working days.
		/// </summary>
		private void ShowAllocation(DateTime TempDate)
		{
			dsRota2.DaysRow dR = _host.Host.RotaEngine.RotaData.Days.FindBydDate(TempDate);
			if (dR==null) return;
			// Dates outside the shown week or outside the rota's range leave the column untouched,
			// so RefreshAllocationColumn can safely pass any offset.
			if (TempDate<this.dpStartDate.Value || TempDate>this.dpStartDate.Value.AddDays(6)) return;
			if (TempDate<_host.Host.RotaEngine.Start || TempDate>_host.Host.RotaEngine.End) return;

			// first clear out any previous columns

			this.zngSections.SelectedObject=null;

			// Clears this day's cells from every "h_" row, nested or top-level, since those rows
			// are recreated on demand further down.
			if (HasSubRowLevels())
			{

				foreach (RotaRow rr in this.zngSections.Rows.Values)
				{
					if (!rr.HasSubRows) continue;
					if (rr.SubRows.Contains("h_"))
						rr.SubRows["h_"].Columns.Remove(dR.Day.ToString());
				}
			}
			else
			{
				if (this.zngSections.Rows.Contains("h_"))
					this.zngSections.Rows["h_"].Columns.Remove(dR.Day.ToString());
			}
			// Column notes follow the day's comments and are cleared when the day has none.
			this.zngSections.Columns[dR.Day.ToString()].HasNotes= !dR.IsCommentsNull();
			if (!dR.IsCommentsNull()) this.zngSections.Columns[dR.Day.ToString()].Notes=dR.Comments; else this.zngSections.Columns[dR.Day.ToString()].Notes=null;

			// iWorkingHours sums every selected staff member's planned or actual hours for the
			// day. iAllocatedHours sums the working parts of the shifts actually drawn; GetItem
			// adds to it.
			double iWorkingHours = 0;
			double iAllocatedHours = 0;

			//Staff lookup hash

			Hashtable ht_StaffLookup = new Hashtable();
			// Only staff in the engine's current selection are drawn; others on the day are
			// skipped by key lookup.
			foreach (dsRota2.StaffRow sr in _host.Host.RotaEngine.SelectedStaff)
			{
				ht_StaffLookup.Add(sr.ID, null);
			}


			// Non-working days skip all of this and only get the closed marker in the final else.
			if (dR.Working)
			{
				if (dR.PublicHoliday) this.zngSections.Columns[dR.Day.ToString()].Holiday=true;
			
				bool ShowStyle=true;
				bool ShowAttendance=true;

				// Each option, when set, turns its display off: the first suppresses the all-day
				// status style and the second the attendance handling below.
				if (RotaData.Session.GetInstance().GetOptionState("rts.showattendancestyle")) ShowStyle=false;
				if (RotaData.Session.GetInstance().GetOptionState("rts.showattendance")) ShowAttendance=false;

				// Cells for this day are removed from every leaf row before refilling, so items
				// are not added twice on a redraw.
				if (HasSubRowLevels())
				{
					foreach (RotaRow rr in this.zngSections.Rows.Values)
					{
						if (!rr.HasSubRows) continue;
						foreach (RotaRow rr2 in rr.SubRows.Values)
						{
							if (rr2.Columns.Contains(dR.Day.ToString()))
								rr2.Columns.Remove(dR.Day.ToString());
						}
					}
				}
				else
				{
					foreach (RotaRow rr in this.zngSections.Rows.Values)
					{
						if (rr.Columns.Contains(dR.Day.ToString()))
							rr.Columns.Remove(dR.Day.ToString());
					}
				}

				foreach (dsRota2.RotaStaffRow rsr in dR.GetRotaStaffRows())
				{
					if (!ht_StaffLookup.ContainsKey(rsr.StaffID)) continue;

					// Actual hours replace forecast hours once they are recorded.
					if (rsr.IsActualHoursNull())
						iWorkingHours+=rsr.ForecastHours;
					else
						iWorkingHours+=rsr.ActualHours;
					
					RotaRowCollection rrc= GetParentRowCollection(rsr);

					//Attendance data cache work....

					if (!rsr.IsAbsenceReasonIDNull() && _host.Host.IndicateAttendance)
					{
						// For staff with an absence reason while attendance is indicated, the rows
						// returned here are recorded so that matching hours rows are left out
						// below and in BuildRowColumnMenu.
						DataRow[] dra = _te.PublicGetRealHoursForDay(rsr);
						foreach (DataRow dr in dra)
						{
							_attendanceKillList.Add(dr[0],null);
						}
					}

					//End attendance data cache work....

					DataRow drCurrent =null;
					DataRow drNext =null;
  
					// In role view a day status keeps only the shift carried in from the previous
					// day; staff without one are skipped. drNext stays null in that case.
					if (!(rsr.IsStatusNull()) && !_host.Host.StatusView)
					{
						drCurrent = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
						if (drCurrent==null) continue;
					}
					else
					{
						// Otherwise both carry-overs are looked up: the previous day's shift
						// running into today, and today's shift running into tomorrow.
						drCurrent = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
						drNext = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate.AddDays(1), rsr.StaffID);
					}

					ArrayList alSections = new ArrayList();
					ArrayList alStatuses = new ArrayList();
					ArrayList al = new ArrayList();
					bool bIsWorking = false;
					
					// Link rows are turned into the hours rows they point to before use.
					if (drCurrent!=null) drCurrent = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID( (int) drCurrent[OptRotaStaffLinks.RotaStaffHourIDShort]);
					if (drNext!=null) drNext = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID( (int) drNext[OptRotaStaffLinks.RotaStaffHourIDShort]);

					foreach (dsRota2.RotaStaffHoursRow rshr in rsr.GetRotaStaffHoursRows())
					{
						// Today's shift that runs into tomorrow is left out of this loop by
						// reference and added once below with offset 1, so it is drawn split at
						// midnight.
						if ((object)rshr!=(object)drNext)
						{
							if (!_attendanceKillList.ContainsKey(rshr.ID))
								al.Add(GetItem(rshr, alSections, alStatuses, ref iAllocatedHours, ref bIsWorking, 0));
						}
					}

					// this is the overlapping shift - the bit hanging over from the previous day
					if (drCurrent!=null)
					{
						if (!_attendanceKillList.ContainsKey(drCurrent[0]))
							al.Add(this.GetItem((dsRota2.RotaStaffHoursRow)drCurrent, alSections, alStatuses, ref iAllocatedHours, ref bIsWorking, -1));
					}

					// this is the shift that hangs over into the next day
					if (drNext!=null)
					{
						if (!_attendanceKillList.ContainsKey(drNext[0]))
							al.Add(this.GetItem((dsRota2.RotaStaffHoursRow)drNext, alSections, alStatuses, ref iAllocatedHours, ref bIsWorking, 1));
					}

					// Set when the day status is drawn as one all-day block, which marks the items
					// placed below with AllDayStatus.
					bool bAllDayWorking=false;

					// In role view, staff with no at-work hours are left out of the grid entirely.
					if (!bIsWorking && !_host.Host.StatusView) continue;

					if (!_host.Host.StatusView)
					{
						if (ShowStyle && !rsr.IsStatusNull())
						{
							// A day status of -1, with no absence reason shown, counts as an
							// all-day working entry. Its hours go into the allocated total and it
							// is placed under section 0.
							if (rsr.Status.Equals(-1) && ShowAttendance)
							{
								if (rsr.IsAbsenceReasonIDNull() || !_host.Host.IndicateAttendance)
								{
									if (!alStatuses.Contains(rsr.Status))
										alStatuses.Add(rsr.Status);
									if (!alSections.Contains(0))
										alSections.Add(0);
									if (rsr.IsActualHoursNull())
										iAllocatedHours+=rsr.ForecastHours;
									else
										iAllocatedHours+=rsr.ActualHours;

									bAllDayWorking=true;
								}
							}
						}
					}

					if (!_host.Host.StatusView)
					{
						// With allowed roles, the staff member appears in every role they hold
						// effective by this date, replacing the roles taken from their shifts.
						if (_host.Host.AllowedRoles)
						{
							alSections.Clear();
							foreach (dsRota2.StaffRolesRow srsr in rsr.StaffRow.GetStaffRolesRows())
								if (srsr.EffectiveDate<=dR.dDate) alSections.Add(srsr.RoleID);
						}
						else
							if (_host.Host.Session.GetOptionState("rts.cancrossroles"))
						{
							// The cross-roles option adds held roles to the shift roles instead of
							// replacing them, without duplicates.
							dsRota2.StaffRolesRow[] dra = rsr.StaffRow.GetStaffRolesRows();
							foreach (dsRota2.StaffRolesRow srsr in dra)
								if (srsr.EffectiveDate<=dR.dDate)
									if (!alSections.Contains(srsr.RoleID)) alSections.Add(srsr.RoleID);
						}
					}
					
					// fish drives the outer loop and chips the inner one. In role view these are
					// statuses then roles; status view swaps them so roles are outer.
					ArrayList fish;
					ArrayList chips;
					bool where;

					fish = alStatuses;
					chips = alSections;
					where=false;

					if (this._host.Host.StatusView)
					{
						fish = alSections;
						chips = alStatuses;
					}
					// where is set for the Role and Status splits, which nest outer rows by fish
					// values.
					if (_split==RotaStaffSort.Role || _split==RotaStaffSort.Status) where=true;
					// Without where, the outer loop body runs once, for the first value only, and
					// rrc stays as GetParentRowCollection returned it.
					foreach (int x in fish)
					{
						// In status view a shift with no role has section 0, and its outer row is
						// the Unallocated one, keyed int.MinValue.
						if (where)
							rrc = this.zngSections.Rows[(this._host.Host.StatusView && x == 0 ? int.MinValue : x).ToString()].SubRows;
						foreach (int y in chips)
						{
							// Each inner value names the leaf row for the item; rrc must contain
							// it.
							RotaRow rr = rrc[y.ToString()];
							// In role view, a role the staff member may not hold gets the
							// session's inappropriate colour.
							Color backGroundColor=this._host.Host.Session.Colors.AllocationAppropriateBackColor;
							if (!this._host.Host.StatusView)
								if (!IsAllowedRole(y, rsr)) 
									backGroundColor=this._host.Host.Session.Colors.AllocationInAppropriateForeColor;
							RotaItem item = new RotaItem (rsr.ID.ToString(), rsr.StaffRow.CommonName, backGroundColor, y.ToString());

							item.TimeLine = new	CTimeLine(string.Empty, rsr.ID.ToString());

							// All-day items get the flag when there are no shift items, when only
							// one leaf row receives the item, or when the row matches the staff
							// day's status.
							if (bAllDayWorking)
							{
								if (al.Count>0)
								{
									if (chips.Count==1)
										item.AllDayStatus=true;
									else
										if (rsr[OptRotaStaffHours.StatusShort].Equals(y))
										item.AllDayStatus=true;
								}
								else
									item.AllDayStatus=true;
							}
							foreach (SimpleTimeItem stm in al)
							{
								TimeItem temp = new TimeItem(stm.Start, stm.End, stm.TLColor, stm.Caption, stm.ID.ToString(),stm.Working);

								// A working shift is misplaced when drawn in a row other than its
								// own role, or status, or both when nested. Misplaced shifts stop
								// counting as working unless allowed roles apply, and they are
								// greyed out unless all role colours are kept.
								bool misplaced;
								if (_host.Host.StatusView && where)
									misplaced = stm.Working && (stm.BaseID!=x || stm.BaseStat!=y);
								else if (_host.Host.StatusView)
									misplaced = stm.Working && stm.BaseStat!=y;
								else if (where)
									misplaced = stm.Working && (stm.BaseID!=y || stm.BaseStat!=x);
								else
									misplaced = stm.Working && stm.BaseID!=y;
								
								if (misplaced)
								{
									if (!_host.Host.AllowedRoles)
										temp.Working=false;

									if (!_host.Host.AllRoleColors)
									{
										// Shifts with no role get the darker grey, and shifts
										// belonging to another role get the lighter one.
										if (stm.BaseID == 0)
											temp.Color = SystemColors.ControlDark;
										else
											temp.Color = SystemColors.Control;
									}
								}
									
								// The short role caption is preferred and the status letter is the
								// fallback; both come from GetItem.
								if (_host.Host.RolesViewStatusCaption)
								{
									if (stm.RoleCaption!=null)
										temp.RoleCaption = stm.RoleCaption;
									else
										if (stm.StatusCaption!=null)
										temp.RoleCaption = stm.StatusCaption;
								}

								// Split shifts carry their real other end: a positive offset keeps
								// the real end after midnight, and a negative one keeps the real
								// start and the previous day's rota staff ID.
								if (stm.offset>0)
								{
									temp.RealEnd = stm.AltDate;
									temp.Overflows = true;
								}
								else if (stm.offset<0)
								{
									temp.RealStart = stm.AltDate;
									temp.RealTimeLineID = stm.AltID.ToString();
								}
								if (stm.Locked) temp.Locked=true;
								int iResult = item.TimeLine.Add(temp);
							}
							item.HasNotes = !rsr.IsCommentsNull();
							// The item goes into this day's cell of the chosen leaf row.
							bool b = rr[rsr.DaysRow.Day.ToString()].Items.Add(item);
						}
						
						// In role view without allowed roles, a working shift with no role also
						// puts a copy of the staff member's timeline into an "h_" row.
						bool hasLeftShift=false;
						if (!_host.Host.AllowedRoles && !_host.Host.StatusView)
							foreach (SimpleTimeItem stm in al)
								if ((stm.BaseID.Equals(0)) && (stm.Working))
								{
									hasLeftShift=true;
									break;
								}

						if (hasLeftShift)
						{
							RotaRow rrr=null;
							if (rrc.Contains("h_"))
								rrr = rrc["h_"];
							else
							{
								// The "h_" row is created on first need in the collection the
								// staff member is placed in, captioned with the Unallocated text.
								rrr = rrc.AddNewRow(RotaText.Local.Get().Unallocated, "h_");
								if (this._host.Host.HideRoleLevelGraphs)
									rrr.AlwaysShowDetail = true;
							}

							RotaItem item2 = new RotaItem (rsr.ID.ToString(), rsr.StaffRow.CommonName, _host.Host.Session.Colors.AllocationUnallocatedBackColor);
							item2.TimeLine =new CTimeLine(string.Empty, rsr.ID.ToString());
							
							foreach (SimpleTimeItem stm in al)
							{
								TimeItem temp = new TimeItem(stm.Start, stm.End, stm.TLColor, stm.Caption, stm.ID.ToString());

								// In this copy only the unassigned shifts stay working. Shifts
								// that already have a role are greyed out unless role colours are
								// on.
								if (stm.Working)
								{
									if (stm.BaseID!=0)
									{
										if (!_host.Host.RoleColor)
											temp.Color = SystemColors.Control;
									}
									else
										temp.Working=true;
								}
									
								if (stm.offset>0)
								{
									temp.RealEnd = stm.AltDate;
									temp.Overflows = true;
								}
								else if (stm.offset<0)
								{
									temp.RealStart = stm.AltDate;
									temp.RealTimeLineID = stm.AltID.ToString();
								}
								if (stm.Locked) temp.Locked=true;
								// Unpaid hours are copied only into the "h_" copy of the timeline.
								temp.UnpaidHours=stm.UnpaidHours;
								if (_host.Host.RolesViewStatusCaption)
								{
									if (stm.RoleCaption!=null)
										temp.RoleCaption = stm.RoleCaption;
									else
										if (stm.StatusCaption!=null)
										temp.RoleCaption = stm.StatusCaption;
								}
								int iResult = item2.TimeLine.Add(temp);
							}

							item2.HasNotes = !rsr.IsCommentsNull();
							bool b2 = rrr[dR.Day.ToString()].Items.Add(item2);
						}

						// Only the nested splits go on to the next outer value.
						if (!where) break;
					}
				}
				// apply totals

				this.zngSections.Columns[dR.Day.ToString()].Footer1=iWorkingHours.ToString("#,##0.## Hrs");
				// Totals are formatted as "#,##0.## Hrs". For example, 37.5 shows as "37.5 Hrs"
				// and 1234 as "1,234 Hrs" under comma grouping.
				this.zngSections.Columns[dR.Day.ToString()].Footer2=iAllocatedHours.ToString("#,##0.## Hrs");

				// Set benchmarks

				bool bLines;
				bLines = false;
				// bAvg turns benchmark lines on and bRed turns benchmark highlighting on; both are
				// session options applied to every row below.
				bool bAvg = RotaData.Session.GetInstance().GetOptionState(RotaData.RotaConfig.OptionsDALRotaHourLines);
				bool bRed = RotaData.Session.GetInstance().GetOptionState(RotaData.RotaConfig.OptionsDALRotaRedBenchmark);

					// Whether benchmarks are drawn at all is a separate option for status view and
					// for role view.
					if (_host.Host.StatusView)
						bLines = RotaData.Session.GetInstance().GetOptionState(RotaData.RotaConfig.OptionsDALRotaStatiiOverUnderCoverageCount);
					else
						bLines = RotaData.Session.GetInstance().GetOptionState(RotaData.RotaConfig.OptionsDALRotaOverUnderCoverageCount);

					if (bLines)
					{
						// Each leaf row except "h_" gets a benchmark of 2 for this day, and each
						// outer row gets the sum over its leaves.
						if (this.HasSubRowLevels())
						{
							foreach (RotaRow rr in this.zngSections.Rows.Values)
							{
								float iBenchmark=0;
								if (!rr.HasSubRows) continue;
								foreach (RotaRow rx in rr.SubRows.Values)
								{
									if (rx.Key != "h_")
									{
										rx[dR.Day.ToString()].Benchmark = 2;
										rx[dR.Day.ToString()].BenchmarkLine = bAvg;
										rx[dR.Day.ToString()].BenchmarkExpand=bRed;
										iBenchmark +=2;
									}
								}
								// For example, an outer row with three role rows and an "h_" row
								// gets a benchmark of 6.
								rr[dR.Day.ToString()].Benchmark = iBenchmark;
								rr[dR.Day.ToString()].BenchmarkLine = bAvg;
							}
						}
						else
						{
							foreach (RotaRow rx in this.zngSections.Rows.Values)
							{
								if (rx.Key != "h_")
								{
									rx[dR.Day.ToString()].Benchmark = 2;
									rx[dR.Day.ToString()].BenchmarkLine = bAvg;
									rx[dR.Day.ToString()].BenchmarkExpand=bRed;
								}
							}
						}
					}
			}
			else
			{
					// Non-working days are flagged closed and show "-" in both footers. Their
					// items were cleared only from the "h_" rows.
					this.zngSections.Columns[dR.Day.ToString()].Closed=true;
					this.zngSections.Columns[dR.Day.ToString()].Footer1="-";
					this.zngSections.Columns[dR.Day.ToString()].Footer2="-";
			}
		}

		/// <summary>
		/// Turns one hours row into a SimpleTimeItem for the grid and records its role in sections
		/// and its status in statuses. Working hours are added to totalWorking. offset 0 is a
		/// same-day shift, 1 the part of today's shift before midnight, and -1 the part after
		/// midnight of the previous day's shift.
		/// </summary>
		private SimpleTimeItem GetItem(dsRota2.RotaStaffHoursRow hoursRow, ArrayList sections, ArrayList statuses, ref double totalWorking, ref bool isWorking, int offset)
		{
			int roleID = 0;
			// Every shift's status is recorded once, whatever its role.
			int status = hoursRow.Status;
			if (!statuses.Contains(hoursRow.Status))
				statuses.Add(hoursRow.Status);

			bool working = false;
			string caption = hoursRow.StatusRow.Description;
			Color color = SystemColors.ControlDarkDark;
			string roleCaption = null;
			string statusCaption = null;

			// The status letter is preferred as the caption and the description is the fallback,
			// both upper-cased.
			if (!hoursRow.StatusRow.IsLetterNull())
				statusCaption = hoursRow.StatusRow.Letter.ToUpper();
			else
				statusCaption = hoursRow.StatusRow.Description.ToUpper();

			// A shift with a role records that role and uses its short description, or full
			// description, as the caption. Its colour is the role colour when role colours or
			// mixed mode are on, and the status colour otherwise.
			if (!hoursRow.IsRoleIDNull())
			{
				if (!sections.Contains(hoursRow.RoleID))
					sections.Add(hoursRow.RoleID);
				roleID = hoursRow.RoleID;
				dsRota2.RolesRow role = _host.Host.RotaEngine.RotaData.Roles.FindByID(hoursRow.RoleID);
				caption = role.Description;
				if (!role.IsShortDescriptionNull())
					roleCaption = role.ShortDescription.ToUpper();
				else
					roleCaption = role.Description.ToUpper();

				if (!_host.Host.RoleColor && !_host.Host.MixedColorMode)
					color = Color.FromName(hoursRow.StatusRow.BGColor);
				else
					color = Color.FromName(role.Color);
			}
			else
			{
				// Without a role, the colour is the status colour unless role colours are on, in
				// which case at-work shifts are grey. At-work shifts also drop their status
				// caption.
				if (!_host.Host.RoleColor)
					color = Color.FromName(hoursRow.StatusRow.BGColor);
				else
					if (hoursRow.StatusRow.AtWork) color = SystemColors.ControlDark;

				if (hoursRow.StatusRow.AtWork)
					statusCaption = null;
			}

			// In status view every shift counts as working, and shifts without a role record
			// section 0, which maps to the int.MinValue row.
			if (_host.Host.StatusView)
			{
				working = true;
				if (roleID == 0)
				{
					if (!sections.Contains(roleID))
						sections.Add(roleID);
				}
			}
			else
			{
				// In role view only at-work statuses count. They set isWorking for the caller, and
				// an unassigned one is captioned with the Unallocated text.
				if (hoursRow.StatusRow.AtWork)
				{
					working = true;
					isWorking = true;
					if (roleID == 0)
						caption = RotaText.Local.Get().RosterAllocation_Unallocated;
				}
			}

			SimpleTimeItem item;
			// Worked example: a 22:00 start lasting 4 hours gives endHour 26. The item runs from
			// 22:00 to midnight, and AltDate is 26 hours minus one day, so 02:00.
			if (offset > 0)
			{
				float endHour = hoursRow.StartHour + hoursRow.StartMinute/60f + hoursRow.Hours;
				item = new SimpleTimeItem(new DateTime(1,1,1,0,hoursRow.StartMinute,0).AddHours(hoursRow.StartHour), new DateTime(1,1,2,0,0,0), hoursRow.ID, roleID, status, working, caption, color);
				item.offset = 1;
				item.AltDate = new DateTime(1,1,1,0,0,0).AddHours(endHour).AddDays(-1);
			}
			else if (offset < 0)
			{
				// Worked example with the same shift seen from the next day: the item runs from
				// midnight to (26 - 24) times 60 minutes, so 02:00. AltDate keeps the 22:00 real
				// start.
				float endHour = hoursRow.StartHour + hoursRow.StartMinute/60f + hoursRow.Hours;
				item = new SimpleTimeItem(new DateTime(1,1,1,0,0,0), new DateTime(1,1,1,0,0,0).AddMinutes((endHour-24f)*60f), hoursRow.ID, roleID, status, working, caption, color);
				item.AltID = hoursRow.RotaStaffID;
				item.AltDate = new DateTime(1,1,1,0,hoursRow.StartMinute,0).AddHours(hoursRow.StartHour);
				item.offset = -1;
			}
			else
			{
				// Same-day shift, so the start hour must be below 24 and the end is start plus
				// Hours.
				item = new SimpleTimeItem(new DateTime(1,1,1,hoursRow.StartHour,hoursRow.StartMinute,0), new DateTime(1,1,1,hoursRow.StartHour,hoursRow.StartMinute,0).AddHours(hoursRow.Hours), hoursRow.ID, roleID, status, working, caption, color);
			}

			// Only the visible part is counted, so each half of a split shift adds just its own
			// hours: 2 for each half in the examples above.
			if (working)
				totalWorking += (float)item.End.Subtract(item.Start).TotalHours;

			// Unpaid statuses make the whole shift unpaid; otherwise the shift's own unpaid hours
			// are used when nonzero.
			if (!hoursRow.StatusRow.Paid)
				item.UnpaidHours = hoursRow.Hours;
			else
				if (hoursRow.UnpaidHours != 0f) item.UnpaidHours = hoursRow.UnpaidHours;

			item.RoleCaption = roleCaption;
			item.StatusCaption = statusCaption;
			return item;
		}

		/// <summary>
		/// Column is 1-based from the week start, so Column 1 redraws the start date itself.
		/// </summary>
		private void RefreshAllocationColumn(int Column)
		{
			this.zngSections.BeginUpdate();
			DateTime TempDate = dpStartDate.Value.AddDays(Column-1);
			ShowAllocation(TempDate);
			this.zngSections.EndUpdate();
		}

		/// <summary>
		/// Holds one drawable shift segment between GetItem and the TimeItem objects built in
		/// ShowAllocation. Start and End are times of day on a fixed date, with the next day's
		/// midnight as the end of overflowing parts.
		/// </summary>
		public class SimpleTimeItem : IComparable
		{
			private DateTime mStart;
			private DateTime mEnd;
			private int mID;
			/// <summary>
			/// Role ID of the shift, 0 when it has none.
			/// </summary>
			private int mBaseID;
			/// <summary>
			/// Status of the shift.
			/// </summary>
			private int mBaseStat;
			private string mCaption;
			private Color _tLColor;
			/// <summary>
			/// Real end of a shift cut at midnight (offset 1) or real start of a carried-over shift
			/// (offset -1).
			/// </summary>
			private DateTime mAltDate;
			/// <summary>
			/// Rota staff ID of the previous day's entry, set only for carried-over shifts.
			/// </summary>
			private int mAltID;
			private bool mWorking = false;
			/// <summary>
			/// 0 for same-day shifts, 1 for the part before midnight and -1 for the part after it.
			/// </summary>
			private int _offset = 0;
			private bool _locked = false;
			private float _unpaid = 0;

			public string RoleCaption = null;
			public string StatusCaption = null;

			public SimpleTimeItem(DateTime start, DateTime end, int ID, int BaseID, int BaseStat, bool Working, string caption, Color tlColor)
			{
				mStart = start;
				mEnd = end;
				mID = ID;
				mBaseID = BaseID;
				mBaseStat = BaseStat;
				mWorking = Working;
				mCaption = caption;
				_tLColor = tlColor;
			}

			public string Caption
			{
				get {return mCaption; }
				set {mCaption = value; }
			}
			public DateTime Start
			{
				get {return mStart; }
				set {mStart = value; }
			}
			public DateTime AltDate
			{
				get {return mAltDate; }
				set {mAltDate = value; }
			}
			public int AltID
			{
				get {return mAltID; }
				set {mAltID = value; }
			}
			public DateTime End
			{
				get {return mEnd; }
				set {mEnd = value; }
			}

			public int ID
			{
				get {return mID; }
				set {mID = value; }
			}
			public int offset
			{
				get {return _offset; }
				set {_offset = value; }
			}
			public int BaseID
			{
				get {return mBaseID; }
				set {mBaseID = value; }
			}
			public int BaseStat
			{
				get {return mBaseStat; }
				set {mBaseStat = value; }
			}
			public bool Working
			{
				get {return mWorking; }
				set {mWorking = value; }
			}
			public float UnpaidHours
			{
				get {return _unpaid;}
				set {_unpaid=value;}
			}
			public bool Locked
			{
				get{return _locked;}
				set{_locked=value;}
			}
			public Color TLColor
			{
				get {return _tLColor;}
			}

			/// <summary>
			/// Orders by start time; comparing with any other type reports equality.
			/// </summary>
			public int CompareTo(object obj) 
			{ 
				if (obj is SimpleTimeItem)
				{
					return this.Start.CompareTo(((SimpleTimeItem) obj).Start);
				}
				else
					return 0;
			} 		
		}

		/// <summary>
		/// Opens the comments editor when the column is editable, the view is unlocked and the
		/// engine allows comment updates, and otherwise just views existing comments. An empty
		/// result is stored as a null comment.
		/// </summary>
		private void DoComments(dsRota2.RotaStaffRow rsr, ZoningColumn col)
		{
			if (col.AllowEditing && !_readOnly && _host.Host.RotaEngine.CanUpdateComments)
			{
				if (rsr.IsCommentsNull())
				{
					rsr.Comments = Comments.GetComments(string.Empty);
					if (rsr.Comments==string.Empty) rsr.SetCommentsNull();
				}
				else
				{
					rsr.Comments = Comments.GetComments(rsr.Comments);
					if (rsr.Comments==string.Empty) rsr.SetCommentsNull();
				}
				return;
			}
			if (rsr.IsCommentsNull()) return;
			Comments.ViewComments(rsr.Comments);
		}

		/// <summary>
		/// Clears the role from the staff member's at-work shifts for the day, and from the shift
		/// carried in from the previous day, keeping non-work shifts. In status view nothing is
		/// changed. The redraw in finally runs even after a published error.
		/// </summary>
		private void ReleaseClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
			dsRota2.RotaStaffRow rsrt = GetStaffRowFromItem((RotaItem)this.mnuPopup.Tag);
			int iSectionID = GetSectionRequirementIDFromItem((RotaItem)this.mnuPopup.Tag);
		
			foreach (dsRota2.RotaStaffHoursRow rshr in rsrt.GetRotaStaffHoursRows())
			{
				//release all - retaining any non-work shifts
				if (rshr.StatusRow.AtWork)
				{
					if (!_host.Host.StatusView)
						_te.ApplySectionID(rshr, DBNull.Value);
				}
			}


				// The previous day's shift that runs into today is released too, so both halves of
				// the split item change.
				dsRota2.RotaStaffLinksRow dri = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsrt.DaysRow.dDate, rsrt.StaffID);
				if (dri!=null)
				{
					dsRota2.RotaStaffHoursRow rshri = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dri.OverlappingRotaStaffHourID);
					if (rshri.StatusRow.AtWork)
					{
						if (!_host.Host.StatusView)
							_te.ApplySectionID(rshri, DBNull.Value);
					}
				}
		
			iColumn = rsrt.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				// Always redraws, so the grid reflects whatever part of the change succeeded.
				ShowAllocation();
			}
		}

		/// <summary>
		/// Same release as ReleaseClick, but the staff day comes from the clicked menu item's Tag
		/// as set up in BuildRowColumnMenu.
		/// </summary>
		private void ReleaseDayClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow rsrt = (dsRota2.RotaStaffRow) ((TaggedMenuItem)sender).Tag;
				int iSectionID = GetSectionRequirementIDFromColumn((RotaRowColumn)this.mnuPopup.Tag);
		
				foreach (dsRota2.RotaStaffHoursRow rshr in rsrt.GetRotaStaffHoursRows())
				{
					//release all - retaining any non-work shifts
					if (rshr.StatusRow.AtWork)
					{
						if (!_host.Host.StatusView)	
							_te.ApplySectionID(rshr, DBNull.Value);
					}							
				}

				dsRota2.RotaStaffLinksRow dri = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsrt.DaysRow.dDate, rsrt.StaffID);
				if (dri!=null)
				{
					dsRota2.RotaStaffHoursRow rshri = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dri.OverlappingRotaStaffHourID);
					if (rshri.StatusRow.AtWork)
					{
						if (!_host.Host.StatusView)
							_te.ApplySectionID(rshri, DBNull.Value);
					}
				}

				iColumn = rsrt.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}

		/// <summary>
		/// Releases one shift chosen from the row-column menu. The row-column menu is never built
		/// for the "h_" row, and a zero ID is skipped.
		/// </summary>
		private void ReleaseHourClick(object sender, EventArgs e)
		{
			int iColumn = 0;


			try
			{
				dsRota2.RotaStaffHoursRow rshrt = (dsRota2.RotaStaffHoursRow) ((TaggedMenuItem)sender).Tag;
				int iSectionID = GetSectionRequirementIDFromColumn((RotaRowColumn)this.mnuPopup.Tag);
		
				if (iSectionID!=0) 
					// if it's unallocated we only need to work on the hour
					if (!_host.Host.StatusView)
						_te.ApplySectionID(rshrt, DBNull.Value);

				iColumn = rshrt.RotaStaffRow.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}

		/// <summary>
		/// Opens the skill search form if it is missing or hidden, then searches for the clicked
		/// menu's role ID on the column's date. Tag2 carries the group key from BuildRowColumnMenu,
		/// empty when there is none.
		/// </summary>
		private void SearchForStaff(object sender, EventArgs e)
		{
			try
			{
				TaggedMenuItem tmi = (TaggedMenuItem)sender;
				RotaRowColumn rrc = (RotaRowColumn)this.mnuPopup.Tag;
				DateTime TempDate = this.dpStartDate.Value.AddDays(Convert.ToInt32(rrc.Key)-1);

				if (frmSkillSearch.Get()==null)
					frmSkillSearch.ShowForm(((System.Windows.Forms.Form)_host.Host).MdiParent, _host.Host);
				else
					if (!frmSkillSearch.IsShown)
					frmSkillSearch.ShowForm(((System.Windows.Forms.Form)_host.Host).MdiParent, _host.Host);
				// The column key is 1-based, so column "4" searches start date plus 3 days.
				frmSkillSearch.Search((int)tmi.Tag,TempDate, (tmi.Tag2).ToString());
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
		}

		/// <summary>
		/// Moves a staff day into the row whose column was clicked, which BuildRowColumnMenu stored
		/// in mnuPopup.Tag. Role view sets the role on at-work shifts; status view sets every
		/// shift's status. The shift carried in from the previous day is treated the same way.
		/// </summary>
		private void AllocateFromMenu(dsRota2.RotaStaffRow row)
		{
			if (!(mnuPopup.Tag is RotaRowColumn)) return;
			RotaRowColumn rrc = mnuPopup.Tag as RotaRowColumn;
			// The clicked row's key is the role or status number, which must be numeric.
			int srid = Convert.ToInt32(rrc.Parent.Parent.Key);

			foreach (dsRota2.RotaStaffHoursRow rh in row.GetRotaStaffHoursRows())
			{
				if (!_host.Host.StatusView)
				{
					if (rh.StatusRow.AtWork) 
					{
						rh.RoleID = srid;
					}
				}
				else
					_te.SetItemStatus(rh, srid);
			}
			
			dsRota2.RotaStaffLinksRow dri = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(row.DaysRow.dDate, row.StaffID);
			if (dri!=null)
			{
				dsRota2.RotaStaffHoursRow rshrd = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dri.OverlappingRotaStaffHourID);
				if (!_host.Host.StatusView)
				{
					if (rshrd.StatusRow.AtWork)
					{
						rshrd.RoleID = srid;
					}
				}
				else
					_te.SetItemStatus(rshrd, srid);

			}
		}

		/// <summary>
		/// Single-shift form of the allocation above, with the same Tag precondition and the same
		/// role-view and status-view rules.
		/// </summary>
		private void AllocateFromMenu(dsRota2.RotaStaffHoursRow row)
		{
			if (!(mnuPopup.Tag is RotaRowColumn)) return;
			RotaRowColumn rrc = mnuPopup.Tag as RotaRowColumn;
			int srid = 0;
			srid = Convert.ToInt32(rrc.Parent.Parent.Key);

			if (!_host.Host.StatusView)
			{
				if (row.StatusRow.AtWork)
				{
					row.RoleID = srid;
				}
			}
			else
				this._te.SetItemStatus(row, srid);
		}

		/// <summary>
		/// Sets the chosen status on every shift of the staff day and on the shift carried in from
		/// the previous day, then redraws.
		/// </summary>
		private void ChangeStatusClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow rrt = GetStaffRowFromItem((RotaItem)this.mnuPopup.Tag);
				int iStatus = (int)((TaggedMenuItem) sender).Tag;

				foreach (dsRota2.RotaStaffHoursRow rshr in rrt.GetRotaStaffHoursRows())
				{
					this._te.SetItemStatus(rshr, iStatus);
				}

				dsRota2.RotaStaffLinksRow dri = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rrt.DaysRow.dDate, rrt.StaffID);
				if (dri!=null)
				{
					dsRota2.RotaStaffHoursRow rshri = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dri.OverlappingRotaStaffHourID);
					this._te.SetItemStatus(rshri, iStatus);
				}
		
				iColumn = rrt.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}

		/// <summary>
		/// Replaces the whole staff day with the chosen all-day status through SetDayStatus, then
		/// redraws.
		/// </summary>
		private void ChangeStatusWholeDayClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow ssr = GetStaffRowFromItem((RotaItem)this.mnuPopup.Tag);
	
				int iSectionID = (int)((TaggedMenuItem) sender).Tag;
	
				this._te.SetDayStatus(ssr, iSectionID);

				iColumn = ssr.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}
		/// <summary>
		/// Assigns the chosen role to the staff day's at-work shifts and to the at-work shift
		/// carried in from the previous day, through ApplySectionID.
		/// </summary>
		private void ChangeSectionClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow rsrt = GetStaffRowFromItem((RotaItem)this.mnuPopup.Tag);
				int iSectionID = (int)((TaggedMenuItem) sender).Tag;
		
				foreach (dsRota2.RotaStaffHoursRow rshr in rsrt.GetRotaStaffHoursRows())
				{
					if (rshr.StatusRow.AtWork)
					{
						this._te.ApplySectionID(rshr, iSectionID);
					}
				}

				dsRota2.RotaStaffLinksRow dri = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rsrt.DaysRow.dDate, rsrt.StaffID);
				if (dri!=null)
				{
					dsRota2.RotaStaffHoursRow rshri = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dri.OverlappingRotaStaffHourID);
					if (rshri.StatusRow.AtWork)
					{
						this._te.ApplySectionID(rshri, iSectionID);
					}
				}				
		
		
				iColumn = rsrt.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}
		
		/// <summary>
		/// Allocates the whole staff day held in the clicked item's Tag to the clicked row, then
		/// redraws.
		/// </summary>
		private void AllocateDayClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow rsrt = (dsRota2.RotaStaffRow) ((TaggedMenuItem)sender).Tag;
				AllocateFromMenu(rsrt);

				iColumn = rsrt.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}
		
		/// <summary>
		/// Allocates the single shift held in the clicked item's Tag to the clicked row, then
		/// redraws.
		/// </summary>
		private void AllocateHourClick(object sender, EventArgs e)
		{		
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffHoursRow rrt = (dsRota2.RotaStaffHoursRow)((TaggedMenuItem)sender).Tag;
				AllocateFromMenu(rrt);

				iColumn = rrt.RotaStaffRow.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}
		
		/// <summary>
		/// A null Tag returns early, and the redraw in finally still runs.
		/// </summary>
		private void CommentsClick(object sender, EventArgs eventargs)
		{
			int iDay = 0;
			try
			{
				if (mnuPopup.Tag == null) return;
				
				dsRota2.RotaStaffRow rsrt = this.GetStaffRowFromItem((RotaItem)this.mnuPopup.Tag);
				
				iDay = rsrt.DaysRow.Day;
				
				DoComments(rsrt, this.zngSections.Columns[iDay.ToString()]);
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}
		
		/// <summary>
		/// For a day with a day status whose item is not all-day, only the at-work shift carried in
		/// from the previous day is deleted. Otherwise the day status becomes -1, the value
		/// ShowAllocation draws as an all-day entry.
		/// </summary>
		private void SendHomeClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow rs = GetStaffRowFromItem((RotaItem)this.mnuPopup.Tag);

				if (!rs.IsStatusNull())
				{
					if (!((RotaItem) mnuPopup.Tag).AllDayStatus)
					{
						dsRota2.RotaStaffLinksRow rslr = _host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(rs.DaysRow.dDate, rs.StaffID);
						if (rslr!=null)
						{
							dsRota2.RotaStaffHoursRow rshri = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(rslr.OverlappingRotaStaffHourID);
							if (rshri.StatusRow.AtWork)
								_host.Host.TemplateEngine.DeleteTimeLineItem(rshri);
						}
					}
					else
					{
						this._te.SetDayStatus(rs, -1);
					}
				}
				else
				{
					this._te.SetDayStatus(rs, -1);
				}
				iColumn = rs.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}
		}

		/// <summary>
		/// The template menu items hang under a staff item, so the staff day comes from the
		/// parent's Tag and the template ID from the sender's Tag. The template is applied first,
		/// then the day is allocated to the clicked row.
		/// </summary>
		private void BringInClick_Template(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow dr = (dsRota2.RotaStaffRow)((TaggedMenuItem)((TaggedMenuItem)sender).Parent).Tag;
				this._te.ApplyDayTemplate((int)((TaggedMenuItem)sender).Tag, dr);
				AllocateFromMenu(dr);
				iColumn = dr.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}

		}

		/// <summary>
		/// Sets the staff day up from the fixed pattern, then allocates it to the clicked row.
		/// </summary>
		private void BringInClick(object sender, EventArgs e)
		{
			int iColumn = 0;
			try
			{
				dsRota2.RotaStaffRow dr = (dsRota2.RotaStaffRow)((TaggedMenuItem)sender).Tag;
				_host.Host.RotaEngine.SetupRotaStaffDay(dr, true);
				AllocateFromMenu(dr);
				iColumn = dr.DaysRow.Day;
			}
			catch (Exception ex)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
			}
			finally
			{
				ShowAllocation();
			}

		}
		
		private void zngSections_ColumnMenu(object sender, ColumnEventArgs e)
		{
			// Parameters are queued for the clicked column using the current week start.
			columnMenu.QueuedParameters = new ColumnMenuParameters(e.Column, _host.Host.RotaEngine, dpStartDate.Value, _host.Host.Session);
			columnMenu.ShowColumnMenu(zngSections, e.X, e.Y);
		}

		private ColumnMenuParameters columnMenu_GetParameters()
		{
			// Returns null when no column is selected, which leaves the column menu without
			// parameters.
			if (zngSections.GetSelectedColumn()==null) return null;

			return new ColumnMenuParameters(zngSections.GetSelectedColumn(), _host.Host.RotaEngine, dpStartDate.Value, _host.Host.Session);
		}

		/// <summary>
		/// Rebuilds the shared popup for the right-clicked item and shows it only when the build
		/// left at least one entry.
		/// </summary>
		private void zngSections_ItemMenu(object sender, ItemEventArgs e)
		{
			this.mnuPopup.MenuItems.Clear();
			BuildItemMenu(mnuPopup.MenuItems, e.Item);
			if (mnuPopup.MenuItems.Count<=0) return;
			mnuPopup.Show(zngSections, new Point(e.X,e.Y));
		}

		/// <summary>
		/// Fills the popup for a staff item. Non-editable cases offer only Comments, and only when
		/// comments exist. Editable cases offer Comments and then, with permission, release, send
		/// home and change submenus that depend on whether the item sits in a role or status row or
		/// in the "h_" row. mnuPopup.Tag is set to the item for the click handlers.
		/// </summary>
		private void BuildItemMenu(Menu.MenuItemCollection mnuMenuItems, RotaItem rotaItem)
		{
			int iSectionRequirementID = 0;
			int iDayID = 0;
			int iStaffID = 0;

			// Command entries need an unlocked view and an editable column.
			bool showCommandItems = (!_readOnly && this.zngSections.Columns[rotaItem.Items.Column.Key].AllowEditing);

			if (!showCommandItems)
			{
				dsRota2.RotaStaffRow rsr = (dsRota2.RotaStaffRow)_host.Host.RotaEngine.RotaData.RotaStaff.Select(RotaData.OptRotaStaff.ItemArrayIDPrefix + rotaItem.Key)[0];

				if (!rsr.IsCommentsNull())
				{
					MenuItem itm = mnuMenuItems.Add(RotaText.Local.Get().Comments, new EventHandler(CommentsClick));
					this.mnuPopup.Tag = rotaItem;
				}
				
				return;
			}

			dsRota2.RotaStaffRow rsrt = (dsRota2.RotaStaffRow)_host.Host.RotaEngine.RotaData.RotaStaff.Select(RotaData.OptRotaStaff.ItemArrayIDPrefix + rotaItem.Key)[0];
			iSectionRequirementID = GetSectionRequirementIDFromItem(rotaItem);
			iDayID = rsrt.DayID;
			iStaffID = rsrt.StaffID;
					
			MenuItem mICommentsAd = mnuMenuItems.Add(RotaText.Local.Get().Comments, new EventHandler(CommentsClick));
			// Without comment permission, Comments stays enabled only to view existing comments.
			if (!this._host.Host.RotaEngine.CanUpdateComments)
			{
				if (rsrt.IsCommentsNull()) mnuMenuItems[0].Enabled = false;
			}

			this.mnuPopup.Tag = rotaItem;
			
			// Change entries need role permission in role view or status permission in status
			// view.
			bool showChangeItems = _host.Host.RotaEngine.CanUpdateRoles;
			if (_host.Host.StatusView) showChangeItems = _host.Host.RotaEngine.CanUpdateStatus;

			if (showChangeItems)
			{
				
				mnuMenuItems.Add("-");

				//update change options for the current cell - both allocated and unallocated

				if (iSectionRequirementID!=0)
				{

					// From here the item sits in a role or status row rather than the "h_" row.
					if (!_host.Host.StatusView)
						mnuMenuItems.Add(RotaText.Local.Get().Release+" "+rsrt.StaffRow.CommonName, new EventHandler(ReleaseClick));

					if (_host.Host.RotaEngine.CanChangeTimelines)
						mnuMenuItems.Add(RotaText.Local.Get().Send+" "+rsrt.StaffRow.CommonName+" "+RotaText.Local.Get().IssAllAccAllHomeAll, new EventHandler(SendHomeClick));

					if (_host.Host.StatusView)
					{
						//change to a specific status - whole day!
						MenuItem miColumnStatusChange = new MenuItem(RotaText.Local.Get().WholeDay);
						// A partial-day item can move to any other status shift by shift. An
						// all-day item can move only to other statuses flagged AllDay, changing
						// the whole day.
						if (!rotaItem.AllDayStatus)
						{
							foreach (DataRow dr in _host.Host.RotaEngine.RotaData.Status.Select(string.Empty, "Priority ASC"))
							{
								dsRota2.StatusRow sRow= (dsRota2.StatusRow)dr;
								if (sRow.Status!=iSectionRequirementID)
								{
									MenuItem mICStatMenuItem = new TaggedMenuItem(sRow.Description, sRow.Status, new EventHandler(ChangeStatusClick));
									miColumnStatusChange.MenuItems.Add(mICStatMenuItem);
								}
							}
						}
						else
						{
							foreach (DataRow dr in _host.Host.RotaEngine.RotaData.Status.Select(string.Empty, "Priority ASC"))
							{
								dsRota2.StatusRow sRow = (dsRota2.StatusRow)dr;
								if (sRow.Status!=iSectionRequirementID && sRow.AllDay)
								{
									MenuItem mICStatMenuItem = new TaggedMenuItem(sRow.Description, sRow.Status, new EventHandler(ChangeStatusWholeDayClick));
									int iResult = miColumnStatusChange.MenuItems.Add(mICStatMenuItem);
								}
							}
						}
						int iCSIndex = mnuMenuItems.Add(miColumnStatusChange);
					}
					else
					{
						// The submenu lists every role except the current one, by priority.
						MenuItem miColumnChange = new MenuItem(RotaText.Local.Get().RotaAllocation_NMIT1010);
						MenuItem mICGBMenuItem =null;
						// With allowed roles, a separator splits the submenu: roles the staff
						// member holds, effective by the day, are inserted above it and the others
						// are appended below.
						if (_host.Host.RotaEngine.UsingAllowedRoles)
						{
							mICGBMenuItem = new MenuItem("-");
							miColumnChange.MenuItems.Add(mICGBMenuItem);
						}
						foreach (DataRow dr in _host.Host.RotaEngine.RotaData.Roles.Select(string.Empty, "Priority ASC"))
						{
							RotaData.dsRota2.RolesRow row = (RotaData.dsRota2.RolesRow)dr;

							if (row.ID == iSectionRequirementID) continue;

							bool b1=false;
							MenuItem mICColMenuItem = new TaggedMenuItem(row.Description, row.ID, new EventHandler(ChangeSectionClick));
							if (mICGBMenuItem!=null)
							{
								// check against roles
								dsRota2.StaffRolesRow svr = _host.Host.RotaEngine.RotaData.StaffRoles.FindByStaffIDRoleID(rsrt.StaffID, row.ID);
								// For example, a holder of roles A and C, out of A, B and C, sees
								// A, C, the separator, then B.
								if (svr!=null && svr.EffectiveDate<=rsrt.DaysRow.dDate)
								{
									miColumnChange.MenuItems.Add(miColumnChange.MenuItems.IndexOf(mICGBMenuItem), mICColMenuItem);
									b1=true;
								}
							}
							if (!b1) 
								miColumnChange.MenuItems.Add(mICColMenuItem);
						}

						if (mICGBMenuItem!=null)
						{	
							// If the separator is still first, no held role was found, so a
							// disabled heading is put at the top.
							if (miColumnChange.MenuItems.IndexOf(mICGBMenuItem)==0)
							{
								int iX = miColumnChange.MenuItems.Add(0, new MenuItem(RotaText.Local.Get().Gen_GreenBracket));
								miColumnChange.MenuItems[0].Enabled=false;
							}
							// A separator left at the bottom means every listed role is held, so
							// it is removed.
							if (miColumnChange.MenuItems.IndexOf(mICGBMenuItem)==(miColumnChange.MenuItems.Count-1)) miColumnChange.MenuItems.Remove(mICGBMenuItem);
						}
						if (miColumnChange.MenuItems.Count>0) mnuMenuItems.Add(miColumnChange);
					}
				}
				else
				{
					// The "h_" row gets a submenu listing every role, with the same held-role
					// grouping as above, plus a send-home entry.
					MenuItem miColumnChange = new MenuItem(RotaText.Local.Get().RotaAllocation_NMIT1011);
					MenuItem mICGBMenuItem = null;
					if (_host.Host.RotaEngine.UsingAllowedRoles)
					{
						mICGBMenuItem=new MenuItem("-");
						miColumnChange.MenuItems.Add(mICGBMenuItem);
					}
					foreach(DataRow dr in _host.Host.RotaEngine.RotaData.Roles.Select(string.Empty, "Priority ASC"))
					{
						RotaData.dsRota2.RolesRow row = (RotaData.dsRota2.RolesRow)dr;

						bool b1=false;
					
						MenuItem mICColMenuItem = new TaggedMenuItem(row.Description, row.ID ,new EventHandler(ChangeSectionClick));
						if (mICGBMenuItem!=null)
						{
							// check against roles
							dsRota2.StaffRolesRow srsr = _host.Host.RotaEngine.RotaData.StaffRoles.FindByStaffIDRoleID(rsrt.StaffID, row.ID);
							if (srsr!=null)
							{
								if (srsr.EffectiveDate<=rsrt.DaysRow.dDate)
								{
									miColumnChange.MenuItems.Add(miColumnChange.MenuItems.IndexOf(mICGBMenuItem), mICColMenuItem);
									b1=true;
								}
							}
						}
						if (!b1)
							miColumnChange.MenuItems.Add(mICColMenuItem);
					}

					if (mICGBMenuItem!=null)
					{
						if (miColumnChange.MenuItems.IndexOf(mICGBMenuItem)==0)
						{
							int iX = miColumnChange.MenuItems.Add(0, new MenuItem(RotaText.Local.Get().Gen_GreenBracket));
							miColumnChange.MenuItems[0].Enabled=false;
						}
						if (miColumnChange.MenuItems.IndexOf(mICGBMenuItem)==miColumnChange.MenuItems.Count-1) miColumnChange.MenuItems.Remove(mICGBMenuItem);
					}
					if (miColumnChange.MenuItems.Count>0) mnuMenuItems.Add(miColumnChange);

					if (this._host.Host.RotaEngine.CanChangeTimelines)
						mnuMenuItems.Add(RotaText.Local.Get().Send+" "+rsrt.StaffRow.CommonName+" "+RotaText.Local.Get().Home, new EventHandler(SendHomeClick));
				}
			}
			// A lone disabled Comments entry is removed, so zngSections_ItemMenu shows no popup.
			if (mnuMenuItems.Count == 1 && ((string)mnuMenuItems[0].Text)==RotaText.Local.Get().Comments && !(mnuMenuItems[0].Enabled)) mnuMenuItems.Remove(mnuMenuItems[0]);
		}
		
		/// <summary>
		/// Shows the row-column popup only for an unlocked view and an editable column, and only
		/// when the build produced entries.
		/// </summary>
		private void zngSections_RowColumnMenu(object sender, RowColumnEventArgs e)
		{
			if (!_readOnly)
			{			
				if (!(this.zngSections.Columns[e.RowColumn.Key].AllowEditing)) return;

				this.mnuPopup.MenuItems.Clear();
				BuildRowColumnMenu(mnuPopup.MenuItems, e.RowColumn);
				if (mnuPopup.MenuItems.Count<=0) return;
				mnuPopup.Show(zngSections, new Point(e.X,e.Y));
			}
		}

		/// <summary>
		/// Builds the allocation menu for an empty cell in a leaf role or status row. For each
		/// selected staff member in that row's group, working staff get entries for their shifts
		/// (release if already here, allocate if not). Staff not working get bring-in entries in
		/// role view. Staff not allowed the role go into a search submenu, and the result is
		/// sorted.
		/// </summary>
		private void BuildRowColumnMenu(Menu.MenuItemCollection mnuMenuItems, RotaRowColumn column)
		{
			bool showChangeItems = _host.Host.RotaEngine.CanUpdateRoles;
			if (_host.Host.StatusView) showChangeItems = (_host.Host.RotaEngine.CanUpdateStatus);
			// The "h_" row and rows without change permission get no menu.
			if (column.Parent.Parent.Key == "h_" || !(showChangeItems)) return;
			// Outer rows hold no shifts of their own, so they get no menu.
			if (column.Parent.Parent.HasSubRows) return;

			int iSectionID = 0;

			this.mnuPopup.Tag = column;
			iSectionID = Convert.ToInt32(column.Parent.Parent.Key);
			// Column keys are 1-based day offsets from the week start; the Days row for that date
			// must exist.
			dsRota2.DaysRow dr = _host.Host.RotaEngine.RotaData.Days.FindBydDate(this.dpStartDate.Value.AddDays(Convert.ToInt32(column.Key) - 1)); // Day
			int iDay = dr.ID;

			DataTable templates = _te.GetTemplates();

			Menu.MenuItemCollection mnuRoot= mnuMenuItems;

			MenuItem mISearch = new MenuItem(RotaText.Local.Get().Search);
			MenuItem mIRoot = new MenuItem(RotaText.Local.Get().RotaAllocation_NMIT1012);

			bool unallocatedOkay = false;
			unallocatedOkay = (this._split == RotaStaffSort.Role || this._split == RotaStaffSort.Status);

			// Each staff member must pass the split filter and have a rota day for this date.
			foreach (dsRota2.StaffRow tempStaffRow in this._host.Host.RotaEngine.SelectedStaff)
			{
				if (!FilterForSplit(tempStaffRow, column)) continue;

				//see if it's working today
				dsRota2.RotaStaffRow dRsr = this._host.Host.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(tempStaffRow.ID, dr.ID);
				if (dRsr==null) continue;

				if (IsWorking(dRsr))
				{
					TaggedMenuItem mIGStaff;
					mIGStaff= new TaggedMenuItem(dRsr.StaffRow.CommonName);

					int iGStaff = mnuRoot.Add(mIGStaff);

					bool alreadyWorking=true;
					int iShifts=0;
					float iAllocated=0;
					float iAvailable=0;
					// Count of roles the staff member holds, capped at 9 so it stays one digit
					// when appended to the sort labels.
					int iS=dRsr.StaffRow.GetStaffRolesRows().Length;
					if (iS>9) iS=9;
					foreach (dsRota2.RotaStaffHoursRow rshr in dRsr.GetRotaStaffHoursRows())
					{
						// Hours rows on the attendance kill list from the last redraw are left
						// out, as in the grid.
						if (_attendanceKillList.Contains(rshr.ID)) continue;

						bool bIsWorking = rshr.StatusRow.AtWork;
						// In role view under a Role or Status split, "working" means the shift's
						// status matches the outer row. Status view sends every shift to the
						// status branch below instead.
						if (!_host.Host.StatusView && (_split==RotaStaffSort.Status || _split==RotaStaffSort.Role))
							bIsWorking = rshr.Status.ToString() == column.Parent.Parent.Rows.ParentRow.Key;
						else
							if (_host.Host.StatusView)
								bIsWorking=false;

						if (bIsWorking)
						{
							float iWorkingHours = 0;
							bool OverFlow = false; 
							RuleTime rtime=new RuleTime(rshr.StartHour,rshr.StartMinute);
							// A shift past midnight counts only its hours before midnight. For
							// example, 22:00 for 4 hours counts 2 hours and its caption gets the
							// overflow text.
							if (rtime.EndsNextDay(rshr.Hours))
							{
								iWorkingHours = rtime.GetHoursBetween(new RuleTime(24, 0));
								OverFlow = true;
							}
							else
								iWorkingHours = rshr.Hours;

							DateTime dtStart = (DateTime)rtime;
							string strCaption = dtStart.ToString(RalroRa.DateAndTimeFormats.ShortTime) + " - " + dtStart.AddHours(rshr.Hours).ToString(RalroRa.DateAndTimeFormats.ShortTime);
							if (OverFlow) strCaption+=" "+RotaText.Local.Get().Gen_Overflow;

							if (!rshr.IsRoleIDNull())
							{
								// A shift already in this row is shown checked and releases when
								// clicked; it counts toward allocated hours.
								if (rshr.RoleID == iSectionID)
								{
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption, rshr, new EventHandler(ReleaseHourClick));
                                    mICDHMenuItem.Checked=true;
									mIGStaff.MenuItems.Add(mICDHMenuItem);
									// The label's sort key is a prefix plus 99 minus the hours, so
									// 8 hours gives 91; longer shifts get smaller numbers.
									mICDHMenuItem.Tag2=RotaCtrlAllocationOneString+(99f-iWorkingHours).ToString(DigitisFormat);
									iShifts+=1;
									iAllocated+=iWorkingHours;
								}
								else
								{
									// must be unallocated
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption+" - "+_host.Host.RotaEngine.RotaData.Roles.FindByID(rshr.RoleID).Description+" "+RotaText.Local.Get().Gen_DistributeUnallocatedParenthesis, rshr, new EventHandler(AllocateHourClick));
									// A shift in another role offers to move here and counts
									// toward available hours.
									int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
									alreadyWorking=false;
									mICDHMenuItem.Tag2=RotaCtrlAllocationTwoString+(99f-iWorkingHours).ToString(DigitisFormat);
									iShifts+=1;
									iAvailable+=iWorkingHours;
								}
							}
							else
							{
								// A shift with no role offers allocation but is counted with the
								// allocated hours.
								alreadyWorking=false;
								// must be unallocated
								TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption, rshr, new EventHandler(AllocateHourClick));
								int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
								mICDHMenuItem.Tag2=RotaCtrlAllocationOneString+(99f-iWorkingHours).ToString(DigitisFormat);
								iShifts+=1;
								iAllocated+=iWorkingHours;
							}
						}
						else if (_host.Host.StatusView)
						{
							// In status view, shifts are matched by status. Under a Role or Status
							// split they are kept only if they sit in the outer row's role, or
							// have no role when the outer row is the int.MinValue row.
							float iWorkingHours = 0;
							bool OverFlow = false;
							bool inRole = true;
							if (_split==RotaStaffSort.Status || _split==RotaStaffSort.Role)
							{
								if (column.Parent.Parent.Rows.ParentRow.Key == ((int)int.MinValue).ToString())
									inRole = rshr.IsRoleIDNull();
								else
									inRole = rshr["RoleID"].ToString() == column.Parent.Parent.Rows.ParentRow.Key;
							}

							if (inRole)
							{
								RuleTime rtime=new RuleTime(rshr.StartHour,rshr.StartMinute);
								if (rtime.EndsNextDay(rshr.Hours))
								{
									iWorkingHours = rtime.GetHoursBetween(new RuleTime(24, 0));
									OverFlow = true;
								}
								else
									iWorkingHours = rshr.Hours;

								DateTime dtStart = (DateTime)rtime;
								string strCaption = dtStart.ToString(RalroRa.DateAndTimeFormats.ShortTime) + " - " + dtStart.AddHours(rshr.Hours).ToString(RalroRa.DateAndTimeFormats.ShortTime);
								if (OverFlow) strCaption+=" "+RotaText.Local.Get().Gen_Overflow;

								if (rshr.Status == iSectionID)
								{
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption, rshr, new EventHandler(ReleaseHourClick));
									mICDHMenuItem.Checked=true;
									int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
									mICDHMenuItem.Tag2=RotaCtrlAllocationOneString+(99f-iWorkingHours).ToString(DigitisFormat);
									iShifts+=1;
									iAllocated+=iWorkingHours;
								}
								else
								{
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption+" - "+_host.Host.RotaEngine.RotaData.Status.FindByStatus(rshr.Status).Description+" "+RotaText.Local.Get().Gen_DistributeUnallocatedParenthesis, rshr, new EventHandler(AllocateHourClick));
									int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
									alreadyWorking=false;
									mICDHMenuItem.Tag2=RotaCtrlAllocationTwoString+(99f-iWorkingHours).ToString(DigitisFormat);
									iShifts+=1;
									iAvailable+=iWorkingHours;
								}
							}
						}
					}

					// The previous day's shift that runs into today is offered the same way, using
					// only its part after midnight.
					dsRota2.RotaStaffLinksRow dRsln = this._host.Host.RotaEngine.RotaData.RotaStaffLinks.FindBydDateStaffID(dRsr.DaysRow.dDate, dRsr.StaffID);
					if (dRsln!=null)
					{
						dsRota2.RotaStaffHoursRow rshrn = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(dRsln.OverlappingRotaStaffHourID);
						float iWorkingHours = 0;
						DateTime temp = new DateTime(1,1,1,rshrn.StartHour,rshrn.StartMinute,0);
						DateTime temp2 = temp.AddHours(rshrn.Hours);
						// For example, 22:00 for 4 hours ends at 02:00 on the next day, so 2 hours
						// are counted.
						iWorkingHours = (float)(temp2-(new DateTime(1,1,2))).TotalHours;
						string strCaption = RalroRa.DateAndTimeFormats.GetShortTime(rshrn.StartHour,rshrn.StartMinute)+" - "+temp2.ToString(RalroRa.DateAndTimeFormats.ShortTime);

						bool bIsWorking = rshrn.StatusRow.AtWork;
						if (!_host.Host.StatusView && (_split==RotaStaffSort.Status || _split==RotaStaffSort.Role))
							bIsWorking = rshrn.Status.ToString() == column.Parent.Parent.Rows.ParentRow.Key;
						else
							if (_host.Host.StatusView)
								bIsWorking=false;

						// A kill-listed carry-over moves straight on to the next staff member,
						// skipping the labelling below for this one.
						if (_attendanceKillList.Contains(rshrn.ID)) continue;

						if (bIsWorking)
						{
							if (!rshrn.IsRoleIDNull())
							{
								if (rshrn.RoleID == iSectionID)
								{
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption, rshrn, new EventHandler(ReleaseHourClick));
									mICDHMenuItem.Checked=true;
									mIGStaff.MenuItems.Add(mICDHMenuItem);
									iShifts+=1;
									iAllocated+=iWorkingHours;
									mICDHMenuItem.Tag2=RotaCtrlAllocationOneString+(99f-iWorkingHours).ToString(DigitisFormat);
								}
								else
								{
									// must be unallocated
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption+" - "+_host.Host.RotaEngine.RotaData.Roles.FindByID(rshrn.RoleID).Description+" "+RotaText.Local.Get().Gen_DistributeUnallocatedParenthesis, rshrn, new EventHandler(AllocateHourClick));
									int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
									alreadyWorking=false;
									iShifts+=1;
									iAvailable+=iWorkingHours;
									mICDHMenuItem.Tag2=RotaCtrlAllocationTwoString+(99f-iWorkingHours).ToString(DigitisFormat);
								}
							}
							else
							{
								// must be unallocated
								alreadyWorking=false;
								TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption, rshrn, new EventHandler(AllocateHourClick));
								int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
								iShifts+=1;
								iAllocated+=iWorkingHours;
								mICDHMenuItem.Tag2=RotaCtrlAllocationOneString+(99f-iWorkingHours).ToString(DigitisFormat);
							}
						}
						else if (_host.Host.StatusView)
						{
							bool inRole = true;
							if (_split==RotaStaffSort.Status || _split==RotaStaffSort.Role)
							{
								if (column.Parent.Parent.Rows.ParentRow.Key == "h_")
									inRole = rshrn.IsRoleIDNull();
								else
									inRole = rshrn["RoleID"].ToString() == column.Parent.Parent.Rows.ParentRow.Key;
							}

							if (inRole)
							{
								if (rshrn.Status == iSectionID)
								{
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption, rshrn, new EventHandler(ReleaseHourClick));
									mICDHMenuItem.Checked=true;
									int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
									mICDHMenuItem.Tag2=RotaCtrlAllocationOneString+(99f-iWorkingHours).ToString(DigitisFormat);
									iShifts+=1;
									iAllocated+=iWorkingHours;
								}
								else
								{
									TaggedMenuItem mICDHMenuItem = new TaggedMenuItem(strCaption+" - "+_host.Host.RotaEngine.RotaData.Status.FindByStatus(rshrn.Status).Description+" "+RotaText.Local.Get().Gen_DistributeUnallocatedParenthesis, rshrn, new EventHandler(AllocateHourClick));
									int iWII = mIGStaff.MenuItems.Add(mICDHMenuItem);
									alreadyWorking=false;
									mICDHMenuItem.Tag2=RotaCtrlAllocationTwoString+(99f-iWorkingHours).ToString(DigitisFormat);
									iShifts+=1;
									iAvailable+=iWorkingHours;
								}
							}
						}
					}

					// Without the group option, each shift becomes its own top-level entry
					// prefixed with the staff name. Entries for allowed roles get a sort label,
					// and the rest go into the search submenu. The staff parent entry is dropped.
					if (!RotaData.Session.GetInstance().GetOptionState("rts.groupstaffhours"))
					{
						mnuRoot.Remove(mIGStaff);
						ArrayList al = new ArrayList();
						al.AddRange(mIGStaff.MenuItems);
						foreach (TaggedMenuItem mi in al)
						{
							if (!(mi.Tag is dsRota2.RotaStaffHoursRow)) continue;

							mi.Text=mIGStaff.Text + RotaCtrlCommaSpaceString + mi.Text;
							mIGStaff.MenuItems.Remove(mi);
							if (IsAllowedRole(iSectionID, dRsr, _host.Host.StatusView))
							{
								mi.Text =RotaCtrlAllocationTwoString + mi.Tag2.ToString() + iS.ToString() + mi.Text;
								mnuRoot.Add(mi);
							}
							else
								mISearch.MenuItems.Add(mi);
						}
					}
					else
					{
						// With grouping, a single shift folds into the staff entry, which then
						// releases or allocates the whole day on click. Several shifts get a
						// whole-day entry at the top of the staff submenu.
						if (iShifts==1)
						{
							mIGStaff.Tag = dRsr;
							mIGStaff.Text = mIGStaff.Text + " - " + mIGStaff.MenuItems[0].Text;
							mIGStaff.MenuItems.Clear();

							if (alreadyWorking)
								mIGStaff.Click+=new EventHandler(ReleaseDayClick);
							else
								mIGStaff.Click+=new EventHandler(AllocateDayClick);

							mIGStaff.Checked=alreadyWorking;
						}
						else
						{			
							TaggedMenuItem mig=new TaggedMenuItem(RotaText.Local.Get().RotaAllocation_NMIT1013);
							mig.Tag = dRsr;
							if (alreadyWorking)
								mig.Click+=new EventHandler(ReleaseDayClick);
							else
								mig.Click+=new EventHandler(AllocateDayClick);
							mig.Checked=alreadyWorking;
							mig.Index=0;
							int i = mIGStaff.MenuItems.Add(mig);
						}

						// Allowed staff are labelled by allocated hours, else available hours,
						// else the free text, each followed by the role count. Staff not allowed
						// the role move to the search submenu.
						if (IsAllowedRole(iSectionID, dRsr, _host.Host.StatusView))
						{
							string temp=string.Empty;
							if (iAllocated>0)
								temp = RotaCtrlAllocationOneString+(99f-iAllocated).ToString(DigitisFormat);
							else
								if (iAvailable>0)
								temp = RotaCtrlAllocationTwoString+(99f-iAvailable).ToString(DigitisFormat);
							else
								temp= RotaText.Local.Get().L_Free2;
							
							temp+=iS.ToString();

							mIGStaff.Text = RotaCtrlAllocationTwoString + temp + mIGStaff.Text;
						}
						else
						{
							mnuRoot.Remove(mIGStaff);
							mISearch.MenuItems.Add(mIGStaff);
						}
					}
				}
				else
				{
					// Non-working staff are offered only in role view.
					if (_host.Host.StatusView) continue;
					// not working so add a not highlighter
					TaggedMenuItem mIGVOldStaff;
					mIGVOldStaff = new TaggedMenuItem(dRsr.StaffRow.CommonName+" - "+this._host.Host.RotaEngine.GetDescription(dRsr)+" "+RotaText.Local.Get().Gen_DistributeUnallocatedParenthesis);

					mIGVOldStaff.Tag = dRsr;
					// Staff whose standard pattern works this weekday, while fixed patterns are in
					// use, come in directly from the pattern. Everyone else gets one entry per day
					// template.
					if (IsDefaultWorkingDay(dRsr) && _host.Host.RotaEngine.UsingFixedPatterns)
					{
						mIGVOldStaff.Click+=new EventHandler(BringInClick);
					}
					else
					{
						foreach (DataRow row in templates.Rows)
							mIGVOldStaff.MenuItems.Add(new TaggedMenuItem(row["Description"].ToString(), row["ID"], new EventHandler(BringInClick_Template)));
					}
					mIRoot.MenuItems.Add(mIGVOldStaff);

					// Only staff allowed the role stay in the bring-in submenu, prefixed with the
					// away text.
					if (IsAllowedRole(iSectionID, dRsr, _host.Host.StatusView))
					{
						mIGVOldStaff.Text = RotaText.Local.Get().Away3 + mIGVOldStaff.Text;
                    }
					else
					{
						mIRoot.MenuItems.Remove(mIGVOldStaff);
					}
				}
			}

			// The main list is sorted first; the search and bring-in submenus are sorted and
			// appended after it, and bring-in also needs timeline permission.
			SortMenu(mnuRoot);

			if (mISearch.MenuItems.Count>0)
			{
				SortMenu(mISearch.MenuItems);
				int iSr = mnuRoot.Add(mISearch);
			}

			if (mIRoot.MenuItems.Count>0 && _host.Host.RotaEngine.CanChangeTimelines)
			{
				SortMenu(mIRoot.MenuItems);
				int iR=mnuRoot.Add(mIRoot);
			}
			
			// In role view a separator and a staff search entry close the menu. Tag2 carries the
			// group key passed to SearchForStaff.
			if (!_host.Host.StatusView)
			{
				TaggedMenuItem mS = new TaggedMenuItem(RotaText.Local.Get().CmMnuSearch,iSectionID,new EventHandler(SearchForStaff));
				if (column.Parent.Parent.Rows.ParentRow!=null)
				{
					// Flat layouts send no group. A staff-group split sends the outer row's key.
					// Other splits send the engine's selected group when there is one.
					if (_split == RotaStaffSort.None || (_split==RotaStaffSort.StaffGroupDefault && (this._host.Host.RotaEngine.SelectedStaffGroup!=null || this._host.Host.RotaEngine.CurrentGroups.Length==0)))
						mS.Tag2=string.Empty;
					else
						if (_split==RotaStaffSort.StaffGroup || _split==RotaStaffSort.StaffGroupDefault)
						mS.Tag2=column.Parent.Parent.Rows.ParentRow.Key;
					else
						if (this._host.Host.RotaEngine.SelectedStaffGroup!=null)
						mS.Tag2=this._host.Host.RotaEngine.SelectedStaffGroup.ToString();
					else
						mS.Tag2=string.Empty;
				}
				else
				{
					if (this._host.Host.RotaEngine.SelectedStaffGroup!=null)
						mS.Tag2=this._host.Host.RotaEngine.SelectedStaffGroup.ToString();
					else
						mS.Tag2=string.Empty;
				}
				if (mnuRoot.Count>0) mnuRoot.Add(new MenuItem("-"));
				int iS1 = mnuRoot.Add(mS);
			}
		}

		/// <summary>
		/// Status view allows every staff member; role view defers to the held-role check.
		/// </summary>
		private bool IsAllowedRole(int sectionID, dsRota2.RotaStaffRow staffRow, bool statusView)
		{
			if (statusView) return true;
			return IsAllowedRole(sectionID, staffRow);
		}

		/// <summary>
		/// Staff holding any roles are allowed only a role they hold that is effective by the day.
		/// Staff holding none are allowed any role unless allowed roles are in use.
		/// </summary>
		private bool IsAllowedRole(int sectionID, dsRota2.RotaStaffRow staffRow)
		{
			if (staffRow.StaffRow.GetStaffRolesRows().Length>0)
			{
				// check against roles if any are listed	
				dsRota2.StaffRolesRow srsr = _host.Host.RotaEngine.RotaData.StaffRoles.FindByStaffIDRoleID(staffRow.StaffID, sectionID);
				bool works=false;
				if (srsr!=null)
					if (srsr.EffectiveDate<=staffRow.DaysRow.dDate) works=true;
				return works;
			}
			else
				if (_host.Host.RotaEngine.UsingAllowedRoles) return false;
			return true;
		}

		/// <summary>
		/// Sorts the items with MenuSorter and renumbers their Index in that order. Items whose
		/// text starts with RotaCtrlAllocationTwoString then lose their first 19 characters, so the
		/// prefix affects only ordering.
		/// </summary>
		private void SortMenu(Menu.MenuItemCollection menu)
		{
			ArrayList ial = new ArrayList();
			foreach (MenuItem ami in menu)
				ial.Add(ami);
			ial.Sort(new MenuSorter());
			for (int v=0; v<ial.Count; v++)
			{
				((MenuItem)ial[v]).Index=v;
				if (((MenuItem)ial[v]).Text.StartsWith(RotaCtrlAllocationTwoString))
					((MenuItem)ial[v]).Text = ((MenuItem)ial[v]).Text.Substring(19);
			}
			ial.Clear();
		}

		/// <summary>
		/// Builds the item tooltip from the caption, the long date of the item's column (1-based
		/// offset from the week start) and the timeline details. Notes are appended when present.
		/// </summary>
		private string sections_GetToolTip(RotaItem ri)
		{
			DateTime TempDate = this.dpStartDate.Value.AddDays(Convert.ToInt32(ri.Items.Column.Key)-1);
			string strTT = ri.Caption+" - "+TempDate.ToString(RalroRa.DateAndTimeFormats.LongDate)+" - "+ri.TimeLine.GetDetails();
			if (ri.HasNotes)
			{
				string x=this.sections_GetNoteToolTip(ri);
				if (x!=string.Empty)
					strTT+="\n\nNotes = "+x;
			}
			return strTT;
		}

		private string sections_GetNoteToolTip(RotaItem ri)
		{
			// The timeline ID is the rota staff ID, so the item's own staff day supplies the
			// comments.
			dsRota2.RotaStaffRow rsr = GetRotaStaffRowFromTimeLine(Convert.ToInt32(ri.TimeLine.ID));
			if (!rsr.IsCommentsNull()) return rsr.Comments; else return string.Empty;
		}

		/// <summary>
		/// Row captions show the comments of the role whose ID matches the row key; the "h_" row
		/// and uncommented or unmatched rows get null.
		/// </summary>
		private string sections_GetCaptionToolTip(RotaRow r)
		{
			if (r.Key!="h_")
			{
				dsRota2.RolesRow rsrv = _host.Host.RotaEngine.RotaData.Roles.FindByID(Convert.ToInt32(r.Key));
				if (rsrv!=null)
				{
					if (!rsrv.IsCommentsNull())
						return rsrv.Comments;
				}

				return null;
			}
			return null;
		}
		/// <summary>
		/// Same lookup as GetStaffRowFromItem, returning the staff member rather than the staff
		/// day.
		/// </summary>
		private dsRota2.StaffRow GetStaffFromItem(string key)
		{
			dsRota2.RotaStaffRow rsr = (dsRota2.RotaStaffRow)_host.Host.RotaEngine.RotaData.RotaStaff.Select(RotaData.OptRotaStaff.ItemArrayIDPrefix + key)[0];
			return rsr.StaffRow;
		}

		private dsRota2.RotaStaffRow GetRotaStaffRowFromTimeLine(int TimeLineID)
		{
			dsRota2.RotaStaffRow result = (dsRota2.RotaStaffRow)_host.Host.RotaEngine.RotaData.RotaStaff.Select(RotaData.OptRotaStaff.ItemArrayIDPrefix + TimeLineID)[0];
			return result;
		}

		private dsRota2.StaffRow GetStaffRowFromTimeLine(int TimeLineID)
		{
			dsRota2.StaffRow result = ((dsRota2.RotaStaffRow)_host.Host.RotaEngine.RotaData.RotaStaff.Select(RotaData.OptRotaStaff.ItemArrayIDPrefix +TimeLineID)[0]).StaffRow;
			return result;
		}

		/// <summary>
		/// Opens the day menu for one shift only when the view is unlocked, the column is editable
		/// and open, and the shift is not locked.
		/// </summary>
		private void zngSections_TimeItemMenu(object sender, ZoningTimeItemEventArgs e)
		{
			if (!_readOnly)
				if ((this.zngSections.Columns[e.Item.Items.Column.Key].AllowEditing && !this.zngSections.Columns[e.Item.Items.Column.Key].Closed && !e.TimeItem.Locked))
				{
					_dayMenu.Configure(_host.Host.RotaEngine.RotaData,GetRotaStaffRowFromTimeLine(Convert.ToInt32(e.Item.TimeLine.ID)),_host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(Convert.ToInt32(e.TimeItem.ID)));
					_dayMenu.Show(this.zngSections, new Point(e.X,e.Y));
				}
		}

		/// <summary>
		/// Opens the day menu for a click on empty timeline space, suggesting the clicked time as
		/// the new shift start.
		/// </summary>
		private void zngSections_TimeLineMenu(object sender, ItemEventArgs e)
		{
			if (!_readOnly)
				if ((this.zngSections.Columns[e.Item.Items.Column.Key].AllowEditing && !this.zngSections.Columns[e.Item.Items.Column.Key].Closed))
				{
					_dayMenu.Configure(_host.Host.RotaEngine.RotaData, new dsRota2.RotaStaffRow[] {GetRotaStaffRowFromTimeLine(Convert.ToInt32(e.Item.TimeLine.ID))});
					_dayMenu.SetSuggestedStartTime(e.Item.TimeLine, e.StartHour, e.StartMinute, false);
					_dayMenu.Show(this.zngSections, new Point(e.X,e.Y));
				}
		}

		private void _dayMenu_Refresh(object sender, EventArgs e)
		{
			ShowAllocation();
		}

		/// <summary>
		/// A nonzero ID edits an existing shift's start and length, keeping its unpaid hours and
		/// status. Zero adds a new shift on the timeline's staff day, passing the staff row's
		/// RoleID column.
		/// </summary>
		private void zngSections_UpdateTimeLineItem(object sender, ActiveTimeLineEventArgs e)
		{
			if (e._iD !=0 ) // change the hours of an existing item
			{
				_te.EditTimeLineItem(_host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(e._iD), e._startHour, e._startMinute, e._hours, _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(e._iD).UnpaidHours, _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(e._iD).Status, null);
			}
			else
			{
				// add a new active timeline item
				_te.AddTimeLineItem(GetRotaStaffRowFromTimeLine(e._timeLineID), e._startHour, e._startMinute, e._hours, e._hours, 1, GetStaffRowFromTimeLine(e._timeLineID)["RoleID"]);
			}
			ShowAllocation();
		}

		/// <summary>
		/// Ignored while hidden; otherwise redraws and re-applies the host's active timeline
		/// setting.
		/// </summary>
		private void Host_RefreshMenu(object sender, EventArgs e)
		{
            if (!_isShown)
                return;
			Refresh();
			zngSections.ActiveTimeLineEnabled=_host.Host.ActiveTimeLine;
		}

		/// <summary>
		/// Editing needs an unlocked view and an editable, open column; a given time item must also
		/// be unlocked.
		/// </summary>
		private bool Continue(RotaItem ri, TimeItem item)
		{
			ZoningColumn zc = this.zngSections.Columns[ri.Items.Column.Key];
			if (item !=null)
			{
				return (!_readOnly && zc.AllowEditing && !zc.Closed && !item.Locked);
			}
			return (!_readOnly && zc.AllowEditing && !zc.Closed);
		}

		/// <summary>
		/// Clicks on shifts no longer in the data, or in cells that cannot be edited, are ignored.
		/// The grid refreshes only when the template engine reports a change.
		/// </summary>
		private void zngSections_TimeItemClick(object sender, ZoningTimeItemEventArgs e)
		{
			DataRow dri = _host.Host.RotaEngine.RotaData.RotaStaffHours.FindByID(Convert.ToInt32(e.TimeItem.ID));

			if (dri==null || !Continue(e.Item, e.TimeItem)) return;
	
			if (_host.Host.TemplateEngine.ProcessClick(dri,_host.Host))
			{
				Refresh();
			}
		}

		/// <summary>
		/// Same as a shift click, but for the timeline as a whole, passing the staff day.
		/// </summary>
		private void zngSections_TimeLineClick(object sender, ItemEventArgs e)
		{
			//create a new one in the current column if it's the correct day.
			DataRow dri = GetRotaStaffRowFromTimeLine(Convert.ToInt32(e.Item.TimeLine.ID));
			if (dri==null) return;

			if (!Continue(e.Item, null)) return;

			if (_host.Host.TemplateEngine.ProcessClick(dri,_host.Host))
				Refresh();
		}
		
		/// <summary>
		/// Setting this does not redraw; the next ShowAllocation picks it up.
		/// </summary>
		public RotaStaffSort SplitBy
		{
			get {return this._split;}
			set {this._split = value;}
		}



		/// <summary>
		/// The comments command key works only when a staff item is selected, and then redraws.
		/// </summary>
		private void zngSections_CommandKeyPressed(object sender, IDEventArgs e)
		{
			if (e.ID == RotaCtrlCommentsString)
			{
				object oi = this.zngSections.SelectedObject;
				if (oi!=null)
				{
					if (oi is RotaItem)
					{
						DoComments(GetStaffRowFromItem(oi as RotaItem), this.zngSections.GetSelectedColumn());
						ShowAllocation();
					}
				}
			
				return;
			}
		}
		/// <summary>
		/// Offers the split choices with the host's current one checked. Staff groups are also
		/// checked for the default group split. Status view offers the Role split and role view the
		/// Status split, and either counts as checked for both.
		/// </summary>
		private void zngSections_CaptionMenu(object sender, CaptionEventArgs e)
		{
			this.mnuPopup.MenuItems.Clear();
			int iResult;
			iResult = this.mnuPopup.MenuItems.Add(new TaggedMenuItem(RotaText.Local.Get().RotaTab_NoSplit,RotaStaffSort.None,new EventHandler(this.ChangeSplitOption), this._host.Host.SplitBy==RotaStaffSort.None));
			iResult = this.mnuPopup.MenuItems.Add(new TaggedMenuItem(RotaText.Local.Get().RotaTab_SplitEmploymentCategory,RotaStaffSort.EmploymentCategory,new EventHandler(this.ChangeSplitOption), this._host.Host.SplitBy==RotaStaffSort.EmploymentCategory));
			if (RotaData.Session.GetInstance().User.UserLevel>=25)
				iResult = this.mnuPopup.MenuItems.Add(new TaggedMenuItem(RotaText.Local.Get().RotaTab_SplitPayScale,RotaStaffSort.PayScale,new EventHandler(this.ChangeSplitOption), this._host.Host.SplitBy==RotaStaffSort.PayScale));
			iResult = this.mnuPopup.MenuItems.Add(new TaggedMenuItem(RotaText.Local.Get().RotaTab_SplitStaffGroups,RotaStaffSort.StaffGroup,new EventHandler(this.ChangeSplitOption), this._host.Host.SplitBy==RotaStaffSort.StaffGroup || this._host.Host.SplitBy==RotaStaffSort.StaffGroupDefault));
			if (!this._host.Host.StatusView)
				iResult = this.mnuPopup.MenuItems.Add(new TaggedMenuItem(RotaText.Local.Get().RotaTab_SplitStatus,RotaStaffSort.Status,new EventHandler(this.ChangeSplitOption), this._host.Host.SplitBy==RotaStaffSort.Role || this._host.Host.SplitBy==RotaStaffSort.Status));
			else
				iResult = this.mnuPopup.MenuItems.Add(new TaggedMenuItem(RotaText.Local.Get().RotaTab_SplitRole,RotaStaffSort.Role,new EventHandler(this.ChangeSplitOption), this._host.Host.SplitBy==RotaStaffSort.Role || this._host.Host.SplitBy==RotaStaffSort.Status));
				mnuPopup.Show(zngSections, new Point(e.X,e.Y));
		}

		/// <summary>
		/// Only menu items tagged with a RotaStaffSort change the host's split; anything else is
		/// ignored.
		/// </summary>
		private void ChangeSplitOption(object sender, EventArgs e)
		{
			if (!(sender is TaggedMenuItem)) return;
			if (!((sender as TaggedMenuItem).Tag is RotaStaffSort)) return;
			this._host.Host.SplitBy = (RotaStaffSort)(sender as TaggedMenuItem).Tag;
		}
	}
}
