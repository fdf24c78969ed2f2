/*
 * A typed list of InsuredLife items on CollectionBase, offering an indexer, Add and Remove but no
 * bulk add.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("B04BA7F1-5046-4a34-867B-6B5E5A4587A8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InsuredLifeCollection : System.Collections.CollectionBase
    {
        public InsuredLife this[int index]
        {
            get { return (InsuredLife)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(InsuredLife itemValue) { return (List.Add(itemValue)); }
        /// <summary>
        /// Removes the first matching item and throws ArgumentException if it is not present; Clear
        /// and RemoveAt come from CollectionBase.
        /// </summary>
        public void Remove(InsuredLife itemValue) { List.Remove(itemValue); }

    }//end of class InsuredLifeCollection

}//end of namespace DalroRel.Reports.Model
