/*
 * Asks one yes/no question, with the texts set after InitializeComponent. The DialogResult of each
 * button closes the dialog as OK or Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RotaText;

namespace ZalveRen
{
	/// <summary>
	/// Asked before a rota is brought up to date with the staff details: OK synchronises it,
	/// Cancel leaves it as it was (the rota window relabels Cancel as Close when the rota is to
	/// close then).
	/// </summary>
	public class frmSynchroniseDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button cmdOK;
		/// <summary>
		/// Public so the caller can change its text; Escape reaches it through CancelButton.
		/// </summary>
		public System.Windows.Forms.Button Cancel;

		public frmSynchroniseDialog()
		{
			InitializeComponent();

			this.Text = Local.NotImp("Synchronise Rota");
			lblMessage.Text = Local.NotImp("The staff details have changed since this rota was last synchronised. Bring the rota up to date with them now?");
			cmdOK.Text = Local.NotImp("&Synchronise");
			Cancel.Text = Local.Get().Cancel_Text;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.cmdOK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 8);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(300, 44);
			this.lblMessage.TabIndex = 2;
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(144, 60);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(84, 23);
			this.cmdOK.TabIndex = 0;
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(236, 60);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(72, 23);
			this.Cancel.TabIndex = 1;
			// 
			// frmSynchroniseDialog
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(316, 92);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSynchroniseDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
