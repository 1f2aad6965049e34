/*
 * Typed list of RequirementItem objects built on CollectionBase. RequirementDay uses it both for
 * attached items and for its scratch coverage lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RalroRa.Rules
{
    public class RequirementItemCollection : CollectionBase
    {
        public RequirementItemCollection()
        {
        }

        public int Add(RequirementItem item)
        {
            return InnerList.Add(item);
        }

        public void Remove(RequirementItem item)
        {
            if (!InnerList.Contains(item))
                return;
            InnerList.Remove(item);
        }

        public RequirementItem this[int index]
        {
            get
            {
                // The as cast gives null, not an exception, for an element of another type stored
                // through the untyped IList interface.
                return InnerList[index] as RequirementItem;
            }
        }

        public new void Sort()
        {
            // ArrayList sorting uses RequirementItem.CompareTo, so items end up ordered by start
            // time, then end time.
            InnerList.Sort();
        }
    }

}
