/*
 * Shows and edits the application's stored preferences in a six-tab dialog that is backed by the
 * RotaData session singleton. The constructor localizes captions, fills the day, sort, split,
 * open-week and font-size lists, hides the data-path and refresh controls for users below level
 * 50, and drops the Analysis tab. Load then copies each stored option into its control, and
 * several flags are inverted on the way. While the dialog is open, handlers keep dependent
 * controls consistent: the global-locking cascade, the two exclusive caption boxes, margin and
 * refresh text defaults, and the folder pickers. Apart from the data-location flag, nothing is
 * written back; the caller reads the public properties and internal controls after the dialog
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalroRa
{
	/// <summary>
	/// Fixed-size modal dialog: AcceptButton is the OK button and CancelButton is the Cancel
	/// button, so Enter and Escape close it with DialogResult.OK and DialogResult.Cancel.
	/// </summary>
	public class frmPreferences : System.Windows.Forms.Form
	{
		/// <summary>
		/// Cancel button. CausesValidation is false, so clicking it does not run the Validating
		/// handlers, and the dialog can close even while an hour or length field holds a rejected
		/// value.
		/// </summary>
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// OK button. Its DialogResult is OK, and the caller reads the chosen values through the
		/// properties at the end of the class.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabView;
		private System.Windows.Forms.CheckBox chkUpdate;
		private System.Windows.Forms.CheckBox chkSynchronise;
		/// <summary>
		/// Bound to a DataTable whose ID column holds the day number, from Sunday 0 to Saturday 6,
		/// so SelectedValue is that int rather than the list position.
		/// </summary>
		private System.Windows.Forms.ComboBox cboFirstDay;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabGeneral;
		/// <summary>
		/// Refresh interval in free text, limited to 5 characters. Its Tag "10" is the value
		/// restored by txtRefresh_Validating when the text is not an integer.
		/// </summary>
		private System.Windows.Forms.TextBox txtRefresh;
		private System.Windows.Forms.Label lblRefresh;
		private System.Windows.Forms.Button cmdChangePath;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.Label lblLocationCaption;
		internal System.Windows.Forms.CheckBox chkMaximise;
		internal System.Windows.Forms.CheckBox chkMaximiseRota;
		internal System.Windows.Forms.CheckBox chkWelcome;
		internal System.Windows.Forms.CheckBox chkStatusToolbar;
		internal System.Windows.Forms.CheckBox chkRolesToolbar;
		internal System.Windows.Forms.CheckBox chkTemplateToolbar;
		internal System.Windows.Forms.CheckBox chkEnableTimeline;
		internal System.Windows.Forms.CheckBox chkRuler;
		internal System.Windows.Forms.CheckBox chkGraphs;
		internal System.Windows.Forms.CheckBox chkRoleColor;
		internal System.Windows.Forms.CheckBox chkCaptions;
		/// <summary>
		/// Captioned "Mark invalid roles" by the designer, but the constructor replaces the caption
		/// with the localized ShowAllRoleColors text.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkAllRoleColors;
		internal System.Windows.Forms.CheckBox chkIndicateRoles;
		/// <summary>
		/// Has no caption of its own; it sits under label5 ("Show window totals") as one of that
		/// column's tick boxes.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkRoleRoleColors;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TabPage tabReport;
		internal System.Windows.Forms.CheckBox chkReportReprint;
		internal System.Windows.Forms.CheckBox chkReportLogo;
		internal System.Windows.Forms.CheckBox chkExcludePercentages;
		internal System.Windows.Forms.CheckBox chkAddDateToReport;
		internal System.Windows.Forms.CheckBox chkAddPayrollID;
		private System.Windows.Forms.Label lblNameFormat;
		/// <summary>
		/// Items are fixed name-layout patterns. The selected item's text is returned by
		/// NameFormat, or null when nothing is selected.
		/// </summary>
		private System.Windows.Forms.ComboBox cboNameFormat;
		private System.Windows.Forms.TabPage tabCustom;
		public System.Windows.Forms.CheckBox chkRolesViewSubMenus;
		public System.Windows.Forms.CheckBox chkAlwaysShowAllowedRoles;
		internal System.Windows.Forms.CheckBox chkAllowedRoles;
		internal System.Windows.Forms.CheckBox chkUSDates;
		internal System.Windows.Forms.CheckBox chk12HourClock;
		internal System.Windows.Forms.CheckBox chkReportComments;
		/// <summary>
		/// Holds Small, Medium and Large at indexes 0 to 2. Load and the MaxFontSize/LargerFontSize
		/// properties translate between these indexes and two option flags.
		/// </summary>
		private System.Windows.Forms.ComboBox cboReportFontSize;
		private System.Windows.Forms.Label label8;
		internal System.Windows.Forms.CheckBox chkUpdateHoursOnAbsence;
		public System.Windows.Forms.CheckBox chkPromptOnOld;
		public System.Windows.Forms.CheckBox chkNeverSyncOld;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtTopMargin;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtBottomMargin;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtRightMargin;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtLeftMargin;
		internal System.Windows.Forms.CheckBox chkRolesViewCaption;
		internal System.Windows.Forms.CheckBox chkRoleCaption;
		internal System.Windows.Forms.CheckBox chkShiftCaption;
		internal System.Windows.Forms.CheckBox chkAdvancedCaption;
		private System.Windows.Forms.TabPage tabAccess;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Bound to a table of sort IDs that are not contiguous, so the list position and the
		/// stored value differ.
		/// </summary>
		private System.Windows.Forms.ComboBox cboDefaultSort;
		/// <summary>
		/// Bound to a table of split IDs: 0, 2, 3, 4, 5 and 9.
		/// </summary>
		private System.Windows.Forms.ComboBox cboDefaultSplit;
		internal System.Windows.Forms.CheckBox chkAlwaysAllStaff;
		internal System.Windows.Forms.CheckBox chkFixedPatterns;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Length of new rotas in weeks. The designer limits it to 1–416 with a default of 4, and
		/// the shared UpDown_Validating handler checks it.
		/// </summary>
		internal System.Windows.Forms.NumericUpDown txtRotaLength;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Entries at indexes 0, 1 and 2 mean first week, current week and following week.
		/// OpenCurrentWeek and OpenNextWeek test those indexes.
		/// </summary>
		private System.Windows.Forms.ComboBox cboOpenRota;
		private System.Windows.Forms.Label lblOpenRota;
		/// <summary>
		/// First displayed hour, 0–23. It is paired with EndHour to form the StartWindow/EndWindow
		/// range.
		/// </summary>
		private System.Windows.Forms.NumericUpDown StartHour;
		/// <summary>
		/// Shown one higher than the stored end hour, with a range of 1–24 and a default of 24.
		/// EndWindow subtracts the 1 again.
		/// </summary>
		private System.Windows.Forms.NumericUpDown EndHour;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Top of the global-locking cascade. When ticked, SetCheckBoxes ticks and locks the other
		/// global boxes.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkGlobalTimelines;
		internal System.Windows.Forms.CheckBox chkGlobalAttendance;
		internal System.Windows.Forms.CheckBox chkGlobalComments;
		internal System.Windows.Forms.CheckBox chkGlobalStatus;
		internal System.Windows.Forms.CheckBox chkGlobalRoles;
		internal System.Windows.Forms.CheckBox chkGlobalHours;
		/// <summary>
		/// Gate of the global-locking cascade. When unticked, SetCheckBoxes clears and disables the
		/// other global boxes.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkGlobalRead;
		/// <summary>
		/// Captionless tick box placed in the same column as chkRoleRoleColors, beneath label5.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkRolesViewName;
		internal System.Windows.Forms.CheckBox chkAdvancedBeta;
		internal System.Windows.Forms.CheckBox chkResetDefaultOnly;
		internal System.Windows.Forms.CheckBox chkReportPreview;
		internal System.Windows.Forms.CheckBox chkReportDateRange;
		internal System.Windows.Forms.CheckBox chkHideUnusedRoles;
		internal System.Windows.Forms.CheckBox chkHighlightChangedShifts;
		internal System.Windows.Forms.CheckBox chkLockRotaFiles;
		internal System.Windows.Forms.CheckBox chkLogWindow;
		internal System.Windows.Forms.CheckBox chkStaffPerHour;
		internal System.Windows.Forms.CheckBox chkHideRoleLevelGraphs;
		internal System.Windows.Forms.CheckBox chkRotaReportMon;
		private System.Windows.Forms.Label label17;
		internal System.Windows.Forms.CheckBox chkRotaReportTue;
		internal System.Windows.Forms.CheckBox chkRotaReportWed;
		internal System.Windows.Forms.CheckBox chkRotaReportThu;
		internal System.Windows.Forms.CheckBox chkRotaReportFri;
		internal System.Windows.Forms.CheckBox chkRotaReportSat;
		internal System.Windows.Forms.CheckBox chkRotaReportSun;
		internal System.Windows.Forms.CheckBox chkBHIncludeAllHours;
		internal System.Windows.Forms.CheckBox chkBHWhenAbsent;
		internal System.Windows.Forms.CheckBox chkOTIncludeAllHours;
		internal System.Windows.Forms.CheckBox chkAdvancedTimeStamp;
		internal System.Windows.Forms.CheckBox chkSkipWorking;
		internal System.Windows.Forms.CheckBox chkAddShiftMenu;
		internal System.Windows.Forms.CheckBox chkShowWeekEnding;
		internal System.Windows.Forms.CheckBox chkNewPageBetweenGroupWeeks;
		internal System.Windows.Forms.CheckBox chkAddModeShiftToolbar;
		internal System.Windows.Forms.CheckBox chkShiftRoleAutoScheduler;
		internal System.Windows.Forms.CheckBox chkRotaByRoleAlphaSorting;
		internal System.Windows.Forms.CheckBox chkUseShortNamesOnReports;
		internal System.Windows.Forms.CheckBox chkStatusCaption;
		internal System.Windows.Forms.CheckBox chkRolesViewStatusCaption;
		internal System.Windows.Forms.CheckBox chkDatFileRedundantCopy;
		internal System.Windows.Forms.CheckBox chkAutoBackupDatFile;
		private System.Windows.Forms.Button cmdRedundantDatPath;
		internal System.Windows.Forms.Label lblDataBackup;
		internal System.Windows.Forms.Label lblRotaBackupDir;
		private System.Windows.Forms.Button cmdRedudantRotaPath;
		internal System.Windows.Forms.CheckBox chkRedundantRota;
		internal System.Windows.Forms.CheckBox chkAutoBackupRota;
		private System.Windows.Forms.Label label19;
		internal System.Windows.Forms.CheckBox chkRefreshReadOnlyRota;
		internal System.Windows.Forms.CheckBox chkRotaByRoleExcludeStatuses;
		internal System.Windows.Forms.CheckBox chkMixedColorMode;
		internal System.Windows.Forms.CheckBox chkIndicateAttendance;
		internal System.Windows.Forms.CheckBox chkStatusViewAllDay;
		internal System.Windows.Forms.CheckBox chkStatusViewNotWorking;
        /// <summary>
        /// Built by the designer but removed from tabControl1 in the constructor. Its controls
        /// still exist and are filled by Load.
        /// </summary>
        private System.Windows.Forms.TabPage tabAnalysis;
        internal System.Windows.Forms.CheckBox chkDataAnlyFlg;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        internal System.Windows.Forms.NumericUpDown nudday;
        /// <summary>
        /// Analysis month. Its ValueChanged handler resets nudday and sets that day box's upper
        /// limit for the month.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown nudMnth;
        internal System.Windows.Forms.NumericUpDown nudNoMnths;
        internal System.Windows.Forms.NumericUpDown nudHours;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public frmPreferences()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // These assignments must follow InitializeComponent, because they overwrite the
            // designer's English captions with localized text.
            this.Text = RotaText.Local.Get().frmPreferences_Text_Text;
            label4.Text = RotaText.Local.Get().frmPreferences_Text_label4;
            label3.Text = RotaText.Local.Get().frmPreferences_Text_label3;
            button2.Text = RotaText.Local.Get().frmPreferences_Text_button2;
            button1.Text = RotaText.Local.Get().frmPreferences_Text_button1;
            label1.Text = RotaText.Local.Get().frmPreferences_Text_label1;
            chkSynchronise.Text = RotaText.Local.Get().frmPreferences_AlwaysRota;
            chkUpdate.Text = RotaText.Local.Get().frmPreferences_UpdateStaff;
            lblRefresh.Text = RotaText.Local.Get().frmPreferences_Refresh;
            cmdChangePath.Text = RotaText.Local.Get().Browse + @"..";
            lblLocationCaption.Text = RotaText.Local.Get().DataLocation;
            tabGeneral.Text = RotaText.Local.Get().GeneralOptions;
            tabView.Text = RotaText.Local.Get().ViewOptions;
            chkWelcome.Text = RotaText.Local.Get().ShowWelcomeScreen;
            chkMaximise.Text = RotaText.Local.Get().StartMaximised;
            chkMaximiseRota.Text = RotaText.Local.Get().MaximiseRotas;
            label2.Text = RotaText.Local.Get().ByDefault;
            chkStatusToolbar.Text = RotaText.Local.Get().ShowStatusToolbar;
            chkTemplateToolbar.Text = RotaText.Local.Get().ShowTemplatesToolbar;
            chkRolesToolbar.Text = RotaText.Local.Get().ShowRolesToolbar;
            chkEnableTimeline.Text = RotaText.Local.Get().MainMenuManager_AMIT0957;
            chkRuler.Text = RotaText.Local.Get().MainMenuManager_AMIT0959;
            chkGraphs.Text = RotaText.Local.Get().MainMenuManager_AMIT0961;
            chkRoleColor.Text = RotaText.Local.Get().MainMenuManager_AMIT0962;
            chkAllRoleColors.Text = RotaText.Local.Get().ShowAllRoleColors;
            chkIndicateRoles.Text = RotaText.Local.Get().IndicateRoleColor;
            // These captions are built by joining fixed English text to the localized name for a
            // rota, so only the rota noun is localized.
            chkNeverSyncOld.Text = "Never load an old copy of " + RotaText.Local.Get().RotaUFull + " when first loading the application";
            chkPromptOnOld.Text = "Prompt for saving an old copy of " + RotaText.Local.Get().RotaUFull + " before creating a new one";
            chkLockRotaFiles.Text = "Lock the " + RotaText.Local.Get().RotaUFull + " files for the current user only";
            chkGlobalRead.Text = RotaText.Local.Get().RotaUFull + " read/locking by all users";
            chkAlwaysAllStaff.Text = "Always load" + RotaText.Local.Get().RotaLFull + " with details of all staff";
            chkFixedPatterns.Text = "Prompt to build new" + RotaText.Local.Get().RotaUFull + " from current roles pattern";
            label6.Text = "Length of new" + RotaText.Local.Get().RotaUFull + " (in weeks)";
            lblOpenRota.Text = "When creating new" + RotaText.Local.Get().RotaUFull;
            label14.Text = RotaText.Local.Get().RotaUFull + " are sorted by";
            chkRotaByRoleAlphaSorting.Text = "Show alphabetically on the '" + RotaText.Local.Get().RotaUFull + " by Role' view";
            chkAdvancedTimeStamp.Text = "Include details of time and user responsible in the " + RotaText.Local.Get().RotaUFull + " timestamp";
            label17.Text = RotaText.Local.Get().RotaUFull + " - hide the following days";
            chkResetDefaultOnly.Text = "Expand/Collapse only selected area of " + RotaText.Local.Get().RotaUFull + " with HOME key";
            chkUseShortNamesOnReports.Text = "Use shift short names in " + RotaText.Local.Get().RotaUFull + " reports";
            chkReportLogo.Text = RotaText.Local.Get().PrintLogo;
            chkReportReprint.Text = RotaText.Local.Get().RepeatReportHeader;
            // Rows are listed starting on Monday, but each ID uses System.DayOfWeek numbering
            // (Sunday 0 … Saturday 6), so the displayed order does not affect stored values.
            DataTable dt = new DataTable("DataTable");
            DataColumn idColumn = dt.Columns.Add("ID", System.Type.GetType("System.Int32"));
            DataColumn textColumn = dt.Columns.Add("Text", System.Type.GetType("System.String"));
            DataRow row = dt.Rows.Add(new object[]{ 1, RotaText.Local.Get().Monday});
            row = dt.Rows.Add(new object[]{ 0, RotaText.Local.Get().Sunday});
            row = dt.Rows.Add(new object[]{ 6, RotaText.Local.NotImp(@"Saturday")});
            row = dt.Rows.Add(new object[]{ 5, RotaText.Local.NotImp(@"Friday")});
            row = dt.Rows.Add(new object[]{ 4, RotaText.Local.NotImp(@"Thursday")});
            row = dt.Rows.Add(new object[]{ 3, RotaText.Local.NotImp(@"Wednesday")});
            row = dt.Rows.Add(new object[]{ 2, RotaText.Local.NotImp(@"Tuesday")});
            lblOpenRota.Text = RotaText.Local.Get().WhenOpeningRota;
            // Items must be added in this order, because Load selects by index 0, 1, 2 and
            // OpenCurrentWeek/OpenNextWeek read those same indexes.
            int idx = cboOpenRota.Items.Add(RotaText.Local.Get().GotoFirstWeek);
            idx = cboOpenRota.Items.Add(RotaText.Local.Get().GotoCurrentWeek);
            idx = cboOpenRota.Items.Add(RotaText.Local.Get().GotoFollowingWeek);
            // Index 0 Small, 1 Medium, 2 Large. Load maps OPT_LARGERFONTSIZE to 1 and
            // OPT_MAXFONTSIZE to 2, and LargerFontSize and MaxFontSize map them back.
            idx = cboReportFontSize.Items.Add(@"Small");
            idx = cboReportFontSize.Items.Add(@"Medium");
            idx = cboReportFontSize.Items.Add(@"Large");
            // DataSource is set after all rows are added. DisplayMember shows the Text column, and
            // ValueMember makes SelectedValue the int ID that FirstDayOfWeek casts.
            cboFirstDay.DataSource = dt;
            cboFirstDay.DisplayMember = "Text";
            cboFirstDay.ValueMember = "ID";
            dt = new DataTable("DataTable");
            idColumn = dt.Columns.Add("ID", System.Type.GetType("System.Int32"));
            textColumn = dt.Columns.Add("Text", System.Type.GetType("System.String"));
            // IDs are out of order and skip 5, 9 and 10. Load accepts any stored value from 0 to
            // 12, so for example a stored 9 passes its range check yet matches no row here.
            row = dt.Rows.Add(new object[]{0, "Staff Name"});
            row = dt.Rows.Add(new object[]{1, "Staff Code"});
            row = dt.Rows.Add(new object[]{8, "Birthday, DoB"});
            row = dt.Rows.Add(new object[]{2, "Fixed Time, Date Start, Time Start"});
            row = dt.Rows.Add(new object[]{6, "Fixed Time, Date Start"});
            row = dt.Rows.Add(new object[]{3, "Fixed Time, Fixed Duration, Day"});
            row = dt.Rows.Add(new object[]{7, "Fixed Time, Day, Role"});
            row = dt.Rows.Add(new object[]{4, "Fixed Time, Fixed Duration, Shift"});
            row = dt.Rows.Add(new object[]{11, "Role Level, Contracted"});
            row = dt.Rows.Add(new object[]{12, "Role Level, Available"});
            cboDefaultSort.DataSource = dt;
            cboDefaultSort.DisplayMember = "Text";
            cboDefaultSort.ValueMember = "ID";

            // A separate table is created for the split list, so the two combo boxes do not share
            // rows. Load accepts stored values from 0 to 9, and its default of 5 is present here.
            dt = new DataTable("DataTable");
            idColumn = dt.Columns.Add("ID", System.Type.GetType("System.Int32"));
            textColumn = dt.Columns.Add("Text", System.Type.GetType("System.String"));
            row = dt.Rows.Add(new object[]{0, "Staff"});
            row = dt.Rows.Add(new object[]{2, "Fixed Time, Date Start, Time Start"});
            row = dt.Rows.Add(new object[]{3, "Fixed Time, Fixed Duration, Day"});
            row = dt.Rows.Add(new object[]{4, "Fixed Time, Fixed Duration, Shift"});
            row = dt.Rows.Add(new object[]{5, "Fixed Time, Date Start, Day, Shift"});
            row = dt.Rows.Add(new object[]{9, "Fixed Time, Date Start, Day, Master, Shift"});
            cboDefaultSplit.DataSource = dt;
            cboDefaultSplit.DisplayMember = "Text";
            cboDefaultSplit.ValueMember = "ID";
 
            // Below user level 50, the data-path Change button and the refresh-interval box and
            // label are hidden. lblData still shows the current location.
            if (RotaData.Session.GetInstance().User.UserLevel < 50)
            {
                this.cmdChangePath.Visible = false;
                this.txtRefresh.Visible = false;
                this.lblRefresh.Visible = false;
            }
            // The Analysis page is detached from the tab control only. Its numeric boxes and check
            // box are still loaded and can still be read through their internal fields.
            this.tabControl1.TabPages.Remove(this.tabAnalysis);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here. The controls are children of the form
			// and are disposed by base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreferences));
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.lblDataBackup = new System.Windows.Forms.Label();
            this.cmdRedundantDatPath = new System.Windows.Forms.Button();
            this.chkDatFileRedundantCopy = new System.Windows.Forms.CheckBox();
            this.chkAutoBackupDatFile = new System.Windows.Forms.CheckBox();
            this.chkNeverSyncOld = new System.Windows.Forms.CheckBox();
            this.chkPromptOnOld = new System.Windows.Forms.CheckBox();
            this.chk12HourClock = new System.Windows.Forms.CheckBox();
            this.chkUSDates = new System.Windows.Forms.CheckBox();
            this.chkWelcome = new System.Windows.Forms.CheckBox();
            this.chkMaximiseRota = new System.Windows.Forms.CheckBox();
            this.chkMaximise = new System.Windows.Forms.CheckBox();
            this.txtRefresh = new System.Windows.Forms.TextBox();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.cmdChangePath = new System.Windows.Forms.Button();
            this.lblData = new System.Windows.Forms.Label();
            this.lblLocationCaption = new System.Windows.Forms.Label();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.chkSynchronise = new System.Windows.Forms.CheckBox();
            this.cboFirstDay = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.StartHour = new System.Windows.Forms.NumericUpDown();
            this.EndHour = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabAccess = new System.Windows.Forms.TabPage();
            this.chkRefreshReadOnlyRota = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblRotaBackupDir = new System.Windows.Forms.Label();
            this.cmdRedudantRotaPath = new System.Windows.Forms.Button();
            this.chkRedundantRota = new System.Windows.Forms.CheckBox();
            this.chkAutoBackupRota = new System.Windows.Forms.CheckBox();
            this.chkLockRotaFiles = new System.Windows.Forms.CheckBox();
            this.chkGlobalTimelines = new System.Windows.Forms.CheckBox();
            this.chkGlobalAttendance = new System.Windows.Forms.CheckBox();
            this.chkGlobalComments = new System.Windows.Forms.CheckBox();
            this.chkGlobalStatus = new System.Windows.Forms.CheckBox();
            this.chkGlobalRoles = new System.Windows.Forms.CheckBox();
            this.chkGlobalHours = new System.Windows.Forms.CheckBox();
            this.chkGlobalRead = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkAlwaysAllStaff = new System.Windows.Forms.CheckBox();
            this.chkFixedPatterns = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRotaLength = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cboOpenRota = new System.Windows.Forms.ComboBox();
            this.lblOpenRota = new System.Windows.Forms.Label();
            this.tabView = new System.Windows.Forms.TabPage();
            this.chkIndicateAttendance = new System.Windows.Forms.CheckBox();
            this.chkMixedColorMode = new System.Windows.Forms.CheckBox();
            this.chkRolesViewStatusCaption = new System.Windows.Forms.CheckBox();
            this.chkStatusCaption = new System.Windows.Forms.CheckBox();
            this.chkHideRoleLevelGraphs = new System.Windows.Forms.CheckBox();
            this.chkHighlightChangedShifts = new System.Windows.Forms.CheckBox();
            this.chkHideUnusedRoles = new System.Windows.Forms.CheckBox();
            this.chkRolesViewName = new System.Windows.Forms.CheckBox();
            this.cboDefaultSplit = new System.Windows.Forms.ComboBox();
            this.cboDefaultSort = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.chkAdvancedCaption = new System.Windows.Forms.CheckBox();
            this.chkShiftCaption = new System.Windows.Forms.CheckBox();
            this.chkRoleCaption = new System.Windows.Forms.CheckBox();
            this.chkAllowedRoles = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRoleRoleColors = new System.Windows.Forms.CheckBox();
            this.chkRolesViewCaption = new System.Windows.Forms.CheckBox();
            this.chkIndicateRoles = new System.Windows.Forms.CheckBox();
            this.chkAllRoleColors = new System.Windows.Forms.CheckBox();
            this.chkCaptions = new System.Windows.Forms.CheckBox();
            this.chkRoleColor = new System.Windows.Forms.CheckBox();
            this.chkGraphs = new System.Windows.Forms.CheckBox();
            this.chkRuler = new System.Windows.Forms.CheckBox();
            this.chkEnableTimeline = new System.Windows.Forms.CheckBox();
            this.chkTemplateToolbar = new System.Windows.Forms.CheckBox();
            this.chkRolesToolbar = new System.Windows.Forms.CheckBox();
            this.chkStatusToolbar = new System.Windows.Forms.CheckBox();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.chkUseShortNamesOnReports = new System.Windows.Forms.CheckBox();
            this.chkRotaByRoleAlphaSorting = new System.Windows.Forms.CheckBox();
            this.chkNewPageBetweenGroupWeeks = new System.Windows.Forms.CheckBox();
            this.chkShowWeekEnding = new System.Windows.Forms.CheckBox();
            this.chkSkipWorking = new System.Windows.Forms.CheckBox();
            this.chkAdvancedTimeStamp = new System.Windows.Forms.CheckBox();
            this.chkRotaReportSun = new System.Windows.Forms.CheckBox();
            this.chkRotaReportSat = new System.Windows.Forms.CheckBox();
            this.chkRotaReportFri = new System.Windows.Forms.CheckBox();
            this.chkRotaReportThu = new System.Windows.Forms.CheckBox();
            this.chkRotaReportWed = new System.Windows.Forms.CheckBox();
            this.chkRotaReportTue = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkRotaReportMon = new System.Windows.Forms.CheckBox();
            this.chkReportDateRange = new System.Windows.Forms.CheckBox();
            this.chkReportPreview = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLeftMargin = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRightMargin = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBottomMargin = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTopMargin = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboReportFontSize = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkReportComments = new System.Windows.Forms.CheckBox();
            this.cboNameFormat = new System.Windows.Forms.ComboBox();
            this.lblNameFormat = new System.Windows.Forms.Label();
            this.chkAddPayrollID = new System.Windows.Forms.CheckBox();
            this.chkExcludePercentages = new System.Windows.Forms.CheckBox();
            this.chkAddDateToReport = new System.Windows.Forms.CheckBox();
            this.chkReportReprint = new System.Windows.Forms.CheckBox();
            this.chkReportLogo = new System.Windows.Forms.CheckBox();
            this.tabAnalysis = new System.Windows.Forms.TabPage();
            this.nudHours = new System.Windows.Forms.NumericUpDown();
            this.nudNoMnths = new System.Windows.Forms.NumericUpDown();
            this.nudday = new System.Windows.Forms.NumericUpDown();
            this.nudMnth = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.chkDataAnlyFlg = new System.Windows.Forms.CheckBox();
            this.tabCustom = new System.Windows.Forms.TabPage();
            this.chkStatusViewNotWorking = new System.Windows.Forms.CheckBox();
            this.chkStatusViewAllDay = new System.Windows.Forms.CheckBox();
            this.chkRotaByRoleExcludeStatuses = new System.Windows.Forms.CheckBox();
            this.chkShiftRoleAutoScheduler = new System.Windows.Forms.CheckBox();
            this.chkAddModeShiftToolbar = new System.Windows.Forms.CheckBox();
            this.chkAddShiftMenu = new System.Windows.Forms.CheckBox();
            this.chkOTIncludeAllHours = new System.Windows.Forms.CheckBox();
            this.chkBHWhenAbsent = new System.Windows.Forms.CheckBox();
            this.chkBHIncludeAllHours = new System.Windows.Forms.CheckBox();
            this.chkStaffPerHour = new System.Windows.Forms.CheckBox();
            this.chkLogWindow = new System.Windows.Forms.CheckBox();
            this.chkResetDefaultOnly = new System.Windows.Forms.CheckBox();
            this.chkAdvancedBeta = new System.Windows.Forms.CheckBox();
            this.chkUpdateHoursOnAbsence = new System.Windows.Forms.CheckBox();
            this.chkAlwaysShowAllowedRoles = new System.Windows.Forms.CheckBox();
            this.chkRolesViewSubMenus = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndHour)).BeginInit();
            this.tabAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRotaLength)).BeginInit();
            this.tabView.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.tabAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoMnths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMnth)).BeginInit();
            this.tabCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.CausesValidation = false;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Location = new System.Drawing.Point(351, 559);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(61, 23);
            this.button2.TabIndex = 71;
            this.button2.Text = "Cancel";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(285, 559);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(61, 23);
            this.button1.TabIndex = 70;
            this.button1.Text = "OK";
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdHelp.Location = new System.Drawing.Point(418, 559);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(26, 23);
            this.cmdHelp.TabIndex = 72;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabAccess);
            this.tabControl1.Controls.Add(this.tabView);
            this.tabControl1.Controls.Add(this.tabReport);
            this.tabControl1.Controls.Add(this.tabAnalysis);
            this.tabControl1.Controls.Add(this.tabCustom);
            this.tabControl1.Location = new System.Drawing.Point(9, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(436, 543);
            this.tabControl1.TabIndex = 27;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.lblDataBackup);
            this.tabGeneral.Controls.Add(this.cmdRedundantDatPath);
            this.tabGeneral.Controls.Add(this.chkDatFileRedundantCopy);
            this.tabGeneral.Controls.Add(this.chkAutoBackupDatFile);
            this.tabGeneral.Controls.Add(this.chkNeverSyncOld);
            this.tabGeneral.Controls.Add(this.chkPromptOnOld);
            this.tabGeneral.Controls.Add(this.chk12HourClock);
            this.tabGeneral.Controls.Add(this.chkUSDates);
            this.tabGeneral.Controls.Add(this.chkWelcome);
            this.tabGeneral.Controls.Add(this.chkMaximiseRota);
            this.tabGeneral.Controls.Add(this.chkMaximise);
            this.tabGeneral.Controls.Add(this.txtRefresh);
            this.tabGeneral.Controls.Add(this.lblRefresh);
            this.tabGeneral.Controls.Add(this.cmdChangePath);
            this.tabGeneral.Controls.Add(this.lblData);
            this.tabGeneral.Controls.Add(this.lblLocationCaption);
            this.tabGeneral.Controls.Add(this.chkUpdate);
            this.tabGeneral.Controls.Add(this.chkSynchronise);
            this.tabGeneral.Controls.Add(this.cboFirstDay);
            this.tabGeneral.Controls.Add(this.label1);
            this.tabGeneral.Controls.Add(this.StartHour);
            this.tabGeneral.Controls.Add(this.EndHour);
            this.tabGeneral.Controls.Add(this.label4);
            this.tabGeneral.Controls.Add(this.label3);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(428, 517);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // lblDataBackup
            // 
            this.lblDataBackup.Location = new System.Drawing.Point(13, 433);
            this.lblDataBackup.Name = "lblDataBackup";
            this.lblDataBackup.Size = new System.Drawing.Size(403, 51);
            this.lblDataBackup.TabIndex = 44;
            this.lblDataBackup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdRedundantDatPath
            // 
            this.cmdRedundantDatPath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRedundantDatPath.Location = new System.Drawing.Point(340, 405);
            this.cmdRedundantDatPath.Name = "cmdRedundantDatPath";
            this.cmdRedundantDatPath.Size = new System.Drawing.Size(61, 20);
            this.cmdRedundantDatPath.TabIndex = 43;
            this.cmdRedundantDatPath.Text = "Change...";
            this.cmdRedundantDatPath.Click += new System.EventHandler(this.cmdRedundantDatPath_Click);
            // 
            // chkDatFileRedundantCopy
            // 
            this.chkDatFileRedundantCopy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDatFileRedundantCopy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDatFileRedundantCopy.Location = new System.Drawing.Point(12, 406);
            this.chkDatFileRedundantCopy.Name = "chkDatFileRedundantCopy";
            this.chkDatFileRedundantCopy.Size = new System.Drawing.Size(320, 19);
            this.chkDatFileRedundantCopy.TabIndex = 42;
            this.chkDatFileRedundantCopy.Text = "Create a temporary redundant copy of the data file";
            // 
            // chkAutoBackupDatFile
            // 
            this.chkAutoBackupDatFile.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoBackupDatFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAutoBackupDatFile.Location = new System.Drawing.Point(12, 384);
            this.chkAutoBackupDatFile.Name = "chkAutoBackupDatFile";
            this.chkAutoBackupDatFile.Size = new System.Drawing.Size(261, 19);
            this.chkAutoBackupDatFile.TabIndex = 41;
            this.chkAutoBackupDatFile.Text = "Automatically backup the data file";
            // 
            // chkNeverSyncOld
            // 
            this.chkNeverSyncOld.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNeverSyncOld.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkNeverSyncOld.Location = new System.Drawing.Point(13, 159);
            this.chkNeverSyncOld.Name = "chkNeverSyncOld";
            this.chkNeverSyncOld.Size = new System.Drawing.Size(260, 19);
            this.chkNeverSyncOld.TabIndex = 34;
            this.chkNeverSyncOld.Text = "Never load an old copy";
            // 
            // chkPromptOnOld
            // 
            this.chkPromptOnOld.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPromptOnOld.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkPromptOnOld.Location = new System.Drawing.Point(13, 136);
            this.chkPromptOnOld.Name = "chkPromptOnOld";
            this.chkPromptOnOld.Size = new System.Drawing.Size(260, 19);
            this.chkPromptOnOld.TabIndex = 33;
            this.chkPromptOnOld.Text = "Prompt for saving an old copy";
            // 
            // chk12HourClock
            // 
            this.chk12HourClock.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk12HourClock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chk12HourClock.Location = new System.Drawing.Point(12, 64);
            this.chk12HourClock.Name = "chk12HourClock";
            this.chk12HourClock.Size = new System.Drawing.Size(261, 24);
            this.chk12HourClock.TabIndex = 30;
            this.chk12HourClock.Text = "Show time as a 12 hour clock";
            // 
            // chkUSDates
            // 
            this.chkUSDates.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUSDates.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUSDates.Location = new System.Drawing.Point(13, 90);
            this.chkUSDates.Name = "chkUSDates";
            this.chkUSDates.Size = new System.Drawing.Size(260, 18);
            this.chkUSDates.TabIndex = 31;
            this.chkUSDates.Text = "Show dates in US timescale";
            // 
            // chkWelcome
            // 
            this.chkWelcome.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWelcome.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkWelcome.Location = new System.Drawing.Point(12, 208);
            this.chkWelcome.Name = "chkWelcome";
            this.chkWelcome.Size = new System.Drawing.Size(261, 19);
            this.chkWelcome.TabIndex = 36;
            this.chkWelcome.Text = "Show welcome screen on load";
            // 
            // chkMaximiseRota
            // 
            this.chkMaximiseRota.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMaximiseRota.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkMaximiseRota.Location = new System.Drawing.Point(12, 256);
            this.chkMaximiseRota.Name = "chkMaximiseRota";
            this.chkMaximiseRota.Size = new System.Drawing.Size(261, 19);
            this.chkMaximiseRota.TabIndex = 38;
            this.chkMaximiseRota.Text = "Maximise roster windows on open";
            // 
            // chkMaximise
            // 
            this.chkMaximise.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMaximise.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkMaximise.Location = new System.Drawing.Point(12, 232);
            this.chkMaximise.Name = "chkMaximise";
            this.chkMaximise.Size = new System.Drawing.Size(261, 19);
            this.chkMaximise.TabIndex = 37;
            this.chkMaximise.Text = "Start maximised";
            // 
            // txtRefresh
            // 
            this.txtRefresh.Location = new System.Drawing.Point(272, 324);
            this.txtRefresh.MaxLength = 5;
            this.txtRefresh.Name = "txtRefresh";
            this.txtRefresh.Size = new System.Drawing.Size(41, 20);
            this.txtRefresh.TabIndex = 40;
            this.txtRefresh.Tag = "10";
            this.txtRefresh.Validating += new System.ComponentModel.CancelEventHandler(this.txtRefresh_Validating);
            // 
            // lblRefresh
            // 
            this.lblRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblRefresh.Location = new System.Drawing.Point(209, 328);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(61, 15);
            this.lblRefresh.TabIndex = 35;
            this.lblRefresh.Text = "Refresh timer";
            // 
            // cmdChangePath
            // 
            this.cmdChangePath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdChangePath.Location = new System.Drawing.Point(139, 324);
            this.cmdChangePath.Name = "cmdChangePath";
            this.cmdChangePath.Size = new System.Drawing.Size(61, 20);
            this.cmdChangePath.TabIndex = 39;
            this.cmdChangePath.Text = "Change...";
            this.cmdChangePath.Click += new System.EventHandler(this.cmdChangePath_Click);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(13, 347);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(402, 17);
            this.lblData.TabIndex = 33;
            this.lblData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLocationCaption
            // 
            this.lblLocationCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblLocationCaption.Location = new System.Drawing.Point(12, 328);
            this.lblLocationCaption.Name = "lblLocationCaption";
            this.lblLocationCaption.Size = new System.Drawing.Size(106, 16);
            this.lblLocationCaption.TabIndex = 32;
            this.lblLocationCaption.Text = "Data file location";
            // 
            // chkUpdate
            // 
            this.chkUpdate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUpdate.Location = new System.Drawing.Point(12, 183);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(261, 19);
            this.chkUpdate.TabIndex = 35;
            this.chkUpdate.Text = "Update staff with dates off";
            // 
            // chkSynchronise
            // 
            this.chkSynchronise.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSynchronise.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSynchronise.Location = new System.Drawing.Point(13, 113);
            this.chkSynchronise.Name = "chkSynchronise";
            this.chkSynchronise.Size = new System.Drawing.Size(260, 19);
            this.chkSynchronise.TabIndex = 32;
            this.chkSynchronise.Text = "Always load roster with staff summary";
            // 
            // cboFirstDay
            // 
            this.cboFirstDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFirstDay.Location = new System.Drawing.Point(141, 37);
            this.cboFirstDay.Name = "cboFirstDay";
            this.cboFirstDay.Size = new System.Drawing.Size(165, 21);
            this.cboFirstDay.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(14, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 17);
            this.label1.TabIndex = 29;
            this.label1.Text = "First day of week";
            // 
            // StartHour
            // 
            this.StartHour.Location = new System.Drawing.Point(141, 9);
            this.StartHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.StartHour.Name = "StartHour";
            this.StartHour.Size = new System.Drawing.Size(40, 20);
            this.StartHour.TabIndex = 22;
            this.StartHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.StartHour.Validating += new System.ComponentModel.CancelEventHandler(this.StartHour_Validating);
            // 
            // EndHour
            // 
            this.EndHour.Location = new System.Drawing.Point(210, 9);
            this.EndHour.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.EndHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EndHour.Name = "EndHour";
            this.EndHour.Size = new System.Drawing.Size(41, 20);
            this.EndHour.TabIndex = 23;
            this.EndHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EndHour.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.EndHour.Validating += new System.ComponentModel.CancelEventHandler(this.EndHour_Validating);
            // 
            // label4
            // 
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Location = new System.Drawing.Point(184, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "and";
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Location = new System.Drawing.Point(14, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 16);
            this.label3.TabIndex = 27;
            this.label3.Text = "Roster hours displayed";
            // 
            // tabAccess
            // 
            this.tabAccess.Controls.Add(this.chkRefreshReadOnlyRota);
            this.tabAccess.Controls.Add(this.label19);
            this.tabAccess.Controls.Add(this.lblRotaBackupDir);
            this.tabAccess.Controls.Add(this.cmdRedudantRotaPath);
            this.tabAccess.Controls.Add(this.chkRedundantRota);
            this.tabAccess.Controls.Add(this.chkAutoBackupRota);
            this.tabAccess.Controls.Add(this.chkLockRotaFiles);
            this.tabAccess.Controls.Add(this.chkGlobalTimelines);
            this.tabAccess.Controls.Add(this.chkGlobalAttendance);
            this.tabAccess.Controls.Add(this.chkGlobalComments);
            this.tabAccess.Controls.Add(this.chkGlobalStatus);
            this.tabAccess.Controls.Add(this.chkGlobalRoles);
            this.tabAccess.Controls.Add(this.chkGlobalHours);
            this.tabAccess.Controls.Add(this.chkGlobalRead);
            this.tabAccess.Controls.Add(this.label16);
            this.tabAccess.Controls.Add(this.chkAlwaysAllStaff);
            this.tabAccess.Controls.Add(this.chkFixedPatterns);
            this.tabAccess.Controls.Add(this.label7);
            this.tabAccess.Controls.Add(this.txtRotaLength);
            this.tabAccess.Controls.Add(this.label6);
            this.tabAccess.Controls.Add(this.cboOpenRota);
            this.tabAccess.Controls.Add(this.lblOpenRota);
            this.tabAccess.Location = new System.Drawing.Point(4, 22);
            this.tabAccess.Name = "tabAccess";
            this.tabAccess.Size = new System.Drawing.Size(428, 517);
            this.tabAccess.TabIndex = 5;
            this.tabAccess.Text = "Rostering";
            this.tabAccess.UseVisualStyleBackColor = true;
            // 
            // chkRefreshReadOnlyRota
            // 
            this.chkRefreshReadOnlyRota.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRefreshReadOnlyRota.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRefreshReadOnlyRota.Location = new System.Drawing.Point(15, 324);
            this.chkRefreshReadOnlyRota.Name = "chkRefreshReadOnlyRota";
            this.chkRefreshReadOnlyRota.Size = new System.Drawing.Size(259, 24);
            this.chkRefreshReadOnlyRota.TabIndex = 71;
            this.chkRefreshReadOnlyRota.Text = "Refresh read only rostres on a minutes basis";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(15, 407);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(222, 14);
            this.label19.TabIndex = 70;
            this.label19.Text = "Save the backup in the following location:";
            // 
            // lblRotaBackupDir
            // 
            this.lblRotaBackupDir.Location = new System.Drawing.Point(16, 430);
            this.lblRotaBackupDir.Name = "lblRotaBackupDir";
            this.lblRotaBackupDir.Size = new System.Drawing.Size(403, 51);
            this.lblRotaBackupDir.TabIndex = 69;
            this.lblRotaBackupDir.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdRedudantRotaPath
            // 
            this.cmdRedudantRotaPath.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRedudantRotaPath.Location = new System.Drawing.Point(343, 392);
            this.cmdRedudantRotaPath.Name = "cmdRedudantRotaPath";
            this.cmdRedudantRotaPath.Size = new System.Drawing.Size(61, 20);
            this.cmdRedudantRotaPath.TabIndex = 68;
            this.cmdRedudantRotaPath.Text = "Change...";
            this.cmdRedudantRotaPath.Click += new System.EventHandler(this.cmdRedudantRotaPath_Click);
            // 
            // chkRedundantRota
            // 
            this.chkRedundantRota.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRedundantRota.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRedundantRota.Location = new System.Drawing.Point(15, 391);
            this.chkRedundantRota.Name = "chkRedundantRota";
            this.chkRedundantRota.Size = new System.Drawing.Size(320, 21);
            this.chkRedundantRota.TabIndex = 67;
            this.chkRedundantRota.Text = "Create a temporary redundant copy of a read only rota";
            // 
            // chkAutoBackupRota
            // 
            this.chkAutoBackupRota.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAutoBackupRota.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAutoBackupRota.Location = new System.Drawing.Point(15, 371);
            this.chkAutoBackupRota.Name = "chkAutoBackupRota";
            this.chkAutoBackupRota.Size = new System.Drawing.Size(261, 19);
            this.chkAutoBackupRota.TabIndex = 66;
            this.chkAutoBackupRota.Text = "Automatically backup the existing shift plan";
            // 
            // chkLockRotaFiles
            // 
            this.chkLockRotaFiles.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLockRotaFiles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLockRotaFiles.Location = new System.Drawing.Point(15, 304);
            this.chkLockRotaFiles.Name = "chkLockRotaFiles";
            this.chkLockRotaFiles.Size = new System.Drawing.Size(259, 24);
            this.chkLockRotaFiles.TabIndex = 65;
            this.chkLockRotaFiles.Text = "Lock the shift plan files for the current user only";
            // 
            // chkGlobalTimelines
            // 
            this.chkGlobalTimelines.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGlobalTimelines.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalTimelines.Location = new System.Drawing.Point(17, 270);
            this.chkGlobalTimelines.Name = "chkGlobalTimelines";
            this.chkGlobalTimelines.Size = new System.Drawing.Size(225, 24);
            this.chkGlobalTimelines.TabIndex = 64;
            this.chkGlobalTimelines.Text = "... including timelines and timeline pages";
            this.chkGlobalTimelines.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalAttendance
            // 
            this.chkGlobalAttendance.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGlobalAttendance.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalAttendance.Location = new System.Drawing.Point(17, 249);
            this.chkGlobalAttendance.Name = "chkGlobalAttendance";
            this.chkGlobalAttendance.Size = new System.Drawing.Size(225, 24);
            this.chkGlobalAttendance.TabIndex = 63;
            this.chkGlobalAttendance.Text = "... including start and end times";
            this.chkGlobalAttendance.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalComments
            // 
            this.chkGlobalComments.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGlobalComments.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalComments.Location = new System.Drawing.Point(17, 228);
            this.chkGlobalComments.Name = "chkGlobalComments";
            this.chkGlobalComments.Size = new System.Drawing.Size(225, 24);
            this.chkGlobalComments.TabIndex = 62;
            this.chkGlobalComments.Text = "... including comments";
            this.chkGlobalComments.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalStatus
            // 
            this.chkGlobalStatus.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGlobalStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalStatus.Location = new System.Drawing.Point(17, 186);
            this.chkGlobalStatus.Name = "chkGlobalStatus";
            this.chkGlobalStatus.Size = new System.Drawing.Size(225, 24);
            this.chkGlobalStatus.TabIndex = 60;
            this.chkGlobalStatus.Text = "... including shift status";
            this.chkGlobalStatus.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalRoles
            // 
            this.chkGlobalRoles.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGlobalRoles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalRoles.Location = new System.Drawing.Point(17, 164);
            this.chkGlobalRoles.Name = "chkGlobalRoles";
            this.chkGlobalRoles.Size = new System.Drawing.Size(225, 24);
            this.chkGlobalRoles.TabIndex = 59;
            this.chkGlobalRoles.Text = "... including roles";
            this.chkGlobalRoles.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalHours
            // 
            this.chkGlobalHours.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGlobalHours.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalHours.Location = new System.Drawing.Point(17, 207);
            this.chkGlobalHours.Name = "chkGlobalHours";
            this.chkGlobalHours.Size = new System.Drawing.Size(225, 24);
            this.chkGlobalHours.TabIndex = 61;
            this.chkGlobalHours.Text = "... including start, end and break times";
            this.chkGlobalHours.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalRead
            // 
            this.chkGlobalRead.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGlobalRead.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalRead.Location = new System.Drawing.Point(17, 142);
            this.chkGlobalRead.Name = "chkGlobalRead";
            this.chkGlobalRead.Size = new System.Drawing.Size(225, 24);
            this.chkGlobalRead.TabIndex = 58;
            this.chkGlobalRead.Text = "... including reading";
            this.chkGlobalRead.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(14, 119);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(308, 16);
            this.label16.TabIndex = 57;
            this.label16.Text = "Editing a shift plan locks it against editing by other users";
            // 
            // chkAlwaysAllStaff
            // 
            this.chkAlwaysAllStaff.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlwaysAllStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAlwaysAllStaff.Location = new System.Drawing.Point(15, 89);
            this.chkAlwaysAllStaff.Name = "chkAlwaysAllStaff";
            this.chkAlwaysAllStaff.Size = new System.Drawing.Size(259, 19);
            this.chkAlwaysAllStaff.TabIndex = 56;
            this.chkAlwaysAllStaff.Text = "Always load shift plans with details of all staff";
            // 
            // chkFixedPatterns
            // 
            this.chkFixedPatterns.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFixedPatterns.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkFixedPatterns.Location = new System.Drawing.Point(15, 65);
            this.chkFixedPatterns.Name = "chkFixedPatterns";
            this.chkFixedPatterns.Size = new System.Drawing.Size(259, 19);
            this.chkFixedPatterns.TabIndex = 55;
            this.chkFixedPatterns.Text = "Prompt to build new shift plans from current roles pattern";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(220, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 15);
            this.label7.TabIndex = 54;
            this.label7.Text = "weeks long";
            // 
            // txtRotaLength
            // 
            this.txtRotaLength.Location = new System.Drawing.Point(166, 40);
            this.txtRotaLength.Maximum = new decimal(new int[] {
            416,
            0,
            0,
            0});
            this.txtRotaLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtRotaLength.Name = "txtRotaLength";
            this.txtRotaLength.Size = new System.Drawing.Size(47, 20);
            this.txtRotaLength.TabIndex = 53;
            this.txtRotaLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRotaLength.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtRotaLength.Validating += new System.ComponentModel.CancelEventHandler(this.UpDown_Validating);
            // 
            // label6
            // 
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Location = new System.Drawing.Point(17, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 17);
            this.label6.TabIndex = 52;
            this.label6.Text = "Length of new shift plans";
            // 
            // cboOpenRota
            // 
            this.cboOpenRota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOpenRota.Location = new System.Drawing.Point(166, 12);
            this.cboOpenRota.Name = "cboOpenRota";
            this.cboOpenRota.Size = new System.Drawing.Size(165, 21);
            this.cboOpenRota.TabIndex = 51;
            // 
            // lblOpenRota
            // 
            this.lblOpenRota.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblOpenRota.Location = new System.Drawing.Point(17, 16);
            this.lblOpenRota.Name = "lblOpenRota";
            this.lblOpenRota.Size = new System.Drawing.Size(145, 18);
            this.lblOpenRota.TabIndex = 50;
            this.lblOpenRota.Text = "When creating new shift plans";
            // 
            // tabView
            // 
            this.tabView.Controls.Add(this.chkIndicateAttendance);
            this.tabView.Controls.Add(this.chkMixedColorMode);
            this.tabView.Controls.Add(this.chkRolesViewStatusCaption);
            this.tabView.Controls.Add(this.chkStatusCaption);
            this.tabView.Controls.Add(this.chkHideRoleLevelGraphs);
            this.tabView.Controls.Add(this.chkHighlightChangedShifts);
            this.tabView.Controls.Add(this.chkHideUnusedRoles);
            this.tabView.Controls.Add(this.chkRolesViewName);
            this.tabView.Controls.Add(this.cboDefaultSplit);
            this.tabView.Controls.Add(this.cboDefaultSort);
            this.tabView.Controls.Add(this.label15);
            this.tabView.Controls.Add(this.label14);
            this.tabView.Controls.Add(this.chkAdvancedCaption);
            this.tabView.Controls.Add(this.chkShiftCaption);
            this.tabView.Controls.Add(this.chkRoleCaption);
            this.tabView.Controls.Add(this.chkAllowedRoles);
            this.tabView.Controls.Add(this.label5);
            this.tabView.Controls.Add(this.label2);
            this.tabView.Controls.Add(this.chkRoleRoleColors);
            this.tabView.Controls.Add(this.chkRolesViewCaption);
            this.tabView.Controls.Add(this.chkIndicateRoles);
            this.tabView.Controls.Add(this.chkAllRoleColors);
            this.tabView.Controls.Add(this.chkCaptions);
            this.tabView.Controls.Add(this.chkRoleColor);
            this.tabView.Controls.Add(this.chkGraphs);
            this.tabView.Controls.Add(this.chkRuler);
            this.tabView.Controls.Add(this.chkEnableTimeline);
            this.tabView.Controls.Add(this.chkTemplateToolbar);
            this.tabView.Controls.Add(this.chkRolesToolbar);
            this.tabView.Controls.Add(this.chkStatusToolbar);
            this.tabView.Location = new System.Drawing.Point(4, 22);
            this.tabView.Name = "tabView";
            this.tabView.Size = new System.Drawing.Size(428, 517);
            this.tabView.TabIndex = 2;
            this.tabView.Text = "View";
            this.tabView.UseVisualStyleBackColor = true;
            // 
            // chkIndicateAttendance
            // 
            this.chkIndicateAttendance.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIndicateAttendance.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkIndicateAttendance.Location = new System.Drawing.Point(16, 437);
            this.chkIndicateAttendance.Name = "chkIndicateAttendance";
            this.chkIndicateAttendance.Size = new System.Drawing.Size(202, 21);
            this.chkIndicateAttendance.TabIndex = 56;
            this.chkIndicateAttendance.Text = "Show attendance one(single) line";
            // 
            // chkMixedColorMode
            // 
            this.chkMixedColorMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMixedColorMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkMixedColorMode.Location = new System.Drawing.Point(17, 139);
            this.chkMixedColorMode.Name = "chkMixedColorMode";
            this.chkMixedColorMode.Size = new System.Drawing.Size(200, 19);
            this.chkMixedColorMode.TabIndex = 32;
            this.chkMixedColorMode.Text = "Exclude background color";
            // 
            // chkRolesViewStatusCaption
            // 
            this.chkRolesViewStatusCaption.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRolesViewStatusCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRolesViewStatusCaption.Location = new System.Drawing.Point(16, 335);
            this.chkRolesViewStatusCaption.Name = "chkRolesViewStatusCaption";
            this.chkRolesViewStatusCaption.Size = new System.Drawing.Size(290, 24);
            this.chkRolesViewStatusCaption.TabIndex = 49;
            this.chkRolesViewStatusCaption.Text = "Show status captions in the Shifts By Role view";
            // 
            // chkStatusCaption
            // 
            this.chkStatusCaption.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStatusCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStatusCaption.Location = new System.Drawing.Point(16, 315);
            this.chkStatusCaption.Name = "chkStatusCaption";
            this.chkStatusCaption.Size = new System.Drawing.Size(202, 24);
            this.chkStatusCaption.TabIndex = 48;
            this.chkStatusCaption.Text = "Show shift status captions";
            // 
            // chkHideRoleLevelGraphs
            // 
            this.chkHideRoleLevelGraphs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHideRoleLevelGraphs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHideRoleLevelGraphs.Location = new System.Drawing.Point(16, 417);
            this.chkHideRoleLevelGraphs.Name = "chkHideRoleLevelGraphs";
            this.chkHideRoleLevelGraphs.Size = new System.Drawing.Size(291, 21);
            this.chkHideRoleLevelGraphs.TabIndex = 55;
            this.chkHideRoleLevelGraphs.Text = "Show graphs as \"by staff\" rather than \"by role level\"";
            // 
            // chkHighlightChangedShifts
            // 
            this.chkHighlightChangedShifts.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHighlightChangedShifts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHighlightChangedShifts.Location = new System.Drawing.Point(16, 398);
            this.chkHighlightChangedShifts.Name = "chkHighlightChangedShifts";
            this.chkHighlightChangedShifts.Size = new System.Drawing.Size(202, 18);
            this.chkHighlightChangedShifts.TabIndex = 54;
            this.chkHighlightChangedShifts.Text = "Highlight changed shifts";
            // 
            // chkHideUnusedRoles
            // 
            this.chkHideUnusedRoles.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHideUnusedRoles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkHideUnusedRoles.Location = new System.Drawing.Point(16, 381);
            this.chkHideUnusedRoles.Name = "chkHideUnusedRoles";
            this.chkHideUnusedRoles.Size = new System.Drawing.Size(290, 12);
            this.chkHideUnusedRoles.TabIndex = 53;
            this.chkHideUnusedRoles.Text = "Exclude graphs for roles not used anywhere";
            // 
            // chkRolesViewName
            // 
            this.chkRolesViewName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRolesViewName.Location = new System.Drawing.Point(293, 241);
            this.chkRolesViewName.Name = "chkRolesViewName";
            this.chkRolesViewName.Size = new System.Drawing.Size(16, 16);
            this.chkRolesViewName.TabIndex = 38;
            // 
            // cboDefaultSplit
            // 
            this.cboDefaultSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSplit.Location = new System.Drawing.Point(196, 487);
            this.cboDefaultSplit.Name = "cboDefaultSplit";
            this.cboDefaultSplit.Size = new System.Drawing.Size(174, 21);
            this.cboDefaultSplit.TabIndex = 60;
            // 
            // cboDefaultSort
            // 
            this.cboDefaultSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultSort.Location = new System.Drawing.Point(196, 464);
            this.cboDefaultSort.Name = "cboDefaultSort";
            this.cboDefaultSort.Size = new System.Drawing.Size(174, 21);
            this.cboDefaultSort.TabIndex = 59;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(16, 489);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(153, 17);
            this.label15.TabIndex = 45;
            this.label15.Text = "Pattern windows are split";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(16, 467);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(171, 17);
            this.label14.TabIndex = 44;
            this.label14.Text = "Pattern windows are sorted by";
            // 
            // chkAdvancedCaption
            // 
            this.chkAdvancedCaption.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAdvancedCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAdvancedCaption.Location = new System.Drawing.Point(17, 255);
            this.chkAdvancedCaption.Name = "chkAdvancedCaption";
            this.chkAdvancedCaption.Size = new System.Drawing.Size(202, 24);
            this.chkAdvancedCaption.TabIndex = 38;
            this.chkAdvancedCaption.Text = "Highlight captions /  totals in red";
            this.chkAdvancedCaption.CheckedChanged += new System.EventHandler(this.chkAdvancedCaption_CheckedChanged);
            // 
            // chkShiftCaption
            // 
            this.chkShiftCaption.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShiftCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShiftCaption.Location = new System.Drawing.Point(16, 356);
            this.chkShiftCaption.Name = "chkShiftCaption";
            this.chkShiftCaption.Size = new System.Drawing.Size(202, 24);
            this.chkShiftCaption.TabIndex = 52;
            this.chkShiftCaption.Text = "Show shift role captions";
            // 
            // chkRoleCaption
            // 
            this.chkRoleCaption.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRoleCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRoleCaption.Location = new System.Drawing.Point(16, 295);
            this.chkRoleCaption.Name = "chkRoleCaption";
            this.chkRoleCaption.Size = new System.Drawing.Size(202, 24);
            this.chkRoleCaption.TabIndex = 40;
            this.chkRoleCaption.Text = "Show role group captions";
            // 
            // chkAllowedRoles
            // 
            this.chkAllowedRoles.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllowedRoles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAllowedRoles.Location = new System.Drawing.Point(17, 219);
            this.chkAllowedRoles.Name = "chkAllowedRoles";
            this.chkAllowedRoles.Size = new System.Drawing.Size(289, 19);
            this.chkAllowedRoles.TabIndex = 36;
            this.chkAllowedRoles.Text = "List valid roles only";
            // 
            // label5
            // 
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Location = new System.Drawing.Point(270, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 29);
            this.label5.TabIndex = 39;
            this.label5.Text = "Show window totals";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Location = new System.Drawing.Point(184, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 14);
            this.label2.TabIndex = 38;
            this.label2.Text = "by default";
            // 
            // chkRoleRoleColors
            // 
            this.chkRoleRoleColors.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRoleRoleColors.Location = new System.Drawing.Point(293, 160);
            this.chkRoleRoleColors.Name = "chkRoleRoleColors";
            this.chkRoleRoleColors.Size = new System.Drawing.Size(28, 18);
            this.chkRoleRoleColors.TabIndex = 33;
            // 
            // chkRolesViewCaption
            // 
            this.chkRolesViewCaption.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRolesViewCaption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRolesViewCaption.Location = new System.Drawing.Point(16, 278);
            this.chkRolesViewCaption.Name = "chkRolesViewCaption";
            this.chkRolesViewCaption.Size = new System.Drawing.Size(290, 19);
            this.chkRolesViewCaption.TabIndex = 39;
            this.chkRolesViewCaption.Text = "Show grouping captions in the Shifts By Role view";
            // 
            // chkIndicateRoles
            // 
            this.chkIndicateRoles.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIndicateRoles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkIndicateRoles.Location = new System.Drawing.Point(17, 199);
            this.chkIndicateRoles.Name = "chkIndicateRoles";
            this.chkIndicateRoles.Size = new System.Drawing.Size(289, 19);
            this.chkIndicateRoles.TabIndex = 35;
            this.chkIndicateRoles.Text = "Ignore missing shifts";
            // 
            // chkAllRoleColors
            // 
            this.chkAllRoleColors.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAllRoleColors.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAllRoleColors.Location = new System.Drawing.Point(17, 179);
            this.chkAllRoleColors.Name = "chkAllRoleColors";
            this.chkAllRoleColors.Size = new System.Drawing.Size(289, 19);
            this.chkAllRoleColors.TabIndex = 34;
            this.chkAllRoleColors.Text = "Mark invalid roles";
            // 
            // chkCaptions
            // 
            this.chkCaptions.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCaptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkCaptions.Location = new System.Drawing.Point(17, 238);
            this.chkCaptions.Name = "chkCaptions";
            this.chkCaptions.Size = new System.Drawing.Size(202, 19);
            this.chkCaptions.TabIndex = 37;
            this.chkCaptions.Text = "Show roster captions";
            this.chkCaptions.CheckedChanged += new System.EventHandler(this.chkCaptions_CheckedChanged);
            // 
            // chkRoleColor
            // 
            this.chkRoleColor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRoleColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRoleColor.Location = new System.Drawing.Point(17, 159);
            this.chkRoleColor.Name = "chkRoleColor";
            this.chkRoleColor.Size = new System.Drawing.Size(200, 19);
            this.chkRoleColor.TabIndex = 32;
            this.chkRoleColor.Text = "Exclude background color";
            // 
            // chkGraphs
            // 
            this.chkGraphs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGraphs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGraphs.Location = new System.Drawing.Point(17, 120);
            this.chkGraphs.Name = "chkGraphs";
            this.chkGraphs.Size = new System.Drawing.Size(200, 19);
            this.chkGraphs.TabIndex = 31;
            this.chkGraphs.Text = "Display graphs";
            // 
            // chkRuler
            // 
            this.chkRuler.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRuler.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRuler.Location = new System.Drawing.Point(17, 101);
            this.chkRuler.Name = "chkRuler";
            this.chkRuler.Size = new System.Drawing.Size(200, 19);
            this.chkRuler.TabIndex = 30;
            this.chkRuler.Text = "Display ruler";
            // 
            // chkEnableTimeline
            // 
            this.chkEnableTimeline.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableTimeline.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkEnableTimeline.Location = new System.Drawing.Point(17, 82);
            this.chkEnableTimeline.Name = "chkEnableTimeline";
            this.chkEnableTimeline.Size = new System.Drawing.Size(200, 19);
            this.chkEnableTimeline.TabIndex = 29;
            this.chkEnableTimeline.Text = "Display shift timelines";
            // 
            // chkTemplateToolbar
            // 
            this.chkTemplateToolbar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTemplateToolbar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkTemplateToolbar.Location = new System.Drawing.Point(17, 62);
            this.chkTemplateToolbar.Name = "chkTemplateToolbar";
            this.chkTemplateToolbar.Size = new System.Drawing.Size(200, 19);
            this.chkTemplateToolbar.TabIndex = 28;
            this.chkTemplateToolbar.Text = "Show shift templates toolbar";
            // 
            // chkRolesToolbar
            // 
            this.chkRolesToolbar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRolesToolbar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRolesToolbar.Location = new System.Drawing.Point(17, 42);
            this.chkRolesToolbar.Name = "chkRolesToolbar";
            this.chkRolesToolbar.Size = new System.Drawing.Size(200, 19);
            this.chkRolesToolbar.TabIndex = 27;
            this.chkRolesToolbar.Text = "Show shift roles toolbar";
            // 
            // chkStatusToolbar
            // 
            this.chkStatusToolbar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStatusToolbar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStatusToolbar.Location = new System.Drawing.Point(17, 22);
            this.chkStatusToolbar.Name = "chkStatusToolbar";
            this.chkStatusToolbar.Size = new System.Drawing.Size(200, 19);
            this.chkStatusToolbar.TabIndex = 26;
            this.chkStatusToolbar.Text = "Show shift status toolbar";
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.chkUseShortNamesOnReports);
            this.tabReport.Controls.Add(this.chkRotaByRoleAlphaSorting);
            this.tabReport.Controls.Add(this.chkNewPageBetweenGroupWeeks);
            this.tabReport.Controls.Add(this.chkShowWeekEnding);
            this.tabReport.Controls.Add(this.chkSkipWorking);
            this.tabReport.Controls.Add(this.chkAdvancedTimeStamp);
            this.tabReport.Controls.Add(this.chkRotaReportSun);
            this.tabReport.Controls.Add(this.chkRotaReportSat);
            this.tabReport.Controls.Add(this.chkRotaReportFri);
            this.tabReport.Controls.Add(this.chkRotaReportThu);
            this.tabReport.Controls.Add(this.chkRotaReportWed);
            this.tabReport.Controls.Add(this.chkRotaReportTue);
            this.tabReport.Controls.Add(this.label17);
            this.tabReport.Controls.Add(this.chkRotaReportMon);
            this.tabReport.Controls.Add(this.chkReportDateRange);
            this.tabReport.Controls.Add(this.chkReportPreview);
            this.tabReport.Controls.Add(this.label13);
            this.tabReport.Controls.Add(this.txtLeftMargin);
            this.tabReport.Controls.Add(this.label12);
            this.tabReport.Controls.Add(this.txtRightMargin);
            this.tabReport.Controls.Add(this.label11);
            this.tabReport.Controls.Add(this.txtBottomMargin);
            this.tabReport.Controls.Add(this.label10);
            this.tabReport.Controls.Add(this.txtTopMargin);
            this.tabReport.Controls.Add(this.label9);
            this.tabReport.Controls.Add(this.cboReportFontSize);
            this.tabReport.Controls.Add(this.label8);
            this.tabReport.Controls.Add(this.chkReportComments);
            this.tabReport.Controls.Add(this.cboNameFormat);
            this.tabReport.Controls.Add(this.lblNameFormat);
            this.tabReport.Controls.Add(this.chkAddPayrollID);
            this.tabReport.Controls.Add(this.chkExcludePercentages);
            this.tabReport.Controls.Add(this.chkAddDateToReport);
            this.tabReport.Controls.Add(this.chkReportReprint);
            this.tabReport.Controls.Add(this.chkReportLogo);
            this.tabReport.Location = new System.Drawing.Point(4, 22);
            this.tabReport.Name = "tabReport";
            this.tabReport.Size = new System.Drawing.Size(428, 517);
            this.tabReport.TabIndex = 3;
            this.tabReport.Text = "Report";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // chkUseShortNamesOnReports
            // 
            this.chkUseShortNamesOnReports.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseShortNamesOnReports.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkUseShortNamesOnReports.Location = new System.Drawing.Point(14, 249);
            this.chkUseShortNamesOnReports.Name = "chkUseShortNamesOnReports";
            this.chkUseShortNamesOnReports.Size = new System.Drawing.Size(324, 17);
            this.chkUseShortNamesOnReports.TabIndex = 53;
            this.chkUseShortNamesOnReports.Text = "Use role and shift short names on shift plan reports";
            // 
            // chkRotaByRoleAlphaSorting
            // 
            this.chkRotaByRoleAlphaSorting.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaByRoleAlphaSorting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaByRoleAlphaSorting.Location = new System.Drawing.Point(14, 225);
            this.chkRotaByRoleAlphaSorting.Name = "chkRotaByRoleAlphaSorting";
            this.chkRotaByRoleAlphaSorting.Size = new System.Drawing.Size(324, 24);
            this.chkRotaByRoleAlphaSorting.TabIndex = 52;
            this.chkRotaByRoleAlphaSorting.Text = "Always show buttons for printing and exporting role based shift plans";
            // 
            // chkNewPageBetweenGroupWeeks
            // 
            this.chkNewPageBetweenGroupWeeks.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNewPageBetweenGroupWeeks.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkNewPageBetweenGroupWeeks.Location = new System.Drawing.Point(14, 205);
            this.chkNewPageBetweenGroupWeeks.Name = "chkNewPageBetweenGroupWeeks";
            this.chkNewPageBetweenGroupWeeks.Size = new System.Drawing.Size(324, 24);
            this.chkNewPageBetweenGroupWeeks.TabIndex = 51;
            this.chkNewPageBetweenGroupWeeks.Text = "Start any grouped reports of shift plans on a new page";
            // 
            // chkShowWeekEnding
            // 
            this.chkShowWeekEnding.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowWeekEnding.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShowWeekEnding.Location = new System.Drawing.Point(15, 184);
            this.chkShowWeekEnding.Name = "chkShowWeekEnding";
            this.chkShowWeekEnding.Size = new System.Drawing.Size(323, 24);
            this.chkShowWeekEnding.TabIndex = 50;
            this.chkShowWeekEnding.Text = "Include week ending date when grouping shift plan reports";
            // 
            // chkSkipWorking
            // 
            this.chkSkipWorking.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSkipWorking.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSkipWorking.Location = new System.Drawing.Point(16, 163);
            this.chkSkipWorking.Name = "chkSkipWorking";
            this.chkSkipWorking.Size = new System.Drawing.Size(322, 24);
            this.chkSkipWorking.TabIndex = 49;
            this.chkSkipWorking.Text = "Exclude shifts which don\'t use attendance";
            // 
            // chkAdvancedTimeStamp
            // 
            this.chkAdvancedTimeStamp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAdvancedTimeStamp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAdvancedTimeStamp.Location = new System.Drawing.Point(16, 141);
            this.chkAdvancedTimeStamp.Name = "chkAdvancedTimeStamp";
            this.chkAdvancedTimeStamp.Size = new System.Drawing.Size(322, 24);
            this.chkAdvancedTimeStamp.TabIndex = 48;
            this.chkAdvancedTimeStamp.Text = "Show shift plan timestamps when they were saved";
            // 
            // chkRotaReportSun
            // 
            this.chkRotaReportSun.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaReportSun.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaReportSun.Location = new System.Drawing.Point(333, 461);
            this.chkRotaReportSun.Name = "chkRotaReportSun";
            this.chkRotaReportSun.Size = new System.Drawing.Size(40, 20);
            this.chkRotaReportSun.TabIndex = 68;
            this.chkRotaReportSun.Text = "Sun";
            // 
            // chkRotaReportSat
            // 
            this.chkRotaReportSat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaReportSat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaReportSat.Location = new System.Drawing.Point(280, 461);
            this.chkRotaReportSat.Name = "chkRotaReportSat";
            this.chkRotaReportSat.Size = new System.Drawing.Size(36, 20);
            this.chkRotaReportSat.TabIndex = 67;
            this.chkRotaReportSat.Text = "Sat";
            // 
            // chkRotaReportFri
            // 
            this.chkRotaReportFri.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaReportFri.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaReportFri.Location = new System.Drawing.Point(227, 461);
            this.chkRotaReportFri.Name = "chkRotaReportFri";
            this.chkRotaReportFri.Size = new System.Drawing.Size(33, 20);
            this.chkRotaReportFri.TabIndex = 66;
            this.chkRotaReportFri.Text = "Fri";
            // 
            // chkRotaReportThu
            // 
            this.chkRotaReportThu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaReportThu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaReportThu.Location = new System.Drawing.Point(174, 461);
            this.chkRotaReportThu.Name = "chkRotaReportThu";
            this.chkRotaReportThu.Size = new System.Drawing.Size(39, 20);
            this.chkRotaReportThu.TabIndex = 65;
            this.chkRotaReportThu.Text = "Thu";
            // 
            // chkRotaReportWed
            // 
            this.chkRotaReportWed.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaReportWed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaReportWed.Location = new System.Drawing.Point(121, 461);
            this.chkRotaReportWed.Name = "chkRotaReportWed";
            this.chkRotaReportWed.Size = new System.Drawing.Size(43, 20);
            this.chkRotaReportWed.TabIndex = 64;
            this.chkRotaReportWed.Text = "Wed";
            // 
            // chkRotaReportTue
            // 
            this.chkRotaReportTue.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaReportTue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaReportTue.Location = new System.Drawing.Point(68, 461);
            this.chkRotaReportTue.Name = "chkRotaReportTue";
            this.chkRotaReportTue.Size = new System.Drawing.Size(39, 20);
            this.chkRotaReportTue.TabIndex = 63;
            this.chkRotaReportTue.Text = "Tue";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(14, 442);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(286, 14);
            this.label17.TabIndex = 63;
            this.label17.Text = "Exclude the following days from shift plan reports";
            // 
            // chkRotaReportMon
            // 
            this.chkRotaReportMon.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRotaReportMon.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRotaReportMon.Location = new System.Drawing.Point(16, 461);
            this.chkRotaReportMon.Name = "chkRotaReportMon";
            this.chkRotaReportMon.Size = new System.Drawing.Size(41, 20);
            this.chkRotaReportMon.TabIndex = 62;
            this.chkRotaReportMon.Text = "Mon";
            // 
            // chkReportDateRange
            // 
            this.chkReportDateRange.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReportDateRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkReportDateRange.Location = new System.Drawing.Point(14, 418);
            this.chkReportDateRange.Name = "chkReportDateRange";
            this.chkReportDateRange.Size = new System.Drawing.Size(281, 18);
            this.chkReportDateRange.TabIndex = 61;
            this.chkReportDateRange.Text = "Prompt for a date range when including a duty analysis";
            // 
            // chkReportPreview
            // 
            this.chkReportPreview.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReportPreview.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkReportPreview.Location = new System.Drawing.Point(14, 395);
            this.chkReportPreview.Name = "chkReportPreview";
            this.chkReportPreview.Size = new System.Drawing.Size(281, 22);
            this.chkReportPreview.TabIndex = 60;
            this.chkReportPreview.Text = "Always show printing preview before printing reports";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(69, 352);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 15);
            this.label13.TabIndex = 60;
            this.label13.Text = "Left";
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.Location = new System.Drawing.Point(98, 350);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(51, 20);
            this.txtLeftMargin.TabIndex = 57;
            this.txtLeftMargin.Text = "50";
            this.txtLeftMargin.Leave += new System.EventHandler(this.txtTopMargin_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(231, 353);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 15);
            this.label12.TabIndex = 58;
            this.label12.Text = "Right";
            // 
            // txtRightMargin
            // 
            this.txtRightMargin.Location = new System.Drawing.Point(263, 351);
            this.txtRightMargin.Name = "txtRightMargin";
            this.txtRightMargin.Size = new System.Drawing.Size(51, 20);
            this.txtRightMargin.TabIndex = 58;
            this.txtRightMargin.Text = "50";
            this.txtRightMargin.Leave += new System.EventHandler(this.txtTopMargin_Leave);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(136, 374);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 15);
            this.label11.TabIndex = 56;
            this.label11.Text = "Bottom";
            // 
            // txtBottomMargin
            // 
            this.txtBottomMargin.Location = new System.Drawing.Point(181, 372);
            this.txtBottomMargin.Name = "txtBottomMargin";
            this.txtBottomMargin.Size = new System.Drawing.Size(51, 20);
            this.txtBottomMargin.TabIndex = 59;
            this.txtBottomMargin.Text = "50";
            this.txtBottomMargin.Leave += new System.EventHandler(this.txtTopMargin_Leave);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(151, 331);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 15);
            this.label10.TabIndex = 54;
            this.label10.Text = "Top";
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.Location = new System.Drawing.Point(180, 329);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(51, 20);
            this.txtTopMargin.TabIndex = 56;
            this.txtTopMargin.Text = "50";
            this.txtTopMargin.Leave += new System.EventHandler(this.txtTopMargin_Leave);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(16, 330);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 15);
            this.label9.TabIndex = 52;
            this.label9.Text = "Page margins";
            // 
            // cboReportFontSize
            // 
            this.cboReportFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportFontSize.Location = new System.Drawing.Point(137, 299);
            this.cboReportFontSize.Name = "cboReportFontSize";
            this.cboReportFontSize.Size = new System.Drawing.Size(221, 21);
            this.cboReportFontSize.TabIndex = 55;
            // 
            // label8
            // 
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label8.Location = new System.Drawing.Point(16, 304);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 18);
            this.label8.TabIndex = 50;
            this.label8.Text = "Base font size";
            // 
            // chkReportComments
            // 
            this.chkReportComments.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReportComments.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkReportComments.Location = new System.Drawing.Point(16, 119);
            this.chkReportComments.Name = "chkReportComments";
            this.chkReportComments.Size = new System.Drawing.Size(322, 24);
            this.chkReportComments.TabIndex = 47;
            this.chkReportComments.Text = "Exclude comments";
            // 
            // cboNameFormat
            // 
            this.cboNameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNameFormat.Items.AddRange(new object[] {
            "%fm[%sn]%sn, %fm %fm[%mn]%mn %fm[%gn]%gn",
            "%fm[%sn]%sn, %fm %fm[%mn]%mn[%gn]%gn",
            "%fm[%sn]%sn, %fmi %fm[%mn]%min.[%gn]%gn",
            "%fm[%sn]%sn, %fm[%gn]%gn",
            "%fm[%gn]%gn[%mn]%mn %fm[%sn]%sn",
            "%fm[%gn]%gn%fm[%mn], [fmEx] %fm%fm[%mn]%mn[%sn]%sn",
            "%mn%fm[%gn]%gn[%sn]%sn",
            "%gn[%gn]%fm.%fm[%mn]%mn[%gn]%gn",
            "%gn[%sn]%fm.%gn[%gn]%fm.%fm[%gn]%gn[%mn]%mn[%sn]%sn",
            "%sn%fm[%gn]%gn[%mn1][.%fmi]%mn2",
            "%sn, %gn %fm%gn %mn",
            "%gn%fmCUSTOM %mn",
            "%sn%fmCUSTOM[%gn]%gn[%mn]%mn",
            "%sn[%gn]%fmCUSTOM[%gn]%gn[%mn]%mn",
            "%rp"});
            this.cboNameFormat.Location = new System.Drawing.Point(137, 274);
            this.cboNameFormat.Name = "cboNameFormat";
            this.cboNameFormat.Size = new System.Drawing.Size(221, 21);
            this.cboNameFormat.TabIndex = 54;
            // 
            // lblNameFormat
            // 
            this.lblNameFormat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblNameFormat.Location = new System.Drawing.Point(16, 277);
            this.lblNameFormat.Name = "lblNameFormat";
            this.lblNameFormat.Size = new System.Drawing.Size(100, 23);
            this.lblNameFormat.TabIndex = 47;
            this.lblNameFormat.Text = "Name layout style";
            // 
            // chkAddPayrollID
            // 
            this.chkAddPayrollID.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddPayrollID.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAddPayrollID.Location = new System.Drawing.Point(16, 97);
            this.chkAddPayrollID.Name = "chkAddPayrollID";
            this.chkAddPayrollID.Size = new System.Drawing.Size(322, 24);
            this.chkAddPayrollID.TabIndex = 46;
            this.chkAddPayrollID.Text = "Include staff codes";
            // 
            // chkExcludePercentages
            // 
            this.chkExcludePercentages.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExcludePercentages.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkExcludePercentages.Location = new System.Drawing.Point(16, 75);
            this.chkExcludePercentages.Name = "chkExcludePercentages";
            this.chkExcludePercentages.Size = new System.Drawing.Size(322, 24);
            this.chkExcludePercentages.TabIndex = 45;
            this.chkExcludePercentages.Text = "Exclude hour totals calculated as a percentage";
            // 
            // chkAddDateToReport
            // 
            this.chkAddDateToReport.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddDateToReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAddDateToReport.Location = new System.Drawing.Point(16, 53);
            this.chkAddDateToReport.Name = "chkAddDateToReport";
            this.chkAddDateToReport.Size = new System.Drawing.Size(322, 24);
            this.chkAddDateToReport.TabIndex = 44;
            this.chkAddDateToReport.Text = "Include report generation dates";
            // 
            // chkReportReprint
            // 
            this.chkReportReprint.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReportReprint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkReportReprint.Location = new System.Drawing.Point(16, 31);
            this.chkReportReprint.Name = "chkReportReprint";
            this.chkReportReprint.Size = new System.Drawing.Size(322, 24);
            this.chkReportReprint.TabIndex = 43;
            this.chkReportReprint.Text = "Repeat report headings when printing more than one page";
            // 
            // chkReportLogo
            // 
            this.chkReportLogo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkReportLogo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkReportLogo.Location = new System.Drawing.Point(16, 9);
            this.chkReportLogo.Name = "chkReportLogo";
            this.chkReportLogo.Size = new System.Drawing.Size(322, 24);
            this.chkReportLogo.TabIndex = 42;
            this.chkReportLogo.Text = "Print application logo";
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.Controls.Add(this.nudHours);
            this.tabAnalysis.Controls.Add(this.nudNoMnths);
            this.tabAnalysis.Controls.Add(this.nudday);
            this.tabAnalysis.Controls.Add(this.nudMnth);
            this.tabAnalysis.Controls.Add(this.label21);
            this.tabAnalysis.Controls.Add(this.label20);
            this.tabAnalysis.Controls.Add(this.label18);
            this.tabAnalysis.Controls.Add(this.chkDataAnlyFlg);
            this.tabAnalysis.Location = new System.Drawing.Point(4, 22);
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.Size = new System.Drawing.Size(428, 517);
            this.tabAnalysis.TabIndex = 6;
            this.tabAnalysis.Text = "Analysis";
            this.tabAnalysis.UseVisualStyleBackColor = true;
            // 
            // nudHours
            // 
            this.nudHours.Location = new System.Drawing.Point(263, 38);
            this.nudHours.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudHours.Name = "nudHours";
            this.nudHours.Size = new System.Drawing.Size(42, 20);
            this.nudHours.TabIndex = 56;
            this.nudHours.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // nudNoMnths
            // 
            this.nudNoMnths.Location = new System.Drawing.Point(263, 92);
            this.nudNoMnths.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudNoMnths.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNoMnths.Name = "nudNoMnths";
            this.nudNoMnths.Size = new System.Drawing.Size(42, 20);
            this.nudNoMnths.TabIndex = 55;
            this.nudNoMnths.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudday
            // 
            this.nudday.Location = new System.Drawing.Point(311, 66);
            this.nudday.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudday.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudday.Name = "nudday";
            this.nudday.Size = new System.Drawing.Size(42, 20);
            this.nudday.TabIndex = 54;
            this.nudday.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudMnth
            // 
            this.nudMnth.Location = new System.Drawing.Point(263, 66);
            this.nudMnth.Name = "nudMnth";
            this.nudMnth.Size = new System.Drawing.Size(42, 20);
            this.nudMnth.TabIndex = 53;
            this.nudMnth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMnth.ValueChanged += new System.EventHandler(this.nudMnth_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 13);
            this.label21.TabIndex = 52;
            this.label21.Text = "Number of Months:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 66);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 13);
            this.label20.TabIndex = 50;
            this.label20.Text = "Date of Duty Analysis Day:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 48;
            this.label18.Text = "Duty Analysis Hours:";
            // 
            // chkDataAnlyFlg
            // 
            this.chkDataAnlyFlg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDataAnlyFlg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDataAnlyFlg.Location = new System.Drawing.Point(14, 15);
            this.chkDataAnlyFlg.Name = "chkDataAnlyFlg";
            this.chkDataAnlyFlg.Size = new System.Drawing.Size(261, 19);
            this.chkDataAnlyFlg.TabIndex = 46;
            this.chkDataAnlyFlg.Text = "Duty Analysis automatically when visiting the rota";
            this.chkDataAnlyFlg.Click += new System.EventHandler(this.chkDataAnlyFlg_Click);
            // 
            // tabCustom
            // 
            this.tabCustom.Controls.Add(this.chkStatusViewNotWorking);
            this.tabCustom.Controls.Add(this.chkStatusViewAllDay);
            this.tabCustom.Controls.Add(this.chkRotaByRoleExcludeStatuses);
            this.tabCustom.Controls.Add(this.chkShiftRoleAutoScheduler);
            this.tabCustom.Controls.Add(this.chkAddModeShiftToolbar);
            this.tabCustom.Controls.Add(this.chkAddShiftMenu);
            this.tabCustom.Controls.Add(this.chkOTIncludeAllHours);
            this.tabCustom.Controls.Add(this.chkBHWhenAbsent);
            this.tabCustom.Controls.Add(this.chkBHIncludeAllHours);
            this.tabCustom.Controls.Add(this.chkStaffPerHour);
            this.tabCustom.Controls.Add(this.chkLogWindow);
            this.tabCustom.Controls.Add(this.chkResetDefaultOnly);
            this.tabCustom.Controls.Add(this.chkAdvancedBeta);
            this.tabCustom.Controls.Add(this.chkUpdateHoursOnAbsence);
            this.tabCustom.Controls.Add(this.chkAlwaysShowAllowedRoles);
            this.tabCustom.Controls.Add(this.chkRolesViewSubMenus);
            this.tabCustom.Location = new System.Drawing.Point(4, 22);
            this.tabCustom.Name = "tabCustom";
            this.tabCustom.Size = new System.Drawing.Size(428, 517);
            this.tabCustom.TabIndex = 4;
            this.tabCustom.Text = "Advanced";
            this.tabCustom.UseVisualStyleBackColor = true;
            // 
            // chkStatusViewNotWorking
            // 
            this.chkStatusViewNotWorking.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkStatusViewNotWorking.Location = new System.Drawing.Point(6, 483);
            this.chkStatusViewNotWorking.Name = "chkStatusViewNotWorking";
            this.chkStatusViewNotWorking.Size = new System.Drawing.Size(409, 17);
            this.chkStatusViewNotWorking.TabIndex = 63;
            this.chkStatusViewNotWorking.Text = "Show break times for shifts that are covered by Not Working statuses";
            // 
            // chkStatusViewAllDay
            // 
            this.chkStatusViewAllDay.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkStatusViewAllDay.Location = new System.Drawing.Point(6, 463);
            this.chkStatusViewAllDay.Name = "chkStatusViewAllDay";
            this.chkStatusViewAllDay.Size = new System.Drawing.Size(409, 17);
            this.chkStatusViewAllDay.TabIndex = 62;
            this.chkStatusViewAllDay.Text = "Show *START* and *END* messages in the all day status";
            // 
            // chkRotaByRoleExcludeStatuses
            // 
            this.chkRotaByRoleExcludeStatuses.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkRotaByRoleExcludeStatuses.Location = new System.Drawing.Point(6, 443);
            this.chkRotaByRoleExcludeStatuses.Name = "chkRotaByRoleExcludeStatuses";
            this.chkRotaByRoleExcludeStatuses.Size = new System.Drawing.Size(409, 17);
            this.chkRotaByRoleExcludeStatuses.TabIndex = 61;
            this.chkRotaByRoleExcludeStatuses.Text = "Exclude statuses from the count and graph on the shifts by role view";
            // 
            // chkShiftRoleAutoScheduler
            // 
            this.chkShiftRoleAutoScheduler.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkShiftRoleAutoScheduler.Location = new System.Drawing.Point(6, 409);
            this.chkShiftRoleAutoScheduler.Name = "chkShiftRoleAutoScheduler";
            this.chkShiftRoleAutoScheduler.Size = new System.Drawing.Size(409, 29);
            this.chkShiftRoleAutoScheduler.TabIndex = 60;
            this.chkShiftRoleAutoScheduler.Text = "Exclude shift definitions from the Auto Scheduler that are associated with a statu" +
    "s including \"Not Working\"";
            // 
            // chkAddModeShiftToolbar
            // 
            this.chkAddModeShiftToolbar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddModeShiftToolbar.Location = new System.Drawing.Point(4, 384);
            this.chkAddModeShiftToolbar.Name = "chkAddModeShiftToolbar";
            this.chkAddModeShiftToolbar.Size = new System.Drawing.Size(411, 22);
            this.chkAddModeShiftToolbar.TabIndex = 59;
            this.chkAddModeShiftToolbar.Text = "Display shift editing toolbar in add mode";
            // 
            // chkAddShiftMenu
            // 
            this.chkAddShiftMenu.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkAddShiftMenu.Location = new System.Drawing.Point(5, 353);
            this.chkAddShiftMenu.Name = "chkAddShiftMenu";
            this.chkAddShiftMenu.Size = new System.Drawing.Size(410, 29);
            this.chkAddShiftMenu.TabIndex = 58;
            this.chkAddShiftMenu.Text = "Display times and statuses in start of week menu on the roster";
            // 
            // chkOTIncludeAllHours
            // 
            this.chkOTIncludeAllHours.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOTIncludeAllHours.Location = new System.Drawing.Point(5, 319);
            this.chkOTIncludeAllHours.Name = "chkOTIncludeAllHours";
            this.chkOTIncludeAllHours.Size = new System.Drawing.Size(409, 31);
            this.chkOTIncludeAllHours.TabIndex = 57;
            this.chkOTIncludeAllHours.Text = "Include contracted hours in overtime calculations involving staff not rota\'ed";
            // 
            // chkBHWhenAbsent
            // 
            this.chkBHWhenAbsent.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBHWhenAbsent.Location = new System.Drawing.Point(4, 296);
            this.chkBHWhenAbsent.Name = "chkBHWhenAbsent";
            this.chkBHWhenAbsent.Size = new System.Drawing.Size(410, 24);
            this.chkBHWhenAbsent.TabIndex = 56;
            this.chkBHWhenAbsent.Text = "Include staff with rota\'ed hours in  bank hour calculations";
            // 
            // chkBHIncludeAllHours
            // 
            this.chkBHIncludeAllHours.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBHIncludeAllHours.Location = new System.Drawing.Point(5, 267);
            this.chkBHIncludeAllHours.Name = "chkBHIncludeAllHours";
            this.chkBHIncludeAllHours.Size = new System.Drawing.Size(409, 31);
            this.chkBHIncludeAllHours.TabIndex = 55;
            this.chkBHIncludeAllHours.Text = "Include contracted hours in bank hour calculations involving staff not rota\'ed";
            // 
            // chkStaffPerHour
            // 
            this.chkStaffPerHour.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStaffPerHour.Location = new System.Drawing.Point(4, 246);
            this.chkStaffPerHour.Name = "chkStaffPerHour";
            this.chkStaffPerHour.Size = new System.Drawing.Size(410, 20);
            this.chkStaffPerHour.TabIndex = 54;
            this.chkStaffPerHour.Text = "Base state(How many staff per hour) on  staffing targets";
            // 
            // chkLogWindow
            // 
            this.chkLogWindow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLogWindow.Location = new System.Drawing.Point(4, 183);
            this.chkLogWindow.Name = "chkLogWindow";
            this.chkLogWindow.Size = new System.Drawing.Size(410, 18);
            this.chkLogWindow.TabIndex = 53;
            this.chkLogWindow.Text = "Enable logging database operations";
            // 
            // chkResetDefaultOnly
            // 
            this.chkResetDefaultOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkResetDefaultOnly.Location = new System.Drawing.Point(4, 226);
            this.chkResetDefaultOnly.Name = "chkResetDefaultOnly";
            this.chkResetDefaultOnly.Size = new System.Drawing.Size(410, 16);
            this.chkResetDefaultOnly.TabIndex = 52;
            this.chkResetDefaultOnly.Text = "Show only default roles on the roles sub-menu";
            // 
            // chkAdvancedBeta
            // 
            this.chkAdvancedBeta.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkAdvancedBeta.Location = new System.Drawing.Point(5, 123);
            this.chkAdvancedBeta.Name = "chkAdvancedBeta";
            this.chkAdvancedBeta.Size = new System.Drawing.Size(409, 56);
            this.chkAdvancedBeta.TabIndex = 51;
            this.chkAdvancedBeta.Text = resources.GetString("chkAdvancedBeta.Text");
            // 
            // chkUpdateHoursOnAbsence
            // 
            this.chkUpdateHoursOnAbsence.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUpdateHoursOnAbsence.Location = new System.Drawing.Point(4, 201);
            this.chkUpdateHoursOnAbsence.Name = "chkUpdateHoursOnAbsence";
            this.chkUpdateHoursOnAbsence.Size = new System.Drawing.Size(410, 24);
            this.chkUpdateHoursOnAbsence.TabIndex = 50;
            this.chkUpdateHoursOnAbsence.Text = "Update the hours worked for shifts involving staff marked \'Absent On\' dates from" +
    " staff details table";
            // 
            // chkAlwaysShowAllowedRoles
            // 
            this.chkAlwaysShowAllowedRoles.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkAlwaysShowAllowedRoles.Location = new System.Drawing.Point(5, 77);
            this.chkAlwaysShowAllowedRoles.Name = "chkAlwaysShowAllowedRoles";
            this.chkAlwaysShowAllowedRoles.Size = new System.Drawing.Size(406, 43);
            this.chkAlwaysShowAllowedRoles.TabIndex = 1;
            this.chkAlwaysShowAllowedRoles.Text = "Indicate roles which have not been specified in the view allowed list with a check" +
    " mark on the role group sub-menu";
            // 
            // chkRolesViewSubMenus
            // 
            this.chkRolesViewSubMenus.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkRolesViewSubMenus.Location = new System.Drawing.Point(5, 16);
            this.chkRolesViewSubMenus.Name = "chkRolesViewSubMenus";
            this.chkRolesViewSubMenus.Size = new System.Drawing.Size(405, 54);
            this.chkRolesViewSubMenus.TabIndex = 0;
            this.chkRolesViewSubMenus.Text = resources.GetString("chkRolesViewSubMenus.Text");
            // 
            // frmPreferences
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(453, 588);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "frmPreferences";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.frmPreferences_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StartHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndHour)).EndInit();
            this.tabAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRotaLength)).EndInit();
            this.tabView.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.tabReport.PerformLayout();
            this.tabAnalysis.ResumeLayout(false);
            this.tabAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoMnths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMnth)).EndInit();
            this.tabCustom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rejects an EndHour outside its own Minimum–Maximum. It shows a localized message and
		/// sets Cancel so focus stays on the box.
		/// </summary>
		private void EndHour_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(EndHour.Value>EndHour.Maximum || EndHour.Value<EndHour.Minimum)
			{
                DialogResult ret = System.Windows.Forms.MessageBox.Show(RotaText.Local.Get().frmPreferences_Mbox0917);
                e.Cancel = true;
			}
		}

		/// <summary>
		/// Same check as EndHour_Validating, against StartHour's 0–23 range, with its own localized
		/// message.
		/// </summary>
		private void StartHour_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(StartHour.Value>StartHour.Maximum || StartHour.Value<StartHour.Minimum)
			{
                DialogResult ret = System.Windows.Forms.MessageBox.Show(RotaText.Local.Get().frmPreferences_Mbox0918);
                e.Cancel = true;
			}
		}

		/// <summary>
		/// Shared Validating handler for numeric boxes. It reads the limits from the sender, so for
		/// txtRotaLength the message reads "Value must be between 1 and 416."
		/// </summary>
		private void UpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			NumericUpDown updown = sender as NumericUpDown;
			
			// Any sender other than a NumericUpDown is ignored and never cancelled.
			if(updown==null) return;

			if(updown.Value>updown.Maximum || updown.Value<updown.Minimum)
			{
				System.Windows.Forms.MessageBox.Show("Value must be between "+updown.Minimum.ToString()+" and "+updown.Maximum.ToString()+".",RotaText.Local.Get().InvalidInput);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Each option is read under the key that MainMenuManager.preferences saves it with. The
		/// ones saved negated are loaded negated, so a ticked box means the stored flag is unset.
		/// </summary>
		private void frmPreferences_Load(object sender, System.EventArgs e)
		{
			// StartHour is shown as stored. Because Value throws outside 0–23, the stored start
			// hour must lie in that range.
			StartHour.Value = RotaData.Session.GetInstance().StartHour;
			// The stored end hour is shown plus one; for example, a stored 17 shows 18. A stored
			// value outside 0–23 would fall outside EndHour's 1–24 range.
			EndHour.Value = RotaData.Session.GetInstance().EndHour+1;
			// A stored length must be a boxed int in 1 to 416, or the cast or the Value setter
			// throws; before the first save the length is 1.
			txtRotaLength.Value = (int)(RotaData.Session.GetInstance().GetOptionValueObject("OPTION_ROTALENGTH") ?? 1);
			// Selects by ID, not position; for example, a stored 0 selects the Sunday row, which
			// is second in the list.
			cboFirstDay.SelectedValue = RotaData.Session.GetInstance().FirstDayOfWeek;
			chkUpdate.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_UPDATEFROMROTA");
			chkSynchronise.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_AUTOUPDATEROTA");
			
			// Inverted: the box is ticked when OPT_PROMPTONOLD is unset. The next line, for
			// OPT_NEVERSYNCONOLD, is not inverted.
			chkPromptOnOld.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_PROMPTONOLD");
			chkNeverSyncOld.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_NEVERSYNCONOLD");
			
			// OPT_OPENCURRENTWEEK is tested first, so if both flags are set, current week wins.
			if(RotaData.Session.GetInstance().GetOptionState("OPT_OPENCURRENTWEEK"))
				cboOpenRota.SelectedIndex=1;
			else if(RotaData.Session.GetInstance().GetOptionState("OPT_OPENNEXTWEEK"))
				cboOpenRota.SelectedIndex=2;
			else
				cboOpenRota.SelectedIndex=0;

			// OPT_MAXFONTSIZE is tested before OPT_LARGERFONTSIZE, so Large wins if both are set.
			if(RotaData.Session.GetInstance().GetOptionState("OPT_MAXFONTSIZE"))
				cboReportFontSize.SelectedIndex=2;
			else if(RotaData.Session.GetInstance().GetOptionState("OPT_LARGERFONTSIZE"))
				cboReportFontSize.SelectedIndex=1;
			else
				cboReportFontSize.SelectedIndex=0;

			// A missing sort option falls back to 0 (Staff Name). Values outside 0–12 leave the
			// combo on its first row.
			int defSort = RotaData.Session.GetInstance().GetOptionValueInt("OPT_ROTASORTORDER",0);
			if(defSort>=0 && defSort<=12)
				cboDefaultSort.SelectedValue = defSort;

			// A missing split option falls back to 5. Values outside 0–9 leave the first row,
			// "Staff", selected.
			int defPattern = RotaData.Session.GetInstance().GetOptionValueInt("OPT_ROTASPLITBY",5);
			if(defPattern>=0 &&defPattern<=9)
				cboDefaultSplit.SelectedValue = defPattern;

			// Shows the extended data location; DataLocation returns this label text unless
			// cmdChangePath_Click replaces it.
			lblData.Text = RotaData.Session.GetInstance().DataLocationEx;
			txtRefresh.Text = RotaData.Session.GetInstance().RefreshInterval.ToString();

			chkWelcome.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_NOWELCOME");
			chkMaximise.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_MAXIMISE");
			chkMaximiseRota.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_MAXIMISEROTA");
			chkStatusToolbar.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_STATUSTOOLBAR");
			chkRolesToolbar.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROLESTOOLBAR");
			chkTemplateToolbar.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_TEMPLATESTOOLBAR");
			chkEnableTimeline.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_USETIMELINE");
			// Ruler and graphs are stored as "NO…" flags, so a ticked box means the flag is unset.
			chkRuler.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_NOTIMELINERULER");
			chkGraphs.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_NOTIMELINEGRAPHS");
			// The handler on chkCaptions runs here, because the form handle exists during Load. If
			// both caption flags are stored set, the later chkAdvancedCaption assignment clears
			// chkCaptions, so advanced captions win.
			chkCaptions.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_CAPTIONS");
			chkRolesViewCaption.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROLESHOWCAPTIONS");
			chkRoleCaption.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_NOROLECAPTION");
			chkStatusCaption.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_NOSTATUSCAPTION");
			// Inverted: the status-caption box for the by-role view is ticked when
			// OPT_ROLESHOWSTATUS is unset.
			chkRolesViewStatusCaption.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROLESHOWSTATUS");
			chkShiftCaption.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROLEREPINDICATE");
			chkAdvancedCaption.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_SHOWADVANCEDCAPTION");
			chkRolesViewName.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_DONTSHOWROLENAME");
			chkRoleColor.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROLEREPFULLCOLOR");
			chkRoleRoleColors.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROLEROLECOLORS");
			chkIndicateRoles.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_INDICATEROLES");
			chkAllowedRoles.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ALLOWEDROLES");
			chkAllRoleColors.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ALLROLECOLORS");

			chkReportLogo.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ADDLOGOTOREP");
			chkReportReprint.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_PRINTFIRST");
			chkAddDateToReport.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ADDDATETOREP");
			chkAddPayrollID.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ADDPAYROLLID");
			chkExcludePercentages.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_EXCLUDERATEPERC");

			chkRolesViewSubMenus.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROLESHOWSUBMENUS");
			chkAlwaysShowAllowedRoles.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ALWAYSSHOWALLOWEDROLES");
			chkFixedPatterns.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_FIXEDPATTERNS");
			chkAlwaysAllStaff.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ALWAYSALLSTAFF");
			chkUSDates.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_USDATES");
			chk12HourClock.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_DISABLE12HOUR");
			chkReportComments.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ADDCOMMENTSTOREP");
			chkUpdateHoursOnAbsence.Checked = RotaData.Session.GetInstance().GetOptionState("OPTION_UPDATEHOURSONABSENCE");
			chkAdvancedTimeStamp.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ADVANCEDTIMESTAMP");

			chkSkipWorking.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_SKIPWORKING");

			// Inverted: global read locking is ticked when OPT_GLOBALREADONLY is unset. All global
			// boxes must be loaded before SetCheckBoxes runs below.
			chkGlobalRead.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_GLOBALREADONLY");
			chkGlobalRoles.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_GLOBALROLES");
			chkGlobalStatus.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_GLOBALSTATUS");
			chkGlobalHours.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_GLOBALHOURS");
			chkGlobalComments.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_GLOBALCOMMENTS");
			chkGlobalAttendance.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_GLOBALATTENDANCE");
			chkGlobalTimelines.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_GLOBALTIMELINES");
			chkAdvancedBeta.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_Advanced-Beta");
			chkResetDefaultOnly.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_RESETUSEPOP");
			chkReportPreview.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_REPORT_AUTOPREVIEW");
			chkReportDateRange.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_REPORT_RANGEDATES");

			// A ticked day box corresponds to its OPT_ROTAREPORT_<day> key being unset.
			chkRotaReportMon.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROTAREPORT_MON");
			chkRotaReportTue.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROTAREPORT_TUE");
			chkRotaReportWed.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROTAREPORT_WED");
			chkRotaReportThu.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROTAREPORT_THU");
			chkRotaReportFri.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROTAREPORT_FRI");
			chkRotaReportSat.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROTAREPORT_SAT");
			chkRotaReportSun.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_ROTAREPORT_SUN");

			chkLockRotaFiles.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROTAFILELOCK");
			chkStaffPerHour.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_STAFFPERHOUR");
			chkHideUnusedRoles.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_HIDEUNUSEDROLES");
			chkHighlightChangedShifts.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_HIGHLIGHTMODIFIED");
			chkHideRoleLevelGraphs.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_HIDEZEROROLEGRAPHS");
			chkLogWindow.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ADVANCEDLOGS");
			chkBHWhenAbsent.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_BHWHENABSENT");
			chkBHIncludeAllHours.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_BHINCLUDEALLHOURS");
			chkOTIncludeAllHours.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_OTINCLUDEALLHOURS");
			chkAddShiftMenu.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ADDSHIFTMENU");
			chkShowWeekEnding.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_SHOWWEEKENDING");
			chkNewPageBetweenGroupWeeks.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_REPORT_NEWPAGEFORENDGROUP");
			chkAddModeShiftToolbar.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ADDMODESHIFTTOOLBAR");
			chkShiftRoleAutoScheduler.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_SHIFTROLEAUTOSCHEDULER");
			chkRotaByRoleAlphaSorting.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROTABYROLEALPHASORTING");
			chkUseShortNamesOnReports.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_SHORTSTAFFNAMES");
			chkRotaByRoleExcludeStatuses.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_ROTABYROLENOSTATUS");
			chkRefreshReadOnlyRota.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_REFRESHROTAREADONLY");
			chkMixedColorMode.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_NOMIXEDCOLORMODE");
			chkIndicateAttendance.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_NOATTENDANCEINDICATION");
			chkStatusViewAllDay.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_STATUSVIEW_ALLDAY");
			chkStatusViewNotWorking.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_STATUSVIEW_NOTWORKING");

			// Auto-backup is stored negated, but the redundant-copy flag is not. The backup folder
			// label is filled only when a redundant copy is enabled; otherwise it keeps the
			// designer's empty text.
			chkAutoBackupDatFile.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_MISDATAUPDATER_AUTOBACKUPFLG");
			chkDatFileRedundantCopy.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_MISDATAUPDATER_REDUNDANTDATCOPYFLG");
			if(chkDatFileRedundantCopy.Checked)
				lblDataBackup.Text = RotaData.Session.GetInstance().GetOptionValue("OPT_MISDATAUPDATER_BACKUPDIRPATH","");

			// Same pattern as the data-file pair: auto-backup of rotas is negated, and the folder
			// is shown only when the redundant rota copy is ticked.
			chkAutoBackupRota.Checked = !RotaData.Session.GetInstance().GetOptionState("OPT_MISDATAUPDATER_AUTOBACKUPROTAFLG");
			chkRedundantRota.Checked = RotaData.Session.GetInstance().GetOptionState("OPT_MISDATAUPDATER_REDUNDANTROTACOPYFLG");
			if(chkRedundantRota.Checked)
			{
				lblRotaBackupDir.Text = RotaData.Session.GetInstance().GetOptionValue("OPT_MISDATAUPDATER_ROTABACKUPDIRPATH","");
			}
			// The global-locking enable/disable pass runs here only when a staff name format is
			// stored. Otherwise the global boxes stay enabled until one is clicked.
			if(RotaData.Session.GetInstance().StaffNameFormat!=null)
				SetCheckBoxes();
			// Selects the list item equal to the stored format. With no stored format the
			// selection is cleared, and NameFormat then returns null.
			if(RotaData.Session.GetInstance().StaffNameFormat!=null)
				cboNameFormat.SelectedItem = RotaData.Session.GetInstance().StaffNameFormat;
			else
				cboNameFormat.SelectedIndex = -1;
			// Each margin falls back to "50" when the option is absent, the same default used by
			// the margin handlers and properties.
			txtTopMargin.Text = RotaData.Session.GetInstance().GetOptionValue("OPT_MARGINTOP","50");
			txtLeftMargin.Text = RotaData.Session.GetInstance().GetOptionValue("OPT_MARGINLEFT","50");
			txtBottomMargin.Text = RotaData.Session.GetInstance().GetOptionValue("OPT_MARGINBOTTOM","50");
			txtRightMargin.Text = RotaData.Session.GetInstance().GetOptionValue("OPT_MARGINRIGHT","50");

			chkDataAnlyFlg.Checked = RotaData.Session.GetInstance().GetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyFlg",false);
			this.nudHours.Value    = RotaData.Session.GetInstance().GetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyStampHours",8);
			// nudMnth is set before nudday because a month change fires nudMnth_ValueChanged. That
			// handler resets the day to 1 and sets its maximum; for example, month 4 gives a
			// maximum of 30, and the stored day is then applied.
			this.nudMnth.Value     = RotaData.Session.GetInstance().GetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyStampMnth",1);
			this.nudday.Value      = RotaData.Session.GetInstance().GetOptionValue_ct("OPT_MISDATAUPDATER_DataAnlyStampday",1);
			// The default of 12 lies at the top of nudNoMnths' 1–12 range.
			this.nudNoMnths.Value  = RotaData.Session.GetInstance().GetOptionValue_ct("OPT_MISDATAUPDATER_DataKeepAnlyMnths",12);
		}

		private void cmdHelp_Click(object sender, System.EventArgs e)
		{
			// Opens the "Options" help with this form as owner, at the "Preferences" keyword index
			// entry.
			ZalveRen.RotaHelp.ShowHelp(this,@"Options",HelpNavigator.KeywordIndex,@"Preferences");
		}

		private void cmdChangePath_Click(object sender, System.EventArgs e)
		{
			// CheckFileExists is false, so a path to a file that does not yet exist is accepted.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.CheckFileExists=false;
			ofd.Filter=RotaText.Local.Get().MainMenuManager_AllFiles+@"|*" ;
			ofd.FilterIndex=0 ;
			ofd.Multiselect=false ;
			ofd.RestoreDirectory=true ;
			ofd.Title = RotaText.Local.Get().Session_SelectODFile;

			// Cancelling the picker leaves the label and the session unchanged.
			if(ofd.ShowDialog()!=DialogResult.OK) return;

			lblData.Text = ofd.FileName;
			// The change flag is written to the session at once, whatever button later closes this
			// dialog. The new path itself is only shown and returned through DataLocation.
			RotaData.Session.GetInstance().SetOptionValue("DATA-LOCATION-CHANGED","TRUE");

			DialogResult ret = System.Windows.Forms.MessageBox.Show(RotaText.Local.Get().FileUsedAfterRestart,RotaText.Local.Get().RestartRequired);
		}

		private void txtRefresh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Non-TextBox senders are ignored.
			TextBox tb = sender as TextBox;
			if(tb==null)return;

			int i;
			try
			{
				// The parsed value is discarded; the parse only tests whether the text is an
				// integer. Cancel is never set, so focus always moves on.
				i = int.Parse(tb.Text);
			}
			catch
			{
				// Non-integer text is replaced with the Tag value; for example, "abc" becomes
				// "10".
				tb.Text = tb.Tag.ToString();
			}
		}

		/// <summary>
		/// Shared Click handler for all seven global-locking boxes. Click fires only on user
		/// action, so the Checked changes made inside SetCheckBoxes do not call it again.
		/// </summary>
		private void chkGlobalStatus_Click(object sender, System.EventArgs e)
		{
			SetCheckBoxes();
		}

		/// <summary>
		/// Applies one of three states, checked in order. If Timelines is ticked, every other
		/// global box is ticked and locked, and Timelines stays enabled so it can be unticked.
		/// Otherwise, if Read is unticked, every other box is cleared and locked. Otherwise all
		/// boxes are enabled and keep their ticks.
		/// </summary>
		private void SetCheckBoxes()
		{
			if(chkGlobalTimelines.Checked)
			{
				chkGlobalRead.Enabled=false;
				chkGlobalHours.Enabled=false;
				chkGlobalRoles.Enabled=false;
				chkGlobalStatus.Enabled=false;
				chkGlobalComments.Enabled=false;
				chkGlobalAttendance.Enabled=false;
				// Forcing the boxes ticked as well as disabled keeps Timelines from being on while
				// Read is off.
				chkGlobalRead.Checked=true;
				chkGlobalHours.Checked=true;
				chkGlobalRoles.Checked=true;
				chkGlobalStatus.Checked=true;
				chkGlobalComments.Checked=true;
				chkGlobalAttendance.Checked=true;
			}
			else if(!chkGlobalRead.Checked)
			{
				// Read itself stays enabled in this branch, so ticking it again leads to the third
				// branch and re-enables the rest.
				chkGlobalTimelines.Enabled=false;
				chkGlobalHours.Enabled=false;
				chkGlobalRoles.Enabled=false;
				chkGlobalStatus.Enabled=false;
				chkGlobalComments.Enabled=false;
				chkGlobalAttendance.Enabled=false;
				chkGlobalTimelines.Checked =false;
				chkGlobalHours.Checked=false;
				chkGlobalRoles.Checked=false;
				chkGlobalStatus.Checked=false;
				chkGlobalComments.Checked=false;
				chkGlobalAttendance.Checked=false;
			}
			else
			{
				chkGlobalTimelines.Enabled=true;
				chkGlobalHours.Enabled=true;
				chkGlobalRoles.Enabled=true;
				chkGlobalStatus.Enabled=true;
				chkGlobalComments.Enabled=true;
				chkGlobalAttendance.Enabled=true;
				// Read is re-enabled here because the Timelines branch disabled it; for example,
				// unticking Timelines while Read is ticked arrives here.
				chkGlobalRead.Enabled=true;
			}
		}

		/// <summary>
		/// Shared Leave handler for the four margin boxes. Integers are rewritten in plain form, so
		/// "007" becomes "7"; empty or non-numeric text becomes "50".
		/// </summary>
		private void txtTopMargin_Leave(object sender, System.EventArgs e)
		{
			if(sender is TextBox == false) return;
			TextBox tb = sender as TextBox;
			if(tb.Text!=string.Empty)
			{
				try
				{
					int i = int.Parse(tb.Text);
					// An empty format string formats the int the same way as "G".
					tb.Text = i.ToString("");
					return;
				}
				catch
				{
				}
			}
			tb.Text="50";
		}

		private void chkCaptions_CheckedChanged(object sender, System.EventArgs e)
		{
			// Skips the exclusion while the form has no window handle, such as during
			// InitializeComponent.
			if(!this.IsHandleCreated) return;

			// chkCaptions and chkAdvancedCaption exclude each other: ticking one clears the other.
			// Clearing never triggers the reverse clear, because each handler acts only on a tick.
			if(chkCaptions.Checked)
				chkAdvancedCaption.Checked=false;
		}

		private void chkAdvancedCaption_CheckedChanged(object sender, System.EventArgs e)
		{
			// Mirror of chkCaptions_CheckedChanged with the roles swapped.
			if(this.IsHandleCreated)
			{
				if(chkAdvancedCaption.Checked)
					chkCaptions.Checked=false;
			}
		}

		private void cmdRedudantRotaPath_Click(object sender, System.EventArgs e)
		{
			// The picker is used to choose a folder. CheckFileExists is false and the file name is
			// prefilled with a placeholder, so the user can accept the placeholder inside any
			// folder.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.CheckFileExists=false;
			ofd.Filter=RotaText.Local.Get().MainMenuManager_AllFiles+@"|*" ;
			ofd.FilterIndex=0 ;
			ofd.Multiselect=false ;
			ofd.RestoreDirectory=true ;
			ofd.Title = "Select Redundant Read Only Shift Plans File";
			ofd.FileName=RotaText.Local.NotImp("<Please select folder only>");
			ofd.AddExtension=false;

			if(ofd.ShowDialog()!=DialogResult.OK) return;

			System.IO.FileInfo fi = new System.IO.FileInfo( ofd.FileName );
			// Only the folder part of the chosen path is kept; for example, a chosen "D:\Backup\x"
			// stores "D:\Backup".
			this.lblRotaBackupDir.Text = fi.DirectoryName;

			// Picking a folder also ticks the redundant rota copy, so the chosen folder comes with
			// the option turned on.
			if(!this.chkRedundantRota.Checked)
				this.chkRedundantRota.Checked  = true;
		}

		private void cmdRedundantDatPath_Click(object sender, System.EventArgs e)
		{
			// Same folder-picking approach as cmdRedudantRotaPath_Click, applied to the data-file
			// backup.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.CheckFileExists=false;
			ofd.Filter=RotaText.Local.Get().MainMenuManager_AllFiles+@"|*" ;
			ofd.FilterIndex=0 ;
			ofd.Multiselect=false ;
			ofd.RestoreDirectory=true ;
			ofd.Title = "Select Redundant Data File";
			ofd.FileName=RotaText.Local.NotImp("<Please select folder only>");
			ofd.AddExtension=false;

			if(ofd.ShowDialog()!=DialogResult.OK) return;

			System.IO.FileInfo fi = new System.IO.FileInfo( ofd.FileName );
			// Keeps only the folder part of the chosen path, and ticks the redundant data-file
			// copy below if it was off.
			this.lblDataBackup.Text = fi.DirectoryName;

			if(!this.chkDatFileRedundantCopy.Checked)
				this.chkDatFileRedundantCopy.Checked  = true;
		}

		/// <summary>
		/// Each margin getter parses its box again and returns 50 when the text is not an integer,
		/// so callers always get a number.
		/// </summary>
		public  int TopMargin { get { try{return int.Parse(txtTopMargin.Text);}catch{return 50;}}}
		public  int LeftMargin { get { try{return int.Parse(txtLeftMargin.Text);}catch{return 50;}}}
		public  int BottomMargin { get { try{return int.Parse(txtBottomMargin.Text);}catch{return 50;}}}
		public  int RightMargin { get { try{return int.Parse(txtRightMargin.Text);}catch{return 50;}}}

		/// <summary>
		/// Returns the smaller of the start hour and the shown end hour minus one. For example,
		/// Start 9 with End 18 gives 9; Start 20 with End 18 gives 17.
		/// </summary>
		public  int StartWindow { get { return StartHour.Value < ( EndHour.Value -1 ) ? (int)StartHour.Value : (int)EndHour.Value -1; } }
		/// <summary>
		/// Returns the larger of the same two values, so with Start 20 and End 18 it gives 20. When
		/// they are equal, as with Start 17 and End 18, both windows return 17.
		/// </summary>
		public  int EndWindow { get { return StartHour.Value > ( EndHour.Value -1 ) ? (int)StartHour.Value : (int)EndHour.Value -1; } }
		/// <summary>
		/// Returns the selected pattern text, or null when nothing is selected, as after Load found
		/// no stored format.
		/// </summary>
		public  string NameFormat { get { return cboNameFormat.SelectedIndex >-1 ? cboNameFormat.Text: null; } }
		/// <summary>
		/// The three getters below cast the bound ID column of the selected row.
		/// </summary>
		public  int FirstDayOfWeek { get { return (int)cboFirstDay.SelectedValue; } }
		public  int DefaultSortOrder { get { return (int)cboDefaultSort.SelectedValue; } }
		public  int DefaultSplitBy { get { return (int)cboDefaultSplit.SelectedValue; } }
		public  bool SyncRota { get { return chkSynchronise.Checked; } }
		public  bool UpdateStaff { get { return chkUpdate.Checked; } }
		/// <summary>
		/// Index 0 makes both open-week getters false, which stands for "go to first week".
		/// </summary>
		public  bool OpenNextWeek { get { return cboOpenRota.SelectedIndex==2; } }
		public  bool OpenCurrentWeek { get { return cboOpenRota.SelectedIndex==1; } }
		/// <summary>
		/// Index 0 (Small) makes both font getters false.
		/// </summary>
		public  bool MaxFontSize { get { return cboReportFontSize.SelectedIndex==2; } }
		public  bool LargerFontSize { get { return cboReportFontSize.SelectedIndex==1; } }
		public  string DataLocation { get { return lblData.Text; } }
		/// <summary>
		/// Parses the refresh text each time it is read.
		/// </summary>
		public  int RefreshInterval{ get
		{
			int ret=0;
			try
			{
				ret = int.Parse(txtRefresh.Text);
				// A negative entry is made positive; for example, "-15" returns 15. MaxLength 5
				// keeps the text within int range.
				if(ret<0)
					ret= System.Math.Abs(ret);
			}
			catch //if not a number, default to 10
			{
				ret=10;
			}
			return ret;} }

        private void nudMnth_ValueChanged(object sender, EventArgs e)
        {
            // Every month change resets the day to 1 before setting the new maximum.
            nudday.Value = 1;
            // February is capped at 29, and the handler returns before the 30/31 test.
            if (nudMnth.Value == 2) { nudday.Maximum = 29; ; return; }
            // Months 4, 6, 9 and 11 allow 30 days; all others, including 1 and 12, allow 31. For
            // example, month 9 gives a maximum of 30.
            if (nudMnth.Value == 4 || nudMnth.Value == 6 || nudMnth.Value == 9 || nudMnth.Value == 11)
            {
                nudday.Maximum = 30;
            }
            else
            {
                nudday.Maximum = 31;
            }
        }

        private void chkDataAnlyFlg_Click(object sender, EventArgs e)
        {
            
        }
	}
}
