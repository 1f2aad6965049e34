using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// Takes the licence key that the user types and keeps it, for this run of the program, in
	/// the SHIFTSYSTEMLICENSEKEY environment variable that Help › License Key reads. The key is
	/// kept as typed: nothing here checks it.
	/// </summary>
	public class frmEnterLicenseKey : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;

		private System.ComponentModel.IContainer components = null;

		public frmEnterLicenseKey()
		{
			InitializeComponent();

			cmdCancel.Text = Local.Get().Cancel_Text;
			// Shows the key already set for this run, if any, so it can be edited rather than
			// retyped.
			txtKey.Text = Environment.GetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY");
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
			this.txtKey = new System.Windows.Forms.TextBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.Text = "License Key";
			// 
			// txtKey
			// 
			this.txtKey.Location = new System.Drawing.Point(112, 14);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(256, 20);
			this.txtKey.TabIndex = 0;
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(224, 48);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(68, 23);
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Text = "&OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(300, 48);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "&Cancel";
			// 
			// frmEnterLicenseKey
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(378, 82);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEnterLicenseKey";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "License Key";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// Trim drops spaces copied around the key. With no target given, the variable changes
			// for this process only and is gone when the program ends.
			Environment.SetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY", txtKey.Text.Trim());
			this.DialogResult = DialogResult.OK;
		}
	}
}
