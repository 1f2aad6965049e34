using System;

namespace RalroRa.Rules
{
	/// <summary>
	/// A block of one staff member's day: the whole day (with the rota day row) or one time item
	/// (with its hours row). Either row may be null.
	/// </summary>
	public class RuleItem : IComparable
	{
		private RotaData.dsRota2.RotaStaffRow _rotaStaffRow;
		private RotaData.dsRota2.RotaStaffHoursRow _rotaStaffHoursRow;
		private RuleTime _start;
		private RuleTime _end;
		private int _status = 0;
		private int _templateID = 0;
		private int _roleID = 0;
		private bool _isDefault = false;
		private bool _canWork = false;
		private RequirementItemCollection _requirementItems = new RequirementItemCollection();

		public RuleItem(RotaData.dsRota2.RotaStaffRow rotaStaffRow, RotaData.dsRota2.RotaStaffHoursRow rotaStaffHoursRow, RuleTime start, RuleTime end)
		{
			_rotaStaffRow = rotaStaffRow;
			_rotaStaffHoursRow = rotaStaffHoursRow;
			_start = start;
			_end = end;
		}

		/// <summary>
		/// The item's time less the parts already claimed by requirement items that use it up for
		/// the requirement's kind (template, status or role). Empty when nothing is left.
		/// </summary>
		public RuleAvailableUnitCollection GetAvailableUnitsFor(Requirement req)
		{
			RequirementItemCollection used = new RequirementItemCollection();
			foreach (RequirementItem item in _requirementItems)
				if (item.UsedUpFor(req))
					used.Add(item);
			used.Sort();

			RuleAvailableUnitCollection units = new RuleAvailableUnitCollection();
			RuleTime from = _start;
			foreach (RequirementItem item in used)
			{
				if (item.Start > from)
					units.Add(new RuleAvailableUnit(from, item.Start < _end ? item.Start : _end, this));
				if (item.End > from)
					from = item.End;
			}
			if (from < _end)
				units.Add(new RuleAvailableUnit(from, _end, this));
			return units;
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

		public int Status
		{
			get { return _status; }
			set { _status = value; }
		}

		public int TemplateID
		{
			get { return _templateID; }
			set { _templateID = value; }
		}

		public int RoleID
		{
			get { return _roleID; }
			set { _roleID = value; }
		}

		/// <summary>
		/// True while the block still holds what the static data planned, so it may be allocated.
		/// </summary>
		public bool IsDefault
		{
			get { return _isDefault; }
			set { _isDefault = value; }
		}

		/// <summary>
		/// True when the item's status is at work.
		/// </summary>
		public bool CanWork
		{
			get { return _canWork; }
			set { _canWork = value; }
		}

		public RotaData.dsRota2.RotaStaffRow RotaStaffRow
		{
			get { return _rotaStaffRow; }
		}

		public RotaData.dsRota2.RotaStaffHoursRow RotaStaffHoursRow
		{
			get { return _rotaStaffHoursRow; }
		}

		/// <summary>
		/// The ID of the rota day the block belongs to; -1 with neither row.
		/// </summary>
		public int RotaStaffID
		{
			get
			{
				if (_rotaStaffRow != null)
					return _rotaStaffRow.ID;
				if (_rotaStaffHoursRow != null)
					return _rotaStaffHoursRow.RotaStaffRow.ID;
				return -1;
			}
		}

		public RequirementItemCollection RequirementItems
		{
			get { return _requirementItems; }
		}

		/// <summary>
		/// Orders by start, then end.
		/// </summary>
		public int CompareTo(object obj)
		{
			RuleItem item = obj as RuleItem;
			if (item == null)
				return 0;
			int result = _start.CompareTo(item._start);
			return result != 0 ? result : _end.CompareTo(item._end);
		}
	}
}
