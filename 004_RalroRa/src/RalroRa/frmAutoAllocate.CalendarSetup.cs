/*
 * Fills the rows of the auto-allocate form's calendar grids from the rule profile held in _ruleRow
 * and the tables in _ruleData. ConfigureRow turns the matching StaffRules records into one row of
 * limits and weekday availability. FillStatusControl rebuilds calStatuses with one row per shift
 * status, optionally split by group, by employment category or by both. Each of those rows is
 * filled by ConfigureRequirementRow. SetupRequirementCalendar has to run first, because it clears
 * the grid and sets one or seven columns, and the daySplit flag passed to each row must match that
 * choice. The two ControlConfig methods set the same display flags on the statuses and roles
 * grids.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using RotaControls;
using RotaData;
using RalroRa.Rules;

namespace RalroRa
{
    public partial class frmAutoAllocate : Form
    {
        #region Initilisation

        /// <summary>
        /// Fills one staff-rules row. Column 0 holds max hours, 1 max consecutive days, 2 minimum
        /// hours between work, and 3 to 9 one status per day from Monday. Values start at zero and
        /// unavailable, and then each StaffRules record of the current profile that matches is
        /// applied in turn. When staff is given, groupID and ec take no part in the filter, but
        /// they still count in the bold and HasNotes tests below. Returns the same row it was
        /// given.
        /// </summary>
        private CalendarRow ConfigureRow(CalendarRow cr, dsRota2.StaffRow staff, Object groupID, dsStaff.EmploymentCategoriesRow ec)
        {
            // i is later set to 3, the offset of the Monday column, and every day cell below is
            // addressed as i plus the day number.
            int i = 0;

            // The three limit columns start at zero, so a profile with no matching rule shows 0
            // rather than a blank.
            cr[0].FloatValue = 0; 
            cr[1].IntegerValue = 0;
            cr[2].FloatValue = 0;

            cr[0].BGColor = SystemColors.Window;
            cr[1].BGColor = SystemColors.Window;
            cr[2].BGColor = SystemColors.Window;

            // Set the status controls to "by default unavailable"
            i = 3;
            // Each day column, Monday at i through Sunday at i + 6, keeps this status unless a
            // matching rule supplies a CanWork value for that day.
            cr[i + 0].Status = calStaff.Statuses[0];
            cr[i + 1].Status = calStaff.Statuses[0];
            cr[i + 2].Status = calStaff.Statuses[0];
            cr[i + 3].Status = calStaff.Statuses[0];
            cr[i + 4].Status = calStaff.Statuses[0];
            cr[i + 5].Status = calStaff.Statuses[0];
            cr[i + 6].Status = calStaff.Statuses[0];

            // And set to not null, This will stop default, non-editable empty boxes
            for (int j = 0; j < calStaff.Columns.Count; j++)
            {
                cr[j].IsNull = false;
            }

            // Get the apporpriate rule records
            String selectStatement = "RuleProfile = " + _ruleRow.ID;
            // Matches rules that name no group, category or staff member, which apply to everybody
            // in the profile.
            const string everyone = "(GroupID IS NULL AND EmploymentCategory IS NULL AND Staff IS NULL)";

            // Apply condition only if supplied.
            if (staff != null || groupID != null || ec != null)
            {
                // A staff row takes precedence: the filter is then built from that member's own
                // group and category, not from the groupID and ec arguments.
                if (staff != null)
                {
                    // For profile 3 and staff 12 in group 4 with no category, this builds
                    // "RuleProfile = 3 AND (GroupID = 4 OR Staff = 12 OR <everyone>)". Matching
                    // any one term is enough, so group, category, personal and everyone's rules
                    // all come back together. An ungrouped member is in group -1.
                    if (!staff.IsGroupIDNull())
                        selectStatement += " AND (GroupID = " + staff.GroupID + " OR ";
                    else
                        selectStatement += " AND (GroupID = -1 OR ";


                    // A staff member without a category adds no category term, so only group,
                    // personal and everyone's rules match.
                    if (!staff.IsEmploymentCategoryIDNull())
                        selectStatement += "EmploymentCategory = " + staff.EmploymentCategoryID + " OR ";


                    // The closing bracket here pairs with the one opened in the GroupID clause
                    // above, so the OR terms stay grouped under the RuleProfile condition.
                    selectStatement += "Staff = " + staff.ID + " OR " + everyone + ")";
                }
                else
                {
                    // Without a staff row, a group filter wins over a category one, and ec is only
                    // used when groupID is null. For profile 3 and group 4 this gives "RuleProfile
                    // = 3 AND (GroupID = 4 OR <everyone>)".
                    if (groupID != null)
                        selectStatement += " AND (GroupID = " + groupID + " OR " + everyone + ")";
                    else if (ec != null)
                        selectStatement += " AND (EmploymentCategory = " + ec.ID + " OR " + everyone + ")";
                }
            }
            else
                selectStatement += " AND " + everyone;

            // Everyone's rule comes first, then the group's, the category's and the staff
            // member's, as the processor ranks them. When several matching rules set max hours,
            // consecutive days or rest hours, the last one in the array is the value that stays.
            DataRow[] rules = _ruleData.StaffRules.Select(selectStatement, "Staff, EmploymentCategory, GroupID");
            dsRules.StaffRulesRow sr;

            // Loop through and set the control values.
            for (int j = 0; j < rules.Length; j++)
            {
                // Select returns plain DataRow objects, and the typed cast gives access to the
                // nullable rule columns.
                sr = (dsRules.StaffRulesRow)rules[j];

                // A null MaxHours leaves the earlier value (or the starting 0) in place, so each
                // limit column ends with the last non-null value in the sorted array.
                if (!sr.IsMaxHoursNull())
                {
                    cr[0].FloatValue = sr.MaxHours;

                    // Bold marks a value that comes from a rule aimed at the level being shown.
                    // With groupID 4 supplied, a rule carrying a GroupID makes the value bold,
                    // while an everyone rule does not. Nothing here clears bold once it is set.
                    if ((!sr.IsGroupIDNull() && groupID != null) || (!sr.IsStaffIDNull() && staff != null) || (!sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[0].BoldValue = true;
                }

                // Same overwrite-and-bold pattern as max hours, applied to the integer
                // consecutive-days limit.
                if (!sr.IsMaxConsecutiveDaysNull())
                {
                    cr[1].IntegerValue = sr.MaxConsecutiveDays;

                    if ((!sr.IsGroupIDNull() && groupID != null) || (!sr.IsStaffIDNull() && staff != null) || (!sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[1].BoldValue = true;
                }

                // Same pattern again, applied to the minimum rest gap in hours.
                if (!sr.IsMinHoursBetweenWorkNull())
                {
                    cr[2].FloatValue = sr.MinHoursBetweenWork;

                    if ((!sr.IsGroupIDNull() && groupID != null) || (!sr.IsStaffIDNull() && staff != null) || (!sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[2].BoldValue = true;
                }

                // Day columns work differently from the limits. HasNotes on the day cell acts as a
                // lock: once a rule sets it, later rules in the array no longer change that day's
                // status.
                if (!sr.IsCanWorkMondayNull() && !cr[i].HasNotes)
                {
                    // The stored CanWork value is used directly as an index into
                    // calStaff.Statuses, so it must lie within that list.
                    cr[i + 0].Status = calStaff.Statuses[sr.CanWorkMonday];

                    // HasNotes is set when the rule lacks the ID for the level being shown, for
                    // example a rule with no StaffID while a staff row is supplied. A rule that
                    // does carry that ID leaves the day open to later rules. && binds tighter than
                    // ||, so each pair is tested on its own.
                    if (sr.IsStaffIDNull() && staff != null || sr.IsGroupIDNull() && groupID != null || (sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[i].HasNotes = true;
                }

                // Tuesday follows the Monday pattern at column i + 1, and Wednesday to Sunday
                // continue the same way at i + 2 to i + 6.
                if (!sr.IsCanWorkTuesdayNull() && !cr[i + 1].HasNotes)
                {
                    cr[i + 1].Status = calStaff.Statuses[sr.CanWorkTuesday];

                    if ((sr.IsStaffIDNull() && staff != null || sr.IsGroupIDNull() && groupID != null || (sr.IsEmploymentCategoryIDNull() && ec != null)))
                        cr[i + 1].HasNotes = true;
                }

                if (!sr.IsCanWorkWednesdayNull() && !cr[i + 2].HasNotes)
                {
                    cr[i + 2].Status = calStaff.Statuses[sr.CanWorkWednesday];

                    if (sr.IsStaffIDNull() && staff != null || sr.IsGroupIDNull() && groupID != null || (sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[i + 2].HasNotes = true;
                }

                if (!sr.IsCanWorkThursdayNull() && !cr[i + 3].HasNotes)
                {
                    cr[i + 3].Status = calStaff.Statuses[sr.CanWorkThursday];

                    if (sr.IsStaffIDNull() && staff != null || sr.IsGroupIDNull() && groupID != null || (sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[i + 3].HasNotes = true;
                }

                if (!sr.IsCanWorkFridayNull() && !cr[i + 4].HasNotes)
                {
                    cr[i + 4].Status = calStaff.Statuses[sr.CanWorkFriday];

                    if (sr.IsStaffIDNull() && staff != null || sr.IsGroupIDNull() && groupID != null || (sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[i + 4].HasNotes = true;
                }

                if (!sr.IsCanWorkSaturdayNull() && !cr[i + 5].HasNotes)
                {
                    cr[i + 5].Status = calStaff.Statuses[sr.CanWorkSaturday];

                    if (sr.IsStaffIDNull() && staff != null || sr.IsGroupIDNull() && groupID != null || (sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[i + 5].HasNotes = true;
                }

                if (!sr.IsCanWorkSundayNull() && !cr[i + 6].HasNotes)
                {
                    cr[i + 6].Status = calStaff.Statuses[sr.CanWorkSunday];

                    if (sr.IsStaffIDNull() && staff != null || sr.IsGroupIDNull() && groupID != null || (sr.IsEmploymentCategoryIDNull() && ec != null))
                        cr[i + 6].HasNotes = true;
                }
            }

            // cr is changed in place and also returned, so a caller can nest this call inside an
            // expression.
            return cr;
        }


        /// <summary>
        /// Sets display options on the statuses grid: one header and one footer row, column widths
        /// following content and captions, and totals not auto-sized. RoleControlConfig sets
        /// identical flags on the roles grid.
        /// </summary>
        private void StatusControlConfig()
        {
            calStatuses.FooterRows = 1;
            calStatuses.HeaderRows = 1;
            calStatuses.ShowHeader = true;


            calStatuses.AutoUpdateColumnWidth = true;
            calStatuses.CalculateCaptionWidth = true;
            calStatuses.AutoSizeTotals = false;
            calStatuses.SkipValueUpdateIfUnchanged = true;
            calStatuses.AlwaysUpdate = true;
        }

        /// <summary>
        /// Rebuilds the statuses grid. Which combinations get a row depends on the two split check
        /// boxes, and every row is filled by ConfigureRequirementRow with the same day-split flag,
        /// so its cell count matches the columns.
        /// </summary>
        private void FillStatusControl()
        {
            calStatuses.BeginUpdate();
            // Must come before any row is added, since it clears existing rows and sets the column
            // count that ConfigureRequirementRow's day-split loop writes into.
            SetupRequirementCalendar(calStatuses, chkStatusSplitDay.Checked);

            // get the combinations;
            ArrayList groups = new ArrayList();
            ArrayList employmentCategories = new ArrayList();

            // GetInclusions fills both lists. The group list is checked against group IDs, with -1
            // standing for the "All" rows.
            GetInclusions(groups, employmentCategories);

            RotaData.dsRota2.GroupsRow group;
            dsStaff.EmploymentCategoriesRow ec;

            // When both lists are empty and the selected-staff-only option is off, every group
            // gets rows, along with the All rows, instead of none.
            bool createGeneralRows = groups.Count == 0 && employmentCategories.Count == 0 && !optSelectedStaffOnly.Checked;


            // Four layouts follow: group only, category only, status only, and, when both boxes
            // are checked, the group-by-category crosstab in the else branch.
            if (!chkStatusSplitGroup.Checked || !chkStatusSplitEC.Checked)
            {
                if (chkStatusSplitGroup.Checked)
                {
                    //-------------------------------------------------------------------------
                    // Loop through groups only
                    //-------------------------------------------------------------------------
                    DataRow[] dRows = _re.RotaData.Groups.Select("", dsRota2.styName);

                    // Create all the combinantions
                    for (int i = 0; i < dRows.Length; i++)
                    {
                        // Groups are taken in name order. A group missing from the inclusion list
                        // is skipped unless general rows are being created. With 3 included groups
                        // and 4 statuses, this loop adds 12 rows.
                        group = (RotaData.dsRota2.GroupsRow)dRows[i];
                        if (groups.Contains(group.ID) || createGeneralRows)
                        {
                            foreach (dsRota2.StatusRow dr3 in _re.RotaData.Status)
                            {
                                // The caption is the group name plus the status name. Only
                                // ShiftStatus goes in as the specific filter, and
                                // ConfigureRequirementRow appends the GroupID term from group.ID.
                                calStatuses.Rows.Add(
                                    ConfigureRequirementRow(
                                        new CalendarRow(
                                            group[dsRota2.styName].ToString() + " - " + dr3[dsRota2.styName].ToString(),
                                            "GroupID = " + group.ID.ToString() + " AND ShiftStatus = " + dr3.Status.ToString()),
                                        "ShiftStatus = " + dr3.Status,
                                        null, group.ID, null, chkStatusSplitDay.Checked
                                    )
                                );
                            }
                        }
                    }

                    //-------------------------------------------------------------------------
                    // all groups
                    //-------------------------------------------------------------------------
                    if (groups.Contains(-1) || createGeneralRows)
                    {
                        // All rows pass groupID -1, so their requirements are looked up with
                        // "GroupID = -1" rather than by a null group.
                        foreach (RotaData.dsRota2.StatusRow dr3 in _re.RotaData.Status)
                        {
                            calStatuses.Rows.Add(
                                ConfigureRequirementRow(
                                    new CalendarRow("All - " + dr3[dsRota2.styName].ToString(),
                                        "GroupID IS NULL AND ShiftStatus = " + dr3.Status.ToString()),
                                    "ShiftStatus = " + dr3.Status,
                                    null, -1, null, chkStatusSplitDay.Checked
                                )
                            );
                        }
                    }
                }
                else if (chkStatusSplitEC.Checked)
                {
                    //-------------------------------------------------------------------------
                    // Loop through employment categories only
                    //-------------------------------------------------------------------------
                    DataRow[] dRows = Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Select("", dsRota2.styName);

                    // Create all the combinantions
                    for (int i = 0; i < dRows.Length; i++)
                    {
                        // Every employment category, in name order, gets one row per status in
                        // this mode.
                        ec = (RotaData.dsStaff.EmploymentCategoriesRow)dRows[i];
                        foreach (RotaData.dsRota2.StatusRow dr3 in _re.RotaData.Status)
                        {
                            calStatuses.Rows.Add(
                                ConfigureRequirementRow(
                                    new CalendarRow(
                                        ec[dsRota2.styName].ToString() + " - " + dr3[dsRota2.styName].ToString(),
                                        "EmploymentCategoryID = " + ec.ID.ToString() + " AND ShiftStatus = " + dr3.Status.ToString()),
                                    "ShiftStatus = " + dr3.Status,
                                    ec, null, null, chkStatusSplitDay.Checked
                                )
                            );
                        }
                    }
                }
                else
                {
                    //-------------------------------------------------------------------------
                    // Statuses only
                    //-------------------------------------------------------------------------
                    foreach (RotaData.dsRota2.StatusRow dr3 in _re.RotaData.Status)
                    {
                        // Without any split, each status gets a single row whose lookup is
                        // filtered by status and profile only, with no group or category term.
                        calStatuses.Rows.Add(
                                    ConfigureRequirementRow(
                                        new CalendarRow(
                                            dr3[dsRota2.styName].ToString(),
                                            dr3.Status.ToString()),
                                        "ShiftStatus = " + dr3.Status,
                                        null, null, null, chkStatusSplitDay.Checked
                                    )
                                );
                    }
                }
            }
            else
            {
                //-------------------------------------------------------------------------
                // Work down the crosstab
                //-------------------------------------------------------------------------
                DataRow[] dRows = _re.RotaData.Groups.Select("", dsRota2.styName);

                // Crosstab: each included group gets a row for every category and status, so 2
                // groups, 3 categories and 4 statuses give 24 rows, plus the All block below.
                for (int i = 0; i < dRows.Length; i++)
                {
                    group = (RotaData.dsRota2.GroupsRow)dRows[i];
                    if (groups.Contains(group.ID) || createGeneralRows)
                    {
                        // The category list is selected again for each included group, and each
                        // pass returns it in name order.
                        DataRow[] ecRows = Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Select("", dsRota2.styName);
                        for (int k = 0; k < ecRows.Length; k++)
                        {
                            ec = (RotaData.dsStaff.EmploymentCategoriesRow)ecRows[k];
                            foreach (RotaData.dsRota2.StatusRow dr3 in _re.RotaData.Status)
                            {
                                // Both the category and group.ID are passed, so the lookup carries
                                // a GroupID and an EmploymentCategoryID condition.
                                calStatuses.Rows.Add(
                                    ConfigureRequirementRow(
                                        new CalendarRow(
                                            group[dsRota2.styName].ToString() + " - " + ec[dsRota2.styName].ToString() + " - " + dr3[dsRota2.styName].ToString(),
                                            "GroupID = " + group.ID.ToString() + " AND EmploymentCategoryID = " + ec.ID.ToString() + " AND ShiftStatus = " + dr3.Status.ToString()),
                                        "ShiftStatus = " + dr3.Status,
                                        ec, group.ID, null, chkStatusSplitDay.Checked
                                    )
                                );
                            }
                        }
                    }
                }

                //-------------------------------------------------------------------------
                // all groups against employment categories
                //-------------------------------------------------------------------------
                if (groups.Contains(-1) || createGeneralRows)
                {
                    // dRows is reused for the category list once the group loop has finished.
                    dRows = Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.Select("", dsRota2.styName);
                    for (int i = 0; i < dRows.Length; i++)
                    {
                        ec = (RotaData.dsStaff.EmploymentCategoriesRow)dRows[i];
                        foreach (RotaData.dsRota2.StatusRow dr3 in _re.RotaData.Status)
                        {
                            // Same -1 group convention as the group-only All rows, now combined
                            // with each category.
                            calStatuses.Rows.Add(
                                ConfigureRequirementRow(
                                    new CalendarRow("All - " + ec[dsRota2.styName].ToString() + " - " + dr3[dsRota2.styName].ToString(),
                                        "GroupID IS NULL AND EmploymentCategoryID = " + ec.ID.ToString() + " AND ShiftStatus = " + dr3.Status.ToString()),
                                    "ShiftStatus = " + dr3.Status,
                                    ec, -1, null, chkStatusSplitDay.Checked
                                )
                            );
                        }
                    }
                }
            }


            // Closes the BeginUpdate opened at the start of this method; every row addition
            // happens between the two calls.
            calStatuses.EndUpdate();
        }

        #endregion

        #region History and Requirement

        // This is for both History and Roles
        private void SetupRequirementCalendar(CalendarMain cal, bool daySplit)
        {
            // If we are partitioning by day, Then we cant show the date and non week commencment dates
            cal.Rows.Clear();

            // We partition beyond the index by weekday where possible
            if (daySplit)
            {
                // Day split mode, 7 columns, 1 for each day of the week.
                cal.Configure(calendarStyle.BasicGrid, new DateTime(2001, 1, 1), 7);
                // Captions are refreshed on resize only in the seven-column layout; the
                // single-column layout turns this off below.
                cal.UpdateCaptionsOnResize = true;
                // Returning here keeps the single-column setup below from replacing the seven-day
                // configuration.
                return;
            }


            // otherwise, a single requirement column
            cal.Configure(calendarStyle.BasicGrid, new DateTime(2001, 1, 1), 1);
            // The single column carries a fixed caption instead of a day.
            cal.Columns[0].Caption1 = "Role Requirement";
            cal.UpdateCaptionsOnResize = false;

        }

        /// <summary>
        /// Fills a requirement row from the first Requirements record of the current profile that
        /// matches specificSelect plus the optional group, category and role terms. Cells start at
        /// 0: one cell without a day split, seven with it. groupID is an object appended through
        /// its ToString, so -1 produces "GroupID = -1".
        /// </summary>
        private CalendarRow ConfigureRequirementRow
        (
            CalendarRow cr, string specificSelect,
            dsStaff.EmploymentCategoriesRow ec, Object groupID,
            dsRota2.RolesRow role,
            bool daySplit
        )
        {
            // Zeroing the cells and clearing IsNull first means a row with no matching record
            // shows 0 in each cell rather than a blank.
            if (!daySplit)
            {
                cr[0].IntegerValue = 0;
                cr[0].BGColor = SystemColors.Window;
                cr[0].IsNull = false;
            }
            else
            {
                for (int i = 0; i < 7; i++)
                {
                    cr[i].IntegerValue = 0;
                    cr[i].BGColor = SystemColors.Window;
                    cr[i].IsNull = false;
                }
            }

            // Get the apporpriate rule records
            String selectStatement = specificSelect + " AND RequirementProfile = " + _ruleRow.ID;

            // Apply condition only if supplied.
            if (groupID != null)
                selectStatement += " AND GroupID = " + groupID;

            if (ec != null)
                selectStatement += " AND EmploymentCategoryID = " + ec.ID;

            // Example result: "ShiftStatus = 2 AND RequirementProfile = 5 AND GroupID = 7 AND
            // ShiftRoleID IS NULL". The role is the shift's, which RequirementUpdate stores as
            // ShiftRoleID; a null role restricts the lookup to records without one.
            if (role != null)
                selectStatement += " AND ShiftRoleID = " + role.ID;
            else
                selectStatement += " AND ShiftRoleID IS NULL";


            // No sort order is given, so when several records match, which one is used depends on
            // the order Select returns them in.
            DataRow[] requirements = _ruleData.Requirements.Select(selectStatement);

            if (requirements.Length > 0)
            {
                // The as cast yields null instead of throwing when the row is not a typed
                // requirements row, and the null check below then leaves the zeros in place.
                dsRules.RequirementsRow rr = requirements[0] as dsRules.RequirementsRow; // Use first version

                if (rr != null)
                {
                    if (daySplit) // Each column is a day
                    {
                        // A non-null Requirement overrides the per-day fields entirely:
                        // Requirement 5 fills all seven cells with 5 even if Monday holds 2.
                        if (!rr.IsRequirementNull()) // Glue the requirement across
                        {
                            for (int i = 0; i < 7; i++)
                            {
                                cr[i].IntegerValue = rr.Requirement;
                            }
                        }
                        else // Individual day values.
                        {
                            // A day column keeps 0 when its field is null, so a null Requirement
                            // with Monday 2 and Friday 3 gives 2, 0, 0, 0, 3, 0, 0.
                            if (!rr.IsMondayNull())
                                cr[0].IntegerValue = rr.Monday;
                            if (!rr.IsTuesdayNull())
                                cr[1].IntegerValue = rr.Tuesday;
                            if (!rr.IsWednesdayNull())
                                cr[2].IntegerValue = rr.Wednesday;
                            if (!rr.IsThursdayNull())
                                cr[3].IntegerValue = rr.Thursday;
                            if (!rr.IsFridayNull())
                                cr[4].IntegerValue = rr.Friday;
                            if (!rr.IsSaturdayNull())
                                cr[5].IntegerValue = rr.Saturday;
                            if (!rr.IsSundayNull())
                                cr[6].IntegerValue = rr.Sunday;
                        }
                    }
                    else // No day split, just copy the requirement
                    {
                        // Without a day split the per-day fields are not read, so a record holding
                        // only day values leaves the single cell at 0.
                        if (!rr.IsRequirementNull())
                            cr[0].IntegerValue = rr.Requirement;
                    }
                }
            }

            return cr;
        }

        /// <summary>
        /// Gives the roles grid the same flags StatusControlConfig sets on the statuses grid, so
        /// both grids size columns and captions the same way.
        /// </summary>
        private void RoleControlConfig()
        {
            calRoles.FooterRows = 1;
            calRoles.HeaderRows = 1;
            calRoles.ShowHeader = true;

            // We want to programtically adust fonts and column width
            calRoles.AutoUpdateColumnWidth = true;
            calRoles.CalculateCaptionWidth = true;
            calRoles.AutoSizeTotals = false;
            calRoles.SkipValueUpdateIfUnchanged = true;
            calRoles.AlwaysUpdate = true;
        }

        #endregion
    }
}
