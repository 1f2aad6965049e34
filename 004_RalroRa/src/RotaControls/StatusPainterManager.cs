/*
 * Chooses the painter object for a status from its mode flags, so drawing code only needs to call
 * PaintStatus or DisabledPaintStatus on the result.
 */
using System.Drawing;
using v4HelperControls;

namespace RotaControls
{
    public class StatusPainterManager
    {
        public StatusPainterManager()
        {
        }

        public IStatusPainter GetStatusPainter(Status status, Font font)
        {
            IStatusPainter painter;

            // A null status gets StatusPainterNull, and a status with no mode flag set gets the
            // plain background painter. The Status setters keep at most one flag true, so the
            // order of these tests does not change the choice. Only the text painter receives the
            // font.
            if (status != null)
            {
                if (status.ShowText)
                {
                    painter = new StatusPainterText(status, font);
                }
                else if (status.ShowX)
                {
                    painter = new StatusPainterX(status);
                }
                else if (status.ShowTick)
                {
                    painter = new StatusPainterTick(status);
                }
                else if (status.ShowO)
                {
                    painter = new StatusPainterO(status);
                }
                else if (status.ShowFilledO)
                {
                    painter = new StatusPainterFilledO(status);
                }
                else
                {
                    painter = new StatusPainterSimple(status);
                }

            }
            else
            {
                painter = new StatusPainterNull();
            }
            return painter;
        }
    }
}
