using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using RotaControls;
using RotaData;
using v4HelperControls;

namespace RalroRa
{
	public class frmDiary : System.Windows.Forms.Form
	{
		// ========================================= DECLARATIONS
		private DiaryToolbar _toolbar;
		private Panel pnlMain;
		private DateSelector		dpStartDate;
		private CalendarMain		calStaff;
		private RotaEngine2 _previewRota;
		private dsStaff.DayTemplatesDataTable _templates;
		
		// Variables
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Holds the read-only state of the form - if TRUE, stops 
		/// save code from executing. Useful for
		/// implementing security / limiting this screen.
		/// </summary>
		private bool _readOnly = false;
	
		// ========================================= EVENT HANDLERS
		public frmDiary()
		{
			InitializeComponent();

			// Extras
			this.Icon = new System.Drawing.Icon(typeof(RuleTime), "RalroRa.RuleTime.ico");
			this.Text = RotaText.Local.Get().frmDiary_Text_Text;

			// Layout is held until every control has been added and positioned.
			this.SuspendLayout();

			// Main Panel
			pnlMain						= new Panel();
			pnlMain.Dock				= DockStyle.Fill;

			// Toolbar
			_toolbar = new DiaryToolbar();
			_toolbar.Attach(this);
			_toolbar.Preview		+= new EventHandler(_toolbar_Preview);
			_toolbar.Goto			+= new EventHandler(_toolbar_Goto);
			_toolbar.ViewChanged	+= new EventHandler(_toolbar_ViewChanged);
			_toolbar.Save			+= new EventHandler(_toolbar_Save);
			_toolbar.Comments		+= new EventHandler(_toolbar_Comments);
			_toolbar.Status			+= new IntEventHandler(_toolbar_Status);
			_toolbar.Template		+= new IntEventHandler(_toolbar_Template);
			_toolbar.Cancel			+= new EventHandler(_toolbar_Cancel);
			_toolbar.Help			+= new EventHandler(_toolbar_Help);

			this.Controls.Add(pnlMain);
			// The fill panel must be in front of the toolbar so that it docks into the space the
			// toolbar leaves.
			pnlMain.BringToFront();

			pnlMain.SuspendLayout();

			// Calendar Control
			calStaff					= new CalendarMain();

			calStaff.Anchor				= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			calStaff.Location			= new System.Drawing.Point(2, 2);
			
			calStaff.MaxCaptionLength	= 10;
			// The calendar is sized to the panel's current size less a 2-pixel border. The anchors
			// keep that border as the panel fills the form.
			calStaff.Size				= new Size(pnlMain.Width - 4, pnlMain.Height - 4);

			calStaff.AutoUpdateTimeLine		= false;
			calStaff.ActiveTimeLineEnabled	= false;
			calStaff.AutoUpdateColumnWidth	= true;
			calStaff.UpdateCaptionsOnResize = true;

			calStaff.ShowRowTotals			= false;

			calStaff.ShowHeader				= true;
			calStaff.ShowFooter				= false;
			calStaff.HeaderRows				= 2;

			calStaff.ShowPreviewTimeLine	= false;

			Session session			= Session.GetInstance();
			RotaColors rotaColors	= session.Colors;			
			calStaff.StartHour		= session.StartHour;
			calStaff.EndHour		= session.EndHour;
			calStaff.FirstDayOfWeek	= session.FirstDayOfWeek;
			calStaff.ControlBackColor			= rotaColors.ControlBackColor;
			calStaff.ControlForeColor			= rotaColors.ControlForeColor;
			calStaff.ControlCaptionForeColor	= rotaColors.ControlCaptionForeColor;
			calStaff.ControlCaptionBackColor	= rotaColors.ControlCaptionBackColor;
			calStaff.ControlHighlight			= rotaColors.ControlHighlight;
			calStaff.ControlDisabledForeColor	= rotaColors.ControlDisabledForeColor;
			calStaff.ControlDividingLineColor	= rotaColors.ControlDividingLineColor; 
			calStaff.ControlInactiveBackColor	= rotaColors.ControlInactiveBackColor; 
			calStaff.ControlValueForeColor		= rotaColors.ControlValueForeColor; 
			calStaff.ControlValueBackColor		= rotaColors.ControlValueBackColor; 
			calStaff.ControlEditableValueBackColor= rotaColors.ControlEditableValueBackColor; 
			calStaff.ControlClosedColor			= rotaColors.ControlClosedColor;
			calStaff.ControlHolidayColor		= rotaColors.ControlHolidayColor;		
			calStaff.CommentBackColor			= rotaColors.CommentBackColor;
			calStaff.CommentForeColor			= rotaColors.CommentForeColor;

			calStaff.CellMenu					+= new CalendarCellEventHandler(calStaff_CellMenu);
			calStaff.RangeMenu					+= new SelectionEventHandler(calStaff_RangeMenu);

			calStaff.GetCellToolTip				+= new CalendarControl.ToolTipProvider(CellToolTip_Provider);
			calStaff.GetNoteToolTip				+= new CalendarControl.ToolTipProvider(NoteToolTip_Provider);

			// Start Date
			dpStartDate					= new DateSelector();
			dpStartDate.Interval		= 7;
			dpStartDate.Location		= new System.Drawing.Point(2, 9);
			dpStartDate.Size			= new System.Drawing.Size(105, 18);

			pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
				dpStartDate,
				calStaff});

