/*
 * A typed list of NonMedicalRisk items on CollectionBase; items are compared by reference, since
 * NonMedicalRisk does not override Equals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("43510A92-DD73-40ea-9A1E-B92438725B95")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NonMedicalRiskCollection : System.Collections.CollectionBase
    {
        public NonMedicalRisk this[int index]
        {
            get { return (NonMedicalRisk)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(NonMedicalRisk itemValue) { return (List.Add(itemValue)); }
        /// <summary>
        /// Only the first reference-equal item is removed, and an absent item throws
        /// ArgumentException.
        /// </summary>
        public void Remove(NonMedicalRisk itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// Appends in array order; a null array throws.
        /// </summary>
        public void AddArray(NonMedicalRisk[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class NonMedicalRiskCollection

}//end of namespace DalroRel.Reports.Model
