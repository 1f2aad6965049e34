/*
 * Shows the product title, six links and a licence line. InitializeComponent creates the links
 * through AddLink with English captions, and the constructor then replaces four of them with
 * localised menu texts. Every click goes through link_LinkClicked, which matches the sender to its
 * link and raises that link's public event with this form as sender. The licence line is read from
 * an environment variable each time SetLicenseString runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RotaText;

namespace ZalveRen
{
	/// <summary>
	/// The window shown inside the main window at the start: one link for each first step (a new
	/// rota, an open rota, the sample rota, the staff, the system lists, the staff import), each
	/// raising its event for the main menu to act on, and the licence line.
	/// </summary>
	public class frmWelcome : System.Windows.Forms.Form
	{
		public event EventHandler NewRota;
		public event EventHandler OpenRota;
		public event EventHandler SampleRota;
		public event EventHandler StaffDetails;
		public event EventHandler SystemDetails;
		public event EventHandler ImportStaff;

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.LinkLabel lnkNewRota;
		private System.Windows.Forms.LinkLabel lnkOpenRota;
		private System.Windows.Forms.LinkLabel lnkSampleRota;
		private System.Windows.Forms.LinkLabel lnkStaffDetails;
		private System.Windows.Forms.LinkLabel lnkSystemDetails;
		private System.Windows.Forms.LinkLabel lnkImportStaff;

		private System.ComponentModel.IContainer components = null;

		public frmWelcome()
		{
			InitializeComponent();

			// The sample rota and import links keep the English captions given in
			// InitializeComponent.
			this.Text = Local.ProductNameExternal;
			lblTitle.Text = Local.ProductNameExternal;
			// Strips every & from the menu texts before they become link captions.
			lnkNewRota.Text = Local.Get().MainMenuManager_AMIT0940.Replace("&", "");
			lnkOpenRota.Text = Local.Get().MainMenuManager_AMIT0941.Replace("&", "");
			lnkStaffDetails.Text = Local.Get().MainMenuManager_AMIT0979.Replace("&", "");
			lnkSystemDetails.Text = Local.Get().MainMenuManager_AMIT0980.Replace("&", "");
			SetLicenseString();
		}

		/// <summary>
		/// Shows the licence key that the program was given, after it has changed.
		/// </summary>
		public void SetLicenseString()
		{
			// The variable is read on each call, so calling this again after it changes updates
			// the label; a missing or empty key shows "-".
			string key = Environment.GetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY");
			lblLicense.Text = "License Key: " + (key == null || key.Length == 0 ? "-" : key);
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
		/// Every link gets the same size and left edge and shares one click handler.
		/// </summary>
		private LinkLabel AddLink(string name, string text, int top)
		{
			LinkLabel link = new LinkLabel();
			link.Location = new System.Drawing.Point(24, top);
			link.Name = name;
			link.Size = new System.Drawing.Size(320, 20);
			link.Text = text;
			link.LinkClicked += new LinkLabelLinkClickedEventHandler(link_LinkClicked);
			this.Controls.Add(link);
			return link;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The links sit 24 pixels apart, with a wider gap before Staff that splits the rota links
		/// from the others.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblLicense = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(16, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(340, 28);
			this.Controls.Add(this.lblTitle);
			// 
			// links
			// 
			this.lnkNewRota = AddLink("lnkNewRota", "New Rota", 52);
			this.lnkOpenRota = AddLink("lnkOpenRota", "Open Rota", 76);
			this.lnkSampleRota = AddLink("lnkSampleRota", "Open the Sample Rota", 100);
			this.lnkStaffDetails = AddLink("lnkStaffDetails", "Staff", 132);
			this.lnkSystemDetails = AddLink("lnkSystemDetails", "System", 156);
			this.lnkImportStaff = AddLink("lnkImportStaff", "Import Staff", 180);
			// 
			// lblLicense
			// 
			this.lblLicense.Location = new System.Drawing.Point(16, 216);
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new System.Drawing.Size(340, 20);
			this.Controls.Add(this.lblLicense);
			// 
			// frmWelcome
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(372, 248);
			this.MaximizeBox = false;
			this.Name = "frmWelcome";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Welcome";
			this.ResumeLayout(false);
		}
		#endregion

		private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The event is copied to a local first, so a handler removed between the test and the
			// call cannot leave a null delegate; an event with no subscribers is null and nothing
			// is raised.
			EventHandler handler = null;
			if (sender == lnkNewRota) handler = NewRota;
			else if (sender == lnkOpenRota) handler = OpenRota;
			else if (sender == lnkSampleRota) handler = SampleRota;
			else if (sender == lnkStaffDetails) handler = StaffDetails;
			else if (sender == lnkSystemDetails) handler = SystemDetails;
			else if (sender == lnkImportStaff) handler = ImportStaff;
			if (handler != null) handler(this, EventArgs.Empty);
		}
	}
}
