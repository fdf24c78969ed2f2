/*
 * A typed list of DemarcationRestriction objects over CollectionBase; Add returns the new item's
 * index, and the indexer casts stored objects back to DemarcationRestriction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("1BFC219C-EC68-48c2-8DEA-41506E5AC4A9")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DemarcationRestrictionCollection : System.Collections.CollectionBase
    {
        public DemarcationRestriction this[int index]
        {
            get { return (DemarcationRestriction)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(DemarcationRestriction itemValue) { return (List.Add(itemValue)); }
        public void Remove(DemarcationRestriction itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// Appends items one at a time in array order. A null element throws ArgumentNullException
        /// after the earlier elements have already been added.
        /// </summary>
        public void AddArray(DemarcationRestriction[] newlist)
        {
            foreach (var stringArray in newlist)
                List.Add(stringArray);
        }

    }//end of class DemarcationRestrictionCollection

}//end of namespace DalroRel.Reports.Model
