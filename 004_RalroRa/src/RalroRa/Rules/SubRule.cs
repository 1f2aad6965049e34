/*
 * Scores candidate participant days against one configurable criterion for a rota-filling rule.
 * The constructor fixes the category, and chained calls then set the criterion type and its
 * parameter. Each such call returns the same instance, so the last type-setting call wins while
 * parameters from earlier calls stay in their fields. Require sub rules are checked one day at a
 * time through GetScore(RuleParticipantDay), which turns a failed GetRequireScore into 1. Favor
 * sub rules act on a whole list of RuleScore objects through GetScore(ArrayList, int). They either
 * add a flat bonus to each matching entry or rank the entries and add banded bonuses, and
 * SetDescending inverts either kind of check.
 */
using System;
using System.Data;
using System.Collections;

namespace RalroRa.Rules
{
	public class SubRule
	{
		/// <summary>
		/// _category decides which GetScore overload does any work; _type decides which criterion
		/// is applied inside it.
		/// </summary>
		private SubRuleCategory _category;
		private SubRuleType _type;
		/// <summary>
		/// Defaults to Ascending, where matches are rewarded or required; Descending flips each
		/// yes/no test and negates the ranking keys.
		/// </summary>
		private SubRuleOrder _order = SubRuleOrder.Ascending;
		/// <summary>
		/// These parameter fields hold whatever the last configuring call that set them stored;
		/// none of them is cleared when _type changes.
		/// </summary>
		private int _roleID;
		private int _templateID;
		private int _status;
		private int _employmentCategory;
		private int _groupID;
		private int _payScale;
		/// <summary>
		/// Restricts RecentRole, RecentStatus and RecentTemplate to earlier shifts or days, each
		/// branch applying it in its own way.
		/// </summary>
		private bool _backOnly = false;
	
		/// <summary>
		/// Only the category is set here; _type keeps its default value until a configuring method
		/// is called.
		/// </summary>
		public SubRule(SubRuleCategory type)
		{
			_category = type;
		}

		public SubRuleCategory Category
		{
			get{return _category;}
		}

		public SubRuleType Type
		{
			get{return _type;}
		}

		public int EmploymentCategoryID
		{
			get{return _employmentCategory;}
		}

		public int GroupID
		{
			get{return _groupID;}
		}

		/// <summary>
		/// Sets only the flag and leaves _type alone, so it can be chained before or after the
		/// type-setting call.
		/// </summary>
		public SubRule BackwardsOnly()
		{
			_backOnly = true;
			return this;
		}

		/// <summary>
		/// Like every configuring method below, this overwrites _type and stores one parameter;
		/// chaining two of them leaves the second type active but both parameters stored.
		/// </summary>
		public SubRule RequireRole(int roleID)
		{
			_type = SubRuleType.CanPerformRole;
			_roleID = roleID;
			return this;
		}

		public SubRule FairHours(int roleID)
		{
			_type = SubRuleType.FairHours;
			_roleID = roleID;
			return this;
		}

		public SubRule FairHoursPercentage(int roleID)
		{
			_type = SubRuleType.FairHoursPercentage;
			_roleID = roleID;
			return this;
		}

		public SubRule FairTimes(int roleID)
		{
			_type = SubRuleType.FairTimes;
			_roleID = roleID;
			return this;
		}

		public SubRule FairTimesPercentage(int roleID)
		{
			_type = SubRuleType.FairTimesPercentage;
			_roleID = roleID;
			return this;
		}

		public SubRule FairHoursStatus(int status)
		{
			_type = SubRuleType.FairHoursStatus;
			_status = status;
			return this;
		}

		public SubRule FairHoursPercentageStatus(int status)
		{
			_type = SubRuleType.FairHoursPercentageStatus;
			_status = status;
			return this;
		}

		public SubRule FairTimesStatus(int status)
		{
			_type = SubRuleType.FairTimesStatus;
			_status = status;
			return this;
		}

		public SubRule FairTimesPercentageStatus(int status)
		{
			_type = SubRuleType.FairTimesPercentageStatus;
			_status = status;
			return this;
		}

		public SubRule FairTimesTemplate(int template)
		{
			_type = SubRuleType.FairTimesTemplate;
			_templateID = template;
			return this;
		}

