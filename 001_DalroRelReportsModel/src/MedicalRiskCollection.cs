/*
 * A typed list of MedicalRisk items over CollectionBase, with an indexer, Add, Remove and AddArray
 * that all forward to the inner List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("080C1599-1DCC-4434-906A-6B72ADAE3768")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MedicalRiskCollection : System.Collections.CollectionBase
    {
        public MedicalRisk this[int index]
        {
            get { return (MedicalRisk)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(MedicalRisk itemValue) { return (List.Add(itemValue)); }
        public void Remove(MedicalRisk itemValue) { List.Remove(itemValue); }

        public void AddArray(MedicalRisk[] newlist)
        {
            // A null element throws ArgumentNullException partway through, after the earlier
            // elements are already stored.
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class MedicalRiskCollection

}//end of DalroRel.Reports.Model
