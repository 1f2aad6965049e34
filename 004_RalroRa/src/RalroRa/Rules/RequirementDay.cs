/*
 * Tracks how one Requirement is covered on one RuleDay. Allocated periods are stored as
 * RequirementItems. BuildRequirementUnits turns their start and end times into consecutive
 * RequirementUnits, and each unit holds how many staff are still needed over its span. That unit
 * list is cached in _units: IsFull and CurrentRequirement build it only when it is absent,
 * GetRequirementStatus() always rebuilds it, and ClearUnits drops it. CheckRequirement and
 * GetRequirementScore leave the cache alone. They build a private unit list from the stored items
 * plus pending ones to judge whether, or how much, a proposal would help.
 */
using System;
using System.Collections;

namespace RalroRa.Rules
{
    public class RequirementDay
    {
        private RuleDay _day;
        private Requirement _requirement;
        /// <summary>
        /// _items holds every RequirementItem attached through AttachRequirementDay. _units is the
        /// cached result of BuildRequirementUnits over those items; it stays null until first built
        /// and becomes null again after ClearUnits.
        /// </summary>
        private RequirementItemCollection _items =
            new RequirementItemCollection();
        private RequirementUnitCollection _units = null;

        public RequirementDay(RuleDay day, Requirement requirement)
        {
            _day = day;
            _requirement = requirement;
        }

        #region Properties -------------------------------------------

        /// <summary>
        /// Gets the ruleday this requirement refers to
        /// </summary>
        public RuleDay Day
        {
            get { return _day; }
        }

        /// <summary>
        /// Gets the requirement this reference requirement refers to
        /// </summary>
        public Requirement Requirement
        {
            get { return _requirement; }
        }

        #endregion

        #region Methods ----------------------------------------------

        /// <summary>
        /// Each available unit becomes a RequirementItem that carries the unit's item and times
        /// plus this requirement's Status, Role and Template flags. The item is registered in two
        /// places: the RuleItem's own RequirementItems list and, through AttachRequirementDay, this
        /// day's Items. The cached units are not rebuilt here. IsFull and CurrentRequirement keep
        /// the old figures until GetRequirementStatus() or ClearUnits is called.
        /// </summary>
        public void AddRequirementUnits(RuleAvailableUnitCollection units)
        {
            foreach (RuleAvailableUnit unit in units)
            {
                RequirementItem item =
                    new RequirementItem(unit.Item,
                                        unit.Start,
                                        unit.End,
                                        _requirement.Status,
                                        _requirement.Role,
                                        _requirement.Template);
                int i = unit.Item.RequirementItems.Add(item);
                item.AttachRequirementDay(this);
            }
        }

        /// <summary>
        /// Setting _units to null makes the next IsFull or CurrentRequirement rebuild from the
        /// current items. A second call does nothing.
        /// </summary>
        public void ClearUnits()
        {
            if (_units == null)
                return;

            _units.Clear();
            _units = null;
        }

        /// <summary>
        /// Determines the units available based on the current Requirement Items
        /// </summary>
        public RequirementUnitCollection GetRequirementStatus()
        {
            // Passes true, so the cache is always replaced by units built from every item attached
            // so far.
            return GetRequirementStatus(true);
        }

        #endregion

        /// <summary>
        /// Determines if there have been sufficient units allocated to this day as to
        /// complete the requirement fully
        /// </summary>
        public bool IsFull
        {
            get
            {
                // The cache is built only when it is missing; an existing cache is reused even if
                // items were added since.
                if (_units == null)
                    GetRequirementStatus();

                return IsFullSub(_units);
            }
        }

