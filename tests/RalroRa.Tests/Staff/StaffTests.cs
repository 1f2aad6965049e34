/*
 * Checks staff engine operations and the windows that maintain staff data: duplicating staff, the
 * rule on deleting roles, the system details lists, the pay scale dialog, copying days from a
 * rota, bulk update and workbook import. Each test works on a freshly restarted session, building
 * roles and an Early day template straight in the data set. The static Answer, Find, Click and
 * WaitFor are shared with the other staff tests: Answer arms a timer before a click that opens a
 * modal dialog, and WaitFor pumps messages until a window shows its work has ended.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RalroRa.Tests.Rota;
using RotaData;
using Xunit;
using ZalveRen;

namespace RalroRa.Tests.Staff
{
	public class StaffTests : SessionTest
	{
		private readonly Session _session;

		public StaffTests(SessionFixture fixture) : base(fixture)
		{
			_session = SessionFixture.Restart();
		}

		private dsStaff Data
		{
			get { return _session.StaffEngine.StaffData; }
		}

		private dsStaff.RolesRow Role(string name)
		{
			dsStaff.RolesRow role = Data.Roles.NewRolesRow();
			role.Description = name;
			Data.Roles.AddRolesRow(role);
			return role;
		}

		/// <summary>
		/// A day template "Early" of one working item, 06:00 for 8 hours.
		/// </summary>
		private dsStaff.DayTemplatesRow Early()
		{
			dsStaff.DayTemplatesRow template = Data.DayTemplates.NewDayTemplatesRow();
			template.Description = "Early";
			Data.DayTemplates.AddDayTemplatesRow(template);
			dsStaff.DayTemplateHoursRow hours = Data.DayTemplateHours.NewDayTemplateHoursRow();
			hours.DayTemplatesRow = template;
			hours.StartHour = 6;
			hours.StartMinute = 0;
			hours.Hours = 8F;
			hours.UnpaidHours = 0F;
			hours.Status = 1;
			Data.DayTemplateHours.AddDayTemplateHoursRow(hours);
			return template;
		}

		/// <summary>
		/// Acts on the first open form of type T, once it shows.
		/// </summary>
		internal static void Answer<T>(Action<T> act) where T : Form
		{
			Answer<T>(form => true, act);
		}

		/// <summary>
		/// Ticks every 50 ms on the UI thread and takes the first visible form of type T the filter
		/// accepts; the timer stops before the action, so the action runs once. With no match it
		/// keeps ticking.
		/// </summary>
		internal static void Answer<T>(Func<T, bool> which, Action<T> act) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && which(f));
				if (form == null) return;
				timer.Stop();
				act(form);
			};
			timer.Start();
		}

		internal static Control Find(Form form, string name)
		{
			// Searches nested controls; a missing name throws on the [0] index.
			return form.Controls.Find(name, true)[0];
		}

		internal static void Click(Form form, string button)
		{
			((Button)Find(form, button)).PerformClick();
		}

		/// <summary>
		/// Pumps messages until the condition holds or 10 seconds pass; on a timeout it returns
		/// quietly, and the assertions after it report the failure.
		/// </summary>
		internal static void WaitFor(Func<bool> done)
		{
			for (DateTime until = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < until; )
				Application.DoEvents();
		}

		[Fact]
		public void DuplicatingStaffCopiesTheRecordRolesAndPattern()
		{
			dsStaff.RolesRow role = Role("Nurse");
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			staff.CommonName = "Ann";
			Data.StaffRoles.AddStaffRolesRow(staff, role.ID, DateTime.Today, 1);
			// One item on pattern day 2, starting 09:00, for the copy to carry over.
			_session.TemplateEngine.AddTimeLineItem(Data.StaffDays.FindByStaffIDDay(staff.ID, 2), 9, 0, 8F, 7.5F, 1, DBNull.Value);

			dsStaff.StaffRow copy = _session.StaffEngine.DuplicateStaff(staff.ID);

			Assert.NotEqual(staff.ID, copy.ID);
			// The copy's name is the original's with "_copy" appended.
			Assert.Equal("Ann_copy", copy.CommonName);
			Assert.NotNull(Data.StaffRoles.FindByStaffIDRoleID(copy.ID, role.ID));
			Assert.Single(Data.StaffDays.FindByStaffIDDay(copy.ID, 2).GetStaffDayHoursRows());
		}

		[Fact]
		public void ARoleThatStaffWorkCannotBeDeleted()
		{
			dsStaff.RolesRow used = Role("Nurse");
			dsStaff.RolesRow free = Role("Porter");
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			// Being a staff member's default role is enough to count as used.
			staff.RoleID = used.ID;

			Assert.False(_session.StaffEngine.CanDeleteStaffRole(used.ID));
			Assert.True(_session.StaffEngine.CanDeleteStaffRole(free.ID));
		}

		[Fact]
		public void SystemDetailsAddsAStaffGroupThroughItsDialog()
		{
			frmMiscMaintenanceForm form = new frmMiscMaintenanceForm();
			form.SelectList("StaffGroups");
			form.Show();
			Answer<frmStaffGroup>(dlg =>
			{
				dlg.Controls.Find("txtGroup", true)[0].Text = "Nights";
				Click(dlg, "cmdOK");
			});
			Click(form, "cmdAdd");
			form.Close();

			Assert.Contains(Data.StaffGroups, g => g.Description == "Nights");
			// No pending changes: the group added through the dialog was committed.
			Assert.False(Data.HasChanges());
		}

		[Fact]
		public void ARoleAddedInSystemDetailsHasAColourThatANewRotaNames()
		{
			frmMiscMaintenanceForm form = new frmMiscMaintenanceForm();
			form.SelectList("Roles");
			form.Show();
			Click(form, "cmdAdd");
			form.Close();

			// Single requires the role added by cmdAdd to be the only role in the restarted
			// session.
			dsStaff.RolesRow role = Data.Roles.Single();
			RotaEngine2 re = new RotaEngine2(DateTime.Today, DateTime.Today, true, true, false, false);
			Assert.Equal("White", re.RotaData.Roles.FindByID(role.ID).Color);
		}

		[Fact]
		public void SystemDetailsGivesADayTemplateItsTimesThroughTheTimelineDialog()
		{
			dsStaff.DayTemplatesRow template = Data.DayTemplates.NewDayTemplatesRow();
			template.Description = "Early";
			Data.DayTemplates.AddDayTemplatesRow(template);
			frmMiscMaintenanceForm form = new frmMiscMaintenanceForm();
			form.SelectList("DayTemplates");
			form.Show();
			// Edit opens the timeline dialog, whose OK keeps its defaults; these are expected to
			// be 09:00 for 8 hours.
			Answer<frmTimelineItem>(dlg => Click(dlg, "cmdOK"));
			Click(form, "cmdEdit");
			// The prompt that follows is picked out as another form with the window's caption and
			// answered No.
			Answer<Form>(f => f != form && f.Text == form.Text, f => f.Controls.OfType<Button>().First(b => b.Text == "No").PerformClick());
			form.Close();

			Assert.Equal(new object[] { 9, 8F }, new object[] { template.GetDayTemplateHoursRows().Single().StartHour, template.GetDayTemplateHoursRows().Single().Hours });
		}

		[Fact]
		public void SystemDetailsGoesFromTheRolesToTheDayTemplatesAndTheirItems()
		{
			Role("Nurse");
			Early();
			frmMiscMaintenanceForm form = new frmMiscMaintenanceForm();
			form.SelectList("Roles");
			form.Show();
			form.SelectList("DayTemplates");
			// The last grid lists the chosen template's items; Early has one.
			int items = form.Controls.OfType<DataGridView>().Last().Rows.Count;
			form.Close();

			Assert.Equal(1, items);
		}

		[Fact]
		public void AChangedDayTemplateReachesTheStaffDaysThatUseIt()
		{
			dsStaff.DayTemplatesRow template = Early();
			dsStaff.StaffDaysRow day = Data.StaffDays.FindByStaffIDDay(_session.StaffEngine.GetNewStaff().ID, 1);
			day.TemplateID = template.ID;
			// Committed, so the staff day's link to the template is part of the saved data before
			// the window opens.
			_session.StaffEngine.AcceptStaffChanges();

			frmMiscMaintenanceForm form = new frmMiscMaintenanceForm();
			form.SelectList("DayTemplates");
			form.Show();
			template.Description = "Early shift";
			// The prompt with the window's caption is answered Yes, after which the staff day
			// carries the template's 06:00 item.
			Answer<Form>(f => f != form && f.Text == form.Text, f => f.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick());
			form.Close();

			Assert.Equal(6, day.GetStaffDayHoursRows().Single().StartHour);
		}

		[Fact]
		public void APayScaleDialogWritesItsRatesBackOnOK()
		{
			dsStaff.PayScalesRow scale = Data.PayScales.NewPayScalesRow();
			Data.PayScales.AddPayScalesRow(scale);
			frmPayScale dlg = new frmPayScale(scale);
			dlg.Show();
			dlg.Controls.Find("txtPayScale", true)[0].Text = "Weekend";
			dlg.Controls.Find("txtPaidRate", true)[0].Text = "12.5";
			Click(dlg, "cmdOK");

			Assert.Equal("Weekend", scale.Description);
			Assert.Equal(12.5m, scale.PaidRate);
		}

		[Fact]
		public void ALockedSystemDetailsWindowKeepsNoChange()
		{
			frmMiscMaintenanceForm form = new frmMiscMaintenanceForm();
			// Locked before the list is chosen and shown; a role added while it is open is gone
			// once it closes, leaving the count as before.
			form.Lock();
			form.SelectList("Roles");
			form.Show();
			int roles = Data.Roles.Count;
			Role("Nurse");
			form.Close();

			Assert.Equal(roles, Data.Roles.Count);
		}
	
		[Fact]
		public void CopyingDaysFromARotaRewritesThePattern()
		{
			DateTime monday = new DateTime(2024, 3, 4);
			_session.FirstDayOfWeek = 1;
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			staff.CommonName = "Bea";
			staff.StartDate = monday.AddYears(-1);
			// The pattern starts a week before the rota's Monday, with a 09:00 item on day 1.
			staff.PatternStartDate = monday.AddDays(-7);
			_session.TemplateEngine.AddTimeLineItem(Data.StaffDays.FindByStaffIDDay(staff.ID, 1), 9, 0, 8F, 8F, 1, DBNull.Value);
			RotaEngine2 re = new RotaEngine2(monday, monday.AddDays(6), false, true, false, false);
			dsRota2.RotaStaffRow tuesday = re.RotaData.RotaStaff.FindByStaffIDDayID(staff.ID, re.RotaData.Days.FindBydDate(monday.AddDays(1)).ID);
			// The rota's Tuesday gets a 07:00 item lasting 6 hours.
			new TemplateEngine(re).AddTimeLineItem(tuesday, 7, 0, 6F, 6F, 1, DBNull.Value);

			frmCopyDaysFromRota form = new frmCopyDaysFromRota(re);
			form.Show();
			((DateTimePicker)form.Controls["dtpFrom"]).Value = monday.AddDays(1);
			Click(form, "cmdOK");

			Assert.Equal(monday.AddDays(1), staff.PatternStartDate);
			Assert.Equal(7, Data.StaffDays.FindByStaffIDDay(staff.ID, 1).GetStaffDayHoursRows().Single().StartHour);
			Assert.Empty(Data.StaffDays.FindByStaffIDDay(staff.ID, 7).GetStaffDayHoursRows());
			Assert.False(Data.HasChanges());
		}

		[Fact]
		public void ABulkUpdateGivesEveryoneTheNewPayScaleAndGroup()
		{
			dsStaff.PayScalesRow scale = Data.PayScales.NewPayScalesRow();
			scale.Description = "Nights";
			Data.PayScales.AddPayScalesRow(scale);
			dsStaff.StaffGroupsRow group = Data.StaffGroups.NewStaffGroupsRow();
			group.Description = "Ward";
			Data.StaffGroups.AddStaffGroupsRow(group);
			dsStaff.StaffRow staff = _session.StaffEngine.GetNewStaff();
			staff.CommonName = "Cy";
			_session.StaffEngine.AcceptStaffChanges();

			frmBulkUpdate form = new frmBulkUpdate();
			form.Show();
			// The wizard's pages in order: past the opening page, all staff chosen, the new pay
			// scale and group supplied, then started.
			Click(form, "buttonNext");
			((RadioButton)Find(form, "optAllStaff")).Checked = true;
			Click(form, "buttonNext");
			((CheckBox)Find(form, "chkSupplyPayScale")).Checked = true;
			((ComboBox)Find(form, "cboNewPayScale")).SelectedValue = scale.ID;
			((CheckBox)Find(form, "chkSupplyStaffGroup")).Checked = true;
			((ComboBox)Find(form, "cboNewStaffGroup")).SelectedValue = group.ID;
			Click(form, "buttonNext");
			Click(form, "cmdStart");
			// Finish becomes enabled once the update has run.
			WaitFor(() => Find(form, "buttonFinish").Enabled);
			form.Close();

			Assert.Equal(scale.ID, staff.PayScaleID);
			Assert.Equal(group.ID, staff.GroupID);
		}

		/// <summary>
		/// OleDb has no provider under Mono, so the import stops at opening the workbook.
		/// </summary>
		[Fact]
		public void AnImportStopsAtTheWorkbookWithNoChange()
		{
			int staff = Data.Staff.Count;
			string file = System.IO.Path.Combine(Fixture.Folder, "staff.xls");
			// An empty file gives the path something to open; the import fails on opening the
			// workbook and its status starts with the open-error caption.
			System.IO.File.WriteAllText(file, "");
			frmExcelImport form = new frmExcelImport();
			form.Show();
			form.Controls["txtFile"].Text = file;
			Click(form, "cmdImport");
			// Import is enabled again once the attempt has ended.
			WaitFor(() => form.Controls["cmdImport"].Enabled);

			Assert.StartsWith(Strings.CaptionSourceOpenError, form.Controls["lblStatus"].Text);
			Assert.Equal(staff, Data.Staff.Count);
			form.Close();
		}
	}
}
