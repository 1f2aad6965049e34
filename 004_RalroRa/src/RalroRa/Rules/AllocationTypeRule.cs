/*
 * Implements a rota rule that ties a staffing requirement to a status, a day template or a role,
 * decides which parts of a participant's day can fill it, and writes the chosen time back into the
 * rota. Chained setters fix the rule's target, an optional follow constraint, a priority and an
 * allocation mode. ClaimItems, ProvisionalClaimItems and GetUnitsToAllocate first run the blocking
 * sub-rules, then clip the participant's available units to requirement units that still need
 * staff and total their hours into a RuleScore. AllocateAvailableUnits turns the chosen units into
 * TemplateEngine edits, and GetScoreForTemplate rates a candidate day template against the
 * requirement and pending prototype updates.
 */
using System;
using System.Text;
using System.Collections;
using RotaData;

namespace RalroRa.Rules
{
    /// <summary>
    /// Holds one rule's configuration. Each setter returns the same instance, so a rule can be
    /// built in a single chained expression such as
    /// SetStatus(...).SetRequirement(...).SetPriority(...).
    /// </summary>
    public class AllocationTypeRule : Rule
    {
        /// <summary>
        /// Head-count set by SetRequirement. Nothing else in this class reads it; it is only
        /// exposed through NoRequired.
        /// </summary>
        protected int _noRequired;
        /// <summary>
        /// Qualifier on the main target. SpecifiedRole means _roleID must also match alongside the
        /// template or status; None means the template, status or role ID alone decides.
        /// </summary>
        protected AdditionalInfo _additional = AdditionalInfo.None;
        protected int _status = 0;
        protected int _roleID = 0;
        protected int _templateID = 0;
        /// <summary>
        /// int.MinValue marks the priority as unset. SetTemplateID(TemplateID, RoleID) relies on
        /// this to tell whether SetPriority has already been called.
        /// </summary>
        protected int _priority = int.MinValue;
        /// <summary>
        /// The _follow* fields hold the target of a MustFollow or MustNotFollow rule.
        /// _followAdditional records which of them are meaningful.
        /// </summary>
        private int _followRole;
        private int _followStatus;
        private int _followTemplate;
        private AdditionalInfo _followAdditional = AdditionalInfo.None;
        /// <summary>
        /// Set to Not by the MustNotFollow* setters. Those setters still record
        /// RuleType.MustFollow, so Parameter is what tells the two kinds apart.
        /// </summary>
        private RuleParameter _parameter = RuleParameter.Normal;
        /// <summary>
        /// Chooses how units are merged and written back. With UseAvailableItems,
        /// GetSuitableAvailableUnits joins only units from the same item, and
        /// AllocateAvailableUnits restamps existing hours rows instead of adding new timeline
        /// items.
        /// </summary>
        private AllocationType _allocation = AllocationType.UseAvailableItems;
        private bool _usePeak = false;
        /// <summary>
        /// Stays null until AddSubRule creates it. Every sub-rule check treats null as "no
        /// sub-rules" and passes.
        /// </summary>
        private SubRuleCollection _subRules = null;

        /// <summary>
        /// Public rules start out as Template rules. A later SetStatus or SetRoleID call changes
        /// _type.
        /// </summary>
        public AllocationTypeRule(int RuleID, int FirstDay)
            : base(RuleID, RuleAppliesTo.Template, FirstDay)
        {
        }

        /// <summary>
        /// Lets derived rules start with a different RuleAppliesTo target.
        /// </summary>
        protected AllocationTypeRule(int RuleID, RuleAppliesTo ruleAppliesTo, int FirstDay)
            : base(RuleID, ruleAppliesTo, FirstDay)
        {
        }

        public AllocationType AllocationType
        {
            get { return _allocation; }
        }

        public RuleParameter Parameter
        {
            get { return _parameter; }
        }

        public int FollowStatus
        {
            get { return _followStatus; }
        }

        public int FollowTemplateID
        {
            get { return _followTemplate; }
        }

        public int FollowRoleID
        {
            get { return _followRole; }
        }

        public AdditionalInfo FollowAdditional
        {
            get { return _followAdditional; }
        }

        public AdditionalInfo Additional
        {
            get { return _additional; }
        }

        public int Status
        {
            get { return _status; }
        }

        public int RoleID
        {
            get { return _roleID; }
        }

        public int TemplateID
        {
            get { return _templateID; }
        }

        public int NoRequired
        {
            get { return _noRequired; }
        }

        public SubRuleCollection SubRules
        {
            get { return _subRules; }
        }

        /// <summary>
        /// Turns the rule into a head-count requirement. Because the follow setters also write
        /// _rule, whichever of these setters is called last decides the rule type.
        /// </summary>
        public AllocationTypeRule SetRequirement(int NoRequired)
        {
            _rule = RuleType.Required;
            _noRequired = NoRequired;
            return this;
        }

        /// <summary>
        /// Clears _additional back to None. Calling this after the two-argument overload drops the
        /// role qualifier, although _roleID keeps its old value.
        /// </summary>
        public AllocationTypeRule SetTemplateID(int TemplateID)
        {
            _type = RuleAppliesTo.Template;
            _templateID = TemplateID;
            _additional = AdditionalInfo.None;
            return this;
        }

        /// <summary>
        /// Copied onto each Requirement by SetRequirementProperties.
        /// </summary>
        public bool UsePeakCompletion
        {
            get { return _usePeak; }
            set { _usePeak = value; }
        }

        /// <summary>
        /// A role-specific template rule gets priority -int.MaxValue (int.MinValue + 1) if no
        /// priority has been set yet. This ranks it just above rules left at the default. A value
        /// already given through SetPriority is kept.
        /// </summary>
        public AllocationTypeRule SetTemplateID(int TemplateID, int RoleID)
        {
            _type = RuleAppliesTo.Template;
            _templateID = TemplateID;
            _roleID = RoleID;
            _additional = AdditionalInfo.SpecifiedRole;

            if (_priority == int.MinValue)
                _priority = -int.MaxValue;

            return this;
        }

