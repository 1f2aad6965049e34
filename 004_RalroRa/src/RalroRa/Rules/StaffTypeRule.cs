using System;
using System.Collections;
using RotaData;

namespace RalroRa.Rules
{
	/// <summary>
	/// A rule on the staff themselves: hours, breaks, days in a row or days they cannot work. This
	/// class applies to everyone but the staff, categories and groups excluded from it; its
	/// subclasses narrow it to one staff member, category or group. The checks read the rota's
	/// days, so an allocation written into the rota counts at once.
	/// </summary>
	public class StaffTypeRule : Rule
	{
		private RuleParameter _parameter = RuleParameter.Normal;
		private BalancingPeriod _balancingPeriod = BalancingPeriod.CalendarWeek;
		private float _hours = 0;
		private float _percentage = 0;
		private ArrayList _excludedStaff = new ArrayList();
		private ArrayList _excludedCategories = new ArrayList();
		private ArrayList _excludedGroups = new ArrayList();

		/// <summary>
		/// A rule for everyone.
		/// </summary>
		public StaffTypeRule(int RuleID, int FirstDay) : base(RuleID, RuleAppliesTo.Everyone, FirstDay)
		{
		}

		protected StaffTypeRule(int RuleID, RuleAppliesTo type, int FirstDay) : base(RuleID, type, FirstDay)
		{
		}

		#region Setup
		public StaffTypeRule MaxHours(float hours)
		{
			_rule = RuleType.TotalHours;
			_parameter = RuleParameter.Max;
			_hours = hours;
			return this;
		}

		public StaffTypeRule MinBreaksBetween(float hours)
		{
			_rule = RuleType.BreaksBetween;
			_parameter = RuleParameter.Min;
			_hours = hours;
			return this;
		}

		public StaffTypeRule MaxDaysInARow(int days)
		{
			_rule = RuleType.MaxDaysInARow;
			_parameter = RuleParameter.Max;
			_hours = days;
			return this;
		}

		/// <summary>
		/// The staff may not work on the days (and within the times) the rule applies.
		/// </summary>
		public StaffTypeRule MustNotWork()
		{
			_rule = RuleType.MustWork;
			_parameter = RuleParameter.Not;
			return this;
		}

		public void ExcludeStaffID(int staffID)
		{
			_excludedStaff.Add(staffID);
		}

		public void ExcludeECID(int employmentCategoryID)
		{
			_excludedCategories.Add(employmentCategoryID);
		}

		public void ExcludeGroupID(int groupID)
		{
			_excludedGroups.Add(groupID);
		}

		public virtual bool AppliesToParticipant(RuleParticipant participant)
		{
			return !IsExcluded(participant);
		}

		protected bool IsExcluded(RuleParticipant participant)
		{
			return _excludedStaff.Contains(participant.StaffID) || _excludedCategories.Contains(participant.EmploymentCategory)
				|| _excludedGroups.Contains(participant.Group);
		}
		#endregion

		#region Properties
		public RuleParameter Parameter
		{
			get { return _parameter; }
		}

		/// <summary>
		/// The period over which maximum hours are counted; a calendar week unless set.
		/// </summary>
		public BalancingPeriod BalancingPeriod
		{
			get { return _balancingPeriod; }
			set { _balancingPeriod = value; }
		}

		/// <summary>
		/// The hours (or, for days in a row, the days) the rule names.
		/// </summary>
		public float HoursSpecified
		{
			get { return _hours; }
		}

		public float PercentageSpecified
		{
			get { return _percentage; }
		}

		/// <summary>
		/// True for a rule that the staff prefer to work.
		/// </summary>
		public bool Favors
		{
			get { return _rule == RuleType.PrefersWork && _parameter != RuleParameter.Not; }
		}
		#endregion

