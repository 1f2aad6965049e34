/*
 * Painter that draws nothing in either state; StatusPainterManager returns it for a null status,
 * so callers need no null check.
 */
using System.Drawing;

namespace RotaControls
{
    public class StatusPainterNull : IStatusPainter
    {
        public StatusPainterNull(){}

        #region IStatusPainter Members

        public void PaintStatus(Graphics g, System.Drawing.Rectangle bounds) {}

        public void DisabledPaintStatus(Graphics g, System.Drawing.Rectangle bounds) {}

        private void PaintStatus(Color FG, Color BG, Graphics g, System.Drawing.Rectangle bounds) {}

        #endregion
    }
}
