/*
 * Pairs a RuleScore with a long key so a sort orders the pairs by that key alone, ascending.
 */
using System;
using RalroRa.Rules;

namespace RalroRa.Rules
{
	public class ScoreSorter : IComparable
	{
		private RuleScore _score;
		private long _data = 0;

		public ScoreSorter(RuleScore score, long data)
		{
			_score = score;
			_data = data;
		}
		public RuleScore RuleScore
		{
			get{return _score;}
		}

		public long Score
		{
			get{return _data;}
		}

		public int CompareTo(object obj)
		{
			// Anything but a ScoreSorter throws.
			return _data.CompareTo((obj as ScoreSorter)._data);
		}
	}
}
