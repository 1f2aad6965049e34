/*
 * Paints a status as text: the Display text by default, or Name when the painter is built with
 * fulltext true. Text that fits is centred in the cell. Short text that is too wide is laid out
 * from the left edge within the cell width, and full text that is too wide is handed to the
 * painter StatusPainterManager picks for the same status.
 */
using System.Drawing;

namespace RotaControls
{
    public class StatusPainterText : IStatusPainter
    {
        private Status _status;
        private Font _font;
        private bool _fulltext = false;

        public StatusPainterText(Status status, Font font)
        {
            _status = status;
            _font = font;
        }

        public StatusPainterText(Status status, Font font, bool fulltext) : this(status,font)
        {
            _fulltext = fulltext;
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
            string t;
            if (_fulltext)
            {
                t = _status.Name;
            }
            else
            {
                t = _status.Display;
            }

            g.FillRectangle(new SolidBrush(BG), bounds);

            SizeF t_size = g.MeasureString(t, _font);
            // Allows 3 pixels of overflow: 42-pixel text in a 40-pixel cell is still centred,
            // starting one pixel left of the cell.
            if (t_size.Width <= bounds.Width + 3)
            {
                RectangleF t_size2 = new RectangleF(bounds.Left + bounds.Width / 2.0F - t_size.Width / 2.0F,
                    bounds.Top + bounds.Height / 2.0F - t_size.Height / 2.0F,
                    t_size.Width,
                    t_size.Height);

                g.DrawString(t, _font, new SolidBrush(FG), t_size2);
            }
            else if (_fulltext)
            {
                // The enabled path passes BGColor itself, so a match repeats PaintStatus and
                // anything else repeats DisabledPaintStatus. For a ShowText status the manager
                // returns a short-text painter, which then draws Display instead of Name.
                if (BG == _status.BGColor) // don't have to calculate manually
                    new StatusPainterManager().GetStatusPainter(_status, _font).PaintStatus(g, bounds);
                else
                    new StatusPainterManager().GetStatusPainter(_status, _font).DisabledPaintStatus(g, bounds);
            }
            else
            {
                RectangleF t_size2 = new RectangleF(bounds.Left, 
                    bounds.Top + bounds.Height / 2.0F - t_size.Height / 2.0F,
                    bounds.Width,
                    t_size.Height);
                g.DrawString(t, _font, new SolidBrush(FG), t_size2);
            }
        }

        #endregion
    }
}
