namespace RalroRa
{
	public partial class frmAutoAllocate : System.Windows.Forms.Form
	{
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAutoAllocate));
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.linkLoad = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wizStaff = new DevComponents.DotNetBar.WizardPage();
            this.lblInclude2 = new System.Windows.Forms.Label();
            this.chkIncludeEveryone = new System.Windows.Forms.CheckBox();
            this.lblInclude1 = new System.Windows.Forms.Label();
            this.chkIncludeGroup = new System.Windows.Forms.CheckBox();
            this.optAllStaff = new System.Windows.Forms.RadioButton();
            this.optSelectedStaffOnly = new System.Windows.Forms.RadioButton();
            this.xptStaff = new XPTable.Models.Table();
            this.columnModel1 = new XPTable.Models.ColumnModel();
            this.tblStaffList = new XPTable.Models.TableModel();
            this.wizShifts = new DevComponents.DotNetBar.WizardPage();
            this.calShifts = new RotaControls.CalendarMain();
            this.chkClearCurrent = new System.Windows.Forms.CheckBox();
            this.lblShiftSplit = new System.Windows.Forms.Label();
            this.chkShiftSplitRole = new System.Windows.Forms.CheckBox();
            this.chkShiftSplitGroup = new System.Windows.Forms.CheckBox();
            this.chkShiftSplitDay = new System.Windows.Forms.CheckBox();
            this.optRequirement = new System.Windows.Forms.RadioButton();
            this.optRequirementPrototype = new System.Windows.Forms.RadioButton();
            this.optEvenPrototype = new System.Windows.Forms.RadioButton();
            this.optKeepFixed = new System.Windows.Forms.RadioButton();
            this.wizRoles = new DevComponents.DotNetBar.WizardPage();
            this.calRoles = new RotaControls.CalendarMain();
            this.lblRoleSplit = new System.Windows.Forms.Label();
            this.chkRoleSplitEC = new System.Windows.Forms.CheckBox();
            this.chkRoleSplitGroup = new System.Windows.Forms.CheckBox();
            this.chkRoleSplitDay = new System.Windows.Forms.CheckBox();
            this.optRoleRequirements = new System.Windows.Forms.RadioButton();
            this.optNoRoles = new System.Windows.Forms.RadioButton();
            this.wizStatus = new DevComponents.DotNetBar.WizardPage();
            this.calStatuses = new RotaControls.CalendarMain();
            this.lblStatusSplit = new System.Windows.Forms.Label();
            this.chkStatusSplitEC = new System.Windows.Forms.CheckBox();
            this.chkStatusSplitGroup = new System.Windows.Forms.CheckBox();
            this.chkStatusSplitDay = new System.Windows.Forms.CheckBox();
            this.optStatusRequirements = new System.Windows.Forms.RadioButton();
            this.optNoStatuses = new System.Windows.Forms.RadioButton();
            this.wizStaffSettings = new DevComponents.DotNetBar.WizardPage();
            this.label11 = new System.Windows.Forms.Label();
            this.cboHoursBasis = new System.Windows.Forms.ComboBox();
            this.chkSameShiftAllWeek = new System.Windows.Forms.CheckBox();
            this.chkDaysFromPattern = new System.Windows.Forms.CheckBox();
            this.calStaff = new RotaControls.CalendarMain();
            this.label8 = new System.Windows.Forms.Label();
            this.chkStaffShowStaff = new System.Windows.Forms.CheckBox();
            this.chkStaffShowEC = new System.Windows.Forms.CheckBox();
            this.chkStaffShowGroups = new System.Windows.Forms.CheckBox();
            this.wizTuning = new DevComponents.DotNetBar.WizardPage();
            this.chkAccuracy = new System.Windows.Forms.CheckBox();
            this.chkSpeed = new System.Windows.Forms.CheckBox();
            this.chkMostExperience = new System.Windows.Forms.CheckBox();
            this.chkLeastExperience = new System.Windows.Forms.CheckBox();
            this.chkMostExpensive = new System.Windows.Forms.CheckBox();
            this.chkLeastExpensive = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkAlternateWeekends = new System.Windows.Forms.CheckBox();
            this.chkOneWeekendDay = new System.Windows.Forms.CheckBox();
            this.wizProcess = new DevComponents.DotNetBar.WizardPage();
            this.lblProgress = new System.Windows.Forms.Label();
            this.txtProfileName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdSave = new DevComponents.DotNetBar.ButtonX();
            this.cmdReport = new DevComponents.DotNetBar.ButtonX();
            this.cmdRun = new DevComponents.DotNetBar.ButtonX();
            ((System.Windows.Forms.Control)(this.wizard1)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.wizardPage1)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.wizStaff)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xptStaff)).BeginInit();
            ((System.Windows.Forms.Control)(this.wizShifts)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.wizRoles)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.wizStatus)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.wizStaffSettings)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.wizTuning)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.wizProcess)).SuspendLayout();
            this.SuspendLayout();
            // wizard1
            this.wizard1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.FinishButtonTabIndex = 3;
            this.wizard1.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BackColorGradientAngle = 90;
            this.wizard1.FooterStyle.BorderBottomWidth = 1;
            this.wizard1.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderLeftWidth = 1;
            this.wizard1.FooterStyle.BorderRightWidth = 1;
            this.wizard1.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderTopWidth = 1;
            this.wizard1.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.FormAcceptButton = DevComponents.DotNetBar.eWizardFormAcceptButton.FinishAndNext;
            this.wizard1.FormCancelButton = DevComponents.DotNetBar.eWizardFormCancelButton.Cancel;
            this.wizard1.HeaderImageSize = new System.Drawing.Size(48, 48);
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.LicenseKey = "YOUR_DOTNETBAR_LICENSE_KEY";
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(624, 454);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1,
            this.wizStaff,
            this.wizShifts,
            this.wizRoles,
            this.wizStatus,
            this.wizStaffSettings,
            this.wizTuning,
            this.wizProcess});
            this.wizard1.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            // wizardPage1
            this.wizardPage1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizardPage1.Controls.Add(this.label12);
            this.wizardPage1.Controls.Add(this.label7);
            this.wizardPage1.Controls.Add(this.label6);
            this.wizardPage1.Controls.Add(this.dtpEnd);
            this.wizardPage1.Controls.Add(this.dtpStart);
            this.wizardPage1.Controls.Add(this.linkLoad);
            this.wizardPage1.Controls.Add(this.label5);
            this.wizardPage1.Controls.Add(this.label4);
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.InteriorPage = false;
            this.wizardPage1.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(624, 408);
            this.wizardPage1.TabIndex = 7;
            // label12
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(210, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(390, 45);
            this.label12.TabIndex = 10;
            this.label12.Text = "Once the process has completed you will be given the option to save these setting" +
                "s for future use, ";
            // label7
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(394, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "End:";
            // label6
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(218, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Start:";
            // dtpEnd
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(429, 222);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 20);
            this.dtpEnd.TabIndex = 1;
            // dtpStart
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(266, 222);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(109, 20);
            this.dtpStart.TabIndex = 0;
            // linkLoad
            this.linkLoad.BackColor = System.Drawing.Color.Transparent;
            this.linkLoad.Location = new System.Drawing.Point(212, 293);
            this.linkLoad.Name = "linkLoad";
            this.linkLoad.Size = new System.Drawing.Size(391, 82);
            this.linkLoad.TabIndex = 2;
            this.linkLoad.TabStop = true;
            this.linkLoad.Text = "Please note that the auto-allocation is designed to complement the manual rota-al" +
                "location process.  If you are not familiar with manual allocation you should c" +
                "onsider going through the online tutorials before you try using this process. ";
            this.linkLoad.Visible = false;
            this.linkLoad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLoad_LinkClicked);
            // label5
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(209, 252);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(397, 34);
            this.label5.TabIndex = 4;
            this.label5.Text = "This process is simple to use. First you select the staff on whom you would like " +
                "to use the process and then make a few decisions on how it should behave. Subse" +
                "quently the system will automatically fill vacant slots.";
            // label4
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(209, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(405, 43);
            this.label4.TabIndex = 3;
            this.label4.Text = "The auto-allocate process can be used to quickly and easily assign vacant slots t" +
                "o staff, to use specific, quick staff schedules, or as a means of quickly tryin" +
                "g out different allocation scenarios.";
            // label1
            this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(210, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome to the auto-allocation staffing process.";
            // label2
            this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(399, 45);
            this.label2.TabIndex = 1;
            this.label2.Text = "This wizard will automatically allocate staff to the rota. It does this by comput" +
                "ing which of your staff can match the shifts that need to be picked up and then" +
                " allocating accordingly.";
            // label3
            this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(210, 385);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Click \'Next\' to continue.";
            // wizStaff
            this.wizStaff.AntiAlias = false;
            this.wizStaff.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizStaff.Controls.Add(this.lblInclude2);
            this.wizStaff.Controls.Add(this.chkIncludeEveryone);
            this.wizStaff.Controls.Add(this.lblInclude1);
            this.wizStaff.Controls.Add(this.chkIncludeGroup);
            this.wizStaff.Controls.Add(this.optAllStaff);
            this.wizStaff.Controls.Add(this.optSelectedStaffOnly);
            this.wizStaff.Controls.Add(this.xptStaff);
            this.wizStaff.Location = new System.Drawing.Point(7, 72);
            this.wizStaff.Name = "wizStaff";
            this.wizStaff.PageDescription = "Please select whether the wizard should operate over all staff, or to limit its o" +
                "perations, only staff selected from the list below.";
            this.wizStaff.PageTitle = "Staff Selection";
            this.wizStaff.Size = new System.Drawing.Size(610, 324);
            this.wizStaff.TabIndex = 8;
            this.wizStaff.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            this.wizStaff.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wizStaff_NextButtonClick);
            // lblInclude2
            this.lblInclude2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblInclude2.Location = new System.Drawing.Point(277, 303);
            this.lblInclude2.Name = "lblInclude2";
            this.lblInclude2.Size = new System.Drawing.Size(182, 15);
            this.lblInclude2.TabIndex = 11;
            this.lblInclude2.Text = "other staff in only the selected groups or other staff";
            this.lblInclude2.Visible = false;
            // chkIncludeEveryone
            this.chkIncludeEveryone.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkIncludeEveryone.Checked = true;
            this.chkIncludeEveryone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeEveryone.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkIncludeEveryone.Location = new System.Drawing.Point(211, 298);
            this.chkIncludeEveryone.Name = "chkIncludeEveryone";
            this.chkIncludeEveryone.Size = new System.Drawing.Size(70, 24);
            this.chkIncludeEveryone.TabIndex = 4;
            this.chkIncludeEveryone.Text = "Include";
            this.chkIncludeEveryone.Visible = false;
            this.chkIncludeEveryone.CheckedChanged += new System.EventHandler(this.chkIncludeEveryone_CheckedChanged);
            // lblInclude1
            this.lblInclude1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblInclude1.Location = new System.Drawing.Point(56, 303);
            this.lblInclude1.Name = "lblInclude1";
            this.lblInclude1.Size = new System.Drawing.Size(50, 18);
            this.lblInclude1.TabIndex = 9;
            this.lblInclude1.Text = "Include:";
            this.lblInclude1.Visible = false;
            // chkIncludeGroup
            this.chkIncludeGroup.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkIncludeGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkIncludeGroup.Location = new System.Drawing.Point(111, 300);
            this.chkIncludeGroup.Name = "chkIncludeGroup";
            this.chkIncludeGroup.Size = new System.Drawing.Size(95, 20);
            this.chkIncludeGroup.TabIndex = 3;
            this.chkIncludeGroup.Text = "Other Staff in";
            this.chkIncludeGroup.Visible = false;
            this.chkIncludeGroup.CheckedChanged += new System.EventHandler(this.chkIncludeEveryone_CheckedChanged);
            // optAllStaff
            this.optAllStaff.Checked = true;
            this.optAllStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optAllStaff.Location = new System.Drawing.Point(59, 19);
            this.optAllStaff.Name = "optAllStaff";
            this.optAllStaff.Size = new System.Drawing.Size(113, 24);
            this.optAllStaff.TabIndex = 0;
            this.optAllStaff.TabStop = true;
            this.optAllStaff.Text = "Operate on all staff";
            // optSelectedStaffOnly
            this.optSelectedStaffOnly.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optSelectedStaffOnly.Location = new System.Drawing.Point(59, 44);
            this.optSelectedStaffOnly.Name = "optSelectedStaffOnly";
            this.optSelectedStaffOnly.Size = new System.Drawing.Size(360, 24);
            this.optSelectedStaffOnly.TabIndex = 1;
            this.optSelectedStaffOnly.Text = "Operate on only the staff selected below";
            // xptStaff
            this.xptStaff.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.xptStaff.ColumnModel = this.columnModel1;
            this.xptStaff.FullRowSelect = true;
            this.xptStaff.Location = new System.Drawing.Point(54, 77);
            this.xptStaff.MultiSelect = true;
            this.xptStaff.Name = "xptStaff";
            this.xptStaff.Size = new System.Drawing.Size(519, 214);
            this.xptStaff.TabIndex = 2;
            this.xptStaff.TableModel = this.tblStaffList;
            this.xptStaff.Text = "xpTable1";
            this.xptStaff.Visible = false;
            this.tblStaffList.RowHeight = 20;
            // wizShifts
            this.wizShifts.AntiAlias = false;
            this.wizShifts.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizShifts.Controls.Add(this.calShifts);
            this.wizShifts.Controls.Add(this.chkClearCurrent);
            this.wizShifts.Controls.Add(this.lblShiftSplit);
            this.wizShifts.Controls.Add(this.chkShiftSplitRole);
            this.wizShifts.Controls.Add(this.chkShiftSplitGroup);
            this.wizShifts.Controls.Add(this.chkShiftSplitDay);
            this.wizShifts.Controls.Add(this.optRequirement);
            this.wizShifts.Controls.Add(this.optRequirementPrototype);
            this.wizShifts.Controls.Add(this.optEvenPrototype);
            this.wizShifts.Controls.Add(this.optKeepFixed);
            this.wizShifts.Location = new System.Drawing.Point(7, 72);
            this.wizShifts.Name = "wizShifts";
            this.wizShifts.PageDescription = "Subsequently the wizard will provide a route for the auto-allocation of shifts b" +
                "ased on the requirements of the shifts.";
            this.wizShifts.PageTitle = "Shift Allocation";
            this.wizShifts.Size = new System.Drawing.Size(610, 324);
            this.wizShifts.TabIndex = 9;
            this.wizShifts.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizShifts_AfterPageDisplayed);
            this.wizShifts.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            // calShifts
            this.calShifts.ActiveTimeLineEnabled = true;
            this.calShifts.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.calShifts.AutoSizeTotals = true;
            this.calShifts.AutoUpdateColumnWidth = false;
            this.calShifts.AutoUpdateTimeLine = true;
            this.calShifts.CalculateCaptionWidth = false;
            this.calShifts.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
            this.calShifts.CaptionWidth = 87F;
            this.calShifts.ColumnWidth = 20F;
            this.calShifts.CommentBackColor = System.Drawing.SystemColors.Info;
            this.calShifts.CommentForeColor = System.Drawing.SystemColors.ControlText;
            this.calShifts.ControlBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.calShifts.ControlCaptionBackColor = System.Drawing.SystemColors.Control;
            this.calShifts.ControlCaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.calShifts.ControlClosedColor = System.Drawing.Color.LightSteelBlue;
            this.calShifts.ControlDisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.calShifts.ControlDividingLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.calShifts.ControlEditableValueBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calShifts.ControlForeColor = System.Drawing.SystemColors.ControlText;
            this.calShifts.ControlHighlight = System.Drawing.SystemColors.Highlight;
            this.calShifts.ControlHolidayColor = System.Drawing.Color.PaleVioletRed;
            this.calShifts.ControlInactiveBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calShifts.ControlValueBackColor = System.Drawing.SystemColors.Control;
            this.calShifts.ControlValueForeColor = System.Drawing.SystemColors.ControlText;
            this.calShifts.CycleOnClick = false;
            this.calShifts.DrawNulls = false;
            this.calShifts.EndHour = 23;
            this.calShifts.FirstDayOfWeek = ((byte)(1));
            this.calShifts.FooterRows = 2;
            this.calShifts.GetCaptionToolTip = null;
            this.calShifts.GetCellToolTip = null;
            this.calShifts.GetNoteToolTip = null;
            this.calShifts.HeaderRows = 2;
            this.calShifts.HorizontalDividingLines = true;
            this.calShifts.ItemFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.calShifts.Location = new System.Drawing.Point(59, 134);
            this.calShifts.MaxCaptionLength = 8;
            this.calShifts.MultiSelect = true;
            this.calShifts.Name = "calShifts";
            this.calShifts.OuterSpacing = 2F;
            this.calShifts.ReadOnly = false;
            this.calShifts.ShowAverages = false;
            this.calShifts.ShowCaptions = false;
            this.calShifts.ShowFooter = true;
            this.calShifts.ShowGraphs = false;
            this.calShifts.ShowHeader = false;
            this.calShifts.ShowPreviewTimeLine = true;
            this.calShifts.ShowRowTotals = true;
            this.calShifts.ShowRuler = false;
            this.calShifts.ShowStatus = false;
            this.calShifts.ShowTimeLine = true;
            this.calShifts.SimpleCells = true;
            this.calShifts.Size = new System.Drawing.Size(490, 159);
            this.calShifts.Sorted = false;
            this.calShifts.StartHour = 0;
            this.calShifts.TabIndex = 9;
            this.calShifts.TotalType = RotaControls.calendarTotalType.Count;
            this.calShifts.UpdateCaptionsOnResize = false;
            this.calShifts.VerticalDividingLines = true;
            this.calShifts.Visible = false;
            // chkClearCurrent
            this.chkClearCurrent.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.chkClearCurrent.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkClearCurrent.Checked = true;
            this.chkClearCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearCurrent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkClearCurrent.Location = new System.Drawing.Point(453, 300);
            this.chkClearCurrent.Name = "chkClearCurrent";
            this.chkClearCurrent.Size = new System.Drawing.Size(149, 17);
            this.chkClearCurrent.TabIndex = 13;
            this.chkClearCurrent.Text = "Clear Existing Allocation";
            this.chkClearCurrent.Visible = false;
            // lblShiftSplit
            this.lblShiftSplit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblShiftSplit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShiftSplit.Location = new System.Drawing.Point(60, 301);
            this.lblShiftSplit.Name = "lblShiftSplit";
            this.lblShiftSplit.Size = new System.Drawing.Size(54, 18);
            this.lblShiftSplit.TabIndex = 7;
            this.lblShiftSplit.Text = "Split by:";
            this.lblShiftSplit.Visible = false;
            // chkShiftSplitRole
            this.chkShiftSplitRole.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkShiftSplitRole.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShiftSplitRole.Location = new System.Drawing.Point(305, 300);
            this.chkShiftSplitRole.Name = "chkShiftSplitRole";
            this.chkShiftSplitRole.Size = new System.Drawing.Size(54, 18);
            this.chkShiftSplitRole.TabIndex = 12;
            this.chkShiftSplitRole.Text = "Role";
            this.chkShiftSplitRole.Visible = false;
            this.chkShiftSplitRole.CheckedChanged += new System.EventHandler(this.chkShiftSplitRole_CheckedChanged);
            // chkShiftSplitGroup
            this.chkShiftSplitGroup.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkShiftSplitGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShiftSplitGroup.Location = new System.Drawing.Point(209, 300);
            this.chkShiftSplitGroup.Name = "chkShiftSplitGroup";
            this.chkShiftSplitGroup.Size = new System.Drawing.Size(89, 18);
            this.chkShiftSplitGroup.TabIndex = 11;
            this.chkShiftSplitGroup.Text = "Enterprise Unit";
            this.chkShiftSplitGroup.Visible = false;
            this.chkShiftSplitGroup.CheckedChanged += new System.EventHandler(this.chkShiftSplitGroup_CheckedChanged);
            // chkShiftSplitDay
            this.chkShiftSplitDay.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkShiftSplitDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkShiftSplitDay.Location = new System.Drawing.Point(125, 299);
            this.chkShiftSplitDay.Name = "chkShiftSplitDay";
            this.chkShiftSplitDay.Size = new System.Drawing.Size(76, 18);
            this.chkShiftSplitDay.TabIndex = 10;
            this.chkShiftSplitDay.Text = "Day";
            this.chkShiftSplitDay.Visible = false;
            this.chkShiftSplitDay.CheckedChanged += new System.EventHandler(this.chkShiftSplitDay_CheckedChanged);
            // optRequirement
            this.optRequirement.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optRequirement.Location = new System.Drawing.Point(60, 101);
            this.optRequirement.Name = "optRequirement";
            this.optRequirement.Size = new System.Drawing.Size(344, 24);
            this.optRequirement.TabIndex = 3;
            this.optRequirement.Text = "Use the rota requirements to establish shift splits (coming soon)";
            this.optRequirement.CheckedChanged += new System.EventHandler(this.optRequirement_CheckedChanged);
            // optRequirementPrototype
            this.optRequirementPrototype.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optRequirementPrototype.Location = new System.Drawing.Point(60, 69);
            this.optRequirementPrototype.Name = "optRequirementPrototype";
            this.optRequirementPrototype.Size = new System.Drawing.Size(385, 29);
            this.optRequirementPrototype.TabIndex = 2;
            this.optRequirementPrototype.Text = "Work through specific, weighted, groups based on shift\'s requirements (longest sh" +
                "ifts and most compatible staff first)";
            this.optRequirementPrototype.CheckedChanged += new System.EventHandler(this.optRequirement_CheckedChanged);
            // optEvenPrototype
            this.optEvenPrototype.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optEvenPrototype.Location = new System.Drawing.Point(60, 46);
            this.optEvenPrototype.Name = "optEvenPrototype";
            this.optEvenPrototype.Size = new System.Drawing.Size(375, 19);
            this.optEvenPrototype.TabIndex = 1;
            this.optEvenPrototype.Text = "Work evenly through the current allocation (longest slots first)";
            this.optEvenPrototype.CheckedChanged += new System.EventHandler(this.optRequirement_CheckedChanged);
            // optKeepFixed
            this.optKeepFixed.Checked = true;
            this.optKeepFixed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optKeepFixed.Location = new System.Drawing.Point(60, 19);
            this.optKeepFixed.Name = "optKeepFixed";
            this.optKeepFixed.Size = new System.Drawing.Size(278, 23);
            this.optKeepFixed.TabIndex = 0;
            this.optKeepFixed.TabStop = true;
            this.optKeepFixed.Text = "Keep the current allocated shifts fixed";
            this.optKeepFixed.CheckedChanged += new System.EventHandler(this.optRequirement_CheckedChanged);
            // wizRoles
            this.wizRoles.AntiAlias = false;
            this.wizRoles.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizRoles.Controls.Add(this.calRoles);
            this.wizRoles.Controls.Add(this.lblRoleSplit);
            this.wizRoles.Controls.Add(this.chkRoleSplitEC);
            this.wizRoles.Controls.Add(this.chkRoleSplitGroup);
            this.wizRoles.Controls.Add(this.chkRoleSplitDay);
            this.wizRoles.Controls.Add(this.optRoleRequirements);
            this.wizRoles.Controls.Add(this.optNoRoles);
            this.wizRoles.Location = new System.Drawing.Point(7, 72);
            this.wizRoles.Name = "wizRoles";
            this.wizRoles.PageDescription = "You can also take roles into consideration. Please select whether to disregard r" +
                "oles (this allows staff to be selected for all roles), or to use role settings.";
            this.wizRoles.PageTitle = "Role Management";
            this.wizRoles.Size = new System.Drawing.Size(610, 324);
            this.wizRoles.TabIndex = 10;
            this.wizRoles.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizRoles_AfterPageDisplayed);
            this.wizRoles.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            // calRoles
            this.calRoles.ActiveTimeLineEnabled = true;
            this.calRoles.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.calRoles.AutoSizeTotals = true;
            this.calRoles.AutoUpdateColumnWidth = false;
            this.calRoles.AutoUpdateTimeLine = true;
            this.calRoles.CalculateCaptionWidth = false;
            this.calRoles.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
            this.calRoles.CaptionWidth = 0F;
            this.calRoles.ColumnWidth = 20F;
            this.calRoles.CommentBackColor = System.Drawing.SystemColors.Info;
            this.calRoles.CommentForeColor = System.Drawing.SystemColors.ControlText;
            this.calRoles.ControlBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.calRoles.ControlCaptionBackColor = System.Drawing.SystemColors.Control;
            this.calRoles.ControlCaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.calRoles.ControlClosedColor = System.Drawing.Color.LightSteelBlue;
            this.calRoles.ControlDisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.calRoles.ControlDividingLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.calRoles.ControlEditableValueBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calRoles.ControlForeColor = System.Drawing.SystemColors.ControlText;
            this.calRoles.ControlHighlight = System.Drawing.SystemColors.Highlight;
            this.calRoles.ControlHolidayColor = System.Drawing.Color.PaleVioletRed;
            this.calRoles.ControlInactiveBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calRoles.ControlValueBackColor = System.Drawing.SystemColors.Control;
            this.calRoles.ControlValueForeColor = System.Drawing.SystemColors.ControlText;
            this.calRoles.CycleOnClick = false;
            this.calRoles.DrawNulls = false;
            this.calRoles.EndHour = 23;
            this.calRoles.FirstDayOfWeek = ((byte)(1));
            this.calRoles.FooterRows = 2;
            this.calRoles.GetCaptionToolTip = null;
            this.calRoles.GetCellToolTip = null;
            this.calRoles.GetNoteToolTip = null;
            this.calRoles.HeaderRows = 2;
            this.calRoles.HorizontalDividingLines = true;
            this.calRoles.ItemFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.calRoles.Location = new System.Drawing.Point(59, 78);
            this.calRoles.MaxCaptionLength = 8;
            this.calRoles.MultiSelect = true;
            this.calRoles.Name = "calRoles";
            this.calRoles.OuterSpacing = 2F;
            this.calRoles.ReadOnly = false;
            this.calRoles.ShowAverages = false;
            this.calRoles.ShowCaptions = false;
            this.calRoles.ShowFooter = true;
            this.calRoles.ShowGraphs = false;
            this.calRoles.ShowHeader = false;
            this.calRoles.ShowPreviewTimeLine = true;
            this.calRoles.ShowRowTotals = true;
            this.calRoles.ShowRuler = false;
            this.calRoles.ShowStatus = false;
            this.calRoles.ShowTimeLine = true;
            this.calRoles.SimpleCells = true;
            this.calRoles.Size = new System.Drawing.Size(490, 216);
            this.calRoles.Sorted = false;
            this.calRoles.StartHour = 0;
            this.calRoles.TabIndex = 16;
            this.calRoles.TotalType = RotaControls.calendarTotalType.Count;
            this.calRoles.UpdateCaptionsOnResize = false;
            this.calRoles.VerticalDividingLines = true;
            this.calRoles.Visible = false;
            // lblRoleSplit
            this.lblRoleSplit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblRoleSplit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoleSplit.Location = new System.Drawing.Point(60, 302);
            this.lblRoleSplit.Name = "lblRoleSplit";
            this.lblRoleSplit.Size = new System.Drawing.Size(54, 18);
            this.lblRoleSplit.TabIndex = 15;
            this.lblRoleSplit.Text = "Split by:";
            this.lblRoleSplit.Visible = false;
            // chkRoleSplitEC
            this.chkRoleSplitEC.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkRoleSplitEC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRoleSplitEC.Location = new System.Drawing.Point(305, 301);
            this.chkRoleSplitEC.Name = "chkRoleSplitEC";
            this.chkRoleSplitEC.Size = new System.Drawing.Size(111, 18);
            this.chkRoleSplitEC.TabIndex = 19;
            this.chkRoleSplitEC.Text = "Enterprise Centre";
            this.chkRoleSplitEC.Visible = false;
            this.chkRoleSplitEC.CheckedChanged += new System.EventHandler(this.chkRoleSplitEC_CheckedChanged);
            // chkRoleSplitGroup
            this.chkRoleSplitGroup.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkRoleSplitGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRoleSplitGroup.Location = new System.Drawing.Point(209, 301);
            this.chkRoleSplitGroup.Name = "chkRoleSplitGroup";
            this.chkRoleSplitGroup.Size = new System.Drawing.Size(89, 18);
            this.chkRoleSplitGroup.TabIndex = 18;
            this.chkRoleSplitGroup.Text = "Enterprise Unit";
            this.chkRoleSplitGroup.Visible = false;
            this.chkRoleSplitGroup.CheckedChanged += new System.EventHandler(this.chkRoleSplitEC_CheckedChanged);
            // chkRoleSplitDay
            this.chkRoleSplitDay.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkRoleSplitDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkRoleSplitDay.Location = new System.Drawing.Point(125, 300);
            this.chkRoleSplitDay.Name = "chkRoleSplitDay";
            this.chkRoleSplitDay.Size = new System.Drawing.Size(76, 18);
            this.chkRoleSplitDay.TabIndex = 17;
            this.chkRoleSplitDay.Text = "Day";
            this.chkRoleSplitDay.Visible = false;
            this.chkRoleSplitDay.CheckedChanged += new System.EventHandler(this.chkRoleSplitEC_CheckedChanged);
            // optRoleRequirements
            this.optRoleRequirements.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optRoleRequirements.Location = new System.Drawing.Point(60, 47);
            this.optRoleRequirements.Name = "optRoleRequirements";
            this.optRoleRequirements.Size = new System.Drawing.Size(375, 19);
            this.optRoleRequirements.TabIndex = 1;
            this.optRoleRequirements.Text = "Use role requirements to match staff to shifts (First off-shift, then on-shift)";
            this.optRoleRequirements.CheckedChanged += new System.EventHandler(this.optNoRoles_CheckedChanged);
            // optNoRoles
            this.optNoRoles.Checked = true;
            this.optNoRoles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optNoRoles.Location = new System.Drawing.Point(60, 20);
            this.optNoRoles.Name = "optNoRoles";
            this.optNoRoles.Size = new System.Drawing.Size(278, 23);
            this.optNoRoles.TabIndex = 0;
            this.optNoRoles.TabStop = true;
            this.optNoRoles.Text = "Disregard roles";
            this.optNoRoles.CheckedChanged += new System.EventHandler(this.optNoRoles_CheckedChanged);
            // wizStatus
            this.wizStatus.AntiAlias = false;
            this.wizStatus.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizStatus.Controls.Add(this.calStatuses);
            this.wizStatus.Controls.Add(this.lblStatusSplit);
            this.wizStatus.Controls.Add(this.chkStatusSplitEC);
            this.wizStatus.Controls.Add(this.chkStatusSplitGroup);
            this.wizStatus.Controls.Add(this.chkStatusSplitDay);
            this.wizStatus.Controls.Add(this.optStatusRequirements);
            this.wizStatus.Controls.Add(this.optNoStatuses);
            this.wizStatus.Location = new System.Drawing.Point(7, 72);
            this.wizStatus.Name = "wizStatus";
            this.wizStatus.PageDescription = "Now select whether the wizard should take any statuses you have assigned - such" +
                " as being OFF certain shifts - into consideration when auto-allocating.";
            this.wizStatus.PageTitle = "Status Requirements";
            this.wizStatus.Size = new System.Drawing.Size(610, 324);
            this.wizStatus.TabIndex = 11;
            this.wizStatus.BeforePageDisplayed += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wizStatus_BeforePageDisplayed);
            this.wizStatus.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizStatus_AfterPageDisplayed);
            this.wizStatus.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            // calStatuses
            this.calStatuses.ActiveTimeLineEnabled = true;
            this.calStatuses.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.calStatuses.AutoSizeTotals = true;
            this.calStatuses.AutoUpdateColumnWidth = false;
            this.calStatuses.AutoUpdateTimeLine = true;
            this.calStatuses.CalculateCaptionWidth = false;
            this.calStatuses.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
            this.calStatuses.CaptionWidth = 0F;
            this.calStatuses.ColumnWidth = 20F;
            this.calStatuses.CommentBackColor = System.Drawing.SystemColors.Info;
            this.calStatuses.CommentForeColor = System.Drawing.SystemColors.ControlText;
            this.calStatuses.ControlBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.calStatuses.ControlCaptionBackColor = System.Drawing.SystemColors.Control;
            this.calStatuses.ControlCaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.calStatuses.ControlClosedColor = System.Drawing.Color.LightSteelBlue;
            this.calStatuses.ControlDisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.calStatuses.ControlDividingLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.calStatuses.ControlEditableValueBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calStatuses.ControlForeColor = System.Drawing.SystemColors.ControlText;
            this.calStatuses.ControlHighlight = System.Drawing.SystemColors.Highlight;
            this.calStatuses.ControlHolidayColor = System.Drawing.Color.PaleVioletRed;
            this.calStatuses.ControlInactiveBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calStatuses.ControlValueBackColor = System.Drawing.SystemColors.Control;
            this.calStatuses.ControlValueForeColor = System.Drawing.SystemColors.ControlText;
            this.calStatuses.CycleOnClick = false;
            this.calStatuses.DrawNulls = false;
            this.calStatuses.EndHour = 23;
            this.calStatuses.FirstDayOfWeek = ((byte)(1));
            this.calStatuses.FooterRows = 2;
            this.calStatuses.GetCaptionToolTip = null;
            this.calStatuses.GetCellToolTip = null;
            this.calStatuses.GetNoteToolTip = null;
            this.calStatuses.HeaderRows = 2;
            this.calStatuses.HorizontalDividingLines = true;
            this.calStatuses.ItemFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.calStatuses.Location = new System.Drawing.Point(58, 76);
            this.calStatuses.MaxCaptionLength = 8;
            this.calStatuses.MultiSelect = true;
            this.calStatuses.Name = "calStatuses";
            this.calStatuses.OuterSpacing = 2F;
            this.calStatuses.ReadOnly = false;
            this.calStatuses.ShowAverages = false;
            this.calStatuses.ShowCaptions = false;
            this.calStatuses.ShowFooter = true;
            this.calStatuses.ShowGraphs = false;
            this.calStatuses.ShowHeader = false;
            this.calStatuses.ShowPreviewTimeLine = true;
            this.calStatuses.ShowRowTotals = true;
            this.calStatuses.ShowRuler = false;
            this.calStatuses.ShowStatus = false;
            this.calStatuses.ShowTimeLine = true;
            this.calStatuses.SimpleCells = true;
            this.calStatuses.Size = new System.Drawing.Size(490, 216);
            this.calStatuses.Sorted = false;
            this.calStatuses.StartHour = 0;
            this.calStatuses.TabIndex = 23;
            this.calStatuses.TotalType = RotaControls.calendarTotalType.Count;
            this.calStatuses.UpdateCaptionsOnResize = false;
            this.calStatuses.VerticalDividingLines = true;
            this.calStatuses.Visible = false;
            // lblStatusSplit
            this.lblStatusSplit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblStatusSplit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusSplit.Location = new System.Drawing.Point(59, 301);
            this.lblStatusSplit.Name = "lblStatusSplit";
            this.lblStatusSplit.Size = new System.Drawing.Size(54, 18);
            this.lblStatusSplit.TabIndex = 22;
            this.lblStatusSplit.Text = "Split by:";
            this.lblStatusSplit.Visible = false;
            // chkStatusSplitEC
            this.chkStatusSplitEC.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkStatusSplitEC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStatusSplitEC.Location = new System.Drawing.Point(304, 300);
            this.chkStatusSplitEC.Name = "chkStatusSplitEC";
            this.chkStatusSplitEC.Size = new System.Drawing.Size(111, 18);
            this.chkStatusSplitEC.TabIndex = 26;
            this.chkStatusSplitEC.Text = "Enterprise Centre";
            this.chkStatusSplitEC.Visible = false;
            this.chkStatusSplitEC.CheckedChanged += new System.EventHandler(this.chkStatusSplitEC_CheckedChanged);
            // chkStatusSplitGroup
            this.chkStatusSplitGroup.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkStatusSplitGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStatusSplitGroup.Location = new System.Drawing.Point(208, 300);
            this.chkStatusSplitGroup.Name = "chkStatusSplitGroup";
            this.chkStatusSplitGroup.Size = new System.Drawing.Size(89, 18);
            this.chkStatusSplitGroup.TabIndex = 25;
            this.chkStatusSplitGroup.Text = "Enterprise Unit";
            this.chkStatusSplitGroup.Visible = false;
            this.chkStatusSplitGroup.CheckedChanged += new System.EventHandler(this.chkStatusSplitEC_CheckedChanged);
            // chkStatusSplitDay
            this.chkStatusSplitDay.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkStatusSplitDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStatusSplitDay.Location = new System.Drawing.Point(124, 300);
            this.chkStatusSplitDay.Name = "chkStatusSplitDay";
            this.chkStatusSplitDay.Size = new System.Drawing.Size(76, 18);
            this.chkStatusSplitDay.TabIndex = 24;
            this.chkStatusSplitDay.Text = "Day";
            this.chkStatusSplitDay.Visible = false;
            this.chkStatusSplitDay.CheckedChanged += new System.EventHandler(this.chkStatusSplitEC_CheckedChanged);
            // optStatusRequirements
            this.optStatusRequirements.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optStatusRequirements.Location = new System.Drawing.Point(60, 47);
            this.optStatusRequirements.Name = "optStatusRequirements";
            this.optStatusRequirements.Size = new System.Drawing.Size(375, 19);
            this.optStatusRequirements.TabIndex = 1;
            this.optStatusRequirements.Text = "Use status requirements to match staff to shifts (First off-shift, then on-shift" +
                ")";
            this.optStatusRequirements.CheckedChanged += new System.EventHandler(this.optStatusRequirements_CheckedChanged);
            // optNoStatuses
            this.optNoStatuses.Checked = true;
            this.optNoStatuses.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optNoStatuses.Location = new System.Drawing.Point(60, 20);
            this.optNoStatuses.Name = "optNoStatuses";
            this.optNoStatuses.Size = new System.Drawing.Size(278, 23);
            this.optNoStatuses.TabIndex = 0;
            this.optNoStatuses.TabStop = true;
            this.optNoStatuses.Text = "Disregard statuses";
            this.optNoStatuses.CheckedChanged += new System.EventHandler(this.optStatusRequirements_CheckedChanged);
            // wizStaffSettings
            this.wizStaffSettings.AntiAlias = false;
            this.wizStaffSettings.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizStaffSettings.Controls.Add(this.label11);
            this.wizStaffSettings.Controls.Add(this.cboHoursBasis);
            this.wizStaffSettings.Controls.Add(this.chkSameShiftAllWeek);
            this.wizStaffSettings.Controls.Add(this.chkDaysFromPattern);
            this.wizStaffSettings.Controls.Add(this.calStaff);
            this.wizStaffSettings.Controls.Add(this.label8);
            this.wizStaffSettings.Controls.Add(this.chkStaffShowStaff);
            this.wizStaffSettings.Controls.Add(this.chkStaffShowEC);
            this.wizStaffSettings.Controls.Add(this.chkStaffShowGroups);
            this.wizStaffSettings.Location = new System.Drawing.Point(7, 72);
            this.wizStaffSettings.Name = "wizStaffSettings";
            this.wizStaffSettings.PageDescription = "You can modify staff settings here. Please fill in the useability requirements o" +
                "f your staff in terms of availability above.";
            this.wizStaffSettings.PageTitle = "Staff settings";
            this.wizStaffSettings.Size = new System.Drawing.Size(610, 324);
            this.wizStaffSettings.TabIndex = 12;
            this.wizStaffSettings.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.wizStaffSettings_AfterPageDisplayed);
            this.wizStaffSettings.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            // label11
            this.label11.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(399, 273);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 16);
            this.label11.TabIndex = 37;
            this.label11.Text = "Shift hours basis:";
            // cboHoursBasis
            this.cboHoursBasis.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.cboHoursBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHoursBasis.Items.AddRange(new object[] {
            "5 Days / Week (Mon - Fri)",
            "6 Days / Week (Mon - Sat)",
            "7 Days / Week (Mon - Sun)",
            "From Contract Hours",
            "From Rest Period Pattern"});
            this.cboHoursBasis.Location = new System.Drawing.Point(501, 269);
            this.cboHoursBasis.Name = "cboHoursBasis";
            this.cboHoursBasis.Size = new System.Drawing.Size(95, 20);
            this.cboHoursBasis.TabIndex = 36;
            // chkSameShiftAllWeek
            this.chkSameShiftAllWeek.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkSameShiftAllWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSameShiftAllWeek.Location = new System.Drawing.Point(334, 301);
            this.chkSameShiftAllWeek.Name = "chkSameShiftAllWeek";
            this.chkSameShiftAllWeek.Size = new System.Drawing.Size(171, 18);
            this.chkSameShiftAllWeek.TabIndex = 35;
            this.chkSameShiftAllWeek.Text = "Take the same shift all week";
            // chkDaysFromPattern
            this.chkDaysFromPattern.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkDaysFromPattern.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDaysFromPattern.Location = new System.Drawing.Point(106, 301);
            this.chkDaysFromPattern.Name = "chkDaysFromPattern";
            this.chkDaysFromPattern.Size = new System.Drawing.Size(213, 17);
            this.chkDaysFromPattern.TabIndex = 34;
            this.chkDaysFromPattern.Text = "Take working weeks from Rest Period Pattern";
            this.chkDaysFromPattern.Visible = false;
            // calStaff
            this.calStaff.ActiveTimeLineEnabled = true;
            this.calStaff.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.calStaff.AutoSizeTotals = true;
            this.calStaff.AutoUpdateColumnWidth = false;
            this.calStaff.AutoUpdateTimeLine = true;
            this.calStaff.CalculateCaptionWidth = false;
            this.calStaff.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
            this.calStaff.CaptionWidth = 0F;
            this.calStaff.ColumnWidth = 20F;
            this.calStaff.CommentBackColor = System.Drawing.SystemColors.Info;
            this.calStaff.CommentForeColor = System.Drawing.SystemColors.ControlText;
            this.calStaff.ControlBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.calStaff.ControlCaptionBackColor = System.Drawing.SystemColors.Control;
            this.calStaff.ControlCaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.calStaff.ControlClosedColor = System.Drawing.Color.LightSteelBlue;
            this.calStaff.ControlDisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.calStaff.ControlDividingLineColor = System.Drawing.SystemColors.ControlDarkDark;
            this.calStaff.ControlEditableValueBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calStaff.ControlForeColor = System.Drawing.SystemColors.ControlText;
            this.calStaff.ControlHighlight = System.Drawing.SystemColors.Highlight;
            this.calStaff.ControlHolidayColor = System.Drawing.Color.PaleVioletRed;
            this.calStaff.ControlInactiveBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.calStaff.ControlValueBackColor = System.Drawing.SystemColors.Control;
            this.calStaff.ControlValueForeColor = System.Drawing.SystemColors.ControlText;
            this.calStaff.CycleOnClick = false;
            this.calStaff.DrawNulls = false;
            this.calStaff.EndHour = 23;
            this.calStaff.FirstDayOfWeek = ((byte)(1));
            this.calStaff.FooterRows = 2;
            this.calStaff.GetCaptionToolTip = null;
            this.calStaff.GetCellToolTip = null;
            this.calStaff.GetNoteToolTip = null;
            this.calStaff.HeaderRows = 2;
            this.calStaff.HorizontalDividingLines = true;
            this.calStaff.ItemFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.calStaff.Location = new System.Drawing.Point(21, 21);
            this.calStaff.MaxCaptionLength = 8;
            this.calStaff.MultiSelect = true;
            this.calStaff.Name = "calStaff";
            this.calStaff.OuterSpacing = 2F;
            this.calStaff.ReadOnly = false;
            this.calStaff.ShowAverages = false;
            this.calStaff.ShowCaptions = false;
            this.calStaff.ShowFooter = true;
            this.calStaff.ShowGraphs = false;
            this.calStaff.ShowHeader = false;
            this.calStaff.ShowPreviewTimeLine = true;
            this.calStaff.ShowRowTotals = true;
            this.calStaff.ShowRuler = false;
            this.calStaff.ShowStatus = false;
            this.calStaff.ShowTimeLine = true;
            this.calStaff.SimpleCells = true;
            this.calStaff.Size = new System.Drawing.Size(574, 243);
            this.calStaff.Sorted = false;
            this.calStaff.StartHour = 0;
            this.calStaff.TabIndex = 30;
            this.calStaff.TotalType = RotaControls.calendarTotalType.Count;
            this.calStaff.UpdateCaptionsOnResize = false;
            this.calStaff.VerticalDividingLines = true;
            // label8
            this.label8.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 273);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 18);
            this.label8.TabIndex = 29;
            this.label8.Text = "Show:";
            // chkStaffShowStaff
            this.chkStaffShowStaff.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkStaffShowStaff.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStaffShowStaff.Location = new System.Drawing.Point(256, 272);
            this.chkStaffShowStaff.Name = "chkStaffShowStaff";
            this.chkStaffShowStaff.Size = new System.Drawing.Size(80, 18);
            this.chkStaffShowStaff.TabIndex = 33;
            this.chkStaffShowStaff.Text = "Other staff";
            this.chkStaffShowStaff.CheckedChanged += new System.EventHandler(this.chkStaffShowStaff_CheckedChanged);
            // chkStaffShowEC
            this.chkStaffShowEC.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkStaffShowEC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStaffShowEC.Location = new System.Drawing.Point(143, 272);
            this.chkStaffShowEC.Name = "chkStaffShowEC";
            this.chkStaffShowEC.Size = new System.Drawing.Size(110, 18);
            this.chkStaffShowEC.TabIndex = 32;
            this.chkStaffShowEC.Text = "Enterprise Centres";
            this.chkStaffShowEC.CheckedChanged += new System.EventHandler(this.chkStaffShowStaff_CheckedChanged);
            // chkStaffShowGroups
            this.chkStaffShowGroups.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkStaffShowGroups.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkStaffShowGroups.Location = new System.Drawing.Point(70, 272);
            this.chkStaffShowGroups.Name = "chkStaffShowGroups";
            this.chkStaffShowGroups.Size = new System.Drawing.Size(76, 18);
            this.chkStaffShowGroups.TabIndex = 31;
            this.chkStaffShowGroups.Text = "Groups";
            this.chkStaffShowGroups.CheckedChanged += new System.EventHandler(this.chkStaffShowStaff_CheckedChanged);
            // wizTuning
            this.wizTuning.AntiAlias = false;
            this.wizTuning.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizTuning.Controls.Add(this.chkAccuracy);
            this.wizTuning.Controls.Add(this.chkSpeed);
            this.wizTuning.Controls.Add(this.chkMostExperience);
            this.wizTuning.Controls.Add(this.chkLeastExperience);
            this.wizTuning.Controls.Add(this.chkMostExpensive);
            this.wizTuning.Controls.Add(this.chkLeastExpensive);
            this.wizTuning.Controls.Add(this.label9);
            this.wizTuning.Controls.Add(this.chkAlternateWeekends);
            this.wizTuning.Controls.Add(this.chkOneWeekendDay);
            this.wizTuning.Location = new System.Drawing.Point(7, 72);
            this.wizTuning.Name = "wizTuning";
            this.wizTuning.PageDescription = "This section contains settings on preferred tuning.";
            this.wizTuning.PageTitle = "Tuning to optimise the automatic process.";
            this.wizTuning.Size = new System.Drawing.Size(610, 324);
            this.wizTuning.TabIndex = 13;
            this.wizTuning.BeforePageDisplayed += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wizTuning_BeforePageDisplayed);
            this.wizTuning.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            // chkAccuracy
            this.chkAccuracy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAccuracy.Location = new System.Drawing.Point(283, 161);
            this.chkAccuracy.Name = "chkAccuracy";
            this.chkAccuracy.TabIndex = 8;
            this.chkAccuracy.Text = "More accurate";
            this.chkAccuracy.CheckedChanged += new System.EventHandler(this.chkSpeed_CheckedChanged);
            // chkSpeed
            this.chkSpeed.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSpeed.Location = new System.Drawing.Point(115, 161);
            this.chkSpeed.Name = "chkSpeed";
            this.chkSpeed.Size = new System.Drawing.Size(128, 24);
            this.chkSpeed.TabIndex = 7;
            this.chkSpeed.Text = "Faster";
            this.chkSpeed.CheckedChanged += new System.EventHandler(this.chkSpeed_CheckedChanged);
            // chkMostExperience
            this.chkMostExperience.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkMostExperience.Location = new System.Drawing.Point(283, 97);
            this.chkMostExperience.Name = "chkMostExperience";
            this.chkMostExperience.Size = new System.Drawing.Size(144, 24);
            this.chkMostExperience.TabIndex = 6;
            this.chkMostExperience.Text = "Use more experienced staff";
            this.chkMostExperience.CheckedChanged += new System.EventHandler(this.chkMostExperience_CheckedChanged);
            // chkLeastExperience
            this.chkLeastExperience.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLeastExperience.Location = new System.Drawing.Point(115, 97);
            this.chkLeastExperience.Name = "chkLeastExperience";
            this.chkLeastExperience.Size = new System.Drawing.Size(160, 24);
            this.chkLeastExperience.TabIndex = 5;
            this.chkLeastExperience.Text = "Try and use least experienced staff";
            this.chkLeastExperience.CheckedChanged += new System.EventHandler(this.chkMostExperience_CheckedChanged);
            // chkMostExpensive
            this.chkMostExpensive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkMostExpensive.Location = new System.Drawing.Point(283, 73);
            this.chkMostExpensive.Name = "chkMostExpensive";
            this.chkMostExpensive.Size = new System.Drawing.Size(144, 24);
            this.chkMostExpensive.TabIndex = 4;
            this.chkMostExpensive.Text = "Try and use expensive staff";
            this.chkMostExpensive.CheckedChanged += new System.EventHandler(this.chkLeastExpensive_CheckedChanged);
            // chkLeastExpensive
            this.chkLeastExpensive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkLeastExpensive.Location = new System.Drawing.Point(115, 73);
            this.chkLeastExpensive.Name = "chkLeastExpensive";
            this.chkLeastExpensive.Size = new System.Drawing.Size(160, 24);
            this.chkLeastExpensive.TabIndex = 3;
            this.chkLeastExpensive.Text = "Try and use less expensive staff";
            this.chkLeastExpensive.CheckedChanged += new System.EventHandler(this.chkLeastExpensive_CheckedChanged);
            // label9
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(112, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Tuning for:";
            // chkAlternateWeekends
            this.chkAlternateWeekends.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkAlternateWeekends.Location = new System.Drawing.Point(115, 238);
            this.chkAlternateWeekends.Name = "chkAlternateWeekends";
            this.chkAlternateWeekends.Size = new System.Drawing.Size(344, 24);
            this.chkAlternateWeekends.TabIndex = 10;
            this.chkAlternateWeekends.Text = "Alternate between whether staff work one weekend day or the other.";
            this.chkAlternateWeekends.CheckedChanged += new System.EventHandler(this.chkAlternateWeekends_CheckedChanged);
            // chkOneWeekendDay
            this.chkOneWeekendDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOneWeekendDay.Location = new System.Drawing.Point(115, 214);
            this.chkOneWeekendDay.Name = "chkOneWeekendDay";
            this.chkOneWeekendDay.Size = new System.Drawing.Size(400, 24);
            this.chkOneWeekendDay.TabIndex = 9;
            this.chkOneWeekendDay.Text = "Allow staff to work one or other weekend day, not both.";
            this.chkOneWeekendDay.CheckedChanged += new System.EventHandler(this.chkAlternateWeekends_CheckedChanged);
            // wizProcess
            this.wizProcess.AntiAlias = false;
            this.wizProcess.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.wizProcess.Controls.Add(this.lblProgress);
            this.wizProcess.Controls.Add(this.txtProfileName);
            this.wizProcess.Controls.Add(this.label10);
            this.wizProcess.Controls.Add(this.cmdSave);
            this.wizProcess.Controls.Add(this.cmdReport);
            this.wizProcess.Controls.Add(this.cmdRun);
            this.wizProcess.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizProcess.Location = new System.Drawing.Point(7, 72);
            this.wizProcess.Name = "wizProcess";
            this.wizProcess.NextButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizProcess.PageDescription = "";
            this.wizProcess.PageTitle = "Please press \'Run\' to Auto-Allocate Shifts";
            this.wizProcess.Size = new System.Drawing.Size(610, 324);
            this.wizProcess.TabIndex = 14;
            this.wizProcess.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_CancelButtonClick);
            this.wizProcess.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizProcess_FinishButtonClick);
            // lblProgress
            this.lblProgress.Location = new System.Drawing.Point(28, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(550, 44);
            this.lblProgress.TabIndex = 5;
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // txtProfileName
            this.txtProfileName.Location = new System.Drawing.Point(271, 259);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(160, 20);
            this.txtProfileName.TabIndex = 2;
            this.txtProfileName.Text = "Default";
            // label10
            this.label10.Location = new System.Drawing.Point(87, 260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(176, 24);
            this.label10.TabIndex = 3;
            this.label10.Text = "Name of settings to save as:";
            // cmdSave
            this.cmdSave.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.Location = new System.Drawing.Point(437, 257);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(64, 24);
            this.cmdSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmdSave.TabIndex = 3;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // cmdReport
            this.cmdReport.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.cmdReport.Image = ((System.Drawing.Image)(resources.GetObject("cmdReport.Image")));
            this.cmdReport.Location = new System.Drawing.Point(80, 163);
            this.cmdReport.Name = "cmdReport";
            this.cmdReport.Size = new System.Drawing.Size(152, 48);
            this.cmdReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmdReport.TabIndex = 1;
            this.cmdReport.Text = "See report on method (coming soon)";
            this.cmdReport.Click += new System.EventHandler(this.cmdReport_Click);
            // cmdRun
            this.cmdRun.ColorScheme.DockSiteBackColorGradientAngle = 0;
            this.cmdRun.Image = ((System.Drawing.Image)(resources.GetObject("cmdRun.Image")));
            this.cmdRun.Location = new System.Drawing.Point(359, 163);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(152, 48);
            this.cmdRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmdRun.TabIndex = 0;
            this.cmdRun.Text = "Run the auto-allocation";
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            // frmAutoAllocate
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(624, 454);
            this.Controls.Add(this.wizard1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAutoAllocate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ElmeNex Auto-Allocate";
            this.Load += new System.EventHandler(this.frmAutoAllocate_Load);
            ((System.Windows.Forms.Control)(this.wizard1)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.wizardPage1)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.wizStaff)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xptStaff)).EndInit();
            ((System.Windows.Forms.Control)(this.wizShifts)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.wizRoles)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.wizStatus)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.wizStaffSettings)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.wizTuning)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.wizProcess)).ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