        /// <summary>
        /// Role rules match rule items on RoleID alone, in both ClaimItems and
        /// AllocateAvailableUnits.
        /// </summary>
        public AllocationTypeRule SetRoleID(int RoleID)
        {
            _type = RuleAppliesTo.Role;
            _roleID = RoleID;
            _additional = AdditionalInfo.None;
            return this;
        }

        /// <summary>
        /// Status rules can claim a whole day when the participant's day already carries this
        /// status. See ClaimItems.
        /// </summary>
        public AllocationTypeRule SetStatus(int status)
        {
            _type = RuleAppliesTo.Status;
            _status = status;
            _additional = AdditionalInfo.None;
            return this;
        }

        /// <summary>
        /// Also sets the SpecifiedRole qualifier, so rule items must match both status and role.
        /// SetRequirementProperties then flags both Status and Role.
        /// </summary>
        public AllocationTypeRule SetStatus(int status, int RoleID)
        {
            _type = RuleAppliesTo.Status;
            _status = status;
            _roleID = RoleID;
            _additional = AdditionalInfo.SpecifiedRole;
            return this;
        }

        /// <summary>
        /// Each MustFollow* setter records only what the rule must follow. The rule's own target is
        /// still set by SetTemplateID, SetStatus or SetRoleID.
        /// </summary>
        public AllocationTypeRule MustFollowTemplate(int TemplateID)
        {
            _rule = RuleType.MustFollow;
            _followTemplate = TemplateID;
            _followAdditional = AdditionalInfo.SpecifiedTemplate;
            return this;
        }

        public AllocationTypeRule MustFollowTemplate(int TemplateID, int RoleID)
        {
            _rule = RuleType.MustFollow;
            _followTemplate = TemplateID;
            _followRole = RoleID;
            _followAdditional = AdditionalInfo.SpecifiedRoleAndTemplate;
            return this;
        }

        public AllocationTypeRule MustFollowStatus(int status)
        {
            _rule = RuleType.MustFollow;
            _followStatus = status;
            _followAdditional = AdditionalInfo.SpecifiedStatus;
            return this;
        }

        public AllocationTypeRule MustFollowStatus(int status, int RoleID)
        {
            _rule = RuleType.MustFollow;
            _followStatus = status;
            _followRole = RoleID;
            _followAdditional = AdditionalInfo.SpecifiedStatusAndRole;
            return this;
        }

        public AllocationTypeRule MustFollowRole(int RoleID)
        {
            _rule = RuleType.MustFollow;
            _followRole = RoleID;
            _followAdditional = AdditionalInfo.SpecifiedRole;
            return this;
        }

        /// <summary>
        /// Same settings as the matching MustFollow* setter, plus RuleParameter.Not to invert it.
        /// </summary>
        public AllocationTypeRule MustNotFollowTemplate(int TemplateID)
        {
            _rule = RuleType.MustFollow;
            _followTemplate = TemplateID;
            _followAdditional = AdditionalInfo.SpecifiedTemplate;
            _parameter = RuleParameter.Not;
            return this;
        }

        public AllocationTypeRule MustNotFollowTemplate(int TemplateID, int RoleID)
        {
            _rule = RuleType.MustFollow;
            _followTemplate = TemplateID;
            _followRole = RoleID;
            _followAdditional = AdditionalInfo.SpecifiedRoleAndTemplate;
            _parameter = RuleParameter.Not;
            return this;
        }

        public AllocationTypeRule MustNotFollowStatus(int status)
        {
            _rule = RuleType.MustFollow;
            _followStatus = status;
            _followAdditional = AdditionalInfo.SpecifiedStatus;
            _parameter = RuleParameter.Not;
            return this;
        }

        public AllocationTypeRule MustNotFollowStatus(int status, int RoleID)
        {
            _rule = RuleType.MustFollow;
            _followStatus = status;
            _followRole = RoleID;
            _followAdditional = AdditionalInfo.SpecifiedStatusAndRole;
            _parameter = RuleParameter.Not;
            return this;
        }

        public AllocationTypeRule MustNotFollowRole(int RoleID)
        {
            _rule = RuleType.MustFollow;
            _followRole = RoleID;
            _followAdditional = AdditionalInfo.SpecifiedRole;
            _parameter = RuleParameter.Not;
            return this;
        }

        /// <summary>
        /// Copied into RuleScore.Priority by ClaimItems, ProvisionalClaimItems and
        /// GetUnitsToAllocate. GetUnitsToAllocate copies it only when the score has hours.
        /// </summary>
        public AllocationTypeRule SetPriority(int priority)
        {
            _priority = priority;
            return this;
        }

        /// <summary>
        /// Default mode. Units are joined only when they come from the same item, and allocation
        /// restamps existing hours rows.
        /// </summary>
        public AllocationTypeRule OnlyUseAvailableItems()
        {
            _allocation = AllocationType.UseAvailableItems;
            return this;
        }

        /// <summary>
        /// Lets GetUnitsToAllocate compute units even when the participant day has no rule items.
        /// </summary>
        public AllocationTypeRule UseAllAvailableTime()
        {
            _allocation = AllocationType.UseAllAvailableTime;
            return this;
        }

        /// <summary>
        /// Sets AllocationType.UseAvailablePeriods. Like UseAllAvailableTime, this allows units
        /// from different items to be joined and makes allocation add new timeline items.
        /// </summary>
        public AllocationTypeRule OnlyUseAvailableTime()
        {
            _allocation = AllocationType.UseAvailablePeriods;
            return this;
        }

