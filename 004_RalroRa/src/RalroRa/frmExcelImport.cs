namespace RalroRa
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Threading;
	using System.Windows.Forms;
	using RotaData;

	/// <summary>
	/// Imports staff from a sheet of an Excel workbook: each staff field takes the sheet column
	/// named beside it, and the defaults and checks chosen here. DataImporter reads the sheet
	/// through OleDb with the command and connection string built here, on a worker thread, and
	/// saves the staff data when it is done.
	/// </summary>
	public class frmExcelImport : System.Windows.Forms.Form
	{
		/// <summary>
		/// The staff fields: display name, staff column, lookup list, kind and whether required.
		/// </summary>
		private static readonly string[][] Fields = new string[][] {
			new string[] { "Surname", "Surname", "", Strings.Table, Strings.Warning },
			new string[] { "Forenames", "Forenames", "", Strings.Table, "" },
			new string[] { "First name", "Firstname", "", Strings.Table, "" },
			new string[] { "Screen name", "CommonName", "", Strings.Table, Strings.Warning },
			new string[] { "Initials", "Initials", "", Strings.Table, "" },
			new string[] { "Title", "Title", "", Strings.Table, "" },
			new string[] { "Payroll ID", "PayRollID", "", Strings.Table, "" },
			new string[] { "Address", "Address", "", Strings.Table, "" },
			new string[] { "Postcode", "Postcode", "", Strings.Table, "" },
			new string[] { "Home phone", "HomePhone", "", Strings.Table, "" },
			new string[] { "Mobile phone", "MobilePhone", "", Strings.Table, "" },
			new string[] { "Work phone", "WorkPhone", "", Strings.Table, "" },
			new string[] { "Email", "email", "", Strings.Table, "" },
			new string[] { "Staff group", "StaffGroupID", "StaffGroups", Strings.Table, "" },
			new string[] { "Default role", "RoleID", "Roles", Strings.Table, "" },
			new string[] { "Employment type", "EmploymentCategoryID", "EmploymentCategories", Strings.Table, "" },
			new string[] { "Pay scale", "PayScaleID", "PayScales", Strings.Table, "" },
			new string[] { "Start date", "StartDate", "", Strings.ThisColumnIsADate, "" },
			new string[] { "End date", "EndDate", "", Strings.ThisColumnIsADate, "" },
			new string[] { "Pattern start", "PatternStartDate", "", Strings.ThisColumnIsADate, "" } };

		private TextBox txtFile, txtSheet;
		private DataGridView grdMapping;
		private ComboBox cboEmployeeType, cboGroup, cboRole, cboPayScale, cboWeekTemplate;
		private DateTimePicker dtpStart, dtpPatternStart;
		private CheckBox chkNames, chkScreenNames, chkPayRollIDs, chkAllowedRoles, chkIgnoreErrors;
		private ProgressBar progress;
		private Label lblStatus;
		private ListBox lstErrors;
		private Button cmdBrowse, cmdImport, cmdClose;
		private DataImporter _importer;
		private bool _running;

		public frmExcelImport()
		{
			InitializeComponent();
			foreach (string[] field in Fields)
				grdMapping.Rows.Add(new object[] { field[0] + (field[4] == Strings.Warning ? " *" : ""), field[0] });
			MiscEngine engine = new MiscEngine();
			Fill(cboEmployeeType, engine.GetEmploymentCategories());
			Fill(cboGroup, engine.GetStaffGroups());
			Fill(cboRole, engine.GetRoles());
			Fill(cboPayScale, engine.GetPayScales());
			engine.Dispose();
			// ToTable gives a sorted copy with only these three columns. The <None> row that Fill
			// inserts goes into the copy, not into the staff data.
			Fill(cboWeekTemplate, new DataView(Session.GetInstance().StaffEngine.StaffData.WorkingWeekTemplates, "", "Description", DataViewRowState.CurrentRows).ToTable(false, "ID", "Description", "Pattern"));
		}

		/// <summary>
		/// Fill changes the table it is given: a &lt;None&gt; row goes in first. Column 0 must hold
		/// the value and column 1 the text shown.
		/// </summary>
		private static void Fill(ComboBox box, DataTable list)
		{
			DataRow none = list.NewRow();
			none[1] = "<None>";
			list.Rows.InsertAt(none, 0);
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			box.DataSource = list;
			box.DisplayMember = list.Columns[1].ColumnName;
			box.ValueMember = list.Columns[0].ColumnName;
		}

		/// <summary>
		/// With nothing selected, the importer gets DBNull as the default.
		/// </summary>
		private static object Value(ComboBox box)
		{
			return box.SelectedValue == null ? DBNull.Value : box.SelectedValue;
		}

		/// <summary>
		/// The OleDb connection string of the workbook: the Jet provider for .xls files, the ACE
		/// provider for newer ones. The first row holds the column names.
		/// </summary>
		public static string ConnectionString(string file)
		{
			// The extension compare ignores case, so ".XLS" also uses Jet. Any other extension, or
			// none, uses ACE. IMEX=1 reads columns of mixed types as text.
			if (string.Compare(Path.GetExtension(file), ".xls", true) == 0)
				return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
			return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file + ";Extended Properties=\"Excel 12.0 Xml;HDR=Yes;IMEX=1\"";
		}

		/// <summary>
		/// Every row of the sheet; a sheet name is written as Excel names it, with a '$'.
		/// </summary>
		public static string CommandText(string sheet)
		{
			// A sheet "Staff" is read as [Staff$]. A ']' in the name is doubled so it can't close
			// the bracket early: "a]b" becomes [a]]b$].
			return "SELECT * FROM [" + sheet.Replace("]", "]]") + "$]";
		}

		/// <summary>
		/// The column links DataImporter reads: [0] display name, [1] staff column, [2] lookup
		/// list, [4] Warning when required, [5] kind, [6] the source type of a date, [8] the
		/// sheet column (empty when none).
		/// </summary>
		private ArrayList ColumnLinks()
		{
			ArrayList links = new ArrayList();
			for (int i = 0; i < Fields.Length; i++)
			{
				object source = grdMapping.Rows[i].Cells[1].Value;
				// Slots [3] and [7] stay empty. Each entry's layout must match what DataImporter
				// reads.
				links.Add(new string[] { Fields[i][0], Fields[i][1], Fields[i][2], "", Fields[i][4], Fields[i][3], "DBTYPE_DATE", "",
					source == null ? string.Empty : source.ToString().Trim() });
			}
			return links;
		}

		private void cmdImport_Click(object sender, EventArgs e)
		{
			if (!File.Exists(txtFile.Text))
			{
				MessageBox.Show(this, "Please choose the workbook to import.", Text);
				return;
			}
			// Commits a cell still being edited, so ColumnLinks sees its text.
			grdMapping.EndEdit();
			_importer = new DataImporter(CommandText(txtSheet.Text), ConnectionString(txtFile.Text), ColumnLinks());
			_importer.NameDuplicates = chkNames.Checked;
			_importer.ScreenNameDuplicates = chkScreenNames.Checked;
			_importer.PayRollIDDuplicates = chkPayRollIDs.Checked;
			_importer.AddAllowedRoles = chkAllowedRoles.Checked;
			_importer.IgnoreErrors = chkIgnoreErrors.Checked;
			_importer.DefaultEmployeeType = Value(cboEmployeeType);
			_importer.DefaultStaffGroup = Value(cboGroup);
			_importer.DefaultDefaultRole = Value(cboRole);
			_importer.DefaultPayScale = Value(cboPayScale);
			if (dtpStart.Checked) _importer.DefaultStartDate = dtpStart.Value.Date;
			if (dtpPatternStart.Checked) _importer.DefaultPatternStart = dtpPatternStart.Value.Date;
			// Index 0 is <None>. The pattern length is the number of comma-separated entries:
			// "a,b,c" gives 3.
			if (cboWeekTemplate.SelectedIndex > 0)
			{
				_importer.DefaultShiftPattern = ((DataRowView)cboWeekTemplate.SelectedItem)["Pattern"].ToString();
				_importer.DefaultPatternLength = _importer.DefaultShiftPattern.Split(',').Length;
			}
			_importer.SetupProgressBar += new ImporterEventHandler(Importer_Event);
			_importer.UpdateProgressBar += new ImporterEventHandler(Importer_Event);
			_importer.ImportException += new ImporterEventHandler(Importer_Event);
			lstErrors.Items.Clear();
			cmdImport.Enabled = false;
			cmdClose.Text = "&Cancel";
			// Set before the thread starts, so a click on Close cancels the import rather than
			// closing the window.
			_running = true;
			new Thread(new ThreadStart(Import)).Start();
		}

		/// <summary>
		/// Runs the import on the worker thread. An error that stops it is shown in the status
		/// line; the staff data keeps no change from it.
		/// </summary>
		private void Import()
		{
			try
			{
				// Where OleDb isn't there (Mono) its connection string builder throws as the
				// connection would, but leaves no half-made connection whose finalizer throws again.
				new System.Data.OleDb.OleDbConnectionStringBuilder();
				_importer.Start();
			}
			catch (Exception exc)
			{
				RotaErrors.ExceptionManager.GetInstance().Publish(exc);
				// After an error that stops the import, the staff data keeps none of its changes.
				Session.GetInstance().StaffEngine.RejectStaffChanges();
				Importer_Event(_importer, new ImporterEventArgs(0, Strings.CaptionSourceOpenError + " " + exc.Message));
			}
			finally
			{
				// Runs on success and on failure alike, so Import and Close always return to their
				// idle state.
				_running = false;
				Importer_Finished(_importer, new ImporterEventArgs());
			}
		}

		/// <summary>
		/// Shows the importer's progress and errors, on the window's thread.
		/// </summary>
		private void Importer_Event(object sender, ImporterEventArgs e)
		{
			// The importer raises its events on the worker thread. BeginInvoke hands them to the
			// window's thread without making the worker wait.
			if (InvokeRequired)
			{
				BeginInvoke(new ImporterEventHandler(Importer_Event), new object[] { sender, e });
				return;
			}
			// -1 leaves a setting unchanged. The value is capped at Maximum because a ProgressBar
			// throws when Value goes past it.
			if (e.ProgressScope > -1) progress.Maximum = e.ProgressScope;
			if (e.ProgressValue > -1) progress.Value = Math.Min(e.ProgressValue, progress.Maximum);
			if (e.ProgressCaption != null) lblStatus.Text = e.ProgressCaption;
			if (e.ExceptionDetail != null) lstErrors.Items.Add("Row " + e.ExceptionRow + ": " + e.ExceptionDetail);
		}

		private void Importer_Finished(object sender, ImporterEventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new ImporterEventHandler(Importer_Finished), new object[] { sender, e });
				return;
			}
			cmdImport.Enabled = true;
			cmdClose.Text = "&Close";
		}

		/// <summary>
		/// Stops a running import after its current record; otherwise closes the window.
		/// </summary>
		private void cmdClose_Click(object sender, EventArgs e)
		{
			if (_running)
			{
				_importer.UserCancel = true;
				return;
			}
			Close();
		}

		private void cmdBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "Excel workbooks (*.xls;*.xlsx)|*.xls;*.xlsx|All files|*.*";
			if (dlg.ShowDialog(this) == DialogResult.OK)
				txtFile.Text = dlg.FileName;
			dlg.Dispose();
		}

		#region Layout

		private T Add<T>(T control, int x, int y, int width, int height) where T : Control
		{
			control.SetBounds(x, y, width, height);
			Controls.Add(control);
			return control;
		}

		private void Caption(string text, int x, int y)
		{
			Label label = Add(new Label(), x, y + 3, 110, 16);
			label.Text = text;
		}

		private CheckBox Check(string text, int y, bool check)
		{
			CheckBox box = Add(new CheckBox(), 330, y, 300, 20);
			box.Text = text;
			box.Checked = check;
			return box;
		}

		private void InitializeComponent()
		{
			Caption("Workbook", 8, 10);
			txtFile = Add(new TextBox(), 120, 10, 420, 20);
			txtFile.Name = "txtFile";
			cmdBrowse = Add(new Button(), 546, 9, 80, 23);
			cmdBrowse.Text = "&Browse...";
			cmdBrowse.Click += new EventHandler(cmdBrowse_Click);
			Caption("Sheet", 8, 36);
			txtSheet = Add(new TextBox(), 120, 36, 160, 20);
			txtSheet.Name = "txtSheet";
			txtSheet.Text = "Sheet1";

			grdMapping = Add(new DataGridView(), 8, 64, 312, 300);
			grdMapping.Name = "grdMapping";
			grdMapping.AllowUserToAddRows = false;
			grdMapping.AllowUserToDeleteRows = false;
			grdMapping.RowHeadersVisible = false;
			grdMapping.Columns.Add("Field", "Staff field (* required)");
			grdMapping.Columns.Add("Source", "Sheet column");
			grdMapping.Columns[0].ReadOnly = true;
			grdMapping.Columns[0].Width = 150;
			grdMapping.Columns[1].Width = 140;

			Caption("Employment type", 330, 64);
			cboEmployeeType = Add(new ComboBox(), 450, 64, 176, 21);
			Caption("Staff group", 330, 90);
			cboGroup = Add(new ComboBox(), 450, 90, 176, 21);
			Caption("Default role", 330, 116);
			cboRole = Add(new ComboBox(), 450, 116, 176, 21);
			Caption("Pay scale", 330, 142);
			cboPayScale = Add(new ComboBox(), 450, 142, 176, 21);
			Caption("Start date", 330, 168);
			dtpStart = Add(new DateTimePicker(), 450, 168, 176, 20);
			Caption("Pattern start", 330, 194);
			dtpPatternStart = Add(new DateTimePicker(), 450, 194, 176, 20);
			foreach (DateTimePicker d in new DateTimePicker[] { dtpStart, dtpPatternStart })
			{
				d.Format = DateTimePickerFormat.Short;
				d.ShowCheckBox = true;
				d.Checked = false;
			}
			Caption("Week template", 330, 220);
			cboWeekTemplate = Add(new ComboBox(), 450, 220, 176, 21);
			chkNames = Check("Reject a name already in the system", 250, true);
			chkScreenNames = Check("Reject a screen name already in the system", 272, true);
			chkPayRollIDs = Check("Reject a payroll ID already in the system", 294, false);
			chkAllowedRoles = Check("Staff may work their default role", 316, true);
			chkIgnoreErrors = Check("Keep the good records when some have errors", 338, true);

			progress = Add(new ProgressBar(), 8, 372, 618, 18);
			lblStatus = Add(new Label(), 8, 394, 618, 16);
			lblStatus.Name = "lblStatus";
			lstErrors = Add(new ListBox(), 8, 414, 618, 80);
			lstErrors.Name = "lstErrors";
			cmdImport = Add(new Button(), 474, 502, 72, 23);
			cmdImport.Name = "cmdImport";
			cmdImport.Text = "&Import";
			cmdImport.Click += new EventHandler(cmdImport_Click);
			cmdClose = Add(new Button(), 554, 502, 72, 23);
			cmdClose.Text = "&Close";
			cmdClose.Click += new EventHandler(cmdClose_Click);

			ClientSize = new Size(634, 532);
			CancelButton = cmdClose;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Import Staff";
		}

		#endregion
	}
}
