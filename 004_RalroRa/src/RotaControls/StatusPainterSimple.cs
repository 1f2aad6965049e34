/*
 * Paints a status as a plain block of its background colour with no mark. StatusPainterManager
 * uses it when no mode flag is set, and the disabled state uses the alpha-199 background.
 */
using System.Drawing;

namespace RotaControls
{
    public class StatusPainterSimple : IStatusPainter
    {
        private Status _status;

        public StatusPainterSimple(Status status)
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
        }

        #endregion
    }
}
