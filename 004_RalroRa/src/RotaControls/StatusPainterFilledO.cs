/*
 * Paints a status as a solid dot. The cell is filled with the background colour, then an 8 by 9
 * ellipse centred on the cell is outlined and filled in the foreground colour; the disabled
 * variant uses the status's alpha-199 colours.
 */
using System.Drawing;

namespace RotaControls
{
    public class StatusPainterFilledO : IStatusPainter
    {
        private Status _status;

        public StatusPainterFilledO(Status status)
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
            using (SolidBrush s = new SolidBrush(FG))
            {
                // The box starts 4 left of and 5 above the centre, so a 20 by 20 cell at the
                // origin puts it at (6, 5).
                g.DrawEllipse(new Pen(s, 1), bounds.Left + bounds.Width / 2 - 4, bounds.Top + bounds.Height / 2 - 5, 8, 9);
                g.FillEllipse(s, bounds.Left + bounds.Width / 2 - 4, bounds.Top + bounds.Height / 2 - 5, 8, 9);          
            }
        }

        #endregion
    }
}
