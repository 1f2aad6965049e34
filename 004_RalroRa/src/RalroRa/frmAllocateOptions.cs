/*
 * Shows a modal dialog that collects up to three choices for selected rota cells: a new status, a
 * new shift pattern, and a partial shift pattern with a fixed-pattern flag. The caller first calls
 * SetupComboBoxes to bind the lists from the rota engine and staff day templates. It then calls
 * Configure to show only the wanted panels and shrink the form to fit, and shows the dialog. After
 * OK it reads NewStatus, NewShift, NewShiftPartial and UseFixedPatterns. OK checks only the
 * visible lists, and Escape cancels unless a drop-down is open.
 */
using System;
using System.Windows.Forms;
using RotaData;
using System.Drawing;
using System.Data;

namespace RalroRa
{
	public class frmAllocateOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlSetStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboStatus;
		private System.Windows.Forms.Panel pnlShift;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cboNewShift;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cboShiftPartial;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox chkFixedPatterns;
		private System.Windows.Forms.Panel pnlEnd;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Panel pnlAddStaff;
		private System.ComponentModel.Container components = null;

		public frmAllocateOptions()
		{
            InitializeComponent();

            // Replaces the designer text so the rotation term comes from the localised RotaText
            // strings.
            chkFixedPatterns.Text = "Also make the shift pattern for the selected week fixed (this will not amend " + RotaText.Local.Get().RotaLFull + " defintions)";
        }

        /// <summary>
        /// Builds in-memory tables and binds the three combos to them; the mustChoose flags decide
        /// whether a -1 "NONE" row is offered first.
        /// </summary>
        public void SetupComboBoxes(RotaData.RotaEngine2 re, bool mustChooseShift, bool mustChooseShiftPartial)
        {
            DataTable dtStatus = new DataTable("StatusList");

            DataColumn dtStatus_colStatus = dtStatus.Columns.Add("Status", typeof(int));

            DataColumn dtStatus_colDescription = dtStatus.Columns.Add("Description");

            bool foundAwayStatus = false;

            // Only active statuses are listed, sorted by description.
            DataRow[] statuses = re.RotaData.Status.Select("Active=True", "Description");
            for (int index = 0; index < statuses.Length; index++)
            {
                RotaData.dsRota2.StatusRow statusRow = (RotaData.dsRota2.StatusRow)statuses[index];

                dtStatus.Rows.Add(new object[2] { statusRow.Status, statusRow.Description });

                if (statusRow.Status == 1)
                    foundAwayStatus = true;
            }

            cboStatus.DataSource = dtStatus;
            cboStatus.DisplayMember = "Description";
            cboStatus.ValueMember = "Status";

            // Status 1 is preselected only when it is active; otherwise the binding's default
            // selection stays.
            if(foundAwayStatus)
                 cboStatus.SelectedValue = (int)1;


            // Shifts
            DataTable dtShifts = new DataTable("ShiftList");
            dtShifts.Columns.Add("DayType", typeof(int));
            dtShifts.Columns.Add("Description");

            DataTable dtShiftsPartial = new DataTable("ShiftList");
            dtShiftsPartial.Columns.Add("DayType", typeof(int));
            DataColumn dataColumnShiftPartialDescription = dtShiftsPartial.Columns.Add("Description");

            // When the engine is not synchronised, cboNewShift gets just the NONE row whatever
            // mustChooseShift says, and the partial list stays empty.
            if (re.Syncronised)
            {
                if (mustChooseShift == false)
                {
                    DataRow ShiftEmptyRow = dtShifts.Rows.Add(new object[2] { -1, "NONE" });
                }
                if (mustChooseShiftPartial == false)
                {
                    DataRow ShiftEmptyRow = dtShiftsPartial.Rows.Add(new object[2] { -1, "NONE" });
                }

                // An empty filter selects every day template, sorted by description; each one goes
                // into both shift tables.
                DataRow[] shifts = Session.GetInstance().StaffEngine.StaffData.DayTemplates.Select(string.Empty, "Description");

                for (int index = 0; index < shifts.Length; index++)
                {
                    dsStaff.DayTemplatesRow shiftRow = (dsStaff.DayTemplatesRow)shifts[index];

                    DataRow ShiftRow = dtShifts.Rows.Add(new object[2] { shiftRow.ID, shiftRow.Description });
                    DataRow ShiftRowPartial = dtShiftsPartial.Rows.Add(new object[2] { shiftRow.ID, shiftRow.Description });
                }
            }
            else
            {
                DataRow ShiftEmptyRow = dtShifts.Rows.Add(new object[2] { -1, "NONE" });
            }

            // first combo to show all shifts
            this.cboNewShift.DataSource = dtShifts;
            this.cboNewShift.DisplayMember = "Description";
            this.cboNewShift.ValueMember = "DayType";

            // SelectedValue -1 picks the NONE row, which was added at the top of the table for
            // this case.
            if (mustChooseShift == false)
            {
                this.cboNewShift.SelectedValue = -1;
            }

            this.cboShiftPartial.DataSource = dtShiftsPartial;
            this.cboShiftPartial.DisplayMember = "Description";
            this.cboShiftPartial.ValueMember = "DayType";

            // The Syncronised check is needed because the partial table has no -1 row when
            // unsynchronised.
            if (mustChooseShiftPartial == false && re.Syncronised)
            {
                this.cboShiftPartial.SelectedValue = -1;
            }
        }

