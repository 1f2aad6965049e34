/*
 * A modal properties dialog that shows a rota engine's settings and collects edits for the caller
 * to read back. The constructor localises the labels, fills the information tab from the first
 * Settings row and builds the first-day list. Load then copies the engine's hours, first day,
 * dates, access flags and passwords into the controls, and locks them when the engine is
 * unsynchronised or read-only. Each access check box click reruns SetCheckBoxes to keep the flags
 * consistent, and the edit link stores dates from a nested dialog in fields. Closing checks the
 * password confirmations, and after the dialog closes the caller reads the results through the
 * public properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RalroRa
{
    /// <summary>
    /// Summary description for frmRotaPreferences.
    /// </summary>
    public class frmRotaPreferences : System.Windows.Forms.Form
    {
        private System.Windows.Forms.NumericUpDown StartHour;
        private System.Windows.Forms.NumericUpDown EndHour;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboFirstDay;
        private System.Windows.Forms.Button cmdHelp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGlobal;
        private System.Windows.Forms.TabPage tabPassword;
        private System.Windows.Forms.CheckBox chkGlobalRead;
        private System.Windows.Forms.CheckBox chkGlobalHours;
        private System.Windows.Forms.CheckBox chkGlobalRoles;
        private System.Windows.Forms.CheckBox chkGlobalStatus;
        private System.Windows.Forms.CheckBox chkGlobalComments;
        private System.Windows.Forms.CheckBox chkGlobalAttendance;
        private System.Windows.Forms.CheckBox chkGlobalTimelines;
        private System.Windows.Forms.TextBox txtReadPwd;
        private System.Windows.Forms.TextBox txtConfirmReadPwd;
        private System.Windows.Forms.TextBox txtConfirmWritePwd;
        private System.Windows.Forms.TextBox txtWritePwd;
        /// <summary>
        /// Engine whose values Load, the password helpers and the edit link read. It is set only at
        /// the end of the constructor, so none of those may run before construction finishes.
        /// </summary>
        private RotaData.RotaEngine2 _re;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblGlobal;
        private System.Windows.Forms.Label lblConfirmWrite;
        private System.Windows.Forms.Label lblWrite;
        private System.Windows.Forms.Label lblConfirmRead;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblRead;
        private System.Windows.Forms.Label lblSys;
        private System.Windows.Forms.Label lblSystemID;
        private System.Windows.Forms.LinkLabel linkLabel1;
        /// <summary>
        /// Pending date-range edits from the nested dialog. They hold default values until the link
        /// dialog has been accepted once, which _dateRangeChanged records.
        /// </summary>
        private System.DateTime _newStartDate;
        private System.DateTime _newEndDate;
        private bool _newFixedPatterns;
        private bool _newPartialRota;

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTimeStamp;
        private System.Windows.Forms.Label lblLastUser;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSaveVersion;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set by Load when the form is locked. It makes Closing skip password checks and makes
        /// SetCheckBoxes return at once, so locked check boxes stay disabled.
        /// </summary>
        private bool _readOnly = false;

        private bool _dateRangeChanged = false;

        public frmRotaPreferences (RotaData.RotaEngine2 re )
        {
            InitializeComponent();

            // The localised strings replace the designer's default texts, so the designer values
            // only show if a lookup returns them unchanged.
            button2.Text = RotaText.Local.Get().frmPreferences_Text_button2;
            button1.Text = RotaText.Local.Get().frmPreferences_Text_button1;

            lblStart.Text = RotaText.Local.Get().frmNewRotaDialog_Text_label1;
            this.Text = RotaText.Local.Get().RotaProperties;
            lblEnd.Text = RotaText.Local.Get().frmNewRotaDialog_Text_label2;
            label4.Text = RotaText.Local.Get().frmPreferences_Text_label4;
            label3.Text = RotaText.Local.Get().frmPreferences_Text_label3;
            label1.Text = RotaText.Local.Get().frmPreferences_Text_label1;
            lblSys.Text = RotaText.Local.Get().SystemID;
            linkLabel1.Text = "Edit " + RotaText.Local.Get().RotaUFull + "...";

            tabGlobal.Text = RotaText.Local.Get().GlobalAccess;
            tabPassword.Text = RotaText.Local.Get().PasswordProtect;
            lblPassword.Text = RotaText.Local.Get().PasswordPageNotes;
            lblGlobal.Text = RotaText.Local.Get().GlobalPageNotes;
            chkGlobalRead.Text = RotaText.Local.Get().CanReadRota;
            chkGlobalRoles.Text = RotaText.Local.Get().CanUpdateRoles;
            chkGlobalStatus.Text = RotaText.Local.Get().CanUpdateStatus;
            chkGlobalHours.Text = RotaText.Local.Get().CanUpdateHours;
            chkGlobalComments.Text = RotaText.Local.Get().CanUpdateComments;
            chkGlobalAttendance.Text = RotaText.Local.Get().CanUpdateAttendance;
            chkGlobalTimelines.Text = RotaText.Local.Get().CanChangeTimelines;
            lblRead.Text = RotaText.Local.Get().ReadPassword;
            lblConfirmRead.Text = RotaText.Local.Get().ConfirmReadPassword;
            lblConfirmWrite.Text = RotaText.Local.Get().ConfirmWritePassword;
            lblWrite.Text = RotaText.Local.Get().WritePassword;

            // Reads row 0 of Settings directly, so the rota data must already contain a settings
            // row when the form is built.
            lblSaveVersion.Text = re.RotaData.Settings[0]["SaveVersion"].ToString();
            lblTimeStamp.Text = re.RotaData.Settings[0]["TimeStamp"].ToString();
            lblLastUser.Text = re.RotaData.Settings[0]["LastUser"].ToString();

            #region cbo1
            // DayInt uses Sunday = 0 through Saturday = 6 while listing Monday first. Because
            // ValueMember is DayInt, Load can select the engine's stored day number directly
            // through SelectedValue.
            DataTable dt = new DataTable("d");
            DataColumn DayInt = dt.Columns.Add("DayInt", typeof(Int32));
            DataColumn DayString = dt.Columns.Add("DayString", typeof(string));

            DataRow dr;
            DataRowCollection drc = dt.Rows;
            dr = drc.Add(new object[] { 1, RotaText.Local.Get().Monday });
            dr = drc.Add(new object[] { 0, RotaText.Local.Get().Sunday });
            dr = drc.Add(new object[] { 6, RotaText.Local.NotImp("Sat") });
            dr = drc.Add(new object[] { 5, RotaText.Local.NotImp("Fri") });
            dr = drc.Add(new object[] { 4, RotaText.Local.NotImp("Thu") });
            dr = drc.Add(new object[] { 3, RotaText.Local.NotImp("Wed") });
            dr = drc.Add(new object[] { 2, RotaText.Local.NotImp("Tue") });
            cboFirstDay.DataSource = dt;
            cboFirstDay.DisplayMember = "DayString";
            cboFirstDay.ValueMember = "DayInt";
            #endregion


            _re = re;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and lays out the controls. It fixes the hour ranges (StartHour 0–23, EndHour 1–24
        /// starting at 24), marks the Cancel button as not causing validation, and wires the
        /// validating, click, link, Load and Closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRotaPreferences));
            this.StartHour = new System.Windows.Forms.NumericUpDown();
            this.EndHour = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFirstDay = new System.Windows.Forms.ComboBox();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGlobal = new System.Windows.Forms.TabPage();
            this.lblGlobal = new System.Windows.Forms.Label();
            this.chkGlobalTimelines = new System.Windows.Forms.CheckBox();
            this.chkGlobalAttendance = new System.Windows.Forms.CheckBox();
            this.chkGlobalComments = new System.Windows.Forms.CheckBox();
            this.chkGlobalStatus = new System.Windows.Forms.CheckBox();
            this.chkGlobalRoles = new System.Windows.Forms.CheckBox();
            this.chkGlobalHours = new System.Windows.Forms.CheckBox();
            this.chkGlobalRead = new System.Windows.Forms.CheckBox();
            this.tabPassword = new System.Windows.Forms.TabPage();
            this.lblConfirmWrite = new System.Windows.Forms.Label();
            this.txtConfirmWritePwd = new System.Windows.Forms.TextBox();
            this.lblWrite = new System.Windows.Forms.Label();
            this.txtWritePwd = new System.Windows.Forms.TextBox();
            this.lblConfirmRead = new System.Windows.Forms.Label();
            this.txtConfirmReadPwd = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblRead = new System.Windows.Forms.Label();
            this.txtReadPwd = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSaveVersion = new System.Windows.Forms.Label();
            this.lblLastUser = new System.Windows.Forms.Label();
            this.lblTimeStamp = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblSys = new System.Windows.Forms.Label();
            this.lblSystemID = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.StartHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndHour)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabGlobal.SuspendLayout();
            this.tabPassword.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StartHour
            // 
            this.StartHour.Location = new System.Drawing.Point(136, 66);
            this.StartHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.StartHour.Name = "StartHour";
            this.StartHour.Size = new System.Drawing.Size(40, 20);
            this.StartHour.TabIndex = 0;
            this.StartHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.StartHour.Validating += new System.ComponentModel.CancelEventHandler(this.StartHour_Validating);
            // 
            // EndHour
            // 
            this.EndHour.Location = new System.Drawing.Point(205, 66);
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
            this.EndHour.TabIndex = 1;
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
            this.label4.Location = new System.Drawing.Point(179, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "and";
            // 
            // label3
            // 
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Location = new System.Drawing.Point(10, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Operational Hours :";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.CausesValidation = false;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Location = new System.Drawing.Point(282, 366);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(61, 23);
            this.button2.TabIndex = 17;
            this.button2.Text = "Cancel";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(216, 366);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(61, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "OK";
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(11, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "First Day of Week :";
            // 
            // cboFirstDay
            // 
            this.cboFirstDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFirstDay.Location = new System.Drawing.Point(135, 94);
            this.cboFirstDay.Name = "cboFirstDay";
            this.cboFirstDay.Size = new System.Drawing.Size(137, 21);
            this.cboFirstDay.TabIndex = 2;
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdHelp.Location = new System.Drawing.Point(349, 366);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(26, 23);
            this.cmdHelp.TabIndex = 19;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGlobal);
            this.tabControl1.Controls.Add(this.tabPassword);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(10, 154);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(365, 196);
            this.tabControl1.TabIndex = 3;
            // 
            // tabGlobal
            // 
            this.tabGlobal.BackColor = System.Drawing.Color.Transparent;
            this.tabGlobal.Controls.Add(this.lblGlobal);
            this.tabGlobal.Controls.Add(this.chkGlobalTimelines);
            this.tabGlobal.Controls.Add(this.chkGlobalAttendance);
            this.tabGlobal.Controls.Add(this.chkGlobalComments);
            this.tabGlobal.Controls.Add(this.chkGlobalStatus);
            this.tabGlobal.Controls.Add(this.chkGlobalRoles);
            this.tabGlobal.Controls.Add(this.chkGlobalHours);
            this.tabGlobal.Controls.Add(this.chkGlobalRead);
            this.tabGlobal.Location = new System.Drawing.Point(4, 22);
            this.tabGlobal.Name = "tabGlobal";
            this.tabGlobal.Size = new System.Drawing.Size(357, 170);
            this.tabGlobal.TabIndex = 0;
            this.tabGlobal.Text = "Global Access";
            this.tabGlobal.UseVisualStyleBackColor = true;
            // 
            // lblGlobal
            // 
            this.lblGlobal.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblGlobal.Location = new System.Drawing.Point(5, 8);
            this.lblGlobal.Name = "lblGlobal";
            this.lblGlobal.Size = new System.Drawing.Size(346, 72);
            this.lblGlobal.TabIndex = 7;
            this.lblGlobal.Text = resources.GetString("lblGlobal.Text");
            // 
            // chkGlobalTimelines
            // 
            this.chkGlobalTimelines.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalTimelines.Location = new System.Drawing.Point(185, 120);
            this.chkGlobalTimelines.Name = "chkGlobalTimelines";
            this.chkGlobalTimelines.Size = new System.Drawing.Size(151, 24);
            this.chkGlobalTimelines.TabIndex = 6;
            this.chkGlobalTimelines.Text = "Can change Timelines";
            this.chkGlobalTimelines.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalAttendance
            // 
            this.chkGlobalAttendance.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalAttendance.Location = new System.Drawing.Point(185, 98);
            this.chkGlobalAttendance.Name = "chkGlobalAttendance";
            this.chkGlobalAttendance.Size = new System.Drawing.Size(151, 24);
            this.chkGlobalAttendance.TabIndex = 5;
            this.chkGlobalAttendance.Text = "Can change Attendance";
            this.chkGlobalAttendance.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalComments
            // 
            this.chkGlobalComments.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalComments.Location = new System.Drawing.Point(185, 77);
            this.chkGlobalComments.Name = "chkGlobalComments";
            this.chkGlobalComments.Size = new System.Drawing.Size(151, 24);
            this.chkGlobalComments.TabIndex = 4;
            this.chkGlobalComments.Text = "Can change Comments";
            this.chkGlobalComments.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalStatus
            // 
            this.chkGlobalStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalStatus.Location = new System.Drawing.Point(10, 121);
            this.chkGlobalStatus.Name = "chkGlobalStatus";
            this.chkGlobalStatus.Size = new System.Drawing.Size(143, 24);
            this.chkGlobalStatus.TabIndex = 2;
            this.chkGlobalStatus.Text = "Can change Status";
            this.chkGlobalStatus.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalRoles
            // 
            this.chkGlobalRoles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalRoles.Location = new System.Drawing.Point(10, 99);
            this.chkGlobalRoles.Name = "chkGlobalRoles";
            this.chkGlobalRoles.Size = new System.Drawing.Size(143, 24);
            this.chkGlobalRoles.TabIndex = 1;
            this.chkGlobalRoles.Text = "Can change Roles";
            this.chkGlobalRoles.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalHours
            // 
            this.chkGlobalHours.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalHours.Location = new System.Drawing.Point(10, 142);
            this.chkGlobalHours.Name = "chkGlobalHours";
            this.chkGlobalHours.Size = new System.Drawing.Size(162, 24);
            this.chkGlobalHours.TabIndex = 3;
            this.chkGlobalHours.Text = "Can change Hours";
            this.chkGlobalHours.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // chkGlobalRead
            // 
            this.chkGlobalRead.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkGlobalRead.Location = new System.Drawing.Point(10, 77);
            this.chkGlobalRead.Name = "chkGlobalRead";
            this.chkGlobalRead.Size = new System.Drawing.Size(143, 24);
            this.chkGlobalRead.TabIndex = 0;
            this.chkGlobalRead.Text = "Can read the Rota";
            this.chkGlobalRead.Click += new System.EventHandler(this.chkGlobalStatus_Click);
            // 
            // tabPassword
            // 
            this.tabPassword.BackColor = System.Drawing.Color.Transparent;
            this.tabPassword.Controls.Add(this.lblConfirmWrite);
            this.tabPassword.Controls.Add(this.txtConfirmWritePwd);
            this.tabPassword.Controls.Add(this.lblWrite);
            this.tabPassword.Controls.Add(this.txtWritePwd);
            this.tabPassword.Controls.Add(this.lblConfirmRead);
            this.tabPassword.Controls.Add(this.txtConfirmReadPwd);
            this.tabPassword.Controls.Add(this.lblPassword);
            this.tabPassword.Controls.Add(this.lblRead);
            this.tabPassword.Controls.Add(this.txtReadPwd);
            this.tabPassword.Location = new System.Drawing.Point(4, 22);
            this.tabPassword.Name = "tabPassword";
            this.tabPassword.Size = new System.Drawing.Size(357, 170);
            this.tabPassword.TabIndex = 1;
            this.tabPassword.Text = "Password Protect";
            this.tabPassword.UseVisualStyleBackColor = true;
            // 
            // lblConfirmWrite
            // 
            this.lblConfirmWrite.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblConfirmWrite.Location = new System.Drawing.Point(8, 144);
            this.lblConfirmWrite.Name = "lblConfirmWrite";
            this.lblConfirmWrite.Size = new System.Drawing.Size(139, 17);
            this.lblConfirmWrite.TabIndex = 8;
            this.lblConfirmWrite.Text = "Confirm write password :";
            // 
            // txtConfirmWritePwd
            // 
            this.txtConfirmWritePwd.Location = new System.Drawing.Point(161, 141);
            this.txtConfirmWritePwd.Name = "txtConfirmWritePwd";
            this.txtConfirmWritePwd.PasswordChar = '*';
            this.txtConfirmWritePwd.Size = new System.Drawing.Size(120, 20);
            this.txtConfirmWritePwd.TabIndex = 7;
            // 
            // lblWrite
            // 
            this.lblWrite.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblWrite.Location = new System.Drawing.Point(8, 121);
            this.lblWrite.Name = "lblWrite";
            this.lblWrite.Size = new System.Drawing.Size(88, 17);
            this.lblWrite.TabIndex = 6;
            this.lblWrite.Text = "Write password :";
            // 
            // txtWritePwd
            // 
            this.txtWritePwd.Location = new System.Drawing.Point(161, 118);
            this.txtWritePwd.Name = "txtWritePwd";
            this.txtWritePwd.PasswordChar = '*';
            this.txtWritePwd.Size = new System.Drawing.Size(120, 20);
            this.txtWritePwd.TabIndex = 5;
            // 
            // lblConfirmRead
            // 
            this.lblConfirmRead.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblConfirmRead.Location = new System.Drawing.Point(8, 92);
            this.lblConfirmRead.Name = "lblConfirmRead";
            this.lblConfirmRead.Size = new System.Drawing.Size(132, 17);
            this.lblConfirmRead.TabIndex = 4;
            this.lblConfirmRead.Text = "Confirm read password :";
            // 
            // txtConfirmReadPwd
            // 
            this.txtConfirmReadPwd.Location = new System.Drawing.Point(160, 89);
            this.txtConfirmReadPwd.Name = "txtConfirmReadPwd";
            this.txtConfirmReadPwd.PasswordChar = '*';
            this.txtConfirmReadPwd.Size = new System.Drawing.Size(120, 20);
            this.txtConfirmReadPwd.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPassword.Location = new System.Drawing.Point(6, 8);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(343, 54);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = resources.GetString("lblPassword.Text");
            // 
            // lblRead
            // 
            this.lblRead.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblRead.Location = new System.Drawing.Point(8, 69);
            this.lblRead.Name = "lblRead";
            this.lblRead.Size = new System.Drawing.Size(88, 17);
            this.lblRead.TabIndex = 1;
            this.lblRead.Text = "Read password :";
            // 
            // txtReadPwd
            // 
            this.txtReadPwd.Location = new System.Drawing.Point(160, 66);
            this.txtReadPwd.Name = "txtReadPwd";
            this.txtReadPwd.PasswordChar = '*';
            this.txtReadPwd.Size = new System.Drawing.Size(120, 20);
            this.txtReadPwd.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.lblSaveVersion);
            this.tabPage1.Controls.Add(this.lblLastUser);
            this.tabPage1.Controls.Add(this.lblTimeStamp);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(357, 170);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(19, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 5;
            this.label9.Text = "Save Version :";
            // 
            // lblSaveVersion
            // 
            this.lblSaveVersion.Location = new System.Drawing.Point(142, 75);
            this.lblSaveVersion.Name = "lblSaveVersion";
            this.lblSaveVersion.Size = new System.Drawing.Size(162, 21);
            this.lblSaveVersion.TabIndex = 4;
            // 
            // lblLastUser
            // 
            this.lblLastUser.Location = new System.Drawing.Point(142, 17);
            this.lblLastUser.Name = "lblLastUser";
            this.lblLastUser.Size = new System.Drawing.Size(155, 16);
            this.lblLastUser.TabIndex = 3;
            // 
            // lblTimeStamp
            // 
            this.lblTimeStamp.Location = new System.Drawing.Point(142, 45);
            this.lblTimeStamp.Name = "lblTimeStamp";
            this.lblTimeStamp.Size = new System.Drawing.Size(162, 21);
            this.lblTimeStamp.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(19, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Last Save Date :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(19, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Last Saved By :";
            // 
            // lblStart
            // 
            this.lblStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblStart.Location = new System.Drawing.Point(11, 14);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(116, 16);
            this.lblStart.TabIndex = 21;
            this.lblStart.Text = "Start Date :";
            // 
            // lblEnd
            // 
            this.lblEnd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEnd.Location = new System.Drawing.Point(11, 42);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(116, 14);
            this.lblEnd.TabIndex = 22;
            this.lblEnd.Text = "End Date :";
            // 
            // lblEndDate
            // 
            this.lblEndDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEndDate.Location = new System.Drawing.Point(134, 40);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(169, 14);
            this.lblEndDate.TabIndex = 24;
            this.lblEndDate.Text = "End Date :";
            // 
            // lblStartDate
            // 
            this.lblStartDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblStartDate.Location = new System.Drawing.Point(134, 13);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(169, 16);
            this.lblStartDate.TabIndex = 23;
            this.lblStartDate.Text = "Start Date :";
            // 
            // lblSys
            // 
            this.lblSys.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblSys.Location = new System.Drawing.Point(12, 125);
            this.lblSys.Name = "lblSys";
            this.lblSys.Size = new System.Drawing.Size(104, 17);
            this.lblSys.TabIndex = 25;
            this.lblSys.Text = "System ID :";
            // 
            // lblSystemID
            // 
            this.lblSystemID.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblSystemID.Location = new System.Drawing.Point(136, 126);
            this.lblSystemID.Name = "lblSystemID";
            this.lblSystemID.Size = new System.Drawing.Size(226, 17);
            this.lblSystemID.TabIndex = 26;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(284, 13);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(96, 39);
            this.linkLabel1.TabIndex = 27;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Edit Rota...";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // frmRotaPreferences
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(384, 395);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lblSystemID);
            this.Controls.Add(this.lblSys);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.cboFirstDay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.StartHour);
            this.Controls.Add(this.EndHour);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "frmRotaPreferences";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rota Properties";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmRotaPreferences_Closing);
            this.Load += new System.EventHandler(this.frmPreferences_Load);
            ((System.ComponentModel.ISupportInitialize)(this.StartHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndHour)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabGlobal.ResumeLayout(false);
            this.tabPassword.ResumeLayout(false);
            this.tabPassword.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void EndHour_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A value inside Minimum..Maximum passes. Otherwise a message is shown and e.Cancel
            // keeps focus in the control.
            if (EndHour.Value <= EndHour.Maximum && EndHour.Value >= EndHour.Minimum)
                return;

            DialogResult dr = MessageBox.Show(
                RotaText.Local.Get().frmPreferences_Mbox0917);

            e.Cancel = true;
        }

        private void StartHour_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (StartHour.Value <= StartHour.Maximum && StartHour.Value >= StartHour.Minimum)
                return;

            DialogResult dr = MessageBox.Show(
                RotaText.Local.Get().frmPreferences_Mbox0918 );

            e.Cancel = true;
        }

        private void frmPreferences_Load(object sender, System.EventArgs e)
        {
            // Site Start

            StartHour.Value = _re.SiteStart;
            // The box shows the hour the site closes, one past the engine's last working hour. For
            // example, SiteEnd 23 displays as 24, which is why EndHour runs 1–24. EndWindow
            // subtracts the 1 again.
            EndHour.Value = _re.SiteEnd + 1;
            cboFirstDay.SelectedValue = _re.FirstDayOfWeek;

            lblStartDate.Text = _re.Start.ToLongDateString();
            lblEndDate.Text = _re.End.ToLongDateString();
            lblSystemID.Text = _re.SystemID ; 

            // Access

            RotaData.dsRota2.SettingsRow sr = _re.RotaData.Settings[0];

            // With no stored access settings, only read access is ticked and the other boxes keep
            // their unchecked designer state.
            if (sr.IsGlobalAccessSetNull())
            {
                chkGlobalRead.Checked = true ;
            }
            else
            {
                chkGlobalRead.Checked = sr.GlobalRead;
                chkGlobalHours.Checked = sr.GlobalHours;
                chkGlobalRoles.Checked = sr.GlobalRoles;
                chkGlobalStatus.Checked = sr.GlobalStatus;
                chkGlobalComments.Checked = sr.GlobalComments;
                chkGlobalAttendance.Checked = sr.GlobalAttendance;
                chkGlobalTimelines.Checked = sr.GlobalTimelines;
            }

            // Stored passwords go into the entry boxes only, not the confirmation boxes. Closing
            // compares against the stored value, so an unchanged password passes without being
            // confirmed.
            if(!sr.IsReadPasswordNull())
                txtReadPwd.Text = sr.ReadPassword;

            if (!sr.IsWritePasswordNull())
                txtWritePwd.Text = sr.WritePassword;

            // Locked mode disables every editable control, hides the edit link and OK, and
            // relabels Cancel as Close, so the dialog can only be dismissed.
            if (!_re.Syncronised || _re.ReadOnly)
            {
                StartHour.Enabled = false;
                EndHour.Enabled = false;
                cboFirstDay.Enabled = false;

                chkGlobalRead.Enabled = false;
                chkGlobalHours.Enabled = false;
                chkGlobalRoles.Enabled = false;
                chkGlobalStatus.Enabled = false;
                chkGlobalComments.Enabled = false;
                chkGlobalAttendance.Enabled = false;
                chkGlobalTimelines.Enabled = false;

                txtReadPwd.Enabled = false;
                txtConfirmReadPwd.Enabled = false;
                txtWritePwd.Enabled = false;
                txtConfirmWritePwd.Enabled = false;

                linkLabel1.Visible = false;

                button1.Visible = false;
                button2.Text = "Close" ;
                _readOnly = true;
            }

            // Runs after _readOnly is set. In locked mode it returns immediately instead of
            // re-enabling boxes that were just disabled.
            SetCheckBoxes();
        }

        private void cmdHelp_Click(object sender, System.EventArgs e)
        {
            ZalveRen.RotaHelp.ShowHelp(this, "RotaProperties-Dialog", HelpNavigator.KeywordIndex, RotaText.Local.Get().Rota);
        }

        /// <summary>
        /// Stored read password, or an empty string when the column is null. Closing uses this to
        /// tell an untouched password from a newly typed one.
        /// </summary>
        private string CurrentReadPassword ()
        {
            if(!_re.RotaData.Settings[0].IsReadPasswordNull())
                return _re.RotaData.Settings[0].ReadPassword;
            return string.Empty;
        }

        private string CurrentWritePassword ()
        {
            if(!_re.RotaData.Settings[0].IsWritePasswordNull())
                return _re.RotaData.Settings[0].WritePassword;
            return string.Empty;
        }

        /// <summary>
        /// The handler does not look at DialogResult, so the same checks run whichever button
        /// closes the form. Setting e.Cancel keeps the dialog open.
        /// </summary>
        private void frmRotaPreferences_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_readOnly)
                return;

            // A password needs confirming only when it is non-empty and differs from the stored
            // value. For example, stored "abc" with box "abc" and an empty confirmation passes,
            // while box "xyz" with an empty confirmation is blocked. The write password branch
            // below applies the same rule.
            if(txtReadPwd.Text != string.Empty && txtReadPwd.Text != txtConfirmReadPwd.Text && txtReadPwd.Text != CurrentReadPassword() )
            {
                DialogResult dr= MessageBox.Show(
                    RotaText.Local.Get().Session_Mbox1053,
                    RotaText.Local.Get().Session_Mbox1053_02  );

                // Focus moves to the confirmation box that needs retyping before the close is
                // cancelled.
                txtConfirmReadPwd.Select();
                e.Cancel = true;
            }
            else if(txtWritePwd.Text != string.Empty && txtWritePwd.Text != txtConfirmWritePwd.Text && txtWritePwd.Text != CurrentWritePassword() )
            {
                DialogResult dr = MessageBox.Show(
                    RotaText.Local.Get().Session_Mbox1053,
                    RotaText.Local.Get().Session_Mbox1053_02  );

                txtConfirmWritePwd.Select();
                e.Cancel = true;
            }
            // This runs only once both password checks pass. A new non-empty read password without
            // a write password triggers a warning, but it does not cancel, so the dialog still
            // closes.
            if(!e.Cancel && txtReadPwd.Text != CurrentReadPassword() )
            {
                if(txtWritePwd.Text == string.Empty && txtReadPwd.Text != string.Empty)
                {
                    MessageBox.Show(RotaText.Local.Get().NoReadPasswordWarning, RotaText.Local.Get().NoReadPasswordWarningTitle );
                }
            }

        }

        /// <summary>
        /// Shared by all seven access check boxes, so any click re-applies the dependency rules.
        /// </summary>
        private void chkGlobalStatus_Click(object sender, System.EventArgs e)
        {
            SetCheckBoxes();
        }

        /// <summary>
        /// Timelines checked forces every other flag on and disables them. Otherwise, read
        /// unchecked forces every other flag off and disables them, while read itself stays enabled
        /// so it can be re-ticked. Otherwise all boxes are enabled. For example, unticking
        /// Timelines takes the last branch and leaves the other flags ticked but editable.
        /// </summary>
        private void SetCheckBoxes()
        {
            if(_readOnly) return;

            if (chkGlobalTimelines.Checked)
            {
                chkGlobalRead.Enabled = false;
                chkGlobalHours.Enabled = false;
                chkGlobalRoles.Enabled = false;
                chkGlobalStatus.Enabled = false;
                chkGlobalComments.Enabled = false;
                chkGlobalAttendance.Enabled = false;

                chkGlobalRead.Checked = true;
                chkGlobalHours.Checked = true;
                chkGlobalRoles.Checked = true;
                chkGlobalStatus.Checked = true;
                chkGlobalComments.Checked = true;
                chkGlobalAttendance.Checked = true;
            }
            else if(!chkGlobalRead.Checked)
            {
                chkGlobalTimelines.Enabled = false;
                chkGlobalHours.Enabled = false;
                chkGlobalRoles.Enabled = false;
                chkGlobalStatus.Enabled = false;
                chkGlobalComments.Enabled = false;
                chkGlobalAttendance.Enabled = false;

                chkGlobalTimelines.Checked = false;
                chkGlobalHours.Checked = false;
                chkGlobalRoles.Checked = false;
                chkGlobalStatus.Checked = false;
                chkGlobalComments.Checked = false;
                chkGlobalAttendance.Checked = false;
            }
            else
            {
                chkGlobalTimelines.Enabled = true;
                chkGlobalHours.Enabled = true;
                chkGlobalRoles.Enabled = true;
                chkGlobalStatus.Enabled = true;
                chkGlobalComments.Enabled = true;
                chkGlobalAttendance.Enabled = true;
                chkGlobalRead.Enabled = true;
            }
        }

        /// <summary>
        /// The first time, the nested dialog starts from the engine's values. After an accepted
        /// edit it starts from the pending values, so reopening shows the last accepted range.
        /// Cancelling leaves the fields untouched.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            frmNewRotaDialog f = new frmNewRotaDialog();
            if(!_dateRangeChanged)
                f.Configure(_re.Start, _re.End, _re.UsingFixedPatterns, _re.IsPartialRota);
            else
                f.Configure( _newStartDate, _newEndDate, _newFixedPatterns, _newPartialRota );

            f.Text = "Edit " + RotaText.Local.Get().RotaUFull + " Properties";

            if(f.ShowDialog() == DialogResult.OK)
            {
                _newStartDate = f.StartDate;
                _newEndDate = f.EndDate;
                _newPartialRota = f.PartialRota;
                _newFixedPatterns = f.FixedPatterns;

                _dateRangeChanged = true;

                // Accepted dates show as short dates here, while Load shows the engine's dates as
                // long dates.
                lblStartDate.Text = _newStartDate.ToShortDateString();
                lblEndDate.Text = _newEndDate.ToShortDateString();
            }

            f.Dispose();
        }

        public bool canUpdateStaffanalysis { get { return false; } }
        /// <summary>
        /// Returns the smaller of the start hour and the last working hour (EndHour - 1). For
        /// example, start 9 and end 17 give 9, while start 20 and end 10 give 9.
        /// </summary>
        public int StartWindow
        {
            get
            {
                if(StartHour.Value < EndHour.Value - 1)
                    return (int)StartHour.Value;
                else
                    return (int)EndHour.Value - 1;
            }
        }

        /// <summary>
        /// Returns the larger of the two, so it pairs with StartWindow as an ordered range. For
        /// example, start 9 and end 17 give 16, while start 20 and end 10 give 20.
        /// </summary>
        public int EndWindow
        {
            get
            {
                if(StartHour.Value <= EndHour.Value - 1)
                    return (int)EndHour.Value - 1;
                else
                    return (int)StartHour.Value;
            }
        }

        /// <summary>
        /// The cast unboxes the DayInt value of the selected row, using Sunday = 0 numbering.
        /// </summary>
        public int FirstDayOfWeek
        {
            get
            {
                return (int)cboFirstDay.SelectedValue ;
            }
        }

        public DateTime NewStartDate
        {
            get
            {
                return _newStartDate;
            }
        }

        public DateTime NewEndDate
        {
            get
            {
                return _newEndDate;
            }
        }

        public bool NewFixedPatterns
        {
            get
            {
                return _newFixedPatterns;
            }
        }

        public bool NewPartialRota
        {
            get
            {
                return _newPartialRota;
            }
        }

        /// <summary>
        /// The caller should check this before using the New* properties, which otherwise return
        /// defaults.
        /// </summary>
        public bool DateRangeChanged
        {
            get { return _dateRangeChanged; }
        }

        /// <summary>
        /// The access properties read the check boxes as they stand, including any values
        /// SetCheckBoxes forced.
        /// </summary>
        public bool CanRead
        {
            get { return chkGlobalRead.Checked; }
        }

        public bool CanUpdateHours
        {
            get { return chkGlobalHours.Checked; }
        }

        public bool CanUpdateComments
        {
            get { return chkGlobalComments.Checked ; }
        }

        public bool CanUpdateRoles
        {
            get { return chkGlobalRoles.Checked; }
        }

        public bool CanUpdateAttendance
        {
            get { return chkGlobalAttendance.Checked; }
        }

        public bool CanUpdateStatus
        {
            get { return chkGlobalStatus.Checked; }
        }

        public bool CanChangeTimelines
        {
            get { return chkGlobalTimelines.Checked; }
        }

        /// <summary>
        /// Returns the entry box text, not the confirmation. An empty string means no password was
        /// entered.
        /// </summary>
        public string ReadPassword
        {
            get { return txtReadPwd.Text; }
        }

        public string WritePassword
        {
            get { return txtWritePwd.Text; }
        }

    }
}