		#region Checks
		/// <summary>
		/// Whether giving the allocation rule's time on the participant's day keeps to this rule:
		/// working on a day off breaks it, too many hours, days in a row or too short a break
		/// fails it.
		/// </summary>
		public RuleScore CheckRule(RuleParticipantDay p_day, RuleProcessor rp, Rule rule)
		{
			RuleScore rs = new RuleScore(p_day);
			Check(rs, p_day.Participant.StaffID, p_day.Day.Date, GetProposedTimes(p_day, rp, rule as AllocationTypeRule), rp);
			return rs;
		}

		/// <summary>
		/// Whether the staff member's day, as the rota holds it, keeps to this rule.
		/// </summary>
		public RuleScore CheckRule(int staffID, DateTime date, RuleProcessor rp)
		{
			RuleScore rs = new RuleScore();
			Check(rs, staffID, date, null, rp);
			return rs;
		}

		/// <summary>
		/// Whether the staff member's days between the dates keep to this rule; each break is
		/// reported once.
		/// </summary>
		public RuleScore CheckRuleDateRange(int staffID, DateTime start, DateTime end, RuleProcessor rp)
		{
			RuleScore rs = new RuleScore();
			rs.Complies = true;
			int run = 0;
			for (DateTime d = start; d <= end; d = d.AddDays(1))
			{
				ArrayList times = GetTimes(rp, staffID, d);
				if (_rule == RuleType.MaxDaysInARow)
				{
					run = times.Count > 0 ? run + 1 : 0;
					if (run == (int)_hours + 1)
						Fail(rs, d.ToShortDateString() + ": " + run + " days in a row, more than " + _hours);
				}
				else if (_rule == RuleType.BreaksBetween && d < end)
					CheckBreak(rs, times, GetTimes(rp, staffID, d.AddDays(1)));
			}
			return rs;
		}

		private void Check(RuleScore rs, int staffID, DateTime date, ArrayList proposed, RuleProcessor rp)
		{
			rs.Complies = true;
			ArrayList times = proposed != null ? proposed : GetTimes(rp, staffID, date);
			switch (_rule)
			{
				case RuleType.MustWork:
				case RuleType.PrefersWork:
				{
					DateTime from = date + (TimeSpan)StartTimePeriod;
					DateTime to = date + (TimeSpan)EndTimePeriod;
					bool overlaps = false;
					foreach (DateTime[] t in times)
						if (t[0] < to && t[1] > from)
							overlaps = true;
					if (overlaps && _parameter == RuleParameter.Not)
					{
						rs.Broken = true;
						Fail(rs, "Works when not available");
					}
					else if (overlaps && _rule == RuleType.MustWork)
						rs.Force = true;
					else if (overlaps)
						rs.Favor = true;
					break;
				}
				case RuleType.TotalHours:
				{
					DateTime first, last;
					GetBalancingPeriod(date, rp, out first, out last);
					float hours = 0;
					for (DateTime d = first; d <= last; d = d.AddDays(1))
						hours += GetHours(d == date ? times : GetTimes(rp, staffID, d));
					float max = _hours;
					if (_balancingPeriod == BalancingPeriod.WeeklyAverage)
						max = _hours * ((last - first).Days + 1) / 7f;
					if (hours > max + 0.001f)
						Fail(rs, hours + " hours, more than " + max);
					break;
				}
				case RuleType.BreaksBetween:
				{
					CheckBreak(rs, GetTimes(rp, staffID, date.AddDays(-1)), times);
					CheckBreak(rs, times, GetTimes(rp, staffID, date.AddDays(1)));
					break;
				}
				case RuleType.MaxDaysInARow:
				{
					if (times.Count == 0)
						break;
					int run = 1;
					for (DateTime d = date.AddDays(-1); GetTimes(rp, staffID, d).Count > 0; d = d.AddDays(-1))
						run++;
					for (DateTime d = date.AddDays(1); GetTimes(rp, staffID, d).Count > 0; d = d.AddDays(1))
						run++;
					if (run > _hours)
						Fail(rs, run + " days in a row, more than " + _hours);
					break;
				}
			}
		}