        /// <summary>
        /// The panels dock to the top, so hidden ones take no space. PerformLayout moves pnlEnd up,
        /// then the height drops by the unused client area below it. Example: with only the status
        /// panel shown, pnlEnd.Bottom is 72+43=115 against a client height of 312, so the form
        /// shrinks by 197.
        /// </summary>
        public void Configure(bool replaceStatus, bool newShift, bool addStaff)
        {
            this.pnlSetStatus.Visible = replaceStatus;
            this.pnlShift.Visible = newShift;
            this.pnlAddStaff.Visible = addStaff;

            this.PerformLayout();

            this.Height -= this.ClientRectangle.Height - this.pnlEnd.Bottom;
        }

		protected override void Dispose( bool disposing )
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
            this.pnlSetStatus = new System.Windows.Forms.Panel();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlShift = new System.Windows.Forms.Panel();
            this.cboNewShift = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlAddStaff = new System.Windows.Forms.Panel();
            this.chkFixedPatterns = new System.Windows.Forms.CheckBox();
            this.cboShiftPartial = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlEnd = new System.Windows.Forms.Panel();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.pnlSetStatus.SuspendLayout();
            this.pnlShift.SuspendLayout();
            this.pnlAddStaff.SuspendLayout();
            this.pnlEnd.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlSetStatus
            //
            this.pnlSetStatus.Controls.Add(this.cboStatus);
            this.pnlSetStatus.Controls.Add(this.label2);
            this.pnlSetStatus.Controls.Add(this.label1);
            this.pnlSetStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSetStatus.Location = new System.Drawing.Point(0, 0);
            this.pnlSetStatus.Name = "pnlSetStatus";
            this.pnlSetStatus.Size = new System.Drawing.Size(342, 72);
            this.pnlSetStatus.TabIndex = 0;
            this.pnlSetStatus.Visible = false;
            //
            // cboStatus
            //
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.Location = new System.Drawing.Point(152, 43);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(179, 21);
            this.cboStatus.TabIndex = 0;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(7, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "New Status";
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(317, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "Replace the current status of the selected cells with a new status";
            //
            // pnlShift
            //
            this.pnlShift.Controls.Add(this.cboNewShift);
            this.pnlShift.Controls.Add(this.label4);
            this.pnlShift.Controls.Add(this.label3);
            this.pnlShift.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShift.Location = new System.Drawing.Point(0, 72);
            this.pnlShift.Name = "pnlShift";
            this.pnlShift.Size = new System.Drawing.Size(342, 77);
            this.pnlShift.TabIndex = 1;
            this.pnlShift.Visible = false;
            //
            // cboNewShift
            //
            this.cboNewShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNewShift.Location = new System.Drawing.Point(151, 45);
            this.cboNewShift.Name = "cboNewShift";
            this.cboNewShift.Size = new System.Drawing.Size(179, 21);
            this.cboNewShift.TabIndex = 1;
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(134, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "New Shift Pattern";
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(7, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(328, 32);
            this.label3.TabIndex = 0;
            this.label3.Text = "Change the shift pattern of the selected cells to the specified pattern";
            //
            // pnlAddStaff
            //
            this.pnlAddStaff.Controls.Add(this.chkFixedPatterns);
            this.pnlAddStaff.Controls.Add(this.cboShiftPartial);
            this.pnlAddStaff.Controls.Add(this.label5);
            this.pnlAddStaff.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddStaff.Location = new System.Drawing.Point(0, 149);
            this.pnlAddStaff.Name = "pnlAddStaff";
            this.pnlAddStaff.Size = new System.Drawing.Size(342, 92);
            this.pnlAddStaff.TabIndex = 2;
            this.pnlAddStaff.Visible = false;
            //
            // chkFixedPatterns
            //
            this.chkFixedPatterns.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFixedPatterns.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkFixedPatterns.Location = new System.Drawing.Point(6, 10);
            this.chkFixedPatterns.Name = "chkFixedPatterns";
            this.chkFixedPatterns.Size = new System.Drawing.Size(322, 40);
            this.chkFixedPatterns.TabIndex = 2;
            this.chkFixedPatterns.Text = "Also make the shift pattern for the selected week fixed (this will not amend shif" +
                "t rotation defintions)";
            this.chkFixedPatterns.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            //
            // cboShiftPartial
            //
            this.cboShiftPartial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShiftPartial.Location = new System.Drawing.Point(153, 58);
            this.cboShiftPartial.Name = "cboShiftPartial";
            this.cboShiftPartial.Size = new System.Drawing.Size(179, 21);
            this.cboShiftPartial.TabIndex = 3;
            //
            // label5
            //
            this.label5.Location = new System.Drawing.Point(6, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "New Shift Pattern";
            //
            // pnlEnd
            //
            this.pnlEnd.Controls.Add(this.cmdOk);
            this.pnlEnd.Controls.Add(this.cmdCancel);
            this.pnlEnd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEnd.Location = new System.Drawing.Point(0, 241);
            this.pnlEnd.Name = "pnlEnd";
            this.pnlEnd.Size = new System.Drawing.Size(342, 43);
            this.pnlEnd.TabIndex = 3;
            //
            // cmdOk
            //
            this.cmdOk.Location = new System.Drawing.Point(180, 10);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "Ok";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            //
            // cmdCancel
            //
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(261, 10);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            //
            // frmAllocateOptions
            //
            this.AcceptButton = this.cmdOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(342, 312);
            this.Controls.Add(this.pnlEnd);
            this.Controls.Add(this.pnlAddStaff);
            this.Controls.Add(this.pnlShift);
            this.Controls.Add(this.pnlSetStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAllocateOptions";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Specify Status Change";
            this.pnlSetStatus.ResumeLayout(false);
            this.pnlShift.ResumeLayout(false);
            this.pnlAddStaff.ResumeLayout(false);
            this.pnlEnd.ResumeLayout(false);
            this.ResumeLayout(false);
		}

        /// <summary>
        /// Escape on an open drop-down goes to the base handler so the list closes; any other
        /// Escape cancels the dialog.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape on an open drop-down goes to the base handling so it
            // closes the list instead of cancelling the dialog.
            if (msg.Msg == ZalveRen.Windows.WM_KEYDOWN)
            {
                if (keyData == Keys.Escape)
                {
                    // special handling for escape to close a combo-box if possible
                    if (IsDroppedDownComboBox(msg.HWnd))
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }

                    // Setting DialogResult closes the modal form; returning true marks the key as
                    // handled.
                    this.DialogResult = DialogResult.Cancel;
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Control.FromHandle gives null for a handle that is not a WinForms control, and the type
        /// test is then false.
        /// </summary>
        protected bool IsDroppedDownComboBox(IntPtr handle)
        {
            // Extract the C# wrapper
            Control ctr = Control.FromHandle(handle);

            // Figure out if it is a dropped down combobox
            if (ctr is ComboBox)
                return (ctr as ComboBox).DroppedDown;

            return false;
        }

        /// <summary>
        /// cmdOk has no DialogResult of its own, so the form stays open unless this handler sets
        /// one. A combo inside a hidden panel reports Visible false and is skipped. The first empty
        /// list found shows a message, gets focus and stops the check.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (cboStatus.Visible)
            {
                if (!(cboStatus.SelectedIndex >= 0))
                {
                    DialogResult noSelectDlgRes = MessageBox.Show("You need to select a new status", "Error");
                    this.cboStatus.Select();
                    return;
                }
            }
            if (cboNewShift.Visible)
            {
                if (!(cboNewShift.SelectedIndex >= 0))
                {
                    MessageBox.Show("You need to select a new shift pattern", "Error");
                    this.cboNewShift.Select();
                    return;
                }
            }
            if (cboShiftPartial.Visible)
            {
                if (!(cboShiftPartial.SelectedIndex >= 0))
                {
                    DialogResult noSelectPartialDlgRes = MessageBox.Show("You need to select a new shift pattern", "Error");
                    this.cboShiftPartial.Select();
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Read only after OK with the status panel shown; with no selection, SelectedValue is null
        /// and the unboxing cast would throw.
        /// </summary>
        public Int32 NewStatus
        {
            get
            {
                return (int)this.cboStatus.SelectedValue;
            }
        }
        /// <summary>
        /// -1 here means the NONE row was chosen.
        /// </summary>
        public Int32 NewShift
        {
            get
            {
                return (int)this.cboNewShift.SelectedValue;
            }
        }
        /// <summary>
        /// With an unsynchronised engine this list is empty, so OK cannot succeed while the
        /// add-staff panel is shown.
        /// </summary>
        public Int32 NewShiftPartial
        {
            get
            {
                return (int)this.cboShiftPartial.SelectedValue;
            }
        }

        public bool UseFixedPatterns
        {
            get
            {
                return this.chkFixedPatterns.Checked;
            }
        }
	}
}
