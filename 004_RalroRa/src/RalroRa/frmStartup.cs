using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RalroRa
{
	/// <summary>
	/// The program's main window: the MDI container that holds one child window per open rota,
	/// with the main menu manager's menus and toolbars and the status bar that shows the licence
	/// string.
	/// </summary>
	public class frmStartup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.StatusBar _sbar;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The menus, the main toolbar and the roles, status and templates toolbars.
		/// </summary>
		private ZalveRen.MainMenuManager _menuManager;

		public frmStartup()
		{
			InitializeComponent();
			this.Text = RotaText.Local.Get().frmStartup_Text_Text;
			if (RotaData.Session.GetInstance().GetOptionState("OPT_MAXIMISE"))
				this.WindowState = FormWindowState.Maximized;
			SetLicenseString();

			_menuManager = new ZalveRen.MainMenuManager(components);
			_menuManager.Attach(this);
		}

		/// <summary>
		/// Refreshes the status bar's text, after the licence key has changed.
		/// </summary>
		public void SetLicenseString()
		{
			_sbar.Text = RotaText.Local.Get().frmStartup_Text__sbar;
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
			this.components = new System.ComponentModel.Container();
			this._sbar = new System.Windows.Forms.StatusBar();
			this.SuspendLayout();
			// 
			// _sbar
			// 
			this._sbar.Location = new System.Drawing.Point(0, 524);
			this._sbar.Name = "_sbar";
			this._sbar.Size = new System.Drawing.Size(792, 22);
			this._sbar.TabIndex = 0;
			// 
			// frmStartup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 546);
			this.Controls.Add(this._sbar);
			this.IsMdiContainer = true;
			this.Name = "frmStartup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RalroRa";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The program's start: the session loads the options and the static data, and the main
		/// window opens once the user has logged in. A refused login ends the program.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			RotaData.Session.GetInstance();
			frmLogin login = new frmLogin();
			DialogResult result = login.ShowDialog();
			login.Dispose();
			if (result != DialogResult.OK) return;
			Application.Run( new frmStartup() );
		}
	}
}