		private void CheckBreak(RuleScore rs, ArrayList before, ArrayList after)
		{
			if (before.Count == 0 || after.Count == 0)
				return;
			DateTime end = DateTime.MinValue;
			foreach (DateTime[] t in before)
				if (t[1] > end)
					end = t[1];
			DateTime start = DateTime.MaxValue;
			foreach (DateTime[] t in after)
				if (t[0] < start)
					start = t[0];
			float gap = (float)(start - end).TotalHours;
			if (gap < _hours)
				Fail(rs, "A break of " + gap + " hours, less than " + _hours);
		}

		private static void Fail(RuleScore rs, string error)
		{
			rs.Complies = false;
			rs.AddError(error);
		}

		private void GetBalancingPeriod(DateTime date, RuleProcessor rp, out DateTime first, out DateTime last)
		{
			switch (_balancingPeriod)
			{
				case BalancingPeriod.EntireRota:
				case BalancingPeriod.WeeklyAverage:
					first = rp.RotaEngine.Start;
					last = rp.RotaEngine.End;
					break;
				case BalancingPeriod.AutoSchedulePeriod:
					first = rp._start;
					last = rp._end;
					break;
				case BalancingPeriod.CalendarMonth:
					first = new DateTime(date.Year, date.Month, 1);
					last = first.AddMonths(1).AddDays(-1);
					break;
				case BalancingPeriod.CalendarWeek:
					first = WeekRefDecoder.GetDay1Date(RotaEngine2.WeekRef(date, FirstDay), FirstDay);
					last = first.AddDays(6);
					break;
				default:
					first = last = date;
					break;
			}
		}
		#endregion

		#region Times
		/// <summary>
		/// The working times (start and end pairs) that the staff member's day holds in the rota;
		/// empty when the day is not worked or not in the rota.
		/// </summary>
		private static ArrayList GetTimes(RuleProcessor rp, int staffID, DateTime date)
		{
			dsRota2.DaysRow day = rp.RotaEngine.RotaData.Days.FindBydDate(date);
			dsRota2.RotaStaffRow rsr = day == null ? null : rp.RotaEngine.RotaData.RotaStaff.FindByStaffIDDayID(staffID, day.ID);
			ArrayList times = rsr == null ? null : rp.TemplateEngine.GetAdjustedStartAndEndTimes(rsr, false);
			return times == null ? new ArrayList() : times;
		}

		/// <summary>
		/// The working times the day would hold once the allocation rule is given: a template
		/// rule's template replaces the day; any other keeps the day's own times.
		/// </summary>
		private static ArrayList GetProposedTimes(RuleParticipantDay p_day, RuleProcessor rp, AllocationTypeRule rule)
		{
			if (rule == null || rule.AppliesTo != RuleAppliesTo.Template || rule.TemplateID == 0)
				return GetTimes(rp, p_day.Participant.StaffID, p_day.Day.Date);

			ArrayList times = new ArrayList();
			dsStaff.DayTemplatesRow template = rp.TemplateEngine.GetTemplates().FindByID(rule.TemplateID);
			if (template == null)
				return times;
			foreach (dsStaff.DayTemplateHoursRow hours in template.GetDayTemplateHoursRows())
			{
				dsRota2.StatusRow status = rp.RotaEngine.RotaData.Status.FindByStatus(hours.Status);
				if (status == null || !status.AtWork)
					continue;
				DateTime start = p_day.Day.Date.AddHours(hours.StartHour).AddMinutes(hours.StartMinute);
				times.Add(new DateTime[] { start, start.AddHours(hours.Hours) });
			}
			return times;
		}

		private static float GetHours(ArrayList times)
		{
			float hours = 0;
			foreach (DateTime[] t in times)
				hours += (float)(t[1] - t[0]).TotalHours;
			return hours;
		}
		#endregion
	}
}
