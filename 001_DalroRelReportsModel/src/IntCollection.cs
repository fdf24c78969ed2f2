/*
 * A list of ints on CollectionBase; each value is boxed into the inner List and unboxed by the
 * indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("D8808165-2338-49ad-A10C-EC37C62CBFF6")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class IntCollection : System.Collections.CollectionBase
    {
        public int this[int index]
        {
            get { return (int)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(int itemValue) { return (List.Add(itemValue)); }
        /// <summary>
        /// Removes the first occurrence by value, so with 3, 5, 3 stored, Remove(3) leaves 5, 3. A
        /// missing value throws ArgumentException.
        /// </summary>
        public void Remove(int itemValue) { List.Remove(itemValue); }

        public void AddArray(int[] newlist)
        {
            foreach (var intValue in newlist)
                List.Add(intValue);
        }

    }//end of class IntCollection

}//end of namespace DalroRel.Reports.Model
