/*
 * A staff-type rule that matches only the participant with its staff ID, with no exclusion check.
 */
namespace RalroRa.Rules
{
	public class StaffRule : StaffTypeRule
	{
		private int _staffID;

		public StaffRule(int RuleID, int FirstDay, int StaffID) : base(RuleID, RuleAppliesTo.Staff, FirstDay)
		{
			_staffID = StaffID;
		}

		public override bool AppliesToParticipant(RuleParticipant participant)
		{
			if(participant.StaffID == _staffID)
				return true;
			else
				return false;
		}
		
		public int StaffID
		{
			get{return _staffID;}
		}
	}
}
