/*
 * Paints a status as a tick mark. The cell is filled with the background colour, then four
 * one-pixel lines in the foreground colour form a tick two pixels wide around the cell centre.
 */
using System.Drawing;

namespace RotaControls
{
    public class StatusPainterTick : IStatusPainter
    {
        private Status _status;

        public StatusPainterTick(Status status)
        {
            _status = status;
        }

        #region IStatusPainter Members

        public void PaintStatus(Graphics g, System.Drawing.Rectangle bounds)
        {
            PaintStatus(_status.FGColor, _status.BGColor, g, bounds);
        }

        public void DisabledPaintStatus(Graphics g, System.Drawing.Rectangle bounds)
        {
            PaintStatus(_status.DisabledFGColor, _status.DisabledBGColor, g, bounds);
        }

        private void PaintStatus(Color FG, Color BG, Graphics g, System.Drawing.Rectangle bounds)
        {
            g.FillRectangle(new SolidBrush(BG), bounds);
            using (Pen p = new Pen(new SolidBrush(FG), 1))
            {
                // Offsets are from the centre (cx, cy). The short stroke runs down from cy-1 to
                // the base at cy+3, the long stroke rises from cy+3 to cy-4, and each is drawn
                // twice, one pixel apart. In a 20 by 20 cell at the origin, the long stroke runs
                // from (11, 13) to (14, 6).
                g.DrawLine(p, bounds.Left + bounds.Width / 2 - 2, bounds.Top + bounds.Height / 2 - 1, bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2 + 3);
                g.DrawLine(p, bounds.Left + bounds.Width / 2 - 3, bounds.Top + bounds.Height / 2 - 1, bounds.Left + bounds.Width / 2 - 1, bounds.Top + bounds.Height / 2 + 3);
                g.DrawLine(p, bounds.Left + bounds.Width / 2 + 1, bounds.Top + bounds.Height / 2 + 3, bounds.Left + bounds.Width / 2 + 4, bounds.Top + bounds.Height / 2 - 4);
                g.DrawLine(p, bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2 + 3, bounds.Left + bounds.Width / 2 + 3, bounds.Top + bounds.Height / 2 - 4);
            }
        }

        #endregion
    }
}
