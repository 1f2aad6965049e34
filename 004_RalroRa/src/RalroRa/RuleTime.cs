/*
 * Holds a time of day as an hour and minute with no date, seconds or range checks. Equality and
 * ordering compare hour then minute, and also accept a DateTime or an "HH:MM" string. The + and -
 * operators and EndsNextDay do their arithmetic on a DateTime anchored at 1 January of year 1, so
 * crossing midnight shows up as a change of day. The + operator reports a sum ending exactly at
 * midnight as 24:00.
 */
using System;

namespace RalroRa
{

	public struct RuleTime : IComparable
	{
		private int hour;
		private int minute;
        /// <summary>
        /// Constructor for hour:minute pair.
        /// </summary>
        /// <param name="hour">Hour (24 Hour clock)</param>
        /// <param name="minute">MInute</param>
        public RuleTime(int hour, int minute)
		{
			this.hour = hour;
			this.minute = minute;
		}
        /// <summary>
        /// Constructor for hours.
        /// </summary>
        /// <param name="hours">Hours as a float representation eg 7.5 = 7 hours 30 minmutes.</param>
		public RuleTime(float hours)
		{
			this.hour   = (int)hours;
			// Minutes are truncated, not rounded: 7.5 gives 7:30, but the float nearest 7.1 is
			// slightly under it, so 7.1 gives 7:05.
			this.minute = (int)((hours-hour) * 60);
		}
        /// <summary>
        /// Converts to a 24 hour HH:mm string.
        /// </summary>
        /// <returns></returns>
		public override string ToString()
		{	
			return DateAndTimeFormats.GetShortTime(hour, minute);
		}

        /// <summary>
        /// Accepts HH:MM.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static RuleTime Parse(string s)
        {
            // Splits at the first colon, so "07:30" gives 7 and 30. Neither part is range checked;
            // a non-numeric part makes int.Parse throw FormatException, and text with no colon
            // throws a plain Exception.
            if (s.IndexOf(":")>-1)
            {
                RuleTime rsgt;
                rsgt.hour = int.Parse(s.Substring(0,s.IndexOf(":")));
                rsgt.minute = int.Parse(s.Substring(s.IndexOf(":")+1));
                return rsgt;
            }
            else
            {
                throw new Exception("Cannot parse");
            }
        }
        public override int GetHashCode()
        {
            return hour.GetHashCode() ^ minute.GetHashCode();
        }

        /// <summary>
        /// A DateTime matches on Hour and Minute only. A string that Parse rejects, or any other
        /// type, gives false instead of throwing.
        /// </summary>
        public override bool Equals(object obj)
        {
            RuleTime rsgt;
            if (obj is RuleTime)
            {
                if (((RuleTime)obj).hour == hour && ((RuleTime)obj).minute == minute)
                    return true;
            }
            else if (obj is DateTime)
            {
                if (((DateTime)obj).Hour == hour && ((DateTime)obj).Minute == minute)
                    return true;
            }
            else if (obj is string)
            {
                try
                {
                    rsgt = RuleTime.Parse(obj as string);
                    if (rsgt.minute == minute && rsgt.hour == hour)
                        return true;
                }
                catch
                {
                }
            }
            return false;
        }
        #region IComparable Members

        /// <summary>
        /// Unlike Equals, a string that fails to parse throws here, and any other type, null
        /// included, returns 0.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is RuleTime)
            {
                return CompareTo((RuleTime)obj);
            }
            else if (obj is DateTime)
            {
                int h, m;
                h = ((DateTime)obj).Hour;
                m = ((DateTime)obj).Minute;
                return CompareTo(new RuleTime(h, m));
            }
            else if (obj is string)
            {
                RuleTime rsgt;
                rsgt = RuleTime.Parse(obj as string);
                return CompareTo(rsgt);
            }
            return 0;
        }

