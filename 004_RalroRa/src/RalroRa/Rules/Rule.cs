/*
 * Decides whether a rota rule applies on a given date, and stores the time of day it covers. The
 * Apply* methods each set one part of the setup and return the same instance, so calls can be
 * chained. There are three parts: a day pattern, an optional time-of-day window and an optional
 * rotation. DoesRuleApply checks three things in order: that the date falls inside the effective
 * window, that it matches the day pattern, and that it falls on the rotation's cycle. FirstDay is
 * only used to work out week boundaries for weekly rotations.
 */
using System;
using System.Windows.Forms;

namespace RalroRa.Rules
{
	public class Rule
	{
		/// <summary>
		/// Other settings start at their field defaults: the rule applies always, covers the whole
		/// day, has no rotation and has an open effective window.
		/// </summary>
		public Rule(int RuleID, RuleAppliesTo type, int FirstDay)
		{
			this._ruleID = RuleID;
			this._type = type;
			this._firstDay = FirstDay;
		}

		public RuleTime StartTimePeriod
		{
			get
			{
				// Only After and Between set the start fields, so AllDay and Before report a start
				// of 00:00.
				if ((this._appliesDetail == RuleAppliesDetail.After) || (this._appliesDetail == RuleAppliesDetail.Between))
				{
					return new RuleTime(this._startHour, this._startMinute);
				}
				return new RuleTime(0, 0);
			}
		}

		public RuleTime EndTimePeriod
		{
			get
			{
				if ((this._appliesDetail == RuleAppliesDetail.Before) || (this._appliesDetail == RuleAppliesDetail.Between))
				{
					return new RuleTime(this._endHour, this._endMinute);
				}
				// 0x18 is 24, so any detail other than Before and Between ends at 24:00.
				return new RuleTime(0x18, 0);
			}
		}

		public DateTime RotationFirstOccurance
		{
			get
			{
				return this._rotationFirstOccurance;
			}
		}

		public int RotationPeriod
		{
			get
			{
				return this._rotationPeriod;
			}
		}

		public RuleRotation Rotation
		{
			get
			{
				return this._rotation;
			}
		}

		public RuleAppliesDetail AppliesDetail
		{
			get
			{
				return this._appliesDetail;
			}
		}

		public int DayItApplies
		{
			get
			{
				return this._dayItApplies;
			}
		}

		public DateTime StartDateRange
		{
			get
			{
				return this._start;
			}
		}

		public DateTime EndDateRange
		{
			get
			{
				return this._end;
			}
		}

		public RuleApplies Applies
		{
			get
			{
				return this._applies;
			}
		}

		public DateTime EffectiveTo
		{
			get
			{
				return this._effectiveTo;
			}
			set
			{
				this._effectiveTo = value;
			}
		}

		public DateTime EffectiveFrom
		{
			get
			{
				return this._effectiveFrom;
			}
			set
			{
				this._effectiveFrom = value;
			}
		}

		public RuleType Type
		{
			get
			{
				return this._rule;
			}
		}

		public int FirstDay
		{
			get
			{
				return this._firstDay;
			}
		}

		public RuleAppliesTo AppliesTo
		{
			get
			{
				return this._type;
			}
		}

		public int RuleID
		{
			get
			{
				return this._ruleID;
			}
		}

