/*
 * Sets which menu items and toolbar buttons are usable from the numeric level of the session's
 * current user. The method first switches every controlled item on, then applies three cumulative
 * tiers: exactly level 0, below 25 and below 50. Each tier can only switch items off, so a lower
 * level drops every set above it. The log window item is the exception and follows a session
 * option instead.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

using ZalveRen;
using RotaData;

namespace ZalveRen {
  public partial class MainMenuManager : System.ComponentModel.Component {
         
    /// <summary>
    /// Enables the shared controls first so the level checks below only have to switch things off
    /// for lower levels. Add staff and the rota data update keep the open rota's rule from
    /// ConfigureMenu.
    /// </summary>
    public void SetRestrictions() {
      // The level is read from the session on every call, so calling this again after the user
      // changes applies the new user's limits.
      int userLevel = Session.GetInstance().User.UserLevel;

      tbbSave.Enabled = true;
      mnuSaveRota.Enabled = true;
      mnuSaveRotaAs.Enabled = true;
      mnuStaff.Enabled = true;
      tbbStaff.Visible = true;
      mnuStaffList.Enabled = true;
      mnuSystem.Enabled = true;
      tbbSystem.Visible = true;
      mnuRotaExport.Enabled = true;
      tbbAddStaff.Enabled = true;
      mnuSortPayScale.Enabled = true;
      mnuSplitPayScale.Enabled = true;
      // This follows the item's own visibility, so a hidden add-staff form item stays disabled
      // even for high levels.
      mnuAddStaffForm.Enabled = mnuAddStaffForm.Visible;
      mnuStaffPayByStaff.Enabled = true;
      mnuStaffPayByWeek.Enabled = true;
      mnuStaffPayByWeekDay.Enabled = true;
      mnuPayByRole.Enabled = true;
      mnuStaffPayByStaffWeek.Enabled = true;
      mnuStaffPayByStaff2.Enabled = true;
      mnuStaffPayByWeek2.Enabled = true;
      mnuStaffPayByWeekDay2.Enabled = true;
      mnuPayByRole2.Enabled = true;
      mnuStaffPayByStaffWeek2.Enabled = true;
      mnuPayrollByMonth.Enabled = true;
      mnuPayrollByMonth2.Enabled = true;
      mnuPayrollByStaffMonth.Enabled = true;
      mnuPayrollByStaffMonth2.Enabled = true;
      mnuPayrollByMonthDay.Enabled = true;
      mnuPayrollByMonthDay2.Enabled = true;
      mnuPayrollMixedByWeek.Enabled = true;
      mnuPayrollMixedByStaff.Enabled = true;
      mnuPayrollMixedByMonth.Enabled = true;
      mnuPayrollMixedByStaffWeek.Enabled = true;
      mnuPayrollMixedByWeekAndDay.Enabled = true;
      // This item starts enabled only when no rota is open or the open rota's engine reports
      // synchronised; the under-50 tier can still turn it off.
      mnuCopyStaffDaysFromRota.Enabled = (_activeRota == null || _activeRota.RotaEngine.Syncronised);
      mnuImportStaff.Enabled = true;
      mnuBulkUpdate.Enabled = true;
      mnuManageGroups.Enabled = true;

      // User level has no effect here; only the DisplayLog option decides whether this item shows.
      mnuLogWindow.Visible = Session.GetInstance().GetOptionState("DisplayLog");

      // The tiers stack: level 10 keeps saving but loses both the staff and system sets, level 30
      // loses only the system set, and 50 or more keeps everything.
      if (userLevel == 0) {
        tbbSave.Enabled = false;
        mnuSaveRota.Enabled = false;
        mnuSaveRotaAs.Enabled = false;
        mnuRotaExport.Enabled = false;
      }
      // The staff toolbar button is hidden rather than disabled, while the staff, pay and payroll
      // menu items stay visible but greyed out.
      if (userLevel < 25) {
        mnuStaff.Enabled = false;
        tbbStaff.Visible = false;
        mnuStaffList.Enabled = false;
        mnuSortPayScale.Enabled = false;
        mnuSplitPayScale.Enabled = false;
        tbbAddStaff.Enabled = false;
        mnuAddStaffForm.Enabled = false;
        
        mnuStaffPayByStaff.Enabled = false;
        mnuStaffPayByWeek.Enabled = false;
        mnuStaffPayByWeekDay.Enabled = false;
        mnuPayByRole.Enabled = false;
        mnuStaffPayByStaffWeek.Enabled = false;

        mnuStaffPayByStaff2.Enabled = false;
        mnuStaffPayByWeek2.Enabled = false;
        mnuStaffPayByWeekDay2.Enabled = false;
        mnuPayByRole2.Enabled = false;
        mnuStaffPayByStaffWeek2.Enabled = false;

        mnuPayrollByMonth.Enabled = false;
        mnuPayrollByMonth2.Enabled = false;
        mnuPayrollByStaffMonth.Enabled = false;
        mnuPayrollByStaffMonth2.Enabled = false;
        mnuPayrollByMonthDay.Enabled = false;
        mnuPayrollByMonthDay2.Enabled = false;

        mnuPayrollMixedByWeek.Enabled = false;
        mnuPayrollMixedByStaff.Enabled = false;
        mnuPayrollMixedByMonth.Enabled = false;
        mnuPayrollMixedByStaffWeek.Enabled = false;
        mnuPayrollMixedByWeekAndDay.Enabled = false;
      }
      // The system toolbar button is hidden too, matching how the staff button is handled in the
      // tier above.
      if (userLevel < 50) {
        mnuCopyStaffDaysFromRota.Enabled = false;
        mnuImportStaff.Enabled = false;
        mnuBulkUpdate.Enabled = false;
        mnuSystem.Enabled = false;
        mnuManageGroups.Enabled = false;
        tbbSystem.Visible = false;
      }
    }
  }
}
