/*
 * Holds the TimeItems of one timeline row and keeps each item's TimeLine pointing back at the row
 * that holds it. Items can be found by index or ID, hit-tested against screen rectangles set
 * during painting, and summarised as text. Rows sort by Caption.
 */
using System;
using System.Collections;
using System.Drawing;

namespace RotaControls
{
	public class CTimeLine : CollectionBase, IComparable 
	{
		public string Caption;
		private string mID;
		private Rectangle mScreenPos;
		private int mRowHeight = 0;

		private CTimeLine(string caption)
		{
			Caption = caption;
		}

		public CTimeLine(string caption, string ID) : this(caption)
		{
			mID = ID;
		}

		public CTimeLine(string caption, string ID, int rowHeight) : this(caption, ID)
		{
			mRowHeight = rowHeight;
		}

		public int Add(TimeItem ti)
		{
			// The back-reference is set before the item is stored; the returned index is what the
			// overloads below use to fetch the new item.
			ti.TimeLine = this;
			return List.Add(ti);
		}

		public TimeItem Add(DateTime start, DateTime end, Color color, string caption, string ID)
		{
			return this[Add(new TimeItem(start, end, color, caption, ID))];
		}


		public TimeItem Add(DateTime start, DateTime end, Color color, string caption, string ID, bool Working)
		{
			return this[Add(new TimeItem(start, end, color, caption, ID, Working))];
		}

		public void Remove(TimeItem ti)
		{
			if(List.Contains(ti))List.Remove(ti);
			// Cleared even when the item was not in this list.
			ti.TimeLine = null;
		}

		public void RemoveAt(int Index)
		{
			// Out-of-range indexes are ignored silently instead of throwing.
			if(Index >= List.Count || Index < 0)return;
			((TimeItem)List[Index]).TimeLine = null;
			List.RemoveAt(Index);
		}

		public TimeItem this[int Index] 
		{
			// must be valid...
			get
			{
				return (TimeItem)List[Index];
			}
		}

		public TimeItem this[string ID]
		{
			get
			{
				foreach(TimeItem ti in List)
				{
					// Linear search that returns the first item with a matching ID, or null when
					// none matches.
					if(ti.ID == ID)return ti;
				}

				return null;
			}
		}

		public string ID
		{
			get
			{
				return mID;
			}

			set
			{
				mID = value;
			}
		}

		public int RowHeight
		{
			get
			{
				return mRowHeight;
			}
			set
			{
				mRowHeight = value;
			}
		}

		public Rectangle ScreenPosition
		{
			get
			{
				return mScreenPos;
			}
			set
			{
				mScreenPos = value;
			}
		}

		public TimeItem HitTest(int x, int y)
		{
			// Checks the row's rectangle first, then returns the first item in list order whose
			// rectangle holds the point.
			if(mScreenPos.Contains(x, y))
			{
				foreach(TimeItem ti in this)
				{
					if(ti.ScreenPosition.Contains(x, y))return ti;
				}
			}

			return null;
		}

		public string GetDetails()
		{
			string detail = null;
			bool first = true;

			// Sorts the stored items in place with TimeItem's own comparison, so the list keeps
			// the new order after this call; an empty list returns null.
			InnerList.Sort();

			foreach(TimeItem ti in this)
			{
				if(!first)
				{
					detail += " \r\n";
				}
				else
				{
					first = false;
				}
				detail += ti.GetDetails();
			}

			return detail;
		}

		public string SimpleDescription()
		{
			if(Count > 0)
			{
				TimeItem firstTI = null;
				bool first = false;
				// Looks for the first item whose RealTimeLineID matches this row's ID, and any
				// item after it sets first. For example [match, other] gives the manual-set text,
				// [other, match] gives match's description, and no match gives MANUAL.
				foreach(TimeItem ti in this)
				{
					if(first)break;
					if(firstTI == null)
					{
						if(ti.RealTimeLineID == this.ID)firstTI = ti;
					}
					else
					{
						first = true;
						break;
					}
				}

				if(first)
				{
					return RotaText.Local.Get().CTimeLine_Set_manual;
				}
				else
				{
					if(firstTI != null)
					{
						return firstTI.GetSimpleDescription();
					}
					else
					{
						return "MANUAL";
					}
				}
			}

			return null;
		}

		public int CompareTo(object obj)
		{
			if(obj is CTimeLine)
			{
				return (Caption.CompareTo(((CTimeLine)obj).Caption));
			}
			else
			{
				// Any other type gets -1, which places this row before it.
				return -1;
			}
		}
	}
}