		public SubRule FairTimesPercentageTemplate(int template)
		{
			_type = SubRuleType.FairTimesPercentageTemplate;
			_templateID = template;
			return this;
		}

		public SubRule EmploymentCategory(int employmentCategory)
		{
			_type = SubRuleType.EmploymentCategory;
			_employmentCategory = employmentCategory;
			return this;
		}

		public SubRule Group(int groupID)
		{
			_type = SubRuleType.StaffGroup;
			_groupID = groupID;
			return this;
		}

		/// <summary>
		/// Takes no parameter, because this criterion ranks by the pay scale's position in the
		/// PayScales table rather than matching one value.
		/// </summary>
		public SubRule PayScaleAmount()
		{
			_type = SubRuleType.PayScaleAmount;
			return this;
		}

		public SubRule PayScale(int payScale)
		{
			_type = SubRuleType.PayScale;
			_payScale = payScale;
			return this;
		}

		public SubRule RequireTemplate(int Template)
		{
			_templateID = Template;
			_type = SubRuleType.Template;
			return this;
		}

		public SubRule StaffSeniority()
		{
			_type = SubRuleType.StaffSeniority;
			return this;
		}

		public SubRule IsWorking()
		{
			_type = SubRuleType.IsWorking;
			return this;
		}

		public SubRule IsWorkingNextDay()
		{
			_type = SubRuleType.IsWorkingNextDay;
			return this;
		}

		public SubRule IsWorkingPreviousDay()
		{
			_type = SubRuleType.IsWorkingPreviousDay;
			return this;
		}

		public SubRule RoleSeniority(int RoleID)
		{
			_type = SubRuleType.RoleSeniority;
			_roleID = RoleID;
			return this;
		}

		public SubRule RolePriority(int RoleID)
		{
			_type = SubRuleType.RolePriority;
			_roleID = RoleID;
			return this;
		}

		public SubRule RecentRole(int RoleID)
		{
			_roleID = RoleID;
			_type = SubRuleType.RecentRole;
			return this;
		}

		public SubRule RecentTemplate(int TemplateID)
		{
			_type = SubRuleType.RecentTemplate;
			_templateID = TemplateID;
			return this;
		}

		public SubRule RecentStatus(int Status)
		{
			_type = SubRuleType.RecentStatus;
			_status = Status;
			return this;
		}

		public SubRule ShiftLength()
		{
			_type = SubRuleType.ShiftLength;
			return this;
		}

		public SubRule TimeItemLength()
		{
			_type = SubRuleType.TimeItemLength;
			return this;
		}

		public SubRule BestTimeMatch()
		{
			_type = SubRuleType.BestTimeMatch;
			return this;
		}

		/// <summary>
		/// Affects GetRequireScore, whose result is inverted, and GetFavorScores, where flat
		/// matches are inverted and ranking keys are negated.
		/// </summary>
		public SubRule SetDescending()
		{
			_order = SubRuleOrder.Descending;
			return this;
		}

		public SubRule SetAscending()
		{
			_order = SubRuleOrder.Ascending;
			return this;
		}

		/// <summary>
		/// The result works as a penalty count of 0 or 1: only a Require sub rule whose check fails
		/// gives 1, and every other category gives 0.
		/// </summary>
		public int GetScore(RuleParticipantDay p_day)
		{
			switch (_category)
			{
					// if a require sub rule fails, return 1
				case SubRuleCategory.Require:
				{
					if (!GetRequireScore(p_day))
						return 1;
					break;
				}
			}
			return 0;
		}

		/// <summary>
		/// Categories other than Balance and Favor, including Require, fall through without
		/// touching the scores.
		/// </summary>
		public void GetScore(ArrayList scores, int ruleNumber)
		{
			switch (_category)
			{
				case SubRuleCategory.Balance:
				{
					GetBalanceScore(scores, ruleNumber);
					break;
				}
				case SubRuleCategory.Favor:
				{
					GetFavorScores(scores, ruleNumber);
					break;
				}
			}
		}

		public void GetBalanceScore(ArrayList scores, int ruleNumber)
		{
		}

