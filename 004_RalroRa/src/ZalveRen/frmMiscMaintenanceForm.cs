/*
 * Edits the lookup tables of the staff data set held by the session's StaffEngine: the list box
 * picks a table by name from Lists, and ShowList binds it to the upper grid, with a lower grid for
 * a day template's times. RowChanged handlers on four tables feed TemplateUpdateEngine while the
 * form is open. OnClosed unhooks them, then rejects every staff change when locked, or else
 * processes the noted updates and accepts. Pending changes are accepted in the constructor first,
 * so a locked close rejects only what was done in this window.
 */
namespace ZalveRen
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using RotaData;

	/// <summary>
	/// The system details window: the lookup lists of the static data (roles, statuses, absence
	/// reasons, employment categories, day and week templates, pay scales, staff groups and the
	/// users with their levels). Pay scales and staff groups are added and edited in their own
	/// dialogs, the other lists in place. Changes are accepted on closing; Lock shows the lists
	/// without changing them.
	/// </summary>
	public class frmMiscMaintenanceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each entry pairs the dsStaff table name, used by ShowList and SelectList, with the text
		/// in the list box; a list box index is an index here.
		/// </summary>
		private static readonly string[][] Lists = new string[][] {
			new string[] { "Roles", RotaText.Local.NotImp("Roles") },
			new string[] { "Status", RotaText.Local.NotImp("Statuses") },
			new string[] { "AbsenceReasons", RotaText.Local.NotImp("Absence reasons") },
			new string[] { "EmploymentCategories", RotaText.Local.NotImp("Employment categories") },
			new string[] { "DayTemplates", RotaText.Local.NotImp("Day templates") },
			new string[] { "WorkingWeekTemplates", RotaText.Local.NotImp("Week templates") },
			new string[] { "PayScales", RotaText.Local.NotImp("Pay scales") },
			new string[] { "StaffGroups", RotaText.Local.NotImp("Staff groups") },
			new string[] { "Users", RotaText.Local.NotImp("Users") } };

		private ListBox lstLists;
		private DataGridView grid, items;
		private Button cmdAdd, cmdEdit, cmdDelete, cmdClose;
		private StaffEngine _se;
		private DataTable _table;
		private bool _locked;
		/// <summary>
		/// Gathers the keys of changed day templates, statuses and employment categories; OnClosed
		/// processes them once.
		/// </summary>
		private TemplateUpdateEngine _updates = new TemplateUpdateEngine();

		public frmMiscMaintenanceForm()
		{
			_se = Session.GetInstance().StaffEngine;
			InitializeComponent();
			// Earlier changes are accepted here, so that RejectStaffChanges on a locked close
			// undoes only this window's edits.
			if (_se.StaffData.HasChanges())
				_se.AcceptStaffChanges();
			foreach (string[] list in Lists)
				lstLists.Items.Add(list[1]);
			// Setting the index raises SelectedIndexChanged, which runs ShowList for the first
			// list.
			lstLists.SelectedIndex = 0;
			// OnClosed removes these same four handlers, so the session's tables keep none that
			// point at a closed form.
			_se.StaffData.DayTemplates.RowChanged += new DataRowChangeEventHandler(List_RowChanged);
			_se.StaffData.DayTemplateHours.RowChanged += new DataRowChangeEventHandler(List_RowChanged);
			_se.StaffData.Status.RowChanged += new DataRowChangeEventHandler(List_RowChanged);
			_se.StaffData.EmploymentCategories.RowChanged += new DataRowChangeEventHandler(List_RowChanged);
		}

		/// <summary>
		/// Notes a changed day template, status or employment category, for the staff update
		/// that follows on closing.
		/// </summary>
		private void List_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			// Any other action, such as Delete or Commit, is ignored; accepting changes raises
			// Commit, so accepting notes nothing.
			if (e.Action != DataRowAction.Add && e.Action != DataRowAction.Change)
				return;
			// An hours row counts as a change to its parent template. The four hooked tables are
			// the only senders, so the last branch takes the row as an employment category.
			if (e.Row is dsStaff.DayTemplatesRow)
				_updates.AddChangedTemplate(((dsStaff.DayTemplatesRow)e.Row).ID);
			else if (e.Row is dsStaff.DayTemplateHoursRow)
				_updates.AddChangedTemplate(((dsStaff.DayTemplateHoursRow)e.Row).DayTemplateID);
			else if (e.Row is dsStaff.StatusRow)
				_updates.AddChangedStatus(((dsStaff.StatusRow)e.Row).Status);
			else
				_updates.AddChangedEmploymentCategory(((dsStaff.EmploymentCategoriesRow)e.Row).ID);
		}

		/// <summary>
		/// Shows the list held in the dsStaff table of that name, such as "StaffGroups".
		/// </summary>
		public void SelectList(string name)
		{
			// The name is compared ignoring case; with no match the selection stays as it was.
			for (int i = 0; i < Lists.Length; i++)
				if (string.Compare(Lists[i][0], name, true) == 0)
					lstLists.SelectedIndex = i;
		}

		/// <summary>
		/// Lists can be looked at but not changed; the dialogs open read-only.
		/// </summary>
		public void Lock()
		{
			// _locked is set before ShowList so the grids come up read-only.
			_locked = true;
			cmdAdd.Visible = false;
			cmdDelete.Visible = false;
			cmdEdit.Text = RotaText.Local.NotImp("&View");
			Text += RotaText.Local.NotImp(" (read only)");
			ShowList();
		}

		/// <summary>
		/// Pay scales and staff groups are edited through their own dialogs, so their grid is
		/// read-only and Add opens Edit.
		/// </summary>
		private bool OwnDialog
		{
			get { return _table is dsStaff.PayScalesDataTable || _table is dsStaff.StaffGroupsDataTable; }
		}

		private void ShowList()
		{
			// The view shows current rows only, so deleted rows drop out; rows are added and
			// deleted through the buttons, never in the grid.
			_table = _se.StaffData.Tables[Lists[lstLists.SelectedIndex][0]];
			DataView view = new DataView(_table, "", "", DataViewRowState.CurrentRows);
			view.AllowNew = false;
			view.AllowDelete = false;
			// Clearing the columns makes the grid build them afresh from the new table's schema.
			grid.Columns.Clear();
			grid.DataSource = view;
			items.Visible = Templates;
			items.AllowUserToDeleteRows = !_locked;
			// With templates the grid ends 6 pixels above the items grid, giving a height of 176 -
			// 6 - 6 = 164; otherwise it runs to that grid's bottom, 336 - 6 = 330.
			grid.Height = (Templates ? items.Top - 6 : items.Bottom) - grid.Top;
			ShowItems();
			grid.ReadOnly = _locked || OwnDialog;
			// ID columns and the first key column are read-only, except for Users, whose key, the
			// user name, can be typed.
			foreach (DataGridViewColumn c in grid.Columns)
				c.ReadOnly = c.DataPropertyName == "ID" || (_table.PrimaryKey.Length > 0 && _table.PrimaryKey[0].ColumnName == c.DataPropertyName && !(_table is dsStaff.UsersDataTable));
			if (_table is dsStaff.UsersDataTable)
				grid.Columns["UserLevel"].HeaderText = "Level (0 read only, " + (int)AccessRoles.UpdateStaff + " staff, " + (int)AccessRoles.BulkDataFunctions + " all)";
			cmdEdit.Visible = OwnDialog || Templates;
			Text = Lists[lstLists.SelectedIndex][1] + (_locked ? RotaText.Local.NotImp(" (read only)") : "");
		}

		/// <summary>
		/// A day template's items, the times that it puts on a day, are listed below it; Edit
		/// adds one, the Delete key takes one off.
		/// </summary>
		private void ShowItems()
		{
			// The child view follows the DayTemplates_DayTemplateHours relation from the current
			// row, so only that template's hours show; any other row, or none, clears the lower
			// grid.
			items.DataSource = Selected is dsStaff.DayTemplatesRow ? ((DataRowView)grid.CurrentRow.DataBoundItem).CreateChildView("DayTemplates_DayTemplateHours") : null;
		}

		private bool Templates
		{
			get { return _table is dsStaff.DayTemplatesDataTable; }
		}

		private DataRow Selected
		{
			get { return grid.CurrentRow == null ? null : ((DataRowView)grid.CurrentRow.DataBoundItem).Row; }
		}

		/// <summary>
		/// A new row: through the pay scale or group dialog, else with a free key and a name to
		/// type over.
		/// </summary>
		private void cmdAdd_Click(object sender, EventArgs e)
		{
			// The row is added before any dialog opens, so the dialog works on a row in the table;
			// when the dialog is cancelled, Delete on the still-added row removes it outright.
			DataRow row = _table.NewRow();
			if (_table.Columns.Contains("Description"))
				row["Description"] = "New";
			if (_table is dsStaff.StatusDataTable)
			{
				// The rota reads every status's colours: a new one starts black on white.
				row["Status"] = NextKey("Status");
				row["FGColor"] = (int)KnownColor.Black;
				row["BGColor"] = (int)KnownColor.White;
			}
			else if (_table is dsStaff.RolesDataTable)
				row["Color"] = (int)KnownColor.White; // and every role's colour
			else if (_table is dsStaff.UsersDataTable)
			{
				// The first free user name is found by its key: with User1 and User2 taken, n ends
				// at 3.
				int n = 1;
				while (_table.Rows.Find("User" + n) != null) n++;
				row["Username"] = "User" + n;
				row["Password"] = "";
				row["UserLevel"] = 0;
			}
			_table.Rows.Add(row);
			if (OwnDialog && !Edit(row))
				row.Delete();
		}

		private int NextKey(string column)
		{
			// Example: with statuses 1, 2 and 5 the key is 6. An empty table gives DBNull and so
			// 1, and Math.Max keeps the key at 1 or more.
			object max = _table.Compute("MAX(" + column + ")", "");
			return max == DBNull.Value ? 1 : Math.Max(1, (int)max + 1);
		}

		private bool Edit(DataRow row)
		{
			Form dlg;
			// For a day template, Edit adds one time to it rather than changing the template; when
			// locked the dialog still opens, but nothing is added.
			if (row is dsStaff.DayTemplatesRow)
			{
				frmTimelineItem item = new frmTimelineItem(0, 23, null);
				bool added = !_locked && item.ShowDialog(this) == DialogResult.OK;
				if (added)
				{
					dsStaff.DayTemplateHoursRow hours = _se.StaffData.DayTemplateHours.NewDayTemplateHoursRow();
					hours.DayTemplateID = ((dsStaff.DayTemplatesRow)row).ID;
					hours.StartHour = item.StartHour;
					hours.StartMinute = item.StartMinute;
					hours.Hours = item.Hours;
					// Unpaid hours are stored as a difference: 8 hours with 7.5 paid gives 0.5.
					hours.UnpaidHours = item.Hours - item.PaidHours;
					hours.Status = item.Status;
					// Adding the row raises RowChanged on DayTemplateHours, which notes the
					// template for OnClosed.
					_se.StaffData.DayTemplateHours.AddDayTemplateHoursRow(hours);
				}
				item.Dispose();
				return added;
			}
			if (row is dsStaff.PayScalesRow)
			{
				frmPayScale frm = new frmPayScale((dsStaff.PayScalesRow)row);
				frm.ReadOnly = _locked;
				dlg = frm;
			}
			else
			{
				frmStaffGroup frm = new frmStaffGroup((dsStaff.StaffGroupsRow)row);
				frm.ReadOnly = _locked;
				dlg = frm;
			}
			// The result tells cmdAdd whether to keep a new row. The grid is refreshed because the
			// dialog was given the row itself.
			bool ok = dlg.ShowDialog(this) == DialogResult.OK;
			dlg.Dispose();
			grid.Refresh();
			return ok;
		}

		private void cmdEdit_Click(object sender, EventArgs e)
		{
			// Selected is null when the grid has no current row.
			if (Selected != null && (OwnDialog || Templates))
				Edit(Selected);
		}

		/// <summary>
		/// A role in use by staff stays; another row in use elsewhere is refused by the data.
		/// </summary>
		private void cmdDelete_Click(object sender, EventArgs e)
		{
			DataRow row = Selected;
			if (row == null)
				return;
			// Role use is checked before asking, so the user is never asked to confirm a delete
			// that cannot happen.
			if (row is dsStaff.RolesRow && !_se.CanDeleteStaffRole(((dsStaff.RolesRow)row).ID))
			{
				MessageBox.Show(this, "This role is in use by staff and cannot be deleted.", Text);
				return;
			}
			if (MessageBox.Show(this, "Delete the selected item?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			try
			{
				row.Delete();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Text);
			}
		}

		/// <summary>
		/// Keeps the changes, and brings the staff up to date with changed statuses, categories
		/// and, when the user asks, day templates.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Ends any open cell edit, so the last typed value reaches its row before changes are
			// accepted or rejected.
			grid.EndEdit();
			_se.StaffData.DayTemplates.RowChanged -= new DataRowChangeEventHandler(List_RowChanged);
			_se.StaffData.DayTemplateHours.RowChanged -= new DataRowChangeEventHandler(List_RowChanged);
			_se.StaffData.Status.RowChanged -= new DataRowChangeEventHandler(List_RowChanged);
			_se.StaffData.EmploymentCategories.RowChanged -= new DataRowChangeEventHandler(List_RowChanged);
			if (_locked)
				_se.RejectStaffChanges();
			else
			{
				// The user is asked only when a template was noted; Process runs either way and
				// gets the answer only as updateStaff.
				bool updateStaff = _updates.HasChangedTemplates && MessageBox.Show(this,
					"Day templates have changed. Update the staff working days that use them?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes;
				_updates.Process(updateStaff);
				if (_se.StaffData.HasChanges())
					_se.AcceptStaffChanges();
			}
			base.OnClosed(e);
		}

		private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show(this, e.Exception.Message, Text);
			// Cancelling keeps the cell in edit, so the value can be put right.
			e.Cancel = true;
		}

		private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (_table is dsStaff.UsersDataTable && grid.Columns[e.ColumnIndex].DataPropertyName == "Password" && e.Value != null)
			{
				// Only the display is masked: a password of eight characters shows as eight stars,
				// and the stored value is unchanged.
				e.Value = new string('*', e.Value.ToString().Length);
				e.FormattingApplied = true;
			}
		}

		/// <summary>
		/// Controls are built in code. A list change ends the grid's edit first, so a typed value
		/// is written to the old table, and the items grid hides every column whose name ends in
		/// ID.
		/// </summary>
		private void InitializeComponent()
		{
			lstLists = new ListBox();
			lstLists.SetBounds(6, 6, 150, 330);
			lstLists.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			lstLists.SelectedIndexChanged += delegate { grid.EndEdit(); ShowList(); };
			items = new DataGridView();
			items.SetBounds(162, 176, 470, 160);
			items.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			items.RowHeadersVisible = false;
			items.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			items.ReadOnly = true;
			items.AllowUserToAddRows = false;
			items.ColumnAdded += delegate(object s, DataGridViewColumnEventArgs e) { e.Column.Visible = !e.Column.DataPropertyName.EndsWith("ID"); };
			grid = new DataGridView();
			grid.SetBounds(162, 6, 470, 330);
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.MultiSelect = false;
			grid.DataError += new DataGridViewDataErrorEventHandler(grid_DataError);
			grid.SelectionChanged += delegate { ShowItems(); };
			grid.CellFormatting += new DataGridViewCellFormattingEventHandler(grid_CellFormatting);
			grid.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) cmdEdit_Click(s, e); };
			cmdAdd = Button(RotaText.Local.NotImp("&Add"), 162, new EventHandler(cmdAdd_Click));
			cmdEdit = Button(RotaText.Local.NotImp("&Edit"), 240, new EventHandler(cmdEdit_Click));
			cmdDelete = Button(RotaText.Local.NotImp("&Delete"), 318, new EventHandler(cmdDelete_Click));
			cmdClose = Button(RotaText.Local.Get().Close_Text, 560, null);
			cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cmdClose.DialogResult = DialogResult.Cancel;
			ClientSize = new Size(638, 372);
			Controls.AddRange(new Control[] { lstLists, grid, items, cmdAdd, cmdEdit, cmdDelete, cmdClose });
			CancelButton = cmdClose;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = RotaText.Local.Get().MainMenuManager_AMIT0980.Replace("&", "").Replace("...", "");
		}

		/// <summary>
		/// Places a button on the bottom row at x; the name is cmd plus the text without its
		/// ampersand, so &amp;Add gives cmdAdd.
		/// </summary>
		private Button Button(string text, int x, EventHandler click)
		{
			Button b = new Button();
			b.Name = "cmd" + text.Replace("&", "");
			b.Text = text;
			b.SetBounds(x, 342, 72, 23);
			b.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			if (click != null)
				b.Click += click;
			return b;
		}
	}
}
