/*
 * Wires a rota tab page to its module and host. IRotaTabPage holds a client module, the host and a
 * panel. The client is handed the page in Initialise, and through it reaches the host's rota and
 * template engines, the session, save and reset actions, and the many display toggles the host
 * exposes.
 */
#pragma warning disable 1591
using System;
using System.Windows.Forms;
using RotaData;
using RalroRa;

namespace ZalveRen
{
    /// <summary>
    /// Lets a caller fetch column menu parameters on demand instead of passing them in.
    /// </summary>
    public delegate ColumnMenuParameters ColumnMenuParameterProvider();

    public interface IRotaClient
    {
        /// <summary>
        /// The page passed here is the client's route to Host and Panel.
        /// </summary>
        void Initialise(IRotaTabPage hostPage);
        bool LoadModule();
        void Show(bool show);
        void Refresh();
        void Reset();
        DateTime Date { get; set; }
        bool IsLoaded { get; }
        void Lock();
        void Unlock();
        void CleanUp();
        void LosingFocus();
        /// <summary>
        /// Has the same RotaStaffSort type as IRotaHost.SplitBy.
        /// </summary>
        RotaStaffSort SplitBy { get; set; }
    }

    public interface IRotaHost
    {
        event EventHandler RefreshMenu;
        RotaEngine2 RotaEngine { get; }
        TemplateEngine TemplateEngine { get; }
        Session Session { get; }
        void Save();
        void SaveAs();
        void Reset();
        void ResetAll();
        void ResetFromHere();
        void Discard();
        void SetDate(DateTime date);
        void Refresh();
        void DoRefreshMenu();
        void Print();
        void Close();
        void LosingFocus();
        DialogResult SynchroniseDialog(bool closeIfCancelled);
        int DaysShown { get; set; }
        bool CalendarMonthView { get; set; }
        bool MixedColorMode { get; set; }
        bool IndicateAttendance { get; set; }
        bool ShowRuler { get; set; }
        bool StatusView { get; set; }
        bool ShowGraphs { get; set; }
        /// <summary>
        /// Get-only, unlike the settable view toggles around it.
        /// </summary>
        bool ShowAverages { get; }
        bool HideUnusedRoles { get; set; }
        bool HideRoleLevelGraphs { get; set; }
        bool HighlightChangedShifts { get; set; }
        bool BasicCaption { get; set; }
        bool AdvancedCaption { get; set; }
        bool RoleCaption { get; set; }
        bool RolesViewCaption { get; set; }
        bool StatusCaption { get; set; }
        bool RolesViewStatusCaption { get; set; }
        bool RolesViewNames { get; set; }
        bool ShiftCaption { get; set; }
        bool ActiveTimeLine { get; set; }
        bool AttendanceView { get; set; }
        bool RolesView { get; set; }
        bool RoleColor { get; set; }
        bool HighlightRoles { get; set; }
        bool AllowedRoles { get; set; }
        bool AllRoleColors { get; set; }
        /// <summary>
        /// Typed as object, so callers must cast to the concrete role, status or template type.
        /// </summary>
        object ActiveRole { get; set; }
        object ActiveStatus { get; set; }
        object ActiveTemplate { get; set; }
        RotaStaffSort SortBy { get; set; }
        RotaStaffSort SplitBy { get; set; }
        bool ToggleRole { get; set; }
        bool WholeDayStatus { get; set; }
    }

    public interface IRotaTabPage
    {
        IRotaClient Module { get; }
        IRotaHost Host { get; }
        Panel Panel { get; }
    }
#pragma warning restore 1591
}
