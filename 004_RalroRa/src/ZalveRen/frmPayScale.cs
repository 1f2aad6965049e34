/*
 * Edits one pay-scale row in a dialog. The constructor copies the row's non-null columns into a
 * private holder object that raises change events. Load binds eleven text boxes to that holder. OK
 * pushes any pending edits into the holder, writes the holder values and the description back into
 * the row, and ends the row edit. The description must not be empty unless the dialog result is
 * already Cancel, and ReadOnly switches the dialog into a view-only mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRen
{
    public class frmPayScale : BaseEditForm
	{
		#region Controls

		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The row being edited. OK writes changes straight into it, so the caller sees them in the
		/// same row object it passed in.
		/// </summary>
		private RotaData.dsStaff.PayScalesRow mRow;
		private System.Windows.Forms.TextBox txtPayScale;
		private System.Windows.Forms.Button cmdHelp;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtPaidRate;
		private System.Windows.Forms.TextBox txtPaidNonWorkRate;
		private System.Windows.Forms.TextBox txtHolidayPayRate;
		private System.Windows.Forms.TextBox txtUnplannedWorkRate;
		private System.Windows.Forms.TextBox txtAbsenceMultiplier;
		private System.Windows.Forms.TextBox txtOvertimeMultiplier;
		private System.Windows.Forms.TextBox txtBankHolidayMultiplier;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtUnplannedWorkRate2;
		private System.Windows.Forms.TextBox txtHolidayPayRate2;
		private System.Windows.Forms.TextBox txtPaidRate2;
		private System.Windows.Forms.TextBox txtPaidNonWorkRate2;

		#endregion

		#region Class Members

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Backing value for ReadOnly. The setter also changes the controls, so setting this field
		/// directly would not update the UI.
		/// </summary>
		private bool mReadOnly = false;
		/// <summary>
		/// Holds the numbers the rate and multiplier boxes bind to. It starts with decimals at 0
		/// and multipliers at 1.0, and the constructor overwrites only the columns that are not
		/// null.
		/// </summary>
		private PayScaleBoundFields _boundFields = new PayScaleBoundFields();

		#endregion

		#region Constructor, Destructor

		public frmPayScale(RotaData.dsStaff.PayScalesRow row)
		{
			InitializeComponent();
			label1.Text = RotaText.Local.Get().frmPayScale_Text_label1;
			this.Text = RotaText.Local.Get().frmPayScale_Text_Text;
			// Null columns are skipped, so their boxes show the holder defaults. Because OK writes
			// every holder value back, a null PaidRate becomes 0 and a null AbsenceMultiplier
			// becomes 1.0 once the user presses OK.
			mRow = row;
			if (!mRow.IsDescriptionNull()) txtPayScale.Text = mRow.Description;
			if (!mRow.IsAbsenceMultiplierNull()) _boundFields.AbsenceMultiplier=mRow.AbsenceMultiplier;
			if (!mRow.IsBankHolidayMultiplierNull()) _boundFields.BankHolidayMultiplier=mRow.BankHolidayMultiplier;
			if (!mRow.IsHolidayPayRateNull()) _boundFields.HolidayPayRate=mRow.HolidayPayRate;
			if (!mRow.IsOvertimeMultiplierNull()) _boundFields.OvertimeMultiplier=mRow.OvertimeMultiplier;
			if (!mRow.IsPaidNonWorkRateNull()) _boundFields.PaidNonWorkRate=mRow.PaidNonWorkRate;
			if (!mRow.IsPaidRateNull()) _boundFields.PaidRate=mRow.PaidRate;
			if (!mRow.IsUnplannedWorkRateNull()) _boundFields.UnplannedWorkRate=mRow.UnplannedWorkRate;
			if (!mRow.IsHolidayPayRate2Null()) _boundFields.HolidayPayRate2=mRow.HolidayPayRate2;
			if (!mRow.IsPaidNonWorkRate2Null()) _boundFields.PaidNonWorkRate2=mRow.PaidNonWorkRate2;
			if (!mRow.IsPaidRate2Null()) _boundFields.PaidRate2=mRow.PaidRate2;
			if (!mRow.IsUnplannedWorkRate2Null()) _boundFields.UnplannedWorkRate2=mRow.UnplannedWorkRate2;
		}


		/// <summary>
		/// Only the description box and the two buttons respond to this. In read-only mode OK is
		/// hidden, so the cancel button is the only way out and its caption is swapped for the
		/// read-only text.
		/// </summary>
		public bool ReadOnly
		{
			set
			{
				mReadOnly = value;
				if (mReadOnly)
				{
					txtPayScale.Enabled = false;
					this.cmdOK.Visible = false;
					this.cmdCancel.Text = RotaText.Local.Get().frmPayScale_S1101138;
				}
				else
				{
					txtPayScale.Enabled = true;
					this.cmdOK.Visible = true;
					this.cmdCancel.Text = RotaText.Local.Get().frmPayScale_S1101139;
				}
			}
			get
			{
				return mReadOnly;
			}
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

		#endregion

		#region Windows Code

		/// <summary>
		/// cmdOK and cmdCancel are inherited from BaseEditForm, so here they are only positioned
		/// and given click handlers. txtPayScale is capped at 25 characters and wired to the name
		/// validation, and Load is hooked so the bindings are made after the constructor has filled
		/// the holder.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPayScale));
            this.label1 = new System.Windows.Forms.Label();
            this.txtPayScale = new System.Windows.Forms.TextBox();
            this.cmdHelp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPaidRate = new System.Windows.Forms.TextBox();
            this.txtPaidNonWorkRate = new System.Windows.Forms.TextBox();
            this.txtHolidayPayRate = new System.Windows.Forms.TextBox();
            this.txtUnplannedWorkRate = new System.Windows.Forms.TextBox();
            this.txtAbsenceMultiplier = new System.Windows.Forms.TextBox();
            this.txtOvertimeMultiplier = new System.Windows.Forms.TextBox();
            this.txtBankHolidayMultiplier = new System.Windows.Forms.TextBox();
            this.txtUnplannedWorkRate2 = new System.Windows.Forms.TextBox();
            this.txtHolidayPayRate2 = new System.Windows.Forms.TextBox();
            this.txtPaidNonWorkRate2 = new System.Windows.Forms.TextBox();
            this.txtPaidRate2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(241, 253);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.TabIndex = 35;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(173, 253);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.TabIndex = 34;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(9, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Pay Scale:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPayScale
            // 
            this.txtPayScale.Location = new System.Drawing.Point(142, 24);
            this.txtPayScale.MaxLength = 25;
            this.txtPayScale.Name = "txtPayScale";
            this.txtPayScale.Size = new System.Drawing.Size(173, 20);
            this.txtPayScale.TabIndex = 3;
            this.txtPayScale.Text = "";
            this.txtPayScale.Validating += new System.ComponentModel.CancelEventHandler(this.txtAbsenceReason_Validating);
            // 
            // cmdHelp
            // 
            this.cmdHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHelp.Image = ((System.Drawing.Image)(resources.GetObject("cmdHelp.Image")));
            this.cmdHelp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdHelp.Location = new System.Drawing.Point(309, 253);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new System.Drawing.Size(26, 23);
            this.cmdHelp.TabIndex = 36;
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "Paid Rate:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(-1, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "Paid Non-Work Rate:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "Holiday Pay Rate:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 16);
            this.label5.TabIndex = 19;
            this.label5.Text = "Absence Multiplier:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 15);
            this.label6.TabIndex = 20;
            this.label6.Text = "Unplanned Work Rate:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 16);
            this.label7.TabIndex = 21;
            this.label7.Text = "Overtime Multiplier:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(-1, 214);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 17);
            this.label8.TabIndex = 22;
            this.label8.Text = "Bank Holiday Multiplier:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPaidRate
            // 
            this.txtPaidRate.Location = new System.Drawing.Point(142, 74);
            this.txtPaidRate.Name = "txtPaidRate";
            this.txtPaidRate.Size = new System.Drawing.Size(84, 20);
            this.txtPaidRate.TabIndex = 23;
            this.txtPaidRate.Text = "";
            this.txtPaidRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPaidNonWorkRate
            // 
            this.txtPaidNonWorkRate.Location = new System.Drawing.Point(142, 97);
            this.txtPaidNonWorkRate.Name = "txtPaidNonWorkRate";
            this.txtPaidNonWorkRate.Size = new System.Drawing.Size(84, 20);
            this.txtPaidNonWorkRate.TabIndex = 25;
            this.txtPaidNonWorkRate.Text = "";
            this.txtPaidNonWorkRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHolidayPayRate
            // 
            this.txtHolidayPayRate.Location = new System.Drawing.Point(142, 120);
            this.txtHolidayPayRate.Name = "txtHolidayPayRate";
            this.txtHolidayPayRate.Size = new System.Drawing.Size(84, 20);
            this.txtHolidayPayRate.TabIndex = 27;
            this.txtHolidayPayRate.Text = "";
            this.txtHolidayPayRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnplannedWorkRate
            // 
            this.txtUnplannedWorkRate.Location = new System.Drawing.Point(142, 143);
            this.txtUnplannedWorkRate.Name = "txtUnplannedWorkRate";
            this.txtUnplannedWorkRate.Size = new System.Drawing.Size(84, 20);
            this.txtUnplannedWorkRate.TabIndex = 29;
            this.txtUnplannedWorkRate.Text = "";
            this.txtUnplannedWorkRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAbsenceMultiplier
            // 
            this.txtAbsenceMultiplier.Location = new System.Drawing.Point(185, 166);
            this.txtAbsenceMultiplier.Name = "txtAbsenceMultiplier";
            this.txtAbsenceMultiplier.Size = new System.Drawing.Size(84, 20);
            this.txtAbsenceMultiplier.TabIndex = 31;
            this.txtAbsenceMultiplier.Text = "";
            this.txtAbsenceMultiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOvertimeMultiplier
            // 
            this.txtOvertimeMultiplier.Location = new System.Drawing.Point(185, 189);
            this.txtOvertimeMultiplier.Name = "txtOvertimeMultiplier";
            this.txtOvertimeMultiplier.Size = new System.Drawing.Size(84, 20);
            this.txtOvertimeMultiplier.TabIndex = 32;
            this.txtOvertimeMultiplier.Text = "";
            this.txtOvertimeMultiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBankHolidayMultiplier
            // 
            this.txtBankHolidayMultiplier.Location = new System.Drawing.Point(185, 212);
            this.txtBankHolidayMultiplier.Name = "txtBankHolidayMultiplier";
            this.txtBankHolidayMultiplier.Size = new System.Drawing.Size(84, 20);
            this.txtBankHolidayMultiplier.TabIndex = 33;
            this.txtBankHolidayMultiplier.Text = "";
            this.txtBankHolidayMultiplier.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnplannedWorkRate2
            // 
            this.txtUnplannedWorkRate2.Location = new System.Drawing.Point(232, 143);
            this.txtUnplannedWorkRate2.Name = "txtUnplannedWorkRate2";
            this.txtUnplannedWorkRate2.Size = new System.Drawing.Size(84, 20);
            this.txtUnplannedWorkRate2.TabIndex = 30;
            this.txtUnplannedWorkRate2.Text = "";
            this.txtUnplannedWorkRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHolidayPayRate2
            // 
            this.txtHolidayPayRate2.Location = new System.Drawing.Point(232, 120);
            this.txtHolidayPayRate2.Name = "txtHolidayPayRate2";
            this.txtHolidayPayRate2.Size = new System.Drawing.Size(84, 20);
            this.txtHolidayPayRate2.TabIndex = 28;
            this.txtHolidayPayRate2.Text = "";
            this.txtHolidayPayRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPaidNonWorkRate2
            // 
            this.txtPaidNonWorkRate2.Location = new System.Drawing.Point(232, 97);
            this.txtPaidNonWorkRate2.Name = "txtPaidNonWorkRate2";
            this.txtPaidNonWorkRate2.Size = new System.Drawing.Size(84, 20);
            this.txtPaidNonWorkRate2.TabIndex = 26;
            this.txtPaidNonWorkRate2.Text = "";
            this.txtPaidNonWorkRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPaidRate2
            // 
            this.txtPaidRate2.Location = new System.Drawing.Point(232, 74);
            this.txtPaidRate2.Name = "txtPaidRate2";
            this.txtPaidRate2.Size = new System.Drawing.Size(84, 20);
            this.txtPaidRate2.TabIndex = 24;
            this.txtPaidRate2.Text = "";
            this.txtPaidRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(188, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "2nd";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(280, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 16);
            this.label10.TabIndex = 39;
            this.label10.Text = "3rd";
            // 
            // frmPayScale
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(338, 281);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtUnplannedWorkRate2);
            this.Controls.Add(this.txtHolidayPayRate2);
            this.Controls.Add(this.txtPaidNonWorkRate2);
            this.Controls.Add(this.txtPaidRate2);
            this.Controls.Add(this.txtBankHolidayMultiplier);
            this.Controls.Add(this.txtOvertimeMultiplier);
            this.Controls.Add(this.txtAbsenceMultiplier);
            this.Controls.Add(this.txtUnplannedWorkRate);
            this.Controls.Add(this.txtHolidayPayRate);
            this.Controls.Add(this.txtPaidNonWorkRate);
            this.Controls.Add(this.txtPaidRate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdHelp);
            this.Controls.Add(this.txtPayScale);
            this.Controls.Add(this.label1);
            this.Name = "frmPayScale";
            this.Text = "Edit Pay Scale";
            this.Load += new System.EventHandler(this.frmPayScale_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtPayScale, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtPaidRate, 0);
            this.Controls.SetChildIndex(this.txtPaidNonWorkRate, 0);
            this.Controls.SetChildIndex(this.txtHolidayPayRate, 0);
            this.Controls.SetChildIndex(this.txtUnplannedWorkRate, 0);
            this.Controls.SetChildIndex(this.txtAbsenceMultiplier, 0);
            this.Controls.SetChildIndex(this.txtOvertimeMultiplier, 0);
            this.Controls.SetChildIndex(this.txtBankHolidayMultiplier, 0);
            this.Controls.SetChildIndex(this.txtPaidRate2, 0);
            this.Controls.SetChildIndex(this.txtPaidNonWorkRate2, 0);
            this.Controls.SetChildIndex(this.txtHolidayPayRate2, 0);
            this.Controls.SetChildIndex(this.txtUnplannedWorkRate2, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.ResumeLayout(false);
        }

		#endregion

		#region Eventhandlers

		/// <summary>
		/// Handles Validating for the description box despite its name.
		/// </summary>
		private void txtAbsenceReason_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Skipping the check once Cancel is the dialog result lets the dialog close without a
			// name being typed.
			if (DialogResult == DialogResult.Cancel) return;
			if (txtPayScale.Text.Length == 0)
			{
                // Setting e.Cancel keeps focus in the box, so the user cannot leave an empty name
                // by tabbing away or pressing OK.
                DialogResult nDialogResult = MessageBox.Show(RotaText.Local.Get().frmPayScale_Mbox0035, RotaText.Local.Get().frmPayScale_Mbox0035_02);
				txtPayScale.Focus();
				e.Cancel = true;
			}
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// EndCurrentEdit pushes the text still pending in the last-edited bound box into the
			// holder. Without it, the value typed just before clicking OK could be missing from
			// the row.
			BindingContext[_boundFields].EndCurrentEdit();
			// Every column is written, including ones that were null when the dialog opened, so
			// they end up holding the holder defaults.
			mRow.Description = txtPayScale.Text;
			mRow.AbsenceMultiplier=_boundFields.AbsenceMultiplier;
			mRow.BankHolidayMultiplier=_boundFields.BankHolidayMultiplier;
			mRow.HolidayPayRate=_boundFields.HolidayPayRate;
			mRow.OvertimeMultiplier=_boundFields.OvertimeMultiplier;
			mRow.PaidNonWorkRate=_boundFields.PaidNonWorkRate;
			mRow.PaidRate=_boundFields.PaidRate;
			mRow.UnplannedWorkRate=_boundFields.UnplannedWorkRate;
			mRow.HolidayPayRate2=_boundFields.HolidayPayRate2;
			mRow.PaidNonWorkRate2=_boundFields.PaidNonWorkRate2;
			mRow.PaidRate2=_boundFields.PaidRate2;
			mRow.UnplannedWorkRate2=_boundFields.UnplannedWorkRate2;
			// EndEdit ends the edit on the row. Setting OK before Close tells the caller to keep
			// the changes.
			mRow.EndEdit();
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{

		}

		private void cmdHelp_Click(object sender, EventArgs e)
		{
			// Opens the pay scale help page through the application's help helper, using the
			// keyword index navigator.
			RotaHelp.ShowHelp(this, "PAYSCALE.HTM", HelpNavigator.KeywordIndex, "Edit Pay Scale");
		}




		#endregion


		
		/// <summary>
		/// Binding source for the numeric boxes. Each property has a matching "&lt;Name&gt;Changed"
		/// event, which is the naming pattern Windows Forms data binding watches so that a change
		/// made in code refreshes its bound text box.
		/// </summary>
		private class PayScaleBoundFields
		{
			private decimal _paidRate=0;
			public decimal PaidRate
			{
				get {return _paidRate;}
				set
				{
					// Raising the event only when the value actually changes stops a binding
					// update from firing a second, redundant notification.
					if (_paidRate!=value)
					{
						_paidRate=value;
						if (PaidRateChanged!=null) PaidRateChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler PaidRateChanged;

			private decimal _paidNonWorkRate = 0;
			public decimal PaidNonWorkRate
			{
				get {return _paidNonWorkRate;}
				set
				{
					if (_paidNonWorkRate!=value)
					{
						_paidNonWorkRate=value;
						if (PaidNonWorkRateChanged!=null) PaidNonWorkRateChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler PaidNonWorkRateChanged;

			private decimal _holidayPayRate=0;
			public decimal HolidayPayRate
			{
				get {return _holidayPayRate;}
				set
				{
					if (_holidayPayRate!=value)
					{
						_holidayPayRate=value;
						if (HolidayPayRateChanged!=null) HolidayPayRateChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler HolidayPayRateChanged;

			private decimal _unplannedWorkRate=0;
			public decimal UnplannedWorkRate
			{
				get {return _unplannedWorkRate;}
				set
				{
					if (_unplannedWorkRate!=value)
					{
						_unplannedWorkRate=value;
						if (UnplannedWorkRateChanged!=null) UnplannedWorkRateChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler UnplannedWorkRateChanged;

			private decimal _paidRate2=0;
			public decimal PaidRate2
			{
				get {return _paidRate2;}
				set
				{
					if (_paidRate2!=value)
					{
						_paidRate2=value;
						if (PaidRate2Changed!=null) PaidRate2Changed(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler PaidRate2Changed;

			private decimal _paidNonWorkRate2 = 0;
			public decimal PaidNonWorkRate2
			{
				get {return _paidNonWorkRate2;}
				set
				{
					if (_paidNonWorkRate2!=value)
					{
						_paidNonWorkRate2=value;
						if (PaidNonWorkRate2Changed!=null) PaidNonWorkRate2Changed(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler PaidNonWorkRate2Changed;

			private decimal _holidayPayRate2=0;
			public decimal HolidayPayRate2
			{
				get {return _holidayPayRate2;}
				set
				{
					if (_holidayPayRate2!=value)
					{
						_holidayPayRate2=value;
						if (HolidayPayRate2Changed!=null) HolidayPayRate2Changed(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler HolidayPayRate2Changed;

			private decimal _unplannedWorkRate2=0;
			public decimal UnplannedWorkRate2
			{
				get {return _unplannedWorkRate2;}
				set
				{
					if (_unplannedWorkRate2!=value)
					{
						_unplannedWorkRate2=value;
						if (UnplannedWorkRate2Changed!=null) UnplannedWorkRate2Changed(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler UnplannedWorkRate2Changed;

			/// <summary>
			/// The multipliers are float, not decimal, which is why they are bound through
			/// SafeFloatBinding. They default to 1.0 while the rates default to 0.
			/// </summary>
			private float _absenceMultiplier = 1.0f;
			public float AbsenceMultiplier
			{
				get {return _absenceMultiplier;}
				set
				{
					if (_absenceMultiplier!=value)
					{
						_absenceMultiplier=value;
						if (AbsenceMultiplierChanged!=null) AbsenceMultiplierChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler AbsenceMultiplierChanged;

			private float _overtimeMultiplier = 1.0f;
			public float OvertimeMultiplier
			{
				get {return _overtimeMultiplier;}
				set
				{
					if (_overtimeMultiplier!=value)
					{
						_overtimeMultiplier=value;
						if (OvertimeMultiplierChanged!=null) OvertimeMultiplierChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler OvertimeMultiplierChanged;

			private float _bankHolidayMultiplier = 1.0f;
			public float BankHolidayMultiplier
			{
				get {return _bankHolidayMultiplier;}
				set
				{
					if (_bankHolidayMultiplier!=value)
					{
						_bankHolidayMultiplier=value;
						if (BankHolidayMultiplierChanged!=null) BankHolidayMultiplierChanged(this, EventArgs.Empty);
					}
				}
			}
			public event EventHandler BankHolidayMultiplierChanged;

		}

		/// <summary>
		/// The bindings are made at Load, after the constructor has copied the row into the holder,
		/// so each box shows the stored value when it first appears. Each binding goes to the
		/// form's BindingContext entry for the holder, the same entry cmdOK_Click flushes. The
		/// first four decimal boxes map to the base rates and the next four to the matching "2"
		/// rates.
		/// </summary>
		private void frmPayScale_Load(object sender, System.EventArgs e)
		{
			txtPaidRate.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"PaidRate"));
			txtPaidNonWorkRate.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"PaidNonWorkRate"));
			txtHolidayPayRate.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"HolidayPayRate"));
			txtUnplannedWorkRate.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"UnplannedWorkRate"));

			txtPaidRate2.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"PaidRate2"));
			txtPaidNonWorkRate2.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"PaidNonWorkRate2"));
			txtHolidayPayRate2.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"HolidayPayRate2"));
			txtUnplannedWorkRate2.DataBindings.Add(new SafeDecimalBinding("Text",_boundFields,"UnplannedWorkRate2"));

			txtAbsenceMultiplier.DataBindings.Add(new SafeFloatBinding("Text",_boundFields,"AbsenceMultiplier"));
			txtOvertimeMultiplier.DataBindings.Add(new SafeFloatBinding("Text",_boundFields,"OvertimeMultiplier"));
			txtBankHolidayMultiplier.DataBindings.Add(new SafeFloatBinding("Text",_boundFields,"BankHolidayMultiplier"));
		}



	}
}
