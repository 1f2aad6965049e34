using System;

namespace RalroRa.Rules
{
	/// <summary>
	/// One day of a run of the rule processor: its participants' days, the requirements to meet
	/// and the staff rules that apply on it.
	/// </summary>
	public class RuleDay
	{
		private static Random _random = new Random();

		private RotaData.dsRota2.DaysRow _daysRow;
		private RuleParticipantDayCollection _participantDays = new RuleParticipantDayCollection();
		private RequirementDayCollection _requirementDays = new RequirementDayCollection();
		private StaffRuleDayCollection _staffRuleDays = new StaffRuleDayCollection();

		public RuleDay(RotaData.dsRota2.DaysRow daysRow)
		{
			_daysRow = daysRow;
		}

		/// <summary>
		/// A random number, by which the day's participants are drawn in random order.
		/// </summary>
		public int GetNextRandom()
		{
			lock (_random)
				return _random.Next();
		}

		public DateTime Date
		{
			get { return _daysRow.dDate; }
		}

		public RotaData.dsRota2.DaysRow DaysRow
		{
			get { return _daysRow; }
		}

		public RuleParticipantDayCollection ParticipantDays
		{
			get { return _participantDays; }
		}

		public RequirementDayCollection RequirementDays
		{
			get { return _requirementDays; }
		}

		public StaffRuleDayCollection StaffRuleDays
		{
			get { return _staffRuleDays; }
		}
	}
}
