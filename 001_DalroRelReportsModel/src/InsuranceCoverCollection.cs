/*
 * A typed list of InsuranceCover items over CollectionBase, with only an indexer, Add and Remove,
 * so items are added one call at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("A67B5DDD-C9A6-4099-8F95-F1D2D5D3EF87")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InsuranceCoverCollection : System.Collections.CollectionBase
    {
        public InsuranceCover this[int index]
        {
            // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
            get { return (InsuranceCover)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(InsuranceCover itemValue) { return (List.Add(itemValue)); }
        public void Remove(InsuranceCover itemValue) { List.Remove(itemValue); }

    }//end of class InsuranceCoverCollection

}//end of namespace DalroRel.Reports.Model
