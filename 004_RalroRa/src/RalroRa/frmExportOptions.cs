/*
 * Builds the export dialog for the rota engine it is given. The constructor finds every concrete
 * class in the assembly that declares IExporter and implements it, creates one of each, and adds
 * it as a radio button whose Tag holds that instance. The Exporter property reads the chosen
 * instance back from the checked button. Picking a button swaps in that exporter's options panel,
 * clears the location, and enables the date range only when the exporter can filter dates. Export
 * validates, gets a location (browsing if it is empty), checks that the folder exists, sets the
 * dates, and calls Export with this form as the progress sink through the IProcessing methods.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RotaData;
using RotaText;
using RalroRa.Export;

namespace RalroRa
{
	/// <summary>
	/// Exports the open rota. Lists every exporter (each class of the program that implements
	/// IExporter) as an option button under its name, shows the chosen one's options, asks for the file or, for exporters with fixed
	/// file names, the folder, and for the dates, then runs it with its progress shown here.
	/// </summary>
	public class frmExportOptions : System.Windows.Forms.Form, IProcessing
	{
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Panel pnlTypes;
		private System.Windows.Forms.Label lblLocation;
		private System.Windows.Forms.TextBox txtLocation;
		private System.Windows.Forms.Button cmdBrowse;
		private System.Windows.Forms.CheckBox chkDateRange;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.Panel pnlOptions;
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.ProgressBar progress;
		private System.Windows.Forms.Button cmdExport;
		private System.Windows.Forms.Button cmdCancel;

		private RotaEngine2 _re;

		public frmExportOptions(RotaEngine2 re)
		{
			_re = re;
			InitializeComponent();

			this.Text = Local.Get().ExportRota;
			lblType.Text = Local.Get().ExportType;
			lblLocation.Text = Local.Get().ExportLocation;
			cmdBrowse.Text = Local.Get().Browse;
			chkDateRange.Text = Local.Get().SelectDateRange;
			cmdExport.Text = Local.Get().Export;
			cmdCancel.Text = Local.Get().Cancel_Text;

			dtpStart.Value = re.Start;
			dtpEnd.Value = re.End;
			// Only the assembly that declares IExporter is scanned, and Activator.CreateInstance
			// is called with no arguments, so each exporter needs a public parameterless
			// constructor.
			foreach (Type type in typeof(IExporter).Assembly.GetTypes())
			{
				if (type.IsClass && !type.IsAbstract && typeof(IExporter).IsAssignableFrom(type))
				{
					IExporter exporter = (IExporter)Activator.CreateInstance(type);
					RadioButton option = new RadioButton();
					option.Text = exporter.Name;
					option.Tag = exporter;
					// Buttons stack 22 pixels apart, placed by how many are already in the panel:
					// the third one (count 2) goes at y 44, and the panel scrolls once they pass
					// its 66-pixel height.
					option.SetBounds(0, pnlTypes.Controls.Count * 22, 280, 20);
					option.CheckedChanged += new System.EventHandler(this.optType_CheckedChanged);
					pnlTypes.Controls.Add(option);
				}
			}
			// Checking the first button raises optType_CheckedChanged, which loads that exporter's
			// options; with no exporters nothing is checked and Exporter stays null.
			if (pnlTypes.Controls.Count > 0)
				((RadioButton)pnlTypes.Controls[0]).Checked = true;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblType = new System.Windows.Forms.Label();
			this.pnlTypes = new System.Windows.Forms.Panel();
			this.lblLocation = new System.Windows.Forms.Label();
			this.txtLocation = new System.Windows.Forms.TextBox();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.chkDateRange = new System.Windows.Forms.CheckBox();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.pnlOptions = new System.Windows.Forms.Panel();
			this.lblProgress = new System.Windows.Forms.Label();
			this.progress = new System.Windows.Forms.ProgressBar();
			this.cmdExport = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(8, 16);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(96, 16);
			// 
			// pnlTypes
			// 
			this.pnlTypes.AutoScroll = true;
			this.pnlTypes.Location = new System.Drawing.Point(112, 14);
			this.pnlTypes.Name = "pnlTypes";
			this.pnlTypes.Size = new System.Drawing.Size(280, 66);
			this.pnlTypes.TabIndex = 0;
			// 
			// lblLocation
			// 
			this.lblLocation.Location = new System.Drawing.Point(8, 96);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(96, 16);
			// 
			// txtLocation
			// 
			this.txtLocation.Location = new System.Drawing.Point(112, 92);
			this.txtLocation.Name = "txtLocation";
			this.txtLocation.Size = new System.Drawing.Size(200, 20);
			this.txtLocation.TabIndex = 1;
			// 
			// cmdBrowse
			// 
			this.cmdBrowse.Location = new System.Drawing.Point(320, 90);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.Size = new System.Drawing.Size(72, 23);
			this.cmdBrowse.TabIndex = 2;
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			// 
			// chkDateRange
			// 
			this.chkDateRange.Location = new System.Drawing.Point(8, 124);
			this.chkDateRange.Name = "chkDateRange";
			this.chkDateRange.Size = new System.Drawing.Size(384, 20);
			this.chkDateRange.TabIndex = 3;
			// 
			// dtpStart
			// 
			this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStart.Location = new System.Drawing.Point(112, 148);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(136, 20);
			this.dtpStart.TabIndex = 4;
			// 
			// dtpEnd
			// 
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEnd.Location = new System.Drawing.Point(256, 148);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(136, 20);
			this.dtpEnd.TabIndex = 5;
			// 
			// pnlOptions
			// 
			this.pnlOptions.Location = new System.Drawing.Point(8, 180);
			this.pnlOptions.Name = "pnlOptions";
			this.pnlOptions.Size = new System.Drawing.Size(384, 80);
			// 
			// lblProgress
			// 
			this.lblProgress.Location = new System.Drawing.Point(8, 268);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(384, 16);
			// 
			// progress
			// 
			this.progress.Location = new System.Drawing.Point(8, 288);
			this.progress.Name = "progress";
			this.progress.Size = new System.Drawing.Size(384, 16);
			// 
			// cmdExport
			// 
			this.cmdExport.Location = new System.Drawing.Point(248, 316);
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(68, 23);
			this.cmdExport.TabIndex = 6;
			this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(324, 316);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(68, 23);
			this.cmdCancel.TabIndex = 7;
			// 
			// frmExportOptions
			// 
			this.AcceptButton = this.cmdExport;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(400, 348);
			this.Controls.Add(this.lblType);
			this.Controls.Add(this.pnlTypes);
			this.Controls.Add(this.lblLocation);
			this.Controls.Add(this.txtLocation);
			this.Controls.Add(this.cmdBrowse);
			this.Controls.Add(this.chkDateRange);
			this.Controls.Add(this.dtpStart);
			this.Controls.Add(this.dtpEnd);
			this.Controls.Add(this.pnlOptions);
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.progress);
			this.Controls.Add(this.cmdExport);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExportOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private IExporter Exporter
		{
			get
			{
				foreach (RadioButton option in pnlTypes.Controls)
					if (option.Checked)
						return (IExporter)option.Tag;
				return null;
			}
		}

		private void optType_CheckedChanged(object sender, System.EventArgs e)
		{
			// The handler also fires for the button being unchecked, so only the newly checked one
			// does the work.
			if (!((RadioButton)sender).Checked)
				return;
			// A file chosen for one exporter is no folder for another.
			txtLocation.Text = string.Empty;
			// The previous exporter's panel is removed before the new one is added, so at most one
			// options panel is shown.
			pnlOptions.Controls.Clear();
			if (Exporter.OptionsPanel != null)
				pnlOptions.Controls.Add(Exporter.OptionsPanel);
			chkDateRange.Enabled = Exporter.CanFilterDates;
		}

		private void cmdBrowse_Click(object sender, System.EventArgs e)
		{
			if (Exporter == null)
				return;
			// Exporters with fixed file names write into a folder, so here the location is a
			// folder path; for the others it is a single file path with the exporter's filter.
			if (Exporter.FixedFileNames)
			{
				FolderBrowserDialog folder = new FolderBrowserDialog();
				folder.Description = Local.Get().SelectExportLocation;
				folder.SelectedPath = txtLocation.Text;
				if (folder.ShowDialog(this) == DialogResult.OK)
					txtLocation.Text = folder.SelectedPath;
			}
			else
			{
				SaveFileDialog file = new SaveFileDialog();
				file.Title = Local.Get().SelectExportLocation;
				file.Filter = Exporter.FileFilter;
				if (file.ShowDialog(this) == DialogResult.OK)
					txtLocation.Text = file.FileName;
			}
		}

		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			IExporter exporter = Exporter;
			if (exporter == null || !exporter.Validate())
				return;
			// An empty location opens the browse dialog once; if the user cancels it, the export
			// stops.
			if (txtLocation.Text == string.Empty)
				cmdBrowse_Click(sender, e);
			if (txtLocation.Text == string.Empty)
				return;

			// For a file, the folder is its parent after a relative path is resolved, so
			// C:\out\rota.csv gives C:\out.
			string folder = exporter.FixedFileNames ? txtLocation.Text : Path.GetDirectoryName(Path.GetFullPath(txtLocation.Text));
			if (!Directory.Exists(folder))
			{
				MessageBox.Show(Local.Get().Export_TheDirectory + " " + folder + " " + Local.Get().Export_DirDoesNotExist, Local.Get().ExportRota);
				return;
			}

			// Without a range of its own the export covers the whole rota.
			if (chkDateRange.Checked && exporter.CanFilterDates)
				exporter.SetDateRange(dtpStart.Value.Date, dtpEnd.Value.Date);
			else
				exporter.SetDateRange(_re.Start, _re.End);

			// Export runs on the UI thread, so the button is disabled during it; the progress
			// methods call Refresh to repaint while the work goes on.
			this.Cursor = Cursors.WaitCursor;
			cmdExport.Enabled = false;
			try
			{
				// The dialog closes with OK only when the exporter reports success; a false result
				// leaves it open.
				if (exporter.Export(_re, this, txtLocation.Text))
					this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// An exception is published and shown, and the dialog stays open for another try.
				RotaErrors.ExceptionManager.GetInstance().Publish(ex);
				MessageBox.Show(ex.Message, Local.Get().Error);
			}
			finally
			{
				cmdExport.Enabled = true;
				this.Cursor = Cursors.Default;
			}
		}

		#region IProcessing Members

		public void SetScope(int max)
		{
			progress.Maximum = max;
			progress.Value = 0;
		}

		public void SetValue(int val)
		{
			// A value past the maximum is capped, so calling IncValue beyond the scope keeps the
			// bar at its end.
			progress.Value = Math.Min(val, progress.Maximum);
			progress.Refresh();
		}

		public void Update(string caption)
		{
			lblProgress.Text = caption;
			lblProgress.Refresh();
		}

		public void UpdateAndSetValue(string caption, int val)
		{
			Update(caption);
			SetValue(val);
		}

		public void IncValue()
		{
			// It counts up from the bar's current value, which SetScope resets to zero.
			SetValue(progress.Value + 1);
		}

		public int GetValue()
		{
			return progress.Value;
		}

		#endregion
	}
}