		/// <summary>
		/// Raises RuleScore.Score on entries of scores according to _type. Flat types add
		/// scorePoints to each entry that matches, or, when descending, does not match. Ranking
		/// types build one long key per entry, sort the keys and add banded multiples of
		/// scorePoints.
		/// </summary>
		public void GetFavorScores(ArrayList scores, int ruleNumber)
		{
			// The bonus unit grows with the rule number: rule 0 gives 10 per match and rule 3
			// gives 13.
			int scorePoints = ruleNumber + 10;

			switch (_type)
			{
				// BestTimeMatch, ShiftLength and TimeItemLength leave the scores unchanged.
				case SubRuleType.BestTimeMatch:
				{
					break;
				}
				case SubRuleType.CanPerformRole:
				{
					foreach (RuleScore rs in scores)
					{
						if (_order == SubRuleOrder.Ascending)
						{
							// Role membership is checked as of the candidate day's own date.
							if (rs.ParticipantDay.Participant.Roles.Includes(_roleID, rs.ParticipantDay.Day.Date))
								rs.Score += scorePoints;
						}
						else
						{
							if(!rs.ParticipantDay.Participant.Roles.Includes(_roleID, rs.ParticipantDay.Day.Date))
								rs.Score += scorePoints;
						}
					}
					break;
				}
				case SubRuleType.EmploymentCategory:
				{
					foreach (RuleScore rs in scores)
					{
						if (_order == SubRuleOrder.Ascending)
						{
							if (rs.ParticipantDay.Participant.EmploymentCategory == _employmentCategory)
								rs.Score += scorePoints;
						}
						else
						{
							if (rs.ParticipantDay.Participant.EmploymentCategory != _employmentCategory)
								rs.Score += scorePoints;
						}	
					}
					break;
				}
				case SubRuleType.StaffGroup:
				{
					foreach (RuleScore rs in scores)
					{
						if (_order == SubRuleOrder.Ascending)
						{
							if (rs.ParticipantDay.Participant.Group == _groupID)
								rs.Score += scorePoints;
						}
						else
						{
							if (rs.ParticipantDay.Participant.Group != _groupID)
								rs.Score += scorePoints;
						}
					}
					break;
				}
				case SubRuleType.PayScale:
				{
					foreach (RuleScore rs in scores)
					{
						if (_order == SubRuleOrder.Ascending)
						{
							if (rs.ParticipantDay.Participant.PayScale == _payScale)
								rs.Score += scorePoints;
						}
						else
						{
							if (rs.ParticipantDay.Participant.PayScale != _payScale)
								rs.Score += scorePoints;
						}
					}
					break;
				}
				case SubRuleType.PayScaleAmount:
				{
					// The empty filter selects every row, ordered by Value from highest to lowest,
					// so index r is the pay scale's rank with 0 for the highest Value.
					DataRow[] rows = RotaData.Session.GetInstance().StaffEngine.StaffData.PayScales.Select("", "Value DESC");

					foreach(RuleScore rs in scores)
					{
						if(_order == SubRuleOrder.Ascending)
						{
							for(int r = 0; r < rows.Length; r++)
							{
								if(rows[r]["PayScaleID"].Equals(rs.ParticipantDay.Participant.PayScale))
								{
									// Integer arithmetic, multiplied before dividing. With 4 rows
									// and scorePoints 13, a match at r = 2 adds 13*2/4 = 6 and the
									// top row adds 0, so lower-valued pay scales gain more.
									rs.Score += scorePoints*r/rows.Length;
								}
							}
						}
						else
						{
							for(int r = rows.Length - 1; r >= 0; r--)
							{
								if(rows[r]["PayScaleID"].Equals(rs.ParticipantDay.Participant.PayScale))
								{
									// Mirror of the ascending case: with 4 rows and scorePoints
									// 13, r = 0 adds 13 and r = 2 adds 6, favouring higher values.
									// A pay scale missing from the table gets nothing in either
									// order.
									rs.Score += scorePoints*(rows.Length - r)/rows.Length;
								}
							}
						}
					}
					
					break;
				}
				case SubRuleType.IsWorking:
				{
					foreach (RuleScore rs in scores)
					{
						if (_order == SubRuleOrder.Ascending)
						{
							// Working means what the private IsWorking check below decides.
							if(IsWorking(rs.ParticipantDay))
								rs.Score += scorePoints;
						}
						else
						{
							if(!IsWorking(rs.ParticipantDay))
								rs.Score += scorePoints;
						}
					}
					break;
				}
				case SubRuleType.IsWorkingPreviousDay:
				{
					foreach (RuleScore rs in scores)
					{
						// A missing neighbouring day counts as working, as in the requirement check.
						RuleParticipantDay yesterday = rs.ParticipantDay.Participant.Days.FindByDate(rs.ParticipantDay.Day.Date.AddDays(-1));
						if (_order == SubRuleOrder.Ascending)
						{
							if (yesterday == null || IsWorking(yesterday))
								rs.Score += scorePoints;
						}
						else
						{
							// When descending, only an existing day off scores; a missing day does
							// not.
							if (yesterday != null && !IsWorking(yesterday))
								rs.Score += scorePoints;
						}
					}
					break;
				}
				case SubRuleType.IsWorkingNextDay:
				{
					foreach (RuleScore rs in scores)
					{
						RuleParticipantDay tomorrow = rs.ParticipantDay.Participant.Days.FindByDate(rs.ParticipantDay.Day.Date.AddDays(1));
						if (_order == SubRuleOrder.Ascending)
						{
							if (tomorrow == null || IsWorking(tomorrow))
								rs.Score += scorePoints;
						}
						else
						{
							if (tomorrow != null && !IsWorking(tomorrow))
								rs.Score += scorePoints;
						}
					}
					break;
				}
				case SubRuleType.RecentRole:
				{
					// Ranks entries by the gap between the requirement's start and the nearest
					// shift the participant already holds in the relevant role.
					ArrayList withHours = new ArrayList();
					// add is 1 or -1, and multiplying every key by it reverses the sorted order
					// for the descending case.
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						DateTime date = rs.ParticipantDay.Day.Date;
						RuleTime ruleTime = rs.RequirementDay.Requirement.Start;
						// Only the requirement's start hour is used and its minutes are dropped,
						// while the shift ends and starts below do include minutes.
						DateTime requirementStart = date.AddHours(ruleTime.Hour);

						// Stays long.MaxValue if no qualifying item exists; multiplying by -1
						// gives -long.MaxValue without overflow.
						long shortest = long.MaxValue;
						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							foreach (RuleItem rule in rpd.RuleItems)
							{
								// Items must share the role of the requirement's rule. When
								// _roleID is -1, items of any other role except 0 also qualify;
								// otherwise mismatches are skipped.
								if (rule.RoleID != rs.RequirementDay.Requirement.Rule.RoleID)
								{
									if (_roleID == -1)
									{
										if (rule.RoleID == 0)
											continue;
									}
									else
										continue;
								}					

								// Start comparisons use whole hours only. An earlier item is
								// measured from its end to the requirement start, so one that runs
								// past that start gives a negative gap.
								if (rpd.Day.Date.AddHours(rule.Start.Hour) < requirementStart)
								{
									long difference = requirementStart.Ticks - (rpd.Day.Date.AddHours(rule.End.Hour).AddMinutes(rule.End.Minute)).Ticks;
									if (difference< shortest)
										shortest = difference;
								}
								else if (!_backOnly && rpd.Day.Date.AddHours(rule.Start.Hour) > requirementStart)
								{
									// A later item is considered only when not back-only, and is
									// measured from its own start.
									long difference = (rpd.Day.Date.AddHours(rule.Start.Hour).AddMinutes(rule.Start.Minute)).Ticks - requirementStart.Ticks;
									if (difference < shortest)
										shortest = difference;
								}
								else if (rpd.Day.Date.AddHours(rule.Start.Hour) == requirementStart)
									shortest = 0;
							}
						}
						
						withHours.Add(new ScoreSorter(rs, shortest * add));
					}
					withHours.Sort();
					// Banding, repeated at the end of every ranking branch below. The first sorted
					// entry gets 9 × scorePoints, and each time the key differs from the previous
					// entry the multiplier drops by one, so equal keys share a band. With
					// scorePoints 10 and sorted keys 5, 5, 8, 12 the bonuses are 90, 90, 80, 70.
					// The loop ends when the multiplier reaches 0, so only the first nine distinct
					// keys score.
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					// With an empty list the band loop never runs and no score changes.
					if (withHours.Count > 0)
						shortestTime = (withHours[0] as ScoreSorter).Score;
					
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairTimes:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						// Counts rule items in _roleID across all of the participant's days; that
						// count is the key.
						long times = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							foreach (RuleItem rule in rpd.RuleItems)
							{						
								if (rule.RoleID == _roleID)
									times++;
							}
						}
						
