/*
 * A typed list of Quote objects over CollectionBase; it holds no totals or other state beyond the
 * items themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("5705613B-0A85-4576-AF81-A22976865D12")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Portfolio : System.Collections.CollectionBase
    {
        public Quote this[int index]
        {
            get { return (Quote)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(Quote itemValue) { return (List.Add(itemValue)); }
        public void Remove(Quote itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// Adds each Quote in array order after any already held; a null array throws
        /// NullReferenceException.
        /// </summary>
        public void AddArray(Quote[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class Portfolio

}//end of namespace DalroRel.Reports.Model