        /// <summary>
        /// Determines the defiency or surplus that currently exists for this rota day
        /// </summary>
        public int CurrentRequirement
        {
            get
            {
                // Reduces the units to one number. With Template or UsePeak it takes the smallest
                // Required, the best-covered stretch; otherwise it takes the largest, the
                // worst-covered stretch. For units needing 2, 0 and 1 staff, the first case gives
                // 0 and the second gives 2. A value at or below zero means that stretch is met or
                // over-covered.
                if (_units == null)
                    GetRequirementStatus();

                if (_units.Count > 0)
                {
                    if ((_requirement.Template) || (_requirement.UsePeak))
                    {
                        int minReq = int.MaxValue;
                        foreach (RequirementUnit ru in _units)
                        {
                            if (minReq > ru.Required)
                                minReq = ru.Required;
                        }
                        return minReq;
                    }
                    else
                    {
                        int maxReq = int.MinValue;
                        foreach (RequirementUnit ru in _units)
                        {
                            if (maxReq < ru.Required)
                                maxReq = ru.Required;
                        }
                        return maxReq;
                    }
                }

                else
                    return 0;
            }
        }

        /// <summary>
        /// Uses the same two readings as CurrentRequirement. Normally every unit must have Required
        /// at or below zero, but with Template or UsePeak one met unit is enough. For units needing
        /// 1, 0 and 2, the normal rule says not full and the Template/UsePeak rule says full. An
        /// empty list counts as full either way.
        /// </summary>
        private bool IsFullSub(RequirementUnitCollection units)
        {
            if (units.Count <= 0)
                return true;

            if (!(_requirement.Template) && !_requirement.UsePeak)
            {
                foreach (RequirementUnit reqUnit in units)
                {
                    if (reqUnit.Required > 0)
                        return false;
                }
            }
            else
            {
                foreach (RequirementUnit reqUnit in units)
                {
                    if (reqUnit.Required <= 0)
                        return true;
                }
                return false;
            }

            return true;
        }


        /// <summary>
        /// Answers whether new_item would cover any still-short part of this requirement, counting
        /// attached items plus the available units of every compliant score in new_items. It
        /// returns false at once if new_item does not comply, has no available units, or the
        /// requirement is already full after the pending scores are counted. Only times are copied
        /// from pending scores, so those extra items have no RuleItem and no flags. The scratch
        /// list is discarded and the cache is left untouched.
        /// </summary>
        public bool CheckRequirement(ArrayList new_items, RuleScore new_item)
        {
            if (!new_item.Complies)
                return false;

            if (new_item.AvailableUnits != null)
            {
                RequirementItemCollection items =
                        new RequirementItemCollection();
                foreach (RequirementItem reqItem in _items)
                {
                    int i = items.Add(reqItem);
                }
                if (new_items != null)
                {
                    foreach (RuleScore pendingScore in new_items)
                    {
                        if (pendingScore.AvailableUnits != null && pendingScore.Complies)
                        {
                            foreach (RuleAvailableUnit pendingItem in
                                        pendingScore.AvailableUnits)
                            {
                                items.Add(
                                    new RequirementItem(
                                        pendingItem.Start,
                                        pendingItem.End));
                            }
                        }
                    }
                }

                RequirementUnitCollection units = BuildRequirementUnits(items);
                bool answer = false;
                if (!IsFullSub(units))
                {   //Requirement not full so we have to make additional calculating to
                    //determine if one of the proposed units would cover  part of the requirement
                    foreach (RuleAvailableUnit item in new_item.AvailableUnits)
                    {
                        foreach (RequirementUnit reqUnit in units)
                        {
                            // Units that are already met cannot gain anything from new_item.
                            if (reqUnit.Required <= 0)
                                continue;

                            RuleAvailableUnit overlap = item;
                            // Three overlap shapes are tested: new_item starts inside the unit,
                            // ends inside it, or spans it. Endpoints that only touch do not count,
                            // so 09:00–11:00 against a unit starting at 11:00 leaves overlap null.
                            // Here only whether overlap is null matters; the clipped interval is
                            // used in GetRequirementScore.
                            if (item.Start >= reqUnit.Start && item.Start < reqUnit.End)
                            {
                                if (item.End > reqUnit.End)
                                {
                                    overlap = new RuleAvailableUnit(item.Start, reqUnit.End,
                                        item.Item);
                                }
                            }
                            else
                                if (item.End > reqUnit.Start && item.End <= reqUnit.End)
                            {
                                if (item.Start < reqUnit.Start)
                                {
                                    overlap = new RuleAvailableUnit(reqUnit.Start, item.End,
                                        item.Item);
                                }
                            }
                            else
                                    if (item.End > reqUnit.End && item.Start < reqUnit.Start)
                            {
                                overlap = new RuleAvailableUnit(reqUnit.Start, reqUnit.End,
                                    item.Item);
                            }
                            else
                                overlap = null;

                            // The first overlapping pair is enough, and both loops stop.
                            if (overlap != null)
                            {
                                answer = true;
                                break;
                            }
                        }
                        if (answer)
                            break;
                    }
                }
                return answer;
            }

            return false;
        }

