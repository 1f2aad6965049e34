/*
 * Painter contracts for the calendar. One draws a single CalendarValue cell inside given bounds;
 * the other draws a status area, either normally or disabled.
 */
using System.Drawing;
using RotaData;
using RalroRa;
namespace RotaControls
{
#pragma warning disable 1591
    public interface ICellPainter
    {
        void PaintCell(Graphics g, Rectangle bounds, CalendarValue cell);
    }

    public interface IStatusPainter
    {
        void PaintStatus(Graphics g, Rectangle bounds);
        void DisabledPaintStatus(Graphics g, Rectangle bounds);
    }
#pragma warning restore 1591
}
