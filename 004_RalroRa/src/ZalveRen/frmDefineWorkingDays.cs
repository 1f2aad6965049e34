/*
 * Shows each staff member's work pattern as a seven-column calendar grid and lets the user edit
 * it. In the working view each cell holds a timeline of hours items; in the hours view each cell
 * holds a number of hours. The constructor takes the staff dataset and engines from the shared
 * Session and sets up the calendar. Load binds the role, template and status filter combos and
 * does the first fill. After that, every option change, filter change, start-date change or
 * context-menu refresh rebuilds the whole grid through FillCalendar. Edits go back into the shared
 * dsStaff dataset, either directly or through the TemplateEngine and the day menu.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalroRa;
using DateAndTimeFormats = RalroRa.DateAndTimeFormats;
using RotaControls;
using RotaData;
using RotaText;
using v4HelperControls;

namespace ZalveRen
{
	#region frmDefineWorkingDays
    /// <summary>
    /// Modal dialog with OK and Cancel. Callers may set StaffSql, the Set...Filter methods and Lock
    /// before showing it, because the first rebuild only happens in Load.
    /// </summary>
    public class frmDefineWorkingDays : System.Windows.Forms.Form
    {
		#region Initialisation
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;
        private RotaControls.CalendarMain calWorking;
        private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton optHours;
		private System.Windows.Forms.RadioButton optWorking;
		/// <summary>
		/// Staff dataset shared through the session. Cell edits and timeline edits change its rows
		/// in place.
		/// </summary>
		private dsStaff currentData;
		/// <summary>
		/// One context menu shared by the cell, range and time-item menus. It is reconfigured with
		/// the target rows before each Show, and its Refresh event rebuilds the grid.
		/// </summary>
		private DayContextMenu _dayMenu;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox chkEnableTimeLine;
		private DateSelector dpStartDate;
		private TemplateEngine _te;
		private StaffEngine se1;
		/// <summary>
		/// Anchor date for pattern mode. 2001-01-01 is a Monday, so a column date's DayOfYear
		/// equals its pattern day number. For example, 2001-01-08 gives day 8.
		/// </summary>
		private DateTime _firstDate = new DateTime(2001, 1, 1);
        /// <summary>
        /// Upper limit for dpStartDate. In pattern mode FillCalendar raises it to the first date of
        /// the last seven-day block of the longest pattern. In preview mode it is
        /// DateTime.MaxValue.
        /// </summary>
        private DateTime _maxDate = new DateTime(2001, 1, 1);

        /// <summary>
        /// When true, Include drops staff whose EndDate is before today.
        /// </summary>
        private bool _hideOld = false;
        private System.Windows.Forms.CheckBox chkShowOffset;
		private System.Windows.Forms.CheckBox chkRoleColor;
		private Button cmdHelp;
		private Button cmdPrintScreen;
		private GroupBox grpFilters;
		private CheckBox chkPreviewDates;
		private Label lblTemplateFilter;
		private ComboBox cboTemplateFilter;
		private Button cmdClearTemplateFilter;
		private Button cmdClearRoleFilter;
		private ComboBox cboRoleFilter;
		private Label lblRoleFilter;
		private Button cmdClearStatusFilter;
		private ComboBox cboStatusFilter;
		private Label lblStatusFilter;
		private CheckBox chkMatchingOnly;
		private CheckBox chkUnchanged;

		/// <summary>
		/// InitializeComponent must run first, because every later step sets properties on the
		/// controls it creates.
		/// </summary>
		public frmDefineWorkingDays(bool HideOld)
		{
			InitializeComponent();

            this.Icon = new System.Drawing.Icon(typeof(RalroRa.RuleTime), "time.ico");
            
			chkRoleColor.Text = Local.Get().frmDefineWorkingDays_Text_chkRoleColor;
			this.Text = Local.Get().frmDefineWorkingDays_Text_Text;
			chkEnableTimeLine.Text = Local.Get().frmDefineWorkingDays_Text_chkEnableTimeLine;
			chkShowOffset.Text = Local.Get().frmDefineWorkingDays_Text_chkShowOffset;
			optWorking.Text = Local.Get().frmDefineWorkingDays_Text_optWorking;
			optHours.Text = Local.Get().frmDefineWorkingDays_Text_optHours;
			cmdOK.Text = Local.Get().frmDefineWorkingDays_Text_cmdOK;
			chkMatchingOnly.Text = Local.Get().HideOtherStaffDays;
			chkUnchanged.Text = Local.Get().DefaultOnly;
			chkPreviewDates.Text = Local.Get().PreviewActualDates;
			cmdClearRoleFilter.Text = Local.Get().Clear_Text;
			cmdClearStatusFilter.Text = Local.Get().Clear_Text;
			cmdClearTemplateFilter.Text = Local.Get().Clear_Text;
			grpFilters.Text = Local.Get().Filters;
			cmdCancel.Text = Local.Get().Cancel_Text;

			// Data and engines come from the session singleton, so this form works on the same
			// rows the rest of the program sees.
			Session se = Session.GetInstance();
			currentData = se.StaffEngine.StaffData;
			se1 = se.StaffEngine;						
			_te = se.TemplateEngine;
			_hideOld = HideOld;
				
			// Puts the calendar into update mode while its colours and statuses are set.
			calWorking.BeginUpdate();

			calWorking.ControlBackColor = se.Colors.ControlBackColor;
			calWorking.ControlForeColor = se.Colors.ControlForeColor;
			calWorking.ControlCaptionForeColor = se.Colors.ControlCaptionForeColor;
			calWorking.ControlCaptionBackColor = se.Colors.ControlCaptionBackColor;
			calWorking.ControlHighlight = se.Colors.ControlHighlight;
			calWorking.ControlDisabledForeColor = se.Colors.ControlDisabledForeColor;
			calWorking.ControlDividingLineColor = se.Colors.ControlDividingLineColor;
			calWorking.ControlInactiveBackColor = se.Colors.ControlInactiveBackColor;
			calWorking.ControlValueForeColor = se.Colors.ControlValueForeColor;
			calWorking.ControlValueBackColor = se.Colors.ControlValueBackColor;
			calWorking.ControlEditableValueBackColor = se.Colors.ControlEditableValueBackColor;
			calWorking.ControlClosedColor = se.Colors.ControlClosedColor;
			calWorking.ControlHolidayColor = se.Colors.ControlHolidayColor;
			calWorking.CommentBackColor = se.Colors.CommentBackColor;
			calWorking.CommentForeColor = se.Colors.CommentForeColor;
			
			// Each status row is registered with the calendar so FillCalendar can later attach it
			// to cells through Statuses.Find(row.Status). Colours are resolved by looking up the
			// colour ID in the session colour table and passing its Data to Color.FromName.
			foreach (dsStaff.StatusRow sr in currentData.Status)
			{
				char let = '\0';
				string sle = string.Empty;
                // A null Letter leaves the empty string in place.
                if (!sr.IsLetterNull()) sle = sr.Letter;
               
                RotaControls.Status stat = new RotaControls.Status(sr.Description, sr.Status.ToString(), Convert.ToInt32(sr.AtWork), let,
					System.Drawing.Color.FromName(RotaData.Session.GetInstance().ColorNames.Colors.FindByID(sr.BGColor).Data), 
					System.Drawing.Color.FromName(RotaData.Session.GetInstance().ColorNames.Colors.FindByID(sr.FGColor).Data), sle, sr.ShowText, sr.ShowX, sr.ShowO, sr.ShowFilledO);

				int count = calWorking.Statuses.Add(stat);
			}
					
			// These settings override the designer values. FillCalendar changes several of them
			// again, such as footer, totals, ruler and simple cells, depending on the selected
			// view.
			calWorking.HeaderRows = 1;
			calWorking.ShowFooter = false;
			calWorking.ShowRowTotals = false;
			calWorking.AutoUpdateColumnWidth = true;
			calWorking.ShowFooter = false;
			calWorking.ShowHeader = true;
			calWorking.ShowRuler = true;
			calWorking.SimpleCells = false;
			calWorking.ShowStatus = false;
			calWorking.ShowTimeLine = true;
			calWorking.ShowRowTotals = false;
			calWorking.CycleOnClick = false;
			calWorking.HeaderRows = 1;
			
			calWorking.AutoUpdateTimeLine = false;
			// MultiSelect lets the user drag a range of cells, which calWorking_RangeMenu then
			// handles.
			calWorking.MultiSelect =  true;
			calWorking.Sorted = true;
			calWorking.StartHour = se.StartHour;
			calWorking.EndHour = se.EndHour;
                                                            
            // Timeline drags, right-clicks and cell edits all come back through these handlers,
            // and each path ends in FillCalendar or a menu.
            calWorking.UpdateTimeLineItem +=new ActiveTimeLineUpdateEventHandler(calWorking_UpdateTimeLineItem);
            calWorking.CellMenu +=new CalendarCellEventHandler(calWorking_CellMenu);
			calWorking.RangeMenu +=new SelectionEventHandler(calWorking_RangeMenu);
            calWorking.TimeItemMenu +=new SelectionEventHandler(calWorking_TimeItemMenu);
            calWorking.CellValueChanged +=new CalendarCellEventHandler(calWorking_CellValueChanged);
			
            // The menu is built with the session's start and end hours, the same span set on the
            // calendar above.
            _dayMenu = new DayContextMenu(_te, se.StartHour, se.EndHour);
            _dayMenu.Refresh +=new EventHandler(_dayMenu_Refresh);
			
            // The date selector is created in code and placed over the calendar. Its value is the
            // first of the seven dates shown, and it starts at the 2001 anchor with no date
            // format, which is pattern mode.
            dpStartDate = new DateSelector();
			dpStartDate.Value = _firstDate;
			dpStartDate.Location = new Point(0, 1);
			dpStartDate.Size = new Size(105, 17);
			dpStartDate.Name = "dpStartDate";
			dpStartDate.Interval = 7;
			dpStartDate.FormatString = string.Empty;
			// Every accepted date change leads to a full rebuild, unless dpStartDate_ValueChanged
			// clamps the value.
			dpStartDate.ValueChanged +=new EventHandler(dpStartDate_ValueChanged);
			
			SuspendLayout();
			Controls.Add(dpStartDate);
			dpStartDate.BringToFront();
			ResumeLayout(false);

			// The filter combos store IDs as SelectedValue, or status numbers for the status
			// combo. IncludeDay and Include cast these values to int.
			MiscEngine me = new MiscEngine();
			cboTemplateFilter.DataSource = me.GetDayTemplates();
			cboTemplateFilter.DisplayMember = "Description";
			cboTemplateFilter.ValueMember = "ID";

			cboStatusFilter.DataSource = me.GetStatuses();
			cboStatusFilter.DisplayMember = "Description";
			cboStatusFilter.ValueMember = "Status";

			cboRoleFilter.DataSource = me.GetRoles();
			cboRoleFilter.DisplayMember = "Description";
			cboRoleFilter.ValueMember = "ID";

			me.Dispose();
		}

		/// <summary>
		/// Makes the form view-only. The calendar stops accepting edits, OK is disabled, and Cancel
		/// is relabelled. The menu handlers also return early when ReadOnly is set.
		/// </summary>
		public void Lock()
		{
            this.calWorking.ReadOnly = true;
			this.cmdOK.Enabled = false;
			this.cmdCancel.Text = Local.Get().frmDefineWorkingDays_S1100100;
		}

		#region sections

		/// <summary>
		/// Holders for the filter values that the Set...Filter methods preset. Load binds them to
		/// the combos' SelectedValue, so the combos open on these values. DBNull.Value means no
		/// filter.
		/// </summary>
		private CSectionID _InitialSection = new CSectionID(DBNull.Value);
		private CSectionID _InitialTemplate = new CSectionID(DBNull.Value);
		private CSectionID _InitialStatus = new CSectionID(DBNull.Value);

		/// <summary>
		/// Preselects a template, turns on hiding of other days, and limits matches to default
		/// days. Because the checkbox handlers test IsHandleCreated, calling this before the form
		/// is shown does not trigger a rebuild.
		/// </summary>
		public void SetTemplateFilter(int TemplateID)
		{
			_InitialTemplate.SectionID = TemplateID;
			chkMatchingOnly.Checked = true;
			chkUnchanged.Checked = true;
		}

		/// <summary>
		/// Preselects a status and hides days that don't match it.
		/// </summary>
		public void SetStatusFilter(int Status)
		{
			_InitialStatus.SectionID = Status;
			chkMatchingOnly.Checked = true;
		}

		/// <summary>
		/// Preselects a role, hides non-matching days and switches timeline items to role colours.
		/// </summary>
		public void SetRoleFilter(int RoleID)
		{
			_InitialSection.SectionID = RoleID;
			chkMatchingOnly.Checked = true;
			chkRoleColor.Checked = true;
		}

		/// <summary>
		/// Minimal bindable holder for one filter value. Setting SectionID raises SectionIDChanged,
		/// the XxxChanged pattern that WinForms Binding listens to. A null value is stored as
		/// DBNull.Value.
		/// </summary>
		private class CSectionID
		{
			public CSectionID(object sectionID)
			{
				_sectionID = sectionID;
			}

			private object _sectionID = DBNull.Value;

			public object SectionID
			{
				get
				{
					return _sectionID;
				}
				set
				{
					if (value != null)
						_sectionID = value;
					else
						_sectionID = DBNull.Value;		
			
					if (SectionIDChanged != null)
						SectionIDChanged(this, EventArgs.Empty);
				}
			}

			public event EventHandler SectionIDChanged;
		}

		#endregion sections
		
		#endregion Initialisation

		#region Windows Form Designer generated code

		/// <summary>
		/// Only the base disposal runs here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. chkUnchanged and chkMatchingOnly share chkRoleColor_CheckedChanged, and
		/// optHours shares optWorking_Click, so each of these controls simply rebuilds the grid.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDefineWorkingDays));
			this.panel1 = new System.Windows.Forms.Panel();
			this.grpFilters = new System.Windows.Forms.GroupBox();
			this.chkUnchanged = new System.Windows.Forms.CheckBox();
			this.chkMatchingOnly = new System.Windows.Forms.CheckBox();
			this.cmdClearStatusFilter = new System.Windows.Forms.Button();
			this.cboStatusFilter = new System.Windows.Forms.ComboBox();
			this.lblStatusFilter = new System.Windows.Forms.Label();
			this.cmdClearRoleFilter = new System.Windows.Forms.Button();
			this.cboRoleFilter = new System.Windows.Forms.ComboBox();
			this.lblRoleFilter = new System.Windows.Forms.Label();
			this.cmdClearTemplateFilter = new System.Windows.Forms.Button();
			this.cboTemplateFilter = new System.Windows.Forms.ComboBox();
			this.lblTemplateFilter = new System.Windows.Forms.Label();
			this.cmdPrintScreen = new System.Windows.Forms.Button();
			this.cmdHelp = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkPreviewDates = new System.Windows.Forms.CheckBox();
			this.chkRoleColor = new System.Windows.Forms.CheckBox();
			this.chkEnableTimeLine = new System.Windows.Forms.CheckBox();
			this.chkShowOffset = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.optWorking = new System.Windows.Forms.RadioButton();
			this.optHours = new System.Windows.Forms.RadioButton();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.calWorking = new RotaControls.CalendarMain();
			this.panel1.SuspendLayout();
			this.grpFilters.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grpFilters);
			this.panel1.Controls.Add(this.cmdPrintScreen);
			this.panel1.Controls.Add(this.cmdHelp);
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Controls.Add(this.cmdOK);
			this.panel1.Controls.Add(this.cmdCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(575, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(107, 486);
			this.panel1.TabIndex = 0;
			// 
			// grpFilters
			// 
			this.grpFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpFilters.Controls.Add(this.chkUnchanged);
			this.grpFilters.Controls.Add(this.chkMatchingOnly);
			this.grpFilters.Controls.Add(this.cmdClearStatusFilter);
			this.grpFilters.Controls.Add(this.cboStatusFilter);
			this.grpFilters.Controls.Add(this.lblStatusFilter);
			this.grpFilters.Controls.Add(this.cmdClearRoleFilter);
			this.grpFilters.Controls.Add(this.cboRoleFilter);
			this.grpFilters.Controls.Add(this.lblRoleFilter);
			this.grpFilters.Controls.Add(this.cmdClearTemplateFilter);
			this.grpFilters.Controls.Add(this.cboTemplateFilter);
			this.grpFilters.Controls.Add(this.lblTemplateFilter);
			this.grpFilters.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.grpFilters.Location = new System.Drawing.Point(4, 4);
			this.grpFilters.Name = "grpFilters";
			this.grpFilters.Size = new System.Drawing.Size(99, 251);
			this.grpFilters.TabIndex = 17;
			this.grpFilters.TabStop = false;
			this.grpFilters.Text = "Filters";
			// 
			// chkUnchanged
			// 
			this.chkUnchanged.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkUnchanged.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkUnchanged.Location = new System.Drawing.Point(5, 54);
			this.chkUnchanged.Name = "chkUnchanged";
			this.chkUnchanged.Size = new System.Drawing.Size(86, 17);
			this.chkUnchanged.TabIndex = 11;
			this.chkUnchanged.Text = "Default only";
			this.chkUnchanged.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkUnchanged.CheckedChanged += new System.EventHandler(this.chkRoleColor_CheckedChanged);
			// 
			// chkMatchingOnly
			// 
			this.chkMatchingOnly.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkMatchingOnly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkMatchingOnly.Location = new System.Drawing.Point(5, 217);
			this.chkMatchingOnly.Name = "chkMatchingOnly";
			this.chkMatchingOnly.Size = new System.Drawing.Size(87, 30);
			this.chkMatchingOnly.TabIndex = 9;
			this.chkMatchingOnly.Text = "Hide other staff days";
			this.chkMatchingOnly.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkMatchingOnly.CheckedChanged += new System.EventHandler(this.chkRoleColor_CheckedChanged);
			// 
			// cmdClearStatusFilter
			// 
			this.cmdClearStatusFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClearStatusFilter.Location = new System.Drawing.Point(53, 193);
			this.cmdClearStatusFilter.Name = "cmdClearStatusFilter";
			this.cmdClearStatusFilter.Size = new System.Drawing.Size(41, 20);
			this.cmdClearStatusFilter.TabIndex = 8;
			this.cmdClearStatusFilter.Text = "Clear";
			this.cmdClearStatusFilter.Click += new System.EventHandler(this.cmdClearStatusFilter_Click);
			// 
			// cboStatusFilter
			// 
			this.cboStatusFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatusFilter.Location = new System.Drawing.Point(5, 170);
			this.cboStatusFilter.Name = "cboStatusFilter";
			this.cboStatusFilter.Size = new System.Drawing.Size(89, 21);
			this.cboStatusFilter.TabIndex = 7;
			// 
			// lblStatusFilter
			// 
			this.lblStatusFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblStatusFilter.Location = new System.Drawing.Point(5, 154);
			this.lblStatusFilter.Name = "lblStatusFilter";
			this.lblStatusFilter.Size = new System.Drawing.Size(87, 15);
			this.lblStatusFilter.TabIndex = 6;
			this.lblStatusFilter.Text = "Status";
			// 
			// cmdClearRoleFilter
			// 
			this.cmdClearRoleFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClearRoleFilter.Location = new System.Drawing.Point(53, 134);
			this.cmdClearRoleFilter.Name = "cmdClearRoleFilter";
			this.cmdClearRoleFilter.Size = new System.Drawing.Size(41, 20);
			this.cmdClearRoleFilter.TabIndex = 5;
			this.cmdClearRoleFilter.Text = "Clear";
			this.cmdClearRoleFilter.Click += new System.EventHandler(this.cmdClearRoleFilter_Click);
			// 
			// cboRoleFilter
			// 
			this.cboRoleFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRoleFilter.Location = new System.Drawing.Point(5, 111);
			this.cboRoleFilter.Name = "cboRoleFilter";
			this.cboRoleFilter.Size = new System.Drawing.Size(89, 21);
			this.cboRoleFilter.TabIndex = 4;
			// 
			// lblRoleFilter
			// 
			this.lblRoleFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblRoleFilter.Location = new System.Drawing.Point(4, 95);
			this.lblRoleFilter.Name = "lblRoleFilter";
			this.lblRoleFilter.Size = new System.Drawing.Size(87, 15);
			this.lblRoleFilter.TabIndex = 3;
			this.lblRoleFilter.Text = "Role";
			// 
			// cmdClearTemplateFilter
			// 
			this.cmdClearTemplateFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdClearTemplateFilter.Location = new System.Drawing.Point(53, 73);
			this.cmdClearTemplateFilter.Name = "cmdClearTemplateFilter";
			this.cmdClearTemplateFilter.Size = new System.Drawing.Size(41, 20);
			this.cmdClearTemplateFilter.TabIndex = 2;
			this.cmdClearTemplateFilter.Text = "Clear";
			this.cmdClearTemplateFilter.Click += new System.EventHandler(this.cmdClearTemplateFilter_Click);
			// 
			// cboTemplateFilter
			// 
			this.cboTemplateFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTemplateFilter.Location = new System.Drawing.Point(5, 32);
			this.cboTemplateFilter.Name = "cboTemplateFilter";
			this.cboTemplateFilter.Size = new System.Drawing.Size(89, 21);
			this.cboTemplateFilter.TabIndex = 1;
			// 
			// lblTemplateFilter
			// 
			this.lblTemplateFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblTemplateFilter.Location = new System.Drawing.Point(4, 16);
			this.lblTemplateFilter.Name = "lblTemplateFilter";
			this.lblTemplateFilter.Size = new System.Drawing.Size(87, 15);
			this.lblTemplateFilter.TabIndex = 0;
			this.lblTemplateFilter.Text = "Template";
			// 
			// cmdPrintScreen
			// 
			this.cmdPrintScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdPrintScreen.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrintScreen.Image")));
			this.cmdPrintScreen.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdPrintScreen.Location = new System.Drawing.Point(78, 434);
			this.cmdPrintScreen.Name = "cmdPrintScreen";
			this.cmdPrintScreen.Size = new System.Drawing.Size(26, 23);
			this.cmdPrintScreen.TabIndex = 16;
			this.cmdPrintScreen.Click += new System.EventHandler(this.cmdPrintScreen_Click);
			// 
			// cmdHelp
			// 
			this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
			this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cmdHelp.Location = new System.Drawing.Point(78, 460);
			this.cmdHelp.Name = "cmdHelp";
			this.cmdHelp.Size = new System.Drawing.Size(26, 23);
			this.cmdHelp.TabIndex = 15;
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.chkPreviewDates);
			this.groupBox3.Controls.Add(this.chkRoleColor);
			this.groupBox3.Controls.Add(this.chkEnableTimeLine);
			this.groupBox3.Controls.Add(this.chkShowOffset);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(4, 313);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(99, 117);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			// 
			// chkPreviewDates
			// 
			this.chkPreviewDates.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkPreviewDates.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPreviewDates.Location = new System.Drawing.Point(5, 82);
			this.chkPreviewDates.Name = "chkPreviewDates";
			this.chkPreviewDates.Size = new System.Drawing.Size(87, 28);
			this.chkPreviewDates.TabIndex = 9;
			this.chkPreviewDates.Text = "Preview actual dates";
			this.chkPreviewDates.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkPreviewDates.CheckedChanged += new System.EventHandler(this.chkPreviewDates_CheckedChanged);
			// 
			// chkRoleColor
			// 
			this.chkRoleColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkRoleColor.Location = new System.Drawing.Point(5, 36);
			this.chkRoleColor.Name = "chkRoleColor";
			this.chkRoleColor.Size = new System.Drawing.Size(78, 13);
			this.chkRoleColor.TabIndex = 7;
			this.chkRoleColor.Text = "Role colour";
			this.chkRoleColor.CheckedChanged += new System.EventHandler(this.chkRoleColor_CheckedChanged);
			// 
			// chkEnableTimeLine
			// 
			this.chkEnableTimeLine.BackColor = System.Drawing.SystemColors.Control;
			this.chkEnableTimeLine.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkEnableTimeLine.Checked = true;
			this.chkEnableTimeLine.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkEnableTimeLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkEnableTimeLine.Location = new System.Drawing.Point(5, 9);
			this.chkEnableTimeLine.Name = "chkEnableTimeLine";
			this.chkEnableTimeLine.Size = new System.Drawing.Size(80, 25);
			this.chkEnableTimeLine.TabIndex = 0;
			this.chkEnableTimeLine.Text = "Enable timeline";
			this.chkEnableTimeLine.CheckedChanged += new System.EventHandler(this.chkEnableTimeLine_CheckedChanged);
			// 
			// chkShowOffset
			// 
			this.chkShowOffset.BackColor = System.Drawing.SystemColors.Control;
			this.chkShowOffset.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkShowOffset.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkShowOffset.Location = new System.Drawing.Point(5, 53);
			this.chkShowOffset.Name = "chkShowOffset";
			this.chkShowOffset.Size = new System.Drawing.Size(90, 28);
			this.chkShowOffset.TabIndex = 8;
			this.chkShowOffset.Text = "Show offset";
			this.chkShowOffset.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkShowOffset.CheckedChanged += new System.EventHandler(this.chkShowOffset_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.optWorking);
			this.groupBox1.Controls.Add(this.optHours);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(4, 254);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(99, 59);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// optWorking
			// 
			this.optWorking.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.optWorking.Checked = true;
			this.optWorking.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optWorking.Location = new System.Drawing.Point(6, 10);
			this.optWorking.Name = "optWorking";
			this.optWorking.Size = new System.Drawing.Size(65, 26);
			this.optWorking.TabIndex = 1;
			this.optWorking.TabStop = true;
			this.optWorking.Text = "Working";
			this.optWorking.Click += new System.EventHandler(this.optWorking_Click);
			// 
			// optHours
			// 
			this.optHours.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.optHours.Location = new System.Drawing.Point(5, 37);
			this.optHours.Name = "optHours";
			this.optHours.Size = new System.Drawing.Size(79, 17);
			this.optHours.TabIndex = 0;
			this.optHours.Text = "Hours";
			this.optHours.Click += new System.EventHandler(this.optWorking_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOK.Location = new System.Drawing.Point(4, 434);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(65, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "OK";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(4, 460);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(65, 23);
			this.cmdCancel.TabIndex = 0;
			this.cmdCancel.Text = "Cancel";
			// 
			// calWorking
			// 
			this.calWorking.ActiveTimeLineEnabled = true;
			this.calWorking.AutoSizeTotals = true;
			this.calWorking.AutoUpdateColumnWidth = false;
			this.calWorking.AutoUpdateTimeLine = true;
			this.calWorking.CalculateCaptionWidth = false;
			this.calWorking.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
			this.calWorking.CaptionWidth = 107F;
			this.calWorking.ColumnWidth = 20F;
			this.calWorking.CommentBackColor = System.Drawing.SystemColors.Info;
			this.calWorking.CommentForeColor = System.Drawing.SystemColors.ControlText;
			this.calWorking.ControlBackColor = System.Drawing.SystemColors.AppWorkspace;
			this.calWorking.ControlCaptionBackColor = System.Drawing.SystemColors.Control;
			this.calWorking.ControlCaptionForeColor = System.Drawing.SystemColors.ControlText;
			this.calWorking.ControlClosedColor = System.Drawing.Color.LightSteelBlue;
			this.calWorking.ControlDisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.calWorking.ControlDividingLineColor = System.Drawing.SystemColors.ControlDarkDark;
			this.calWorking.ControlEditableValueBackColor = System.Drawing.SystemColors.ControlLightLight;
			this.calWorking.ControlForeColor = System.Drawing.SystemColors.ControlText;
			this.calWorking.ControlHighlight = System.Drawing.SystemColors.Highlight;
			this.calWorking.ControlHolidayColor = System.Drawing.Color.PaleVioletRed;
			this.calWorking.ControlInactiveBackColor = System.Drawing.SystemColors.ControlLightLight;
			this.calWorking.ControlValueBackColor = System.Drawing.SystemColors.Control;
			this.calWorking.ControlValueForeColor = System.Drawing.SystemColors.ControlText;
			this.calWorking.CycleOnClick = false;
			this.calWorking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calWorking.DrawNulls = false;
			this.calWorking.EndHour = 23;
			this.calWorking.FirstDayOfWeek = 1;
			this.calWorking.FooterRows = 2;
			this.calWorking.GetCaptionToolTip = null;
			this.calWorking.GetCellToolTip = null;
			this.calWorking.GetNoteToolTip = null;
			this.calWorking.HeaderRows = 2;
			this.calWorking.HorizontalDividingLines = true;
			this.calWorking.ItemFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.calWorking.Location = new System.Drawing.Point(0, 0);
			this.calWorking.MaxCaptionLength = 10;
			this.calWorking.MultiSelect = false;
			this.calWorking.Name = "calWorking";
			this.calWorking.OuterSpacing = 2F;
			this.calWorking.ReadOnly = false;
			this.calWorking.ShowCaptions = false;
			this.calWorking.ShowFooter = true;
			this.calWorking.ShowGraphs = false;
			this.calWorking.ShowHeader = true;
			this.calWorking.ShowPreviewTimeLine = true;
			this.calWorking.ShowRowTotals = true;
			this.calWorking.ShowRuler = false;
			this.calWorking.ShowStatus = true;
			this.calWorking.ShowTimeLine = true;
			this.calWorking.SimpleCells = true;
			this.calWorking.Size = new System.Drawing.Size(575, 486);
			this.calWorking.Sorted = false;
			this.calWorking.StartHour = 0;
			this.calWorking.TabIndex = 1;
			this.calWorking.TotalType = RotaControls.calendarTotalType.Count;
			this.calWorking.UpdateCaptionsOnResize = false;
			this.calWorking.VerticalDividingLines = true;
			// 
			// frmDefineWorkingDays
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(682, 486);
			this.Controls.Add(this.calWorking);
			this.Controls.Add(this.panel1);
			this.MinimizeBox = false;
			this.Name = "frmDefineWorkingDays";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Define Working Days";
			this.Load += new System.EventHandler(this.frmDefineWorkingDays_Load);
			this.panel1.ResumeLayout(false);
			this.grpFilters.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// The bindings are added first and the SelectedIndexChanged handlers afterwards, so that
		/// the bindings pushing their initial values don't each start a rebuild. A single
		/// FillCalendar call then draws the grid.
		/// </summary>
		private void frmDefineWorkingDays_Load(object sender, System.EventArgs e)
		{
			cboTemplateFilter.DataBindings.Add(new Binding("SelectedValue", _InitialTemplate, "SectionID"));
			cboRoleFilter.DataBindings.Add(new Binding("SelectedValue", _InitialSection, "SectionID"));
			cboStatusFilter.DataBindings.Add(new Binding("SelectedValue", _InitialStatus, "SectionID"));

			cboStatusFilter.SelectedIndexChanged += new EventHandler(cboStatusFilter_SelectedIndexChanged);
			cboRoleFilter.SelectedIndexChanged += new EventHandler(cboRoleFilter_SelectedIndexChanged);
			cboTemplateFilter.SelectedIndexChanged += new EventHandler(cboTemplateFilter_SelectedIndexChanged);

			FillCalendar();
		}
		
		#region Filters

		/// <summary>
		/// Decides whether one staff day stays visible when "hide other staff days" is on. A combo
		/// with SelectedIndex -1 is an inactive filter, and each active filter must also match.
		/// Role matches when any hours row on the day has that role. Template matches when the
		/// day's TemplateID is equal and, if "default only" is checked, IsDefault is set. Status
		/// matches the day's own status, or any hours row's status when the day has none.
		/// </summary>
		private bool IncludeDay(dsStaff.StaffDaysRow day)
		{
			bool include = true;

			// role_id day filter			
			if (cboRoleFilter.SelectedIndex > -1)
			{
				include = false;
				
				// The cast relies on ValueMember "ID" holding an int.
				int role_id = (int) cboRoleFilter.SelectedValue;
				
				foreach (dsStaff.StaffDayHoursRow sdhr in day.GetStaffDayHoursRows())
				{
					if (sdhr.IsRoleIDNull())
						continue;
					
					if (sdhr.RoleID == role_id)
					{
						include = true;
						break;
					}
				}
			}

			// template id day filter			
			if ((include && (cboTemplateFilter.SelectedIndex > -1)))
			{
				include = false;

				int template_id = (int) cboTemplateFilter.SelectedValue;

				if (! day.IsTemplateIDNull())
				{
					if (day.TemplateID == template_id)
					{
						if (chkUnchanged.Checked)
						{
							if (day.IsDefault) include = true;
						}
						else
						{
							include = true;
						}
					}
				}
			}

			// status filter			
			if ((include && (cboStatusFilter.SelectedIndex > -1)))
			{
				include = false;

				int status = (int) cboStatusFilter.SelectedValue;

				// A day with no status of its own is matched through the statuses of its
				// individual hours rows.
				if (day.IsStatusNull())
				{
					foreach (dsStaff.StaffDayHoursRow sdhr in day.GetStaffDayHoursRows())
					{
						if (sdhr.Status == status)
						{
							include = true;
							break;
						}
					}
				}
				else
				{
					if (day.Status == status) include = true;
				}
			}

			return include;
		}

		/// <summary>
		/// Decides whether a staff member gets a row at all. Every active filter must pass. Each
		/// filter passes if any one day of the staff member's pattern matches, so a single matching
		/// day keeps the whole row.
		/// </summary>
		private bool Include(dsStaff.StaffRow staff)
		{
			bool include = true;

			// old staff filter
			if (! staff.IsEndDateNull() && _hideOld)
				if (staff.EndDate < DateTime.Today)
					include = false;

			// role_id staff filter			
			if (include && (cboRoleFilter.SelectedIndex > -1))
			{
				int role_id = (int) cboRoleFilter.SelectedValue;

				// The staff member's own role is checked first. If that fails, any hours row on
				// any of their days carrying the role still includes them.
				if (staff.IsRoleIDNull())
					include = false;
				else
					if (staff.RoleID != role_id) 
						include = false;

				if (! include)
				{
					foreach (dsStaff.StaffDaysRow sdr in staff.GetStaffDaysRows())
					{
						foreach (dsStaff.StaffDayHoursRow sdhr in sdr.GetStaffDayHoursRows())
						{
							if (sdhr.IsRoleIDNull())
								continue;
						
							if (sdhr.RoleID == role_id)
							{
								include = true;
								break;
							}
						}
						if (include)
							break;
					}
				}
			}

			// template id staff filter			
			if ((include && (cboTemplateFilter.SelectedIndex > -1)))
			{
					int template_id = (int) cboTemplateFilter.SelectedValue;
					bool unchaged_only = chkUnchanged.Checked;

					// search the template id set for these staff
					include = false;

                    if (!include)
                    {
                        // Days with a null TemplateID are skipped. With "default only", a matching
                        // template counts only on a day whose IsDefault is set.
                        foreach (dsStaff.StaffDaysRow sdr in staff.GetStaffDaysRows())
                        {
                            if (sdr.IsTemplateIDNull()) 
                            {
                                continue;
                            }
                            if (sdr.TemplateID == template_id)
                            {
                                if (unchaged_only)
                                {
                                    if (sdr.IsDefault)
                                    {
                                        include = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    include = true;
                                    break;
                                }
                            }
                        }
                    }
			}

			// status staff filter			
			if (include && (cboStatusFilter.SelectedIndex > -1))
			{
				int status = (int) cboStatusFilter.SelectedValue;

				// search the statuses set for these staff
				include = false;

				if (! include)
				{
					// Same per-day rule as IncludeDay: the day's own status if present, otherwise
					// the statuses of its hours rows.
					foreach (dsStaff.StaffDaysRow sdr in staff.GetStaffDaysRows())
					{
						if (sdr.IsStatusNull())
						{
							foreach (dsStaff.StaffDayHoursRow sdhr in sdr.GetStaffDayHoursRows())
							{
								if (sdhr.Status == status)
								{
									include = true;
									break;
								}
							}
						}
						else
						{
							if (sdr.Status == status)
							{
								include = true;
								break;
							}
						}
						if (include)
							break;
					}
				}
			}

			return include;
		}
		#endregion Filters

		#region Calendar Filling

		/// <summary>
		/// Rebuilds the grid from scratch in two passes over the staff selected by StaffSql. The
		/// first pass adds a row for each included staff member and widens _maxDate. The calendar
		/// is then reconfigured for the chosen view. The second pass fills the seven cells of each
		/// row that was added.
		/// </summary>
		private void FillCalendar()
		{
			calWorking.BeginUpdate();

			calWorking.Rows.Clear();

			// StaffSql is passed to DataTable.Select as a filter expression. The same expression
			// is used again in the second pass.
			foreach (dsStaff.StaffRow staffrow in currentData.Staff.Select(StaffSql))
			{
                if (!Include(staffrow)) continue;
              
                CalendarRow cr = new CalendarRow(staffrow.CommonName, staffrow.ID.ToString());
				int cr_row = calWorking.Rows.Add(cr);
			
				// Finds the start of the seven-day block that holds the pattern's last day.
				// PatternLength 10 gives 10 % 7 = 3, then 10 - 3 = 7, so day 8. PatternLength 14
				// gives 0, which becomes 7, then 14 - 7 = 7, also day 8. PatternLength 7 gives
				// offset 0, so day 1.
				int offset = staffrow.PatternLength % 7;
			
				if (offset == 0) 
					offset = 7;
			
				offset = staffrow.PatternLength - offset;

				DateTime lastDate = _firstDate.AddDays(offset);

				// Only pattern mode limits the date selector. Here _maxDate only grows; it is
				// reset in chkPreviewDates_CheckedChanged.
				if (! chkPreviewDates.Checked)
					if (lastDate > _maxDate)
						_maxDate = lastDate;
			}
			
			// The working view shows editable timelines with a ruler. The hours view shows cell
			// values, row totals and a footer that sums hours.
			calWorking.ShowRowTotals = ! optWorking.Checked;
			
			// Creates the seven columns from the selected start date. They are keyed "1" to "7",
			// which the caption loop below relies on.
			calWorking.Configure(RotaControls.calendarStyle.Basic, dpStartDate.Value, 7);


			calWorking.ShowRuler = optWorking.Checked;
			
			foreach (ZoningColumn zc in calWorking.Columns.Values)
			{
				zc.ShowValues = ! optWorking.Checked;
				zc.AllowEditing = optWorking.Checked;
			}
						
			calWorking.ShowFooter = ! optWorking.Checked;
			
			if (calWorking.ShowFooter)
			{
				calWorking.FooterRows = 1;
				calWorking.FooterCaptions[0] = "Total Hours";
				calWorking.TotalType = RotaControls.calendarTotalType.Sum;
				((RotaControls.TotalDefinition) calWorking.TotalDefinitions[0]).Type = RotaControls.calendarTotalType.Sum;
			}

			calWorking.SimpleCells = ! optWorking.Checked;
			
			calWorking.ActiveTimeLineEnabled = optWorking.Checked;
			chkEnableTimeLine.Enabled = optWorking.Checked;
			
			// The timeline checkbox only takes effect in the working view. In the hours view the
			// active timeline stays off.
			if (chkEnableTimeLine.Enabled)
				calWorking.ActiveTimeLineEnabled = chkEnableTimeLine.Checked;
			
			//************************** Column Captions
			
			if (chkPreviewDates.Checked) 
			{
				calWorking.HeaderRows = 2;
			} 
			else 
			{
                // In pattern mode each caption is a localised prefix followed by the column date's
                // day of year, which is the pattern day number. A start of 2001-01-08 gives 8 to
                // 14.
                calWorking.HeaderRows = 1;
                
                for (int i = 0; i < 7; i++)
                {
                    calWorking.Columns[(i+1).ToString()].Caption1 = Local.Get().frmDefineWorkingDays_S1120101 + dpStartDate.Value.AddDays(i).DayOfYear;
                }
            }
			
			// Zero-based index of the first column's pattern day. For 2001-01-08 it is 7, so
			// without the offset option columns 1 to 7 show pattern days 8 to 14 (starting_day + r
			// + 1).
			int starting_day = dpStartDate.Value.DayOfYear - 1;

			foreach (dsStaff.StaffRow staffrow in currentData.Staff.Select(StaffSql))
			{
				// Staff filtered out in the first pass have no row and are skipped.
				CalendarRow cr = calWorking.Rows.Find(staffrow.ID.ToString());
				
				if (cr == null) continue;
                             
				for (int r = 0; r < 7; r ++)
				{
					int cell = r;
					bool showoffset = chkShowOffset.Checked;

					dsStaff.StaffDaysRow row;
					
					if (chkPreviewDates.Checked)
					{
						DateTime theday = dpStartDate.Value.AddDays(r);
						// Preview mode turns the real column date into this staff member's pattern
						// day using their pattern start, offset and length.
						int daynumber = new DayNumberCalculator().GetDayNo(theday, staffrow.PatternStartDate, staffrow.PatternOffset, staffrow.PatternLength);

						row = currentData.StaffDays.FindByStaffIDDay(staffrow.ID, daynumber);
					}
					else
					{
						if (showoffset) 
						{
							// With the offset option on, the 2001 pseudo date goes through the
							// same calculator, so each staff member's pattern start and offset
							// shift which day appears in the column.
							DateTime theday = _firstDate.AddDays(starting_day + r);
							
							int daynumber = new DayNumberCalculator().GetDayNo(theday, staffrow.PatternStartDate, staffrow.PatternOffset, staffrow.PatternLength);

							row = currentData.StaffDays.FindByStaffIDDay(staffrow.ID, daynumber);
						} 
						else 
						{
							row = currentData.StaffDays.FindByStaffIDDay(staffrow.ID, starting_day + r + 1);
						}
					}
				
					// No StaffDays row for that day number leaves the cell blank, with no status,
					// timeline or note.
					if (row == null)
					{
						cr[cell].HasNotes = false;
						cr[cell].IsNull = true;
						cr[cell].Status = null;
						cr[cell].TimeLine = null;
						continue;
					}

					// Days that fail the filter are blanked, but pattern day 1 keeps its note
					// marker so the start of the cycle stays visible.
					if (chkMatchingOnly.Checked)
						if (! IncludeDay(row))
						{
							cr[cell].IsNull = true;
							cr[cell].Status = null;
							cr[cell].TimeLine = null;
							cr[cell].HasNotes = (row.Day == 1);
							continue;
						}

					// The note marker flags the first day of the pattern.
					if (row.Day == 1)
                        cr[cell].HasNotes = true;
                    else
                        cr[cell].HasNotes = false;

                    if (optWorking.Checked) 
					{
						cr[cell].IsNull = false;
						// The timeline ID is the StaffDays row ID. GetStaffDaysRowFromTimeLine
						// relies on this to map menus and edits back to the day.
						cr[cell].TimeLine = new CTimeLine(string.Empty, row.ID.ToString());
						
						// A StaffDayLinks entry for a day points at an hours item that runs into
						// that day. bH is an item running into this day, drawn as its tail from
						// midnight. bE is an item running into the next day, drawn as overflowing
						// past midnight.
						DataRow bH = currentData.StaffDayLinks.FindByDayStaffID(row.Day, row.StaffID);
						DataRow bE = currentData.StaffDayLinks.FindByDayStaffID(se1.GetNextDay(row.Day, row.StaffRow.PatternLength), row.StaffID);
						
						if (bH != null) bH = currentData.StaffDayHours.FindByID((int) bH["StaffDayHoursID"]);
						if (bE != null) bE = currentData.StaffDayHours.FindByID((int) bE["StaffDayHoursID"]);

						foreach (dsStaff.StaffDayHoursRow sdhr in row.GetStaffDayHoursRows())
						{
							// The comparison is by reference. This works because bE holds the same
							// StaffDayHours row object found by FindByID, so the overnight item is
							// drawn once, with offset 1, and not also as a normal item.
							if ((object) sdhr == (object) bE) 
								continue;

							AddItem(sdhr, cr[cell].TimeLine, 0);
						}
						
						if  (bE != null)
							AddItem((dsStaff.StaffDayHoursRow) bE, cr[cell].TimeLine, 1);
						
						if  (bH != null)
							AddItem((dsStaff.StaffDayHoursRow) bH, cr[cell].TimeLine, -1);
			
						if (! row.IsStatusNull())
						{
							cr[cell].Status = calWorking.Statuses.Find(row.Status);
						} 
						else 
						{
                            cr[cell].Status = null;
                        }
						continue;
					} 
					
                    // In the hours view a day with a status is blank. The exception is preview
                    // mode with a Paid status: the cell then shows the employment category's
                    // HoursIfWorking, or 0 if it is missing.
                    if (!(row.IsStatusNull())) 
					{
                        // if not working

                        cr[cell].IsNull = true;

						if (chkPreviewDates.Checked)
						{
							if (currentData.Status.FindByStatus(row.Status).Paid)
							{
								cr[cell].IsNull = false;

                                 if (!row.StaffRow.IsEmploymentCategoryIDNull()) 
								{
                                    // The lookup uses the column index r (0 to 6) as the category
                                    // day.
                                    dsStaff.EmploymentCategoryDaysRow cd = currentData.EmploymentCategoryDays.FindByEmploymentCategoryIDDay(row.StaffRow.EmploymentCategoryID, r);

									if (cd != null)
									{
										if (! cd.IsHoursIfWorkingNull())
											cr[cell].Value = cd.HoursIfWorking;
										else
											cr[cell].Value = 0;
									}
									else
										cr[cell].Value = 0;

                                } else {
                                    cr[cell].Value = 0;
                                }
								// because this means that on this day this staff should be marked as having a default amount of 
								// hours worked
							}
						}
					} 
					else 
					{
						// A day without a status is a working day and shows its HoursIfWorking, or
						// 0 when that is null.
						cr[cell].IsNull = false;
                        
                        if (!row.IsHoursIfWorkingNull()) 
						{
							cr[cell].Value = row.HoursIfWorking;
						} 
						else 
						{
							cr[cell].Value = 0;
						}	
					}
				}
			}
	
			// Ends the BeginUpdate opened at the start of this method, so the grid redraws once.
			calWorking.EndUpdate();
		}
		#endregion Calendar Filling
		
		#region Timelines

		/// <summary>
		/// Adds one hours row to a cell's timeline. The colour is the status colour, or with role
		/// colour on, the role's colour. An item with no role is grey: ControlDark if at work,
		/// ControlDarkDark otherwise. offset selects a normal item (0), one that overflows past
		/// midnight (1), or the tail of the previous day's item (-1).
		/// </summary>
		private void AddItem(dsStaff.StaffDayHoursRow sdhr, CTimeLine tl, int offset) 
		{
			string description = sdhr.StatusRow.Description;
			Color c = System.Drawing.Color.FromName(RotaData.Session.GetInstance().ColorNames.Colors.FindByID(sdhr.StatusRow.BGColor).Data);

			if (! sdhr.IsRoleIDNull())
			{
				dsStaff.RolesRow roler = currentData.Roles.FindByID(sdhr.RoleID);
				
				// An item with a role shows the status description followed by the role
				// description.
				description += " " + roler.Description;
				
                if (chkRoleColor.Checked)
				{
					dsColors.ColorsRow drc = RotaData.Session.GetInstance().ColorNames.Colors.FindByID(roler.Color);
					
                    // If the role's colour ID is not in the colour table, the status colour is
                    // kept.
                    if (drc != null) 
						c =  System.Drawing.Color.FromName(drc.Data);
				}
			}
			else if (chkRoleColor.Checked)
			{
				if (sdhr.StatusRow.AtWork)
                {
                    c = System.Drawing.SystemColors.ControlDark;
                }
                else
                {
                    c = System.Drawing.SystemColors.ControlDarkDark;
                }
			}
			
			TimeItem t1 = null;
				
			if (offset == 0) 
			{
				// The duration in minutes is Hours * 60, truncated to int. A start of 08:00 with
				// 7.5 hours runs 450 minutes.
				t1 = new TimeItem(new DateTime(1,1,1,sdhr.StartHour, sdhr.StartMinute, 0), (int) (sdhr.Hours * 60), c, description, sdhr.ID.ToString());
				int t1_index = tl.Add(t1);
			} 
			else if (offset > 0) 
			{
				// For a start of 22:30 and 3.5 hours, end = 22 + 0.5 + 3.5 = 26. The item is drawn
				// from 22:30 to the end of the day, and RealEnd is 26 hours minus one day, which
				// is 02:00.
				float end = sdhr.StartHour + sdhr.StartMinute/60f + sdhr.Hours;
				 
				TimeItem t2 = new TimeItem(new DateTime(1,1,1,0, sdhr.StartMinute, 0).AddHours(sdhr.StartHour), 
											  new DateTime(1,1,2,0,0,0), 
											  c, description, sdhr.ID.ToString());
				t2.Overflows = true;
				t2.RealEnd = new DateTime(1,1,1,0,0,0).AddHours(end).AddDays(-1);
				
				int t2_index = tl.Add(t2);
				t1 = t2;
			} 
			else if (offset < 0) 
			{
				// With the same 26-hour end, the tail is drawn from 00:00 for (26 - 24) * 60 = 120
				// minutes. RealStart keeps the true 22:30 start.
				float end = sdhr.StartHour + sdhr.StartMinute/60f + sdhr.Hours;
				
				TimeItem t2 = new TimeItem(new DateTime(1,1,1,0,0,0), 
											  (int) ((end - 24) * 60), 
											  c, description, sdhr.ID.ToString());
				t2.RealTimeLineID = sdhr.StaffDaysRow.Day.ToString();
				t2.RealStart = new DateTime(1,1,1,0,sdhr.StartMinute,0).AddHours(sdhr.StartHour);
				
				int t2_index = tl.Add(t2);
				t1 = t2;
			}
			
            // Unpaid statuses mark the whole item unpaid and skip the unpaid-hours step.
            if (!sdhr.StatusRow.Paid) 
			{
				t1.Paid = false;
				return;
			}
			
            // unpaid hours
			if (sdhr.UnpaidHours == 0) return;

            t1.UnpaidHours = sdhr.UnpaidHours;
                
			return;
		}

		/// <summary>
		/// A value typed into a cell is written straight to the day row's HoursIfWorking. The row
		/// is found through the cell's timeline ID.
		/// </summary>
		private void calWorking_CellValueChanged(object sender, RotaControls.CalendarCellEventArgs e)
		{
			dsStaff.StaffDaysRow sdr = GetStaffDaysRowFromTimeLine(Convert.ToInt32(e.Row[e.Column].TimeLine.ID));
			
            sdr.HoursIfWorking = e.Row[e.Column].FloatValue;
		}

		/// <summary>
		/// Looks up the day by its ID with DataTable.Select. If there is no match, indexing [0]
		/// throws.
		/// </summary>
		private dsStaff.StaffDaysRow GetStaffDaysRowFromTimeLine(int TimeLineID)
		{
            return (dsStaff.StaffDaysRow) currentData.StaffDays.Select("ID = " + TimeLineID)[0];
		}

		private dsStaff.StaffRow GetStaffRowFromTimeLine(int TimeLineID)
		{
            return ((dsStaff.StaffDaysRow) currentData.StaffDays.Select("ID = " + TimeLineID)[0]).StaffRow;
		}

		/// <summary>
		/// A non-zero item ID means an existing hours row was moved or resized. It is updated with
		/// the new time and keeps its unpaid hours and status. ID 0 means a new item drawn on the
		/// timeline. Either way the grid is rebuilt afterwards.
		/// </summary>
		private void calWorking_UpdateTimeLineItem(object sender, RotaControls.ActiveTimeLineEventArgs e)
		{
			// Edit
            if (e._iD != 0)
			{
				_te.EditTimeLineItem(currentData.StaffDayHours.FindByID(e._iD), e._startHour, e._startMinute, e._hours, 
                    currentData.StaffDayHours.FindByID(e._iD).UnpaidHours, currentData.StaffDayHours.FindByID(e._iD).Status, null); 
				FillCalendar();

				return;
			}

			// A new item defaults to status 1 with the staff member's employment category. If the
			// day has its own status other than -1, that status is used and the category is
			// replaced with DBNull.
			int status = 1;
            dsStaff.StaffDaysRow sdr = GetStaffDaysRowFromTimeLine(e._timeLineID);
			
			object emp = GetStaffRowFromTimeLine(e._timeLineID)["EmploymentCategoryID"];

			if (! sdr.IsStatusNull()) 
			{
                if (sdr.Status != -1) 
				{
					status = sdr.Status;
					emp = DBNull.Value;
				}	
			}
		
			_te.AddTimeLineItem(sdr, e._startHour, e._startMinute, e._hours, e._hours, status, emp);
			FillCalendar();
		}

		#endregion
				
		#region Menu events

        private void calWorking_CellMenu(object sender, CalendarCellEventArgs e)
        {
            if (calWorking.ReadOnly || e.Row[e.Column].ColumnObject.ShowValues || e.Row[e.Column].IsNull) return;

            // The day is read back from the cell's timeline ID, which FillCalendar sets to the
            // StaffDays row ID shown in that cell. Only working-view cells that
            // hold a day open the menu.
            _dayMenu.Configure(currentData, new dsStaff.StaffDaysRow[] {GetStaffDaysRowFromTimeLine(Convert.ToInt32(e.Row[e.Column].TimeLine.ID))});
            // The menu opens at the mouse position relative to the calendar.
            _dayMenu.Show(this.calWorking, new Point(e.X, e.Y));
		}

		/// <summary>
		/// Gathers the distinct days under a selected range, keyed by timeline ID so each day is
		/// passed to the menu once. Blank cells are ignored, and an all-blank range opens nothing.
		/// </summary>
		private void calWorking_RangeMenu(object sender, RotaControls.SelectionEventArgs e)
		{
			if (calWorking.ReadOnly || ! optWorking.Checked) return;

			Hashtable row_lookup = new Hashtable();
		
			foreach (RotaControls.CalendarValue v in e.Range)
			{
				if (v.IsNull) continue;

				if (! row_lookup.Contains(v.TimeLine.ID)) 
					row_lookup.Add(v.TimeLine.ID, GetStaffDaysRowFromTimeLine(Convert.ToInt32(v.TimeLine.ID)));
			}

			if (row_lookup.Count <= 0) 
				return;

			dsStaff.StaffDaysRow[] rows = new dsStaff.StaffDaysRow[row_lookup.Count];
			
			int i = 0;
			foreach (dsStaff.StaffDaysRow r in row_lookup.Values)
			{
				rows[i] = r;
				i++;
			}

			_dayMenu.Configure(currentData , rows);
			_dayMenu.Show(this.calWorking, new Point(e.X,e.Y));
		}

		private void calWorking_TimeItemMenu(object sender, RotaControls.SelectionEventArgs e)
		{
			if (calWorking.ReadOnly || ! optWorking.Checked) return;

			// Passes the day together with the specific hours row under the mouse, found through
			// the item's ID.
			_dayMenu.Configure(currentData, GetStaffDaysRowFromTimeLine(Convert.ToInt32(e.Range.SelectedTimeItem.TimeLine.ID)), currentData.StaffDayHours.FindByID(Convert.ToInt32(e.Range.SelectedTimeItem.ID)));
			_dayMenu.Show(this.calWorking, new Point(e.X,e.Y));
		}

		#endregion

		/// <summary>
		/// Any change made through the day menu is shown by a full rebuild.
		/// </summary>
		private void _dayMenu_Refresh(object sender, System.EventArgs e)
		{
			FillCalendar();
		}
		
		private void chkEnableTimeLine_CheckedChanged(object sender, System.EventArgs e)
		{
			calWorking.ActiveTimeLineEnabled = chkEnableTimeLine.Checked;
		}

		/// <summary>
		/// Keeps the start date between _firstDate and _maxDate. A value outside that range is set
		/// back to the nearest limit, and this call returns without rebuilding.
		/// </summary>
		private void dpStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			if (dpStartDate.Value > _maxDate) 
			{
				dpStartDate.Value = _maxDate;
				return;
			}
			
			if (dpStartDate.Value < _firstDate) 
			{
				dpStartDate.Value = _firstDate;
				return;
			}
			
			FillCalendar();
		}

		private void chkShowOffset_CheckedChanged(object sender, System.EventArgs e)
		{
            // Skips rebuilding until the form has a handle, for example when SetTemplateFilter
            // ticks boxes before the form is shown.
            if (!this.IsHandleCreated) return;

			FillCalendar();
		}

		private void chkRoleColor_CheckedChanged(object sender, System.EventArgs e)
		{
            if (this.IsHandleCreated)
                FillCalendar();
		}

		/// <summary>
		/// Also wired to optHours. Either radio click rebuilds, and FillCalendar reads optWorking
		/// to pick the view.
		/// </summary>
		private void optWorking_Click(object sender, System.EventArgs e)
		{
			FillCalendar();
		}

		/// <summary>
		/// Opens the staff help topic through the keyword index.
		/// </summary>
		private void cmdHelp_Click(object sender, EventArgs e)
		{
			RotaHelp.ShowHelp(this, RotaHelp.STAFF, HelpNavigator.KeywordIndex, "");
		}

		private void cmdPrintScreen_Click(object sender, EventArgs e)
		{
			ScreenPrinter sp = new ScreenPrinter();
			sp.Print(this);
		}

		/// <summary>
		/// Clearing both the bound holder and the combo index turns the filter off, and the index
		/// change rebuilds the grid. The role and status buttons below work the same way.
		/// </summary>
		private void cmdClearTemplateFilter_Click(object sender, EventArgs e)
		{
			_InitialTemplate.SectionID = DBNull.Value;
			cboTemplateFilter.SelectedIndex = -1;
		}

		private void cmdClearRoleFilter_Click(object sender, EventArgs e)
		{
			_InitialSection.SectionID = DBNull.Value;
			cboRoleFilter.SelectedIndex = -1;
		}

		private void cmdClearStatusFilter_Click(object sender, EventArgs e)
		{
			_InitialStatus.SectionID = DBNull.Value;
			cboStatusFilter.SelectedIndex = -1;
		}

		private void cboStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillCalendar();
		}

		private void cboRoleFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillCalendar();
		}

		private void cboTemplateFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillCalendar();
		}

		/// <summary>
		/// Switches between pattern days and real dates. Turning preview on moves to the next
		/// session first day of the week from today; 1 maps to Monday, and other values are cast to
		/// DayOfWeek. If today is Wednesday and the first day is Monday, that is five days ahead.
		/// _maxDate is lifted before the date is set so the clamp doesn't reject it.
		/// </summary>
		private void chkPreviewDates_CheckedChanged(object sender, EventArgs e)
		{
			if (! this.IsHandleCreated) return;

			if (chkPreviewDates.Checked)
			{
				dpStartDate.FormatString = DateAndTimeFormats.ShortDate;

				DayOfWeek firstDayOfWeek = DayOfWeek.Monday;
				if (Session.GetInstance().FirstDayOfWeek != 1)
					firstDayOfWeek = (DayOfWeek) Session.GetInstance().FirstDayOfWeek;
				
				DateTime dt = DateTime.Today;
				while (dt.DayOfWeek != firstDayOfWeek)
				{
					dt = dt.AddDays(1);
				}

				_maxDate = DateTime.MaxValue;
				dpStartDate.Value = dt;
			}
			else
			{
				// Turning preview off returns to the 2001 anchor. _maxDate is reset to the anchor
				// until the next FillCalendar raises it again.
				dpStartDate.FormatString = string.Empty; 
				_firstDate = new DateTime(2001, 1, 1);
				_maxDate = _firstDate;
				dpStartDate.Value = _firstDate;
			}
		}

		/// <summary>
		/// DataTable.Select filter applied to the Staff table in both passes of FillCalendar. Set
		/// it before Load so the first fill uses it.
		/// </summary>
		public string StaffSql
		{
			get
			{
				return _staffSql;
			}
			set
			{
				_staffSql = value;
			}
		}
		private string _staffSql = string.Empty;
    }
		#endregion frmDefineWorkingDays
}
