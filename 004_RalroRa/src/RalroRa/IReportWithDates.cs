/*
 * Lets a report expose a settable start and end date range.
 */
using System;
using System.Windows.Forms;
namespace RalroRa
{
#pragma warning disable 1591
    public interface IReportWithDates
    {
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
    }
#pragma warning restore 1591
}
