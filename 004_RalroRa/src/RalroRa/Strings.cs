/*
 * Holds the fixed texts of the staff importer and the auto-allocate form as string constants, many
 * of them fragments that are joined to values at run time, together with the column names and
 * row-filter pieces that select rules by profile, staff, group and role. Because these are const,
 * their values are copied into each assembly that uses them, so a changed value takes effect there
 * only after that assembly is rebuilt.
 */
namespace RalroRa
{
	/// <summary>
	/// Texts, column names and filter parts of the staff importer and the auto-allocate form.
	/// </summary>
	public class Strings
	{
		// Staff importer: progress and messages.
		public const string CaptionOpeningSource = "Opening the source...";
		public const string CaptionSourceOpenError = "The source could not be opened.";
		public const string TheMappingWasCorrupt = "The mapping was corrupt.";
		public const string OneOfTheColumnsInTheImportAreaMissesAValue = "One of the columns in the import area misses a value.";
		/// <summary>
		/// These are message fragments, and their leading and trailing spaces show where a value
		/// goes: this text, then a value, then In_, then a list make one sentence.
		/// </summary>
		public const string CouldNotFindTheValue = "Could not find the value of ";
		public const string In_ = " in the list: ";
		public const string CouldNotConvertTheValue = "Could not convert the value ";
		public const string To = " to ";
		public const string DuplicateSurname = "Duplicate name: ";
		public const string _ = ", ";
		public const string DuplicateScreenName = "Duplicate common name: ";
		public const string DuplicatePayrollID = "Duplicate payroll ID: ";
		public const string DayCannotBeFound = "Day cannot be found: could not set day ";
		public const string PatternRejectedCritically = "The pattern was rejected: ";
		public const string StaffRecordRejectedCritically = "The staff record was rejected: ";
		public const string ProcessingRecord = "Processing record ";
		/// <summary>
		/// The counter fragments carry their own spaces, so numbers are placed between them with no
		/// extra padding.
		/// </summary>
		public const string RecordsProcessed_ = " records processed: ";
		public const string __2 = " written (";
		public const string ___ = " (";
		public const string ___Errors_ = " errors)";
		public const string UpdatingTheSystem = "Updating the system...";
		public const string TheSystemWasSuccessfullyUpdatedWith = "The system was successfully updated with ";
		public const string NothingWasWrittenTo = "Nothing was written to the system: ";
		public const string RowsOutOf = " rows out of ";

		// Staff importer: the marks of a column mapping and the staff columns it checks.
		public const string Warning = "Warning";
		public const string Table = "Table";
		public const string ThisColumnIsADate = "This column is a date";
		public const string ID = "ID";
		public const string Surname = "Surname";
		public const string Forenames = "Forenames";
		/// <summary>
		/// The values, not the field names, are the column names: ScreenName holds CommonName and
		/// PayrollID01 holds PayRollID.
		/// </summary>
		public const string ScreenName = "CommonName";
		public const string PayrollID01 = "PayRollID";
		public const string EmploymentCategoryID = "EmploymentCategoryID";

		// Auto-allocate: texts.
		public const string Allocating = "Allocating...";
		public const string NoRuleName = "Please enter a name for the rule profile.";
		public const string NullRuleNameCaption = "No Name";
		public const string RuleReplaceText = "A rule profile with this name already exists. Do you want to replace it?";
		public const string RuleReplaceCaption = "Replace Rule Profile";
		/// <summary>
		/// The profile name goes between this part and RuleSavedConfirmation2, so the name Night
		/// gives: The rule profile 'Night' has been saved.
		/// </summary>
		public const string RuleSavedConfirmation = "The rule profile '";
		public const string RuleSavedConfirmation2 = "' has been saved.";
		public const string RuleSavedCaption = "Rule Profile Saved";
		public const string RuleFilename = "RulesProfile.xml";
		/// <summary>
		/// The ampersand marks the menu access key, so &amp;File shows File with F as its key.
		/// </summary>
		public const string File = "&File";
		public const string PrintMenu = "&Print...";
		public const string PrintPreviewMenu = "Print &Current Page";

		// Auto-allocate: the prefixes of the calendar row IDs (staff 5, group 2 and role 4
		// characters long).
		public const string StaffID = "STAFF";
		public const string GroupID = "GR";
		public const string RoleID = "ROLE";

		// Auto-allocate: rule columns and the filters on them.
		public const string Name = "Name";
		/// <summary>
		/// Staff holds the column name StaffID, while StaffID above holds the row prefix STAFF, so
		/// the two can't stand in for each other.
		/// </summary>
		public const string Staff = "StaffID";
		public const string Group = "GroupID";
		public const string Role = "RoleID";
		public const string RequirementRole = "ShiftRoleID";
		public const string Requirement = "Requirement";
		public const string Status = "Status";
		public const string MaxHours = "MaxHours";
		public const string MinHoursBetweenWork = "MinHoursBetweenWork";
		public const string MaxConsecutiveDays = "MaxConsecutiveDays";
		public const string CanWorkMonday = "CanWorkMonday";
		public const string CanWorkTuesday = "CanWorkTuesday";
		public const string CanWorkWednesday = "CanWorkWednesday";
		public const string CanWorkThursday = "CanWorkThursday";
		public const string CanWorkFriday = "CanWorkFriday";
		public const string CanWorkSaturday = "CanWorkSaturday";
		public const string CanWorkSunday = "CanWorkSunday";
		/// <summary>
		/// This matches only rows with no staff, group, role or employment category, which are the
		/// profile's own rules; the profile ID is appended after the trailing equals sign.
		/// </summary>
		public const string DetailRuleProfileID = "StaffID IS NULL AND GroupID IS NULL AND RoleID IS NULL AND EmploymentCategoryID IS NULL AND ProfileID = ";
		public const string DetailStaffID = "StaffID = ";
		/// <summary>
		/// The three AND ProfileID parts have the same text, and each follows a staff, group or
		/// role value.
		/// </summary>
		public const string DetailSelectWhereProfileIs = " AND ProfileID = ";
		public const string DetailGroupID = "GroupID = ";
		public const string DetailGroupSelectWhereProfileIs = " AND ProfileID = ";
		public const string DetailRoleClause = "RoleID = ";
		public const string DetailRoleSelectWhereProfileIs = " AND ProfileID = ";
		/// <summary>
		/// The parts are joined by plain concatenation: this, 3, DayStatusClause and 1 give
		/// ProfileID = 3 AND Status = 1.
		/// </summary>
		public const string FILTERRuleProfileIDEquals = "ProfileID = ";
		public const string DayStatusClause = " AND Status = ";
		/// <summary>
		/// These begin with AND, so they can only extend a filter that is already started.
		/// </summary>
		public const string CALSELECTClauseEquals = " AND StaffID = ";
		public const string CALSELECTGroupClauseEqual = " AND GroupID = ";
		public const string CALSELECTRoleClauseEqual = " AND ShiftRoleID = ";
		/// <summary>
		/// This part is complete as it stands: it takes no value and matches rows with no shift
		/// role.
		/// </summary>
		public const string CALSELECTRoleClauseNull = " AND ShiftRoleID IS NULL";
	}
}
