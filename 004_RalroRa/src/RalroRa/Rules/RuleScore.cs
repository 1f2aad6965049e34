/*
 * Holds the outcome of applying rules to one requirement day or participant day: flags, counts,
 * hours and percentages set by callers, plus error messages and available units gathered on
 * demand. CompareTo ranks two scores through a fixed chain of tie-breakers, with the better score
 * comparing greater, so an ascending sort puts the best candidate last.
 */
using System;
using System.Collections;
using System.Text;

namespace RalroRa.Rules
{
	public class RuleScore : IComparable
	{
		private bool _complies = false;
		private bool _broken = false;
		private bool _favor = false;
		private bool _force = false;
		private int _favorCount = 0;
		private int _forceCount = 0;
		private int _alternatives = 0;
		/// <summary>
		/// Starts at int.MinValue so any priority that is set compares above an unset one.
		/// </summary>
		private int _priority = int.MinValue;
		private int _rank = 0;
		/// <summary>
		/// Defaults to 1 so the weighted products in CompareTo scale the hours or percentage
		/// unchanged.
		/// </summary>
		private int _score = 1;
		private int _requirementScore = -1;
		private float _hours = 0;
		private float _totalHours = 0;
		private float _percentage = 0;
		private RuleAvailableUnitCollection _units = null;
		private RequirementDay _requirementDay = null;
		private RuleParticipantDay _participantDay = null;
		private ArrayList _errors = null;

		public RuleScore(){}

		public RuleScore(RequirementDay day)
		{
			_requirementDay = day;
		}

		public RuleScore(RuleParticipantDay day)
		{
			_participantDay = day;
		}

		public void AddError(string error)
		{
			if(_errors == null)
				_errors = new ArrayList();

			_errors.Add(error);
		}

		public bool HasErrors
		{
			get
			{
				if(_errors == null)
					return false;

				if(_errors.Count > 0)
					return true;

				return false;
			}
		}

		/// <summary>
		/// Call only when HasErrors is true: with no error added the list is null and the loop
		/// throws. Messages are joined with a separator string.
		/// </summary>
		public string GetErrors()
		{
			StringBuilder sb = new StringBuilder();
			foreach(string st in _errors)
			{
				if(sb.Length > 0)
					sb.Append(b.j.ab(12178));
				sb.Append(st);
			}

			return sb.ToString();
		}

		public bool Complies
		{
			get{return _complies;}
			set{_complies = value;}
		}

		public int Score
		{
			get{return _score;}
			set{_score = value;}
		}

		public int RequirementScore
		{
			get{return _requirementScore;}
			set{_requirementScore = value;}
		}

		public int Priority
		{
			get{return _priority;}
			set{_priority = value;}
		}

		public bool Broken
		{
			get{return _broken;}
			set{_broken = value;}
		}

		public bool Force
		{
			get{return _force;}
			set{_force = value;}
		}

		public bool Favor
		{
			get{return _favor;}
			set{_favor = value;}
		}

		public int ForceCount
		{
			get{return _forceCount;}
			set{_forceCount = value;}
		}

		public int FavorCount
		{
			get{return _favorCount;}
			set{_favorCount = value;}
		}

		public int Alternatives
		{
			get{return _alternatives;}
			set{_alternatives = value;}
		}

		public int Rank
		{
			get{return _rank;}
			set{_rank = value;}
		}

		public float AppropriateHours
		{
			get{return _hours;}
			set{_hours = value;}
		}

		public float TotalHours
		{
			get{return _totalHours;}
			set{_totalHours = value;}
		}

		public float Percentage
		{
			get{return _percentage;}
			set{_percentage = value;}
		}

		public RuleAvailableUnitCollection AvailableUnits
		{
			get{return _units;}
		}

		public RequirementDay RequirementDay
		{
			get	{return _requirementDay;}
			set {_requirementDay = value;}
		}

		public RuleParticipantDay ParticipantDay
		{
			get	{return _participantDay;}
		}

		public void AddAvailableUnit(RuleAvailableUnit unit)
		{
			if(_units == null)
				_units = new RuleAvailableUnitCollection();

			_units.Add(unit);
		}

		/// <summary>
		/// This function adds the units of a collection
		/// to the available units, taking the collection
		/// itself when there are none yet.
		/// </summary>
		/// <param name="units">The collection to be added.</param>
		/// <returns>True on success, false when the collection is null or empty.</returns>
		public bool SetAvailableUnits(RuleAvailableUnitCollection units)
		{
			if(units == null)
				return false;

			if(units.Count == 0)
				return false;

			// With no units yet the passed collection itself is kept, so later AddAvailableUnit
			// calls also add to the caller's collection.
			if(_units == null)
				_units = units;
			else
				foreach(RuleAvailableUnit unit in units)
					_units.Add(unit);
			
			return true;
		}

		public int CompareTo(object obj)
		{
			if(obj is RuleScore)
			{
				RuleScore score = obj as RuleScore;

				//A broken rule has the lowest possible score.
				if(_broken && !score._broken)
					return -1;

				if(!_broken && score._broken)
					return 1;

				// Forced scores rank above unforced ones, then the higher force count wins.
				if(_force && !score._force)
					return 1;
				if(!_force && score._force)
					return -1;

				// Week order is checked next, only when both scores have a participant day. For
				// weeks 1 and 2, 1.CompareTo(2) is -1, negated to 1, so week 1 ranks higher.
				if(_forceCount != score._forceCount)
					return _forceCount.CompareTo(score._forceCount);

				//Rotating through weeks: week 1 of 52 is chosen before week 2.
				if(_participantDay != null && score._participantDay != null)
					if(_participantDay.WeekRef != score._participantDay.WeekRef)
						return _participantDay.WeekRef.CompareTo(score._participantDay.WeekRef) * -1;

				// Favor, favor count and compliance then break ties the same way as force.
				if(_favor && !score._favor)
					return 1;

				if(!_favor && score._favor)
					return -1;

				if(_favorCount != score._favorCount)
					return _favorCount.CompareTo(score._favorCount);

				if(_complies && !score._complies)
					return 1;

				if(!_complies && score._complies)
					return -1;

				// Priority and then requirement score compare directly, the higher ranking better.
				if(_priority != score._priority)
					return _priority.CompareTo(score._priority);

				if(_requirementScore != score._requirementScore)
					return _requirementScore.CompareTo(score._requirementScore);

				// If either side has a percentage, the score weights percentage, otherwise hours.
				// For example, score 2 with 0.5 gives 1.0, beating score 1 with 0.8.
				if(_percentage > 0f || score._percentage > 0f)
					return (_score * _percentage).CompareTo(score._percentage * score._score);

				return (_score * _hours).CompareTo(score._hours * score._score);
			}

			// Any other object compares as equal.
			return 0;
		}
	}
}
