/*
 * Print-page contract exposing just the drawing surface and margin bounds, plus the kinds of rows
 * a grouped report prints, from group headers to report totals.
 */
#pragma warning disable 1591
using System.Drawing;

namespace v4HelperControls
{
    public interface IPrintPageEventArgs
    {
        Graphics Graphics { get; }
        Rectangle MarginBounds { get; }
    }

    public enum RowType
    {
        GroupHeader,
        FirstSubGroupHeader,
        SubGroupHeader,
        ColumnHeaders,
        DataRow,
        ColumnFooter,
        SubGroupFooter,
        GroupFooter,
        ReportTotals
    }
#pragma warning restore 1591
}
