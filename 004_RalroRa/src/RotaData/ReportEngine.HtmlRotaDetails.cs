/*
 * Builds an HTML fragment for one staff member's rota entry. When the row has no status, it writes
 * one coloured DIV for each matching hours row, ordered by Day, showing the time span and status,
 * followed by a DIV for the row's role when one is found. Otherwise it writes a single DIV for the
 * row's own status. Named colours become hex codes. With colorinfo set, dark backgrounds get white
 * text; without it, every background is white. The string goes back boxed as an object and is null
 * when nothing was written.
 */
using System;
using System.Web;

namespace RotaData
{
    public partial class ReportEngine : System.ComponentModel.Component
    {
        internal object GetHTMLRotaDetailsFromRSR(dsRota2.RotaStaffRow rsr, RotaEngine2 re, bool colorinfo)
        {
            string ret = null;
            // A null status means the entry is broken down into its individual hours rows; a
            // status of -1 produces no output.
            if (rsr.IsStatusNull())
            {
                // The filter is built by concatenating the numeric ID, and the rows are sorted by
                // Day so the entries come out in day order.
                System.Data.DataRow[] rows = re.RotaData.RotaStaffHours.Select("RotaStaffID = " + rsr.ID, "Day");
                for (int i = 0; i < rows.Length; i++)
                {
                    dsRota2.RotaStaffHoursRow rshr = ((dsRota2.RotaStaffHoursRow)(rows[i]));
                    // Because ret starts as null, the BR goes only between entries, never before
                    // the first.
                    if ((ret != null))
                        ret += "<BR>";
                    System.Drawing.Color bg = System.Drawing.Color.FromName(rshr.StatusRow.BGColor);
                    string bgc;
                    bgc = "#" + bg.R.ToString("X2") + bg.G.ToString("X2") + bg.B.ToString("X2");
                    System.Drawing.Color fg;
                    if (colorinfo)
                    {
                        // The threshold is 450 out of a maximum of 765. For example, Navy
                        // (0,0,128) sums to 128, so its text is set to white.
                        if (((bg.R + bg.G + bg.B) < 450))
                        {
                            fg = System.Drawing.Color.White;
                            bgc = bgc + "; COLOR: #" + fg.R.ToString("X2") + fg.G.ToString("X2") + fg.B.ToString("X2");
                        }

                    }
                    else
                    {
                        // Without colour info, the background is forced to white and no text
                        // colour is added.
                        bgc = "#FFFFFF";
                    }

                    ret = ret + "<DIV style=\"BACKGROUND-COLOR: " + bgc + "\">";
                    // The base date is day 1 of year 1, so a shift that runs past midnight rolls
                    // over to day 2 or later.
                    System.DateTime t = new System.DateTime(1, 1, 1, rshr.StartHour, rshr.StartMinute, 0);
                    System.DateTime t2 = t.AddHours(rshr.Hours);
                    ret = ret + t.ToString(RalroRa.DateAndTimeFormats.ShortTime) + "-" + t2.ToString(RalroRa.DateAndTimeFormats.ShortTime);
                    // Starts 22:00 with 4 hours gives 02:00 on day 2, which is starred. Starts
                    // 20:00 with 4 hours gives exactly 00:00 on day 2, which is not starred.
                    if ((t2.Day > 1)
                                && !((t2.Hour == 0)
                                && (t2.Minute == 0)
                                && (t2.Day == 2)))
                    {
                        ret = ret + "*";
                    }

                    // The description is left out only for status 1, and only when _skipWorking is
                    // set.
                    if (((rshr.Status != 1)
                                || !_skipWorking))
                    {
                        ret = ret + " " + System.Web.HttpUtility.HtmlEncode(rshr.StatusRow.Description);
                    }

                    ret = ret + "</DIV>";
                    // The role DIV follows the time DIV. If the role ID has no matching Roles row,
                    // nothing is added.
                    if (!rshr.IsRoleIDNull())
                    {
                        dsRota2.RolesRow role = re.RotaData.Roles.FindByID(rshr.RoleID);
                        if ((role != null))
                        {
                            System.Drawing.Color rbg = System.Drawing.Color.FromName(role.Color);
                            string rbgc;
                            rbgc = "#" + rbg.R.ToString("X2") + rbg.G.ToString("X2") + rbg.B.ToString("X2");
                            if (colorinfo)
                            {
                                if (((rbg.R + rbg.G + rbg.B) < 450))
                                {
                                    fg = System.Drawing.Color.White;
                                    rbgc = rbgc + "; COLOR: #" + fg.R.ToString("X2") + fg.G.ToString("X2") + fg.B.ToString("X2");
                                }

                            }
                            else
                            {
                                rbgc = "#FFFFFF";
                            }

                            ret = ret + "<DIV style=\"background-color: " + rbgc + "; border-color: black; border-size: thin;\">" + System.Web.HttpUtility.HtmlEncode(role.Description) + "</div>";
                        }

                    }

                }

            }
            else if ((rsr.Status != -1))
            {
                // If the status is not found in the Status table, ret stays null.
                dsRota2.StatusRow sr = re.RotaData.Status.FindByStatus(rsr.Status);
                if ((sr != null))
                {
                    System.Drawing.Color bg = System.Drawing.Color.FromName(sr.BGColor);
                    string bgc;
                    bgc = "#" + bg.R.ToString("X2") + bg.G.ToString("X2") + bg.B.ToString("X2");
                    if (colorinfo)
                    {
                        if (((bg.R + bg.G + bg.B) < 450))
                        {
                            System.Drawing.Color fg = System.Drawing.Color.White;
                            bgc = bgc + "; COLOR: #" + fg.R.ToString("X2") + fg.G.ToString("X2") + fg.B.ToString("X2");
                        }

                    }
                    else
                    {
                        bgc = "#FFFFFF";
                    }

                    ret = ret + "<DIV style=\"BACKGROUND-COLOR: " + bgc + "\">" + System.Web.HttpUtility.HtmlEncode(sr.Description) + "</DIV>";
                }

            }

            // The result is null when there are no hours rows or no usable status.
            object retobj = ret;
            return retobj;
        }
    }
}
