using System;
using System.Windows.Forms;
using RotaData;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// Asks the dates (within the rota's) and the role of the staff availability report, with the
	/// staff group and whether staff outside the rota count. Set up for the hourly rota or the
	/// staff levels, it asks instead for an optional role, the hours of the day shown and whether
	/// by the half hour.
	/// </summary>
	public class frmSkillSearchReportOptions : System.Windows.Forms.Form
	{
		private DateTimePicker dtpStart = new DateTimePicker();
		private DateTimePicker dtpEnd = new DateTimePicker();
		private ComboBox cboRole = new ComboBox();
		private ComboBox cboGroup = new ComboBox();
		private CheckBox chkAllStaff = new CheckBox();
		private NumericUpDown numStart = new NumericUpDown();
		private NumericUpDown numEnd = new NumericUpDown();
		private CheckBox chkHalfHourly = new CheckBox();
		private Label lblGroup = new Label();
		private Label lblWindow = new Label();
		private Button cmdOk = new Button();
		private Button cmdCancel = new Button();
		private bool _roleRequired = true;

		public frmSkillSearchReportOptions(RotaEngine2 re)
		{
			Text = Local.NotImp("Report Options");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 210);

			Label label1 = new Label();
			label1.Text = Local.NotImp("From");
			label1.SetBounds(8, 12, 60, 16);
			dtpStart.SetBounds(72, 8, 220, 20);
			Label label2 = new Label();
			label2.Text = Local.NotImp("To");
			label2.SetBounds(8, 40, 60, 16);
			dtpEnd.SetBounds(72, 36, 220, 20);
			dtpStart.MinDate = dtpEnd.MinDate = re.Start;
			dtpStart.MaxDate = dtpEnd.MaxDate = re.End;
			dtpStart.Value = re.Start;
			dtpEnd.Value = re.End;

			Label label3 = new Label();
			label3.Text = Local.NotImp("Role");
			label3.SetBounds(8, 68, 60, 16);
			cboRole.SetBounds(72, 64, 220, 21);
			cboRole.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (dsRota2.RolesRow role in re.RotaData.Roles.Select("", "Description"))
				cboRole.Items.Add(new Item(role.ID, role.Description));
			if (cboRole.Items.Count > 0)
				cboRole.SelectedIndex = 0;

			// the group values that the availability data knows: any group, one group, or the
			// staff in no group
			lblGroup.Text = Local.NotImp("Group");
			lblGroup.SetBounds(8, 96, 60, 16);
			cboGroup.SetBounds(72, 92, 220, 21);
			cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			cboGroup.Items.Add(new Item("-10", Local.NotImp("Any group")));
			foreach (dsRota2.GroupsRow group in re.RotaData.Groups.Select("", "Description"))
				cboGroup.Items.Add(new Item(group.ID, group["Description"].ToString()));
			cboGroup.Items.Add(new Item("ALL STAFF", Local.NotImp("Staff in no group")));
			cboGroup.SelectedIndex = 0;
			chkAllStaff.Text = Local.NotImp("Include staff not on the rota");
			chkAllStaff.SetBounds(72, 120, 220, 20);

			lblWindow.Text = Local.NotImp("Hours");
			lblWindow.SetBounds(8, 96, 60, 16);
			numStart.SetBounds(72, 92, 60, 20);
			numEnd.SetBounds(140, 92, 60, 20);
			numStart.Maximum = numEnd.Maximum = 23;
			numStart.Value = Math.Min(23, Math.Max(0, re.SiteStart));
			numEnd.Value = Math.Min(23, Math.Max(0, re.SiteEnd));
			chkHalfHourly.Text = Local.NotImp("By the half hour");
			chkHalfHourly.SetBounds(72, 120, 220, 20);
			lblWindow.Visible = numStart.Visible = numEnd.Visible = chkHalfHourly.Visible = false;

			cmdOk.Text = "&OK";
			cmdOk.SetBounds(144, 178, 70, 23);
			cmdOk.Click += new EventHandler(cmdOk_Click);
			cmdCancel.Text = Local.Get().Cancel_Text;
			cmdCancel.SetBounds(222, 178, 70, 23);
			cmdCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = cmdOk;
			CancelButton = cmdCancel;
			Controls.AddRange(new Control[] { label1, dtpStart, label2, dtpEnd, label3, cboRole, lblGroup, cboGroup, chkAllStaff,
				lblWindow, numStart, numEnd, chkHalfHourly, cmdOk, cmdCancel });
		}

		/// <summary>
		/// For the hourly rota by role: an optional role and the hours shown.
		/// </summary>
		public void SetupForHourlyRota()
		{
			Text = Local.NotImp("Hourly Rota");
			SetupForWindow();
		}

		/// <summary>
		/// For the staff levels: an optional role and the hours shown.
		/// </summary>
		public void SetupForStaffLevels()
		{
			Text = Local.NotImp("Staff Levels");
			SetupForWindow();
		}

		private void SetupForWindow()
		{
			_roleRequired = false;
			cboRole.Items.Insert(0, new Item(null, Local.NotImp("All roles")));
			cboRole.SelectedIndex = 0;
			lblGroup.Visible = cboGroup.Visible = chkAllStaff.Visible = false;
			lblWindow.Visible = numStart.Visible = numEnd.Visible = chkHalfHourly.Visible = true;
		}

		public DateTime StartDate
		{
			get { return dtpStart.Value.Date; }
		}

		public DateTime EndDate
		{
			get { return dtpEnd.Value.Date; }
		}

		/// <summary>
		/// The role chosen, or null for all roles.
		/// </summary>
		public object ObjectRoleID
		{
			get { return cboRole.SelectedItem == null ? null : ((Item)cboRole.SelectedItem).ID; }
		}

		public int RoleID
		{
			get { return (int)ObjectRoleID; }
		}

		/// <summary>
		/// A group's ID, "-10" for any group or "ALL STAFF" for the staff in no group.
		/// </summary>
		public object GroupID
		{
			get { return ((Item)cboGroup.SelectedItem).ID; }
		}

		public bool AllStaff
		{
			get { return chkAllStaff.Checked; }
		}

		public int StartWindow
		{
			get { return (int)numStart.Value; }
		}

		public int EndWindow
		{
			get { return (int)numEnd.Value; }
		}

		public bool HalfHourly
		{
			get { return chkHalfHourly.Checked; }
		}

		private void cmdOk_Click(object sender, EventArgs e)
		{
			if (dtpStart.Value.Date > dtpEnd.Value.Date || numStart.Value > numEnd.Value)
			{
				MessageBox.Show(Local.NotImp("The start cannot be after the end."), Text);
				return;
			}
			if (_roleRequired && ObjectRoleID == null)
			{
				MessageBox.Show(Local.NotImp("Choose a role."), Text);
				return;
			}
			DialogResult = DialogResult.OK;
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
