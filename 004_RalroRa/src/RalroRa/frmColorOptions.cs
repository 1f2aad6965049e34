using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using RotaData;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// Edits the session's colour scheme (RotaColors): a copy of it is shown one colour a line,
	/// Defaults puts the built-in scheme in its place, and OK hands the copy back to the session.
	/// </summary>
	public class frmColorOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PropertyGrid grdColors;
		private System.Windows.Forms.Button cmdDefaults;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;

		private System.ComponentModel.IContainer components = null;

		private Session _session;
		private RotaColors _colors = new RotaColors();

		public frmColorOptions(Session session)
		{
			InitializeComponent();

			cmdCancel.Text = Local.Get().Cancel_Text;
			this.Text = Local.Get().MainMenuManager_AMIT0982.Replace("&", "").Replace("...", "");

			_session = session;
			Copy(_session.Colors, _colors);
			grdColors.SelectedObject = _colors;
		}

		/// <summary>
		/// Copies every colour of one scheme into another.
		/// </summary>
		private static void Copy(RotaColors from, RotaColors to)
		{
			foreach (PropertyInfo property in typeof(RotaColors).GetProperties())
				if (property.PropertyType == typeof(Color))
					property.SetValue(to, property.GetValue(from, null), null);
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
			this.grdColors = new System.Windows.Forms.PropertyGrid();
			this.cmdDefaults = new System.Windows.Forms.Button();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// grdColors
			// 
			this.grdColors.Location = new System.Drawing.Point(8, 8);
			this.grdColors.Name = "grdColors";
			this.grdColors.Size = new System.Drawing.Size(376, 360);
			this.grdColors.TabIndex = 0;
			this.grdColors.ToolbarVisible = false;
			// 
			// cmdDefaults
			// 
			this.cmdDefaults.Location = new System.Drawing.Point(8, 376);
			this.cmdDefaults.Name = "cmdDefaults";
			this.cmdDefaults.Size = new System.Drawing.Size(80, 23);
			this.cmdDefaults.TabIndex = 1;
			this.cmdDefaults.Text = "&Defaults";
			this.cmdDefaults.Click += new System.EventHandler(this.cmdDefaults_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(240, 376);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(68, 23);
			this.cmdOk.TabIndex = 2;
			this.cmdOk.Text = "&OK";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(316, 376);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = "&Cancel";
			// 
			// frmColorOptions
			// 
			this.AcceptButton = this.cmdOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(392, 408);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdDefaults);
			this.Controls.Add(this.grdColors);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmColorOptions";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Colors";
			this.ResumeLayout(false);
		}
		#endregion

		private void cmdDefaults_Click(object sender, System.EventArgs e)
		{
			Copy(new RotaColors(), _colors);
			grdColors.Refresh();
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			Copy(_colors, _session.Colors);
			this.DialogResult = DialogResult.OK;
		}
	}
}
