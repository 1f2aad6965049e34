/*
 * Shared enums and event delegates for importing and for sorting staff. No member has an explicit
 * value, so each enum starts at 0: ColumnDisplayName is the default ImportColumnData and
 * ResetEveryDay the default ResetLevel.
 */
namespace RalroRa
{
#pragma warning disable 1591
    public enum ImportColumnData { ColumnDisplayName, ColumnName, LookupTable, DefaultValue, Required, DataType, DBType, DisplayDataType, SourceColumnName }
    public delegate void ImporterEventHandler(object sender, ImporterEventArgs e);
    public delegate void IntEventHandler(object sender, IntEventArgs e);
    public delegate void UpdaterEventHandler(object sender, UpdaterEventArgs e);
    public enum ResetLevel { ResetEveryDay, ResetUnchangedOnly, ResetHoursOnly }
    /// <summary>
    /// Thirteen members valued 0 to 12, from None to EarliestStartTime. This is also the type of
    /// the SortBy and SplitBy properties on the rota host and client.
    /// </summary>
    public enum RotaStaffSort
    {
        None,
        DefaultRole,
        EmploymentCategory,
        PayScale,
        StaffGroup,
        StaffGroupDefault,
        Seniority,
        PayRollID,
        DefaultRoleAlpha,
        Status,
        Role,
        FirstStartTime,
        EarliestStartTime
    }
#pragma warning restore 1591
}