		public bool DoesRuleApply(DateTime date)
		{
			// Both bounds are exclusive, so a date equal to EffectiveFrom or EffectiveTo fails.
			// With the defaults, only DateTime.MinValue and DateTime.MaxValue themselves are
			// rejected.
			if ((date <= this._effectiveFrom) || (date >= this._effectiveTo))
			{
				return false;
			}
			bool flag = false;
			// First stage is the day pattern. Whichever Apply* call last set _applies wins.
			switch (this._applies)
			{
				case RuleApplies.Always:
				{
					flag = true;
					break;
				}
				case RuleApplies.Date:
				{
					// This is an exact DateTime comparison, so any time part on date must equal
					// the time stored by ApplyToDate.
					if (date == this._start)
					{
						flag = true;
					}
					else if (this._rotation == RuleRotation.RotationYears)
					{
						// Only a date at midnight can match, and 29 February only in a leap year.
						flag = (date == date.Date) && (date.Month == this._start.Month) && (date.Day == this._start.Day);
					}
					else
					{
						flag = false;
					}
					break;
				}
				case RuleApplies.DateRange:
				{
					// Both ends of the range are inclusive.
					if ((date >= this._start) && (date <= this._end))
					{
						flag = true;
					}
					else if (this._rotation == RuleRotation.RotationYears)
					{
						// The range is moved by whole years to the last start on or before the date, so
						// a range over the year end keeps its length.
						DateTime yearlyStart = this._start.AddYears(date.Year - this._start.Year);
						if (yearlyStart > date)
							yearlyStart = yearlyStart.AddYears(-1);
						DateTime yearlyEnd = this._end.AddYears(yearlyStart.Year - this._start.Year);
						flag = (date >= yearlyStart) && (date <= yearlyEnd);
					}
					else
					{
						flag = false;
					}
					break;
				}
				case RuleApplies.DayOfWeek:
				{
					// The cast numbers Sunday as 0 through Saturday as 6, so _dayItApplies must
					// use that numbering. For example, 3 matches Wednesday.
					flag = (((int)date.DayOfWeek) == this._dayItApplies);
					break;
				}
				case RuleApplies.DayOfMonth:
				{
					// A value of 31 can only match months that have 31 days.
					flag = (date.Day == this._dayItApplies);
					break;
				}
				case RuleApplies.Weekdays:
				{
					flag = (date.DayOfWeek != DayOfWeek.Sunday) && (date.DayOfWeek != DayOfWeek.Saturday);
					break;
				}
				case RuleApplies.Weekends:
				{
					flag = (date.DayOfWeek == DayOfWeek.Sunday) || (date.DayOfWeek == DayOfWeek.Saturday);
					break;
				}
			}
			if (!flag)
			{
				return false;
			}
			// Second stage is the rotation, which only narrows the dates that already passed the
			// day pattern.
			if (this._rotation == RuleRotation.None)
			{
				return true;
			}
			switch (this._rotation)
			{
				case RuleRotation.RotationDays:
				{
					// TimeSpan.Days counts whole days and truncates. With a first occurrence of 1
					// January and a period of 3, 4 January gives 3 and matches, but 5 January
					// gives 4 and does not.
					int days = date.Subtract(this._rotationFirstOccurance).Days;
					// The period must be non-zero. A date before the first occurrence gives a
					// negative difference, and it still matches when that difference is an exact
					// multiple, such as -3.
					flag = ((days % this._rotationPeriod) == 0);
					break;
				}
				case RuleRotation.RotationWeeks:
				{
					// Both dates are turned into week references using _firstDay, then into the
					// first day of their weeks. The difference is therefore a whole number of
					// weeks whatever the weekday. With a period of 2, weeks 0, 2 and 4 after the
					// first occurrence match.
					string firstWeekRef = RotaData.RotaEngine2.WeekRef(this._rotationFirstOccurance, this._firstDay);
					string dateWeekRef = RotaData.RotaEngine2.WeekRef(date, this._firstDay);
					DateTime firstWeekStart = RotaReports.WeekRefDecoder.GetDay1Date(firstWeekRef, this._firstDay);
					DateTime dateWeekStart = RotaReports.WeekRefDecoder.GetDay1Date(dateWeekRef, this._firstDay);
					int weeks = dateWeekStart.Subtract(firstWeekStart).Days / 7;
					flag = ((weeks % this._rotationPeriod) == 0);
					break;
				}
				case RuleRotation.RotationMonths:
				{
					if ((date.Month == this._rotationFirstOccurance.Month) && (date.Year == this._rotationFirstOccurance.Year))
					{
						flag = true;
					}
					else
					{
						// This counts whole calendar months and ignores the day. With a first
						// occurrence in March 2020 and a period of 2, May 2020 gives 2 and
						// matches, but June gives 3 and does not.
						int months = ((date.Year - this._rotationFirstOccurance.Year) * 12) + (date.Month - this._rotationFirstOccurance.Month);
						flag = ((months % this._rotationPeriod) == 0);
					}
					break;
				}
				case RuleRotation.RotationYears:
				{
					if (date.Year == this._rotationFirstOccurance.Year)
					{
						flag = true;
					}
					else
					{
						// With a first occurrence in 2020 and a period of 4, 2024 gives 4 and
						// matches, but 2025 does not.
						int years = date.Year - this._rotationFirstOccurance.Year;
						flag = ((years % this._rotationPeriod) == 0);
					}
					break;
				}
			}
			return flag;
		}