        public RuleScore CheckMustFollow(RuleProcessor rp)
        {
            RuleScore rs = new RuleScore();
            return rs;
        }

        /// <summary>
        /// Sets the Requirement flag for the rule's main target, then also sets Role when a role
        /// qualifier is present. For example, SetTemplateID(t, r) yields Template and Role both
        /// true. Flags that are already set are never cleared here.
        /// </summary>
        public void SetRequirementProperties(Requirement requirement)
        {
            if (_type == RuleAppliesTo.Status)
            {
                requirement.Status = true;
            }
            else
            {
                if (_type == RuleAppliesTo.Template)
                    requirement.Template = true;
                else if (_type == RuleAppliesTo.Role)
                    requirement.Role = true;
            }

            if (_additional == AdditionalInfo.SpecifiedRole)
                requirement.Role = true;

            requirement.UsePeak = _usePeak;
        }

        /// <summary>
        /// Sub-rules run in the order added. GetSubRuleScores weights earlier ones more heavily.
        /// </summary>
        public void AddSubRule(SubRule newSubRule)
        {
            if (_subRules == null)
                _subRules = new SubRuleCollection();

            _subRules.Add(newSubRule);
        }

        /// <summary>
        /// Returns false once any Allocate-category sub-rule scores anything other than 1. Because
        /// ok is tested before GetScore, no later sub-rules are scored after the first failure.
        /// Other categories are ignored.
        /// </summary>
        public bool CheckBlockingSubRules(RuleParticipantDay p_day)
        {
            bool ok;

            if (_subRules == null)
                return true;

            ok = true;
            foreach (SubRule subRule in _subRules)
            {
                if (subRule.Category == SubRuleCategory.Allocate && ok)
                    ok = subRule.GetScore(p_day) == 1;
            }

            return ok;
        }

        /// <summary>
        /// Same as CheckBlockingSubRules, but Skill, StaffGroup and EmploymentCategory sub-rules
        /// are left out. ClaimItems and ProvisionalClaimItems use this lighter check.
        /// </summary>
        public bool CheckSimpleBlockingSubRules(RuleParticipantDay p_day)
        {
            bool ok;

            if (_subRules == null)
                return true;

            ok = true;
            foreach (SubRule subRule in _subRules)
            {
                if (subRule.Category == SubRuleCategory.Allocate && ok &&
                        subRule.Type != SubRuleType.Skill &&
                        subRule.Type != SubRuleType.StaffGroup &&
                        subRule.Type != SubRuleType.EmploymentCategory)
                    ok = subRule.GetScore(p_day) == 1;
            }

            return ok;
        }

        /// <summary>
        /// Appends weighted scores to the caller's list. The first sub-rule gets weight Count, and
        /// each later one gets one less; with three sub-rules the weights are 3, 2 and 1. The
        /// weight still drops for a skipped Require sub-rule, so the sub-rules after it keep their
        /// positional weights.
        /// </summary>
        public void GetSubRuleScores(ArrayList scores)
        {
            int h;

            if (_subRules == null)
                return;

            h = _subRules.Count;
            for (int i = 0; i < _subRules.Count; i++)
            {
                // Require sub-rule score is ignored because it is not
                // reliable
                if (_subRules[i].Category != SubRuleCategory.Require)
                    _subRules[i].GetScore(scores, h);
                h--;    // Next sub-rule has a lower score value
            }
        }
        #region RuleScore GetRequirementDetails(RequirementDay req_day, RuleProcessor rp)
        /// <summary>
        /// Builds a RuleScore for reporting. A day that is not full complies. Otherwise each
        /// requirement unit still requiring staff adds a translated error with its count.
        /// </summary>
        public RuleScore GetRequirementDetails(RequirementDay req_day, RuleProcessor rp)
        {
            RuleScore rs = new RuleScore(req_day);
            RequirementUnitCollection requirementStatus;

            if (!req_day.IsFull)
                rs.Complies = true;
            else
            {
                // Passes true here, whereas the unit-matching helpers pass false when they read
                // the same status.
                requirementStatus = req_day.GetRequirementStatus(true);

                foreach (RequirementUnit requirementUnit in requirementStatus)
                {
                    if (requirementUnit.Required > 0)
                    {
                        // A unit covering 00:00 to 24:00 is reported with its count only. Any
                        // other unit also gets its start and end times appended.
                        if (requirementUnit.Start.Hour == 0 && requirementUnit.Start.Minute == 0 &&
                                requirementUnit.End.Hour == 24 && requirementUnit.End.Minute == 0)
                            rs.AddError(Translator.GetString("NoStaff2") + requirementUnit.Required);
                        else
                            rs.AddError(Translator.GetString("NoStaff2") + requirementUnit.Required +
                                Translator.GetString("From") + requirementUnit.Start + Translator.GetString("To2") + requirementUnit.End);
                    }
                }
            }
            return rs;
        }
        #endregion

