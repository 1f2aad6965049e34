/*
 * Typed list of RequirementDay objects built on CollectionBase. Add returns the new index, and
 * Remove ignores items that are not present.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RalroRa.Rules
{
    public class RequirementDayCollection : CollectionBase
    {

        public RequirementDayCollection()
        {
        }

        public int Add(RequirementDay item)
        {
            return InnerList.Add(item);
        }

        public void Remove(RequirementDay item)
        {
            if (!InnerList.Contains(item))
                return;
            InnerList.Remove(item);
        }

        public RequirementDay this[int index]
        {
            get
            {
                // The as cast gives null, not an exception, for an element of another type stored
                // through the untyped IList interface.
                return InnerList[index] as RequirementDay;
            }
        }

        public new void Sort()
        {
            InnerList.Sort();
        }

    }
}
