namespace RotaData
{
	/// <summary>
	/// The date and time formats under the name that the RotaData code uses. Every member is
	/// RalroRa.DateAndTimeFormats's own.
	/// </summary>
	public class DateAndTimeFormats : RalroRa.DateAndTimeFormats
	{
	}
}
