/*
 * Enums that describe scheduling rules: the kind of rule, who and when it applies to, how it
 * rotates and balances, and the sub-rules that rank candidates. No member is given an explicit
 * value, so each member's number is its position counted from 0.
 */
namespace RalroRa.Rules
{
#pragma warning disable 1591
    /// <summary>
    /// None is last with value 5, so default(AdditionalInfo) is SpecifiedStatus, not None.
    /// </summary>
    public enum AdditionalInfo { SpecifiedStatus, SpecifiedTemplate, SpecifiedRole, SpecifiedRoleAndTemplate, SpecifiedStatusAndRole, None }
    public enum AllocationType { UseAvailableItems, UseAvailablePeriods, UseAllAvailableTime }
    /// <summary>
    /// Eight members, from EntireRota at 0 to CalendarMonth at 7.
    /// </summary>
    public enum BalancingPeriod { EntireRota, NoOfDays, CalendarWeek, CysariaDay, Day, WeeklyAverage, AutoSchedulePeriod, CalendarMonth }
    public enum FollowType { NextAvailableTime, NextAvailableDay }
    public enum NoRoleMatchAction { AllowNextBestFit, DontFill }
    public enum RuleApplies { Always, Weekdays, Weekends, DayOfWeek, DayOfMonth, DateRange, Date }
    public enum RuleAppliesDetail { AllDay, Before, After, Between }
    public enum RuleAppliesTo { Staff, EmploymentCategory, Template, Status, Role, Everyone, StaffGroup }
    public enum RuleParameter { Normal, Not, Min, Max }
    public enum RuleRotation { None, RotationDays, RotationWeeks, RotationMonths, RotationYears }
    /// <summary>
    /// Twelve rule types, from MustWork at 0 to MaxDaysInARow at 11.
    /// </summary>
    public enum RuleType { MustWork, PrefersWork, TotalHours, Percentage, BreaksBetween, DaysOff, Required, MustFollow, DaysOffBefore, DaysOffAfter, ConsecutiveDays, MaxDaysInARow }
    public enum SubRuleBalanceType { EmployeeCount, EmployeeContractHours }
    public enum SubRuleCategory { Require, Balance, Favor, Allocate }
    public enum SubRuleOrder { Ascending, Descending }
    public enum SubRuleRequirement { Role, EmploymentCategory, Template, Status }
    /// <summary>
    /// Twenty-nine members valued 0 to 28; for example, FairHours is 12 and Skill is 28. Inserting
    /// a member shifts the number of every member after it.
    /// </summary>
    public enum SubRuleType
    {
        StaffSeniority,
        RoleSeniority,
        RolePriority,
        RecentRole,
        RecentTemplate,
        RecentStatus,
        Template,
        CanPerformRole,
        ShiftLength,
        TimeItemLength,
        BestTimeMatch,
        FairTimes,
        FairHours,
        FairTimesPercentage,
        FairHoursPercentage,
        FairTimesTemplate,
        FairTimesPercentageTemplate,
        FairTimesStatus,
        FairHoursStatus,
        FairTimesPercentageStatus,
        FairHoursPercentageStatus,
        EmploymentCategory,
        PayScale,
        IsWorking,
        IsWorkingNextDay,
        IsWorkingPreviousDay,
        StaffGroup,
        PayScaleAmount,
        Skill
    }
#pragma warning restore 1591
}
