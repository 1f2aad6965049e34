namespace ZalveRen.Properties
{
	/// <summary>
	/// Names of the embedded images that ImageCollection.AddImage loads.
	/// </summary>
	public class Resources
	{
		public const string Staff = "Staff";
		public const string StaffIcon = "Staff";
		public const string TerminatedStaffIcon = "TerminatedStaff";
		public const string GroupIcon = "Group16";
		public const string Unknown = "Unknown";
	}
}
