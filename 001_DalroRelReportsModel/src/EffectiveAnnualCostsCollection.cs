/*
 * A typed list of EffectiveAnnualCosts objects on CollectionBase; each member forwards to the
 * inner List, and the indexer casts items back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("FE756C1E-F240-4E27-94A4-6A5747AADBBD")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EffectiveAnnualCostsCollection : System.Collections.CollectionBase
    {
        public EffectiveAnnualCosts this[int index]
        {
            get { return (EffectiveAnnualCosts)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(EffectiveAnnualCosts itemValue) { return (List.Add(itemValue)); }
        /// <summary>
        /// Removes only the first entry that is the same object, since EffectiveAnnualCosts does
        /// not override Equals. An absent item throws ArgumentException.
        /// </summary>
        public void Remove(EffectiveAnnualCosts itemValue) { List.Remove(itemValue); }

        public void AddArray(EffectiveAnnualCosts[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }


    }//end of class EffectiveAnnualCostsCollection

}//end of namespace DalroRel.Reports.Model