        /// <summary>
        /// Without the Template flag this always reports 1. With the flag, it counts the
        /// participant days on this RuleDay whose day item meets all four conditions: it is not
        /// default, has a nonzero template ID, that ID equals the rule's TemplateID, and it still
        /// has available units for this requirement. Three such days give 3.
        /// </summary>
        public int CurrentSurplus()
        {
            int surplus = 0;
            if (!_requirement.Template)
            {
                return 1;
            }

            foreach (RuleParticipantDay rpDay in _day.ParticipantDays)
            {
                if (rpDay.DayItem.IsDefault)
                    continue;

                if (rpDay.DayItem.TemplateID == 0)
                    continue;

                if (_requirement.Template)
                {
                    if (_requirement.Rule.TemplateID == rpDay.DayItem.TemplateID)
                    {
                        if (rpDay.DayItem.GetAvailableUnitsFor(_requirement).Count > 0)
                            surplus++;
                    }
                }
            }
            return surplus;
        }

        private RequirementUnitCollection BuildRequirementUnits(RequirementItemCollection items)
        {
            // Each item adds a start milestone and an end milestone, sorted by the milestone
            // type's own ordering. During the walk, pOpen counts the items currently open. A
            // milestone at a time other than the current unit's start closes that unit there,
            // subtracts pOpen from its Required, and opens a fresh unit running to the requirement
            // end at the full count. An end milestone at the requirement end subtracts 1 from the
            // last unit instead. The list starts with one whole-span unit, so it is never empty.
            RequirementMileStoneCollection msc = new RequirementMileStoneCollection();

            foreach (RequirementItem item in items)
            {
                int i = msc.Add(new RequirementMileStone(item.Start, false));
                int j = msc.Add(new RequirementMileStone(item.End, true));
            }

            msc.Sort();

            RequirementUnitCollection units = new RequirementUnitCollection();
            RequirementUnit prev = null;
            // add first available unit
            RequirementUnit current = new RequirementUnit(
                _requirement.Start, _requirement.End,
                _requirement.Required, this);

            int j1 = units.Add(current);
            //this isn't requirement min but since open is first it will be 0
            int pOpen = 0;

            // determine requirement as one block is consumed by another
            foreach (RequirementMileStone ms in msc)
            {
                // if end found
                if (ms.End)
                {
                    // and the current is not the about the start (this is the first item)
                    if (ms.Time != current.Start)
                    {
                        // and this end is not about the end of the full requirement
                        if (ms.Time != _requirement.End)
                        {
                            // we need to create a new unit and insert it at the end
                            prev = current;
                            // Required on the closed span is the full count minus the items open
                            // across it. Example: a 09:00–17:00 requirement needs 2, with items
                            // 09:00–13:00 and 11:00–17:00. The result is 09:00–11:00 needing 1,
                            // 11:00–13:00 needing 0, and 13:00–17:00 needing 1, which is 2 minus
                            // the one item ending at 17:00.
                            prev.Required -= pOpen;
                            prev.End = ms.Time;
                            current = new RequirementUnit(ms.Time, _requirement.End,
                                _requirement.Required, this);
                            int k = units.Add(current);
                        }
                        else
                            current.Required -= 1;
                    }
                    pOpen--;
                }
                else
                {
                    if (ms.Time != current.Start)
                    {
                        prev = current;
                        prev.Required -= pOpen;
                        prev.End = ms.Time;
                        current = new RequirementUnit(ms.Time, _requirement.End,
                            _requirement.Required, this);
                        int k = units.Add(current);
                    }
                    pOpen++;
                }
            }

            return units;
        }

