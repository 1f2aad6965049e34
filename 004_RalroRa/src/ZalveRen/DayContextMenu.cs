/*
 * Builds a right-click menu for one or more staff days, or for a single hour item within a day,
 * over either staff pattern data (dsStaff) or rota data (dsRota2). Each Configure overload fills a
 * menu collection, stores the selected rows in shared fields, and adds submenus for templates,
 * statuses, sections and timeline edits; for rota data the template engine's permission flags
 * decide which groups appear. Clicking an item runs a handler that reads those same fields,
 * applies the change through the template engine or rota engine, and raises Refresh.
 * SetSuggestedStartTime must run after Configure, because Configure resets the start time and
 * length that the add-timeline dialog opens with.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using RotaData;

namespace ZalveRen
{
	/// <summary>
	/// Context menu whose items are rebuilt on every Configure call, so one instance can be reused
	/// for each right-click.
	/// </summary>
	public class DayContextMenu : ContextMenu
	{
		/// <summary>
		/// Performs the template, status, section, timeline and copy changes. For rota menus its
		/// GUIDMatch and Can* flags also decide which submenus are built.
		/// </summary>
		private TemplateEngine _te;
        /// <summary>
        /// Used only by the restore handlers. Only the four-argument constructor sets it.
        /// </summary>
        private RotaEngine2 _re;

		/// <summary>
		/// Its runtime type, dsStaff or dsRota2, picks the branch taken by the section menus, the
		/// handlers and the dialog setup.
		/// </summary>
		private DataSet _storedData;
		/// <summary>
		/// Rows the handlers act on: StaffDaysRow or RotaStaffRow items for day menus, or a
		/// one-element array holding the parent day for hour menus.
		/// </summary>
		private DataRow[] _activeRows;
		/// <summary>
		/// Hour item the menu was opened on; null for day-level menus. ItemStatusHandler and
		/// ItemSectionIDHandler return early on null, while the timeline edit, insert, split and
		/// delete handlers read it directly.
		/// </summary>
		private DataRow _activeHourRow;

		/// <summary>
		/// Both switches are read only while Configure runs, so set them before configuring.
		/// </summary>
		private bool _showCommentsMenu = false;
		private bool _extraStaffOptions = false;
		/// <summary>
		/// Passed to every timeline dialog as its hour range.
		/// </summary>
		private int _startHour = 0, _endHour = 23;

		/// <summary>
		/// Leaves _re unset, so the menu offers no restore items, whose handlers call _re.
		/// </summary>
		public DayContextMenu(TemplateEngine te, int startHour, int endHour)
		{
			this._te = te;
            this._startHour = startHour;
            this._endHour = endHour;
		}

        /// <summary>
        /// Supplying the rota engine lets AddDayTemplateMenu append the restore items for rota
        /// data.
        /// </summary>
        public DayContextMenu(TemplateEngine te, int startHour, int endHour, RotaEngine2 re)
        {
            this._te = te;
            this._re = re;
            this._startHour = startHour;
            this._endHour = endHour;
        }

		/// <summary>
		/// Raised after a handler has applied a change, so the owner can redraw.
		/// </summary>
		public event EventHandler Refresh;
		/// <summary>
		/// Raised with the clicked comments item as sender.
		/// </summary>
		public event EventHandler Comments;

		/// <summary>
		/// Works out where a new timeline item should start and how long it should be, based on the
		/// clicked time and the items already on the timeline. The result is stored in the
		/// _timeIndex fields for TimelineAddHandler.
		/// </summary>
		public void SetSuggestedStartTime(RotaControls.CTimeLine timeline, int hour, int minute, bool insert)
		{
			// A negative hour leaves the values that Configure reset, so the add dialog falls back
			// to its own default.
			if (hour <= -1) return;
			// With nothing on the timeline, suggest a full 8-hour block starting at the clicked
			// time.
			if (timeline.Count == 0 && !insert)
           {
               this._timeIndexHour = hour;
               this._timeIndexMinute = minute;
               this._timeIndexLength = 8;
           } 
		   else if (insert)
           {
               // Insert mode always suggests a 1-hour item at the clicked time, whatever the
               // timeline holds.
               this._timeIndexHour = hour;
               this._timeIndexMinute = minute;
               this._timeIndexLength = 1;
		   }
		   else
		   {
			   // Finds the item edge nearest the clicked time. start records which side of the gap
			   // the new item fills: true means it begins where the chosen item ends, false means
			   // it runs up to the chosen item's start.
			   int shortestGap = int.MaxValue;
			   bool start = true;
			   RotaControls.TimeItem selectedItem = timeline[0];

			   // The clicked time is placed on the first item's date so the minute differences
			   // compare like with like.
			   DateTime timeDate = new DateTime(selectedItem.Start.Year, selectedItem.Start.Month, selectedItem.Start.Day, hour, minute, 0);

			   foreach (RotaControls.TimeItem tItem in timeline)
			   {
				   int startGap = (int)Math.Abs(timeDate.Subtract(tItem.Start).TotalMinutes);
				   int endGap = (int)Math.Abs(timeDate.Subtract(tItem.End).TotalMinutes);

				   // Ties go to the end edge because the comparison is strict, and the strict
				   // check against shortestGap keeps the first item among equals.
				   if (startGap < endGap)
				   {
					   if (startGap < shortestGap)
					   {
						   shortestGap = startGap;
						   start = false;
						   selectedItem = tItem;
					   }
				   }
				   else
				   {
					   if (endGap < shortestGap)
					   {
						   shortestGap = endGap;
						   start = true;
						   selectedItem = tItem;
					   }
				   }
			   }
			   
			   // Nearest edge is an end: fill forward from it. Otherwise start at the click and
			   // run to the item's start.
			   if (start)
			   {
				   // An item from 09:00 to 12:00 clicked at 14:00: endGap 120 beats startGap 300,
				   // so the suggestion is 12:00 for 2.0 hours.
				   this._timeIndexHour = selectedItem.End.Hour;
				   this._timeIndexMinute = selectedItem.End.Minute;
				   this._timeIndexLength = (float)(timeDate.Subtract(selectedItem.End)).TotalHours;
			   }
               else
               {
				   // An item from 13:00 to 17:00 clicked at 10:30: startGap 150 beats endGap 390,
				   // so the suggestion is 10:30 for 2.5 hours.
				   this._timeIndexHour = hour; 
				   this._timeIndexMinute = minute; 
				   this._timeIndexLength = (float)(selectedItem.Start.Subtract(timeDate)).TotalHours;
			   }
		   }
		}

		/// <summary>
		/// Suggestion read by TimelineAddHandler; an hour of -1 means no suggestion. Every
		/// Configure resets these three fields.
		/// </summary>
		private int _timeIndexHour = -1;
		private int _timeIndexMinute = -1;
		private float _timeIndexLength = 8;

		/// <summary>
		/// Day menu for staff pattern days. Unlike the rota overloads it builds its groups with no
		/// permission checks.
		/// </summary>
		public void Configure(dsStaff data, dsStaff.StaffDaysRow[] rows)
        {

			this.MenuItems.Clear();

			this._storedData = data;
			this._activeRows = rows;
			this._activeHourRow = null;

			this._timeIndexHour = -1;
			this._timeIndexMinute = -1;
			this._timeIndexLength = 8;

			// Copy options need exactly one selected day and the ExtraStaffOptions switch turned
			// on.
			if (this._activeRows.Length == 1 && _extraStaffOptions)
            {
                int absDay = rows[0].Day;

                // Forward copies are offered only from the first week of a pattern longer than one
                // week.
                if (absDay <= 7 && rows[0].StaffRow.PatternLength > 7)
                {
                    this.MenuItems.Add(new MenuItem(RotaText.Local.Get().CopyDayForward, new EventHandler(this.CopyDayForward)));
                    this.MenuItems.Add(new MenuItem(RotaText.Local.Get().CopyWeekForward, new EventHandler(this.CopyWeekForward)));
                }

                MenuItem fromDay = this.MenuItems.Add(RotaText.Local.Get().CopyFromDay);

                // Lists the same weekday in each other week of the pattern. For absDay 10 with
                // PatternLength 21, newDay drops to 3, and the items are days 3 and 17, with 10
                // itself skipped.
                if (rows[0].StaffRow.PatternLength > 7)
                {
                    int newDay = absDay;

                    while (newDay - 7 > 0)
                        newDay -= 7;

                    while (newDay <= rows[0].StaffRow.PatternLength)
                    {
                        if (newDay != absDay)
                            fromDay.MenuItems.Add(new TaggedMenuItem(this.PreviewDateString(rows[0].StaffRow, newDay), newDay, new EventHandler(this.CopyDayFrom)));

                        newDay += 7;
                    }

                    // The separator divides the same-weekday entries from the current-week entries
                    // added below.
                    if (fromDay.MenuItems.Count > 0)
                        fromDay.MenuItems.Add("-");
                }

                // Bounds of the current week. absDay 10 gives startD 8 and endD 14, so days 8, 9
                // and 11 to 14 are listed.
                int startD = ((absDay - 1) / 7 * 7) + 1;
                int endD = ((absDay - 1) / 7 * 7) + 7;

                for (int i = startD; i <= endD; i++)
                {
                    if (i != absDay)
                        fromDay.MenuItems.Add(new TaggedMenuItem(this.PreviewDateString(rows[0].StaffRow, i), i, new EventHandler(this.CopyDayFrom)));
                }

                if (rows[0].StaffRow.PatternLength > 7)
                {
                    // Each item is tagged with the 1-based week index, not a day number.
                    MenuItem fromWeek = this.MenuItems.Add(RotaText.Local.Get().CopyFromWeek);

                    int currWeekStartD = ((absDay - 1) / 7 * 7) + 1;
                    int currWeekEndD = ((absDay - 1) / 7 * 7) + 7;
                    string currWeekStr = currWeekStartD.ToString() + "-" + currWeekEndD.ToString();

                    int pLen = rows[0].StaffRow.PatternLength;
                    string oldWeekStr = string.Empty;

                    // Steps through week starts 1, 8, 15 and so on. With PatternLength 21 and
                    // absDay 10 this lists weeks 1-7 (tag 1) and 15-21 (tag 3). The last range
                    // spans seven days even if the pattern ends inside it.
                    for (int i = 1; i <= pLen; i += 7)
                    {
                        int oldWeekStartD = ((i - 1) / 7 * 7) + 1;
                        int oldWeekEndD = ((i - 1) / 7 * 7) + 7;
                        int oldWeekIndex = ((i - 1) / 7) + 1;

                        string oldWeekStr2 = oldWeekStartD.ToString() + "-" + oldWeekEndD.ToString();

                        if (oldWeekStr != oldWeekStr2)
                        {
                            oldWeekStr = oldWeekStr2;

                            if (oldWeekStr != currWeekStr)
                            {
                                fromWeek.MenuItems.Add(
                                    new TaggedMenuItem(
                                        PreviewDateString(rows[0].StaffRow, oldWeekStartD) + " to " + PreviewDateString(rows[0].StaffRow, oldWeekEndD),
                                        oldWeekIndex,
                                        new EventHandler(this.CopyWeekFrom)
                                    )
                                );
                            }
                        }
                    }
                }
            }

            // Separator only when copy items were added above.
            if (this.MenuItems.Count > 0)
                this.MenuItems.Add("-");

            AddWeekTemplateMenu(this.MenuItems, _te.GetWorkingWeekTemplates());
            AddDayTemplateMenu(this.MenuItems, _te.GetTemplates());
            
            // Compound day templates appear only when this session option is on.
            if (RotaData.Session.GetInstance().GetOptionState("GLOB_SWIPE_TIME_SUGGESTION"))
                AddCompoundDayTemplateMenu(this.MenuItems, _te.GetTemplates());
			
            AddDayStatusMenu(this.MenuItems, data.Status);

            // A single day that already has a day status gets no all-items status or section
            // menus. A multi-day selection always gets both.
            if (this._activeRows.Length == 1)
            {
                if (rows[0].IsStatusNull())
                {
                    AddAllItemsStatusMenu(this.MenuItems, data.Status);
                    AddSectionMenu(this.MenuItems, data.Roles);
                }
            }
            else
            {
                AddAllItemsStatusMenu(this.MenuItems, data.Status);
                AddSectionMenu(this.MenuItems, data.Roles);
            }

            this.MenuItems.Add(RotaText.Local.Get().DayContextMenu_NMIT1112, new EventHandler(this.TimelineAddHandler));
        }

		/// <summary>
		/// Hour-item menu for staff pattern data; like the staff day overload it builds its groups
		/// with no permission checks.
		/// </summary>
		public void Configure(dsStaff data, dsStaff.StaffDaysRow row, dsStaff.StaffDayHoursRow hourRow)
		{
			this.MenuItems.Clear();

			this._storedData = data;
			this._activeRows = new DataRow[] { row };
			this._activeHourRow = hourRow;

			this._timeIndexHour = -1;
			this._timeIndexMinute = -1;
			this._timeIndexLength = 8;

			// Sections are offered only for hour items whose status counts as at work.
			if (hourRow.StatusRow.AtWork)
				AddItemSectionMenu(this.MenuItems, data.Roles);

			AddItemStatusMenu(this.MenuItems, data.Status);

			// Edit, insert, delete and split entries all act on the stored hour row.
			MenuItem activeTimeline = this.MenuItems.Add(RotaText.Local.Get().DayContextMenu_NMIT1114, new EventHandler(this.TimelineEditHandler));
			
			this.MenuItems.Add(RotaText.Local.Get().DayContextMenu_NMIT1115, new EventHandler(this.TimelineInsertHandler));
			MenuItem splitHours = this.MenuItems.Add(RotaText.Local.Get().DayContextMenu_NMIT1116, new EventHandler(this.TimelineDeleteHandler));
            MenuItem deleteHours = this.MenuItems.Add(RotaText.Local.Get().DayContextMenu_NMIT1117, new EventHandler(this.TimelineSplitHandler));
		}

		/// <summary>
		/// Clears this menu, then fills it with the rota day items.
		/// </summary>
		public void Configure(dsRota2 data, dsRota2.RotaStaffRow[] rows)
		{
			this.MenuItems.Clear();
			this.Configure(this.MenuItems, data, rows);
		}

		/// <summary>
		/// Fills the supplied collection without clearing it, so the items can be merged into
		/// another menu. Template menus need the engine's GUIDMatch; the other groups follow its
		/// Can* flags.
		/// </summary>
		public void Configure(Menu.MenuItemCollection items, dsRota2 data, dsRota2.RotaStaffRow[] rows)
		{
			this._storedData = data;
			this._timeIndexHour = -1;
			this._timeIndexMinute = -1;
			this._timeIndexLength = 8;

			// The comments entry is offered only when one day is selected.
			if (rows.Length == 1)
			{
				if (this._showCommentsMenu)
				{
					items.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1111, new EventHandler(this.comments_Click)));
					items.Add("-");
				}
			}

		    this._activeRows = rows;

		    this._activeHourRow = null;

            if (this._te.GUIDMatch)
            {
				AddWeekTemplateMenu(items, this._te.GetWorkingWeekTemplates());
				AddDayTemplateMenu(items, this._te.GetTemplates());

				if (RotaData.Session.GetInstance().GetOptionState("GLOB_SWIPE_TIME_SUGGESTION"))
					AddCompoundDayTemplateMenu(items, this._te.GetTemplates());
			}
				
            // With timeline changes allowed, the day status menu is added whatever the selection.
            if (this._te.CanChangeTimelines)
				AddDayStatusMenu(items, data.Status);

			if (this._activeRows.Length == 1)
			{
				if (rows[0].IsStatusNull())
				{
                    if (this._te.CanUpdateStatus)
						AddAllItemsStatusMenu(items, data.Status);

                    if (this._te.CanUpdateRoles)
						AddSectionMenu(items, data.Roles);
				}
				else
				{
                    // The CanChangeTimelines check keeps the day status menu from being added
                    // twice, since it was already added above when timelines can change.
                    if (!this._te.CanChangeTimelines && this._te.CanUpdateStatus)
						AddDayStatusMenu(items, data.Status);
				}
			}
			else
			{
                if (this._te.CanUpdateStatus)
					AddAllItemsStatusMenu(items, data.Status);

                if (this._te.CanUpdateRoles)
					AddSectionMenu(items, data.Roles);
			}
			
            if (this._te.CanChangeTimelines)
				items.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1112, new EventHandler(this.TimelineAddHandler)));
			
			// When nothing followed the comments entry, its trailing separator is dropped. The
			// count includes anything the caller had already put in the collection.
			if(items.Count == 2)
				if (items[0].Text == RotaText.Local.Get().DayContextMenu_NMIT1111)
					items.Remove(items[1]);

			// A row with no comments whose comments cannot be edited leaves nothing to open. The
			// entry is removed if it is the only item, otherwise disabled.
			if (this.FirstRow != null && items.Count > 0)
			{
                if (items[0].Text == RotaText.Local.Get().DayContextMenu_NMIT1111)
                {
                    if (this.FirstRow["Comments"] == DBNull.Value && !this._te.CanUpdateComments)
                    {
                        if (items.Count == 1)
                            items.Remove(items[0]);
                        else
                            items[0].Enabled = false;
                    }
                }
			}
		}

		/// <summary>
		/// Clears this menu, then fills it with the rota hour-item items.
		/// </summary>
		public void Configure(dsRota2 data, dsRota2.RotaStaffRow row, dsRota2.RotaStaffHoursRow hourRow)
			{
			this.MenuItems.Clear();
			this.Configure(this.MenuItems, data, row, hourRow);
		}

		/// <summary>
		/// Same layout as the rota day overload, for one hour item. Sections additionally need an
		/// at-work status, and the four timeline entries share the CanChangeTimelines gate.
		/// </summary>
		public void Configure(Menu.MenuItemCollection items, dsRota2 data, dsRota2.RotaStaffRow row, dsRota2.RotaStaffHoursRow hourRow)
			{
			this._storedData = data;
			this._activeRows = new DataRow[] { row };
			this._activeHourRow = hourRow;

			this._timeIndexHour = -1;
			this._timeIndexMinute = -1;
			this._timeIndexLength = 8;

			if (this._showCommentsMenu)
				{
				items.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1113, new EventHandler(this.comments_Click)));
				items.Add("-");
			}

            if (this._te.CanUpdateRoles)
			{
				if (hourRow.StatusRow.AtWork)
					AddItemSectionMenu(items, data.Roles);
			}

            if (this._te.CanUpdateStatus)
				AddItemStatusMenu(items, data.Status);
			
            if (this._te.CanChangeTimelines)
			{
                items.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1114, new EventHandler(this.TimelineEditHandler)));
				items.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1115, new EventHandler(this.TimelineInsertHandler)));
				items.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1116, new EventHandler(this.TimelineDeleteHandler)));
                items.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1117, new EventHandler(this.TimelineSplitHandler)));
			}
			
			// Same separator and comments clean-up as the day overload, keyed on this overload's
			// comments text.
			if(items.Count == 2)
				if (items[0].Text == RotaText.Local.Get().DayContextMenu_NMIT1113)
					items.Remove(items[1]);

			if (this.FirstRow != null && items.Count > 0)
			{
				if (items[0].Text == RotaText.Local.Get().DayContextMenu_NMIT1113)
				{
                    if (this.FirstRow["Comments"] == DBNull.Value && !this._te.CanUpdateComments)
					{
						if (items.Count == 1)
							items.Remove(items[0]);
						else
							items[0].Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Templates are sorted by Description and tagged with their ID. The root is disabled when
		/// there are none.
		/// </summary>
		private void AddWeekTemplateMenu(Menu.MenuItemCollection items, dsStaff.WorkingWeekTemplatesDataTable templates)
		{
			MenuItem rootMenu = new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1118);
			items.Add(rootMenu);

			if (templates.Count == 0)
				rootMenu.Enabled = false;

            foreach(dsStaff.WorkingWeekTemplatesRow templateRow in templates.Select(string.Empty, "Description"))
			    rootMenu.MenuItems.Add(new TaggedMenuItem(templateRow.Description, templateRow.ID, new EventHandler(this.WeekTemplateHandler)));
		}

		private void AddDayTemplateMenu(Menu.MenuItemCollection items, dsStaff.DayTemplatesDataTable templates)
		{
			MenuItem rootMenu = new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1119);
			items.Add(rootMenu);

			// Rota data with a rota engine keeps the root enabled even with no templates, because
			// the restore items are always appended to it.
			if (!(this._storedData is dsRota2) || this._re == null)
			{
				if (templates.Count == 0)
					rootMenu.Enabled = false;
			}

            foreach(dsStaff.DayTemplatesRow templateRow in templates.Select(string.Empty, "Description"))
				rootMenu.MenuItems.Add(new TaggedMenuItem(templateRow.Description, templateRow.ID, new EventHandler(this.DayTemplateHandler)));

			if (!(this._storedData is dsRota2) || this._re == null)
				return;

			// Restore items follow the templates after a separator, or stand alone when there are
			// no templates.
			if (rootMenu.MenuItems.Count > 0)
                rootMenu.MenuItems.Add(new MenuItem("-"));

			rootMenu.MenuItems.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1132, new EventHandler(this.RestoreShiftPatternDayHandler)));

			// Diary restore is offered only for a single rota row flagged StaffInAdvance.
			if (this._activeRows.Length == 1)
				if (this._activeRows[0] is dsRota2.RotaStaffRow)
					if ((this._activeRows[0] as dsRota2.RotaStaffRow).StaffInAdvance)
						rootMenu.MenuItems.Add(new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1183, new EventHandler(this.RestoreDiaryDayHandler)));
		}

		/// <summary>
		/// Same listing as the day template menu, but its items call AddDayTemplate rather than
		/// ApplyDayTemplate.
		/// </summary>
		private void AddCompoundDayTemplateMenu(Menu.MenuItemCollection items, dsStaff.DayTemplatesDataTable templates)
		{
			MenuItem rootMenu = new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1128);
			items.Add(rootMenu);

			if (templates.Count == 0)
				rootMenu.Enabled = false;

            foreach(dsStaff.DayTemplatesRow templateRow in templates.Select(string.Empty, "Description"))
				rootMenu.MenuItems.Add(new TaggedMenuItem(templateRow.Description, templateRow.ID, new EventHandler(this.CompoundDayTemplateHandler)));
		}

		/// <summary>
		/// Lists only statuses flagged IsTimelined, sorted by SortOrder and tagged with their
		/// Status value. A single selected day has its current status checked. The root is disabled
		/// when no status qualifies.
		/// </summary>
		private void AddDayStatusMenu(Menu.MenuItemCollection items, DataTable statuses)
		{
			MenuItem rootMenu = new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1120);
			items.Add(rootMenu);

			bool validStatuses = false;

            foreach(DataRow statusRow in statuses.Select(string.Empty, "SortOrder"))
            {
				if ((bool)statusRow["IsTimelined"])
                {
					validStatuses = true;
					TaggedMenuItem mItem = new TaggedMenuItem(statusRow["Description"].ToString(), statusRow["Status"], new EventHandler(this.StatusHandler));

					if (this._activeRows.Length == 1)
						if (statusRow["Status"].Equals(_activeRows[0]["Status"]))
							mItem.Checked = true;

					rootMenu.MenuItems.Add(mItem);
				}
			}

			rootMenu.Enabled = validStatuses;
		}

		/// <summary>
		/// Lists every status, sorted by SortOrder, without marking a current one. Its items go to
		/// AllItemsStatusHandler.
		/// </summary>
		private void AddAllItemsStatusMenu(Menu.MenuItemCollection items, DataTable statuses)
		{
			MenuItem rootMenu = new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1121);
			items.Add(rootMenu);

			if (statuses.Rows.Count == 0)
				rootMenu.Enabled = false;

            foreach(DataRow statusRow in statuses.Select(string.Empty, "SortOrder"))
				rootMenu.MenuItems.Add(new TaggedMenuItem(statusRow["Description"].ToString(), statusRow["Status"], new EventHandler(this.AllItemsStatusHandler)));
		}

		/// <summary>
		/// Dereferences _activeHourRow for the check mark, so it must only run after an hour
		/// overload has stored one.
		/// </summary>
		private void AddItemStatusMenu(Menu.MenuItemCollection items, DataTable statuses)
		{
			MenuItem rootMenu = new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1122);
			items.Add(rootMenu);

			if (statuses.Rows.Count == 0)
				rootMenu.Enabled = false;

            foreach(DataRow statusRow in statuses.Select(string.Empty, "SortOrder"))
			{
				TaggedMenuItem mItem = new TaggedMenuItem(statusRow["Description"].ToString(), statusRow["Status"], new EventHandler(this.ItemStatusHandler));

				if (statusRow["Status"].Equals(this._activeHourRow["Status"]))
					mItem.Checked = true;

				rootMenu.MenuItems.Add(mItem);
			}
		}

		/// <summary>
		/// Builds the day section menu. When the selection belongs to one staff member who has role
		/// data, sections that staff member may work are grouped above a separator and the rest
		/// below it. A final entry clears the section.
		/// </summary>
		private void AddSectionMenu(Menu.MenuItemCollection items, DataTable sections)
		{
			MenuItem rootMenu = items.Add(RotaText.Local.Get().DayContextMenu_SMAN0001);

			if (sections.Rows.Count == 0)
				rootMenu.Enabled = false;

			// A common staff row across the selection and a reference date decide which sections
			// count as allowed. MaxValue means no date limit.
			DataRow currentStaffRow = null;
			DateTime currentDate = DateTime.MaxValue;

			if (this._activeRows.Length == 1)
			{
				if (this._storedData is dsStaff)
				{
					currentStaffRow = (this._activeRows[0] as dsStaff.StaffDaysRow).StaffRow;
					currentDate = DateTime.MaxValue;
				}
				else if (this._storedData is dsRota2)
				{
					currentStaffRow = (this._activeRows[0] as dsRota2.RotaStaffRow).StaffRow;
					currentDate = (this._activeRows[0] as dsRota2.RotaStaffRow).DaysRow.dDate;
				}
			}
			else if (this._storedData is dsRota2)
			{
				// Several rota days: keep the staff row only if all of them belong to one person,
				// and take the earliest date. A role must then be effective on every selected day.
				foreach(dsRota2.RotaStaffRow dRow in this._activeRows)
				{
					if (currentStaffRow == null)
					{
						currentStaffRow = dRow.StaffRow;
					}
					else if (currentStaffRow != dRow.StaffRow)
					{
						currentStaffRow = null;
						break;
					}

					if (currentDate > dRow.DaysRow.dDate)
						currentDate = dRow.DaysRow.dDate;
				}
			}
			else if (this._storedData is dsStaff)
			{
				// Staff pattern days carry no date, so any matching role row qualifies.
				foreach(dsStaff.StaffDaysRow dRow in this._activeRows)
				{
					if (currentStaffRow == null)
					{
						currentStaffRow = dRow.StaffRow;
					}
					else if (currentStaffRow != dRow.StaffRow)
					{
						currentStaffRow = null;
						break;
					}
				}

				currentDate = DateTime.MaxValue;
			}

			// Separator between allowed sections, which are inserted above it, and the others,
			// which are appended below.
			MenuItem indentRow = new MenuItem("-");

			// For staff data, grouping is dropped when there are no staff roles. For rota data
			// with no staff roles, it is dropped only when Settings has a row whose
			// UseAllowedRoles is null or false.
			if (currentStaffRow != null)
			{
				if (currentStaffRow is dsStaff.StaffRow)
				{
					if ((currentStaffRow.Table.DataSet as dsStaff).StaffRoles.Count == 0)
						currentStaffRow = null;
				}
				else if (currentStaffRow is dsRota2.StaffRow)
				{
					if ((currentStaffRow.Table.DataSet as dsRota2).StaffRoles.Count == 0)
					{
						dsRota2 tRota = currentStaffRow.Table.DataSet as dsRota2;

						if (tRota.Settings.Count > 0)
						{
							if (tRota.Settings[0].IsUseAllowedRolesNull())
								currentStaffRow = null;
							else if (!tRota.Settings[0].UseAllowedRoles)
								currentStaffRow = null;
						}
					}
				}

				if (currentStaffRow != null)
					rootMenu.MenuItems.Add(indentRow);
			}

            foreach(DataRow sectionRow in sections.Select(string.Empty, "SortOrder"))
			{
				if (currentStaffRow == null)
				{
					rootMenu.MenuItems.Add(new TaggedMenuItem(sectionRow["Description"].ToString(), (int)sectionRow["ID"], new EventHandler(this.DaySectionIDHandler)));
				}
				else
				{
					DataRow roleRow = null;

					if (this._storedData is dsRota2)
						roleRow = (this._storedData as dsRota2).StaffRoles.FindByStaffIDRoleID((int)currentStaffRow["ID"], (int)sectionRow["ID"]);
					else if (this._storedData is dsStaff)
						roleRow = (this._storedData as dsStaff).StaffRoles.FindByStaffIDRoleID((int)currentStaffRow["ID"], (int)sectionRow["ID"]);

					bool itemAdded = false;

					if (roleRow != null)
						if ((DateTime)roleRow["EffectiveDate"] <= currentDate)
						{
							// Inserting at the separator's index places the item just above it, so
							// allowed sections stay in SortOrder.
							rootMenu.MenuItems.Add(rootMenu.MenuItems.IndexOf(indentRow), new TaggedMenuItem(sectionRow["Description"].ToString(), (int)sectionRow["ID"], new EventHandler(this.DaySectionIDHandler)));
							itemAdded = true;
						}

					if (!itemAdded)
						rootMenu.MenuItems.Add(new TaggedMenuItem(sectionRow["Description"].ToString(), (int)sectionRow["ID"], new EventHandler(this.DaySectionIDHandler)));
				}
			}

			// If no section was allowed, the separator sits at index 0, so a disabled heading is
			// put above it. A separator left at the end, with nothing below, is removed.
			if (currentStaffRow != null)
			{
				if (rootMenu.MenuItems.IndexOf(indentRow) == 0)
				{
					rootMenu.MenuItems.Add(0, new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1127));
					rootMenu.MenuItems[0].Enabled = false;
				}

				if (rootMenu.MenuItems.IndexOf(indentRow) == rootMenu.MenuItems.Count - 1)
					rootMenu.MenuItems.Remove(indentRow);
			}

			// The final entry, tagged DBNull.Value, clears the section.
			rootMenu.MenuItems.Add(new MenuItem("-"));
			rootMenu.MenuItems.Add(new TaggedMenuItem(RotaText.Local.Get().SetToNull, DBNull.Value, new EventHandler(this.DaySectionIDHandler)));
		}

		/// <summary>
		/// Section menu for a single hour item. It uses the same allowed-above, others-below
		/// grouping as AddSectionMenu, keyed on the row's StaffID, and checks the item's current
		/// section.
		/// </summary>
		private void AddItemSectionMenu(Menu.MenuItemCollection items, DataTable sections)
		{
			MenuItem rootMenu = items.Add(RotaText.Local.Get().DayContextMenu_SMAN002);

			if (sections.Rows.Count == 0)
				rootMenu.Enabled = false;

			MenuItem indentRow = null;

			// Grouping turns on for rota data when staff roles exist or UseAllowedRoles is true.
			// For staff data it turns on when staff roles exist.
			if (this._storedData is dsRota2)
			{
				bool foundRole = false;

				if ((this._activeRows[0].Table.DataSet as dsRota2).StaffRoles.Count > 0)
					foundRole = true;
				else
				{
					dsRota2 tmpData = this._activeRows[0].Table.DataSet as dsRota2;

					if (tmpData.Settings.Count > 0)
					{
						if (!tmpData.Settings[0].IsUseAllowedRolesNull())
						{
							if (tmpData.Settings[0].UseAllowedRoles)
								foundRole = true;
						}
					}
				}

                if (foundRole)
                {
					indentRow = new MenuItem("-");
					rootMenu.MenuItems.Add(indentRow);
                }
			}
			else if (this._storedData is dsStaff)
            {
				if ((this._activeRows[0].Table.DataSet as dsStaff).StaffRoles.Count > 0)
				{
					indentRow = new MenuItem("-");
					rootMenu.MenuItems.Add(indentRow);
				}
			}

            foreach(DataRow sectionRow in sections.Select(string.Empty, "SortOrder"))
			{
				MenuItem mItem = new TaggedMenuItem(sectionRow["Description"].ToString(), sectionRow["ID"], new EventHandler(this.ItemSectionIDHandler));

				// Compared as strings, so a DBNull Section, whose text is empty, checks no
				// section.
				if (this._activeHourRow["Section"].ToString() == sectionRow["ID"].ToString())
					mItem.Checked = true;

				if (this._storedData is dsRota2)
				{
					if (indentRow != null)
					{
						dsRota2.StaffRolesRow roleRow = (this._storedData as dsRota2).StaffRoles.FindByStaffIDRoleID((int)this._activeRows[0]["StaffID"], (int)sectionRow["ID"]);
						
						bool itemAdded = false;

						if (roleRow != null)
							if (roleRow.EffectiveDate <= (this._activeRows[0] as dsRota2.RotaStaffRow).DaysRow.dDate)
							{
								rootMenu.MenuItems.Add(rootMenu.MenuItems.IndexOf(indentRow), mItem);
								itemAdded = true;
							}

						if (!itemAdded)
							rootMenu.MenuItems.Add(mItem);
					}
					else
						rootMenu.MenuItems.Add(mItem);
				}
				else if (this._storedData is dsStaff)
				{
					if (indentRow != null)
					{
						dsStaff.StaffRolesRow roleRow = (this._storedData as dsStaff).StaffRoles.FindByStaffIDRoleID((int)this._activeRows[0]["StaffID"], (int)sectionRow["ID"]);
						
						bool itemAdded = false;

						if (roleRow != null)
						{
							rootMenu.MenuItems.Add(rootMenu.MenuItems.IndexOf(indentRow), mItem);
							itemAdded = true;
						}

						if (!itemAdded)
							rootMenu.MenuItems.Add(mItem);
					}
					else
						rootMenu.MenuItems.Add(mItem);
				}
				else
					rootMenu.MenuItems.Add(mItem);
			}

			if (indentRow != null)
			{
				if (rootMenu.MenuItems.IndexOf(indentRow) == 0)
				{
					rootMenu.MenuItems.Add(0, new MenuItem(RotaText.Local.Get().DayContextMenu_NMIT1127));
					rootMenu.MenuItems[0].Enabled = false;
				}

				if (rootMenu.MenuItems.IndexOf(indentRow) == rootMenu.MenuItems.Count - 1)
					rootMenu.MenuItems.Remove(indentRow);
			}

			rootMenu.MenuItems.Add(new MenuItem("-"));

			// The None entry is tagged DBNull.Value and is checked when the hour item has no
			// section.
			MenuItem mItemN = new TaggedMenuItem(RotaText.Local.Get().None, DBNull.Value, new EventHandler(this.ItemSectionIDHandler));

			if (this._activeHourRow["Section"] == DBNull.Value)
				mItemN.Checked = true;

			rootMenu.MenuItems.Add(mItemN);
		}

		/// <summary>
		/// Applies the chosen template to every selected day, then refreshes once.
		/// </summary>
		private void DayTemplateHandler(object sender, EventArgs e)
		{
			if (this._activeRows.Length > 0)
			{
			    foreach(DataRow dRow in this._activeRows)
				    _te.ApplyDayTemplate((int)((TaggedMenuItem)sender).Tag, dRow);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Re-runs the rota engine's day setup for each selected day. The cast holds because this
		/// item is only added for dsRota2 data when an engine is present.
		/// </summary>
		private void RestoreShiftPatternDayHandler(object sender, EventArgs e)
		{
			if (this._activeRows.Length > 0)
			{
			    foreach(DataRow dRow in this._activeRows)
                    _re.SetupRotaStaffDay((dsRota2.RotaStaffRow)dRow, true);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the diary day of each selected rota row through the rota engine.
		/// </summary>
		private void RestoreDiaryDayHandler(object sender, EventArgs e)
		{
			if (this._activeRows.Length > 0)
			{
			    foreach(DataRow dRow in this._activeRows)
				    _re.ResetDiaryDay((dsRota2.RotaStaffRow)dRow);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Adds the chosen template to each selected day, then refreshes once.
		/// </summary>
		private void CompoundDayTemplateHandler(object sender, EventArgs e)
        {
			if (this._activeRows.Length <= 0)
				return;

		    foreach(DataRow dRow in this._activeRows)
				_te.AddDayTemplate((int)((TaggedMenuItem)sender).Tag, dRow);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		/// <summary>
		/// Applies a week template once per staff member for pattern data, keyed by staff ID and
		/// using the first selected day's Day. For rota data it applies once per staff member and
		/// WeekRef.
		/// </summary>
		private void WeekTemplateHandler(object sender, EventArgs e)
		{
			if (this._activeRows.Length <= 0)
				return;

			if (this._activeRows[0] is dsStaff.StaffDaysRow)
			{
				Hashtable lookUp = new Hashtable();

			    foreach(dsStaff.StaffDaysRow dRow in this._activeRows)
					if (!lookUp.Contains(dRow.StaffRow.ID))
					{
						lookUp.Add(dRow.StaffRow.ID, null);
						_te.ApplyWeekTemplate(dRow.StaffRow, (int)((TaggedMenuItem)sender).Tag, dRow.Day);
					}
			}
			else if (this._activeRows[0] is dsRota2.RotaStaffRow)
			{
				Hashtable lookUp = new Hashtable();

			    foreach(dsRota2.RotaStaffRow dRow in this._activeRows)
					if (!lookUp.Contains(dRow.StaffID.ToString() + "___" + dRow.WeekRef))
					{
						lookUp.Add(dRow.StaffID.ToString() + "___" + dRow.WeekRef, null);
						_te.ApplyWeekTemplate((dsRota2.RotaStaffDataTable)dRow.Table, dRow.StaffID, dRow.WeekRef, (int)((TaggedMenuItem)sender).Tag);
					}
			}

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		/// <summary>
		/// The tag holds the Status value from the status row, cast to int.
		/// </summary>
		private void StatusHandler(object sender, EventArgs e)
		{
			if (this._activeRows.Length <= 0)
				return;

		    foreach(DataRow dRow in this._activeRows)
				_te.SetDayStatus(dRow, (int)((TaggedMenuItem)sender).Tag);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		private void AllItemsStatusHandler(object sender, EventArgs e)
		{
			if (this._activeRows.Length > 0)
			{
			    foreach(DataRow dRow in this._activeRows)
					_te.SetAllItemStatus(dRow, (int)((TaggedMenuItem)sender).Tag);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Only the hour overloads set _activeHourRow, so a click from a day menu does nothing.
		/// </summary>
		private void ItemStatusHandler(object sender, EventArgs e)
		{
			if (this._activeHourRow != null)
			{
				_te.SetItemStatus(this._activeHourRow, (int)((TaggedMenuItem)sender).Tag);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The tag may be a section ID or the DBNull.Value from the clear item, so it is passed
		/// through uncast.
		/// </summary>
		private void DaySectionIDHandler(object sender, EventArgs e)
		{
			if (this._activeRows.Length > 0)
			{
			    foreach(DataRow dRow in this._activeRows)
					_te.ApplySectionID(dRow, ((TaggedMenuItem)sender).Tag);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}
		}

		private void ItemSectionIDHandler(object sender, EventArgs e)
		{
			if (this._activeHourRow == null)
				return;

			_te.ApplySectionID(this._activeHourRow, ((TaggedMenuItem)sender).Tag);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		/// <summary>
		/// Opens the timeline dialog and adds its result to each selected day.
		/// </summary>
		private void TimelineAddHandler(object sender, EventArgs e)
		{
            // For rota data, session events are suspended while the modal dialog is open and
            // resumed afterwards, on both the OK and cancel paths.
            if (this._storedData is dsRota2)
                RotaData.Session.GetInstance().SuspendEvents();

			frmTimelineItem timelineDlg = new frmTimelineItem(this._startHour, this._endHour, _te.RotaEngine);

			// Holds the staff row's Section value, which the dialog takes as its last setup
			// argument. It stays DBNull when several rows are selected.
			object staffID = DBNull.Value;

			if (this._activeRows.Length == 1)
			{
				if (this._storedData is dsRota2)
					staffID = (this._activeRows[0] as dsRota2.RotaStaffRow).StaffRow["Section"];
				else if (this._storedData is dsStaff)
					staffID = (this._activeRows[0] as dsStaff.StaffDaysRow).StaffRow["Section"];
			}

			// A suggestion from SetSuggestedStartTime takes priority. Otherwise, a single staff
			// member with a section gets 09:00 for 8 hours, and any other selection opens the
			// dialog unset.
			if (this._timeIndexHour > -1)
            {
                timelineDlg.Setup(this._timeIndexHour, this._timeIndexMinute, this._timeIndexLength, 1, staffID);
            } 
            else 
            {
				if (staffID != DBNull.Value)
                {
				    timelineDlg.Setup(9, 0, 8, 1, staffID);
				}
			}

			if (timelineDlg.ShowDialog() == DialogResult.OK)
			{
			    // The single dialog result is added to every selected day.
			    foreach(DataRow dRow in this._activeRows)
				    _te.AddTimeLineItem(dRow, timelineDlg.StartHour, timelineDlg.StartMinute, timelineDlg.Hours, timelineDlg.PaidHours, timelineDlg.Status, timelineDlg.SectionID);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}

			if (this._storedData is dsRota2)
				RotaData.Session.GetInstance().ResumeEvents();
		}

		private void TimelineEditHandler(object sender, EventArgs e)
		{
			if (this._storedData is dsRota2)
                RotaData.Session.GetInstance().SuspendEvents();

			frmTimelineItem timelineDlg = new frmTimelineItem(this._startHour, this._endHour, _te.RotaEngine);

			// Loads the hour row's current values into the dialog.
			timelineDlg.Setup((int)this._activeHourRow["StartHour"], (int)this._activeHourRow["StartMinute"], (float)this._activeHourRow["Hours"], (float)this._activeHourRow["PaidHours"], (int)this._activeHourRow["Status"], this._activeHourRow["Section"]);

			if (timelineDlg.ShowDialog() == DialogResult.OK)
			{
				// The fourth argument is Hours minus PaidHours: 8 hours with 7.5 paid passes 0.5,
				// whereas AddTimeLineItem is given PaidHours directly.
				_te.EditTimeLineItem(this._activeHourRow,
									timelineDlg.StartHour, timelineDlg.StartMinute,
									timelineDlg.Hours, timelineDlg.Hours - timelineDlg.PaidHours, 
									timelineDlg.Status, timelineDlg.SectionID);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}

            if (this._storedData is dsRota2)
                RotaData.Session.GetInstance().ResumeEvents();
		}

		private void TimelineInsertHandler(object sender, EventArgs e)
		{
			if (this._storedData is dsRota2)
				RotaData.Session.GetInstance().SuspendEvents();

			frmTimelineItem timelineDlg = new frmTimelineItem(this._startHour, this._endHour, _te.RotaEngine);

			object staffID = DBNull.Value;

			if (this._activeRows.Length == 1)
			{
				if (this._storedData is dsRota2)
					staffID = (this._activeRows[0] as dsRota2.RotaStaffRow).StaffRow["Section"];
				else if (this._storedData is dsStaff)
					staffID = (this._activeRows[0] as dsStaff.StaffDaysRow).StaffRow["Section"];
			}

			// Items of at least 2 hours get a 1-hour suggestion centred on their midpoint. A start
			// of 09:00 with 8 hours gives a midpoint of 13:00 and a suggested start of 12:30.
			// Shorter items open the dialog without setup.
			if ((float)this._activeHourRow["Hours"] >= 2)
			{
				// The fixed date only carries the time for the arithmetic; only Hour and Minute
				// are read back.
				DateTime ourTime = new DateTime(2000, 1, 1, (int)this._activeHourRow["StartHour"], (int)this._activeHourRow["StartMinute"], 0);
				ourTime = ourTime.AddHours((float)this._activeHourRow["Hours"] / 2);
				DateTime newTime = ourTime.AddMinutes(-30);
				
				timelineDlg.Setup(newTime.Hour, newTime.Minute, 1, -1, staffID);
			}

			if (timelineDlg.ShowDialog() == DialogResult.OK)
			{
				// The new item is added to the day that owns the hour row.
				if (this._activeHourRow is dsStaff.StaffDayHoursRow)
					_te.AddTimeLineItem(((dsStaff.StaffDayHoursRow)this._activeHourRow).StaffDaysRow, timelineDlg.StartHour, timelineDlg.StartMinute, timelineDlg.Hours, timelineDlg.PaidHours, timelineDlg.Status, timelineDlg.SectionID);
				else if (this._activeHourRow is dsRota2.RotaStaffHoursRow)
					_te.AddTimeLineItem(((dsRota2.RotaStaffHoursRow)this._activeHourRow).RotaStaffRow, timelineDlg.StartHour, timelineDlg.StartMinute, timelineDlg.Hours, timelineDlg.PaidHours, timelineDlg.Status, timelineDlg.SectionID);

				if (this.Refresh != null)
					this.Refresh(this, EventArgs.Empty);
			}

			if (this._storedData is dsRota2)
				RotaData.Session.GetInstance().ResumeEvents();
		}

		/// <summary>
		/// Acts on the stored hour row directly, without a dialog.
		/// </summary>
		private void TimelineSplitHandler(object sender, EventArgs e)
		{
			_te.SplitTimeLineItem(this._activeHourRow);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		private void TimelineDeleteHandler(object sender, EventArgs e)
		{
			_te.DeleteTimeLineItem(this._activeHourRow);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		/// <summary>
		/// The copy handlers cast to StaffDaysRow. Their items are built only by the staff day
		/// overload when a single row is selected.
		/// </summary>
		private void CopyWeekForward(object sender, EventArgs e)
		{
            this._te.CopyStaffWeekForward(((dsStaff.StaffDaysRow) this._activeRows[0]).StaffRow,
                                         ((dsStaff.StaffDaysRow) this._activeRows[0]).Day);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		private void CopyDayForward(object sender, EventArgs e)
		{
			this._te.CopyStaffDayForward(((dsStaff.StaffDaysRow) this._activeRows[0]).StaffRow,
                                         ((dsStaff.StaffDaysRow) this._activeRows[0]).Day);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		/// <summary>
		/// The tag is the source day number chosen in the submenu.
		/// </summary>
		private void CopyDayFrom(object sender, EventArgs e)
		{
			this._te.CopyStaffDayFrom(((dsStaff.StaffDaysRow) this._activeRows[0]).StaffRow, ((dsStaff.StaffDaysRow) this._activeRows[0]), (int)((TaggedMenuItem) sender).Tag);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		/// <summary>
		/// The tag is the 1-based source week index.
		/// </summary>
		private void CopyWeekFrom(object sender, EventArgs e)
		{
			this._te.CopyStaffWeek(((dsStaff.StaffDaysRow) this._activeRows[0]).StaffRow, ((dsStaff.StaffDaysRow) this._activeRows[0]).Day, (int)((TaggedMenuItem) sender).Tag);

			if (this.Refresh != null)
				this.Refresh(this, EventArgs.Empty);
		}

		/// <summary>
		/// Label for a pattern day: its day and short month, then its week number. With offset 0,
		/// day 10 is the start date plus 9 days, in week 2. With offset 3, it is the start date
		/// plus 6 days, still labelled week 2.
		/// </summary>
		private string PreviewDateString(dsStaff.StaffRow staffRow, int dayNo)
		{
			string str;

			if (staffRow.PatternOffset == 0)
			{
				DateTime impDate = staffRow.PatternStartDate;
				impDate = impDate.AddDays(dayNo - 1);

				str = impDate.ToString("d MMM") + " - " + (((dayNo - 1) / 7) + 1);
			}
			else
			{
				DateTime impDate = staffRow.PatternStartDate;
				impDate = impDate.AddDays(dayNo - staffRow.PatternOffset - 1);

				str = impDate.ToString("d MMM") + " - " + (((dayNo - 1) / 7) + 1);
			}

			return str;
		}

		public bool ShowCommentsMenu
		{
			get { return this._showCommentsMenu; }
			set { this._showCommentsMenu = value; }
		}

		public bool ExtraStaffOptions
		{
			get { return this._extraStaffOptions; }
			set { this._extraStaffOptions = value; }
		}
	
		/// <summary>
		/// Forwards the click to Comments subscribers, passing the menu item as sender.
		/// </summary>
		private void comments_Click(object sender, EventArgs e)
		{
			if (this.Comments == null)
				return;

			this.Comments(sender, e);
		}

		/// <summary>
		/// First stored row, or null when the selection is empty. It reads _activeRows, which each
		/// Configure call sets.
		/// </summary>
		public DataRow FirstRow
		{
			get 
			{ 
				if (this._activeRows.Length > 0)
					return this._activeRows[0];

				return null;
			}
		}

	    /// <summary>
	    /// Hour range handed to each new timeline dialog.
	    /// </summary>
	    public int StartHour
	    {
	        get { return this._startHour; }
	        set { this._startHour = value; }
	    }

	    public int EndHour
	    {
	        get { return this._endHour; }
            set { this._endHour = value; }
	    }
	}
}
