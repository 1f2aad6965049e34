/*
 * Pairs a staff-type rule with the day it falls on, and keeps such pairs in a typed list.
 */
using System;
using System.Collections;

namespace RalroRa.Rules
{
	#region StaffRuleDay

	public class StaffRuleDay
	{
		private StaffTypeRule _rule;
		private RuleDay _day;

		public StaffRuleDay(RuleDay day, StaffTypeRule rule)
		{
			_day = day;
			_rule = rule;
		}
		public StaffTypeRule Rule
		{	
			get{return _rule;}
		}

		public RuleDay Day
		{	
			get{return _day;}
		}
	}
	#endregion StaffRuleDay

	public class StaffRuleDayCollection : CollectionBase
	{
		public StaffRuleDayCollection()
		{
        }

		public int Add(StaffRuleDay item)
		{
			return InnerList.Add(item);
		}

		public void Remove(StaffRuleDay item)
		{
			// Removing an item not in the list does nothing.
			if(InnerList.Contains(item)==false)
				return;

			InnerList.Remove(item);
		}

		public StaffRuleDay this[int index]
		{
			get{return InnerList[index] as StaffRuleDay;}
		}

		public void Sort()
		{
			// Orders the pairs by Day.Date ascending. The comparer casts both items, so a null
			// entry or a null Day throws.
			InnerList.Sort(new DayComparer());
		}

		private class DayComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return ((StaffRuleDay)x).Day.Date.CompareTo(((StaffRuleDay)y).Day.Date);
			}
		}
	}
}