        /// <summary>
        /// Tests whether this participant day can fill the requirement. The day can qualify through
        /// its day status, through its day template, or through its rule items. Each match passes
        /// clipped units to rs, and Complies becomes true whenever SetAvailableUnits reports
        /// success. Failing the simple blocking sub-rules returns the fresh score unchanged.
        /// </summary>
        public RuleScore ClaimItems(RequirementDay req_day, RuleParticipantDay p_day, RuleProcessor rp)
        {
            RuleScore rs = new RuleScore(req_day);

            if (!CheckSimpleBlockingSubRules(p_day))
                return rs;

            // A day status other than -1 or 0 means the day is status-coded. In that case only a
            // Status rule with the same status can claim the whole day item, and the template test
            // below is skipped.
            if (p_day.DayItem.Status != -1 && p_day.DayItem.Status != 0)
            {
                if (_type == RuleAppliesTo.Status)
                {
                    if (p_day.DayItem.Status == _status)
                        if (rs.SetAvailableUnits(GetAvailableUnits(req_day, p_day.DayItem)))
                            rs.Complies = true;
                }
            }
            else
            {
                // With no day status, a Template rule without a specified role claims the day when
                // the day's template equals _templateID.
                if (p_day.DayItem.TemplateID != 0)
                {
                    if (_type == RuleAppliesTo.Template &&
                            _additional != AdditionalInfo.SpecifiedRole)
                    {
                        if (p_day.DayItem.TemplateID == _templateID)
                        {
                            if (rs.SetAvailableUnits(GetAvailableUnits(req_day, p_day.DayItem)))
                                rs.Complies = true;
                        }
                    }
                }
            }

            // Rule items are checked on every path. A Template rule with a role qualifier can only
            // match here, because the day-template branch above excludes it.
            if (p_day.RuleItems.Count > 0)
            {
                foreach (RuleItem ruleItem in p_day.RuleItems)
                {
                    if (_type == RuleAppliesTo.Template)
                    {
                        if (_additional == AdditionalInfo.SpecifiedRole)
                        {
                            // Role-qualified template rules need both RoleID and TemplateID to
                            // match the item. Template rules without a role qualifier ignore rule
                            // items entirely.
                            if (ruleItem.RoleID == _roleID &&
                                    ruleItem.TemplateID == _templateID)
                            {
                                if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                                    rs.Complies = true;
                            }
                        }
                    }
                    else if (_type == RuleAppliesTo.Status)
                    {
                        if (_additional == AdditionalInfo.SpecifiedRole)
                        {
                            if (ruleItem.RoleID == _roleID && ruleItem.Status == _status)
                            {
                                if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                                    rs.Complies = true;
                            }
                        }
                        else if (_additional == AdditionalInfo.None)
                        {
                            // A status rule without a role qualifier matches on status alone. A
                            // rule whose _additional is some other value matches nothing in this
                            // loop.
                            if (ruleItem.Status == _status)
                            {
                                if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                                    rs.Complies = true;
                            }
                        }
                    }
                    else if (_type == RuleAppliesTo.Role)
                    {
                        if (ruleItem.RoleID == _roleID)
                        {
                            if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                                rs.Complies = true;
                        }
                    }
                }
            }

            // AppropriateHours adds the hours of every unit that SetAvailableUnits left in rs. For
            // example, units 09:00-12:00 and 13:00-15:00 give 5.
            if (rs.AvailableUnits != null)
            {
                foreach (RuleAvailableUnit au in rs.AvailableUnits)
                {
                    rs.AppropriateHours += au.Start.GetHoursBetween(au.End);
                }
            }

            // Priority is copied even when the day does not comply.
            rs.Priority = _priority;
            return rs;
        }

        /// <summary>
        /// Mirrors ClaimItems for the status and day-template checks. In the rule-item loop,
        /// however, only role-qualified template rules compare an ID (TemplateID). Status and Role
        /// rules take every rule item's units without comparing status or role.
        /// </summary>
        public RuleScore ProvisionalClaimItems(RequirementDay req_day, RuleParticipantDay p_day, RuleProcessor rp)
        {
            RuleScore rs = new RuleScore(req_day);

            if (!CheckSimpleBlockingSubRules(p_day))
                return rs;

            if (p_day.DayItem.Status != -1 && p_day.DayItem.Status != 0)
            {
                if (_type == RuleAppliesTo.Status)
                {
                    if (p_day.DayItem.Status == _status)
                        if (rs.SetAvailableUnits(GetAvailableUnits(req_day, p_day.DayItem)))
                            rs.Complies = true;
                }
            }
            else
            {
                if (p_day.DayItem.TemplateID != 0)
                {
                    if (_type == RuleAppliesTo.Template &&
                            _additional != AdditionalInfo.SpecifiedRole)
                    {
                        if (p_day.DayItem.TemplateID == _templateID)
                        {
                            if (rs.SetAvailableUnits(GetAvailableUnits(req_day, p_day.DayItem)))
                                rs.Complies = true;
                        }
                    }
                }
            }

            if (p_day.RuleItems.Count > 0)
            {
                foreach (RuleItem ruleItem in p_day.RuleItems)
                {
                    if (_type == RuleAppliesTo.Template)
                    {
                        if (_additional == AdditionalInfo.SpecifiedRole)
                        {
                            if (ruleItem.TemplateID == _templateID)
                            {
                                if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                                    rs.Complies = true;
                            }
                        }
                    }
                    else if (_type == RuleAppliesTo.Status)
                    {
                        if (_additional == AdditionalInfo.SpecifiedRole)
                        {
                            // Both qualifier cases take the item's units unconditionally. A status
                            // rule whose _additional is neither of these values takes nothing.
                            if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                                rs.Complies = true;
                        }
                        else if (_additional == AdditionalInfo.None)
                        {
                            if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                                rs.Complies = true;
                        }
                    }
                    else if (_type == RuleAppliesTo.Role)
                    {
                        if (rs.SetAvailableUnits(GetAvailableUnits(req_day, ruleItem)))
                            rs.Complies = true;
                    }
                }
            }

            if (rs.AvailableUnits != null)
            {
                foreach (RuleAvailableUnit au in rs.AvailableUnits)
                {
                    rs.AppropriateHours += au.Start.GetHoursBetween(au.End);
                }
            }

            rs.Priority = _priority;
            return rs;
        }

