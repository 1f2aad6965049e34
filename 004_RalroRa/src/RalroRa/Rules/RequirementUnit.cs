namespace RalroRa.Rules
{
	/// <summary>
	/// A span of a requirement day with the number of staff it still needs; below zero is a
	/// surplus.
	/// </summary>
	public class RequirementUnit
	{
		private RuleTime _start;
		private RuleTime _end;
		private int _required;
		private RequirementDay _requirementDay;

		public RequirementUnit(RuleTime start, RuleTime end, int required, RequirementDay requirementDay)
		{
			_start = start;
			_end = end;
			_required = required;
			_requirementDay = requirementDay;
		}

		public RuleTime Start
		{
			get { return _start; }
			set { _start = value; }
		}

		public RuleTime End
		{
			get { return _end; }
			set { _end = value; }
		}

		public int Required
		{
			get { return _required; }
			set { _required = value; }
		}

		public RequirementDay RequirementDay
		{
			get { return _requirementDay; }
		}
	}
}
