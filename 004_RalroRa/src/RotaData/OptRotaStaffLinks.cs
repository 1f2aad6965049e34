namespace RotaData
{
	/// <summary>
	/// The name of the RotaStaffLinks column that holds the ID of the linked hours row.
	/// </summary>
	public class OptRotaStaffLinks
	{
		public const string RotaStaffHourIDShort = "OverlappingRotaStaffHourID";
	}
}
