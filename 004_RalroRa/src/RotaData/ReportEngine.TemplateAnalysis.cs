/*
 * Builds a template analysis table for a date range, adding up each selected staff member's
 * scheduled hours, paid hours and entry counts per day template. TemplateAnalysis first lays out
 * every row with zeroed counters, grouped by staff or by template depending on byTemplate. It then
 * walks each day and, for each rota entry belonging to a selected staff member, works out a
 * template ID and passes it to LogTemplateHours. LogTemplateHours finds the row by TemplateID and
 * StaffID, inserts rows when the template has none yet, and adds to the counters. The
 * GetTimesheetRows overloads collect staff IDs and forward to an overload that takes a breakdown
 * mode.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using RalroRa.Reports;

#endregion

namespace RotaData
{
public partial class ReportEngine : System.ComponentModel.Component
{
    /// <summary>
    /// Returns a table whose numeric columns begin at zero and are only raised by LogTemplateHours;
    /// the range covers start through end inclusive.
    /// </summary>
    public DataTable TemplateAnalysis(RotaEngine2 re, DateTime start, DateTime end, bool byTemplate)
    {
        // Column order matters: LogTemplateHours reads cells by index 0 (StaffID) and 1
        // (TemplateID) and fills new rows positionally from a nine-item array.
        var data = new DataTable("Template Analysis");
        data.Columns.Add("StaffID", typeof(int));
        data.Columns.Add("TemplateID", typeof(int));
        data.Columns.Add("Staff Name");
        data.Columns.Add("Template Label");
        data.Columns.Add("Staff Grade");
        data.Columns.Add("No. Template", typeof(int));
        data.Columns.Add("Scheduled Hours", typeof(double));
        data.Columns.Add("Paid Hours", typeof(double));
        data.Columns.Add("Days Worked", typeof(int));

        var curDate = start;

        var namer = new NameFormatter (Session.GetInstance ().StaffNameFormat, re.RotaData);

        // The staff grouping gives each member a contiguous block that ends with their -1 and
        // null-template rows, followed by the total rows; the template grouping nests the staff
        // rows under each template instead.
        if (byTemplate == false)
        {
            foreach (var member in re.SelectedCurrentStaff)
            {
                // Per-template rows are added only when GUIDMatch is set; otherwise
                // LogTemplateHours creates them on demand as templates turn up.
                if (re.GUIDMatch)
                {
                    foreach (var daytemplate in Session.GetInstance ().TemplateEngine.GetTemplates ())
                     data.Rows.Add (member.ID, daytemplate.ID, namer.GetStaffName (member), daytemplate.Description, member["Grade"], 0, 0.0, 0.0, 0);
                }

                // TemplateID -1 marks this member's closing row. LogTemplateHours inserts new
                // template rows just above it, and entries resolved to -1 add to it.
                data.Rows.Add (member.ID, -1, namer.GetStaffName(member), ("Total Worked Days:"), member["Grade"], 0, 0.0, 0.0, 0);
                // A null cell reads back as DBNull.Value, which the scans in LogTemplateHours test
                // for to tell total rows from staff rows.
                data.Rows.Add (member.ID, null, namer.GetStaffName(member), ("No. Unavailable:"), member["Grade"], 0, 0.0, 0.0, 0);
            }

            if (re.GUIDMatch)
            {
                foreach (var dayTemplate in Session.GetInstance().TemplateEngine.GetTemplates())
                    data.Rows.Add(null, dayTemplate.ID, "Total No.", dayTemplate.Description, null, 0, 0.0, 0.0, 0);
            }
            data.Rows.Add(null, -1, "Total No.", "Total Worked Days:", null, 0, 0.0, 0.0, 0);
            data.Rows.Add(null, null, "Views In Period Total", "Total No. Unavailable:", null, 0, 0.0, 0.0, 0);
        }
        else
        {
            if (re.GUIDMatch)
            {
                foreach (var dayTemplate in Session.GetInstance().TemplateEngine.GetTemplates())
                {
                    foreach (var member in re.SelectedCurrentStaff)
                        data.Rows.Add(member.ID, dayTemplate.ID, namer.GetStaffName(member), dayTemplate.Description, member["Grade"], 0, 0.0, 0.0, 0);
                    data.Rows.Add(null, dayTemplate.ID, "Total No.", dayTemplate.Description, null, 0, 0.0, 0.0, 0);
                }
            }

                foreach (var member in re.SelectedCurrentStaff)
                    data.Rows.Add(member.ID, -1, namer.GetStaffName(member), ("Total Worked Days:"), member["Grade"], 0, 0.0, 0.0, 0);

            data.Rows.Add(null, -1, "Total No.", "Total Worked Days:", null, 0, 0.0, 0.0, 0);

            foreach (var member in re.SelectedCurrentStaff)
                data.Rows.Add(member.ID, null, namer.GetStaffName(member), ("No. Unavailable:"), member["Grade"], 0, 0.0, 0.0, 0);

            data.Rows.Add(null, null, "Total No. Unavailable:", "Views In Period Total", null, 0, 0.0, 0.0, 0);
        }

        // The IDs are boxed ints, so Contains compares by value with a linear search for each rota
        // entry.
        var selectedStaff = new ArrayList();
        foreach (var staffMember in re.SelectedCurrentStaff)
            selectedStaff.Add(staffMember.ID);

        // iterate through all dates selected
        while (curDate <= end)
        {
            // A day that is not Initialised adds nothing.
            var day = re.RotaData.Days.FindBydDate(curDate);
            if (day.Initialised)
                foreach (var rotaMember in day.GetRotaStaffRows())
                    if (selectedStaff.Contains(rotaMember.StaffID))
                    {
                        // The ShiftID takes precedence; then a TemplateID of the form "DT_<n>"
                        // gives n; anything else, including a missing TemplateID, becomes -1.
                        int templateID = 0;
                        if (rotaMember.IsShiftIDNull() == false)
                            templateID = rotaMember.ShiftID;
                        else
                        {
                            if (rotaMember.IsTemplateIDNull() == false)
                            {
                                // For example "DT_12" gives Substring(3) = "12" and so ID 12; a
                                // suffix that is not numeric makes int.Parse throw a
                                // FormatException.
                                if (rotaMember.TemplateID.StartsWith("DT_"))
                                    templateID = int.Parse(rotaMember.TemplateID.Substring(3));
                                else
                                    templateID = -1;
                            }
                            else // Unavialable
                                templateID = -1;
                        }
                        // Scheduled hours always use ForecastHours, while paid hours use
                        // ActualHours when they are recorded.
                        var paidHours = rotaMember.ForecastHours;
                        if (rotaMember.IsActualHoursNull() == false)            // if there are actual hours, show that instead
                            paidHours = rotaMember.ActualHours;
                        LogTemplateHours(re, byTemplate, data, templateID, rotaMember.StaffID,
                            rotaMember.ForecastHours,
                            paidHours, namer);
                    }
            curDate = curDate.AddDays(1);
        }

        return data;
    }

    private void LogTemplateHours(RotaEngine2 re, bool byTemplate, DataTable data, int templateID, int staffID, float hours, float paidhours, NameFormatter namer)
    {
            // Matches only rows where both TemplateID and StaffID equal the arguments, so rows
            // with a null StaffID or null TemplateID are never picked up here.
            var pointsToRecord = data.Select ( "TemplateID=" + templateID + " and StaffID=" + staffID );
            // When no match exists, rows are created for every selected staff member, not just
            // staffID, so later entries with the same template find their rows already in place.
            if (pointsToRecord.Length == 0)
            {
                if ( !byTemplate)
                {
                    // add a row for this template/day combination
                    var staffForRow = re.SelectedCurrentStaff;
                    foreach (dsRota2.StaffRow member in staffForRow)
                    {
                        int rowFound = 0;
                        // Looks for this member's TemplateID -1 row; if none is found, rowFound
                        // stays 0 and the new row goes to the top of the table.
                        for (int k = 0; k < data.Rows.Count; k++)
                        {
                            if (data.Rows[k][1].Equals(-1)
                                && data.Rows[k][0].Equals(member.ID)) // hit the total row
                            {
                                rowFound = k;
                                break;
                            }
                        }

                        // insert new row at this point
                        var newRow = data.NewRow();
                        // The label is "No. " plus the numeric ID, for example "No. 7", because
                        // the template description is not looked up here.
                        newRow.ItemArray = new object[] { member.ID, templateID,
                        namer.GetStaffName(member), ("No. " + templateID),
                        member["Grade"], 0, 0.0, 0.0 , 0 };
                        data.Rows.InsertAt(newRow, rowFound);
                    }
                    // new total (for this template) row
                    int unavaialableSum = 0;
                    // Finds the first -1 row with a null StaffID (the overall worked-days total)
                    // so the template's total row lands just above it, or at index 0 if it is
                    // absent.
                    for (int k = 0; k < data.Rows.Count; k++)
                    {
                        if (data.Rows[k][1].Equals(-1)
                            && data.Rows[k][0].Equals(DBNull.Value)) // hit the total row
                        {
                            unavaialableSum = k;
                            break;
                        }
                    }
                    var newSumRow = data.NewRow();
                    newSumRow.ItemArray = new object[] { null, templateID,
                        "Total No.", ("No. " + templateID), null, 0, 0.0, 0.0 , 0 };
                    data.Rows.InsertAt(newSumRow, unavaialableSum);
                }
                else
                {
                    int rowFound = 0;
                    for (int k = 0; k < data.Rows.Count; k++)
                    {
                        // The first row with a null StaffID is where the new block begins; with
                        // GUIDMatch set this is the first template's total row.
                        if (data.Rows[k][0] == DBNull.Value) // hit the total row
                        {
                            rowFound = k;
                            break;
                        }
                    }

                    // insert new row at this point
                    var staffForRow = re.SelectedCurrentStaff;

                    foreach (var member in staffForRow)
                    {
                        var newRow = data.NewRow();
                        newRow.ItemArray = new object[] { member.ID, templateID,
                            namer.GetStaffName(member), ("No. " + templateID),
                            member["Grade"], 0, 0.0, 0.0 , 0 };
                        data.Rows.InsertAt(newRow, rowFound);
                        // Advancing the index keeps the inserted staff rows in selection order,
                        // and it leaves rowFound just past them for the total row.
                        rowFound++;
                    }

                    // new total (for this template) row
                    var newSumRow = data.NewRow();
                    newSumRow.ItemArray = new object[] { null, templateID,
                        "Total No.", ("No. " + templateID), null, 0, 0.0, 0.0 , 0 };
                    data.Rows.InsertAt(newSumRow, rowFound);
                }
            }

            // now log hours
            var rowsToIncrement = data.Select("TemplateID=" + templateID + " and StaffID="
                + staffID);
            // Select returns the same row objects the table holds, so these updates change the
            // table directly.
            foreach (var row in rowsToIncrement)
            {
                // The casts unbox the stored double and int values, and the float arguments widen
                // to double.
                row["Scheduled Hours"] = (double)(row["Scheduled Hours"]) + hours;
                row["Paid Hours"] = (double)(row["Paid Hours"]) + paidhours;
                row["No. Template"] = (int)(row["No. Template"]) + 1;
            }
    }

    /// <summary>
    /// Takes its IDs from SelectedStaff, not SelectedCurrentStaff, and forwards them with no
    /// breakdown.
    /// </summary>
    private Hashtable GetTimesheetRows(RotaEngine2 re, DateTime start, DateTime end)
    {
        ArrayList selectedStaff = new ArrayList();
        foreach (var staffMember in re.SelectedStaff)
        {
            selectedStaff.Add(staffMember.ID);
        }

        return GetTimesheetRows(re, start, end, selectedStaff, TimesheetBreakdown.None);

    }

    /// <summary>
    /// The lookup is passed through unchanged, with TimesheetBreakdown.None.
    /// </summary>
    private Hashtable GetTimesheetRows(RotaEngine2 re, DateTime start, DateTime end, ArrayList staffGroupLookup)
    {
        return GetTimesheetRows(re, start, end, staffGroupLookup, TimesheetBreakdown.None);
    }
}
}
