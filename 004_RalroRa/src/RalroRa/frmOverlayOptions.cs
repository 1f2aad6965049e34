/*
 * Shows four overlay check boxes preset from the shared session's option states. The boxes are
 * public so the caller can read them after OK. The OK and Cancel buttons close the dialog through
 * their DialogResult values alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// The overlay options of the roles and status views. The boxes start from the session's
	/// options; the main menu saves them when the dialog returns OK.
	/// </summary>
	public class frmOverlayOptions : System.Windows.Forms.Form
	{
		public System.Windows.Forms.CheckBox chkStatusViewOverlay;
		public System.Windows.Forms.CheckBox chkRolesViewOverlay;
		public System.Windows.Forms.CheckBox chkOverlayLines;
		public System.Windows.Forms.CheckBox chkOverlayExpand;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;

		private System.ComponentModel.IContainer components = null;

		public frmOverlayOptions()
		{
			InitializeComponent();

			cmdCancel.Text = Local.Get().Cancel_Text;

			RotaData.Session session = RotaData.Session.GetInstance();
			chkStatusViewOverlay.Checked = session.GetOptionState("ShowStatusViewOverlay");
			chkRolesViewOverlay.Checked = session.GetOptionState("ShowRolesViewOverlay");
			chkOverlayLines.Checked = session.GetOptionState("ShowOverlayLines");
			chkOverlayExpand.Checked = session.GetOptionState("ExpandOverlayToEdge");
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
		/// Creates a check box at the given top and adds it to the form. Its tab index is the
		/// number of controls already on the form, so the four boxes get 0 to 3 in the order they
		/// are added, ahead of OK (4) and Cancel (5).
		/// </summary>
		private CheckBox AddCheckBox(string name, string text, int top)
		{
			CheckBox box = new CheckBox();
			box.Location = new System.Drawing.Point(12, top);
			box.Name = name;
			box.Size = new System.Drawing.Size(260, 20);
			box.TabIndex = this.Controls.Count;
			box.Text = text;
			this.Controls.Add(box);
			return box;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.chkStatusViewOverlay = AddCheckBox("chkStatusViewOverlay", "Overlay in the Status view", 12);
			this.chkRolesViewOverlay = AddCheckBox("chkRolesViewOverlay", "Overlay in the Roles view", 36);
			this.chkOverlayLines = AddCheckBox("chkOverlayLines", "Overlay as lines", 60);
			this.chkOverlayExpand = AddCheckBox("chkOverlayExpand", "Expand the overlay to the edge", 84);
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Location = new System.Drawing.Point(128, 116);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(68, 23);
			this.cmdOk.TabIndex = 4;
			this.cmdOk.Text = "&OK";
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(204, 116);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 5;
			this.cmdCancel.Text = "&Cancel";
			// 
			// frmOverlayOptions
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(284, 150);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOverlayOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Overlays";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
