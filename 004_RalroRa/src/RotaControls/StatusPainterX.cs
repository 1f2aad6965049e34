/*
 * Paints a status cell from a Status's colours. The two public methods share one routine and
 * differ only in passing the normal or the disabled pair. That routine fills the bounds with the
 * background colour, then draws an X centred in them in the foreground colour.
 */
using System.Drawing;

namespace RotaControls
{
    public class StatusPainterX : IStatusPainter
    {
        Status _status;

        public StatusPainterX(Status status)
        {
            _status = status;
        }

        public void PaintStatus(Graphics g, Rectangle bounds)
        {
            PaintStatus(_status.FGColor, _status.BGColor, g, bounds);
        }

        public void DisabledPaintStatus(Graphics g, Rectangle bounds)
        {
            PaintStatus(_status.DisabledFGColor, _status.DisabledBGColor, g, bounds);
        }
        private void PaintStatus(Color FG, Color BG, Graphics g, Rectangle bounds)
        {
            g.FillRectangle(new SolidBrush(BG), bounds);
            Pen p = new Pen(new SolidBrush(FG), 1);
            try
            {
                // Each diagonal is drawn twice, one pixel apart, to make it two pixels thick. For
                // bounds (0,0,20,20) the centre is (10,10): these lines run (6,5)-(14,14) and
                // (5,5)-(13,14), and the next two run (6,14)-(14,5) and (5,14)-(13,5).
                g.DrawLine(p, bounds.Left + bounds.Width / 2 - 4, bounds.Top + bounds.Height / 2 - 5, bounds.Left + bounds.Width / 2 + 4, bounds.Top + bounds.Height / 2 + 4);
                g.DrawLine(p, bounds.Left + bounds.Width / 2 - 5, bounds.Top + bounds.Height / 2 - 5, bounds.Left + bounds.Width / 2 + 3, bounds.Top + bounds.Height / 2 + 4);
                g.DrawLine(p, bounds.Left + bounds.Width / 2 - 4, bounds.Top + bounds.Height / 2 + 4, bounds.Left + bounds.Width / 2 + 4, bounds.Top + bounds.Height / 2 - 5);
                g.DrawLine(p, bounds.Left + bounds.Width / 2 - 5, bounds.Top + bounds.Height / 2 + 4, bounds.Left + bounds.Width / 2 + 3, bounds.Top + bounds.Height / 2 - 5);
            }
            finally
            {
                if (p != null) p.Dispose();
            }
        }

    }
}
