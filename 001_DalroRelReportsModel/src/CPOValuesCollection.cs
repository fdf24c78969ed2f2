/*
 * A typed list of CPOValues built on CollectionBase. The indexer, Add, Remove and AddArray all
 * work on the inner List, and COM sees the class through its fixed GUID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("7F37A675-E3CC-4071-BDEE-B059578530CF")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CPOValuesCollection : System.Collections.CollectionBase
    {
        public CPOValues this[int index]
        {
            get { return (CPOValues)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the index of the new item; CollectionBase rejects a null item with
        /// ArgumentNullException.
        /// </summary>
        public Int32 Add(CPOValues itemValue) { return (List.Add(itemValue)); }
        public void Remove(CPOValues itemValue) { List.Remove(itemValue); }

        public void AddArray(CPOValues[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class CPOValuesCollection

}//end of namespace DalroRel.Reports.Model