						withHours.Add(new ScoreSorter(rs, times * add));
					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						(shortestTime) = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairTimesPercentage:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						long times = 0;
						long totalTimes = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							foreach (RuleItem rule in rpd.RuleItems)
							{
								if (rule.RoleID == _roleID)
								{
									times++;
								}
								totalTimes++;
							}
						}

						// Share of items in the role, scaled to a long so fractions survive: 3 of
						// 4 items gives 0.75 × 100000 = 75000.
						withHours.Add(new ScoreSorter(rs, (((long)((times / (float)totalTimes)*100000))*add)));
					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						shortestTime = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairHoursPercentage:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						float totalHours = 0;
						float totalTimesHours = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							foreach (RuleItem rule in rpd.RuleItems)
							{
								// Every item's length is measured, because the overall total needs
								// it even when the role does not match.
								float ruleLength = rule.Start.GetHoursBetween(rule.End);

								if (rule.RoleID == _roleID)
								{
									totalHours += ruleLength;
								}
								totalTimesHours += ruleLength;
							}
						}

						// Fraction of hours spent in the role times 100000: 6 of 24 hours gives
						// 25000.
						withHours.Add(new ScoreSorter(rs, (long)((totalHours / totalTimesHours) * 100000)*add));
	
					}
					withHours.Sort();	
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						shortestTime = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairHours:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						float totalHours = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							foreach (RuleItem rule in rpd.RuleItems)
							{
								float ruleLength = rule.Start.GetHoursBetween(rule.End);
								
								if (rule.RoleID != _roleID)
									continue;
								
								totalHours += ruleLength;
							}
						}

						// Hours times 100 keep two decimals in the key: 37.5 hours becomes 3750.
						withHours.Add(new ScoreSorter(rs, (long)(totalHours * 100 * add)));
						
					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						(shortestTime) = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairTimesTemplate:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						long times = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							// Counts days whose day item uses the template, whatever their rule
							// items are.
							if (rpd.DayItem.TemplateID == _templateID)
								times++;
						}

						withHours.Add(new ScoreSorter(rs, times * add));
					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						(shortestTime) = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairTimesPercentageTemplate:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						long times = 0;
						long totalTimes = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							if (rpd.DayItem.TemplateID == _templateID)
							{
								times++;
							}
							totalTimes++;
						}

						// Days with the template over all the participant's days: 2 of 8 gives
						// 25000.
						withHours.Add(new ScoreSorter(rs, (((long)((times / (float)totalTimes)*100000))*add)));
					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						(shortestTime) = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairTimesStatus:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
							long times = 0;

							foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
							{
								// A day whose own status matches counts once, and continue skips
								// its items, so that day adds nothing more per item.
								if (rpd.DayItem.Status == _status)
								{
									times++;
									continue;
								}

								foreach (RuleItem rule in rpd.RuleItems)
								{
									if (rule.Status == _status)
									{
										times++;
									}
								}
							}
							withHours.Add(new ScoreSorter(rs, times * add));
						}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						(shortestTime) = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
						break;
					}
					
				case SubRuleType.FairTimesPercentageStatus:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						long times = 0;
						long totalTimes = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							// A matching day status counts toward both totals, and any other day
							// status except 0 and -1 counts toward the total only. Every rule item
							// then counts toward the total, and toward times too if its status
							// matches. For example, 1 matching day, 1 day with status 2 and 3
							// items of which 1 matches give 2 of 5, a key of 40000.
							if (rpd.DayItem.Status == _status)
							{
								times++;
								totalTimes++;
							}
							else if (rpd.DayItem.Status != 0 && rpd.DayItem.Status != -1)
							{
								totalTimes++;
							}

							foreach (RuleItem rule in rpd.RuleItems)
							{
								if (rule.Status == _status)
								{
									times++;
								}
								totalTimes++;
							}
						}

						withHours.Add(new ScoreSorter(rs, (((long)((times / (float)totalTimes) * 100000)) * add)));
					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						shortestTime = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairHoursPercentageStatus:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						float totalHours = 0;
						float totalTimesHours = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							if (rpd.DayItem.Status == _status)
							{
								// Day-level statuses are weighted by the row's ForecastHours,
								// while items add their own lengths.
								totalHours += rpd.DayItem.RotaStaffRow.ForecastHours;
								totalTimesHours += rpd.DayItem.RotaStaffRow.ForecastHours;
							}
							else if (rpd.DayItem.Status != 0 && rpd.DayItem.Status != -1)
							{
								totalTimesHours += rpd.DayItem.RotaStaffRow.ForecastHours;
							}

							foreach (RuleItem rule in rpd.RuleItems)
							{
								float ruleLength = rule.Start.GetHoursBetween(rule.End);

								if (rule.Status == _status)
								{
									totalHours += ruleLength;
								}
								totalTimesHours += ruleLength;
							}
						}

						withHours.Add(new ScoreSorter(rs, (long)((totalHours / totalTimesHours) * 100000) * add));

					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						shortestTime = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.FairHoursStatus:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						float totalHours = 0;

						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							// Unlike FairTimesStatus, a matching day status does not skip the
							// day's items, so both the forecast hours and the matching item
							// lengths are added.
							if (rpd.DayItem.Status == _status)
							{
								totalHours += rpd.DayItem.RotaStaffRow.ForecastHours;
							}

							foreach (RuleItem rule in rpd.RuleItems)
							{
								float ruleLength = rule.Start.GetHoursBetween(rule.End);

								if (rule.Status != _status)
									continue;

								totalHours += ruleLength;
							}
						}

						withHours.Add(new ScoreSorter(rs, (long)(totalHours * 100 * add)));

					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						(shortestTime) = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.RecentStatus:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						DateTime date = rs.ParticipantDay.Day.Date;
						// The candidate day is anchored at noon, so gaps are measured from midday
						// rather than from any requirement time.
						DateTime requirementStart = date.AddHours(12);

						long shortest = long.MaxValue;
						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							// Days whose own status differs are searched item by item; days whose
							// status matches are measured as a whole.
							if (rpd.DayItem.Status != _status)
							{
								foreach (RuleItem rule in rpd.RuleItems)
								{
									if (rule.Status != _status)
										continue;

									// Earlier days measure from item end to the anchor, and later
									// days, unless back-only, from the anchor to item start. A
									// matching item on the same day gives 0.
									if (rpd.Day.Date < date)
									{
										long difference = requirementStart.Ticks - (rpd.Day.Date.AddHours(rule.End.Hour).AddMinutes(rule.End.Minute)).Ticks;
										if (difference < shortest)
											shortest = difference;
									}
									else if (rpd.Day.Date > date && !_backOnly)
									{
										long difference = (rpd.Day.Date.AddHours(rule.Start.Hour).AddMinutes(rule.Start.Minute)).Ticks - requirementStart.Ticks;
										if (difference < shortest)
											shortest = difference;
									}
									else if (rpd.Day.Date == date)
										shortest = 0;
								}
							}
							else
							{
								// Noon-to-noon absolute distance, so a matching day two days away
								// in either direction gives two days of ticks; this branch does
								// not check _backOnly.
								long difference = rpd.Day.Date.AddHours(12).Ticks;

								difference = Math.Abs(difference - requirementStart.Ticks);

								if (difference < shortest)
									shortest = difference;
							}

							// A zero gap stops the scan of the remaining days.
							if(shortest == 0)
								break;
						}

						withHours.Add(new ScoreSorter(rs, shortest * add));
					}
					withHours.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						shortestTime = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.RecentTemplate:
				{
					ArrayList withHours = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						DateTime date = rs.ParticipantDay.Day.Date;
						DateTime requirementStart = date.AddHours(12);

						long shortest = long.MaxValue;
						foreach (RuleParticipantDay rpd in rs.ParticipantDay.Participant.Days)
						{
							// Only days with _templateID count. When back-only, days after the
							// anchor are skipped, but the candidate day itself, dated at midnight,
							// is before its own noon and is kept.
							if (rpd.DayItem.TemplateID != _templateID)
								continue;

							if (_backOnly && rpd.Day.Date > requirementStart)
								continue;

							// Absolute noon-to-noon distance, so a day on either side at equal
							// distance gives the same key.
							long difference = rpd.Day.Date.AddHours(12).Ticks;

							difference = Math.Abs(difference - requirementStart.Ticks);

							if (difference < shortest)
								shortest = difference;

							if (shortest == 0)
								break;
						}
						withHours.Add(new ScoreSorter(rs, shortest * add));
					}
					withHours.Sort();

					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withHours.Count > 0)
						shortestTime = (withHours[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withHours.Count)
					{
						if (shortestTime != (withHours[g] as ScoreSorter).Score)
						{
							shortestTime = (withHours[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withHours[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.RolePriority:
				{
					ArrayList withPriorities = new ArrayList();
					int add = 1;

					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						// Priority is looked up per entry from the role of the requirement's rule,
						// not from _roleID, and does not depend on the participant.
						RotaData.dsStaff.RolesRow role = RotaData.Session.GetInstance().
							StaffEngine.StaffData.Roles.FindByID(rs.RequirementDay.Requirement.Rule.RoleID);

						if (role != null)
						{
							// Entries with no role row or a null Priority are left out of the
							// ranking and get no bonus. The key is -Priority when ascending and
							// +Priority when descending.
							if (!role.IsPriorityNull())
								withPriorities.Add(new ScoreSorter(rs, role.Priority * -1 * add));
						}
					}
					withPriorities.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withPriorities.Count > 0)
						shortestTime = (withPriorities[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withPriorities.Count)
					{
						if (shortestTime != (withPriorities[g] as ScoreSorter).Score)
						{
							shortestTime = (withPriorities[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withPriorities[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.RoleSeniority:
				{
					ArrayList withSeniorities = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						// Instead of having some format and help out order the list of roles, we just do our own
						//search here to get the earliest date. Nice and effecient.
						AllowedRole roleInformation =
							rs.ParticipantDay.Participant.Roles.FindByRoleID(_roleID, rs.ParticipantDay.Day.Date);
						// The key is the start date, as of the candidate day, of the participant's
						// hold on _roleID. A participant without the role gets Int64.MaxValue,
						// which is not multiplied by add and so keeps the same value in both
						// orders.
						if(roleInformation != null)
						{
							withSeniorities.Add(new ScoreSorter(rs, roleInformation.StartDate.Ticks*add));
						}
						else
							withSeniorities.Add(new ScoreSorter(rs, Int64.MaxValue));
					}
					withSeniorities.Sort();

					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withSeniorities.Count > 0)
						shortestTime = (withSeniorities[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withSeniorities.Count)
					{
						if (shortestTime != (withSeniorities[g] as ScoreSorter).Score)
						{
							shortestTime = (withSeniorities[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withSeniorities[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.ShiftLength:
					break;
				case SubRuleType.Template:
				{
					foreach (RuleScore rs in scores)
					{
						if (_order == SubRuleOrder.Ascending)
						{
							// Compares the candidate day's own template, not anything on the
							// requirement.
							if(rs.ParticipantDay.DayItem.TemplateID == _templateID)
								rs.Score += scorePoints;
						}
						else
						{
							if(rs.ParticipantDay.DayItem.TemplateID != _templateID)
								rs.Score += scorePoints;
						}						
					}
					break;
				}
				case SubRuleType.StaffSeniority:
				{
					ArrayList withSeniorities = new ArrayList();
					int add = 1;
					if (_order != SubRuleOrder.Ascending)
						add = -1;

					foreach (RuleScore rs in scores)
					{
						// The key is the participant's start date in ticks, so earlier starters
						// have smaller keys before negation.
						withSeniorities.Add(new ScoreSorter(rs, rs.ParticipantDay.Participant.StartDate.Ticks * add));
					}
					withSeniorities.Sort();
					int scorePoint = 9;
					int g = 0;
					long shortestTime = 0;
					if (withSeniorities.Count > 0)
						shortestTime = (withSeniorities[0] as ScoreSorter).Score;
					while (scorePoint > 0 && g < withSeniorities.Count)
					{
						if (shortestTime != (withSeniorities[g] as ScoreSorter).Score)
						{
							shortestTime = (withSeniorities[g] as ScoreSorter).Score;
							scorePoint--;
						}
						(withSeniorities[g] as ScoreSorter).RuleScore.Score += scorePoint * scorePoints;
						g++;
					}
					break;
				}
				case SubRuleType.TimeItemLength:
					break;
			}
		}

		/// <summary>
		/// A day counts as working only if its day item status is 0 and at least one rule item has
		/// CanWork set. Any other status, or no such item, counts as not working.
		/// </summary>
		private bool IsWorking(RuleParticipantDay p_day)
		{
			if (p_day.DayItem.Status != 0)
				return false;

			foreach (RuleItem item in p_day.RuleItems)
			{
				if (item.CanWork)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Works out the plain match for _type, then inverts it when descending. A type without a
		/// case here leaves the plain result false, so it fails when ascending and passes when
		/// descending.
		/// </summary>
		public bool GetRequireScore(RuleParticipantDay p_day)
		{
			bool returnValue = false;

			switch (_type)
			{
				case SubRuleType.CanPerformRole:
				{
					// Each while loop in this method runs at most once because of its break, so it
					// acts as an if.
					while (p_day.Participant.Roles.Includes(_roleID, p_day.Day.Date))
					{
						returnValue = true;
						break;
					}
					break;
				}
				case SubRuleType.Template:
				{
					while (p_day.DayItem.TemplateID == _templateID)
					{
						returnValue = true;
						break;
					}
					break;
				}
				case SubRuleType.EmploymentCategory:
				{
					while (p_day.Participant.EmploymentCategory == _employmentCategory)
					{
						returnValue = true;
						break;
					}
					break;
				}
				case SubRuleType.StaffGroup:
				{
					if (p_day.Participant.Group == _groupID)
						returnValue = true;

					break;
				}
				case SubRuleType.IsWorking:
				{
					if (IsWorking(p_day))
					{
						returnValue = true;
						break;
					}
					break;
				}
				case SubRuleType.IsWorkingPreviousDay:
				{

					RuleParticipantDay yesterday = p_day.Participant.Days.FindByDate(p_day.Day.Date.AddDays(-1));
					// A missing day counts as a match before the order flip, so it passes when
					// ascending and fails when descending.
					if (yesterday != null)
					{
						if (IsWorking(yesterday))
							returnValue = true;
					}
					else
					{
						returnValue = true;
					}
					break;
				}
				case SubRuleType.IsWorkingNextDay:
				{
					// Same rule as the previous-day case, applied to the following date.
					RuleParticipantDay tomorrow = p_day.Participant.Days.FindByDate(p_day.Day.Date.AddDays(1));
					if (tomorrow != null)
					{
						if (IsWorking(tomorrow))
							returnValue = true;
					}
					else
						returnValue = true;

					break;
				}
				case SubRuleType.PayScale:
				{
					if (p_day.Participant.PayScale == _payScale)
						returnValue = true;

					break;
				}
				case SubRuleType.RecentRole:
				{
					DateTime date = p_day.Day.Date;

					// Passes if the participant has any rule item in _roleID on any day; back-only
					// keeps only days on or before the candidate date. Unlike the favour ranking,
					// it uses _roleID directly with no -1 wildcard.
					foreach (RuleParticipantDay rpd in p_day.Participant.Days)
					{
						if (_backOnly && rpd.Day.Date > date)
							continue;
					
						foreach (RuleItem rule in rpd.RuleItems)
						{
							if (rule.RoleID != _roleID)
								continue;

							returnValue = true;
							break;
						}
						// Stops the day scan as soon as one matching item is found, since the
						// result can only become true.
						if (returnValue)
							break;
					}
					break;
				}
				case SubRuleType.RecentTemplate:
				{
					break;
				}
				case SubRuleType.RecentStatus:
				{
					break;
				}
			}

			if (_order == SubRuleOrder.Ascending)
				return returnValue;
			else
				return !returnValue;
		}
	}
}
