/*
 * Checks Session across restarts: the first start creates the staff data file with an Admin login,
 * options come back after a reload, static data saves with a backup copy, and the edit lock can be
 * taken and cleared. Each test calls SessionFixture.Restart to begin with a freshly loaded session
 * in the shared fixture folder. Values set before a second Restart are read back only if the
 * session wrote them to disk.
 */
using System;
using System.IO;
using RotaData;
using Xunit;

namespace RalroRa.Tests.Rota
{
	public class SessionTests : SessionTest
	{
		public SessionTests(SessionFixture fixture) : base(fixture) { }

		[Fact]
		public void FirstStartCreatesTheDataFileWithAnAdministrator()
		{
			Session session = SessionFixture.Restart();
			Assert.True(File.Exists(Path.Combine(Fixture.Folder, "data", "staff.dat")));
			Assert.Equal(Path.Combine(Fixture.Folder, "data", "staff.dat"), session.DataLocation);
			// Admin logs in with an empty password at user level 50. A wrong password or an
			// unknown user both fail.
			Assert.True(session.Login("Admin", ""));
			Assert.Equal(50, session.User.UserLevel);
			Assert.False(session.Login("Admin", "wrong"));
			Assert.False(session.Login("Nobody", ""));
		}

		[Fact]
		public void OptionsAreReadBackFromConfigurationByAFreshLoad()
		{
			Session session = SessionFixture.Restart();
			session.SetOptionState("OPT_TEST", true);
			session.SetOptionValue("OPT_MARGINTOP", "12", "MISC");
			session.SetOptionValueObject("OPTION_ROTALENGTH", 28);
			session.SetOptionValue_ct("OPT_DAYS", "", "", "7");

			session = SessionFixture.Restart();
			Assert.True(session.GetOptionState("OPT_TEST"));
			// An option that was never set reads as false, and a missing value gives back the
			// default passed in.
			Assert.False(session.GetOptionState("OPT_NEVER_SET"));
			Assert.Equal("12", session.GetOptionValue("OPT_MARGINTOP", "50"));
			Assert.Equal("50", session.GetOptionValue("OPT_MISSING", "50"));
			// The stored text "12" is also readable as an int.
			Assert.Equal(12, session.GetOptionValueInt("OPT_MARGINTOP", 0));
			Assert.Equal(28, session.GetOptionValueObject("OPTION_ROTALENGTH"));
			// This getter returns the stored "7" as a decimal.
			Assert.Equal(7m, session.GetOptionValue_ct("OPT_DAYS", 1));
			Assert.True(File.Exists(Path.Combine(Fixture.Folder, "configuration.dat")));
		}

		[Fact]
		public void StaticDataIsSavedWithABackupCopyAndLoadedBack()
		{
			Session session = SessionFixture.Restart();
			// The backup is the data file's path with a suffix added. It is deleted first, so the
			// check sees a file written by this save.
			string backup = session.DataLocation + "227167";
			File.Delete(backup);
			dsStaff.StaffGroupsRow group = session.StaffEngine.StaffData.StaffGroups.NewStaffGroupsRow();
			group.Description = "Nights";
			session.StaffEngine.StaffData.StaffGroups.AddStaffGroupsRow(group);
			Assert.True(session.SaveStaticData());
			Assert.True(File.Exists(backup));

			// With this option state on, saving writes no backup. It is turned off again because
			// options persist in the shared folder for later tests.
			session.SetOptionState("227132", true);
			File.Delete(backup);
			Assert.True(session.SaveStaticData());
			Assert.False(File.Exists(backup));
			session.SetOptionState("227132", false);

			session = SessionFixture.Restart();
			Assert.Single(session.StaffEngine.StaffData.StaffGroups.Select("Description = 'Nights'"));
			// The misc updater and the staff engine hold the same dsStaff instance.
			Assert.Same(session.MiscUpdater.MiscData, session.StaffEngine.StaffData);
		}

		[Fact]
		public void ASecondLockIsRefusedUntilTheFirstIsCleared()
		{
			Session session = SessionFixture.Restart();
			// No lock is granted before a login.
			Assert.False(session.GetLock(0));
			Assert.True(session.Login("Admin", ""));
			Assert.True(session.GetLock(25));
			// A second lock is refused while the first is held.
			Assert.False(session.GetLock(25));
			session.ClearLock();
			Assert.True(session.GetLock(25));
			// The lock is cleared at the end so that later tests in the same folder can take it.
			session.ClearLock();
		}
	}
}
