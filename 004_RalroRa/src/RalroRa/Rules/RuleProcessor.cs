/*
 * Runs automatic staff allocation over a date range from one rules profile. The constructor turns
 * the profile's settings, requirement rows and staff rule rows into Rule objects, builds one
 * RuleDay per date, builds participants from staff rows, and attaches requirements and staff rules
 * to each day. CheckRequirements is the run itself: it first places weekly pattern templates,
 * rebuilding days, participants and requirements afterwards, then makes repeated passes that score
 * participants against unfilled requirements, keep each participant's best candidate in its Tag
 * and allocate some of them. Cancel and InProgress are shared with other threads under the Sync
 * lock, progress goes out through the events, and GetRuleReport counts rule compliance into a
 * DataSet.
 */
using System;
using System.Collections;
using System.Data;

namespace RalroRa.Rules
{
	public class RuleProcessor
	{
		#region delegate and events
		/// <summary>
		/// SetupProgressBar is raised once, with 1, when CheckRequirements starts.
		/// UpdateProgressBar is raised through UpdateProgress for each pass and pattern round. Only
		/// one of UpdateComplete and UpdateCancelled is raised at the end of a run.
		/// </summary>
		public event UpdaterEventHandler SetupProgressBar;
		public event UpdaterEventHandler UpdateProgressBar;
		public event UpdaterEventHandler UpdateComplete;
		public event UpdaterEventHandler UpdateCancelled;
		#endregion

		#region private variables
		/// <summary>
		/// Set from the inverse of the KeepFixedPatterns setting. When false, CheckRequirements
		/// skips every template requirement.
		/// </summary>
		private bool		_allocatingStaff			= true;

		private bool		_allocatingRoles			= false;

		/// <summary>
		/// When true, each unlocked participant that has roster rows in range is marked
		/// UsedPrototype and gets a PrototypeWeek for each of those rows' weeks, which
		/// ProcessStaffWeekPrototypes then fills.
		/// </summary>
		private bool		_allowStaffOverrides			= true;

		private bool		_splitTimeItems				= false;

		private bool		_checkOnly					= false;

		private bool		_reportBreaks				= false;

		private bool		_reportAll					= false;

		/// <summary>
		/// Accuracy setting. It makes role and status rules use only available time, keeps and
		/// rescores all winners per participant in CheckRequirements, and allows only one pattern
		/// placement per day in each pattern round.
		/// </summary>
		private bool		_takeLonger					= false;

		/// <summary>
		/// Speed setting. It limits CheckRequirements to the top two scores, skips the staff-rule
		/// scoring of pattern entries, and lets the reserve entry be tried as well.
		/// </summary>
		private bool		_runFaster					= false;

		/// <summary>
		/// Taken from the profile, forced off for report-only runs, and reset to false after the
		/// first SetupParticipants call. The later rebuild of participants therefore never clears
		/// the roster again.
		/// </summary>
		private bool		_clearCurrent				= false;

		/// <summary>
		/// Staff outside the inclusion lists are still added, but locked, so CheckRequirements
		/// never moves them.
		/// </summary>
		private bool		_includeEveryone			= false;

		private bool		_includeRestOfGroup			= false;

		/// <summary>
		/// Holds the Group column value of the first included staff member that is found, and only
		/// when IncludeRestOfGroup is set. SetupParticipants then adds the rest of that group as
		/// locked participants.
		/// </summary>
		private object		_groupToInclude				= null;

		/// <summary>
		/// A value of 0 leaves the rule's own balancing period in place. Values 1 to 4 pick weekly
		/// average, calendar month, auto-schedule period or entire rota for max-hours rules.
		/// </summary>
		private int			_maxHoursBasis				= 0;

		/// <summary>
		/// When set, a participant's template requirement is only considered on dates that its
		/// pattern week still lists.
		/// </summary>
		private bool		_daysFromPattern			= false;

		/// <summary>
		/// When set, once a template is given to a participant in a week, that week is locked to
		/// it. Other templates are then refused in that week, and the same template is favoured.
		/// </summary>
		private bool		_sameShiftAllWeek			= false;

		private RuleDayCollection			_days			= new RuleDayCollection();
		private RuleCollection				_rules			= new RuleCollection();
		private Requirements				_requirements	= new Requirements();
		private RuleParticipantCollection	_participants	= new RuleParticipantCollection();

		/// <summary>
		/// Both lists stay null when the profile has no inclusion rows, and SetupParticipants then
		/// includes every staff member unlocked. A group ID of -1 in the group list stands for
		/// staff without a group.
		/// </summary>
		private ArrayList					_participantInclusion	= null;
		private ArrayList					_groupInclusion			= null;

		private RotaData.RotaEngine2	_re;
		private RotaData.TemplateEngine _te;
		/// <summary>
		/// The date range is inclusive at both ends, and SetupDays, CheckRequirements and the
		/// report all walk it a day at a time.
		/// </summary>
		internal DateTime			_start;
		internal DateTime			_end;

		private dsRules.RuleProfilesRow		_profile;

		private bool		_userCancel					= false;
		#endregion

		#region public variables
		/// <summary>
		/// Read and written only under lock(Sync). CheckRequirements polls it once per pass, and
		/// ProcessStaffWeekPrototypes polls it once per round and once per week.
		/// </summary>
		public bool		Cancel		= false;
		public bool		InProgress	= false;
		/// <summary>
		/// Used only as the lock object for Cancel and InProgress, so its value has no meaning.
		/// </summary>
		public object	Sync		= true;
		#endregion

