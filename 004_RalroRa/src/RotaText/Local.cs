using System.Windows.Forms;

namespace RotaText
{
    public partial class Local
    {
        /// <summary>
        /// Each property here only returns its backing field and has no setter, so forms and
        /// reports can read a text but only code inside Local can replace it.
        /// </summary>
        public string RotaStaff_FTRC1025
        {
            // The getter does no fallback, trimming or formatting, so a field that was never
            // assigned comes back as null.
            get {
                return _rotaStaff_FTRC1025;
            }
        }
        public string RotaStaff_FTRC1042
        {
            get {
                return _rotaStaff_FTRC1042;
            }
        }
        public string RotaStaff_FTRC1043
        {
            get {
                return _rotaStaff_FTRC1043;
            }
        }
        public string RotaStaff_FTRC1044
        {
            get {
                return _rotaStaff_FTRC1044;
            }
        }
        public string ReportBase_PRTT1002
        {
            get {
                return _reportBase_PRTT1002;
            }
        }
        public string RotaReport_PRTT1022
        {
            get {
                return _rotaReport_PRTT1022;
            }
        }
        public string RotaReport_PRTT1023
        {
            get {
                return _rotaReport_PRTT1023;
            }
        }
        public string SectionReport_PRTT1047
        {
            get {
                return _sectionReport_PRTT1047;
            }
        }
        public string SectionReport_PRTT1048
        {
            get {
                return _sectionReport_PRTT1048;
            }
        }
        public string RotaColumnMenu_NMIT1013
        {
            get {
                return _rotaColumnMenu_NMIT1013;
            }
        }
        public string RotaReportColor_Set_manual
        {
            get {
                return _rotaReportColor_Set_manual;
            }
        }
        public string StaffReport_Set_manual
        {
            get {
                return _staffReport_Set_manual;
            }
        }
        public string TimesheetReport_PRTT1056
        {
            get {
                return _timesheetReport_PRTT1056;
            }
        }
        public string TimesheetReport_PRTT1057
        {
            get {
                return _timesheetReport_PRTT1057;
            }
        }
        public string RotaReport_Set_manual
        {
            get {
                return _rotaReport_Set_manual;
            }
        }
        public string SectionReport_Set_manual
        {
            get {
                return _sectionReport_Set_manual;
            }
        }
        public string TimesheetReport_Set_manual
        {
            get {
                return _timesheetReport_Set_manual;
            }
        }
        public string RotaRowPainter_Ptxt_Windows_02
        {
            get {
                return _rotaRowPainter_Ptxt_Windows_02;
            }
        }
        public string RotaRowPainter_Ptxt_Windows
        {
            get {
                return _rotaRowPainter_Ptxt_Windows;
            }
        }
        /// <summary>
        /// A property and its _02 counterpart read separate fields, so changing one text leaves the
        /// other as it was.
        /// </summary>
        public string Session_Mbox1050_02
        {
            get {
                return _session_Mbox1050_02;
            }
        }
        public string Session_Mbox1050
        {
            get {
                return _session_Mbox1050;
            }
        }
        public string Session_Mbox1051_02
        {
            get {
                return _session_Mbox1051_02;
            }
        }
        public string Session_Mbox1051
        {
            get {
                return _session_Mbox1051;
            }
        }
        public string Session_Mbox1052
        {
            get {
                return _session_Mbox1052;
            }
        }
        public string Session_Mbox1053
        {
            get {
                return _session_Mbox1053;
            }
        }
        public string Session_Mbox1053_02
        {
            get {
                return _session_Mbox1053_02;
            }
        }
        public string Session_Mbox1054_02
        {
            get {
                return _session_Mbox1054_02;
            }
        }
        public string Session_Mbox1054
        {
            get {
                return _session_Mbox1054;
            }
        }
        public string Processing_Text_Text
        {
            get {
                return _processing_Text_Text;
            }
        }
        public string RotaAllocation_FTRC1004
        {
            get {
                return _rotaAllocation_FTRC1004;
            }
        }
        public string RotaAllocation_FTRC1005
        {
            get {
                return _rotaAllocation_FTRC1005;
            }
        }
        public string RotaAllocation_FTRC1006
        {
            get {
                return _rotaAllocation_FTRC1006;
            }
        }
        public string RotaAllocation_FTRC1007
        {
            get {
                return _rotaAllocation_FTRC1007;
            }
        }
        public string RotaAllocation_FTRC1008
        {
            get {
                return _rotaAllocation_FTRC1008;
            }
        }
        public string RotaAllocation_FTRC1009
        {
            get {
                return _rotaAllocation_FTRC1009;
            }
        }
        public string RotaAllocation_NMIT1010
        {
            get {
                return _rotaAllocation_NMIT1010;
            }
        }
        public string RotaAllocation_NMIT1011
        {
            get {
                return _rotaAllocation_NMIT1011;
            }
        }
        public string RotaAllocation_NMIT1012
        {
            get {
                return _rotaAllocation_NMIT1012;
            }
        }
        public string MiscUpdater_Set_manual
        {
            get {
                return _miscUpdater_Set_manual;
            }
        }
    }
}
