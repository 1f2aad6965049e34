/*
 * Edits one staff row through a tabbed dialog that builds its layout in code. The constructor
 * loads the lookup lists, one of Add, Edit or View then sets _row and calls ShowRow, which copies
 * the row and its role links into the controls. SaveRow copies them back after checking the screen
 * name and dates. OK and Working Days both call SaveRow. On any close other than OK, OnClosed
 * rejects what the staff engine still holds. Changing the pattern length makes SaveRow call
 * SetupStaffDays before PatternLength is stored, so that call still sees the old length.
 */
namespace ZalveRen
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using RotaData;

	/// <summary>
	/// The staff record dialog over one dsStaff.Staff row: names, group, default role, employment
	/// category, pay scale, dates and contact details, the roles the member may work and the
	/// working days. Add, Edit or View picks the row first. Earlier changes are accepted on
	/// opening, so OK accepts and Cancel rejects only what was done here.
	/// </summary>
	public class frmStaff : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only Add makes this visible and sets its ticked state; elsewhere it stays hidden.
		/// </summary>
		public System.Windows.Forms.CheckBox chkAddAnother;
		private TabControl tabs;
		private TextBox txtFirstname, txtSurname, txtCommonName, txtPayRollID, txtHrsContract;
		private TextBox txtAddress, txtPostcode, txtHomePhone, txtMobilePhone, txtWorkPhone, txtEmail, txtComments;
		private ComboBox cboGroup, cboRole, cboCategory, cboPayScale;
		private DateTimePicker dtpStart, dtpEnd, dtpPatternStart;
		private CheckedListBox lstRoles;
		private NumericUpDown nudLength;
		private Button cmdWorkingDays, cmdOK, cmdCancel;

		/// <summary>
		/// The session's staff engine, whose data set holds _row and the StaffRoles rows edited
		/// here.
		/// </summary>
		private StaffEngine _se;
		/// <summary>
		/// The row on show; null until Add, Edit or View sets it, and ShowRow and SaveRow need it
		/// set.
		/// </summary>
		private dsStaff.StaffRow _row;
		/// <summary>
		/// Set only by View; it makes Working Days skip SaveRow and lock the child dialog.
		/// </summary>
		private bool _readOnly;

		public frmStaff()
		{
			_se = Session.GetInstance().StaffEngine;
			InitializeComponent();
			MiscEngine engine = new MiscEngine();
			Fill(cboGroup, engine.GetStaffGroups());
			Fill(cboRole, engine.GetRoles());
			Fill(cboCategory, engine.GetEmploymentCategories());
			Fill(cboPayScale, engine.GetPayScales());
			// Each item keeps role column 0 as its value, later cast to int, and column 1 as its
			// shown text.
			foreach (DataRow role in engine.GetRoles().Rows)
				lstRoles.Items.Add(new ListItem(role[0], role[1].ToString()));
			engine.Dispose();
			if (_se.HasStaffChanges)
				_se.AcceptStaffChanges();
		}

		/// <summary>
		/// A new staff member, in a group when one is given. addAnother ticks Add Another.
		/// </summary>
		public void Add(bool addAnother)
		{
			_row = _se.GetNewStaff();
			chkAddAnother.Visible = true;
			chkAddAnother.Checked = addAnother;
			ShowRow();
		}

		public void Add(bool addAnother, int groupID)
		{
			Add(addAnother);
			// The group is set after Add has already shown the row, so ShowRow runs again to
			// select it in cboGroup.
			_row.GroupID = groupID;
			ShowRow();
		}

		public void Edit(int staffID)
		{
			_row = _se.GetStaffFromID(staffID);
			ShowRow();
		}

		/// <summary>
		/// Shows the record with nothing to change: only Close and the working days, read-only.
		/// </summary>
		public void View(int staffID)
		{
			Edit(staffID);
			_readOnly = true;
			// Disables every page control but the Working Days button and the labels, so the whole
			// Comments box is locked too; chkAddAnother and the OK and Cancel buttons are not on
			// the pages.
			foreach (TabPage page in tabs.TabPages)
				foreach (Control c in page.Controls)
					if (c != cmdWorkingDays && !(c is Label))
						c.Enabled = false;
			cmdOK.Visible = false;
			cmdCancel.Text = RotaText.Local.Get().Close_Text;
		}

		private void ShowRow()
		{
			// DBNull.ToString gives an empty string, so null columns show as empty boxes.
			txtFirstname.Text = _row["Firstname"].ToString();
			txtSurname.Text = _row["Surname"].ToString();
			txtCommonName.Text = _row["CommonName"].ToString();
			txtPayRollID.Text = _row["PayRollID"].ToString();
			txtHrsContract.Text = _row["HrsContract"].ToString();
			txtAddress.Text = _row["Address"].ToString();
			txtPostcode.Text = _row["Postcode"].ToString();
			txtHomePhone.Text = _row["HomePhone"].ToString();
			txtMobilePhone.Text = _row["MobilePhone"].ToString();
			txtWorkPhone.Text = _row["WorkPhone"].ToString();
			txtEmail.Text = _row["email"].ToString();
			txtComments.Text = _row["Comments"].ToString();
			Select(cboGroup, _row["GroupID"]);
			Select(cboRole, _row["RoleID"]);
			Select(cboCategory, _row["EmploymentCategoryID"]);
			Select(cboPayScale, _row["PayScaleID"]);
			// A null start date leaves the picker on its own value, which SaveRow then stores as
			// the start date.
			if (!_row.IsStartDateNull()) dtpStart.Value = _row.StartDate;
			// Unticked means no end date; SaveRow writes DBNull in that case.
			dtpEnd.Checked = !_row.IsEndDateNull();
			if (!_row.IsEndDateNull()) dtpEnd.Value = _row.EndDate;
			if (!_row.IsPatternStartDateNull()) dtpPatternStart.Value = _row.PatternStartDate;
			// A null length shows 7, and SaveRow then sets up the days for whatever length the box
			// holds.
			nudLength.Value = _row.IsPatternLengthNull() ? 7 : _row.PatternLength;
			for (int i = 0; i < lstRoles.Items.Count; i++)
				lstRoles.SetItemChecked(i, _se.StaffData.StaffRoles.FindByStaffIDRoleID(_row.ID, (int)((ListItem)lstRoles.Items[i]).Value) != null);
			Text = RotaText.Local.NotImp("Staff - ") + txtCommonName.Text;
		}

		/// <summary>
		/// Writes the boxes into the row and its roles. A screen name is required and the end date
		/// may not come before the start.
		/// </summary>
		private bool SaveRow()
		{
			// Both checks return before the row is touched, so a refused save leaves it unchanged.
			if (txtCommonName.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "Please enter the staff member's screen name.", "Staff");
				return false;
			}
			// Only the dates are compared: an end on the start day passes, but one the day before
			// fails.
			if (dtpEnd.Checked && dtpEnd.Value.Date < dtpStart.Value.Date)
			{
				MessageBox.Show(this, "The end date cannot be before the start date.", "Staff");
				return false;
			}
			// BeginEdit holds the row's change events and constraint checks until EndEdit, so the
			// fields below land as one edit.
			_row.BeginEdit();
			_row["Firstname"] = txtFirstname.Text;
			_row["Surname"] = txtSurname.Text;
			_row["CommonName"] = txtCommonName.Text.Trim();
			_row["PayRollID"] = txtPayRollID.Text;
			_row["HrsContract"] = txtHrsContract.Text;
			_row["Address"] = txtAddress.Text;
			_row["Postcode"] = txtPostcode.Text;
			_row["HomePhone"] = txtHomePhone.Text;
			_row["MobilePhone"] = txtMobilePhone.Text;
			_row["WorkPhone"] = txtWorkPhone.Text;
			_row["email"] = txtEmail.Text;
			_row["Comments"] = txtComments.Text;
			// With <None> chosen, the stored key is DBNull, which leaves the member without a
			// group; the other three lists work the same way.
			_row[_se.StaffData.Staff.GroupIDColumn] = Value(cboGroup);
			_row["RoleID"] = Value(cboRole);
			_row["EmploymentCategoryID"] = Value(cboCategory);
			_row["PayScaleID"] = Value(cboPayScale);
			_row.StartDate = dtpStart.Value.Date;
			_row["EndDate"] = dtpEnd.Checked ? (object)dtpEnd.Value.Date : DBNull.Value;
			_row.PatternStartDate = dtpPatternStart.Value.Date;
			_row.EndEdit();
			// The days are rebuilt only for a new or changed length. For example, stored 7 and box
			// 14 calls SetupStaffDays with 14, then stores 14.
			if (_row.IsPatternLengthNull() || _row.PatternLength != (int)nudLength.Value)
			{
				Session.GetInstance().TemplateEngine.SetupStaffDays(_se.StaffData, _row, (int)nudLength.Value);
				_row.PatternLength = (int)nudLength.Value;
			}
			// Ticked roles with no link get a new row, using the staff start date and 0. Unticked
			// roles that have a link are deleted. Unchanged ones are left alone.
			for (int i = 0; i < lstRoles.Items.Count; i++)
			{
				int roleID = (int)((ListItem)lstRoles.Items[i]).Value;
				dsStaff.StaffRolesRow role = _se.StaffData.StaffRoles.FindByStaffIDRoleID(_row.ID, roleID);
				if (lstRoles.GetItemChecked(i) && role == null)
					_se.StaffData.StaffRoles.AddStaffRolesRow(_row, roleID, _row.StartDate, 0);
				else if (!lstRoles.GetItemChecked(i) && role != null)
					role.Delete();
			}
			return true;
		}

		/// <summary>
		/// Shows a list's value, or its first entry, &lt;None&gt;, for none.
		/// </summary>
		private static void Select(ComboBox box, object value)
		{
			// Index 0 is the <None> row that Fill inserts; any other value selects the entry whose
			// key matches.
			if (value == DBNull.Value)
				box.SelectedIndex = 0;
			else
				box.SelectedValue = value;
		}

		private static object Value(ComboBox box)
		{
			// A null selection is stored as DBNull. The <None> row already gives DBNull through
			// its empty key.
			return box.SelectedValue == null ? DBNull.Value : box.SelectedValue;
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			// When validation fails, DialogResult stays unset, so the dialog remains open for
			// correction.
			if (!SaveRow())
				return;
			// Setting DialogResult to OK closes the modal dialog, and OnClosed then keeps the
			// accepted changes.
			_se.AcceptStaffChanges();
			DialogResult = DialogResult.OK;
		}

		protected override void OnClosed(EventArgs e)
		{
			// Cancel, Escape (through CancelButton) and the title bar all land here without OK.
			if (DialogResult != DialogResult.OK && _se.StaffData.HasChanges())
				_se.RejectStaffChanges();
			base.OnClosed(e);
		}

		/// <summary>
		/// The working days of this member alone, in the working days dialog. As from the staff
		/// list, the record so far is accepted first, so that Cancel there undoes only the days.
		/// </summary>
		private void cmdWorkingDays_Click(object sender, EventArgs e)
		{
			// In read-only mode nothing is saved; a refused save stops the child dialog from
			// opening.
			if (!_readOnly && !SaveRow())
				return;
			_se.AcceptStaffChanges();
			frmDefineWorkingDays frm = new frmDefineWorkingDays(false);
			if (_readOnly) frm.Lock();
			// This row filter limits the working days dialog to this one member.
			frm.StaffSql = "ID = " + _row.ID;
			if (frm.ShowDialog(this) == DialogResult.OK)
				_se.AcceptStaffChanges();
			else
				_se.RejectStaffChanges();
			frm.Dispose();
			// Shows the row's stored length again after the child dialog, whether its changes were
			// kept or undone.
			nudLength.Value = _row.PatternLength;
		}

		private static void Fill(ComboBox box, DataTable list)
		{
			// The copied key column numbers new rows itself: "<None>" must keep no key, or it
			// stands for the first role, group or pay scale.
			list.Columns[0].AutoIncrement = false;
			list.Columns[0].AllowDBNull = true;
			// Put first, so that Select's index 0 is always this entry.
			DataRow none = list.NewRow();
			none[1] = "<None>";
			list.Rows.InsertAt(none, 0);
			// DropDownList allows only list entries, so no typed text can reach Value.
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			box.DataSource = list;
			box.DisplayMember = list.Columns[1].ColumnName;
			box.ValueMember = list.Columns[0].ColumnName;
		}

		/// <summary>
		/// The entries of lstRoles; the list box shows their ToString text.
		/// </summary>
		private class ListItem
		{
			public object Value;
			private string _text;

			public ListItem(object value, string text) { Value = value; _text = text; }

			public override string ToString() { return _text; }
		}

		#region Layout

		/// <summary>
		/// The top of the next field on the current page: Page resets it to 10 and each Field adds
		/// 26.
		/// </summary>
		private int _y;

		/// <summary>
		/// Puts the caption at x 8, three pixels lower so it lines up with the control's text, and
		/// the control at x 120 on the same row. For example, the third field on a page sits at y
		/// 10 + 26 + 26 = 62.
		/// </summary>
		private T Field<T>(TabPage page, string caption, T control, int width) where T : Control
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(8, _y + 3, 110, 16);
			control.SetBounds(120, _y, width, 20);
			page.Controls.Add(label);
			page.Controls.Add(control);
			_y += 26;
			return control;
		}

		private TabPage Page(string text)
		{
			TabPage page = new TabPage(text);
			tabs.TabPages.Add(page);
			_y = 10;
			return page;
		}

		/// <summary>
		/// The address box is 60 high, so _y gets 40 extra there to keep the next field below it.
		/// </summary>
		private void InitializeComponent()
		{
			tabs = new TabControl();
			tabs.SetBounds(6, 6, 388, 330);
			tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			TabPage general = Page(RotaText.Local.NotImp("General"));
			txtFirstname = Field(general, RotaText.Local.NotImp("First name"), new TextBox(), 240);
			txtSurname = Field(general, RotaText.Local.NotImp("Surname"), new TextBox(), 240);
			txtCommonName = Field(general, RotaText.Local.NotImp("Screen name"), new TextBox(), 240);
			txtCommonName.Name = "txtCommonName";
			txtPayRollID = Field(general, RotaText.Local.Get().frmStaff_Text_label16, new TextBox(), 120);
			txtHrsContract = Field(general, RotaText.Local.NotImp("Contracted hours"), new TextBox(), 60);
			cboGroup = Field(general, RotaText.Local.NotImp("Group"), new ComboBox(), 240);
			cboRole = Field(general, RotaText.Local.Get().frmStaff_Text_label15, new ComboBox(), 240);
			cboCategory = Field(general, RotaText.Local.Get().frmStaff_Text_label10, new ComboBox(), 240);
			cboPayScale = Field(general, RotaText.Local.Get().frmStaff_Text_label12, new ComboBox(), 240);
			dtpStart = Field(general, RotaText.Local.NotImp("Start date"), new DateTimePicker(), 140);
			dtpEnd = Field(general, RotaText.Local.NotImp("End date"), new DateTimePicker(), 140);
			dtpEnd.ShowCheckBox = true;
			foreach (DateTimePicker d in new DateTimePicker[] { dtpStart, dtpEnd })
				d.Format = DateTimePickerFormat.Short;

			TabPage contact = Page(RotaText.Local.NotImp("Contact"));
			txtAddress = Field(contact, RotaText.Local.NotImp("Address"), new TextBox(), 240);
			txtAddress.Multiline = true;
			txtAddress.Height = 60;
			_y += 40;
			txtPostcode = Field(contact, RotaText.Local.NotImp("Postcode"), new TextBox(), 120);
			txtHomePhone = Field(contact, RotaText.Local.NotImp("Home phone"), new TextBox(), 160);
			txtMobilePhone = Field(contact, RotaText.Local.NotImp("Mobile phone"), new TextBox(), 160);
			txtWorkPhone = Field(contact, RotaText.Local.NotImp("Work phone"), new TextBox(), 160);
			txtEmail = Field(contact, RotaText.Local.NotImp("Email"), new TextBox(), 240);

			TabPage roles = Page(RotaText.Local.NotImp("Roles"));
			lstRoles = Field(roles, RotaText.Local.NotImp("Roles worked"), new CheckedListBox(), 240);
			lstRoles.Height = 260;
			lstRoles.CheckOnClick = true;

			TabPage days = Page(RotaText.Local.NotImp("Days"));
			dtpPatternStart = Field(days, RotaText.Local.NotImp("Pattern starts"), new DateTimePicker(), 140);
			dtpPatternStart.Format = DateTimePickerFormat.Short;
			nudLength = Field(days, RotaText.Local.NotImp("Pattern length"), new NumericUpDown(), 60);
			nudLength.Minimum = 1;
			nudLength.Maximum = 364;
			cmdWorkingDays = Field(days, "", new Button(), 140);
			cmdWorkingDays.Text = RotaText.Local.NotImp("Working Days...");
			cmdWorkingDays.Height = 23;
			cmdWorkingDays.Click += new EventHandler(cmdWorkingDays_Click);

			TabPage comments = Page(RotaText.Local.Get().Comments);
			txtComments = new TextBox();
			txtComments.Multiline = true;
			txtComments.ScrollBars = ScrollBars.Vertical;
			txtComments.Dock = DockStyle.Fill;
			comments.Controls.Add(txtComments);

			chkAddAnother = new CheckBox();
			chkAddAnother.Text = RotaText.Local.NotImp("Add another");
			chkAddAnother.SetBounds(8, 344, 160, 20);
			chkAddAnother.Visible = false;
			cmdOK = new Button();
			cmdOK.Name = "cmdOK";
			cmdOK.Text = RotaText.Local.NotImp("&OK");
			cmdOK.SetBounds(248, 342, 70, 23);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel = new Button();
			cmdCancel.Text = RotaText.Local.Get().Cancel_Text;
			cmdCancel.DialogResult = DialogResult.Cancel;
			cmdCancel.SetBounds(324, 342, 70, 23);
			foreach (Control c in new Control[] { chkAddAnother, cmdOK, cmdCancel })
				c.Anchor = AnchorStyles.Bottom | (c == chkAddAnother ? AnchorStyles.Left : AnchorStyles.Right);

			ClientSize = new Size(400, 372);
			Controls.AddRange(new Control[] { tabs, chkAddAnother, cmdOK, cmdCancel });
			AcceptButton = cmdOK;
			CancelButton = cmdCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = RotaText.Local.NotImp("Staff");
		}

		#endregion
	}
}
