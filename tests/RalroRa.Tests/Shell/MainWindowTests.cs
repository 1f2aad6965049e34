/*
 * Drives the main window through its menus after an admin login, reaching private menu items,
 * toolbars and handlers by reflection and pumping messages after each click. A click that opens a
 * modal dialog blocks until the dialog closes, so a test first arms a 50 ms timer with When; the
 * timer ticks inside the dialog's own message loop, finds the visible form and answers it. The
 * constructor restarts the session, turns the welcome window on and shows the main window, and
 * several tests open the sample rota from that welcome window before using the menus.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using RotaData;
using RalroRa.Tests.Rota;
using Xunit;
using ZalveRen;

namespace RalroRa.Tests.Shell
{
	/// <summary>
	/// The main window as the program opens it after the login, driven through its menus. A
	/// dialog is answered by a timer once it shows, as a user would answer it.
	/// </summary>
	public class MainWindowTests : SessionTest, IDisposable
	{
		/// <summary>
		/// Instance members that are not public, for the window's and the menu manager's private
		/// fields and the controls' protected handlers.
		/// </summary>
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly Session _session;
		private readonly frmStartup _main;

		public MainWindowTests(SessionFixture fixture) : base(fixture)
		{
			_session = SessionFixture.Restart();
			// Admin with an empty password must be accepted, or no menu would be set up for these
			// tests.
			Assert.True(_session.Login("Admin", ""));
			// Cleared so the main window opens the welcome window as an MDI child, which
			// OpenSample looks for.
			_session.SetOptionState("OPT_NOWELCOME", false);
			_main = new frmStartup();
			_main.Show();
			Application.DoEvents();
		}

		/// <summary>
		/// Naming IDisposable again maps the interface to this method, which clears the licence key
		/// variable first so a key typed in one test does not reach the next, then calls the base's
		/// Dispose.
		/// </summary>
		public new void Dispose()
		{
			Environment.SetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY", null);
			_main.Dispose();
			base.Dispose();
		}

		/// <summary>
		/// Read from the window's private field on each use, so it always reflects the live window.
		/// </summary>
		private MainMenuManager Manager
		{
			get { return (MainMenuManager)typeof(frmStartup).GetField("_menuManager", Private).GetValue(_main); }
		}

		private T Field<T>(string name)
		{
			return (T)typeof(MainMenuManager).GetField(name, Private).GetValue(Manager);
		}

		private void Click(string menuItem)
		{
			// PerformClick runs the handler; if it opens a modal dialog the call returns only once
			// that dialog is answered, and DoEvents then handles what was posted meanwhile.
			Field<MenuItem>(menuItem).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Runs the answer on the first open window of type T, once it shows.
		/// </summary>
		private static void When<T>(Action<T> answer) where T : Form
		{
			When(form => form is T, form => answer((T)form));
		}

		/// <summary>
		/// The timer is stopped before the answer runs, so the answer runs once even if it opens
		/// another loop. Only visible forms match, and the first match in Application.OpenForms
		/// order wins. If no form ever matches, the timer keeps ticking.
		/// </summary>
		private static void When(Func<Form, bool> match, Action<Form> answer)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
					if (match(form) && form.Visible)
					{
						timer.Stop();
						answer(form);
						return;
					}
			};
			timer.Start();
		}

		private static T Control<T>(Form form, string name) where T : Control
		{
			// Searches nested controls too; a name that is not found throws on the [0] index.
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// If the welcome window is not among the MDI children, welcome stays null and the control
		/// lookup throws.
		/// </summary>
		private frmRotaHost OpenSample()
		{
			frmWelcome welcome = null;
			foreach (Form child in _main.MdiChildren) if (child is frmWelcome) welcome = (frmWelcome)child;
			LinkLabel link = Control<LinkLabel>(welcome, "lnkSampleRota");
			// LinkLabel has no public click, so its protected handler is invoked with the first
			// link, as a mouse click would.
			typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
			Application.DoEvents();
			// The sample rota is expected to open as the active MDI child.
			return (frmRotaHost)_main.ActiveMdiChild;
		}

		[Fact]
		public void FileNewMakesAnUntitledRotaOfTheDatesChosen()
		{
			DateTime start = new DateTime(2026, 2, 2);
			bool refused = false;
			When<frmNewRotaDialog>(dialog =>
			{
				// An end before the start is refused with a message, and the dialog stays.
				dialog.Configure(start, start.AddDays(-1), true, false);
				When(form => form.GetType().Name.Contains("MessageBox"), box => box.Close());
				Control<Button>(dialog, "cmdOk").PerformClick();
				refused = dialog.DialogResult == DialogResult.None;
				dialog.Configure(start, start.AddDays(13), true, false);
				Control<Button>(dialog, "cmdOk").PerformClick();
			});
			Click("mnuNewRota");
			Assert.True(refused);

			frmRotaHost rota = (frmRotaHost)_main.ActiveMdiChild;
			// start to start.AddDays(13) inclusive is 14 days.
			Assert.Equal(14, rota.RotaEngine.RotaData.Days.Count);
			Assert.StartsWith(RotaText.Local.Get().UntitledRota, rota.Text);
			Assert.True(Field<MenuItem>("mnuSaveRota").Visible);
		}

		[Fact]
		public void TheWelcomeWindowsSampleOpensWithItsStaffAndTheRolesToolbarPaintsTheirRoles()
		{
			frmRotaHost rota = OpenSample();
			Assert.Equal(4, rota.RotaEngine.RotaData.Staff.Count);

			Click("mnuRoleToolbar");
			ToolBar roles = Field<ToolBar>("tbrRoles");
			Assert.True(roles.Visible);
			// The fifth button of the roles toolbar is expected to carry the sample's Kitchen
			// role.
			ToolBarButton kitchen = roles.Buttons[4];
			Assert.Equal("Kitchen", kitchen.Text);
			// The protected handler is called as a click would call it; the button's Tag is the
			// role that becomes the window's active role.
			typeof(ToolBar).GetMethod("OnButtonClick", Private).Invoke(roles, new object[] { new ToolBarButtonClickEventArgs(kitchen) });
			Assert.Equal(kitchen.Tag, rota.ActiveRole);
			Assert.True(kitchen.Pushed);
		}

		[Fact]
		public void StaffGroupsListsTheRotasGroupsAndChoosesTheStaffShown()
		{
			frmRotaHost rota = OpenSample();
			MenuItem late = null;
			foreach (MenuItem item in Field<MenuItem>("mnuStaffGroups").MenuItems)
				if (item.Text == "Late team") late = item;
			late.PerformClick();
			Application.DoEvents();
			Assert.Equal(2, rota.RotaEngine.SelectedStaff.Length);
			foreach (MenuItem item in Field<MenuItem>("mnuStaffGroups").MenuItems)
				if (item.Text == "Late team") Assert.True(item.Checked);

			// No sample staff is without a group, so the ungrouped choice selects none, while the
			// whole pool gives all 4.
			Click("mnuUngroupedStaff");
			Assert.Empty(rota.RotaEngine.SelectedStaff);
			Click("mnuEntireStaffPool");
			Assert.Equal(4, rota.RotaEngine.SelectedStaff.Length);
		}

		[Fact]
		public void PreferencesShowAgainWhatTheyHaveSaved()
		{
			When<frmPreferences>(dialog =>
			{
				Control<CheckBox>(dialog, "chkHideUnusedRoles").Checked = true;
				// Unticking the welcome box sets OPT_NOWELCOME true: the box and the option are
				// inverse.
				Control<CheckBox>(dialog, "chkWelcome").Checked = false;
				Control<Button>(dialog, "button1").PerformClick();
			});
			Click("mnuPreferences");
			Assert.True(_session.GetOptionState("OPT_HIDEUNUSEDROLES"));
			Assert.True(_session.GetOptionState("OPT_NOWELCOME"));
			// A rota window opened after saving picks up the hide-unused-roles option.
			Assert.True(OpenSample().HideUnusedRoles);

			bool hideUnusedRoles = false, welcome = true;
			// The second opening reads the boxes back and closes without saving, so what it shows
			// comes only from the stored options.
			When<frmPreferences>(dialog =>
			{
				hideUnusedRoles = Control<CheckBox>(dialog, "chkHideUnusedRoles").Checked;
				welcome = Control<CheckBox>(dialog, "chkWelcome").Checked;
				dialog.Close();
			});
			Click("mnuPreferences");
			Assert.True(hideUnusedRoles);
			Assert.False(welcome);
		}

		[Fact]
		public void TheLicenseKeyTypedIsKeptAndShownOnTheWelcomeWindow()
		{
			When<frmEnterLicenseKey>(dialog =>
			{
				Control<TextBox>(dialog, "txtKey").Text = "KEY-123";
				Control<Button>(dialog, "cmdOk").PerformClick();
			});
			// The private handler is invoked directly with a null sender; the armed timer answers
			// the key dialog it opens.
			typeof(MainMenuManager).GetMethod("license_key", Private).Invoke(Manager, new object[] { null, EventArgs.Empty });

			Assert.Equal("KEY-123", Environment.GetEnvironmentVariable("SHIFTSYSTEMLICENSEKEY"));
			frmWelcome welcome = Field<frmWelcome>("_welcomeForm");
			Assert.Contains("KEY-123", Control<Label>(welcome, "lblLicense").Text);
		}

		[Fact]
		public void WithSelectDateRangeTickedAReportAsksForItsDates()
		{
			frmRotaHost host = OpenSample();
			// The third and fifth days of the sample rota.
			DateTime from = host.RotaEngine.Start.AddDays(2), to = host.RotaEngine.Start.AddDays(4);
			Click("mnuFilterDates");
			object document = null;
			When<frmGetDate>(first =>
			{
				first.Date = from;
				// Armed inside the first answer and excluding the first dialog, so a first dialog
				// still listed on the next tick is not answered twice.
				When(form => form is frmGetDate && form != first, second =>
				{
					((frmGetDate)second).Date = to;
					Control<Button>(second, "cmdOk").PerformClick();
				});
				Control<Button>(first, "cmdOk").PerformClick();
			});
			When<PrintPreviewDialog>(preview =>
			{
				document = preview.Document;
				preview.Close();
			});
			Click("mnuRota");
			// The previewed document is the report, which holds the range the two date dialogs
			// gave.
			RalroRa.IReportWithDates report = (RalroRa.IReportWithDates)document;
			Assert.Equal(from, report.StartDate);
			Assert.Equal(to, report.EndDate);
		}
	}
}
