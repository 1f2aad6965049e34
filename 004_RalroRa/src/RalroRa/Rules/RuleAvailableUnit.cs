using System;

namespace RalroRa.Rules
{
	/// <summary>
	/// A span of time that can be given to a requirement, with the item it comes from (null for
	/// new time).
	/// </summary>
	public class RuleAvailableUnit : IComparable
	{
		private RuleTime _start;
		private RuleTime _end;
		private RuleItem _item;

		public RuleAvailableUnit(RuleTime start, RuleTime end, RuleItem item)
		{
			_start = start;
			_end = end;
			_item = item;
		}

		/// <summary>
		/// The whole of an item.
		/// </summary>
		public RuleAvailableUnit(RuleItem item) : this(item.Start, item.End, item)
		{
		}

		public RuleTime Start
		{
			get { return _start; }
		}

		public RuleTime End
		{
			get { return _end; }
			set { _end = value; }
		}

		public RuleItem Item
		{
			get { return _item; }
		}

		/// <summary>
		/// Orders by start, then end.
		/// </summary>
		public int CompareTo(object obj)
		{
			RuleAvailableUnit unit = obj as RuleAvailableUnit;
			if (unit == null)
				return 0;
			int result = _start.CompareTo(unit._start);
			return result != 0 ? result : _end.CompareTo(unit._end);
		}
	}
}
