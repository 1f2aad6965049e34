using System;
using System.Data;
using System.Windows.Forms;
using RotaData;
using RotaText;
using ZalveRen;

namespace RalroRa
{
	/// <summary>
	/// The multiple criteria (skill) search: a tool window over the active rota that lists, for a
	/// role, a day and a staff group, who is allocated to the role, in use elsewhere, available or
	/// not, with their last and next work in the role. Report hands the staff availability report
	/// of that search to OpenReport.
	/// </summary>
	public class frmSkillSearch : System.Windows.Forms.Form
	{
		/// <summary>
		/// How a staff member stands against the role searched for, best first.
		/// </summary>
		public enum AvailabilityType
		{
			Allocated,
			InUse,
			Available,
			Unavailable,
			NotAvailable,
			OutsideRota
		}

		public static event RotaControls.ReportEventHandler OpenReport;
		public static event EventHandler SkillSearchWindowChanged;

		private static frmSkillSearch _instance;

		private IRotaHost _rota;
		private ComboBox cboRole = new ComboBox();
		private ComboBox cboGroup = new ComboBox();
		private DateTimePicker dtpDate = new DateTimePicker();
		private Button cmdSearch = new Button();
		private Button cmdReport = new Button();
		private ListView lvwResults = new ListView();

		private frmSkillSearch()
		{
			Text = Local.NotImp("Multiple Criteria Search");
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			ClientSize = new System.Drawing.Size(560, 320);

			cboRole.SetBounds(8, 8, 160, 21);
			cboRole.DropDownStyle = ComboBoxStyle.DropDownList;
			dtpDate.SetBounds(176, 8, 130, 20);
			dtpDate.Format = DateTimePickerFormat.Short;
			cboGroup.SetBounds(314, 8, 130, 21);
			cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			cmdSearch.Text = Local.NotImp("Search");
			cmdSearch.SetBounds(452, 7, 48, 23);
			cmdSearch.Click += new EventHandler(cmdSearch_Click);
			cmdReport.Text = Local.NotImp("Report");
			cmdReport.SetBounds(504, 7, 48, 23);
			cmdReport.Click += new EventHandler(cmdReport_Click);
			lvwResults.SetBounds(8, 38, 544, 274);
			lvwResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lvwResults.View = View.Details;
			lvwResults.FullRowSelect = true;
			foreach (string column in new string[] { "Staff", "Availability", "Times", "Status", "Last work", "Next work" })
				lvwResults.Columns.Add(Local.NotImp(column), 90, HorizontalAlignment.Left);
			Controls.AddRange(new Control[] { cboRole, dtpDate, cboGroup, cmdSearch, cmdReport, lvwResults });
		}

		/// <summary>
		/// The window, or null before it is first shown.
		/// </summary>
		public static frmSkillSearch Get()
		{
			return _instance;
		}

		public static bool IsShown
		{
			get { return _instance != null && !_instance.IsDisposed && _instance.Visible; }
		}

		/// <summary>
		/// Shows the window over the main window, for the rota given.
		/// </summary>
		public static void ShowForm(Form owner, IRotaHost rota)
		{
			if (_instance == null || _instance.IsDisposed)
			{
				_instance = new frmSkillSearch();
				_instance.FormClosing += new FormClosingEventHandler(_instance_FormClosing);
			}
			_instance.Owner = owner;
			SetActiveRota(rota);
			_instance.Show();
			if (SkillSearchWindowChanged != null)
				SkillSearchWindowChanged(_instance, EventArgs.Empty);
		}

		public static void HideForm()
		{
			if (_instance == null)
				return;
			_instance.Hide();
			if (SkillSearchWindowChanged != null)
				SkillSearchWindowChanged(_instance, EventArgs.Empty);
		}

