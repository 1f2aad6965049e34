using System;

namespace RalroRa
{
	/// <summary>
	/// The date and time formats that the forms and reports print with. They follow two options:
	/// US dates, and the 12 hour clock. With the 24 hour clock VeryShortTime is "HH:mm", which the
	/// ruler and the staff level report take as the sign of the 24 hour clock.
	/// </summary>
	public class DateAndTimeFormats
	{
		public static string ShortTime;
		public static string VeryShortTime;
		public static string ShortDate;
		public static string LongDate;
		public static string Format_DateTimeDisplay;
		public static string Format_DayStart = "dddd";
		public static string CalendarShortDate;
		public static string CalendarLongDate;

		static DateAndTimeFormats()
		{
			RebuildFormats(false, false);
		}

		/// <summary>
		/// Builds the formats again from the session's options, when it starts and after the
		/// preferences have changed them. Before that, day-first dates and the 24 hour clock.
		/// </summary>
		public static void RebuildFormats()
		{
			RebuildFormats(RotaData.Session.GetInstance().GetOptionState("OPT_USDATES"),
				RotaData.Session.GetInstance().GetOptionState("OPT_DISABLE12HOUR"));
		}

		/// <summary>
		/// usDates is the state of OPT_USDATES. twelveHourClock is the state of OPT_DISABLE12HOUR,
		/// which the preferences dialog saves from its "12 hour clock" box.
		/// </summary>
		public static void RebuildFormats(bool usDates, bool twelveHourClock)
		{
			if (twelveHourClock)
			{
				ShortTime = "h:mm tt";
				VeryShortTime = "htt";
			}
			else
			{
				ShortTime = "HH:mm";
				VeryShortTime = "HH:mm";
			}

			if (usDates)
			{
				ShortDate = "MM/dd/yyyy";
				LongDate = "dddd, MMMM d, yyyy";
				Format_DateTimeDisplay = "MMM d, yyyy";
				CalendarShortDate = "MM/dd";
				CalendarLongDate = "MMMM d, yyyy";
			}
			else
			{
				ShortDate = "dd/MM/yyyy";
				LongDate = "dddd d MMMM yyyy";
				Format_DateTimeDisplay = "d MMM yyyy";
				CalendarShortDate = "dd/MM";
				CalendarLongDate = "d MMMM yyyy";
			}
		}

		/// <summary>
		/// The time at this hour and minute, in ShortTime. The 24 hour clock counts on past
		/// midnight as the ruler does, so (24, 30) gives "24:30"; the 12 hour clock gives
		/// "12:30 AM".
		/// </summary>
		public static string GetShortTime(int hour, int minute)
		{
			if (!ShortTime.EndsWith("tt"))
				return hour.ToString("00") + ":" + minute.ToString("00");
			return DateTime.MinValue.AddHours(hour).AddMinutes(minute).ToString(ShortTime);
		}
	}
}
