/*
 * Shows a login dialog with localized texts. OK passes the entered name and password to the shared
 * session's Login: on success the dialog closes with OK, otherwise a message is shown, the
 * password is cleared and the password box gets focus again. Change Password passes only the user
 * name to the session.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// Asks for the user name and password at the start. OK closes the dialog only when the
	/// session accepts them; Change Password changes the password of the user named.
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtUser;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdChangePassword;
		private System.Windows.Forms.Button cmdCancel;

		private System.ComponentModel.IContainer components = null;

		public frmLogin()
		{
			InitializeComponent();

			this.Text = Local.Get().frmLogin_Text_Text;
			label1.Text = Local.Get().frmLogin_Text_label1;
			label2.Text = Local.Get().frmLogin_Text_label2;
			cmdOk.Text = Local.Get().frmLogin_Text_cmdOk;
			cmdChangePassword.Text = Local.Get().frmLogin_Text_cmdChangePassword;
			cmdCancel.Text = Local.Get().Cancel_Text;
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
			this.txtUser = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdChangePassword = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "User name";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "Password";
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(112, 14);
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(176, 20);
			this.txtUser.TabIndex = 0;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(112, 46);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(176, 20);
			this.txtPassword.TabIndex = 1;
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(144, 88);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(68, 23);
			this.cmdOk.TabIndex = 2;
			this.cmdOk.Text = "&OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdChangePassword
			// 
			this.cmdChangePassword.Location = new System.Drawing.Point(8, 88);
			this.cmdChangePassword.Name = "cmdChangePassword";
			this.cmdChangePassword.Size = new System.Drawing.Size(128, 23);
			this.cmdChangePassword.TabIndex = 4;
			this.cmdChangePassword.Text = "Change &Password...";
			this.cmdChangePassword.Click += new System.EventHandler(this.cmdChangePassword_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(220, 88);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "&Cancel";
			// 
			// frmLogin
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(298, 122);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdChangePassword);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Login";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal dialog, so the caller reads OK as a successful
			// login.
			if (RotaData.Session.GetInstance().Login(txtUser.Text, txtPassword.Text))
			{
				this.DialogResult = DialogResult.OK;
				return;
			}
			MessageBox.Show(Local.Get().frmLogin_Mbox0916, Local.Get().frmLogin_Mbox0916_02);
			txtPassword.Text = "";
			txtPassword.Focus();
		}

		private void cmdChangePassword_Click(object sender, System.EventArgs e)
		{
			// Only the user name goes to the session; the password box is not read here.
			RotaData.Session.GetInstance().ChangePassword(txtUser.Text);
		}
	}
}