		/// <summary>
		/// The four rotation setters overwrite each other's fields, so only the last one called
		/// takes effect.
		/// </summary>
		public Rule ApplyEveryNthMonth(int period, DateTime firstTime)
		{
			this._rotation = RuleRotation.RotationMonths;
			this._rotationPeriod = period;
			this._rotationFirstOccurance = firstTime;
			return this;
		}

		public Rule ApplyEveryNthWeek(int period, DateTime firstTime)
		{
			this._rotation = RuleRotation.RotationWeeks;
			this._rotationPeriod = period;
			this._rotationFirstOccurance = firstTime;
			return this;
		}

		public Rule ApplyEveryNthDay(int period, DateTime firstTime)
		{
			this._rotation = RuleRotation.RotationDays;
			this._rotationPeriod = period;
			this._rotationFirstOccurance = firstTime;
			return this;
		}

		public Rule ApplyEveryNthYear(int period, DateTime firstTime)
		{
			this._rotation = RuleRotation.RotationYears;
			this._rotationPeriod = period;
			this._rotationFirstOccurance = firstTime;
			return this;
		}

		/// <summary>
		/// The time window set here is only read by StartTimePeriod and EndTimePeriod.
		/// DoesRuleApply never looks at it.
		/// </summary>
		public Rule ApplyBetween(int Hour, int Minute, int EndHour, int EndMinute)
		{
			this._appliesDetail = RuleAppliesDetail.Between;
			this._startHour = Hour;
			this._startMinute = Minute;
			this._endHour = EndHour;
			this._endMinute = EndMinute;
			return this;
		}

		public Rule ApplyAfter(int Hour, int Minute)
		{
			this._appliesDetail = RuleAppliesDetail.After;
			this._startHour = Hour;
			this._startMinute = Minute;
			return this;
		}

		public Rule ApplyBefore(int Hour, int Minute)
		{
			// The start fields are left as they were, but StartTimePeriod ignores them when the
			// detail is Before.
			this._appliesDetail = RuleAppliesDetail.Before;
			this._endHour = Hour;
			this._endMinute = Minute;
			return this;
		}

		public Rule ApplyToWeekends()
		{
			this._applies = RuleApplies.Weekends;
			return this;
		}

		public Rule ApplyToWeekDays()
		{
			this._applies = RuleApplies.Weekdays;
			return this;
		}

		public Rule ApplyAlways()
		{
			this._applies = RuleApplies.Always;
			return this;
		}

		/// <summary>
		/// The value uses the numbering of the DayOfWeek cast in DoesRuleApply, with Sunday as 0.
		/// </summary>
		public Rule ApplyToDayOfWeek(int DayOfWeek)
		{
			this._applies = RuleApplies.DayOfWeek;
			this._dayItApplies = DayOfWeek;
			return this;
		}

		public Rule ApplyToDayOfMonth(int DayOfMonth)
		{
			this._applies = RuleApplies.DayOfMonth;
			this._dayItApplies = DayOfMonth;
			return this;
		}

		public Rule ApplyToDateRange(DateTime start, DateTime end)
		{
			this._start = start;
			this._end = end;
			this._applies = RuleApplies.DateRange;
			return this;
		}

		public Rule ApplyToDate(DateTime date)
		{
			// _end is left unchanged; the Date case in DoesRuleApply never reads it.
			this._start = date;
			this._applies = RuleApplies.Date;
			return this;
		}

		// Fields
		private int _ruleID;
		/// <summary>
		/// Protected, so derived classes can set it. Type returns _rule, while AppliesTo returns
		/// _type.
		/// </summary>
		protected RuleAppliesTo _type;
		protected RuleType _rule;
		private int _firstDay = 0;
		/// <summary>
		/// These defaults leave the effective window open, and the setters can narrow it later.
		/// </summary>
		private DateTime _effectiveFrom = DateTime.MinValue;
		private DateTime _effectiveTo = DateTime.MaxValue;
		private RuleApplies _applies = RuleApplies.Always;
		private DateTime _start = DateTime.MinValue;
		private DateTime _end = DateTime.MaxValue;
		/// <summary>
		/// Shared by the DayOfWeek and DayOfMonth patterns, so its meaning depends on which of the
		/// two was set last.
		/// </summary>
		private int _dayItApplies;
		private RuleAppliesDetail _appliesDetail = RuleAppliesDetail.AllDay;
		private int _startHour;
		private int _startMinute;
		private int _endHour;
		private int _endMinute;
		private RuleRotation _rotation = RuleRotation.None;
		private int _rotationPeriod;
		private DateTime _rotationFirstOccurance = DateTime.MinValue;
	}
}
