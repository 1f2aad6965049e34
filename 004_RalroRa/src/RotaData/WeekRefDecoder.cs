using System;
using System.Globalization;

namespace RotaData
{
	/// <summary>
	/// Reads the week references that RotaEngine2.WeekRef makes: the date of the week's first
	/// day, as yyyyMMdd.
	/// </summary>
	public class WeekRefDecoder
	{
		public static DateTime GetDay1Date(string weekRef, int firstDay)
		{
			return DateTime.ParseExact(weekRef, "yyyyMMdd", CultureInfo.InvariantCulture);
		}

		public static string GetDescription(string weekRef, int firstDay)
		{
			return "Week commencing " + GetDay1Date(weekRef, firstDay).ToString(RalroRa.DateAndTimeFormats.LongDate);
		}
	}
}
