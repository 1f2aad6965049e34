using System;
using System.Collections;

namespace RalroRa.Rules
{
	/// <summary>
	/// One staff member taking part in a run of the rule processor: their days, the roles they may
	/// take and the weeks of their fixed pattern still to be placed.
	/// </summary>
	public class RuleParticipant
	{
		private int _staffID;
		private int _employmentCategory;
		private DateTime _startDate;
		private int _group = -1;
		private int _payScale = -1;
		private int _defaultRole;
		private bool _locked = false;
		private bool _usedPrototype = false;
		private object _tag = null;
		private RuleParticipantDayCollection _days = new RuleParticipantDayCollection();
		private AllowedRolesCollection _roles = new AllowedRolesCollection();
		private PrototypeWeekCollection _prototypeWeeks;

		public RuleParticipant(int staffID, int employmentCategory, DateTime startDate)
		{
			_staffID = staffID;
			_employmentCategory = employmentCategory;
			_startDate = startDate;
			_prototypeWeeks = new PrototypeWeekCollection(this);
		}

		public void AddAllowedRole(int roleID, DateTime date, int priority)
		{
			_roles.Add(new AllowedRole(roleID, date, priority, this));
		}

		/// <summary>
		/// The templates that the staff member's shift pattern puts on the days of the week, one
		/// entry per day with a template, in day order.
		/// </summary>
		public ArrayList GetPrototypeDetails(PrototypeWeek week)
		{
			ArrayList entries = new ArrayList();
			RotaData.dsStaff staffData = RotaData.Session.GetInstance().StaffEngine.StaffData;
			RotaData.dsStaff.StaffRow staff = staffData.Staff.FindByID(_staffID);
			if (staff == null || staff.PatternLength <= 0)
				return entries;

			DateTime first = RotaData.WeekRefDecoder.GetDay1Date(week.WeekRef, 0);
			for (int i = 0; i < 7; i++)
			{
				int dayNo = new RotaData.DayNumberCalculator().GetDayNo(first.AddDays(i), staff.PatternStartDate, staff.PatternOffset, staff.PatternLength);
				RotaData.dsStaff.StaffDaysRow day = staffData.StaffDays.FindByStaffIDDay(_staffID, dayNo);
				if (day != null && !day.IsTemplateIDNull() && day.TemplateID > 0)
					entries.Add(new PrototypeEntry(day.TemplateID, week, i));
			}
			return entries;
		}

		public int StaffID
		{
			get { return _staffID; }
		}

		public int EmploymentCategory
		{
			get { return _employmentCategory; }
		}

		public DateTime StartDate
		{
			get { return _startDate; }
		}

		public int Group
		{
			get { return _group; }
			set { _group = value; }
		}

		public int PayScale
		{
			get { return _payScale; }
			set { _payScale = value; }
		}

		public int DefaultRole
		{
			get { return _defaultRole; }
			set { _defaultRole = value; }
		}

		/// <summary>
		/// A locked participant is not scored for placement.
		/// </summary>
		public bool Locked
		{
			get { return _locked; }
			set { _locked = value; }
		}

		/// <summary>
		/// Set when the participant's own pattern weeks are placed before the requirements.
		/// </summary>
		public bool UsedPrototype
		{
			get { return _usedPrototype; }
			set { _usedPrototype = value; }
		}

		/// <summary>
		/// The processor's pending proposals for this participant during a pass.
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		public RuleParticipantDayCollection Days
		{
			get { return _days; }
		}

		public AllowedRolesCollection Roles
		{
			get { return _roles; }
		}

		public PrototypeWeekCollection PrototypeWeeks
		{
			get { return _prototypeWeeks; }
		}
	}
}
