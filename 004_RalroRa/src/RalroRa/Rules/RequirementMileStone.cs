using System;

namespace RalroRa.Rules
{
	/// <summary>
	/// The start or the end of an item, for sweeping a day in time order.
	/// </summary>
	public class RequirementMileStone : IComparable
	{
		private RuleTime _time;
		private bool _end;

		public RequirementMileStone(RuleTime time, bool isEnd)
		{
			_time = time;
			_end = isEnd;
		}

		public RuleTime Time
		{
			get { return _time; }
		}

		/// <summary>
		/// True for an end, false for a start.
		/// </summary>
		public bool End
		{
			get { return _end; }
		}

		/// <summary>
		/// Orders by time; at the same time an end comes before a start, so an item that ends
		/// where the next begins closes first.
		/// </summary>
		public int CompareTo(object obj)
		{
			RequirementMileStone other = obj as RequirementMileStone;
			if (other == null)
				return 0;
			int result = _time.CompareTo(other._time);
			if (result != 0 || _end == other._end)
				return result;
			return _end ? -1 : 1;
		}
	}
}