        /// <summary>
        /// Clips each available unit of ruleItem to every requirement unit that still needs staff.
        /// Clipped pieces that touch end to end are joined. For example, with requirement units
        /// 09-12 and 12-15 and an available unit 10-14, the pieces are 10-12 and then 12-14. The
        /// second starts where the first ends, so the first is stretched to 10-14 and only one unit
        /// is returned.
        /// </summary>
        private RuleAvailableUnitCollection GetAvailableUnits(RequirementDay req_day, RuleItem ruleItem)
        {
            RequirementUnitCollection requirementStatus;
            RuleAvailableUnitCollection dayTimes, matchedTimes;
            RuleAvailableUnit lastUnit;

            // Passing false asks for the status used to match units. Requirement units with
            // Required of zero or less are skipped below.
            requirementStatus = req_day.GetRequirementStatus(false);
            dayTimes = ruleItem.GetAvailableUnitsFor(req_day.Requirement);
            matchedTimes = new RuleAvailableUnitCollection();

            foreach (RuleAvailableUnit dt in dayTimes)
            {
                // Reset for each available unit, so pieces from different available units are
                // never joined, even when they touch.
                lastUnit = null;

                foreach (RequirementUnit ru in requirementStatus)
                {
                    if (ru.Required > 0)
                    {
                        RuleAvailableUnit newUnit;

                        // Since we check the difference between the 
                        // requirement hours and available hours and start time
                        // will be overlapped with either start or end time of 
                        // requirement hours, we will check the end time
                        // of available time

                        newUnit = dt;
                        // First case: the available unit starts inside the requirement unit. It is
                        // cut at the requirement end if it runs past it, and otherwise kept as it
                        // is.
                        if (dt.Start >= ru.Start && dt.Start < ru.End)
                        {
                            // Req     [ |||||||||||      ]
                            // Avail   [   |||||||||||    ]
                            // Result  [   ||||||||       ]
                            if (dt.End > ru.End)
                                newUnit = new RuleAvailableUnit(dt.Start, ru.End, dt.Item);

                            // Req     [ |||||||||||      ]
                            // Avail   [   |||||           ]
                            // Result  [   |||||           ]

                            // Req     [ |||||||||||      ]
                            // Avail   [   |||||||||      ]
                            // Result  [   |||||||||      ]       
                        }

                        else if (dt.End > ru.Start && dt.End <= ru.End)
                        {
                            // Req     [   ||||||||||     ]
                            // Avail   [ |||||||||        ]
                            // Result  [   ||||||         ]
                            if (dt.Start < ru.Start)
                            {
                                newUnit = new RuleAvailableUnit(ru.Start, dt.End, dt.Item);
                            }

                            // Req     [ |||||||||||      ]
                            // Avail   [ |||||||||        ]
                            // Result  [ |||||||||        ]

                            // Req     [ |||||||||||      ]
                            // Avail   [ |||||            ]
                            // Result  [ |||||            ]
                        }

                        // Req         [   |||||||||      ]
                        // Avail   [ |||||||||||    ]
                        // Result  [   |||||||||    ]
                        else if (dt.End > ru.End && dt.Start < ru.Start)
                        {
                            // Third case: the available unit covers the whole requirement unit and
                            // more on both sides, so the piece is exactly the requirement unit.
                            // Units that merely touch a boundary fall through to null.
                            newUnit = new RuleAvailableUnit(ru.Start, ru.End, dt.Item);
                        }

                        else
                            // Req     [         |||||    ]
                            // Avail   [ |||||            ]
                            newUnit = null;


                        // Could optimise here because if old time equals 
                        // new time, there is no point removing items.
                        if (lastUnit != null && newUnit != null)
                        {
                            // Joining changes the End of the unit already added to matchedTimes.
                            // That unit can be dt itself when the earlier piece needed no
                            // clipping.
                            if (newUnit.Start == lastUnit.End)
                            {
                                lastUnit.End = newUnit.End;
                                newUnit = null;
                            }
                        }

                        if (newUnit != null)
                        {
                            matchedTimes.Add(newUnit);
                            lastUnit = newUnit;
                        }
                    }// else there is no reason to consider this unit.
                }
            }

            return matchedTimes;
        }

