/*
 * Asks for a rota's password in a modal dialog. Ask puts the rota name in the label, shows the
 * form and reads the masked box only when the form closes with OK, giving null otherwise. The
 * buttons' DialogResult values, with AcceptButton and CancelButton, close the dialog without
 * handlers, so Enter means OK and Escape means cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// Asks for the password of a rota that has one, as it is opened.
	/// </summary>
	public class frmRotaPassword : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblRota;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;

		private System.ComponentModel.IContainer components = null;

		public frmRotaPassword()
		{
			InitializeComponent();

			this.Text = Local.Get().EnterRotaPassword;
			cmdOK.Text = Local.Get().BaseEditForm_Text_cmdOK;
			cmdCancel.Text = Local.Get().Cancel_Text;
		}

		/// <summary>
		/// The password entered for the rota, or null when the dialog is cancelled.
		/// </summary>
		public static string Ask(string rotaName)
		{
			frmRotaPassword dlg = new frmRotaPassword();
			dlg.lblRota.Text = rotaName;
			// The text is read here, before Dispose below, while the box still holds it.
			string password = (dlg.ShowDialog() == DialogResult.OK) ? dlg.txtPassword.Text : null;
			dlg.Dispose();
			return password;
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
			this.lblRota = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblRota
			// 
			this.lblRota.Location = new System.Drawing.Point(8, 12);
			this.lblRota.Name = "lblRota";
			this.lblRota.Size = new System.Drawing.Size(280, 16);
			this.lblRota.TabIndex = 3;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(8, 36);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(280, 20);
			this.txtPassword.TabIndex = 0;
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(144, 68);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(68, 23);
			this.cmdOK.TabIndex = 1;
			this.cmdOK.Text = "&OK";
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(220, 68);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "&Cancel";
			// 
			// frmRotaPassword
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(298, 100);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblRota);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRotaPassword";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Rota Password";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
