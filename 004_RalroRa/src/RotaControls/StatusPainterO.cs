/*
 * Paints a status as a ring. The cell is filled with the background colour, then two ellipses, 8
 * by 9 and 6 by 7, are outlined in the foreground colour around the cell centre.
 */
using System.Drawing;

namespace RotaControls
{
    public class StatusPainterO : IStatusPainter
    {
        private Status _status;

        public StatusPainterO(Status status)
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
                g.DrawEllipse(p, bounds.Left + bounds.Width / 2 - 4, bounds.Top + bounds.Height / 2 - 5, 8, 9);
                // The inner ellipse starts one pixel right of and below the outer one and is two
                // pixels smaller each way, so the pair reads as a ring two pixels thick.
                g.DrawEllipse(p, bounds.Left + bounds.Width / 2 - 3, bounds.Top + bounds.Height / 2 - 4, 6, 7);
            }
        }

        #endregion
    }
}
