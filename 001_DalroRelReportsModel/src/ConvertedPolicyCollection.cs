/*
 * A typed list of ConvertedPolicy items on CollectionBase; the indexer casts each stored object
 * back to ConvertedPolicy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("313C825F-0A52-4235-9891-7493A0E6C6F1")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ConvertedPolicyCollection : System.Collections.CollectionBase
    {
        public ConvertedPolicy this[int index]
        {
            // An index below zero, or at or past Count, throws ArgumentOutOfRangeException.
            get { return (ConvertedPolicy)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(ConvertedPolicy itemValue) { return (List.Add(itemValue)); }
        public void Remove(ConvertedPolicy itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// Adds the array's items in order; a null array throws before anything is added.
        /// </summary>
        public void AddArray(ConvertedPolicy[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class ConvertedPolicyCollection

}//end of namespace DalroRel.Reports.Model
