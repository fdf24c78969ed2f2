/*
 * A typed list of HighLowRange items on CollectionBase; its AddArray loads a whole array at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("B444DE73-43AD-4be1-B709-0EE02C45BC42")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class HighLowRangeCollection : System.Collections.CollectionBase
    {
        public HighLowRange this[int index]
        {
            get { return (HighLowRange)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(HighLowRange itemValue) { return (List.Add(itemValue)); }
        public void Remove(HighLowRange itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// Items are appended after any already present, in array order. Calling it twice with the
        /// same array stores each item twice.
        /// </summary>
        public void AddArray(HighLowRange[] newlist)
        {
            foreach (var highLowValue in newlist)
                List.Add(highLowValue);
        }

    }//end of class HighLowRangeCollection

}//end of namespace DalroRel.Reports.Model
