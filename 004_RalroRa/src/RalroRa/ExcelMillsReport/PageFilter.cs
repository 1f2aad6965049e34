/*
 * Values for filtering report pages; None is 0 and so is the default.
 */
using System.Windows.Forms;
namespace RalroRa.ExcelMillsReport
{
    public enum PageFilter { None, DefaultRole, RoleAndDefaultRole, Payscale, EmploymentCategory, StaffGroup }
#pragma warning restore 1591
}
