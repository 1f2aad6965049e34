/*
 * A staff-type rule that matches participants whose Group equals its group ID, except those the
 * inherited IsExcluded check reports as excluded.
 */
namespace RalroRa.Rules
{
	public class StaffGroupRule : StaffTypeRule
	{
		private int _groupID;

		public StaffGroupRule(int RuleID, int FirstDay, int GroupID) : base(RuleID, RuleAppliesTo.StaffGroup, FirstDay)
		{
			_groupID = GroupID;
		}

		public override bool AppliesToParticipant(RuleParticipant participant)
		{
			if(participant.Group == _groupID)
			{
				// Staff belong to the group, but are they excluded
				if(IsExcluded(participant))
					return false;

				return true;
			}
			return false;
		}

		public int GroupID
		{
			get{return _groupID;}
		}
	}
}
