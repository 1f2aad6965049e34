/*
 * Prints the staff list. Just before printing starts, it fetches the list from a MiscEngine, drops
 * the isCurrent column, turns off report totals and then calls the base DataReport's OnBeginPrint.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using v4HelperControls;
using RotaData;

namespace RotaReports
{
    /// <summary>
    /// Summary description for StaffReport.
    /// </summary>
    public class StaffReport : v4HelperControls.DataReport
    {
        public StaffReport()
        {
            DocumentName = RotaText.Local.Get().StaffReport_Set_manual;
            ReportTitle = RotaText.Local.Get().RotaStaffList;
        }


        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            MiscEngine mMisc = new MiscEngine();

            DataSource = mMisc.GetSimpleStaffList(true);

            DataSource.Columns.Remove("isCurrent");
            mMisc.Dispose();

            PrintReportTotals = false;

            base.OnBeginPrint(e);
        }
    }
}
