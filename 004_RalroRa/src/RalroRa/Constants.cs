namespace RalroRa
{
	/// <summary>
	/// Starts of the Select expressions of the requirement calendars. Each is completed with an
	/// ID, and the row keys join them.
	/// </summary>
	public class Constants
	{
		public const string GroupID = "GroupID = ";
		public const string EmploymentCategoryID = "EmploymentCategoryID = ";
		public const string RoleID = "RoleID = ";
		public const string DayTemplateID = "ShiftID = ";
	}
}