        /// <summary>
        /// Same clipping as GetAvailableUnits, but it reads every available unit of the participant
        /// day rather than one rule item. The units are sorted first, and joining is restricted by
        /// item when the rule only uses available items. GetUnitsToAllocate is the caller.
        /// </summary>
        private RuleAvailableUnitCollection GetSuitableAvailableUnits(RequirementDay req_day, RuleParticipantDay p_day)
        {
            RequirementUnitCollection requirementStatus;
            RuleAvailableUnitCollection dayTimes, matchedTimes;
            RuleAvailableUnit lastUnit;

            requirementStatus = req_day.GetRequirementStatus(false);
            dayTimes = p_day.GetAvailableUnitsFor(req_day.Requirement);
            matchedTimes = new RuleAvailableUnitCollection();

            // A null from GetAvailableUnitsFor gives an empty collection rather than null.
            if (dayTimes != null)
            {
                // Sorting puts the day's units in order before they are clipped and added to
                // matchedTimes.
                dayTimes.Sort();

                foreach (RuleAvailableUnit dt in dayTimes)
                {
                    lastUnit = null;

                    foreach (RequirementUnit ru in requirementStatus)
                    {
                        if (ru.Required > 0)
                        {
                            RuleAvailableUnit newUnit;

                            // Since we check the difference between the 
                            // requirement hours and available hours and start time
                            // will be overlapped with either start or end time of 
                            // requirement hours, we will check the end time
                            // of available time

                            newUnit = dt;
                            if (dt.Start >= ru.Start && dt.Start < ru.End)
                            {
                                // Req     [ |||||||||||      ]
                                // Avail   [   |||||||||||    ]
                                // Result  [   ||||||||       ]
                                if (dt.End > ru.End)
                                    newUnit = new RuleAvailableUnit(dt.Start, ru.End, dt.Item);

                                // Req     [ |||||||||||      ]
                                // Avail   [   |||||           ]
                                // Result  [   |||||           ]

                                // Req     [ |||||||||||      ]
                                // Avail   [   |||||||||      ]
                                // Result  [   |||||||||      ]       
                            }

                            else if (dt.End > ru.Start && dt.End <= ru.End)
                            {
                                // Req     [   ||||||||||     ]
                                // Avail   [ |||||||||        ]
                                // Result  [   ||||||         ]
                                if (dt.Start < ru.Start)
                                {
                                    newUnit = new RuleAvailableUnit(ru.Start, dt.End, dt.Item);
                                }

                                // Req     [ |||||||||||      ]
                                // Avail   [ |||||||||        ]
                                // Result  [ |||||||||        ]

                                // Req     [ |||||||||||      ]
                                // Avail   [ |||||            ]
                                // Result  [ |||||            ]
                            }

                            // Req         [   |||||||||      ]
                            // Avail   [ |||||||||||    ]
                            // Result  [   |||||||||    ]
                            else if (dt.End > ru.End && dt.Start < ru.Start)
                            {
                                newUnit = new RuleAvailableUnit(ru.Start, ru.End, dt.Item);
                            }

                            else
                                // Req     [         |||||    ]
                                // Avail   [ |||||            ]
                                newUnit = null;


                            // Could optimise here because if old time equals 
                            // new time, there is no point removing items.
                            if (lastUnit != null && newUnit != null)
                            {
                                // If this is not the first time through
                                
                                // If this available unit spans the time where
                                // this requirement was computed, the item may have
                                // changed and therefore compromise the requirement
                                // continuity. In this case ignore the divisions.
                                // for example, this unit:
                                //
                                //                 r1              r2
                                //      +--------+--------+---------+--------+
                                //      |  item1 | item2 |  item2  | item3  |
                                //      +--------+--------+---------+--------+
                                //
                                //      r1 and r2 are the start times of two requirements,
                                //      for this unit we would normally have two unit, as
                                //      follows:
                                //
                                //      Unit1: Start at r1 and end r2 using item2
                                //      Unit2: Start at r2 and end r3 using item3
                                //
                                //      However, we want the unit considering both requirements
                                //      so we ignore the units created by division.
                                //

                                // The following sequence occursd for the requirements
                                // shown above:
                                //
                                // 1    +--------(----+---)----+---------+--------+
                                //      |  item1 ( item3 | ) item2|  item2  | item3  |
                                //      +--------(----+---)----+---------+--------+
                                //
                                // This is the current requirement set against all 
                                // available time.
                                //
                                // 2    +--------(----+---)----+--------+--------+
                                //      |  item1 ( item3 | ) item3|  item3 | item3  |
                                //      +--------(----+---)----+--------+--------+
                                //
                                // This requirement must be considered and so the
                                // item it is filled by must be picked if it is 
                                // suitable. This has the effect of removing all
                                // divisions at 'r2'. Obviously this does not
                                // affect arbitrary divisions the start end end
                                // division of an available unit.
                                //
                                // The end effect is shown below:
                                //
                                //      +--------+---------+---------+--------+
                                //      |  item1 |    i3   |    i3   |   i3   |
                                //      +--------+---------+---------+--------+

                                if (lastUnit.Item == newUnit.Item ||
                                        _allocation != AllocationType.UseAvailableItems)
                                    if (newUnit.Start == lastUnit.End)
                                    {
                                        // This join applies only when both pieces use the same
                                        // item or the rule allows time across items, and the
                                        // boundary times are equal. In UseAvailableItems mode,
                                        // adjacent pieces from different items stay separate, so
                                        // each can be restamped on its own row.
                                        lastUnit.End = newUnit.End;
                                        newUnit = null;
                                    }
                            }

                            if (newUnit != null)
                            {
                                matchedTimes.Add(newUnit);
                                lastUnit = newUnit;
                            }
                        }// else there is no reason to consider this unit.
                    }
                }
            }
            return matchedTimes;
        }

        /// <summary>
        /// Fills a caller-supplied result with the units this rule would allocate. Complies and
        /// Priority are set only when the summed hours are positive. Hours are added to whatever
        /// AppropriateHours the result already holds.
        /// </summary>
        public void GetUnitsToAllocate(RuleScore result, RequirementDay req_day, RuleParticipantDay p_day, RuleProcessor rp)
        {
            // A default day item can be offered whole. For an all-day Status rule this happens
            // always; for a Template rule, only when the processor is allocating staff and the
            // participant has not used a prototype.
            if (p_day.DayItem.IsDefault)
            {
                if (_type == RuleAppliesTo.Status &&
                                AppliesDetail == RuleAppliesDetail.AllDay)
                    result.AddAvailableUnit(new RuleAvailableUnit(p_day.DayItem));
                else
                {
                    if (_type == RuleAppliesTo.Template)
                    {
                        if (rp.AllocateStaff && !p_day.Participant.UsedPrototype)
                            result.AddAvailableUnit(new RuleAvailableUnit(p_day.DayItem));
                    }
                }
            }

            // Clipped units are computed only when the day has rule items or the rule uses all
            // available time. Otherwise only the whole-day unit added above is kept.
            if (p_day.RuleItems.Count > 0)
                result.SetAvailableUnits(GetSuitableAvailableUnits(req_day, p_day));
            else
            {
                if (this._allocation == AllocationType.UseAllAvailableTime)
                {
                    result.SetAvailableUnits(GetSuitableAvailableUnits(req_day, p_day));
                }
            }

            if (result.AvailableUnits != null)
            {
                foreach (RuleAvailableUnit au in result.AvailableUnits)
                {
                    result.AppropriateHours += au.Start.GetHoursBetween(au.End);
                }
            }

            // A result with zero or negative hours keeps its existing Complies and Priority
            // values.
            if (result.AppropriateHours <= 0)
                return;

            result.Priority = _priority;

            result.Complies = true;
        }

