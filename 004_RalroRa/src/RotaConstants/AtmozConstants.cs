namespace RotaConstants
{
	/// <summary>
	/// Column names of the group, category and staff rows that the auto-allocate form lists.
	/// </summary>
	public class AtmozConstants
	{
		public const string ATMOZ_NAME = "Description";
		public const string ATMOZ_GROUP = "GroupID";
	}
}
