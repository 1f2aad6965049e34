/*
 * Draws a horizontal time ruler into a rectangle: start and end labels in the top corners,
 * vertical tick lines across the width and small labels on selected ticks. Minutes map to pixels
 * linearly, with a 4-pixel margin at each side. The pixel width of one hour sets both the tick
 * spacing and how often ticks get a label, so a narrow ruler gets fewer marks. ShowElapsedHours
 * switches the labels from clock times to hours since the start.
 */
#region Using Statements

using System;
using System.Drawing;

using RalroRa;

#endregion

namespace RotaControls
{
    public class RulerPainter
    {
        /// <summary>
        /// When true, labels show hours elapsed since startTime instead of clock times; it only
        /// takes effect when the end label fits.
        /// </summary>
        public bool ShowElapsedHours = false;

        public RulerPainter()
        {
        }

        /// <summary>
        /// endTime is treated as the last minute of the range, so an end at :59 is labelled as the
        /// following full hour. The Interval argument is replaced by the width-based choice below.
        /// </summary>
        public void PaintRuler(Graphics g, Rectangle bounds, Font font, Color foreColor, DateTime startTime, DateTime endTime, int Interval)
        {
            float TotalMinutes = (float)endTime.Subtract(startTime).TotalMinutes;
            // For example, 488 pixels over 8 hours (480 minutes) gives (488 - 8) / 480 = 1 pixel
            // per minute.
            float Scale = ((float)bounds.Width - 8) / TotalMinutes;

            bool ShowEndHour = true;

            string startString;
            // A start on the hour uses the very short format, or just the hour number when that
            // format is HH:mm.
            if (startTime.Minute != 0)
                startString = startTime.ToString(DateAndTimeFormats.ShortTime);
            else
            {
                if (DateAndTimeFormats.VeryShortTime != "HH:mm")
                    startString = startTime.ToString(DateAndTimeFormats.VeryShortTime);
                else
                    startString = startTime.Hour.ToString();
            }

            string endString;
            // An end not at :59 is labelled with the next hour through GetShortTime. An end at :59
            // gets one minute added; in HH:mm mode that label counts hours from the start day's
            // midnight, so 23:59 reads 24 rather than 00.
            if (endTime.Minute != 59)
                endString = DateAndTimeFormats.GetShortTime(endTime.Hour + 1, endTime.Minute);
            else
            {
                if (DateAndTimeFormats.VeryShortTime != "HH:mm")
                {
                    DateTime tmpDate = endTime.AddMinutes(1.0);
                    endString = tmpDate.ToString(DateAndTimeFormats.VeryShortTime);
                }
                else
                {
                    DateTime tmpDate = endTime.AddMinutes(1.0);
                    endString = ((int)tmpDate.Subtract(startTime.Date).TotalHours).ToString();
                }
            }

            SizeF endSize = g.MeasureString(endString, font);
            // dy is the tick height, measured up from the bottom, left over below the end label.
            // When the label does not fit, ticks span the full height and no labels are drawn at
            // all.
            float dy = ((float)bounds.Height - endSize.Height);

            if (dy <= 0)
            {
                dy = bounds.Height;
                ShowEndHour = false;
            }

            int minuteWidth = (int)(Scale * 60);

            // tickInterval is the spacing in minutes between labelled ticks and Interval the
            // spacing between drawn ticks; HH:mm mode starts from 6 hours instead of 12.
            int tickInterval = 720;
            if (DateAndTimeFormats.VeryShortTime == "HH:mm")
                tickInterval = 360;

            // Below 2 pixels per hour this branch and the next both apply, giving 720 x 4 x 2 =
            // 5760 minutes in 12-hour mode.
            if (minuteWidth < 2)
            {
                Interval = 360;
                tickInterval = tickInterval * 4;
            }

            if (minuteWidth <= 3)
            {
                Interval = 360;
                tickInterval = tickInterval * 2;
            }
            else if (minuteWidth <= 5)
            {
                Interval = 360;
            }
            else if (minuteWidth < 7)
            {
                Interval = 180;
            }
            else if (minuteWidth < 10)
            {
                Interval = 180;
                tickInterval = tickInterval / 2;
            }
            else if (minuteWidth < 18)
            {
                // At 12 pixels per hour in 12-hour mode, ticks fall every 120 minutes and labels
                // every 720 / 3 = 240 minutes.
                Interval = 120;
                tickInterval = tickInterval / 3;
            }
            else if (minuteWidth < 27)
            {
                Interval = 60;
                tickInterval = tickInterval / 6;
            }
            else if (minuteWidth < 33)
            {
                Interval = 60;
                tickInterval = tickInterval / 6;
            }
            else
            {
                Interval = 60;
                tickInterval = 60;
            }

            // The last multiple of tickInterval within the range, whose label is skipped so it
            // cannot overlap the end label: 480 minutes with tickInterval 240 gives (481 / 240) *
            // 240 = 480.
            int endtickminute = (((int)(TotalMinutes + 1) / tickInterval) * tickInterval);

            using (SolidBrush foreBrush = new SolidBrush(foreColor))
            {
                if (ShowEndHour)
                {
                    if (ShowElapsedHours == false)
                    {
                        g.DrawString(startString, font, foreBrush, bounds.Left, (float)bounds.Top);
                        g.DrawString(endString, font, foreBrush, new RectangleF(bounds.Right - endSize.Width, (float)bounds.Top, endSize.Width, endSize.Height));
                    }
                    else
                    {
                        g.DrawString("0", font, foreBrush, bounds.Left, (float)bounds.Top);
                        DateTime tmpDate = endTime.AddMinutes(1.0);
                        endString = ((int)tmpDate.Subtract(startTime).TotalHours).ToString();
                        endSize = g.MeasureString(endString, font);
                        g.DrawString(endString, font, foreBrush, new RectangleF(bounds.Right - endSize.Width, (float)bounds.Top, endSize.Width, endSize.Height));
                    }
                }
            }

            DateTime progressTime = startTime;
            int progressMinutes = 0;

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;

            Font sfont = new Font(font.FontFamily, 7f);

            // A tick is drawn every Interval minutes from startTime while still before endTime;
            // the start tick gets no small label because the start label sits there.
            while (progressTime < endTime)
            {
                float X = (bounds.Left + 4) + (Scale * progressMinutes);

                g.DrawLine(new Pen(foreColor), X, bounds.Bottom - dy, X, bounds.Bottom);

                if (ShowElapsedHours && ShowEndHour && progressTime != startTime)
                    g.DrawString(((int)progressTime.Subtract(startTime).TotalHours).ToString(), sfont, new SolidBrush(foreColor), X, bounds.Top + 2, format);
                else
                {
                    String tickString = DateAndTimeFormats.VeryShortTime;
                    if (progressTime.Minute != 0)
                        tickString = DateAndTimeFormats.ShortTime;

                    String hourString = progressTime.ToString(tickString);

                    // Counting from the start day's midnight lets times past midnight continue as
                    // 25, 26 and so on.
                    if (DateAndTimeFormats.VeryShortTime == "HH:mm")
                        hourString = ((int)progressTime.Subtract(startTime.Date).TotalHours).ToString();

                    // Labels go only on ticks whose minutes since the start are a multiple of
                    // tickInterval, not on clock-hour boundaries.
                    if (ShowEndHour && progressTime != startTime && progressMinutes % tickInterval == 0 && progressMinutes != endtickminute)
                        g.DrawString(hourString, sfont, new SolidBrush(foreColor), X, bounds.Top + 2, format);

                }

                progressMinutes += Interval;
                progressTime = progressTime.AddMinutes(Interval);
            }

            // The closing tick sits 4 pixels in from the right edge, matching the left inset.
            g.DrawLine(new Pen(foreColor), bounds.Right - 4, bounds.Bottom - dy, bounds.Right - 4, bounds.Bottom);

            sfont.Dispose();
            format.Dispose();
        }
    }
}