        /// <summary>
        /// Writes the chosen units into the rota through rp.TemplateEngine. What it writes depends
        /// on _type and _allocation. A unit with a null Item stands for free time on the
        /// participant's own day row, while a unit with an Item refers to an existing hours row.
        /// </summary>
        public void AllocateAvailableUnits(RuleParticipantDay p_day, 
                RuleAvailableUnitCollection units, RuleProcessor rp)
        {
            if (_type == RuleAppliesTo.Status)
            {
                if (AppliesDetail == RuleAppliesDetail.AllDay)
                {
                    // An all-day status is written only from the first unit, and only when that
                    // unit has no item or the item belongs to this participant's staff row. An
                    // empty list writes nothing.
                    if (units.Count > 0 && (units[0].Item == null ||
                        units[0].Item.RotaStaffID == p_day.DayItem.RotaStaffID))
                        rp.TemplateEngine.SetDayStatus(p_day.DayItem.RotaStaffRow, _status);
                }
                else
                {
                    foreach (RuleAvailableUnit au in units)
                    {
                        if (au.Item == null)
                        {
                            rp.TemplateEngine.AddTimeLineItemForRequirement(
                                p_day.DayItem.RotaStaffRow,
                                au.Start.Hour, au.Start.Minute, au.Start.GetHoursBetween(au.End), _status, _roleID);
                        }
                        else
                        {
                            // In time-based modes, the participant's own hours row receives the
                            // new item. Time taken from another staff member's item is instead
                            // added to this participant's day row.
                            if (this._allocation != AllocationType.UseAvailableItems &&
                                                au.Item.RotaStaffID == p_day.DayItem.RotaStaffID)
                            {
                                rp.TemplateEngine.AddTimeLineItemForRequirement(
                                    au.Item.RotaStaffHoursRow,
                                    au.Start.Hour, au.Start.Minute, au.Start.GetHoursBetween(au.End), _status, _roleID);
                            }
                            else if (this._allocation != AllocationType.UseAvailableItems)
                            {
                                // A rule status or role of 0 is replaced by the source row's
                                // values, so the new item keeps the original status and role. A
                                // null RoleID on the source leaves the role at 0.
                                int status = _status, roleID = _roleID;

                                if (status == 0)
                                    status = au.Item.RotaStaffHoursRow.Status;

                                if (roleID == 0 && !au.Item.RotaStaffHoursRow.IsRoleIDNull())
                                    roleID = au.Item.RotaStaffHoursRow.RoleID;

                                // Ensure we keep the original status information in the
                                // online data so we don't break the link between
                                // employees and phones
                                rp.TemplateEngine.AddTimeLineItemForRequirement(
                                    p_day.DayItem.RotaStaffRow,
                                    au.Start.Hour, au.Start.Minute, au.Start.GetHoursBetween(au.End), status, roleID);
                            }
                            else
                            {
                                // UseAvailableItems mode changes the existing hours row in place
                                // rather than adding time. With a role qualifier, it also applies
                                // _roleID as the section.
                                rp.TemplateEngine.SetItemStatus(
                                    au.Item.RotaStaffHoursRow, _status);

                                if (_additional == AdditionalInfo.SpecifiedRole)
                                    rp.TemplateEngine.ApplySectionID(
                                            au.Item.RotaStaffHoursRow, _roleID);
                            }
                        }
                    }
                }
            }
            else if (_type == RuleAppliesTo.Template)
            {
                // Template rules apply the whole day template once, decided by the first unit
                // alone. The template is applied when that unit has no item or its item belongs to
                // this participant; an empty list applies nothing.
                if (units.Count > 0 && units[0].Item == null)
                {
                    if (_additional == AdditionalInfo.SpecifiedRole)
                        rp.TemplateEngine.ApplyDayTemplateWithRole(_templateID,
                                _roleID, p_day.DayItem.RotaStaffRow);
                    else
                        rp.TemplateEngine.ApplyDayTemplate(_templateID, p_day.DayItem.RotaStaffRow);
                }
                else
                {
                    if (units.Count > 0 && units[0].Item.RotaStaffID == p_day.DayItem.RotaStaffID)
                    {
                        if (_additional == AdditionalInfo.SpecifiedRole)
                            rp.TemplateEngine.ApplyDayTemplateWithRole(_templateID,
                                    _roleID, p_day.DayItem.RotaStaffRow);
                        else
                            rp.TemplateEngine.ApplyDayTemplate(_templateID, p_day.DayItem.RotaStaffRow);
                    }
                }
            }
            else if (_type == RuleAppliesTo.Role)
            {
                // Role rules add role time to the participant's day row for free units. Items in
                // UseAvailableItems mode have only their section set to _roleID.
                foreach (RuleAvailableUnit au in units)
                {
                    if (au.Item == null)
                    {
                        rp.TemplateEngine.AddTimeLineItemForRequirement(
                            p_day.DayItem.RotaStaffRow,
                            au.Start.Hour, au.Start.Minute,
                            au.Start.GetHoursBetween(au.End), 0, _roleID);
                    }
                    else
                    {
                        if (this._allocation != AllocationType.UseAvailableItems)
                        {
                            RotaData.dsRota2.RotaStaffHoursRow item = au.Item.RotaStaffHoursRow;

                            if (item != null)
                            {
                                // An item from another staff row is copied onto this participant
                                // with inherited status and role. An item on the participant's own
                                // row gets a new timeline item with status 0 and _roleID.
                                if (item.RotaStaffRow.ID != p_day.DayItem.RotaStaffID)
                                {
                                    int status = _status, roleID = _roleID;

                                    if (status == 0)
                                        status = au.Item.RotaStaffHoursRow.Status;

                                    if (roleID == 0 && !au.Item.RotaStaffHoursRow.IsRoleIDNull())
                                        roleID = au.Item.RotaStaffHoursRow.RoleID;

                                    // Ensure we keep the original status information in the
                                    // online data so we don't break the link between
                                    // employees and phones
                                    rp.TemplateEngine.AddTimeLineItemForRequirement(
                                        p_day.DayItem.RotaStaffRow,
                                        au.Start.Hour, au.Start.Minute, au.Start.GetHoursBetween(au.End), status, roleID);
                                }
                                else
                                {
                                    rp.TemplateEngine.AddTimeLineItemForRequirement(
                                        item,
                                        au.Start.Hour, au.Start.Minute,
                                        au.Start.GetHoursBetween(au.End), 0, _roleID);
                                }
                            }
                            else
                            {
                                rp.TemplateEngine.AddTimeLineItemForRequirement(
                                    p_day.DayItem.RotaStaffRow,
                                    au.Start.Hour, au.Start.Minute,
                                    au.Start.GetHoursBetween(au.End), 0, _roleID);
                            }
                        }
                        else
                            rp.TemplateEngine.ApplySectionID(
                                    au.Item.RotaStaffHoursRow, _roleID);
                    }
                }
            }
        }

