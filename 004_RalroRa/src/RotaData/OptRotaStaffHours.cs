namespace RotaData
{
	/// <summary>
	/// The name of the status column of the rota staff rows.
	/// </summary>
	public class OptRotaStaffHours
	{
		public const string StatusShort = "Status";
	}
}
