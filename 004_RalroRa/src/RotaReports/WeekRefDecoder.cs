namespace RotaReports
{
	/// <summary>
	/// The reports' name for RotaData.WeekRefDecoder.
	/// </summary>
	public class WeekRefDecoder : RotaData.WeekRefDecoder
	{
	}
}
