/*
 * Asks for the dates and the staff of a staff report in a modal dialog built in code. The
 * constructor bounds both pickers by the rota's start and end. It lists the rota's selected staff,
 * each ticked, under names in the session's name format. OK closes the dialog only when the start
 * is not after the end. The caller then reads StartDate, EndDate and StaffList, which is null
 * while All staff is ticked.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using RotaData;
using RotaText;

namespace RalroRa
{
	/// <summary>
	/// Asks the dates (within the rota's) and the staff of a staff report (calendar, summary).
	/// With All staff ticked, StaffList is null.
	/// </summary>
	public class frmStaffReportOptions : System.Windows.Forms.Form
	{
		private DateTimePicker dtpStart = new DateTimePicker();
		private DateTimePicker dtpEnd = new DateTimePicker();
		private CheckedListBox lstStaff = new CheckedListBox();
		private CheckBox chkAll = new CheckBox();
		private Button cmdOk = new Button();
		private Button cmdCancel = new Button();

		public frmStaffReportOptions(RotaEngine2 re)
		{
			Text = Local.NotImp("Staff Report");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 330);

			Label label1 = new Label();
			label1.Text = Local.NotImp("From");
			label1.SetBounds(8, 12, 60, 16);
			dtpStart.SetBounds(72, 8, 220, 20);
			dtpStart.MinDate = dtpEnd.MinDate = re.Start;
			dtpStart.MaxDate = dtpEnd.MaxDate = re.End;
			dtpStart.Value = re.Start;
			Label label2 = new Label();
			label2.Text = Local.NotImp("To");
			label2.SetBounds(8, 40, 60, 16);
			dtpEnd.SetBounds(72, 36, 220, 20);
			dtpEnd.Value = re.End;

			chkAll.Text = Local.NotImp("All staff");
			chkAll.SetBounds(8, 66, 200, 20);
			chkAll.Checked = true;
			chkAll.CheckedChanged += new EventHandler(chkAll_CheckedChanged);
			lstStaff.SetBounds(8, 90, 284, 196);
			lstStaff.CheckOnClick = true;
			// The list starts disabled to match the ticked All staff; chkAll_CheckedChanged keeps
			// the two in step from then on.
			lstStaff.Enabled = false;
			Reports.NameFormatter names = new Reports.NameFormatter(Session.GetInstance().StaffNameFormat, re.RotaData);
			// Each staff member is added ticked, so unticking All staff starts from the whole
			// list.
			foreach (dsRota2.StaffRow staff in re.SelectedStaff)
				lstStaff.Items.Add(new StaffItem(staff.ID, names.GetStaffName(staff)), true);

			cmdOk.Text = "&OK";
			cmdOk.SetBounds(144, 298, 70, 23);
			cmdOk.Click += new EventHandler(cmdOk_Click);
			cmdCancel.Text = Local.Get().Cancel_Text;
			cmdCancel.SetBounds(222, 298, 70, 23);
			cmdCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = cmdOk;
			CancelButton = cmdCancel;
			Controls.AddRange(new Control[] { label1, dtpStart, label2, dtpEnd, chkAll, lstStaff, cmdOk, cmdCancel });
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
		/// The IDs of the staff ticked, or null for all staff.
		/// </summary>
		public ArrayList StaffList
		{
			get
			{
				if (chkAll.Checked)
					return null;
				ArrayList list = new ArrayList();
				// Only ticked items count: with All staff unticked and nothing ticked, the list is
				// empty rather than null.
				foreach (StaffItem item in lstStaff.CheckedItems)
					list.Add(item.ID);
				return list;
			}
		}

		private void chkAll_CheckedChanged(object sender, EventArgs e)
		{
			lstStaff.Enabled = !chkAll.Checked;
		}

		private void cmdOk_Click(object sender, EventArgs e)
		{
			// Only the dates are compared, so equal days pass and the report covers that one day.
			if (dtpStart.Value.Date > dtpEnd.Value.Date)
			{
				MessageBox.Show(Local.NotImp("The start cannot be after the end."), Text);
				return;
			}
			// cmdOk has no DialogResult of its own, so setting it here closes the dialog; the
			// early return above keeps it open.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// A staff member in the list.
		/// </summary>
		private class StaffItem
		{
			public int ID;
			private string _name;

			public StaffItem(int id, string name)
			{
				ID = id;
				_name = name;
			}

			public override string ToString()
			{
				return _name;
			}
		}
	}
}