        private int CompareTo(RuleTime rt)
        {
            int result;
            if (rt.hour>hour)
                result=-1;
            else if (rt.hour<hour)
                result=1;
            else if (rt.minute>minute)
                result=-1;
            else if (rt.minute<minute)
                result=1;
            else
                result=0;
            return result;
        }

        public static explicit operator DateTime(RuleTime a)
        {
            // AddHours lets 24:00 roll over to midnight at the start of tomorrow.
            return DateTime.Today.AddHours(a.hour).AddMinutes(a.minute);
        }
        public static implicit operator TimeSpan(RuleTime a)
        {
            return new TimeSpan(0, a.hour, a.minute, 0);
        }
        public static implicit operator RuleTime(DateTime r)
        {
            return new RuleTime(r.Hour, r.Minute);
        }
        public static RuleTime operator+(RuleTime a, float hours)
        {
            RuleTime result;
            // Year 1 is DateTime's minimum, so a sum that falls before 00:00 of that day throws
            // ArgumentOutOfRangeException, as does a start hour of 24.
            DateTime dt = new DateTime(1, 1, 1, a.hour, a.minute, 0).AddHours(hours);
            // A sum ending exactly at midnight of a later day becomes 24:00, so an end stays after
            // its start: 22:00 + 2 gives 24:00, while 22:00 + 3 wraps to 01:00.
            if (dt.Hour == 0 && dt.Minute == 0 && dt.Day<=1)
                result=new RuleTime(dt.Hour, dt.Minute);
            else if (dt.Hour == 0 && dt.Minute == 0 && dt.Day > 1)
                result = new RuleTime(24, 0);
            else
                result=new RuleTime(dt.Hour, dt.Minute);
            return result;
        }
        public static RuleTime operator-(RuleTime a, float hours)
        {
            // There is no 24:00 case here, and 01:00 - 2 throws rather than giving 23:00, because
            // it would pass the first instant of year 1.
            DateTime dt = new DateTime(1, 1, 1, a.hour, a.minute, 0).AddHours(-hours);
      return new RuleTime(dt.Hour, dt.Minute);
        }
        public static bool operator ==(RuleTime x, RuleTime y)
		{
			return x.Equals(y);
		}
		public static bool operator !=(RuleTime x, RuleTime y)
		{
			return !x.Equals(y);
		}
		public static bool operator >(RuleTime x, RuleTime y)
		{
			return x.CompareTo(y) > 0;
		}
		public static bool operator <(RuleTime x, RuleTime y)
		{
			return x.CompareTo(y) < 0;
		}
        public static bool operator <=(RuleTime x, RuleTime y)
        {
            return (x.CompareTo(y) <= 0);
        }
        public static bool operator >=(RuleTime x, RuleTime y)
        {
            return x.CompareTo(y) >= 0;
        }
        public bool EndsNextDay(float hours)
        {
            // For a start of 22:00, adding 3 hours returns true, while adding 2 hours ends exactly
            // at midnight and returns false, matching the 24:00 that operator+ returns.
            DateTime dt = new DateTime(1, 1, 1, this.hour, this.minute, 0).AddHours(hours);
            if (dt.Day > 1 && !(dt.Hour == 0 && dt.Minute == 0))
                return true;
            else
                return false;
        }

        public float GetHoursBetween(RuleTime otherTime)
        {
            // Returns the absolute difference in decimal hours with no wrap past midnight: 09:15
            // and 17:45 give 8.5, while 22:00 and 02:00 give 20, not 4.
            float a=hour + (float)minute/(float)60.0;
            float b=otherTime.Hour + (float)otherTime.minute/(float)60.0;
            return (float) Math.Abs(a-b);
        }
        #endregion

        public int Hour
        {
            get
            {
                return hour;
            }
            set
            {
                hour = value;
            }
        }

        public int Minute
        {
            get
            {
                return minute;
            }
            set
            {
                minute = value;
            }
        }

    }
}