        /// <summary>
        /// With rebuild false an existing cache is returned as it is. A null cache is built
        /// whatever the flag.
        /// </summary>
        public RequirementUnitCollection GetRequirementStatus(bool rebuild)
        {
            if (rebuild || (_units == null))
                _units = BuildRequirementUnits(_items);
            return _units;
        }


        #region Properties --------------------------------------------

        /// <summary>
        /// Returns the live collection, so AttachRequirementDay adds straight into it. Attaching
        /// the same item twice lists it twice.
        /// </summary>
        public RequirementItemCollection Items
        {
            get { return _items; }
        }
        #endregion

        /// <summary>
        /// Calculates the score deriving as a surplus of units
        /// </summary>
        public int GetRequirementScore(RuleAvailableUnitCollection pending,
                                        RuleAvailableUnitCollection proposed)
        {

            // Scores proposed units by how much unmet need they would cover, once stored items and
            // any pending units (null allowed) are counted. For each proposed unit and each
            // still-short requirement unit, the overlap in hours is multiplied by that unit's
            // Required and added to the total. Example: units are 09:00–11:00 needing 1,
            // 11:00–13:00 needing 0 and 13:00–17:00 needing 1. A proposal of 10:00–12:00 clips to
            // 10:00–11:00 and scores one hour times 1, which is 1.
            RequirementItemCollection items =
                    new RequirementItemCollection();

            foreach (RequirementItem item in _items)
            {
                items.Add(item);
            }

            if (pending != null)
                foreach (RuleAvailableUnit pendingItem in
                            pending)
                {
                    int i = items.Add(
                        new RequirementItem(
                            pendingItem.Start,
                            pendingItem.End));
                }

            RequirementUnitCollection units = BuildRequirementUnits(items);
            float ss = 0;

            foreach (RuleAvailableUnit item in proposed)
            {
                foreach (RequirementUnit reqUnit in units)
                {
                    if (reqUnit.Required <= 0)
                        continue;

                    RuleAvailableUnit overlap = item;
                    // An item wholly inside the unit keeps its own times; otherwise the overlap is
                    // clipped to the unit's bounds, as in CheckRequirement.
                    if (item.Start >= reqUnit.Start && item.Start < reqUnit.End)
                    {
                        if (item.End > reqUnit.End)
                        {
                            overlap = new RuleAvailableUnit(item.Start, reqUnit.End,
                                item.Item);
                        }
                    }
                    else
                        if (item.End > reqUnit.Start && item.End <= reqUnit.End)
                    {
                        if (item.Start < reqUnit.Start)
                        {
                            overlap = new RuleAvailableUnit(reqUnit.Start, item.End,
                                item.Item);
                        }
                    }
                    else
                            if (item.End > reqUnit.End && item.Start < reqUnit.Start)
                    {
                        overlap = new RuleAvailableUnit(reqUnit.Start, reqUnit.End,
                            item.Item);
                    }
                    else
                        overlap = null;

                    if (overlap != null)
                        ss += (overlap.Start.GetHoursBetween(overlap.End) * reqUnit.Required);
                }
            }
            // The cast drops any fraction, so 1.5 weighted hours score 1.
            int ss2 = (int)ss;
            return ss2;
        }
    }
}
