namespace RotaReports {
    using System;
    using System.Data;
    using System.Drawing;
    using RotaData;
    using v4HelperControls;

    /// <summary>
    /// The rota report with each day's cell filled in the colour of its status, or of its first
    /// shift's status (or, by role colour, of its first shift's role).
    /// </summary>
    public class RotaReportColor : RotaReport {
        private bool _roleColour;

        public RotaReportColor(RotaEngine2 re, bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool byStaff)
            : this(re, hideWorkingStatus, colour, showTimes, withRoles, byStaff, false, null) {
        }

        public RotaReportColor(RotaEngine2 re, bool hideWorkingStatus, bool colour, bool showTimes, bool withRoles, bool byStaff, bool roleColour, string splitType)
            : base(re, hideWorkingStatus, colour, showTimes, withRoles, byStaff, splitType) {
            _roleColour = roleColour;
        }

        protected override void PrintCell(IPrintPageEventArgs e, int Column, int row, RectangleF rect) {
            if (Column > 0 && Column < 8) {
                Color colour = CellColour(_rows[row].Row, Column);
                if (colour != Color.Empty && colour.A > 0) {
                    using (SolidBrush brush = new SolidBrush(colour))
                        e.Graphics.FillRectangle(brush, rect);
                }
            }
            base.PrintCell(e, Column, row, rect);
        }

        /// <summary>
        /// The colour of a day, or Color.Empty.
        /// </summary>
        private Color CellColour(DataRow data, int day) {
            string name = null;
            if (!data.IsNull("BGCol" + day))
                name = data["BGCol" + day].ToString();
            else if (!data.IsNull("StatusColor" + day))
                name = data["StatusColor" + day].ToString();
            else {
                foreach (dsReporting.RotaReportSubRow shift in ShiftsOf(data, day)) {
                    name = _roleColour ? (shift.IsSectionColorNull() ? null : shift.SectionColor) : (shift.IsItemStatusColorNull() ? null : shift.ItemStatusColor);
                    break;
                }
            }
            return ColourOf(name);
        }

        /// <summary>
        /// A colour given as "r,g,b", by name or by its number in the colour list.
        /// </summary>
        internal static Color ColourOf(string name) {
            if (name == null || name.Trim().Length == 0)
                return Color.Empty;
            int id;
            if (int.TryParse(name, out id)) {
                dsColors.ColorsRow row = Session.GetInstance().ColorNames.Colors.FindByID(id);
                return row == null ? Color.Empty : Color.FromName(row.Data);
            }
            string[] parts = name.Split(',');
            if (parts.Length == 3)
                return Color.FromArgb(int.Parse(parts[0].Trim()), int.Parse(parts[1].Trim()), int.Parse(parts[2].Trim()));
            return Color.FromName(name.Replace("'Color.", "").Trim());
        }
    }
}