		#region Constructor
		/// <summary>
		/// The order matters. The days must exist before requirements are attached, and SetupRules
		/// must run before SetupInclusions because inclusion reads _includeRestOfGroup.
		/// Participants are built before _clearCurrent is reset, and requirements are built before
		/// UpdateRequirements claims the existing roster items against them.
		/// </summary>
		public RuleProcessor(RotaData.RotaEngine2 re, RotaData.TemplateEngine te, dsRules.RuleProfilesRow profile, DateTime start, DateTime end, bool reportOnly)
		{
			_re				= re;
			_te				= te;
			_start			= start;
			_end			= end;
			_profile		= profile;

			SetupDays();

			_checkOnly	= reportOnly;

			SetupRules();

			// A report-only run never clears the current roster, whatever the profile says.
			if(reportOnly)
				_clearCurrent = false;

			SetupInclusions();
			SetupParticipants();

			_clearCurrent	= false;

			// GetRequirements attaches rules to the days, and UpdateRequirements then counts time
			// already on the roster towards each requirement.
			GetRequirements();
			UpdateRequirements();
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Adds one RuleDay for each date from _start to _end inclusive, so a Monday-to-Sunday
		/// range gives 7 days. Each day wraps the rota's Days row for that date.
		/// ProcessStaffWeekPrototypes calls it again after clearing _days.
		/// </summary>
		public void SetupDays()
		{
			for(DateTime d = _start; d <= _end; d = d.AddDays(1))
			{
				RotaData.dsRota2.DaysRow dr = _re.RotaData.Days.FindBydDate(d);
				_days.Add(new RuleDay(dr));
			}
		}

		public void SetupRules()
		{
			// GLOBAL RULES APPLYING
			dsRules.Settings1Row setting = null;

			// Shared rule ID counter. It goes up once for each rule created directly in this
			// method, while AddRule gives the single ID it receives to every rule it creates.
			int	rid = 0;

			// Only the first settings row of the profile is used.
			foreach(dsRules.Settings1Row r in _profile.GetSettings1Rows())
			{
				setting = r;
				break;
			}

			// Without a settings row no rules are created at all, and every field keeps its
			// initial value.
			if(setting == null)
				return;

			_allocatingStaff			= !setting.KeepFixedPatterns;

			_allowStaffOverrides		= setting.UseRandomizedFixedPatterns;

			_clearCurrent				= setting.ClearScheduleBeforeProcessing;

			_runFaster					= setting.Speed;

			_takeLonger					= setting.Accuracy;

			_includeEveryone			= setting.IncludeEveryone;

			_includeRestOfGroup			= setting.IncludeRestOfGroup;

			_sameShiftAllWeek			= setting.SameShiftAllWeek;

			_daysFromPattern			= setting.DaysFromPattern;

			// _maxHoursBasis stays 0 when the column is null.
			if(!setting.IsMaxHoursBasisNull())
				_maxHoursBasis				= setting.MaxHoursBasis;

			foreach(dsRules.RequirementsRow reqRow in _profile.GetRequirementsRows())
			{
				dsRules.RequirementsRow req = (dsRules.RequirementsRow)reqRow;

				// A row without a Requirement value holds one count per weekday column, and each
				// non-null column becomes a rule limited to that weekday. A row with a Requirement
				// value becomes rules that apply on every day.
				if(req.IsRequirementNull())
				{
					//////normal rules
					if(!req.IsMondayNull())
						AddRule(DayOfWeek.Monday,req.Monday,rid++,req);

					if(!req.IsTuesdayNull())
						AddRule(DayOfWeek.Tuesday,req.Tuesday,rid++,req);

					if(!req.IsWednesdayNull())
						AddRule(DayOfWeek.Wednesday,req.Wednesday,rid++,req);

					if(!req.IsThursdayNull())
						AddRule(DayOfWeek.Thursday,req.Thursday,rid++,req);

					if(!req.IsFridayNull())
						AddRule(DayOfWeek.Friday,req.Friday,rid++,req);

					if(!req.IsSaturdayNull())
						AddRule(DayOfWeek.Saturday,req.Saturday,rid++,req);

					if(!req.IsSundayNull())
						AddRule(DayOfWeek.Sunday,req.Sunday,rid++,req);
				}
				else
				{
					///replacement allocation types...
					if(!RotaData.Session.GetInstance().GetOptionState("advancedshifts"))
					{
						// Without the advanced shifts option, a single rule covers the whole
						// requirement and SetupRule applies its template, status or role.
						AllocationTypeRule r = new AllocationTypeRule(rid++,_re.FirstDayOfWeek);
						r.SetRequirement(req.Requirement);

						///apply the times etc
						SetupRule(r,req);

						_rules.Add((Rule)r);
					}
					else
					{
						// With advanced shifts and both a shift and a role, one rule is created
						// for each at-work hour row of that shift's day template. A template that
						// cannot be found produces no rule.
						if(!req.IsShiftIDNull() && !req.IsShiftRoleIDNull())
						{
							RotaData.dsStaff.DayTemplatesRow template = RotaData.Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(req.ShiftID);
							if(template != null)
							{
								RotaData.dsStaff.DayTemplateHoursRow[] tHours = template.GetDayTemplateHoursRows();
								foreach(RotaData.dsStaff.DayTemplateHoursRow tHourRow in tHours)
								{
									RotaData.dsRota2.StatusRow status = _re.RotaData.Status.FindByStatus(tHourRow.Status);
									///add an allocation type rule
									if(status.AtWork)
									{
										AllocationTypeRule r = new AllocationTypeRule(rid++,_re.FirstDayOfWeek);
										r.SetRequirement(req.Requirement);

										// A row ending on the same day limits the rule to its
										// start and end, so 09:00 for 8 hours becomes 09:00 to
										// 17:00. When EndsNextDay reports true the rule applies
										// from the start time onwards.
										RuleTime start = new RuleTime(tHourRow.StartHour,tHourRow.StartMinute);
										if(start.EndsNextDay(tHourRow.Hours))
										{
											r.ApplyAfter(start.Hour,start.Minute);
										}
										else
										{														
											start = start + tHourRow.Hours;
											r.ApplyBetween(tHourRow.StartHour,tHourRow.StartMinute,start.Hour,start.Minute);
										}
										
										///apply the times etc
										SetupRule(r,req);
										_rules.Add((Rule)r);
									}
								}//end foreach
							}//end good check
						}
						else
						{
							AllocationTypeRule r = new AllocationTypeRule(rid++,_re.FirstDayOfWeek);
							r.SetRequirement(req.Requirement);

							///apply the times etc
							SetupRule(r,req);
							_rules.Add((Rule)r);
						}
					}
				}
			}//end of going through each template.
				

			//assign the subrule favouring based on the settings params.
			//this is here because we want all the rules to have been created prior to this stage
			foreach(AllocationTypeRule r in _rules)
			{
				// The enclosing foreach casts every element to AllocationTypeRule, so it must run
				// before any staff rule is added to _rules. Least expensive wins over most
				// expensive when both are set.
				if(setting.LeastExpensive)
					r.AddSubRule(new SubRule(SubRuleCategory.Favor).PayScaleAmount());
				else if(setting.MostExpensive)
					r.AddSubRule(new SubRule(SubRuleCategory.Favor).PayScaleAmount().SetDescending());

				// Most experience wins over least experience. Role seniority is also added when
				// the rule targets a role, either directly or as the specified role of a template.
				if(setting.MostExperience)
				{
					r.AddSubRule(new SubRule(SubRuleCategory.Favor).StaffSeniority());
					if(r.AppliesTo == RuleAppliesTo.Role || r.Additional == AdditionalInfo.SpecifiedRole)
						r.AddSubRule(new SubRule(SubRuleCategory.Favor).RoleSeniority(r.RoleID));
				}
				else if(setting.LeastExperience)
				{
					r.AddSubRule(new SubRule(SubRuleCategory.Favor).StaffSeniority().SetDescending());
					if(r.AppliesTo == RuleAppliesTo.Role || r.Additional == AdditionalInfo.SpecifiedRole)
						r.AddSubRule(new SubRule(SubRuleCategory.Favor).RoleSeniority(r.RoleID).SetDescending());
				}

				// When speed is not requested, hours and times are balanced fairly across staff by
				// role, status or template, whichever the rule targets.
				if(!setting.Speed)
				{
					if(r.AppliesTo == RuleAppliesTo.Role)
						r.AddSubRule(new SubRule(SubRuleCategory.Favor).FairHours(r.RoleID));
					else if(r.AppliesTo == RuleAppliesTo.Status)
						r.AddSubRule(new SubRule(SubRuleCategory.Favor).FairHoursStatus(r.Status));
					else if(r.AppliesTo == RuleAppliesTo.Template)
					{
						r.AddSubRule(new SubRule(SubRuleCategory.Favor).FairTimesTemplate(r.TemplateID));
						if(r.Additional == AdditionalInfo.SpecifiedRole)
							r.AddSubRule(new SubRule(SubRuleCategory.Favor).FairHours(r.RoleID));
					}
				
				}
				
			}

			///process the staff rules

			DataRow[] staffRules = _profile.Table.DataSet.Tables["StaffRules"].Select("ProfileID = " + _profile.ID,"ProfileID asc");
			// Rows are selected from the StaffRules table by profile ID. Each row can yield
			// several rules, and only the first three kinds call SetExclusions.
			foreach(dsRules.StaffRulesRow staffRuleRow in staffRules)
			{//order of rules must => maxhours, minhoursbetweenwork, continousdaystowork then daysofftorequest
			 //because we have to exclude the other rules from being factored into the percentages.
				dsRules.StaffRulesRow staffRule = (dsRules.StaffRulesRow)staffRuleRow;
				//max hours
				StaffTypeRule r = null;
				// This rule takes the rule type that SetExclusions matches on, so it excludes this
				// row's subject from earlier rules of the same type.
				if(!staffRule.IsMaxHoursNull())
				{
					r = GetNewRule(rid++,staffRule);
					r.MaxHours(staffRule.MaxHours);
					// Example: with a basis of 2, every max-hours rule is balanced over a calendar
					// month.
					if(_maxHoursBasis > 0)
					{
						if(_maxHoursBasis == 1)
							r.BalancingPeriod = BalancingPeriod.WeeklyAverage;
						if(_maxHoursBasis == 2)
							r.BalancingPeriod = BalancingPeriod.CalendarMonth;
						if(_maxHoursBasis == 3)
							r.BalancingPeriod = BalancingPeriod.AutoSchedulePeriod;
						if(_maxHoursBasis == 4)
							r.BalancingPeriod = BalancingPeriod.EntireRota;
					}
					SetExclusions(r);
					_rules.Add(r);
				}
				//minimum hours between work
				if(!staffRule.IsMinHoursBetweenWorkNull())
				{
					// The minimum break between work periods uses the same exclusion handling as
					// max hours.
					r = GetNewRule(rid++,staffRule);
					r.MinBreaksBetween(staffRule.MinHoursBetweenWork);
					SetExclusions(r);					
					int i = _rules.Add(r);
				}
				//maximum number of sequential days
				if(!staffRule.IsMaxConsecutiveDaysNull())
				{
					r = GetNewRule(rid++,staffRule);
					r.MaxDaysInARow(staffRule.MaxConsecutiveDays);
					SetExclusions(r);					
					_rules.Add(r);
				}
				//and days on where they request days off
				if(!staffRule.IsCanWorkMondayNull())
				{
					// Each weekday column holds a can-work code that GetNewRule turns into a
					// day-of-week rule. These rules are added without exclusions.
					r = GetNewRule(rid++,staffRule,DayOfWeek.Monday,staffRule.CanWorkMonday);
					int i = _rules.Add(r);
				}

				if(!staffRule.IsCanWorkTuesdayNull())
				{
					r = GetNewRule(rid++,staffRule,DayOfWeek.Tuesday,staffRule.CanWorkTuesday);
					int i = _rules.Add(r);
				}

				if(!staffRule.IsCanWorkWednesdayNull())
				{
					r = GetNewRule(rid++,staffRule,DayOfWeek.Wednesday,staffRule.CanWorkWednesday);
					int i = _rules.Add(r);
				}

				if(!staffRule.IsCanWorkThursdayNull())
				{
					r = GetNewRule(rid++,staffRule,DayOfWeek.Thursday,staffRule.CanWorkThursday);
					int i = _rules.Add(r);
				}

				if(!staffRule.IsCanWorkFridayNull())
				{
					r = GetNewRule(rid++,staffRule,DayOfWeek.Friday,staffRule.CanWorkFriday);
					int i = _rules.Add(r);
				}

				if(!staffRule.IsCanWorkSaturdayNull())
				{
					r = GetNewRule(rid++,staffRule,DayOfWeek.Saturday,staffRule.CanWorkSaturday);
					_rules.Add(r);
				}

				if(!staffRule.IsCanWorkSundayNull())
				{
					r = GetNewRule(rid++,staffRule,DayOfWeek.Sunday,staffRule.CanWorkSunday);
					int i = _rules.Add(r);
				}
			}
		}

		/// <summary>
		/// Builds the inclusion lists only when the profile has inclusion rows. Each row names
		/// either a group or a staff member, and a group ID takes precedence when both are set.
		/// </summary>
		private void SetupInclusions()
		{
			if(_profile.GetInclusionRows().Length>0)
			{
				_participantInclusion	= new ArrayList();
				_groupInclusion			= new ArrayList();
				foreach(dsRules.InclusionRow ir in _profile.GetInclusionRows())
				{
					if(!ir.IsGroupIDNull())
						_groupInclusion.Add(ir.GroupID);
					else if(!ir.IsStaffIDNull())
					{
						_participantInclusion.Add(ir.StaffID);
						// Only the first included staff member found in the rota defines
						// _groupToInclude, so later staff members in other groups do not widen it.
						if(_groupToInclude == null && _includeRestOfGroup)
						{
							RotaData.dsRota2.StaffRow staffRow = _re.RotaData.Staff.FindByID(ir.StaffID);
							if(staffRow != null)
								_groupToInclude = staffRow["Group"];
						}
					}
				}
			}
		}

		/// <summary>
		/// Goes through the rules already in _rules that are not StaffRule and have the same Type
		/// as the new rule, and excludes the new rule's subject from each of them. A later, more
		/// specific rule for a staff member, category or group therefore takes over from an earlier
		/// general one. Rules added after this call are not touched.
		/// </summary>
		private void SetExclusions(StaffTypeRule rule)
		{
			foreach(Rule r in _rules)
			{
				if(r is StaffRule)
					continue;
				if(r.Type != rule.Type)
					continue;
				Exclude(r as StaffTypeRule,rule);
			}
		}

		/// <summary>
		/// Each of the three checks is independent. Whichever subject kinds the new rule is, those
		/// IDs are excluded from the earlier rule.
		/// </summary>
		private void Exclude(StaffTypeRule r, StaffTypeRule rule)
		{
			if(rule is StaffRule)
				r.ExcludeStaffID((rule as StaffRule).StaffID);

			if(rule is EmploymentCategoryRule)
				r.ExcludeECID((rule as EmploymentCategoryRule).EmploymentCategoryID);

			if(rule is StaffGroupRule)
				r.ExcludeGroupID((rule as StaffGroupRule).GroupID);
		}

		private StaffTypeRule GetNewRule(int ruleID, dsRules.StaffRulesRow staffRule, DayOfWeek day, int canWork)
		{
			StaffTypeRule r = GetNewRule(ruleID,staffRule);

			// (int)DayOfWeek.Monday is 1, so the rule's day uses the DayOfWeek numbering. Code 3
			// blocks the whole day, code 2 blocks before 12:00 and code 1 blocks after 12:00. Any
			// other code leaves a day-limited rule with no blocking.
			r.ApplyToDayOfWeek((int)day);

			///overwrite blocks
			if(canWork == 3)
			{//can not work under any circumstances
				r.MustNotWork();	
			}
			else if(canWork == 2)
			{// do not wanty to work AM
				r.ApplyBefore(12,0);
				r.MustNotWork();
			}
			else if(canWork == 1)
			{// do not want to work PM
				r.ApplyAfter(12,0);
				r.MustNotWork();
			}

			return r;
		}

		/// <summary>
		/// Chooses the rule subject in order: staff ID, then employment category, then group. When
		/// none of them is set, the result is a plain StaffTypeRule for everyone.
		/// </summary>
		private StaffTypeRule GetNewRule(int ruleID, dsRules.StaffRulesRow staffRule)
		{			
			StaffTypeRule rule = null;

			if(!staffRule.IsStaffIDNull())
				rule = new StaffRule(ruleID,_re.FirstDayOfWeek,staffRule.StaffID);
			else if(!staffRule.IsEmploymentCategoryIDNull())
				rule = new EmploymentCategoryRule(ruleID,_re.FirstDayOfWeek,staffRule.EmploymentCategoryID);
			else if(!staffRule.IsGroupIDNull())
				rule = new StaffGroupRule(ruleID,_re.FirstDayOfWeek,staffRule.GroupID);
			else
				rule = new StaffTypeRule(ruleID,_re.FirstDayOfWeek);

			return rule;
		}

		/// <summary>
		/// Builds the rules for one weekday column of a requirement row. It follows the same
		/// branches as the rule setup in SetupRules, but limits each rule to the given weekday and
		/// reuses ruleID for every rule it creates.
		/// </summary>
		private void AddRule(DayOfWeek day, int requirement, int ruleID, dsRules.RequirementsRow req)
		{
			//without advanced shifts, just use the allocate templates
			if(!RotaData.Session.GetInstance().GetOptionState("advancedshifts"))
			{
				AllocationTypeRule r = new AllocationTypeRule(ruleID,_re.FirstDayOfWeek);
				r.SetRequirement(requirement);
				r.ApplyToDayOfWeek((int)day);
				SetupRule(r,req);

				_rules.Add((Rule)r);
			}
			else
			{
				if(!req.IsShiftIDNull() && !req.IsShiftRoleIDNull())
				{
					RotaData.dsStaff.DayTemplatesRow template = RotaData.Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(req.ShiftID);
					if(template != null)
					{
						RotaData.dsStaff.DayTemplateHoursRow[] tHours = template.GetDayTemplateHoursRows();
						foreach(RotaData.dsStaff.DayTemplateHoursRow tHourRow in tHours)
						{
							RotaData.dsRota2.StatusRow status = _re.RotaData.Status.FindByStatus(tHourRow.Status);
							///add an allocation type rule
							if(status.AtWork)
							{
								// One rule per at-work hour row of the shift's day template, all
								// with the same ruleID.
								AllocationTypeRule r = new AllocationTypeRule(ruleID,_re.FirstDayOfWeek);
								r.SetRequirement(requirement);
								r.ApplyToDayOfWeek((int)day);

								///apply the times etc
								
								RuleTime start = new RuleTime(tHourRow.StartHour,tHourRow.StartMinute);
								if(start.EndsNextDay(tHourRow.Hours))
								{
									r.ApplyAfter(start.Hour,start.Minute);
								}
								else
								{														
									start = start + tHourRow.Hours;
									r.ApplyBetween(tHourRow.StartHour,tHourRow.StartMinute,start.Hour,start.Minute);
								}
								SetupRule(r,req);
								int i = _rules.Add((Rule)r);
							}
						}//end foreach
					}//end good check
				}
				else
				{
					AllocationTypeRule r = new AllocationTypeRule(ruleID,_re.FirstDayOfWeek);
					r.SetRequirement(requirement);
					Rule rr = r.ApplyToDayOfWeek((int)day);
					SetupRule(r,req);
					int i = _rules.Add((Rule)r);
				}
			}
		}


		/// <summary>
		/// Applies what the requirement targets, taking a shift first, then a status, then a role.
		/// Each choice adds Require sub-rules for the optional employment category and group, and
		/// role priority from the Roles table when present.
		/// </summary>
		private void SetupRule(AllocationTypeRule rule, dsRules.RequirementsRow req)
		{
			if(!req.IsShiftIDNull())
			{
				if(req.IsShiftRoleIDNull())
				{
					// A shift without a role makes a pure template rule.
					AllocationTypeRule r = rule.SetTemplateID(req.ShiftID);
				}
				else
				{
					// Without advanced shifts, the template and the role are both set on the rule.
					// With advanced shifts, the rule targets the role, favours recent-role
					// sub-rules and uses only available time.
					if(!RotaData.Session.GetInstance().GetOptionState("advancedshifts"))
						rule.SetTemplateID(req.ShiftID,req.ShiftRoleID);
					else
					{
						AllocationTypeRule r = rule.SetRoleID(req.ShiftRoleID);
						rule.AddSubRule(new SubRule(SubRuleCategory.Favor).RecentRole(req.ShiftRoleID).SetDescending());
						rule.AddSubRule(new SubRule(SubRuleCategory.Favor).RecentRole(-1).SetDescending());
						rule.OnlyUseAvailableTime();						
					}

					// Staff lacking the role are refused only when the rota engine uses allowed
					// roles.
					if(_re.UsingAllowedRoles)
						rule.AddSubRule(new SubRule(SubRuleCategory.Require).RequireRole(req.ShiftRoleID));

					RotaData.dsRota2.RolesRow roleRow = _re.RotaData.Roles.FindByID(req.ShiftRoleID);
					if(roleRow != null)
					{
						if(!roleRow.IsPriorityNull())
							rule.SetPriority(roleRow.Priority);
					}
				}
				if(!req.IsGroupIDNull())
					rule.AddSubRule(new SubRule(SubRuleCategory.Require).Group(req.GroupID));
			}
			else if(!req.IsStatusNull())
			{
				// Status rules have no role priority. Accuracy mode limits them to available time.
				rule.SetStatus(req.Status);
				if(!req.IsEmploymentCategoryIDNull())
					rule.AddSubRule(new SubRule(SubRuleCategory.Require).EmploymentCategory(req.EmploymentCategoryID));
				if(!req.IsGroupIDNull())
					rule.AddSubRule(new SubRule(SubRuleCategory.Require).Group(req.GroupID));
				if(_takeLonger)
					rule.OnlyUseAvailableTime();
			}
			else if(!req.IsRoleIDNull())
			{
				// Role rules follow the same handling as a shift with a role, except for the
				// template.
				AllocationTypeRule r = rule.SetRoleID(req.RoleID);
				if(_re.UsingAllowedRoles)
					rule.AddSubRule(new SubRule(SubRuleCategory.Require).RequireRole(req.RoleID));
				if(!req.IsEmploymentCategoryIDNull())
					rule.AddSubRule(new SubRule(SubRuleCategory.Require).EmploymentCategory(req.EmploymentCategoryID));
				if(!req.IsGroupIDNull())
				{
					rule.AddSubRule(new SubRule(SubRuleCategory.Require).Group(req.GroupID));
				}

				RotaData.dsRota2.RolesRow roleRow = _re.RotaData.Roles.FindByID(req.RoleID);
				if(roleRow != null)
				{
					if(!roleRow.IsPriorityNull())
						rule.SetPriority(roleRow.Priority);
				}
				
				if(_takeLonger)
					rule.OnlyUseAvailableTime();
			}
		}
		#endregion

		#region Check Requirements
		/// <summary>
		/// Passes repeat until three of them in a row take no candidate. lowCount controls which
		/// requirements are considered: while it is 0 only template requirements are, at 1 status
		/// requirements join, and at 2 every other requirement joins. Each pass scores participants
		/// per requirement day, stores each participant's best score in its Tag, then allocates
		/// those tags in score order, one week at a time.
		/// </summary>
		public void CheckRequirements()
		{
			bool allComplies;

			// InProgress is written under the same lock as Cancel so other threads see a
			// consistent state.
			lock(Sync)
			{
				InProgress = true;
			}

			if(SetupProgressBar != null)
				SetupProgressBar(this,new UpdaterEventArgs(1));
			UpdateProgress("Processing rotas and getting ready for first pass");

			// Pattern placement happens first and rebuilds _days, _participants and the
			// requirements. Everything below works on the rebuilt objects.
			ProcessStaffWeekPrototypes();
			UpdateProgress("Beginning checking requirements");

			int count = 0;
			int lowCount = 0;

			// Ends on cancel, or when lowCount passes 2.
			for(;;)
			{
				// lock and check for cancel
				lock(Sync)
				{
					if(Cancel)
						break;
				}

				// Set to the week of the first winner in this pass. Days in a later week then stop
				// the date loop, so a pass only collects candidates from one week.
				string cache = null;

				for(DateTime d = _start; d <= _end; d = d.AddDays(1))
				{
					RuleDay rd = _days[d];

					if(rd == null)
						continue;

					if(cache != null)
					{
						if(rd.DaysRow.WeekRef.CompareTo(cache) > 0)            
							break;
					}

					// Participant days are sorted before scoring, so the ties in ArrayList.Sort of
					// the scores follow a stable participant order.
					rd.ParticipantDays.Sort();

                    #region foreach Requirement

					foreach(RequirementDay requirementDay in rd.RequirementDays)
					{
						// Template requirements are handled on every pass unless staff allocation
						// is off. Status requirements wait until lowCount is at least 1 and the
						// rest until it is at least 2.
						if(!(requirementDay.Requirement.Template))
						{
							if(requirementDay.Requirement.Status)
							{
								if(lowCount < 1)
									continue;
							}
							else if(lowCount < 2)
								continue;
						}
						else if(!(_allocatingStaff))
							continue;

						// A requirement that is already full gets no more candidates.
						if(requirementDay.IsFull)
							continue;

						ArrayList scores	= new ArrayList();
						ArrayList winners	= new ArrayList();
						
						bool		favor	= false;
						
						#region foreach RuleParticipantDay
						
						foreach(RuleParticipantDay p in rd.ParticipantDays)
						{
							// Locked participants, who were included only through IncludeEveryone
							// or IncludeRestOfGroup, are never allocated.
							if(p.Participant.Locked)
								continue;

							// A participant that follows a pattern may only take a template
							// requirement when it is a role requirement for the template it
							// already has on that day.
							if(requirementDay.Requirement.Template && p.Participant.UsedPrototype)
							{
								if(requirementDay.Requirement.Rule.TemplateID != p.DayItem.TemplateID || !requirementDay.Requirement.Role)
									continue;
							}

							favor = false;

							// For participants without a pattern, a PrototypeWeek is created on
							// demand for the week, so the lock and date checks below have an entry
							// to read.
							if(requirementDay.Requirement.Template && !p.Participant.UsedPrototype)
							{
								if((_sameShiftAllWeek || _daysFromPattern) && !p.Participant.PrototypeWeeks.Contains(p.WeekRef))
									p.Participant.PrototypeWeeks.Add(p.WeekRef);

								if(_sameShiftAllWeek)
								{
									// A LockToTemplateID of -1 means the week is not locked yet. A
									// week locked to another template rules the participant out,
									// and the same template adds one to the favour count.
									if(p.Participant.PrototypeWeeks[p.WeekRef].LockToTemplateID != -1)
									{
										if(p.Participant.PrototypeWeeks[p.WeekRef].LockToTemplateID != requirementDay.Requirement.Rule.TemplateID)
											continue;
										else
											favor = true;
									}
								}

								if(_daysFromPattern)
								{
									if(!p.Participant.PrototypeWeeks[p.WeekRef].Templates.Contains(p.Day.Date))
										continue;
								}
							}

							// A participant must pass every check in turn: the rule's unit
							// calculation must comply, the requirement must accept the score, and
							// no blocking sub-rule may refuse the participant.
							RuleScore score = new RuleScore(p);

							requirementDay.Requirement.Rule.GetUnitsToAllocate(score,requirementDay,p,this);

							// if it's bad score move on to the next participant.
							if(!score.Complies)
								continue;

							if(!requirementDay.CheckRequirement(null,score))
								continue;

							if(!requirementDay.Requirement.Rule.CheckBlockingSubRules(p))
								continue;

							if(favor)
							{
								score.Favor = true;
								score.FavorCount += 1;
							}

							// ok it's complied, time to mark it up as valid.
							score.RequirementDay = requirementDay;
							scores.Add(score);
						}
						#endregion

						// With no candidate the requirement is skipped, and neither winners nor
						// Tags change.
						if(scores.Count == 0) // nothing to allocate
							continue;

						// get the scores for the specific sub rules
						requirementDay.Requirement.Rule.GetSubRuleScores(scores);
						// Sub-rule scores are added first, then ascending sort puts the best
						// candidate last.
						scores.Sort();

						// if we do it quick we don't want to do all of them
						int j = 0;

						// Fast mode checks only the top two, or just one when there is one. For 5
						// scores j becomes 3, so k runs 4 and 3. Each rejection below lowers j by
						// one, down to 0, so the next score down is tried as well.
						if(_runFaster)
						{
							j = scores.Count - 1;

							if(scores.Count > 1)
								j = scores.Count - 2;
						}

						for(int k = scores.Count - 1; k >= j; k--)
						{
							RuleScore score = scores[k] as RuleScore;
							bool	 failed = false;
							bool	 compliment = true;

							#region foreach StaffRuleDay
							// Every staff rule for the day that applies to this participant is
							// checked against the requirement's rule. Broken or non-complying
							// results reject the candidate, while Force and Favor results raise
							// its counts and skip the compliance test.
							foreach(StaffRuleDay r in rd.StaffRuleDays)
							{
								if(!r.Rule.AppliesToParticipant(score.ParticipantDay.Participant))
									continue;

								RuleScore rscore = r.Rule.CheckRule(score.ParticipantDay,this,(Rule)requirementDay.Requirement.Rule);

								if(rscore.Broken)
								{
									failed = true;
									break;
								}
								if(rscore.Force)
								{
									score.Force = true;
									score.ForceCount += 1;
									continue;
								}

								if(rscore.Favor)
								{
									score.Favor = true;
									score.FavorCount += 1;
									continue;
								}

								if(!rscore.Complies)
								{
									compliment = false;
									break;
								}
							}
						
							#endregion

							if(!failed && compliment)
								winners.Add(score);
							else if(j > 0)
								j--;
						}

						// Without any winner the requirement stays as it is for this pass.
						if(winners.Count <= 0)
							continue;

						// at this stage we have a sorted array of ruleScores, the last is the highest
						winners.Sort();

						// Goes through winners from best to worst. Rank counts from 1, and placed
						// gathers the winners accepted so far, so that CheckRequirement(placed,
						// ...) skips candidates that do not fit with them.
						bool		more	= true;
						int			w		= winners.Count - 1;
						int			rank	= 0;
						ArrayList	placed	= new ArrayList();

						while(more)
						{
							rank++;

							RuleScore winner	= winners[w] as RuleScore;
							// Every winner records how many alternatives existed, and the Tag
							// comparisons use that to break ties.
							winner.Alternatives	= winners.Count;
							winner.Rank			= rank;

							if(winner.Complies)
							{
								winner.RequirementDay = requirementDay;

								// The first winner of the pass fixes the week, and later days
								// beyond it end the date loop.
								if(cache == null)
									cache = winner.ParticipantDay.WeekRef;

								if(requirementDay.Requirement.Template)
									winner.RequirementScore = requirementDay.GetRequirementScore(null,winner.AvailableUnits);

								// In the default mode a requirement tracks in Highest the
								// participant it last gave a tag to. A new winner takes over only
								// if there is no such participant, if that participant's Tag is no
								// longer a list, or if the winner scores at least as high with a
								// better rank and fewer alternatives.
								if(!_takeLonger)
								{
									bool replace = false;

									if(winner.RequirementDay.Requirement.Highest == null)
										replace = true;
									else if(winner.RequirementDay.Requirement.Highest.Tag is ArrayList)
									{
										RuleScore highest = (winner.RequirementDay.Requirement.Highest.Tag as ArrayList)[0] as RuleScore;

										if(winner.CompareTo(highest) >= 0 && winner.Rank < highest.Rank && winner.Alternatives < highest.Alternatives)
										{
											(winner.RequirementDay.Requirement.Highest.Tag as ArrayList).Clear();
											replace = true;
										}
									}
									else
										replace = true;

									if(replace)
									{
										// A participant keeps one candidate in its Tag. A better
										// score replaces it, as does an equal score with a better
										// rank and fewer alternatives. Otherwise the search moves
										// down to the next winner that fits the requirement.
										if(winner.ParticipantDay.Participant.Tag == null)
											winner.ParticipantDay.Participant.Tag = new ArrayList();
										else if((winner.ParticipantDay.Participant.Tag as ArrayList).Count > 0)
										{
											RuleScore 	bestScore	= (winner.ParticipantDay.Participant.Tag as ArrayList)[0] as RuleScore;
											int			result		= winner.CompareTo(bestScore);

											if(result > 0) // get rid of the bad score, this one is better
												(winner.ParticipantDay.Participant.Tag as ArrayList).Clear();
											else if(result == 0 && winner.Rank < bestScore.Rank && winner.Alternatives < bestScore.Alternatives)
												(winner.ParticipantDay.Participant.Tag as ArrayList).Clear();
											else
											{
												// try the next candidate that still fits the requirement
												if(w <= 0)
													break;

												w--;
												while(!requirementDay.CheckRequirement(placed,winners[w] as RuleScore))
												{
													w--;
													if(w < 0)
														break;
												}

												if(w < 0)
													break;

												continue;
											}
										}

										(winner.ParticipantDay.Participant.Tag as ArrayList).Add(winner);
										winner.RequirementDay.Requirement.Highest	= winner.ParticipantDay.Participant;
									}
									else
									{
										// The requirement already has a better holder, so this
										// winner is passed over without being added to placed.
										if(w <= 0)
											break;

										w--;
										while(!requirementDay.CheckRequirement(placed,winners[w] as RuleScore))
										{
											w--;
											if(w < 0)
												break;
										}

										if(w < 0)
											break;

										continue;
									}
								}
								else
								{
									// In accuracy mode the stored best and the new winner are
									// rescored as a pair with the rule's sub-rules. That decides
									// which one the participant keeps.
									if(winner.ParticipantDay.Participant.Tag == null)
										winner.ParticipantDay.Participant.Tag = new ArrayList();
									else
									{
										int oldScore = winner.Score;

										RuleScore 	bestScore	= (winner.ParticipantDay.Participant.Tag as ArrayList)[0] as RuleScore;
										int			larkScore	= bestScore.Score;

										ArrayList	pair		= new ArrayList();

										pair.Add(bestScore);
										pair.Add(winner);

										winner.RequirementDay.Requirement.Rule.GetSubRuleScores(pair);

										int			result		= winner.CompareTo(bestScore);

										// The pair rescoring changes Score on both objects, so the
										// saved values are put back and later sorts see the
										// original scores.
										bestScore.Score			= larkScore;
										winner.Score			= oldScore;

										if(result > 0) // get rid of the bad score, this one is better
											(winner.ParticipantDay.Participant.Tag as ArrayList).Clear();
										else if(result == 0 && winner.Rank < bestScore.Rank && winner.Alternatives < bestScore.Alternatives)
											(winner.ParticipantDay.Participant.Tag as ArrayList).Clear();
										else
										{
											// try the next candidate that still fits the requirement
											if(w <= 0)
												break;

											w--;
											while(!requirementDay.CheckRequirement(placed,winners[w] as RuleScore))
											{
												w--;
												if(w < 0)
													break;
											}

											if(w < 0)
												break;

											continue;
										}
									}

									(winner.ParticipantDay.Participant.Tag as ArrayList).Add(winner);
								}
							}

							// A winner that did not comply ends the loop when w is already below
							// 0. Otherwise it is added to placed and the search steps down to the
							// next winner that fits with everything placed so far.
							if(w < 0)
								more = false;
							else
							{
								placed.Add(winner);

								if(w <= 0)
									more = false;
								else
								{
									w--;
									while(!requirementDay.CheckRequirement(placed,winners[w] as RuleScore))
									{
										w--;
										if(w < 0)
											break;
									}

									more = w >= 0;
								}
							}
						}
					}
					#endregion
				}

				// Stays false only when no participant has a tag. Any candidate taken from a Tag,
				// whether it is allocated or dropped, makes this pass count as productive.
				allComplies = false;

				RuleDayCollection	days		= new RuleDayCollection();
				ArrayList			candidates	= new ArrayList();

				// Each participant's highest-scoring tag becomes one candidate, and candidates are
				// then taken from best to worst.
				foreach(RuleParticipant p in _participants)
				{
					if(p.Tag == null)
						continue;

					ArrayList tags = p.Tag as ArrayList;

					if(tags.Count == 0)
						continue;

					tags.Sort();
					candidates.Add(tags[tags.Count - 1] as RuleScore);
				}

				candidates.Sort();

				int			priority		= int.MinValue;
				string		week			= null;
				Hashtable	lockedTemplates	= new Hashtable();

				// A Tag is cleared for every candidate it is taken from, whether allocated or not,
				// so the next pass starts with empty Tags.
				for(int i = candidates.Count - 1; i >= 0; i--)
				{
					RuleScore candidate = candidates[i] as RuleScore;

					// Only candidates in the best candidate's week are allocated in this pass. The
					// rest are dropped and found again in a later pass.
					if(week == null)
						week = candidate.ParticipantDay.WeekRef;
					else if(week != candidate.ParticipantDay.WeekRef)
					{
						candidate.ParticipantDay.Participant.Tag = null;
						allComplies = true;
						continue;
					}

					// A candidate is refused if its day, or the day next to an allocation made in
					// this pass, is already taken, or if its priority is below the highest
					// priority seen so far. Example: once a priority 5 candidate has been seen, a
					// priority 3 one is dropped.
					if(days[candidate.RequirementDay.Day.Date] != null || candidate.Priority < priority)
					{
						candidate.ParticipantDay.Participant.Tag = null;
						allComplies = true;
						if(candidate.Priority > priority)
							priority = candidate.Priority;
						continue;
					}

					// With the same shift all week, a template already locked for this week in
					// this pass is not given out again.
					if(lockedTemplates.Contains(candidate.ParticipantDay.WeekRef))
					{
						if(((ArrayList)lockedTemplates[candidate.ParticipantDay.WeekRef]).Contains(candidate.RequirementDay.Requirement.Rule.TemplateID))
						{
							candidate.ParticipantDay.Participant.Tag = null;
							allComplies = true;
							if(candidate.Priority > priority)
								priority = candidate.Priority;
							continue;
						}
					}

					// Allocates the units and rebuilds the participant's day and the days either
					// side of it, so items that run over midnight are recalculated.
					candidate.RequirementDay.Requirement.Rule.AllocateAvailableUnits(candidate.ParticipantDay,candidate.AvailableUnits,this);
					RebuildParticipantDay(candidate.ParticipantDay);
					days.Add(candidate.RequirementDay.Day);
					days.Add(_days[candidate.RequirementDay.Day.Date.AddDays(1)]);
					days.Add(_days[candidate.RequirementDay.Day.Date.AddDays(-1)]);

					// Locks the week to this template for the participant, and CheckRequirements'
					// template check then enforces it on later passes.
					if(candidate.RequirementDay.Requirement.Template && _sameShiftAllWeek)
					{
						if(!lockedTemplates.Contains(candidate.ParticipantDay.WeekRef))
							lockedTemplates.Add(candidate.ParticipantDay.WeekRef,new ArrayList());

						((ArrayList)lockedTemplates[candidate.ParticipantDay.WeekRef]).Add(candidate.RequirementDay.Requirement.Rule.TemplateID);
						candidate.ParticipantDay.Participant.PrototypeWeeks[candidate.ParticipantDay.WeekRef].LockToTemplateID = candidate.RequirementDay.Requirement.Rule.TemplateID;
					}

					if(candidate.Priority > priority)
						priority = candidate.Priority;

					// In accuracy mode the requirement forgets its holder after an allocation, so
					// the next pass can pick freely.
					if(_takeLonger)
						candidate.RequirementDay.Requirement.Highest = null;

					candidate.ParticipantDay.Participant.Tag = null;
					allComplies = true;
				}

				// Requirement units are claimed again for every participant on the touched days,
				// so IsFull reflects the new allocations.
				foreach(RuleDay day in days.Values)
					foreach(RuleParticipantDay p in day.ParticipantDays)
						UpdateRequirements(p);

				count++;

				UpdateProgress("Checking requirements pass " + count);

				// Three unproductive passes in a row raise lowCount to 3 and stop the run. A
				// productive pass leaves lowCount unchanged.
				if(!allComplies)
				{
					lowCount++;
					if(lowCount > 2)
						break;
				}
			}

			// The end event depends on Cancel, which is read under the lock, and InProgress is
			// cleared in the same critical section.
			lock(Sync)
			{
				if(Cancel)
				{
					UpdateProgress("Text343713");
					if(UpdateCancelled != null)
						UpdateCancelled(this,new UpdaterEventArgs());
				}
				else
				{
					UpdateProgress("Text343764");
					if(UpdateComplete != null)
						UpdateComplete(this,new UpdaterEventArgs());
				}

				InProgress = false;
			}
		}

		/// <summary>
		/// Sends a progress step with a caption. Nothing happens when no handler is attached.
		/// </summary>
		private void UpdateProgress(string caption)
		{
			if(UpdateProgressBar != null)
				UpdateProgressBar(this,new UpdaterEventArgs(1,caption));
		}
		#endregion

		#region Staff Assignment
		#region UpdateRequirements
		/// <summary>
		/// Claims existing items for every day of every participant. The constructor and the end of
		/// pattern placement run it so that requirements start out counting what is already on the
		/// roster.
		/// </summary>
		public void UpdateRequirements()
		{
			foreach(RuleParticipant p in _participants)
				foreach(RuleParticipantDay d in p.Days)
					UpdateRequirements(d);
		}

		/// <summary>
		/// Every requirement on the day re-claims this participant's items after clearing its
		/// units. While the best result complies with positive hours, its claim is put on the
		/// requirement and the claiming repeats. The loop ends when there are no requirements
		/// or the best result does not comply or covers no hours.
		/// </summary>
		public void UpdateRequirements(RuleParticipantDay day)
		{
			while(true)
			{
				ArrayList results = new ArrayList();

				foreach(RequirementDay rd in day.Day.RequirementDays)
				{
					rd.ClearUnits();
					results.Add(rd.Requirement.Rule.ClaimItems(rd,day,this));
				}
					

				if(results.Count == 0)
					return;

				results.Sort();

				// Only the top result is committed each round, and its units are moved onto the
				// requirement. The loop then claims again with those units counted, until nothing
				// useful is left.
				if((results[results.Count - 1] as RuleScore).Complies && (results[results.Count - 1] as RuleScore).AppropriateHours > 0)
				{
					// move the claimed time onto the requirement
					(results[results.Count-1] as RuleScore).RequirementDay.AddRequirementUnits((results[results.Count-1] as RuleScore).AvailableUnits);
					(results[results.Count-1] as RuleScore).RequirementDay.ClearUnits();
				}
				else
					return;
			}
		}

		/// <summary>
		/// Follows the same repeated claiming as UpdateRequirements, but uses ProvisionalClaimItems
		/// and does not clear units before claiming. Pattern placement uses it between rounds.
		/// </summary>
		public void ProvisionalUpdateRequirements(RuleParticipantDay day)
		{
			while(true)
			{
				ArrayList results = new ArrayList();

				foreach(RequirementDay rd in day.Day.RequirementDays)
					results.Add(rd.Requirement.Rule.ProvisionalClaimItems(rd,day,this));

				if(results.Count == 0)
					return;

				results.Sort();

				if((results[results.Count - 1] as RuleScore).Complies && (results[results.Count - 1] as RuleScore).AppropriateHours > 0)
				{
					// move the claimed time onto the requirement
					(results[results.Count-1] as RuleScore).RequirementDay.AddRequirementUnits((results[results.Count-1] as RuleScore).AvailableUnits);
					(results[results.Count-1] as RuleScore).RequirementDay.ClearUnits();
				}
				else
					return;
			}
		}
		#endregion

		#region setup Methods
		public void GetRequirements()
		{
			foreach(Rule r in _rules)
			{
				// Required rules become requirements covering 00:00 to 24:00 by default. After and
				// Between take the start from StartTimePeriod, and Before and Between take the end
				// from EndTimePeriod. Every other rule is attached to each day it applies to.
				if(r.Type == RuleType.Required)
				{
					RuleTime st = new RuleTime(0,0);
					RuleTime end = new RuleTime(24,0);

					if(r.AppliesDetail == RuleAppliesDetail.After || r.AppliesDetail == RuleAppliesDetail.Between)
					{
						st = r.StartTimePeriod;
					}
						
					if(r.AppliesDetail == RuleAppliesDetail.Before || r.AppliesDetail == RuleAppliesDetail.Between)
					{
						end		= r.EndTimePeriod;
					}

					// One Requirement object is shared by every day the rule applies to, and each
					// of those days gets its own RequirementDay around it.
					Requirement p = new Requirement(st,end,r as AllocationTypeRule);

					foreach(RuleDay d in _days.Values)
						if(r.DoesRuleApply(d.Date))
							d.RequirementDays.Add(new RequirementDay(d,p));
				
					int i = _requirements.AddRequirement(p);
				}
				else
				{
					// Staff rules are attached per day as StaffRuleDay entries, which
					// CheckRequirements and pattern placement check participants against.
					foreach(RuleDay d in _days.Values)
						if(r.DoesRuleApply(d.DaysRow.dDate))
						{
							int i = d.StaffRuleDays.Add(new StaffRuleDay(d,r as StaffTypeRule));
						}
				}
			}
		}

		/// <summary>
		/// Adds a RuleParticipant for each staff row in the rota. Without inclusion lists everyone
		/// is added unlocked. With them, only listed staff and members of listed groups, with -1
		/// for no group, are unlocked.
		/// </summary>
		public void SetupParticipants()
		{
			foreach(RotaData.dsRota2.StaffRow mRow in _re.RotaData.Staff)
			{
				// The checks run in order. Anyone not matched is added locked when IncludeEveryone
				// is set, or when IncludeRestOfGroup is set and the staff member shares the Group
				// value of _groupToInclude. Anyone else is left out.
				if(_participantInclusion != null)
				{
					if(_participantInclusion.Contains(mRow.ID))
						_participants.Add(GetParticipant(mRow,false));
					else if(!mRow.IsGroupIDNull() && _groupInclusion.Contains(mRow.GroupID))
						_participants.Add(GetParticipant(mRow,false));
					else if(mRow.IsGroupIDNull() && _groupInclusion.Contains(-1))
						_participants.Add(GetParticipant(mRow,false));
					else if(_includeEveryone)
						_participants.Add(GetParticipant(mRow,true));
					else if(_includeRestOfGroup && _groupToInclude != null)
					{
						if(mRow["Group"].Equals(_groupToInclude))
							_participants.Add(GetParticipant(mRow,true));
					}
				}
				else
					_participants.Add(GetParticipant(mRow,false));
			}
		}

		public void RebuildParticipantDay(RuleParticipant participant, DateTime date)
		{			
			RebuildParticipantDay(participant.Days.FindByDate(date));
		}
	
		/// <summary>
		/// Re-creates this participant day and the days after and before it from their roster rows,
		/// so new template or status data is read again. The neighbours are rebuilt because
		/// GetParticipantDay builds a day's items from the day before it.
		/// </summary>
		public void RebuildParticipantDay(RuleParticipantDay p_day)
		{
			RuleParticipantDay under = p_day.Participant.Days.FindByDate(p_day.Day.DaysRow.dDate.AddDays(1));
			RuleParticipantDay over = p_day.Participant.Days.FindByDate(p_day.Day.DaysRow.dDate.AddDays(-1));

			// The roster row is read before ClearParticipantDay removes the day from its
			// collections.
			RotaData.dsRota2.RotaStaffRow nRow = p_day.DayItem.RotaStaffRow;
						
			ClearParticipantDay(p_day);
			p_day.Participant.Days.Add(GetParticipantDay(nRow,p_day.Participant));

			if(under != null)
			{
				nRow = under.DayItem.RotaStaffRow;
				ClearParticipantDay(under);
				p_day.Participant.Days.Add(GetParticipantDay(nRow,p_day.Participant));
			}

			if(over == null)
				return;

			nRow = over.DayItem.RotaStaffRow;
			ClearParticipantDay(over);
			p_day.Participant.Days.Add(GetParticipantDay(nRow,p_day.Participant));
		}

		/// <summary>
		/// Unlinks every requirement item of the day item and of the rule items from its
		/// requirement day, then removes the day from both the participant and the RuleDay. A null
		/// day, at the edge of the range, is ignored.
		/// </summary>
		private void ClearParticipantDay(RuleParticipantDay day)
		{
			if(day == null)
				return;

			foreach(RequirementItem reqItem in day.DayItem.RequirementItems)
			{
				reqItem.RequirementDay.Items.Remove(reqItem);
			}

			foreach(RuleItem rItem in day.RuleItems)
			{
				foreach(RequirementItem reqItem in rItem.RequirementItems)
					reqItem.RequirementDay.Items.Remove(reqItem);
			}

			day.Participant.Days.Remove(day);
			day.Day.ParticipantDays.Remove(day);
		}

		
		/// <summary>
		/// Builds the participant with pay scale, group (-1 when null), default role and allowed
		/// roles. It then goes through the staff member's roster rows, clearing them when asked and
		/// setting up pattern weeks, and adds participant days only for dates within _days.
		/// </summary>
		private RuleParticipant GetParticipant(RotaData.dsRota2.StaffRow sr, bool locked)
		{
			RuleParticipant s = new RuleParticipant(sr.ID,sr.IsEmploymentCategoryIDNull() ? -1 : sr.EmploymentCategoryID,sr.StartDate);
			RotaData.dsStaff.StaffRow deets		= RotaData.Session.GetInstance().StaffEngine.StaffData.Staff.FindByID(sr.ID);

			if(!deets.IsPayScaleIDNull())
				s.PayScale = deets.PayScaleID;
			else
				s.PayScale = -1;

			// Locked participants keep their roster as it is. They are never cleared and never
			// given a pattern.
			s.Locked	= locked;

			if(!deets.IsGroupIDNull())
				s.Group		= deets.GroupID;
			else
				s.Group		= -1;

			if(!sr.IsRoleIDNull())
				s.DefaultRole = sr.RoleID;

			RotaData.dsRota2.StaffRolesRow[] staffRoles = sr.GetStaffRolesRows();

			foreach(RotaData.dsRota2.StaffRolesRow staffRoleRow in staffRoles)
			{
				s.AddAllowedRole(staffRoleRow.RoleID,staffRoleRow.EffectiveDate,staffRoleRow.Priority);
			}

			RotaData.dsRota2.RotaStaffRow[] rosters = sr.GetRotaStaffRows();

			foreach(RotaData.dsRota2.RotaStaffRow rosterRow in rosters)
			{
				RotaData.dsRota2.RotaStaffRow roster = (RotaData.dsRota2.RotaStaffRow)rosterRow;

				if(_days[roster.DaysRow.dDate] != null)
				{
					if(!s.Locked)
					{
						if(_allowStaffOverrides)
						{
							s.UsedPrototype = true;
							if(!s.PrototypeWeeks.Contains(roster.WeekRef))
								s.PrototypeWeeks.Add(roster.WeekRef);
						}

						// Clearing sets the day status to -1. Rows marked StaffInAdvance are
						// cleared only when the staff diary has an entry for that date with
						// neither a day template nor a status, and rows without a diary entry are
						// kept.
						if(_clearCurrent)
						{
							if(roster.StaffInAdvance)
							{
								RotaData.dsStaff.StaffDiaryRow diaryEntry = RotaData.Session.GetInstance().StaffEngine.StaffData.StaffDiary.FindBydDateStaffID(roster.DaysRow.dDate,roster.StaffID);
								
								if(diaryEntry != null)
								{
									if(diaryEntry.IsDayTemplateIDNull() && diaryEntry.IsStatusNull())
										_te.SetDayStatus(roster,-1);
								}
							}
							else
								_te.SetDayStatus(roster,-1);
						}
					}

					RuleParticipantDay day = GetParticipantDay(roster,s);
					int i = s.Days.Add(day);

					// When the day already has a template, or a paid status, one pattern entry for
					// that week is used up. The entry with the matching template ID goes first,
					// otherwise the last entry. Example: pattern [A, B, C] with B on the day
					// leaves [A, C].
					if(s.UsedPrototype)
					{
						bool classicBreak = false;

						if(day.DayItem.Status > 0)
						{
							RotaData.dsRota2.StatusRow row = _re.RotaData.Status.FindByStatus(day.DayItem.Status);

							if(row != null)
							{
								if(row.Paid)
									classicBreak = true;
							}
						}

						if(day.DayItem.TemplateID != 0 || classicBreak)
						{
							// remove the pattern entry already covered by this day
							PrototypeEntry e = null;

							foreach(PrototypeEntry d in s.PrototypeWeeks[day.WeekRef].Templates)
							{
								if(d.TemplateID == day.DayItem.TemplateID)
								{
									e = d;
									break;
								}
							}

							if(e != null)
							{
								s.PrototypeWeeks[day.WeekRef].Templates.RemoveAt(s.PrototypeWeeks[day.WeekRef].Templates.IndexOf(e));
							}
							else
							{
								if(s.PrototypeWeeks[day.WeekRef].Templates.Count>0)
									s.PrototypeWeeks[day.WeekRef].Templates.RemoveAt(s.PrototypeWeeks[day.WeekRef].Templates.Count-1);
							}
						}
					}
				}
				else
				{
					// Out of range, only the day before the rota engine's Start is cleared, and
					// with the same diary rules.
					DateTime d = roster.DaysRow.dDate;

					if(d.Equals(_re.Start.AddDays(-1)))
					{
						if(_clearCurrent)
						{
							if(roster.StaffInAdvance)
							{
								RotaData.dsStaff.StaffDiaryRow diaryEntry = RotaData.Session.GetInstance().StaffEngine.StaffData.StaffDiary.FindBydDateStaffID(roster.DaysRow.dDate,roster.StaffID);

								if(diaryEntry != null)
								{
									if(diaryEntry.IsDayTemplateIDNull() && diaryEntry.IsStatusNull())
										_te.SetDayStatus(roster,-1);
								}
							}
							else
								_te.SetDayStatus(roster,-1);   
						}
					}
				}
			}

			return s;
		}

		/// <summary>
		/// Sets up an individual participant's day
		/// </summary>
		/// <param name="rsr">The DataRow Represntation of the Staff Roster</param>
		/// <param name="part">ref participant</param>
		private RuleParticipantDay GetParticipantDay(RotaData.dsRota2.RotaStaffRow rsr,RuleParticipant part)
		{
			RuleParticipantDay s	= new RuleParticipantDay(_days[rsr.DaysRow.dDate],part,rsr);

			s.WeekRef				= rsr.WeekRef;
			
			RotaData.dsRota2.RotaStaffLinksRow rl	= _re.RotaData.RotaStaffLinks.FindBydDateStaffID(s.Day.Date,part.StaffID);

			// The template ID comes from ShiftID, or else from a TemplateID with a t_ prefix, so
			// t_12 gives 12. Any other form leaves the template unset.
			if(!rsr.IsShiftIDNull())
			{
				s.DayItem.TemplateID	= rsr.ShiftID;
			}
			else
			{
				if(!rsr.IsTemplateIDNull())
				{
					if(rsr.TemplateID.StartsWith("t_"))
						s.DayItem.TemplateID	= System.Int32.Parse(rsr.TemplateID.Substring(2));
				}
			}

			int	previousShift		= 0;

			// The previous day's shift is worked out the same way. It is 0 when there is none, and
			// is used to give items that run over from the day before to that shift.
			RotaData.dsRota2.RotaStaffRow prev	= _te.GetPreviousDay(rsr) as RotaData.dsRota2.RotaStaffRow;

			if(prev != null)
			{
				if(!prev.IsShiftIDNull())
				{
					previousShift = prev.ShiftID;
				}
				else
				{
					if(!prev.IsTemplateIDNull())
					{
						if(prev.TemplateID.StartsWith("t_"))
							previousShift	= System.Int32.Parse(prev.TemplateID.Substring(2));
					}
				}
			}

			// A link row means an item from the day before runs into this day. It is added as a
			// rule item from 00:00 to the item's computed end.
			if(rl != null)
			{
				RotaData.dsRota2.RotaStaffHoursRow	shr	= _re.RotaData.RotaStaffHours.FindByID(rl.OverlappingRotaStaffHourID);
				RuleItem ssr = new RuleItem(null,shr,new RuleTime(0,0),this.GetOverlapEnd(shr));

				ssr.Status			= shr.Status;
				ssr.CanWork			= shr.StatusRow.AtWork;
				ssr.IsDefault		= shr.IsDefault;

				if(!shr.IsRoleIDNull())
				{
					ssr.RoleID		= shr.RoleID;

					if(!rsr.StaffRow.IsRoleIDNull())
					{
						if(rsr.StaffRow.RoleID != ssr.RoleID)
							ssr.IsDefault = false;
					}
					else
						ssr.IsDefault = false;
				}

				// Time running over from a day template belongs to the previous day's shift.
				if(previousShift != 0 && !shr.IsDayTemplateIDNull())
				{
					ssr.TemplateID = previousShift;
				}

				int j	= s.RuleItems.Add(ssr);
			}

			// Without a day-wide status, every hours row becomes a rule item. With one, the day
			// has no items and counts as default only when the status is -1.
			if(rsr.IsStatusNull())
			{
				// Day wide information is opposite, if we have an entry in the 
				// RotaStaffHours then it's a fixed time, if not then we allocate it in the process.
				bool isDefault = true;

				foreach(RotaData.dsRota2.RotaStaffHoursRow shr in rsr.GetRotaStaffHoursRows())
				{
					bool defaultForPart = true;

					RuleTime rst = new RuleTime(shr.StartHour,shr.StartMinute);
					RuleTime ret = rst + shr.Hours;

					// Items ending after midnight are cut at 24:00. Example: 22:00 for 4 hours
					// ends at 24:00 on this day.
					if(rst.EndsNextDay(shr.Hours))
					{
						ret.Hour	= 24;
						ret.Minute	= 0;
					}

					RuleItem ssr = new RuleItem(null,shr,rst,ret);

					ssr.Status			= shr.Status;
					ssr.CanWork			= shr.StatusRow.AtWork;
					ssr.IsDefault		= shr.IsDefault;

					// An item whose role differs from the staff member's default role, or whose
					// staff member has no default role, is not default.
					if(!shr.IsRoleIDNull())
					{
						ssr.RoleID		= shr.RoleID;

						if(!rsr.StaffRow.IsRoleIDNull())
						{
							if(rsr.StaffRow.RoleID != ssr.RoleID)
								ssr.IsDefault = false;
						}
						else
							ssr.IsDefault = false;
					}

					// Template items normally take the day's template, but an item from the
					// previous day's day template is given the previous shift when the two
					// templates differ.
					if(!shr.IsDayTemplateIDNull())
					{
						ssr.TemplateID		= s.DayItem.TemplateID;

						// An item of the day's own template is the day's, even when the day
						// before had the same template.
						if(previousShift != 0 && previousShift != s.DayItem.TemplateID)
						{
							if(shr["DayTemplateID"].Equals(_te.GetDayID(prev)))
							{
								ssr.TemplateID = previousShift;
								defaultForPart = false;
							}
						}
					}

					s.RuleItems.Add(ssr);
					// With no hours rows the day stays default. It also stays default when every
					// row was handed to the previous day's shift, but any row kept for this day
					// leaves it non-default.
					if(isDefault)
						isDefault = !defaultForPart;
				}
				
				if(isDefault)
					s.DayItem.IsDefault = true;
			}
			else
			{
				s.DayItem.Status	= rsr.Status;
				s.DayItem.IsDefault = (rsr.Status == -1);
			}

			RuleParticipantDay retVal = s;

			return retVal;
		}

		/// <summary>
		/// Calculates the end time from a start time and hours offset.
		/// </summary>
		private RuleTime GetOverlapEnd(RotaData.dsRota2.RotaStaffHoursRow rshr)
		{
			// The end is the start plus Hours through RuleTime addition. Unlike the hours rows in
			// GetParticipantDay, it is not cut at 24:00 here.
			RuleTime end = new RuleTime(rshr.StartHour,rshr.StartMinute);

			end += rshr.Hours;
			return end;
		}
		#endregion
		#endregion

		#region Week Prototypes
		/// <summary>
		/// Places each participant's remaining pattern templates week by week, in sorted WeekRef
		/// order. A round scores every remaining entry against every default day, keeps the best
		/// and second-best per participant, checks the staff rules, applies at most one template
		/// per participant, then claims units provisionally. Rounds repeat while entries and free
		/// days remain, and all objects are rebuilt at the end.
		/// </summary>
		public void ProcessStaffWeekPrototypes()
		{
			int count = 0;

			Hashtable	parts	= new Hashtable();

			ArrayList	weeks	= new ArrayList();

			// The sorted participant days of the first day seen in each week stand for that week's
			// participants.
			foreach(RuleDay day in this._days.Values)
			{
				if(!parts.Contains(day.DaysRow.WeekRef))
				{
					day.ParticipantDays.Sort();
					parts.Add(day.DaysRow.WeekRef,day.ParticipantDays);
					weeks.Add(day.DaysRow.WeekRef);
				}
			}

			weeks.Sort();

			int	count2 = 1;

			// count2 is how many pending choices may be tried per participant each round: 1
			// normally, 2 in fast mode to allow the reserve.
			if(_runFaster)
				count2 = 2;

			foreach(string week in weeks)
			{
				for(;;) // loop until no pattern entries are left to place
				{
					bool all				= false;
					bool pending			= false;
					RuleParticipantDayCollection firstDayParts	= (RuleParticipantDayCollection)parts[week];
					
					ArrayList	scores		= new ArrayList();
					ArrayList	noScores	= new ArrayList();

					bool	done			= false;
					int		level			= 0;

					// Level n looks at the nth remaining pattern entry of each participant. The
					// loop ends once no participant has an entry at the current level.
					while(!done)
					{
						all					= true;

						foreach(RuleParticipantDay part in firstDayParts)
						{
							foreach(RuleParticipantDay day in part.Participant.Days)
							{
								if(day.WeekRef	!=	week)
									continue;

								PrototypeWeek sw = day.Participant.PrototypeWeeks[day.WeekRef];

								if(sw == null)
									continue;

								// Only default days, which have no fixed assignment, can take a
								// pattern template. Finding one marks the week as still having
								// free days.
								if(!day.DayItem.IsDefault)
								{
									continue;
								}
								if(!sw.HasDaysFree)
									sw.HasDaysFree = true;

								if(sw.Templates.Count <= level)
									continue;

								all = false;

								PrototypeEntry spe = (PrototypeEntry)sw.Templates[level];

								// Days blocked for this entry are skipped until the week drops to
								// LowerThreshold, because placement failed there.
								if(spe.IsBlocked(day))
								{
									if(!sw.LowerThreshold)
									{
										continue;
									}
								}
							

								int score = 0;

								// With requirements, the score adds each unblocked requirement's
								// count. A full requirement subtracts its surplus, and an unfilled
								// one adds the rule's template score.
								if(day.Day.RequirementDays.Count > 0)
								{
									foreach(RequirementDay reqDay in day.Day.RequirementDays)
									{
										if(!reqDay.Requirement.Rule.CheckBlockingSubRules(day))
											continue;

										score += reqDay.Requirement.Required;

										if(reqDay.IsFull)
											score -= reqDay.CurrentSurplus();
										else
											score += reqDay.Requirement.Rule.GetScoreForTemplate(spe.TemplateID,reqDay,this,scores,day);
									}
								}
								else
								{
									// Without requirements, each participant day already on the
									// same template subtracts 5. Each day that is default or has
									// no template adds 5.
									foreach(RuleParticipantDay child in day.Day.ParticipantDays)
									{
										if(!child.DayItem.IsDefault)
										{
											if(child.DayItem.TemplateID != 0)
											{
												if(spe.TemplateID == child.DayItem.TemplateID)
													score -= 5;
												continue;
											}
										}

										score += 5;
									}
								}

								// A day where another participant's entry for the same template
								// failed the staff rules scores higher for this participant.
								foreach(PrototypeScore prototype in noScores)
								{
									if(prototype.ParticipantDay.Day == day.Day)
										if(prototype.Entry.TemplateID == spe.TemplateID)
											if(prototype.ParticipantDay.Participant != day.Participant)
												score += 5 * prototype.Score;
								}
								
								// Broken rules subtract 50, non-complying ones 20 and complying
								// ones add 20. Above LowerThreshold, any failure turns the entry
								// into a noScores record and raises competitors' same-template
								// scores instead of making it a candidate.
								if(!_runFaster)
								{
									AllocationTypeRule	dummy = new AllocationTypeRule(0,_re.FirstDayOfWeek);
									dummy.SetTemplateID(spe.TemplateID);

									int	successes = 0;

									foreach(StaffRuleDay sRuleDay in day.Day.StaffRuleDays)
									{
										if(!sRuleDay.Rule.AppliesToParticipant(day.Participant))
											continue;

										RuleScore rScore = sRuleDay.Rule.CheckRule(day,this,(Rule)dummy);

										if(rScore.Broken)
										{
											score -= 50;
											if(!sw.LowerThreshold)
												successes ++ ;

											continue;
										}

										if(!rScore.Complies)
										{
											score -= 20;
											if(!sw.LowerThreshold)
												successes ++ ;

											continue;
										}

										if(rScore.Complies)
											score += 20;
                                    }

									if(successes > 0)
									{
										noScores.Add(new PrototypeScore(successes,spe,day));
										foreach(PrototypeScore prototype in scores)
										{
											if(prototype.ParticipantDay.Day == day.Day)
												if(prototype.Entry.TemplateID == spe.TemplateID)
													if(prototype.ParticipantDay.Participant != day.Participant)
														prototype.Score += 5 * successes;

										}
										continue;
									}
								}

								// Every other participant already pending the same template on
								// that day costs 5.
								foreach(PrototypeScore prototype in scores)
								{
									if(prototype.ParticipantDay.Day == day.Day)
										if(prototype.ParticipantDay.Participant != day.Participant)
										{
											if(prototype.Entry.TemplateID == spe.TemplateID)
												score -= 5;
										}
								}

								// Each PrototypeWeek keeps its best choice in PendingUpdate and
								// the previous best, or a better also-ran, in PendingReserve. Only
								// PendingUpdate entries stay in scores.
								if(sw.PendingUpdate != null)
								{
									if(score > sw.PendingUpdate.Score)
									{
										if(scores.Contains(sw.PendingUpdate))
										{
											scores.RemoveAt(scores.IndexOf(sw.PendingUpdate));
										}

										sw.PendingReserve = sw.PendingUpdate;
										sw.PendingUpdate = new PrototypeScore(score,spe,day);
										scores.Add(sw.PendingUpdate);
									}
									else
									{
										if(sw.PendingReserve != null)
										{
											if(score > sw.PendingReserve.Score)
												sw.PendingReserve = new PrototypeScore(score,spe,day);
										}
										else
											sw.PendingReserve = new PrototypeScore(score,spe,day);
									}
								}
								else
								{
									sw.PendingUpdate = new PrototypeScore(score,spe,day);
									scores.Add(sw.PendingUpdate);
								}
							}
						}

						level ++;

						if(all)
							done = true;
					}

					RuleDayCollection days = new RuleDayCollection();

					foreach(RuleParticipant part in _participants)
					{
						PrototypeWeek sw = part.PrototypeWeeks[week];

						if(sw == null)
							continue;

						// Any participant with entries left and free days found this round asks
						// for another round.
						if(sw.Templates.Count > 0 && sw.HasDaysFree)
							pending = true;

						sw.HasDaysFree = false;

						// A participant with entries but no choice drops to LowerThreshold. Its
						// next round then accepts blocked days and rule failures.
						if(sw.PendingUpdate == null)
						{
							if(sw.Templates.Count > 0)
							{
								sw.LowerThreshold = true;
							}
							continue;
						}

						bool	lowFavor	= false;

						for(int ii = 0; ii < count2; ii++)
						{
							PrototypeScore best = null;

							if(ii == 0)
								best = sw.PendingUpdate;
							else
								best = sw.PendingReserve;

							if(best == null)
							{
								if(sw.Templates.Count > 0)
								{
									sw.LowerThreshold = true;
								}
								continue;
							}

							// A choice whose day was rebuilt away is stale, so both pending
							// choices are dropped.
							if(!part.Days.Contains(best.ParticipantDay))
							{
								sw.PendingUpdate = null;
								sw.PendingReserve = null;
								break;
							}

							// In accuracy mode only one template is placed per day in each round.
							if(_takeLonger && days[best.ParticipantDay.Day.Date] != null)
							{
								sw.PendingUpdate = null;
								sw.PendingReserve = null;
								continue;
							}

							bool lowComply	= true;					
							bool	favor		= false;
							bool	lowFail		= false;

							// create a command script to process staff requirements
							AllocationTypeRule	dummy = new AllocationTypeRule(0,_re.FirstDayOfWeek);
							dummy.SetTemplateID(best.Entry.TemplateID);

							// The chosen template is wrapped in a temporary allocation rule, and
							// the participant's staff rules for that day are checked against it.
							foreach(StaffRuleDay sRuleDay in best.ParticipantDay.Day.StaffRuleDays)
							{
								if(!sRuleDay.Rule.AppliesToParticipant(part))
									continue;

								RuleScore rScore = sRuleDay.Rule.CheckRule(best.ParticipantDay,this,(Rule)dummy);

								if(rScore.Broken)
								{
									lowComply = false;
									break;
								}

								if(rScore.Force)
									continue;

								if(rScore.Favor || sRuleDay.Rule.Favors)
								{
									favor = true;
									continue;
								}

								if(rScore.Complies)
									continue;

								lowFail = true;
								break;
							}

							// Above LowerThreshold, a failing best choice blocks that entry for
							// the day. A favoured best choice is held back, so that in fast mode
							// the reserve can be tried first.
							if(ii == 0)
							{
								if((!lowComply || lowFail) && !sw.LowerThreshold)
								{
									best.Entry.Block(best.ParticipantDay);
									sw.PendingUpdate = null;
									continue;
								}
								if(favor && !sw.LowerThreshold)
								{
									lowFavor = true;
									continue;
								}
							}
							else 
							{
								if((!lowComply || lowFail) && !sw.LowerThreshold)
								{
									best.Entry.Block(best.ParticipantDay);
									sw.PendingReserve = null;
									continue;
								}

								// A favoured reserve is blocked, and the held-back best choice is
								// applied in its place.
								if(favor && !sw.LowerThreshold)
								{
									best.Entry.Block(best.ParticipantDay);
									if(lowFavor)
										best = sw.PendingUpdate;
								}

							} 

							sw.LowerThreshold					= false;
							
							// Applies the template to the roster row, rebuilds the affected
							// participant days, records the day and the next day for provisional
							// updates, and removes the used entry from the pattern.
							_te.ApplyDayTemplate(best.Entry.TemplateID,best.ParticipantDay.DayItem.RotaStaffRow);
							RebuildParticipantDay(best.ParticipantDay);
							days.Add(best.ParticipantDay.Day);
							days.Add(_days[best.ParticipantDay.Day.Date.AddDays(1)]);

							for(int i = 0; i < sw.Templates.Count; i++)
							{
								PrototypeEntry entry = sw.Templates[i] as PrototypeEntry;

								if(entry == best.Entry)
								{
									sw.Templates.RemoveAt(i);
									sw.PendingUpdate = null;
									sw.PendingReserve = null;
									break;
								}
							}
							// don't remove the prototype if it doesn't make shift - the next time this is used we will deal with
							// the blocked days
							break;
						}
					}

					foreach(RuleDay day in days.Values)
						foreach(RuleParticipantDay p in day.ParticipantDays)
						{
							this.ProvisionalUpdateRequirements(p);
						}

					count++;

					this.UpdateProgress("Processing staff patterns " + count);

					// Another round runs for this week only when something was pending and there
					// was no cancel.
					if(pending)
					{
						// lock and check for cancel
						lock(Sync)
						{
							if(!Cancel)
								continue;
						}
					}

					break;
				}

				// lock and check for cancel
				lock(Sync)
				{
					if(Cancel)
						break;
				}
			}

			// Every working object is rebuilt from the roster, which now holds the placed
			// templates. _rules is kept and attached to the new days. _clearCurrent is already
			// false, so the rebuild does not clear those templates.
			_participants.Clear();
			_requirements.Clear();

			_days.Clear();
			SetupDays();
			SetupParticipants();
			GetRequirements();

			UpdateRequirements();
		}
		#endregion

		#region Properties
		public RotaData.TemplateEngine TemplateEngine
		{
			get { return _te; }
		}

		public RotaData.RotaEngine2 RotaEngine
		{
			get { return _re; }
		}

		public bool AllocateStaff
		{
			get { return _allocatingStaff; }
		}

		public bool AllocateRoles
		{
			get { return _allocatingRoles; }
		}

		public bool SplitTimeItems
		{
			get { return _splitTimeItems; }
		}

		public bool CheckOnly
		{
			get { return _checkOnly; }
		}

		public bool ReportBreaks
		{
			get { return _reportBreaks; }
		}

		public bool ReportAll
		{
			get { return _reportAll; }
		}

		/// <summary>
		/// Setting it also sets Cancel under the lock, and a running CheckRequirements notices this
		/// at its next check.
		/// </summary>
		public bool UserCancel
		{
			get { return _userCancel; }
			set
			{
				_userCancel = value;
				lock(Sync)
				{
					Cancel = value;
				}
			}
		}
		#endregion

		#region Rule Report
		/// <summary>
		/// Builds a report with two tables. The first has one row per rule ID with text and the
		/// columns complied, checked and failed. The second has one error row per non-complying
		/// check that has errors, linked to the first by rule ID.
		/// </summary>
		public DataSet GetRuleReport()
		{
			// Turned on before any rule is checked, so the checks can see it through ReportBreaks.
			_reportBreaks = true;

			DataSet		report	= new DataSet();
			DataTable	table	= new DataTable("Text343866");

			table.Columns.Add("Text343877",typeof(int));
			table.Columns.Add("Text343890");
			table.Columns.Add("Text343923",typeof(int));
			table.Columns.Add("Text343944",typeof(int));
			table.Columns.Add("Text343965",typeof(int));
			table.Constraints.Add("Text343986",table.Columns[0],true);
			report.Tables.Add(table);

			table = new DataTable("Text343991");
			table.Columns.Add("Text1");
			table.Columns[0].AutoIncrement		= true;
			table.Columns[0].AutoIncrementSeed	= 1;
			table.Columns[0].AutoIncrementStep	= 1;
			table.Constraints.Add("Text343986",table.Columns[0],true);
			table.Columns.Add("Text343877",typeof(int));
			table.Columns.Add("Text1225",typeof(int));
			table.Columns.Add("Text1204");
			table.Columns.Add("Text15365",typeof(DateTime));
			table.Columns.Add("Text14109");
			report.Tables.Add(table);
			// Error rows must refer to an existing rule row, and GetReportRow creates that row
			// before CountResult adds an error.
			table.Constraints.Add("Text344004",report.Tables[0].Columns[0],table.Columns[1]);

			int errorID = 0;

			// Requirements are checked once per day. Staff rules are checked per day and per
			// participant, except break, consecutive-day and days-off rules, which are checked
			// later.
			foreach(RuleDay day in _days.Values)
			{
				if(day.Date < _start || day.Date > _end)
					continue;

				foreach(RequirementDay reqDay in day.RequirementDays)
				{
					RuleScore	score	= reqDay.Requirement.Rule.GetRequirementDetails(reqDay,this);
					DataRow		row		= GetReportRow(report,reqDay.Requirement.Rule,"Text478",GetAllocationDetailText(reqDay.Requirement.Rule));

					CountResult(report,row,score,ref errorID,DBNull.Value,day.Date);
				}

				foreach(StaffRuleDay ruleDay in day.StaffRuleDays)
				{
					if(ruleDay.Rule.Type == RuleType.BreaksBetween || ruleDay.Rule.Type == RuleType.MaxDaysInARow || ruleDay.Rule.Type == RuleType.DaysOff)
						continue;

					foreach(RuleParticipantDay p in day.ParticipantDays)
					{
						if(!ruleDay.Rule.AppliesToParticipant(p.Participant))
							continue;

						RuleScore	score	= ruleDay.Rule.CheckRule(p.Participant.StaffID,p.Day.Date,this);
						DataRow		row		= GetReportRow(report,ruleDay.Rule,"Text826",GetStaffDetailText(ruleDay.Rule));

						CountResult(report,row,score,ref errorID,p.Participant.StaffID,day.Date);
					}
				}
			}

			// Break, consecutive-day and days-off rules are checked once per participant over the
			// whole range, and their errors are dated _start.
			foreach(Rule rule in _rules)
			{
				StaffTypeRule staffRule = rule as StaffTypeRule;

				if(staffRule == null)
					continue;

				if(staffRule.Type != RuleType.BreaksBetween && staffRule.Type != RuleType.MaxDaysInARow && staffRule.Type != RuleType.DaysOff)
					continue;

				foreach(RuleParticipant p in _participants)
				{
					if(!staffRule.AppliesToParticipant(p))
						continue;

					RuleScore	score	= staffRule.CheckRuleDateRange(p.StaffID,_start,_end,this);
					DataRow		row		= GetReportRow(report,rule,"Text826",GetStaffDetailText(staffRule));

					CountResult(report,row,score,ref errorID,p.StaffID,_start);
				}
			}

			return report;
		}

		/// <summary>
		/// Finds the summary row by rule ID, or adds it with zero counts. Rules that share an ID
		/// share one row.
		/// </summary>
		private DataRow GetReportRow(DataSet report, Rule rule, string separator, string detail)
		{
			DataRow row = report.Tables[0].Rows.Find(rule.RuleID);

			if(row == null)
			{
				string text = GetRuleTypeText(rule) + separator + detail + "Text478" + GetAppliesToText(rule) + "Text478" + GetRuleAdditionalText(rule);
				row = report.Tables[0].Rows.Add(new object[]{rule.RuleID,text,0,0,0});
			}

			return row;
		}

		/// <summary>
		/// Column 3 counts every check. Compliance adds one to column 2, and anything else adds one
		/// to column 4.
		/// </summary>
		private void CountResult(DataSet report, DataRow row, RuleScore score, ref int errorID, object staffID, DateTime date)
		{
			row[3] = (int)row[3] + 1;

			if(score.Complies)
			{
				row[2] = (int)row[2] + 1;
				return;
			}

			row[4] = (int)row[4] + 1;

			if(!score.HasErrors)
				return;

			// Requirement checks pass DBNull as staff ID, so only staff checks look up a name.
			// Error IDs run 0, -1, -2 and so on.
			object staffName = string.Empty;
			if(staffID is int)
				staffName = _re.RotaData.Staff.FindByID((int)staffID).CommonName;

			report.Tables[1].Rows.Add(new object[]{errorID--,row[0],staffID,staffName,date,score.GetErrors()});
		}

		/// <summary>
		/// A new table is built on every read. Each row pairs a selection key with display text.
		/// </summary>
		public DataTable RuleTypeList
		{
			get
			{
				DataTable table = new DataTable();
				table.Columns.Add("Text1");
				table.Columns.Add("Text14109");

				table.Rows.Add(new object[]{"Text344009","Text344016"});
				table.Rows.Add(new object[]{"Text344035","Text344042"});
				table.Rows.Add(new object[]{"Text344063","Text344070"});
				table.Rows.Add(new object[]{"Text344101","Text344108"});
				table.Rows.Add(new object[]{"Text344147","Text344154"});
				table.Rows.Add(new object[]{"Text344181","Text344188"});
				table.Rows.Add(new object[]{"Text344215","Text344222"});
				table.Rows.Add(new object[]{"Text344269","Text344276"});
				table.Rows.Add(new object[]{"Text344323","Text344330"});
				table.Rows.Add(new object[]{"Text344367","Text344374"});
				table.Rows.Add(new object[]{"Text344411","Text344418"});
				table.Rows.Add(new object[]{"Text344461","Text344468"});
				table.Rows.Add(new object[]{"Text344511","Text344518"});
				table.Rows.Add(new object[]{"Text344547","Text344554"});
				table.Rows.Add(new object[]{"Text344585","Text344594"});
				table.Rows.Add(new object[]{"Text344645","Text344654"});
				table.Rows.Add(new object[]{"Text344705","Text158348"});

				return table;
			}
		}

		private string GetRuleTypeText(Rule rule)
		{
			DataTable	types	= RuleTypeList;
			DataRow[]	rows	= null;

			// Staff-type rules are matched on both Type and Parameter, and other rules on Type
			// alone. The first match's text is used, or a fixed fallback when none matches.
			if(rule is StaffTypeRule)
				rows = types.Select("Text344712" + (int)rule.Type + "Text358" + (int)(rule as StaffTypeRule).Parameter + "Text12552");
			else
				rows = types.Select("Text344712" + (int)rule.Type + "Text344725");

			if(rows.Length > 0)
				return rows[0]["Text14109"].ToString();

			return "Text344732";
		}

		private string GetAllocationDetailText(AllocationTypeRule rule)
		{
			return rule.NoRequired.ToString();
		}

		private string GetStaffDetailText(StaffTypeRule rule)
		{
			// Percentage rules show the percentage. Weekday must-work rules show the day name, for
			// example 1 gives Monday. Every other rule shows its hours.
			if(rule.Type == RuleType.Percentage)
				return rule.PercentageSpecified.ToString("Text962");

			if(rule.Type == RuleType.MustWork && rule.Applies == RuleApplies.DayOfWeek)
				return ((DayOfWeek)rule.DayItApplies).ToString();

			return rule.HoursSpecified.ToString();
		}

		private string GetAppliesToText(Rule rule)
		{
			string text = string.Empty;

			// Everyone replaces the text. AppliesTo values not handled here give an empty string.
			switch(rule.AppliesTo)
			{
				case RuleAppliesTo.EmploymentCategory:
					text += GetEmploymentCategoryText((rule as EmploymentCategoryRule).EmploymentCategoryID);
					break;
				case RuleAppliesTo.Everyone:
					text = "Text236092";
					break;
				case RuleAppliesTo.Role:
					text += GetRoleText((rule as AllocationTypeRule).RoleID);
					break;
				case RuleAppliesTo.Staff:
					text += GetStaffText((rule as StaffRule).StaffID);
					break;
				case RuleAppliesTo.StaffGroup:
					text += GetStaffGroupText((rule as StaffGroupRule).GroupID);
					break;
				case RuleAppliesTo.Status:
					text += GetStatusText((rule as AllocationTypeRule).Status);
					break;
				case RuleAppliesTo.Template:
					text += GetShiftText((rule as AllocationTypeRule).TemplateID);
					break;
			}

			return text;
		}

		private string GetShiftText(int id)
		{
			// IDs of -1 and 0 count as no shift, as do unknown IDs.
			if(id != -1 && id != 0)
			{
				RotaData.dsStaff.DayTemplatesRow row = RotaData.Session.GetInstance().StaffEngine.StaffData.DayTemplates.FindByID(id);
				if(row != null)
					return "Text344757" + row["Text14109"].ToString();
			}

			return "Text344774";
		}

		private string GetStatusText(int id)
		{
			RotaData.dsRota2.StatusRow row = _re.RotaData.Status.FindByStatus(id);

			if(row != null)
				return "Text237289" + row["Text14109"].ToString();

			return "Text344801";
		}

		private string GetStaffGroupText(int id)
		{
			// -1 and 0 each have their own fallback text. An unknown group ID gets the same text
			// as 0.
			if(id == -1 || id == 0)
			{
				if(id == -1)
					return "Text236120";

				return "Text344830";
			}

			RotaData.dsRota2.GroupsRow row = _re.RotaData.Groups.FindByID(id);

			if(row != null)
				return "Text208278" + row["Text14109"].ToString();

			return "Text344830";
		}

		private string GetEmploymentCategoryText(int id)
		{
			if(id != -1 && id != 0)
			{
				RotaData.dsStaff.EmploymentCategoriesRow row = RotaData.Session.GetInstance().StaffEngine.StaffData.EmploymentCategories.FindByID(id);
				if(row != null)
					return "Text344857" + row["Text14109"].ToString();
			}

			return "Text344902";
		}

		private string GetRoleText(int id)
		{
			if(id != -1 && id != 0)
			{
				RotaData.dsRota2.RolesRow row = _re.RotaData.Roles.FindByID(id);
				if(row != null)
					return "Text208129" + row["Text14109"].ToString();
			}

			return "Text344957";
		}

		private string GetStaffText(int id)
		{
			if(id != -1 && id != 0)
			{
				RotaData.dsRota2.StaffRow row = _re.RotaData.Staff.FindByID(id);
				if(row != null)
					return "Text344982" + row["Text1795"].ToString();
			}

			return "Text344999";
		}

		private string GetRuleAdditionalText(Rule rule)
		{
			string text = string.Empty;

			AllocationTypeRule allocation = rule as AllocationTypeRule;

			if(allocation != null)
			{
				// The specified role comes first, then each Require sub-rule for an employment
				// category or group, joined by the separator. Fixed text is used when there is
				// nothing to show.
				if(allocation.Additional == AdditionalInfo.SpecifiedRole)
					text = GetRoleText(allocation.RoleID);

				if(allocation.SubRules != null)
				{
					foreach(SubRule sub in allocation.SubRules)
					{
						if(sub.Category != SubRuleCategory.Require)
							continue;

						if(sub.Type == SubRuleType.EmploymentCategory)
						{
							if(text != string.Empty)
								text += "Text478";
							text += GetEmploymentCategoryText(sub.EmploymentCategoryID);
						}
						else if(sub.Type == SubRuleType.StaffGroup)
						{
							if(text != string.Empty)
								text += "Text478";
							text += GetStaffGroupText(sub.GroupID);
						}
					}
				}
			}

			if(text == string.Empty)
				text = "Text345032";

			return text;
		}
		#endregion
	}
}
