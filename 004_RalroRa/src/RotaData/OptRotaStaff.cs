namespace RotaData
{
	/// <summary>
	/// The start of the filter that finds a RotaStaff row by the ID that follows it.
	/// </summary>
	public class OptRotaStaff
	{
		public const string ItemArrayIDPrefix = "ID = ";
	}
}
