/*
 * Collects the dates and options of a rota. The constructor proposes defaults from the session,
 * and Configure overwrites them with other values. After the dialog closes, the read-only
 * properties give back the picked dates, with the time of day dropped, and the states of the check
 * boxes. OK is refused while the end date is before the start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// Asks for the dates of a new rota and how it is made: from fixed shift patterns or not,
	/// with all staff or only those added later (partial). The rota properties use it again to
	/// change the dates of an open rota. OK closes it only when the end is not before the start.
	/// </summary>
	public class frmNewRotaDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.CheckBox chkFixedPatterns;
		private System.Windows.Forms.CheckBox chkPartialRota;
		private System.Windows.Forms.CheckBox chkUpdateStaffAnalysis;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// A new rota starts on the first day of next week and runs for the length set in the
		/// preferences (weeks); fixed patterns and partial rota follow the preferences too.
		/// </summary>
		public frmNewRotaDialog()
		{
			InitializeComponent();

			this.Text = Local.Get().RotaUFull;
			label1.Text = Local.Get().frmNewRotaDialog_Text_label1;
			label2.Text = Local.Get().frmNewRotaDialog_Text_label2;
			cmdCancel.Text = Local.Get().Cancel_Text;

			RotaData.Session session = RotaData.Session.GetInstance();
			// The search starts from tomorrow and steps forward until the weekday matches the
			// session's first day of week taken modulo 7, so today is never chosen and the search
			// covers at most a week. For example, if today is Monday and the value is 1 (Monday in
			// DayOfWeek), the start is next Monday.
			DateTime start = DateTime.Today.AddDays(1);
			while ((int)start.DayOfWeek != session.FirstDayOfWeek % 7) start = start.AddDays(1);
			// The end is the start plus 7 days per week, minus one: with 2 weeks a Monday start
			// ends 13 days later on a Sunday, giving 14 days counted inclusively.
			int weeks = session.GetOptionValueInt("OPTION_ROTALENGTH", 1);
			Configure(start, start.AddDays(7 * weeks - 1),
				!session.GetOptionState("OPT_FIXEDPATTERNS"), session.GetOptionState("OPT_ALWAYSALLSTAFF"));
		}

		/// <summary>
		/// Shows the given dates and choices.
		/// </summary>
		public void Configure(DateTime start, DateTime end, bool fixedPatterns, bool partialRota)
		{
			// Only the date part is kept, so any time of day passed in is dropped.
			dtpStart.Value = start.Date;
			dtpEnd.Value = end.Date;
			chkFixedPatterns.Checked = fixedPatterns;
			chkPartialRota.Checked = partialRota;
		}

		public DateTime StartDate
		{
			get { return dtpStart.Value.Date; }
		}

		public DateTime EndDate
		{
			get { return dtpEnd.Value.Date; }
		}

		public bool FixedPatterns
		{
			get { return chkFixedPatterns.Checked; }
		}

		public bool PartialRota
		{
			get { return chkPartialRota.Checked; }
		}

		public bool UpdateStaffAnalysis
		{
			get { return chkUpdateStaffAnalysis.Checked; }
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.chkFixedPatterns = new System.Windows.Forms.CheckBox();
			this.chkPartialRota = new System.Windows.Forms.CheckBox();
			this.chkUpdateStaffAnalysis = new System.Windows.Forms.CheckBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.Text = "Start Date:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.Text = "End Date:";
			// 
			// dtpStart
			// 
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStart.Location = new System.Drawing.Point(112, 14);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(176, 20);
			this.dtpStart.TabIndex = 0;
			// 
			// dtpEnd
			// 
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEnd.Location = new System.Drawing.Point(112, 46);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(176, 20);
			this.dtpEnd.TabIndex = 1;
			// 
			// chkFixedPatterns
			// 
			this.chkFixedPatterns.Location = new System.Drawing.Point(8, 80);
			this.chkFixedPatterns.Name = "chkFixedPatterns";
			this.chkFixedPatterns.Size = new System.Drawing.Size(280, 20);
			this.chkFixedPatterns.TabIndex = 2;
			this.chkFixedPatterns.Text = "Fill from the staff's shift patterns";
			// 
			// chkPartialRota
			// 
			this.chkPartialRota.Location = new System.Drawing.Point(8, 104);
			this.chkPartialRota.Name = "chkPartialRota";
			this.chkPartialRota.Size = new System.Drawing.Size(280, 20);
			this.chkPartialRota.TabIndex = 3;
			this.chkPartialRota.Text = "Partial rota (add staff afterwards)";
			// 
			// chkUpdateStaffAnalysis
			// 
			this.chkUpdateStaffAnalysis.Location = new System.Drawing.Point(8, 128);
			this.chkUpdateStaffAnalysis.Name = "chkUpdateStaffAnalysis";
			this.chkUpdateStaffAnalysis.Size = new System.Drawing.Size(280, 20);
			this.chkUpdateStaffAnalysis.TabIndex = 4;
			this.chkUpdateStaffAnalysis.Text = "Update the staff analysis";
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(144, 160);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(68, 23);
			this.cmdOk.TabIndex = 5;
			this.cmdOk.Text = "&OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(220, 160);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 6;
			this.cmdCancel.Text = "&Cancel";
			// 
			// frmNewRotaDialog
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(298, 194);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.chkUpdateStaffAnalysis);
			this.Controls.Add(this.chkPartialRota);
			this.Controls.Add(this.chkFixedPatterns);
			this.Controls.Add(this.dtpEnd);
			this.Controls.Add(this.dtpStart);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNewRotaDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Rota";
			this.ResumeLayout(false);
		}
		#endregion

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// Equal dates are accepted, which gives a one-day rota.
			if (EndDate < StartDate)
			{
				MessageBox.Show(this, "The end date is before the start date.", Local.Get().InvalidInput);
				dtpEnd.Focus();
				return;
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
