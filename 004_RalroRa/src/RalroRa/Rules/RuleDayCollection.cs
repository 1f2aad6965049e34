using System;
using System.Collections;

namespace RalroRa.Rules
{
	/// <summary>
	/// Rule days keyed by date.
	/// </summary>
	public class RuleDayCollection : DictionaryBase
	{
		public RuleDayCollection()
		{
		}

		/// <summary>
		/// A null day, or a date already held, is not added again.
		/// </summary>
		public void Add(RuleDay day)
		{
			if (day != null && !Dictionary.Contains(day.Date))
				Dictionary.Add(day.Date, day);
		}

		/// <summary>
		/// The day of the date, or null.
		/// </summary>
		public RuleDay this[DateTime date]
		{
			get { return Dictionary[date] as RuleDay; }
		}

		/// <summary>
		/// The days in date order.
		/// </summary>
		public ICollection Values
		{
			get { return new SortedList(InnerHashtable).Values; }
		}
	}
}