		/// <summary>
		/// Closing the window hides it, so it keeps its search.
		/// </summary>
		private static void _instance_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing)
				return;
			e.Cancel = true;
			HideForm();
		}

		/// <summary>
		/// The rota searched: its roles and groups fill the lists, its dates bound the day.
		/// </summary>
		public static void SetActiveRota(IRotaHost rota)
		{
			if (_instance == null)
				return;
			frmSkillSearch form = _instance;
			form._rota = rota;
			form.lvwResults.Items.Clear();
			form.cboRole.Items.Clear();
			form.cboGroup.Items.Clear();
			form.Enabled = rota != null;
			if (rota == null)
				return;
			RotaEngine2 re = rota.RotaEngine;
			foreach (dsRota2.RolesRow role in re.RotaData.Roles.Select("", "Description"))
				form.cboRole.Items.Add(new Item(role.ID, role.Description));
			form.cboGroup.Items.Add(new Item("-10", Local.NotImp("Any group")));
			foreach (dsRota2.GroupsRow group in re.RotaData.Groups.Select("", "Description"))
				form.cboGroup.Items.Add(new Item(group.ID, group["Description"].ToString()));
			form.cboGroup.Items.Add(new Item("ALL STAFF", Local.NotImp("Staff in no group")));
			form.cboGroup.SelectedIndex = 0;
			if (form.cboRole.Items.Count > 0)
				form.cboRole.SelectedIndex = 0;
			form.dtpDate.MinDate = DateTimePicker.MinimumDateTime;
			form.dtpDate.MaxDate = re.End;
			form.dtpDate.MinDate = re.Start;
		}

		/// <summary>
		/// Searches the role on the day, in the group given by its ID (any other text: any group).
		/// </summary>
		public static void Search(int roleID, DateTime date, string group)
		{
			if (_instance == null || _instance._rota == null)
				return;
			frmSkillSearch form = _instance;
			foreach (Item item in form.cboRole.Items)
				if (item.ID.Equals(roleID))
					form.cboRole.SelectedItem = item;
			int groupID;
			form.cboGroup.SelectedIndex = 0;
			foreach (Item item in form.cboGroup.Items)
				if (item.ID.Equals(group) || (int.TryParse(group, out groupID) && item.ID.Equals(groupID)))
					form.cboGroup.SelectedItem = item;
			if (date >= form.dtpDate.MinDate && date <= form.dtpDate.MaxDate)
				form.dtpDate.Value = date;
			form.RunSearch();
		}

		private void cmdSearch_Click(object sender, EventArgs e)
		{
			RunSearch();
		}

		/// <summary>
		/// Lists the staff of the search, best availability first (the order of the data).
		/// </summary>
		private void RunSearch()
		{
			lvwResults.Items.Clear();
			if (_rota == null || cboRole.SelectedItem == null)
				return;
			ReportEngine engine = new ReportEngine();
			// Only a partial rota leaves staff off it: the engine knows the rota's staff by its
			// inclusions, which a full rota does not keep.
			DataTable table = engine.SkillAvailability(_rota.RotaEngine, dtpDate.Value.Date, dtpDate.Value.Date, (int)((Item)cboRole.SelectedItem).ID, ((Item)cboGroup.SelectedItem).ID, _rota.RotaEngine.IsPartialRota, true);
			engine.Dispose();
			foreach (DataRow row in table.Rows)
			{
				ListViewItem item = lvwResults.Items.Add(row["Staff"].ToString());
				foreach (string column in new string[] { "NoOrder", "Role", "Link", "LastWork", "NextWork" })
					item.SubItems.Add(row[column].ToString());
			}
		}

		/// <summary>
		/// The staff availability report of the search.
		/// </summary>
		private void cmdReport_Click(object sender, EventArgs e)
		{
			if (_rota == null || cboRole.SelectedItem == null || OpenReport == null)
				return;
			Reports.AvailabilityReport report = new Reports.AvailabilityReport(_rota.RotaEngine, dtpDate.Value.Date, dtpDate.Value.Date, (int)((Item)cboRole.SelectedItem).ID, ((Item)cboGroup.SelectedItem).ID, _rota.RotaEngine.IsPartialRota);
			OpenReport(this, new RotaControls.ReportEventArgs(report));
		}

		/// <summary>
		/// A value and its description in a list.
		/// </summary>
		private class Item
		{
			public object ID;
			private string _text;

			public Item(object id, string text)
			{
				ID = id;
				_text = text;
			}

			public override string ToString()
			{
				return _text;
			}
		}
	}
}
