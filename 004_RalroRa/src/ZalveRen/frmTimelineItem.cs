/*
 * A dialog for entering one timeline item: a start and end time, paid hours, a status and an
 * optional section. The constructor gets the allowed hour range and fills both combo boxes. Setup
 * may then seed the values, and the public properties return what was entered. Both time pickers
 * use the fixed date 2000-01-01, so only the time of day matters, plus whether the end has moved
 * to the next day. Moving either picker recomputes the total and paid hours from a remembered
 * unpaid gap, and the chosen status decides whether the section controls show and whether paid
 * hours can be edited.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalroRa;
using DateAndTimeFormats = RalroRa.DateAndTimeFormats;
using RotaData;
using RotaText;

#endregion

namespace ZalveRen
{
    public class frmTimelineItem : Form
    {
        #region Members

        private Label label1;
        private Label label2;
        private Label label4;
        private DateTimePicker dpStart;
        private DateTimePicker dpEnd;
        private ComboBox cboStatus;
        private Button cmdOK;
        private Button cmdCancel;
        private CheckBox chkPlus1;
        private Label label3;
        private TextBox txtPaidHours;
        private TextBox txtTotalHours;
        private Label label5;
        private Button cmdSetToNull;
        private Label lblSection;
        private ComboBox cboSection;
        private Button cmdHelp;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Allowed hour window checked on OK; the end may also reach _endHour + 1 on the hour. The
        /// pair 0 and 23 means the whole day, and then the +1 button stays hidden and is never
        /// synced.
        /// </summary>
        private int _startHour = 0;
        private int _endHour = 23;
        /// <summary>
        /// Gap between total and paid hours. The picker handlers keep it fixed: with 8 hours and a
        /// gap of 0.5, paid hours become 7.5.
        /// </summary>
        private float _unpaidHours = 0.0F;
        /// <summary>
        /// Copy of cboSection.Visible taken on OK. Once the form is closed its controls no longer
        /// report as visible, so SectionID and IsSectionIDNull rely on this copy.
        /// </summary>
        private bool _SectionVisible = false;

        /// <summary>
        /// Binding source for cboSection.SelectedValue, attached on Load. It starts as DBNull,
        /// meaning no section.
        /// </summary>
        private CSectionID _InitialSectionID = new CSectionID(DBNull.Value);

        #endregion

        public frmTimelineItem(int startHour, int endHour, RotaEngine2 re)
            : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            label1.Text = Local.Get().frmTimelineItem_Text_label1;
            label2.Text = Local.Get().frmTimelineItem_Text_label2;
            label4.Text = Local.Get().frmTimelineItem_Text_label4;
            cmdOK.Text = Local.Get().frmTimelineItem_Text_cmdOK;
            chkPlus1.Text = Local.Get().frmTimelineItem_Text_chkPlus1;
            label3.Text = Local.Get().frmTimelineItem_Text_label3;
            label5.Text = Local.Get().frmTimelineItem_Text_label5;
            cmdSetToNull.Text = Local.Get().frmTimelineItem_Text_cmdSetToNull;
            lblSection.Text = Local.Get().frmTimelineItem_Text_lblSection;
            this.Text = Local.Get().frmTimelineItem_Text_Text;

            // With no engine, the status and role lists come from MiscEngine; otherwise they come
            // from the engine's own tables. Both use the same display and value columns.
            if (re == null)
            {
                MiscEngine me = new MiscEngine();
                cboStatus.DataSource = me.GetStatuses();
                cboStatus.DisplayMember = "description";
                cboStatus.ValueMember = "status";
                cboSection.DataSource = me.GetRoles();
                cboSection.DisplayMember = "description";
                cboSection.ValueMember = "RoleID";
            }
            else
            {
                cboStatus.DataSource = re.RotaData.Status;
                cboStatus.DisplayMember = "description";
                cboStatus.ValueMember = "status";
                cboSection.DataSource = re.RotaData.Roles;
                cboSection.DisplayMember = "description";
                cboSection.ValueMember = "RoleID";
            }
            // init start and enddates
            dpStart.Value = new DateTime(2000, 1, 1, 9, 0, 0);
            // Default item from 09:00 to 17:00. Setting these fires the ValueChanged handlers,
            // which fill the total and paid boxes.
            dpEnd.Value = new DateTime(2000, 1, 1, 17, 0, 0);
            dpStart.CustomFormat = DateAndTimeFormats.ShortTime;
            dpEnd.CustomFormat = DateAndTimeFormats.ShortTime;
            _startHour = startHour;
            _endHour = endHour;
            // The +1 button only shows when the window is narrower than a full day.
            if (startHour == 0 && endHour == 23)
            {
                // cannot edit items that are at midnight
            }
            else
            {
                chkPlus1.Visible = true;
            }
        }

        public void Setup(int StartHour, int StartMinute, float Hours, int Status, object SectionID)
        {
            // The day-1 date is fixed, so an end past midnight lands on day 2. For example, 22:00
            // plus 3 hours gives 01:00 on 2000-01-02.
            dpStart.Value = new DateTime(2000, 1, 1, StartHour, StartMinute, 0);
            dpEnd.Value = dpStart.Value.AddHours(Hours);
            cboStatus.SelectedValue = Status;
            // PaidHours here reads the text box, which the picker handlers above have just filled.
            _unpaidHours = Hours - PaidHours;
            _InitialSectionID.SectionID = SectionID;
        }

        public void Setup(int StartHour, int StartMinute, float Hours, float PaidHours, int Status, object SectionID)
        {
            // The picker handlers fire during this call and overwrite txtPaidHours. The given paid
            // hours therefore have to be written afterwards, and the gap recomputed from them.
            Setup(StartHour, StartMinute, Hours, Status, SectionID);
            txtPaidHours.Text = PaidHours.ToString();
            // Example: Hours 8 with PaidHours 7.5 gives a gap of 0.5.
            _unpaidHours = Hours - PaidHours;
        }

        public int StartHour
        {
            get { return dpStart.Value.Hour; }
        }

        public int StartMinute
        {
            get { return dpStart.Value.Minute; }
        }

        /// <summary>
        ///     Normally between 0.00 and 23.59.  If the hours equals 24 exactly, it is treated as
        ///     0.  This is the only exception.
        /// </summary>
        public float Hours
        {
            get
            {
                float rval;
                // Only an end on the same date at exactly 00:00 is read as the following midnight.
                // For example, start 22:00 and end 00:00 give 24:00 minus 22:00, which is 2 hours.
                if (dpEnd.Value.Date != dpStart.Value.Date || dpEnd.Value.Hour != 0 || dpEnd.Value.Minute != 0)
                {
                    // Covers normal ranges, such as 09:00 to 17:00 giving 8, and ends already
                    // moved to day 2 by the +1 button.
                    rval = (float) dpEnd.Value.Subtract(dpStart.Value).TotalHours;
                }
                else
                {
                    rval = (float) dpEnd.Value.AddDays(1).Subtract(dpStart.Value).TotalHours;
                }
                return rval;
            }
        }

        public float PaidHours
        {
            get
            {
                float f = 0;
                // Empty or unparsable text counts as 0 paid hours.
                if (txtPaidHours.Text.Length > 0)
                {
                    try
                    {
                        f = float.Parse(txtPaidHours.Text);
                    }
                    catch
                    {
                    }
                }
                return f;
            }
        }

        public object SectionID
        {
            get
            {
                object rval;
                // Returns the selected role id as int only if the section controls were visible
                // when OK was pressed; otherwise it returns DBNull.
                if (cboSection.SelectedIndex >= 0 && _SectionVisible)
                {
                    rval = (int) cboSection.SelectedValue;
                }
                else
                {
                    rval = DBNull.Value;
                }
                return rval;
            }
        }

        public bool IsSectionIDNull()
        {
            bool rval;
            // While the form is shown, the live combo visibility decides; after closing, the copy
            // taken on OK decides.
            if (Visible)
            {
                rval = !cboSection.Visible;
            }
            else
            {
                rval = !_SectionVisible;
            }
            return rval;
        }

        public int Status
        {
            // Relies on the status list's value column holding ints.
            get { return (int) cboStatus.SelectedValue; }
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (frmTimelineItem));
            dpStart = new System.Windows.Forms.DateTimePicker();
            dpEnd = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            cboStatus = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            cmdOK = new System.Windows.Forms.Button();
            cmdCancel = new System.Windows.Forms.Button();
            chkPlus1 = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            txtPaidHours = new System.Windows.Forms.TextBox();
            txtTotalHours = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            cmdSetToNull = new System.Windows.Forms.Button();
            lblSection = new System.Windows.Forms.Label();
            cboSection = new System.Windows.Forms.ComboBox();
            cmdHelp = new System.Windows.Forms.Button();
            SuspendLayout();
            //
            // dpStart
            //
            dpStart.CustomFormat = "HH:mm";
            dpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dpStart.Location = new System.Drawing.Point(88, 9);
            dpStart.Name = "dpStart";
            dpStart.ShowUpDown = true;
            dpStart.Size = new System.Drawing.Size(70, 20);
            dpStart.TabIndex = 0;
            dpStart.Value = new System.DateTime(2003, 10, 31, 13, 2, 0, 0);
            dpStart.ValueChanged += new System.EventHandler(this.dpStart_ValueChanged);
            //
            // dpEnd
            //
            dpEnd.CustomFormat = "HH:mm";
            dpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dpEnd.Location = new System.Drawing.Point(88, 35);
            dpEnd.Name = "dpEnd";
            dpEnd.ShowUpDown = true;
            dpEnd.Size = new System.Drawing.Size(70, 20);
            dpEnd.TabIndex = 1;
            dpEnd.Value = new System.DateTime(2003, 10, 31, 13, 2, 0, 0);
            dpEnd.ValueChanged += new System.EventHandler(this.dpEnd_ValueChanged);
            //
            // label1
            //
            label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            label1.Location = new System.Drawing.Point(12, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 17);
            label1.TabIndex = 2;
            label1.Text = "Start:";
            label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label2
            //
            label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            label2.Location = new System.Drawing.Point(12, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 17);
            label2.TabIndex = 3;
            label2.Text = "End:";
            label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cboStatus
            //
            cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboStatus.Location = new System.Drawing.Point(88, 84);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new System.Drawing.Size(142, 21);
            cboStatus.TabIndex = 4;
            cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            //
            // label4
            //
            label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            label4.Location = new System.Drawing.Point(11, 87);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(64, 16);
            label4.TabIndex = 6;
            label4.Text = "Status:";
            label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cmdOK
            //
            cmdOK.Anchor =
                ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Right));
            cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmdOK.Location = new System.Drawing.Point(80, 152);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(57, 23);
            cmdOK.TabIndex = 8;
            cmdOK.Text = "&OK";
            cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            //
            // cmdCancel
            //
            cmdCancel.Anchor =
                ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Right));
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmdCancel.Location = new System.Drawing.Point(143, 152);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(57, 23);
            cmdCancel.TabIndex = 9;
            cmdCancel.Text = "Cancel";
            cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            //
            // chkPlus1
            //
            chkPlus1.Appearance = System.Windows.Forms.Appearance.Button;
            chkPlus1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            chkPlus1.Location = new System.Drawing.Point(163, 36);
            chkPlus1.Name = "chkPlus1";
            chkPlus1.Size = new System.Drawing.Size(25, 19);
            chkPlus1.TabIndex = 2;
            chkPlus1.Text = "+1";
            chkPlus1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chkPlus1.Visible = false;
            chkPlus1.CheckedChanged += new System.EventHandler(this.chkPlus1_CheckedChanged);
            //
            // label3
            //
            label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            label3.Location = new System.Drawing.Point(19, 60);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 17);
            label3.TabIndex = 11;
            label3.Text = "paid hours:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtPaidHours
            //
            txtPaidHours.Location = new System.Drawing.Point(88, 60);
            txtPaidHours.Name = "txtPaidHours";
            txtPaidHours.Size = new System.Drawing.Size(41, 20);
            txtPaidHours.TabIndex = 3;
            txtPaidHours.Text = "";
            txtPaidHours.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaidHours_Validating);
            txtPaidHours.Validated += new System.EventHandler(this.txtPaidHours_Validated);
            //
            // txtTotalHours
            //
            txtTotalHours.Enabled = false;
            txtTotalHours.Location = new System.Drawing.Point(176, 60);
            txtTotalHours.Name = "txtTotalHours";
            txtTotalHours.ReadOnly = true;
            txtTotalHours.Size = new System.Drawing.Size(53, 20);
            txtTotalHours.TabIndex = 14;
            txtTotalHours.Text = "";
            //
            // label5
            //
            label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            label5.Location = new System.Drawing.Point(138, 61);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(40, 17);
            label5.TabIndex = 13;
            label5.Text = "total:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // cmdSetToNull
            //
            cmdSetToNull.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmdSetToNull.Location = new System.Drawing.Point(198, 109);
            cmdSetToNull.Name = "cmdSetToNull";
            cmdSetToNull.Size = new System.Drawing.Size(33, 21);
            cmdSetToNull.TabIndex = 6;
            cmdSetToNull.Text = "-";
            cmdSetToNull.Click += new System.EventHandler(this.cmdSetToNull_Click);
            //
            // lblSection
            //
            lblSection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            lblSection.Location = new System.Drawing.Point(11, 110);
            lblSection.Name = "lblSection";
            lblSection.Size = new System.Drawing.Size(64, 16);
            lblSection.TabIndex = 17;
            lblSection.Text = "Section:";
            lblSection.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // cboSection
            //
            cboSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSection.Location = new System.Drawing.Point(88, 109);
            cboSection.Name = "cboSection";
            cboSection.Size = new System.Drawing.Size(108, 21);
            cboSection.TabIndex = 5;
            //
            // cmdHelp
            //
            cmdHelp.Anchor =
                ((System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Right));
            cmdHelp.Image = ((System.Drawing.Image) (resources.GetObject("cmdHelp.Image")));
            cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            cmdHelp.Location = new System.Drawing.Point(206, 152);
            cmdHelp.Name = "cmdHelp";
            cmdHelp.Size = new System.Drawing.Size(26, 23);
            cmdHelp.TabIndex = 18;
            cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            //
            // frmTimelineItem
            //
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(235, 180);
            Controls.Add(cmdHelp);
            Controls.Add(cmdSetToNull);
            Controls.Add(lblSection);
            Controls.Add(cboSection);
            Controls.Add(txtTotalHours);
            Controls.Add(txtPaidHours);
            Controls.Add(label5);
            Controls.Add(label3);
            Controls.Add(chkPlus1);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            Controls.Add(label4);
            Controls.Add(cboStatus);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(dpEnd);
            Controls.Add(dpStart);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTimelineItem";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Add Timeline Item";
            Load += new System.EventHandler(this.frmTimelineItem_Load);
            ResumeLayout(false);
        }

        #endregion

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // are the times valid?
            bool validTimes;
            // The end must be later than the start, or fall exactly on midnight, which Hours reads
            // as the next day.
            if (dpStart.Value < dpEnd.Value || dpEnd.Value.Hour == 0 && dpEnd.Value.Minute == 0)
            {
                validTimes = true;
            }
            else
            {
                validTimes = false;
            }
            if (!validTimes)
            {
                MessageBox.Show(Local.Get().frmTimelineItem_Mbox0923, Local.Get().frmTimelineItem_Mbox0923_02);
                return;
            }
            // The start hour must lie in the inclusive window [_startHour, _endHour].
            if (!(dpStart.Value.Hour >= _startHour && dpStart.Value.Hour <= _endHour))
            {
                MessageBox.Show(Local.Get().frmTimelineItem_Mbox0924 + _startHour + Local.Get().frmTimelineItem_Mbox0924_02 + (_endHour + 1) +
                                Local.Get().frmTimelineItem_Mbox0924_03  , Local.Get().frmTimelineItem_Mbox0924_04);
                return;
            }
            // Only the hour part is compared, so the date is ignored. With a window of 6 to 21, an
            // end of 22:00 passes but 22:15 is rejected.
            if (dpEnd.Value.Hour < _startHour || dpEnd.Value.Hour > (_endHour + 1) ||
                dpEnd.Value.Hour == (_endHour + 1) && dpEnd.Value.Minute > 0)
            {
                MessageBox.Show(Local.Get().frmTimelineItem_Mbox0925 + _startHour + Local.Get().frmTimelineItem_Mbox0925_02 + (_endHour + 1) +
                                Local.Get().frmTimelineItem_Mbox0925_03  , Local.Get().frmTimelineItem_Mbox0925_04);
                return;
            }
            if (cboStatus.SelectedIndex < 0)
            {
                MessageBox.Show(Local.Get().frmTimelineItem_Mbox0926, Local.Get().frmTimelineItem_Mbox0926_02 );
                return;
            }
            // Taken before Close so IsSectionIDNull and SectionID still answer afterwards.
            _SectionVisible = cboSection.Visible;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmTimelineItem_Load(object sender, EventArgs e)
        {
            // Because the binding is added on Load, a section set through Setup before showing
            // becomes the starting selection. Later changes to _InitialSectionID also reach the
            // combo through SectionIDChanged.
            cboSection.DataBindings.Add(new Binding("SelectedValue", _InitialSectionID, "SectionID"));
        }

        public class CSectionID
        {
            /// <summary>
            /// The name follows the PropertyNameChanged pattern that WinForms binding watches, so
            /// the combo refreshes when SectionID is set in code.
            /// </summary>
            public event EventHandler SectionIDChanged;

            private object _sectionID = DBNull.Value;

            public CSectionID(object sectionID)
            {
                _sectionID = sectionID;
            }

            public object SectionID
            {
                get { return _sectionID; }
                set
                {
                    // A null value is stored as DBNull.Value, keeping a single "no section" value.
                    if (value == null)
                    {
                        _sectionID = DBNull.Value;
                    }
                    else
                    {
                        _sectionID = value;
                    }
                    if (SectionIDChanged == null) return;
                    SectionIDChanged(this, EventArgs.Empty);
                }
            }
        }

        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStatus.SelectedIndex < 0) return;
            /// check if section ID toggling stuff needs to happen
            if ((bool) ((DataTable) cboStatus.DataSource).Rows[cboStatus.SelectedIndex][2])
            {
                /// Section ID needs enabling
                lblSection.Visible = true;
                cboSection.Visible = true;
                cmdSetToNull.Visible = true;
            }
            else
            {
                /// Section ID needs disabling
                lblSection.Visible = false;
                cboSection.Visible = false;
                cmdSetToNull.Visible = false;
            }

            // The fourth column, read as bool, locks the paid hours box when true.
            if ((bool) ((DataTable) cboStatus.DataSource).Rows[cboStatus.SelectedIndex][3])
            {
                /// Paidhours UNavailable
                txtPaidHours.Enabled = false;
            }
            else
            {
                /// PaidHours Availble
                txtPaidHours.Enabled = true;
            }
        }

        private void dpEnd_ValueChanged(object sender, EventArgs e)
        {
            if (_startHour == 0 && _endHour == 23)
            {
                // cannot edit items that are at midnight
            }
            else
            {
                // Keeps the +1 button in line with an end strictly after the start day's midnight.
                // Setting Checked runs chkPlus1_CheckedChanged, which then finds the end already
                // on the matching day and leaves it alone.
                if (dpEnd.Value > dpStart.Value.Date.AddDays(1))
                {
                    if (!chkPlus1.Checked)
                    {
                        chkPlus1.Checked = true;
                    }
                }
                else
                {
                    if (chkPlus1.Checked)
                    {
                        chkPlus1.Checked = false;
                    }
                }
            }
            // Paid hours follow the total minus the remembered gap, and are raised to 0 if
            // negative. When the end is not after the start, paid hours become 0.
            if (dpEnd.Value > dpStart.Value)
            {
                txtTotalHours.Text = Hours.ToString();
                txtPaidHours.Text = (Hours - _unpaidHours).ToString();
                if (PaidHours < 0)
                {
                    txtPaidHours.Text = "0";
                }
            }
            else
            {
                txtPaidHours.Text = "0";
            }
        }

        /// <summary>
        ///     Moves the end time one day forward when the +1 button is checked while the end
        ///     is still on the start day, and one day back when it is unchecked while the end
        ///     is on the following day.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPlus1_CheckedChanged(object sender, EventArgs e)
        {
            /// End is still on the start day
            if (dpEnd.Value <= dpStart.Value.Date.AddDays(1))
            {
                // An end of exactly next-day 00:00 still counts as the start day here, so checking
                // the button moves it to day 3.
                if (chkPlus1.Checked)
                {
                    dpEnd.Value = dpEnd.Value.AddDays(1);
                }
            }
            else
            {
                /// End is already on the following day
                if (!chkPlus1.Checked)
                {
                    dpEnd.Value = dpEnd.Value.AddDays(-1);
                }
            }
        }

        /// <summary>
        /// Unparsable text cancels the focus change until it is corrected; empty text is accepted
        /// and read as 0.
        /// </summary>
        private void txtPaidHours_Validating(object sender, CancelEventArgs e)
        {
            if (txtPaidHours.Text.Length > 0)
            {
                try
                {
                    float f = float.Parse(txtPaidHours.Text);
                }
                catch
                {
                    DialogResult dr =
                        MessageBox.Show(Local.Get().frmTimelineItem_Mbox0927, Local.Get().frmTimelineItem_Mbox0927_02);
                    e.Cancel = true;
                }
            }
        }

        private void dpStart_ValueChanged(object sender, EventArgs e)
        {
            // Same recomputation as in dpEnd_ValueChanged, so moving the start keeps the
            // paid-to-total gap.
            if (dpEnd.Value > dpStart.Value)
            {
                txtTotalHours.Text = Hours.ToString();
                txtPaidHours.Text = (Hours - _unpaidHours).ToString();
                if (PaidHours < 0)
                {
                    txtPaidHours.Text = "0";
                }
            }
            else
            {
                txtPaidHours.Text = "0";
            }
        }

        private void txtPaidHours_Validated(object sender, EventArgs e)
        {
            // A hand-typed paid value resets the gap. With a total of 8 and 6 typed in, the gap
            // becomes 2, and later time changes keep it.
            _unpaidHours = Hours - PaidHours;
        }

        private void cmdSetToNull_Click(object sender, EventArgs e)
        {
            if (cboSection.Visible)
            {
                // Clears the bound source and the visible selection, so both show no section.
                _InitialSectionID.SectionID = DBNull.Value;
                cboSection.SelectedIndex = -1;
            }
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            RotaHelp.ShowHelp(this, "RotaEngine2", HelpNavigator.KeywordIndex, "Manual timeline items");
        }
    }
}
