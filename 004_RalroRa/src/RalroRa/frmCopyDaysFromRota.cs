namespace RalroRa
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using RotaData;

	/// <summary>
	/// Copies the days that staff have in a rota into their shift patterns: pattern day 1 takes
	/// the rota day chosen, day 2 the next, and so on for the pattern's length, and the pattern
	/// then starts on that day. Each day takes the rota day's status or shifts.
	/// </summary>
	public class frmCopyDaysFromRota : System.Windows.Forms.Form
	{
		private RotaEngine2 _re;
		private DateTimePicker dtpFrom;
		private CheckedListBox lstStaff;
		private Button cmdOK, cmdCancel;

		public frmCopyDaysFromRota(RotaEngine2 re)
		{
			_re = re;
			InitializeComponent();
			dtpFrom.MinDate = re.Start;
			dtpFrom.MaxDate = re.End;
			dtpFrom.Value = re.Start;
			foreach (dsRota2.StaffRow staff in re.StaffOfGroup(null, true, "CommonName"))
				lstStaff.Items.Add(new StaffItem(staff), true);
		}

		private class StaffItem
		{
			public dsRota2.StaffRow Staff;
			public StaffItem(dsRota2.StaffRow staff) { Staff = staff; }
			public override string ToString() { return Staff["CommonName"].ToString(); }
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			StaffEngine se = Session.GetInstance().StaffEngine;
			TemplateEngine te = Session.GetInstance().TemplateEngine;
			foreach (StaffItem item in lstStaff.CheckedItems)
			{
				dsStaff.StaffRow staff = se.GetStaffFromID(item.Staff.ID);
				// Staff missing from the staff data, or with no pattern length, keep their pattern
				// and start date untouched.
				if (staff == null || staff.IsPatternLengthNull())
					continue;
				for (int day = 1; day <= staff.PatternLength; day++)
				{
					// Pattern day n takes the rota date n - 1 days after the chosen one. From the
					// 3rd with a pattern length of 14, day 14 takes the 16th. A date past the
					// rota's end finds no row, and that day is left unchanged.
					dsRota2.DaysRow date = _re.RotaData.Days.FindBydDate(dtpFrom.Value.Date.AddDays(day - 1));
					dsStaff.StaffDaysRow to = se.StaffData.StaffDays.FindByStaffIDDay(staff.ID, day);
					dsRota2.RotaStaffRow from = date == null ? null : _re.RotaData.RotaStaff.FindByStaffIDDayID(staff.ID, date.ID);
					if (from == null || to == null)
						continue;
					// The day's old hours are removed first, so it ends with only the rota's
					// shifts rather than both sets.
					foreach (DataRow hours in to.GetStaffDayHoursRows())
						te.DeleteTimeLineItem(hours);
					if (!from.IsStatusNull())
						te.SetDayStatus(to, from.Status);
					foreach (dsRota2.RotaStaffHoursRow hours in from.GetRotaStaffHoursRows())
						te.AddTimeLineItem(to, hours.StartHour, hours.StartMinute, hours.Hours, hours.PaidHours, hours.Status, hours["RoleID"]);
					to["TemplateID"] = from["ShiftID"];
				}
				// Only after every day is copied does the pattern start on the chosen date, with
				// offset 0, so that pattern day 1 falls on it.
				staff.PatternStartDate = dtpFrom.Value.Date;
				staff.PatternOffset = 0;
			}
			// One accept covers every staff member checked.
			se.AcceptStaffChanges();
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			Label label = new Label();
			label.Text = "Copy each staff member's pattern from the rota, starting on";
			label.SetBounds(8, 10, 330, 16);
			dtpFrom = new DateTimePicker();
			dtpFrom.Name = "dtpFrom";
			dtpFrom.Format = DateTimePickerFormat.Short;
			dtpFrom.SetBounds(8, 30, 120, 20);
			lstStaff = new CheckedListBox();
			lstStaff.Name = "lstStaff";
			lstStaff.CheckOnClick = true;
			lstStaff.SetBounds(8, 58, 330, 220);
			lstStaff.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			cmdOK = new Button();
			cmdOK.Name = "cmdOK";
			cmdOK.Text = "&OK";
			cmdOK.SetBounds(188, 286, 72, 23);
			cmdOK.Click += new EventHandler(cmdOK_Click);
			cmdCancel = new Button();
			cmdCancel.Text = "&Cancel";
			cmdCancel.DialogResult = DialogResult.Cancel;
			cmdCancel.SetBounds(266, 286, 72, 23);
			cmdOK.Anchor = cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ClientSize = new Size(346, 316);
			Controls.AddRange(new Control[] { label, dtpFrom, lstStaff, cmdOK, cmdCancel });
			AcceptButton = cmdOK;
			CancelButton = cmdCancel;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Copy Staff Days from Rota";
		}
	}
}