			pnlMain.ResumeLayout(false);
			
			this.ResumeLayout(false);

			// Template data
			_templates = session.TemplateEngine.GetTemplates();

			// Add Status data to Cal
			SetupStatus();
		}

		/// <summary>
		/// Sets the ReadOnly state to True, meaning all save functionality
		/// is disabled. Can be used to implement security.
		/// </summary>
		public void Lock()
		{
			_readOnly = true;
			_toolbar.ShowSave = false;
		}

		/// <summary>
		/// Clear the resources used by the Form
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(716, 507);
			this.MinimizeBox = false;
			this.Name = "RalroRa";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RalroRa";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmDiary_Closing);
			this.Load += new System.EventHandler(this.frmDiary_Load);
		}
		
		#region Form Methods
		// ========================================= SETUP METHODS
		private void SetupStatus()
		{
			foreach(dsStaff.StatusRow sr in Session.GetInstance().MiscUpdater.MiscData.Status)
			{					
				// Only all-day statuses become calendar statuses.
				if(sr.AllDay) 
				{	
					// Setup Status on calendar
					string cellLetter = string.Empty;
					// The null character stands for no shortcut key.
					char cellKey = '\0';
					if(!sr.IsLetterNull()) 
						cellLetter = sr.Letter;
					if(!sr.IsShortcutKeyNull()) 
						cellKey = Convert.ToChar(sr.ShortcutKey);
					Status status = new Status(
						sr.Description, 
						sr.Status.ToString(),
						Convert.ToInt32(sr.AtWork),
						cellKey,
						Color.FromName(
								Session.GetInstance().ColorNames.Colors.FindByID(
									sr.BGColor).Data), 
						Color.FromName(
								Session.GetInstance().ColorNames.Colors.FindByID(
									sr.FGColor).Data),
						cellLetter,
						sr.ShowText,
						sr.ShowX,
						sr.ShowO,
						sr.ShowFilledO);

					int newStatusPosition = calStaff.Statuses.Add(status);
				}
			}
		}

		/// <summary>
		/// Regenerates the entire calendar based on setting from the toolbar.
		/// </summary>
		private void RefreshCalendar()
		{
			calStaff.BeginUpdate();

			// Get start date and update calendar
			DateTime startDate = dpStartDate.Value;

			// Select all staff with start dates before the end of the week display
			// and end dates after the beginning
			calStaff.Sorted = false;
			// The calendar always covers whole weeks, 7 days per toolbar week.
			calStaff.Configure(calendarStyle.Basic, startDate, _toolbar.Weeks * 7);
			calStaff.ShowRowTotals	= false;

			calStaff.CycleOnClick	= false;
			// More than two weeks switches to simple cells, and the ruler is shown only in that
			// mode.
			calStaff.SimpleCells	= (_toolbar.Weeks > 2);

			calStaff.ShowTimeLine	= true;

			if (calStaff.SimpleCells) 
			{
				calStaff.ShowRuler = true;
			}
			else
			{
				calStaff.ShowRuler = false;
			}

			calStaff.ShowStatus		= false;

			// The selection is saved before the rows are cleared and restored only after they are
			// rebuilt.
			calStaff.RememberSelection();

			calStaff.Rows.Clear();

			foreach (dsStaff.StaffRow sr in Session.GetInstance().StaffEngine.StaffData.Staff) 
			{
				bool processStaff = false;
				// Staff are included if they start before the day after the last shown day and
				// either have no end date or end on or after the first shown day.
				if (sr.StartDate < startDate.AddDays(_toolbar.Weeks * 7)) 
				{
					if (sr.IsEndDateNull()) 
					{
						processStaff = true;
					}
					else if (sr.EndDate >= startDate) 
					{
						processStaff = true;
					}
				}

				if (processStaff) 
				{
					// Rows are added while sorting is off. The index returned here is what the
					// preview stores in RowIndex and later uses to find cells.
					int rowIndex = calStaff.Rows.Add(new CalendarRow(sr.CommonName, sr.ID.ToString()));

					// Store the RowIndex on the RotaDataset 
					if (_previewRota != null) 
					{
						// Every staff member shown must also exist in the preview's staff table,
						// or this lookup returns null.
						_previewRota.RotaData.Staff.FindByID(sr.ID).RowIndex = rowIndex;
					}

					// Setup Blank Columns
					for (int i = 0; i < _toolbar.Weeks * 7; i++) 
					{
						// Every cell starts empty and only becomes non-empty when preview or diary
						// data writes to it.
						calStaff.Rows[rowIndex].Values[i].IsNull = true;
					}
				}
			}

			// Preview (if data required)
			if (_previewRota != null) 
			{
				for (int i = 0; i < _toolbar.Weeks * 7; i++) 
				{
					// Only use data for current dates
					if ((startDate.AddDays(i) >= _previewRota.Start) && (startDate.AddDays(i) <= _previewRota.End)) 
					{
						// Get day
						dsRota2.DaysRow dr = _previewRota.RotaData.Days.FindBydDate(startDate.AddDays(i));
						if (dr != null) 
						{
							// Get column
							int col = calStaff.ColumnFromDate(dr.dDate);
							if (!dr.Working) 
							{
								// Closed
								calStaff.AddClosedDay(dr.dDate);
							}
							else
							{
								if (dr.PublicHoliday) 
								{
									// Holiday
									calStaff.AddHoliday(dr.dDate);
								}

								// All Rota values for day
								foreach (dsRota2.RotaStaffRow rsr in dr.GetRotaStaffRows()) 
								{
									// Get value to update
									CalendarValue cv = calStaff.Rows[rsr.StaffRow.RowIndex][col - 1];

									// Create timeline
									if (cv.TimeLine == null) 
									{
										cv.TimeLine = new CTimeLine(string.Empty, cv.Row.ID + ":" + cv.Column);
									}

									// Clear caption text
									string cellCaption = null;

									// Only update if there is data for the day
									cv.IsNull = false;

									// Update Status
									if (!rsr.IsStatusNull()) 
									{
										cv.Status = calStaff.Statuses.Find(rsr.Status);
									}

									// Timeline
									// Get other days links
									DataRow	prevDayLink = _previewRota.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate, rsr.StaffID);
									DataRow nextDayLink = _previewRota.RotaData.RotaStaffLinks.FindBydDateStaffID(rsr.DaysRow.dDate.AddDays(1), rsr.StaffID);
									if (prevDayLink != null) 
									{
										prevDayLink = _previewRota.RotaData.RotaStaffHours.FindByID((int)prevDayLink["RotaStaffHoursID"]);
									}
									if (nextDayLink != null) 
									{
										nextDayLink = _previewRota.RotaData.RotaStaffHours.FindByID((int)nextDayLink["RotaStaffHoursID"]);
									}

									// Hours
									foreach (dsRota2.RotaStaffHoursRow rshr in rsr.GetRotaStaffHoursRows()) 
									{
										// Hours that carry on into tomorrow are skipped here and
										// added once below as the part up to midnight.
										if (rshr != nextDayLink) 
										{
											TimeItem ti = AddItem(rshr, cv, 0, ref cellCaption);
										}
									}
									if (nextDayLink != null) 
									{
										TimeItem ti = AddItem((dsRota2.RotaStaffHoursRow)nextDayLink, cv, 1, ref cellCaption);
									}
									// Hours linked to today come from the previous day and are
									// drawn as the tail from 00:00.
									if (prevDayLink != null) 
									{
										TimeItem ti = AddItem((dsRota2.RotaStaffHoursRow)prevDayLink, cv, -1, ref cellCaption);
									}

									// Setup Caption text
									if (calStaff.ShowCaptions) 
									{
										if (cv.TimeLine != null) 
										{
											cv.Caption = cv.TimeLine.SimpleDescription();
										}
									}
								}
							}
						}
					}
				}
			}

			// Diary information
			foreach (dsStaff.StaffDiaryRow sdr in Session.GetInstance().StaffEngine.StaffData.StaffDiary.Select(GetDateRangeString())) 
			{
				// Find row
				CalendarRow cr = calStaff.Rows.Find(sdr.StaffID.ToString());
				if (!string.IsNullOrEmpty(sdr.Field<string>("Error"))) continue;
				if (cr != null) 
				{
					int col = Convert.ToInt32(sdr.dDate.Date.Subtract(dpStartDate.Value.Date).TotalDays);

					// Check info is in range
					if (col < (calStaff.Columns.Count - calStaff.Columns.NoOfTotalColumns) && (col >= 0)) 
					{
						// Check if preiview info needs removing
						CheckAndRemovePreview(cr[col], sdr);

						// Write Day Template Info (Work Hours)
						if (!sdr.IsDayTemplateIDNull()) 
						{
							dsStaff.DayTemplatesRow template = _templates.FindByID(sdr.DayTemplateID);
							if (template != null) 
							{
								dsStaff.DayTemplateHoursRow[] dtrs = template.GetDayTemplateHoursRows();

								for (int i = 0; i < dtrs.Length; i++) 
								{
									dsStaff.DayTemplateHoursRow dtr = dtrs[i];

									// The time is built from the minutes first and the hours are
									// added after, so StartHour can be 24 or more and roll into 2
									// January. StartHour 22 with Hours 4 gives 22:00 on day 1 to
									// 02:00 on day 2.
									DateTime start = new DateTime(1, 1, 1, 0, dtr.StartMinute, 0);
									start = start.AddHours(dtr.StartHour);
									DateTime end = start.AddHours(dtr.Hours);

									// Three cases follow. If the start rolls into day 2, the whole
									// item goes in the next column, moved back a day: StartHour 25
									// with Hours 2 gives 01:00–03:00 tomorrow. If only the end
									// passes midnight, the item is split across this column and
									// the next. Anything else stays in this column, including an
									// end of exactly 00:00 on day 2.
									TimeItem tiNew = null;

									// Shift template over midnight
									if (start.Day == 2)
									{
										if (col + 1 >= _toolbar.Weeks * 7) continue;	// If col is already at end of week, and shift extends past midnight, then cancel it

										tiNew = AddItem(cr[col + 1], start.AddDays(-1), end.AddDays(-1), dtr.Status,dtr.ID);
									}
									// Shift is > midnight - seperate start and end
									else if ((end.Day == 2) & (!((end.Hour <= 0) & (end.Minute <= 0)))) // Handle exactly 24 hour shifts (get time as 00.00 in the following day)
									{
										// Start
										if (col >= 0)
										{
											// The first half runs up to midnight and keeps the
											// true finish in RealEnd. For 22:00 plus 4 hours,
											// RealEnd is 02:00.
											tiNew = AddItem(cr[col], start, new DateTime(1, 1, 2, 0, 0, 0), dtr.Status,dtr.ID);
											tiNew.Overflows = true;
											tiNew.RealEnd	= end.AddDays(-1);
										}

										// End
										if (col + 1 < _toolbar.Weeks * 7)	// If col is already at end of week, don't try to add the end item
										{
											// The second half runs from 00:00 and keeps the true
											// start in RealStart.
											tiNew = AddItem(cr[col + 1], new DateTime(1, 1, 1, 0, 0, 0), end.AddDays(-1), dtr.Status, dtr.ID);
											tiNew.RealTimeLineID = "-1";
											tiNew.RealStart = start;
										}
									}
								  // Normal shift
									else
									{
										if (col < 0) continue;
										tiNew = AddItem(cr[col], start, end, dtr.Status,dtr.ID);
									}
									// Unpaid hours are copied only when non-zero and only onto an
									// item that was created.
									if (dtr.UnpaidHours != 0) 
									{
										if (tiNew != null) 
										{
											tiNew.UnpaidHours = dtr.UnpaidHours;
										}
									}
								}
							}
						}
						// Write Status Info
						else if (!sdr.IsStatusNull() && (col >= 0))
						{
							// Add in status
							cr[col].Status = calStaff.Statuses.Find(sdr.Status);
							if (cr[col].Status != null) 
							{
								cr[col].IsNull = false;
							}
						}

						// Write Comments Info
						if (!sdr.IsCommentsNull() && (col >= 0))
						{	
							cr[col].HasNotes = true; 
							cr[col].IsNull = false;
						}
					}
				}
			}

			// Sorting comes back on only after every lookup by stored row index has been done.
			calStaff.Sorted		= true;

			calStaff.RestoreSelection();

			calStaff.EndUpdate();
		}//	RefreshCalendar

		/// <summary>
		/// Removes preview data when true information is displayed.
		/// </summary>
		/// <param name="cv">Calendar Value</param>
		/// <param name="r">DataRow of information</param>
		private void CheckAndRemovePreview(CalendarValue cv, dsStaff.StaffDiaryRow r) 
		{
			// Check there is data for the current day
			if ((!r.IsDayTemplateIDNull()) || (!r.IsStatusNull())) 
			{
				// Remove preview data
				// Status
				if (cv.Status != null) 
				{
					cv.Status = null;
				}

				// Timeline
				if (cv.TimeLine != null) 
				{
					// Matching items are collected first and removed afterwards, so the timeline
					// is not changed while it is being enumerated.
					if (cv.TimeLine.Count > 0) 
					{
						ArrayList deleteItems = new ArrayList();
						foreach (TimeItem ti in cv.TimeLine) 
						{
							// Only items whose RealTimeLineID equals this cell's timeline ID and
							// that are not Working are removed. All others stay.
							if ((ti.RealTimeLineID == cv.TimeLine.ID) && (!ti.Working)) 
							{
								deleteItems.Add(ti);
							}
						}
						foreach (TimeItem ti in deleteItems) 
						{
							cv.TimeLine.Remove(ti);
						}
					}
				}
			}
		}

		/// <summary>
		/// Add a new status item to a calendar timeline.
		/// </summary>
		/// <param name="cv">Calendar cell</param>
		/// <param name="start">Start date/time</param>
		/// <param name="end">End date/time</param>
		/// <param name="Status">Status</param>
		/// <param name="id">The TimeItem's ID - used to DAY TEMPLATE ID for panel clicks.</param>
		/// <returns>The created Timeitem</returns>
		private TimeItem AddItem(CalendarValue cv, DateTime start, DateTime end, int Status, int id) 
		{
			if (cv.TimeLine == null) 
			{
				cv.TimeLine = new CTimeLine(string.Empty, cv.Row.ID + ":" + cv.Column);
			}

			if (cv.IsNull) 
			{
				cv.IsNull = false;
			}

			Color timeItemColor		= SystemColors.ControlDark;
			bool useColor			= false;
			string timeItemDesc		= string.Empty;

			// Get Status Info
			dsStaff.StatusRow sr = Session.GetInstance().MiscUpdater.MiscData.Status.FindByStatus(Status); 
			// The status number must exist in the Status table, and its BGColor must exist in the
			// colour table. Neither lookup is checked for null.
			timeItemColor = Color.FromName(Session.GetInstance().ColorNames.Colors.FindByID(sr.BGColor).Data);
			useColor = true;
			timeItemDesc = sr.Description;

			// Create the new item
			TimeItem ti = cv.TimeLine.Add(start, end, timeItemColor, timeItemDesc, id.ToString(), useColor);

			return ti;
		}

		/// <summary>
		///	Generates a TimeItem.
		/// </summary>
		/// <param name="offset">Type of item - (-1 = end, 0 = standard, 1 = start), determines how the item is processed before being added</param>
		private TimeItem AddItem(dsRota2.RotaStaffHoursRow rshr, CalendarValue cv, int offset, ref string cellCaption)
		{
			// Get Status Data
			string sDesc		= rshr.StatusRow.Description;
			Color sColor		= SystemColors.ControlDark;
			if (!rshr.IsRoleIDNull()) 
			{
				dsRota2.RolesRow roleRow = _previewRota.RotaData.Roles.FindByID(rshr.RoleID);
				sDesc = sDesc + ": " + roleRow.Description;
			}
			sColor = Color.FromName(rshr.StatusRow.BGColor);

			TimeItem ti;
			// End of 24 Shift
			// Use offset on next day
			if (offset > 0) 
			{
				// The end is measured in hours from the start of the shift's own day. StartHour
				// 22, StartMinute 30 and Hours 4 give 26.5, so this part runs 22:30–24:00 and
				// RealEnd is 02:30.
				float endHourTotal = rshr.StartHour + (rshr.StartMinute / 60f) + rshr.Hours;
				DateTime start		= new DateTime(1, 1, 1, 0, rshr.StartMinute, 0);
				TimeItem tShift1	= new TimeItem(start.AddHours(rshr.StartHour), new DateTime(1, 1, 2, 0, 0, 0), sColor, sDesc, rshr.ID.ToString());
				tShift1.Overflows	= true;
				tShift1.RealEnd		= new DateTime(1, 1, 1, 0, 0, 0).AddHours(endHourTotal).AddDays(-1);
				int newTiPos = cv.TimeLine.Add(tShift1);
				ti = tShift1;
			}
			// Start of 24 shift
			// Get hour of day value and step back to previous day
			else if (offset < 0) 
			{
				float endHourTotal	= rshr.StartHour + (rshr.StartMinute / 60f) + rshr.Hours;
				// The tail runs from 00:00 for the hours past 24. With an end of 26.5 it lasts 150
				// minutes.
				ti					= new TimeItem(new DateTime(1, 1, 1, 0, 0, 0), (int)((endHourTotal - 24) * 60), sColor, sDesc, rshr.ID.ToString());
				ti.RealTimeLineID	= rshr.RotaStaffID.ToString();
				ti.RealStart		= new DateTime(1, 1, 1, 0, rshr.StartMinute, 0).AddHours(rshr.StartHour);
				int newTiPos = cv.TimeLine.Add(ti);
			}
			// Normal item
			else 
			{
				// The hour goes straight into the DateTime here, so a normal item needs StartHour
				// below 24.
				ti						= new TimeItem(new DateTime(1, 1, 1, rshr.StartHour, rshr.StartMinute, 0), (int)(rshr.Hours * 60), sColor,sDesc,rshr.ID.ToString());
				int newTiPos			= cv.TimeLine.Add(ti);
			}

			// Unpaid breaks
			if (rshr.UnpaidHours != 0) 
			{
				ti.UnpaidHours = rshr.UnpaidHours;
			}
			
			// Return Result
			return ti;
		}

		private bool ValidateData()
		{
			return true;
		}

		/// <summary>
		/// Gets a date range string for the current date/date range (based on the Staff Diary).
		/// </summary>
		private string GetDateRangeString()
		{
			// The range runs from the day before the start date to the last shown day. A start of
			// 5 Jan over one week gives 4 Jan to 11 Jan inclusive.
			DateTime start = dpStartDate.Value.AddDays(-1);
			DateTime end = start.AddDays(_toolbar.Weeks * 7);

			// The date is written as month/day/year from its numbers, so the DataTable filter does
			// not depend on the current culture's date format.
			string result = "sd_DateOfRota >= #" + start.Month + @"/" + start.Day + @"/" + start.Year + @"#"
							+ " AND sd_DateOfRota <= #" + end.Month + @"/" + end.Day + @"/" + end.Year + @"#";

			return result;
		}
		#endregion

		#region Toolbar Event Handlers

		/// <summary>
		/// The Preview button - shows a view of what your
		/// data will look like before you save it.
		/// </summary>
		private void _toolbar_Preview(object sender, EventArgs e)
		{
			DateTime start = dpStartDate.Value;
			// The end day is inclusive: one week from 5 Jan ends on 11 Jan.
			DateTime end = start.AddDays((_toolbar.Weeks * 7) - 1);

			// The engine is created on the first preview and refilled after that. Once it exists,
			// every refresh draws preview data.
			if (_previewRota == null) 
			{
				_previewRota = new RotaEngine2(
					start,
					end,
					// Don't Lock
					false);
			}
			else
			{
				_previewRota.FillData(start, end);
			}
			
			// Reload the grid
			RefreshCalendar();
		}

		/// <summary>
		/// Goto date.
		/// </summary>
		private void _toolbar_Goto(object sender, EventArgs e)
		{
			ZalveRen.frmGetDate gd = new ZalveRen.frmGetDate();
			if(gd.ShowDialog() == DialogResult.OK)
			{
				// Going back lands on the first day of the week on or before the chosen date.
				// Picking Wednesday with a Monday start gives the Monday before it.
				SetDate(gd.Date, -1);
			}
			gd.Dispose();
		}//	_toolbar_Goto

		/// <summary>
		/// Sets the date according to the firstDayOfWeek.
		/// </summary>
		/// <param name="baseDate"></param>
		/// <param name="direction">-1 to go back, 1 for forward.</param>
		private void SetDate(DateTime baseDate, int direction)
		{
			DayOfWeek setDOW = DayOfWeek.Monday;
			// The session value is used as a DayOfWeek, where 0 is Sunday. It must be between 0
			// and 6, or the loop below never ends.
			if(Session.GetInstance().FirstDayOfWeek != 1)
				setDOW = (DayOfWeek)Session.GetInstance().FirstDayOfWeek;
			int step = 1;
			if(direction < 0)
				step = -1;
			// Find Start Day
			DateTime toDate = baseDate;
			while(toDate.DayOfWeek != setDOW)
				toDate = toDate.AddDays(step);
			// Update Start Date
			dpStartDate.Value = toDate;	
		}
		
		/// <summary>
		/// Change the weeks on display
		/// </summary>
		private void _toolbar_ViewChanged(object sender, EventArgs e)
		{
			RefreshCalendar();
		}

		private void frmDiary_Load(object sender, EventArgs e)
		{
			// Loading moves forward instead, so the screen opens on today or the next first day of
			// the week.
			SetDate(DateTime.Today, 1);

			// The handler is attached only after the first date is set, so loading refreshes the
			// calendar once rather than twice.
			dpStartDate.ValueChanged += new EventHandler(dpStartDate_ValueChanged);

			RefreshCalendar();
		}

		private void dpStartDate_ValueChanged(object sender, EventArgs e)
		{
			RefreshCalendar();
		}

		/// <summary>
		/// Performs manual save.
		/// </summary>
		private void _toolbar_Save(object sender, EventArgs e)
		{
			Save(true);
		}

		private void Save()
		{
			Save(false);
		}

		/// <param name="manual">TRUE when the save was requested from the toolbar</param>
		private void Save(bool manual)
		{
			// When locked, nothing is written, whichever way Save is reached.
			if (!_readOnly) 
			{
				if (!Session.GetInstance().SaveStaticData() && manual) 
				{
					// A manual save that gets false back from SaveStaticData closes the form.
					Close();
				}
			}
		}//	Save
		#endregion

		#region Toolbar Actions


		private void _toolbar_Comments(object sender, EventArgs e)
		{
			// Get details of calendar cell
			int staffID				= Convert.ToInt32(calStaff.Selection.Row.ID);
			DateTime toAmendDate	= dpStartDate.Value.AddDays(calStaff.Selection.Column);

			// Get DB details
			dsStaff.StaffDiaryRow sdr	= GetDiaryRow(staffID, toAmendDate);
			// This is an object so that it can hold DBNull.Value as well as text.
			object result				= string.Empty;

			// Show Comments
			if (!sdr.IsCommentsNull()) 
			{
				result = sdr.Comments;
			}
			result = ZalveRen.Comments.GetComments((string)result);

			// Remove note icon if no data was entered
			if ((string)result == string.Empty) 
			{
				result = DBNull.Value;
			}
			if (!sdr["Comment"].Equals(result)) 
			{
				sdr["Comment"] = result;
				sdr.LastUpdated = DateTime.Now;
			}
			if (sdr.IsCommentsNull()) 
			{
				calStaff.Selection.Row[calStaff.Selection.Column].HasNotes = false;
				return;
			}
			calStaff.Selection.Row[calStaff.Selection.Column].HasNotes = true;
			calStaff.Selection.Row[calStaff.Selection.Column].IsNull = false;
		}//	_toolbar_Comments

		private void _toolbar_Status(object sender, IntEventArgs e)
		{
			foreach(CalendarValue cv in calStaff.Selection)
			{
				int staffID				= Convert.ToInt32(cv.Row.ID);
				DateTime toAmendDate	= dpStartDate.Value.AddDays(cv.Column);
				dsStaff.StaffDiaryRow sdr	= GetDiaryRow(staffID, toAmendDate);
				// Status and template are kept exclusive: setting one clears the other.
				sdr.Status = e.Value;
				sdr.SetDayTemplateIDNull();
				sdr.LastUpdated = DateTime.Now;
			}
			RefreshCalendar();
		}//	_toolbar_Status

		private void _toolbar_Template(object sender, IntEventArgs e)
		{
			foreach(CalendarValue cv in calStaff.Selection)
			{
				int staffID				= Convert.ToInt32(cv.Row.ID);
				DateTime toAmendDate	= dpStartDate.Value.AddDays(cv.Column);
				dsStaff.StaffDiaryRow sdr	= GetDiaryRow(staffID, toAmendDate);
				sdr.DayTemplateID = e.Value;
				sdr.SetStatusNull();
				sdr.LastUpdated = DateTime.Now;
			}
			RefreshCalendar();
		}//	_toolbar_Template

		/// <summary>
		/// Returns the DiaryRow from the given date and staffID - invalid info will
		/// automatically be corrected as it writes and edits the database.
		/// </summary>
		private dsStaff.StaffDiaryRow GetDiaryRow(int StaffID, DateTime date)
		{
			dsStaff d = Session.GetInstance().StaffEngine.StaffData;
			dsStaff.StaffDiaryRow dr = d.StaffDiary.FindBydDateStaffID(date, StaffID);

			// A missing row is created here. Any edit, even opening Comments on an empty cell,
			// therefore adds a row and counts as a change.
			if (dr == null)
			{
				// Doesn't exist, do we add one?
				dr					= d.StaffDiary.NewStaffDiaryRow();
				dr.StaffID			= StaffID;
				dr.dDate			= date;
				dr.LastUpdated		= DateTime.Now;
				d.StaffDiary.AddStaffDiaryRow(dr);
				// This keeps the settings counter one past the ID of the newest diary row.
				d.Settings[0].DiaryCounter = dr.ID + 1;
			}

			return dr;
		}//	GetDiaryRow
		#endregion

		#region Context Menu
		private void calStaff_CellMenu(object sender, CalendarCellEventArgs e)
		{
			// When locked, no context menu opens, so no status or template can be set from a cell.
			if (_readOnly) return;

			calStaff.Select(e.Row, e.Column);

			// Initial Values
			int staffID				= Convert.ToInt32(e.Row.ID);
			DateTime toAmendDate	= dpStartDate.Value.AddDays(e.Column);
			int iniTemp				= 0;
			int iniStatus			= 0;

			// Read inital values from database
			dsStaff.StaffDiaryRow sdr = Session.GetInstance().StaffEngine.StaffData.StaffDiary.FindBydDateStaffID(
				toAmendDate, staffID);
			if (sdr != null) 
			{
				if (!sdr.IsDayTemplateIDNull()) 
				{
					iniTemp = sdr.DayTemplateID;
				}
				if (!sdr.IsStatusNull()) 
				{
					iniStatus = sdr.Status;
				}
			}

			// For one cell, the menu is seeded with the cell's current status and template, where
			// 0 means none. A range always starts from 0.
			_toolbar.ShowContextMenu(calStaff, e.X, e.Y, iniStatus, iniTemp, false);
		}//	calStaff_CellMenu

		private void calStaff_RangeMenu(object sender, SelectionEventArgs e)
		{
			if (_readOnly) return;
			_toolbar.ShowContextMenu(calStaff, e.X, e.Y, 0, 0, true);
		}
		#endregion

		#region Close & Cancel Methods
		/// <summary>
		/// Form is closing.
		/// </summary>
		private void frmDiary_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Don't save if read-only property is TRUE
			if (_readOnly) return;

			// Prompt to save unsaved changes
			if (Session.GetInstance().StaffEngine.StaffData.HasChanges()) 
			{
				DialogResult selection = MessageBox.Show(
					RotaText.Local.Get().frmDiary_Mbox0913,
					RotaText.Local.Get().frmDiary_Mbox0913_02,
					MessageBoxButtons.YesNoCancel);
				if (selection == DialogResult.Yes) 
				{
					Save();
				}
				else if (selection == DialogResult.Cancel) 
				{
					// Cancel keeps the form open with its changes pending.
					e.Cancel = true;
				}
				else 
				{
					// No discards every pending change to the staff data, not just this screen's
					// edits.
					Session.GetInstance().StaffEngine.RejectStaffChanges();
				}
			}
		}

		private void _toolbar_Cancel(object sender, EventArgs e)
		{
			dsStaff ds	= Session.GetInstance().StaffEngine.StaffData;
			foreach (CalendarValue cv in calStaff.Selection) 
			{
				int staffID				= Convert.ToInt32(cv.Row.ID);
				DateTime toAmendDate	= dpStartDate.Value.AddDays(cv.Column);

				// Get DB details
				dsStaff.StaffDiaryRow cr	= ds.StaffDiary.FindBydDateStaffID(toAmendDate, staffID);
				if (cr != null) 
				{
					cr.BeginEdit();
					cr.sd_status = "";
					cr.EndEdit();
				}
			}
			RefreshCalendar();
		}
		#endregion

		private string CellToolTip_Provider(RotaControls.Selection selection)
		{
			// Empty cells return null, so they show no tooltip.
			if (!selection.Row[selection.Column].IsNull) 
			{
				string toolTip = selection.Row.Name + " - " + dpStartDate.Value.AddDays(selection.Column).ToString(DateAndTimeFormats.ShortDate);
				if (selection.Row[selection.Column].Status != null) 
				{
					toolTip = toolTip + " - " + selection.Row[selection.Column].Status.Name;
				}
				if (selection.Row[selection.Column].TimeLine != null) 
				{
					return toolTip + " - " + selection.Row[selection.Column].TimeLine.GetDetails();
				}
				return toolTip;
			}
			return null;
		}

		private string NoteToolTip_Provider(RotaControls.Selection selection) 
		{
			// Get details of calendar cell
			int staffID				= Convert.ToInt32(selection.Row.ID);
			DateTime toAmendDate	= dpStartDate.Value.AddDays(selection.Column);

			// Get DB details
			dsStaff.StaffDiaryRow sdr	= RotaData.Session.GetInstance().StaffEngine.StaffData.StaffDiary.FindBydDateStaffID(toAmendDate, staffID);
			if ((sdr != null) && (!sdr.IsCommentsNull())) 
			{
				return sdr.Comments;
			}
			else 
			{
				return string.Empty;
			}
		}//	NoteToolTip_Provider

		private void _toolbar_Help(object sender, EventArgs e) 
		{
			ZalveRen.RotaHelp.ShowHelp(this, "RalroRa", HelpNavigator.KeywordIndex, "Diary");
		}

		/// <summary>
		/// Added:	Close the form if they hit ESC
		/// </summary>
		/// <returns>The outcome of base.ProcessCmdKey</returns>
		protected override bool ProcessCmdKey( ref Message	msg, Keys keyData )
		{
			if( msg.Msg == ZalveRen.Windows.WM_KEYDOWN)
			{
				if( keyData== Keys.Escape)
				{
					// Escape sets the dialog result instead of closing directly. The Closing
					// handler still runs, so unsaved changes are still prompted for.
					DialogResult = DialogResult.Cancel;
					return true;
				}
			}
			return base.ProcessCmdKey( ref msg, keyData );
		}
	}//	class frmDiary
}//	namespace RalroRa
