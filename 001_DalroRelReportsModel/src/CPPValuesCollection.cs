/*
 * A typed list of CPPValues built on CollectionBase, with an indexer, Add, Remove and AddArray
 * that all pass through to the inner List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("FE9D5EE1-4A9E-446f-A439-D1D77BF62172")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CPPValuesCollection : System.Collections.CollectionBase
    {
        public CPPValues this[int index]
        {
            get { return (CPPValues)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(CPPValues itemValue) { return (List.Add(itemValue)); }
        /// <summary>
        /// Removes the first item that is the same object, since CPPValues does not override
        /// Equals. CollectionBase throws ArgumentException when the item is not in the list.
        /// </summary>
        public void Remove(CPPValues itemValue) { List.Remove(itemValue); }

        public void AddArray(CPPValues[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class CPPValuesCollection

}//end of namespace DalroRel.Reports.Model