        /// <summary>
        /// Scores a candidate day template for this rule. All-day Status rules always score 0.
        /// Template rules score from the head-count still open. Other rules compare unit hours
        /// through GetUnitHourScoreForTemplate.
        /// </summary>
        public int GetScoreForTemplate(int templateID, RequirementDay r_day, 
                RuleProcessor rp, ArrayList pendingUpdates, RuleParticipantDay p_day)
        {
            int score = 0;

            if (_type == RuleAppliesTo.Status && AppliesDetail == RuleAppliesDetail.AllDay)
                score = 0;
            else
            {
                if (_type == RuleAppliesTo.Template)
                {
                    // Starts from the requirement still open and subtracts each pending update
                    // that uses this rule's template on the same day for a different participant.
                    // For example, 3 required with one such update leaves 2, so a matching
                    // templateID scores 20.
                    int req = r_day.CurrentRequirement;

                    // Remove a requirement for any in progress template that
                    // is this requirement's template and is the same day
                    // as the requirement being prototyped
                    foreach (PrototypeScore ps in pendingUpdates)
                    {
                        if (ps.Entry.TemplateID == _templateID &&
                                ps.ParticipantDay.Day == r_day.Day &&
                                ps.ParticipantDay != p_day)
                        {
                            req--;
                        }
                    }

                    // The pending updates do not acount for their own template
                    // being applied, if the template is another prototype
                    // then we only adjust requirements if it is the second
                    // or more instance of this template
                    if (_templateID == templateID && req > 0)
                        score = 10 * req;
                }
                else
                {
                    // Covers Status rules that are not all-day, and Role rules.
                    score = GetUnitHourScoreForTemplate(templateID, r_day, rp, pendingUpdates);
                }
            }
            return score;
        }

        /// <summary>
        /// Builds the candidate template's hours and the hours of every pending update's template,
        /// and lets the requirement day score one against the other. Pending updates are added
        /// regardless of their day.
        /// </summary>
        private int GetUnitHourScoreForTemplate(int templateID, RequirementDay r_day, 
                RuleProcessor rp, ArrayList pendingUpdates)
        {
            RuleAvailableUnitCollection dayTimes = new RuleAvailableUnitCollection();
            RuleAvailableUnitCollection modTimes = new RuleAvailableUnitCollection();

            AddHoursForTemplate(dayTimes, templateID, rp);

            // ps.Entry.TemplateID is passed to AddHoursForTemplate, which looks the template up
            // with FindByID.
            foreach (PrototypeScore ps in pendingUpdates)
            {
                AddHoursForTemplate(modTimes, ps.Entry.TemplateID, rp);
            }


            return r_day.GetRequirementScore(modTimes, dayTimes);
        }


        /// <summary>
        /// Appends one unit per hours row of the template that this rule counts. Role rules count
        /// only rows whose status is marked AtWork, and Status rules count every row. Template
        /// rules add nothing.
        /// </summary>
        private void AddHoursForTemplate(RuleAvailableUnitCollection items, int templateID, RuleProcessor rp)
        {
            // The chained call uses the row that FindByID returns for templateID.
            RotaData.dsStaff.DayTemplateHoursRow[] dth = rp.TemplateEngine.GetTemplates().FindByID(templateID).
                        GetDayTemplateHoursRows();
            RuleTime timeStart;
            Boolean used;

            for (int i = 0; i < dth.Length; i++)
            {
                used = false;
                if (_type == RuleAppliesTo.Role &&
                    rp.RotaEngine.RotaData.Status.FindByStatus(dth[i].Status).AtWork)
                {
                    used = true;
                }
                else if (_type == RuleAppliesTo.Status)
                    used = true;

                if (used)
                {
                    // Since time is now as a string, day templates may be split
                    // to beyond 00:00hrs.
                    if (dth[i].StartHour < 24)
                    {
                        // Rows with StartHour of 24 or more are skipped. Those times belong to the
                        // next day.
                        timeStart = new RuleTime(dth[i].StartHour,
                                        dth[i].StartMinute);

                        // When EndsNextDay is true for the row's hours, the unit is cut at 24:00
                        // and only the part on this day is kept.
                        if (timeStart.EndsNextDay(dth[i].Hours))
                        {
                            // If this is true then we need to split this 
                            // item into two - one for the day, one for
                            // the next day
                            items.Add(new RuleAvailableUnit(timeStart, new RuleTime(24, 0), null));
                        }
                        else
                        {
                            // Otherwise the unit runs from the start time for the row's Hours. For
                            // example, 08:30 plus 4 hours gives 08:30-12:30.
                            items.Add(new RuleAvailableUnit(timeStart, timeStart + dth[i].Hours, null));
                        }
                    }
                }
            }
        }
    }
}
