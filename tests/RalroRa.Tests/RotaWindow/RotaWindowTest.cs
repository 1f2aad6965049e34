using System;
using System.Windows.Forms;
using RalroRa.Tests.Rota;
using RotaData;

namespace RalroRa.Tests.RotaWindow
{
	/// <summary>
	/// A rota of its own for the window's tests: three staff on two patterns (Ann and Bob work
	/// weekdays, Cat a fortnight), Ann with a role and a group.
	/// </summary>
	public abstract class RotaWindowTest : SessionTest
	{
		protected static readonly DateTime Monday = new DateTime(2024, 3, 4);
		protected readonly Session Session;
		protected readonly int RoleID, GroupID;
		protected readonly dsStaff.StaffRow Ann, Bob, Cat;

		/// <summary>
		/// What the window's event handlers threw, which WinForms would report and then exit on.
		/// </summary>
		protected static Exception HandlerError;

		static RotaWindowTest()
		{
			Application.ThreadException += (sender, e) => HandlerError = e.Exception;
		}

		protected RotaWindowTest(SessionFixture fixture) : base(fixture)
		{
			HandlerError = null;
			// The session before stops checking its files, as a closed program would; these tests
			// run message loops, where its timer would fire for windows long gone.
			System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic;
			object previous = typeof(Session).GetField("_instance", hidden | System.Reflection.BindingFlags.Static).GetValue(null);
			if (previous != null) ((Timer)typeof(Session).GetField("_refreshTimer", hidden | System.Reflection.BindingFlags.Instance).GetValue(previous)).Stop();
			Session = SessionFixture.Restart();
			Session.FirstDayOfWeek = 1;
			dsStaff data = Session.StaffEngine.StaffData;
			dsStaff.RolesRow role = data.Roles.NewRolesRow();
			role.Description = "Nurse";
			role.Color = (int)System.Drawing.KnownColor.LightBlue;
			data.Roles.AddRolesRow(role);
			RoleID = role.ID;
			dsStaff.StaffGroupsRow group = data.StaffGroups.NewStaffGroupsRow();
			group.Description = "Ward";
			data.StaffGroups.AddStaffGroupsRow(group);
			GroupID = group.ID;
			Ann = NewStaff("Ann", 7, RoleID, 1, 2, 3, 4, 5);
			Ann.GroupID = GroupID;
			Bob = NewStaff("Bob", 7, DBNull.Value, 1, 2, 3, 4, 5);
			Cat = NewStaff("Cat", 14, DBNull.Value, 2, 9, 10);
		}

		/// <summary>
		/// A new staff member, as the staff list makes one, working 09:00 for 8 hours in the
		/// given role on the given days of a pattern that starts on a Monday.
		/// </summary>
		private dsStaff.StaffRow NewStaff(string name, int patternLength, object role, params int[] workingDays)
		{
			dsStaff.StaffRow staff = Session.StaffEngine.GetNewStaff();
			staff.CommonName = name;
			staff["RoleID"] = role;
			staff.StartDate = Monday.AddYears(-1);
			staff.PatternStartDate = Monday.AddDays(-7);
			Session.TemplateEngine.SetupStaffDays(Session.StaffEngine.StaffData, staff, patternLength);
			staff.PatternLength = patternLength;
			foreach (int day in workingDays)
				Session.TemplateEngine.AddTimeLineItem(Session.StaffEngine.StaffData.StaffDays.FindByStaffIDDay(staff.ID, day), 9, 0, 8F, 7.5F, 1, role);
			return staff;
		}

		/// <summary>
		/// The rota window over the rota, shown as the menus show it.
		/// </summary>
		protected static ZalveRen.frmRotaHost Open(RotaEngine2 re)
		{
			ZalveRen.frmRotaHost host = new ZalveRen.frmRotaHost(re);
			host.Show();
			Application.DoEvents();
			Xunit.Assert.Null(HandlerError);
			return host;
		}

		protected static RotaEngine2 NewRota()
		{
			return new RotaEngine2(Monday, Monday.AddDays(13), true, true, false, false);
		}

		/// <summary>
		/// Acts on the next dialog of type T that opens, as a user would.
		/// </summary>
		protected static void Answer<T>(Action<T> act, string typeName = null) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			Form seen = null;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
					if (form is T && form.Visible && (typeName == null || form.GetType().Name == typeName))
					{
						// Acts on the tick after the one that saw it, once its modal loop runs.
						if (form != seen)
						{
							seen = form;
							return;
						}
						timer.Stop();
						act((T)form);
						return;
					}
			};
			timer.Start();
		}

		/// <summary>
		/// Gives the next message box the answer.
		/// </summary>
		protected static void AnswerMessageBox(DialogResult answer)
		{
			Answer<Form>(box => box.DialogResult = answer, "MessageBoxForm");
		}

		protected static dsRota2.RotaStaffRow Day(RotaEngine2 re, dsStaff.StaffRow staff, DateTime date)
		{
			return re.RotaData.RotaStaff.FindByStaffIDDayID(staff.ID, re.RotaData.Days.FindBydDate(date).ID);
		}
	}
}
