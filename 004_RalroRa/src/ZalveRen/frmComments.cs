/*
 * A fixed dialog whose multi-line box takes Return as a new line, so Enter does not close it, and
 * OK and Cancel set the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RotaText;

namespace ZalveRen
{
	/// <summary>
	/// Shows the comments of a staff-day, a day or a role, to read or edit; Comments fills and
	/// reads txtComments.
	/// </summary>
	public class frmComments : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox txtComments;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;

		public frmComments()
		{
			// The captions are set after InitializeComponent, which creates the buttons.
			InitializeComponent();

			this.Text = Local.Get().Comments;
			cmdOK.Text = Local.Get().BaseEditForm_Text_cmdOK;
			cmdCancel.Text = Local.Get().Cancel_Text;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtComments = new System.Windows.Forms.TextBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtComments
			// 
			this.txtComments.AcceptsReturn = true;
			this.txtComments.Location = new System.Drawing.Point(8, 8);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "txtComments";
			this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComments.Size = new System.Drawing.Size(320, 120);
			this.txtComments.TabIndex = 0;
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(184, 136);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(68, 23);
			this.cmdOK.TabIndex = 1;
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(260, 136);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 2;
			// 
			// frmComments
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(336, 168);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.txtComments);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmComments";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
