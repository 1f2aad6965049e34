using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// The program's name and version, the data file it works on and the licence key it was
	/// given.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.Button cmdOk;

		private System.ComponentModel.IContainer components = null;

		public frmAbout()
		{
			InitializeComponent();

			// Runs after InitializeComponent so it replaces the "About" caption; the menu entry's
			// text loses its "&" access-key marker and "..." to read as a title.
			this.Text = Local.Get().MainMenuManager_AMIT0989.Replace("&", "").Replace("...", "");
			lblProduct.Text = Local.ProductNameExternal;
			lblVersion.Text = Local.NotImp("Version ") + typeof(frmAbout).Assembly.GetName().Version;
			lblData.Text = RotaData.Session.GetInstance().DataLocation;
			string key = Environment.GetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY");
			// An unset or empty variable shows as "-".
			lblLicense.Text = Local.NotImp("License Key: ") + (key == null || key.Length == 0 ? "-" : key);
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

		/// <summary>
		/// Adds the label to the form at x 12, sized 340 by 20; callers resize it afterwards where
		/// needed.
		/// </summary>
		private Label AddLabel(string name, int top)
		{
			Label label = new Label();
			label.Location = new System.Drawing.Point(12, top);
			label.Name = name;
			label.Size = new System.Drawing.Size(340, 20);
			this.Controls.Add(label);
			return label;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.lblProduct = AddLabel("lblProduct", 12);
			this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblProduct.Size = new System.Drawing.Size(340, 24);
			this.lblVersion = AddLabel("lblVersion", 40);
			this.lblData = AddLabel("lblData", 64);
			this.lblLicense = AddLabel("lblLicense", 88);
			this.cmdOk = new System.Windows.Forms.Button();
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Location = new System.Drawing.Point(284, 116);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(68, 23);
			this.cmdOk.TabIndex = 0;
			this.cmdOk.Text = Local.NotImp("&OK");
			// 
			// frmAbout
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdOk;
			this.ClientSize = new System.Drawing.Size(364, 150);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
