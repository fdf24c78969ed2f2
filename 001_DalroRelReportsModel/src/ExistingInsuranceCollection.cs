/*
 * A typed list of ExistingInsurance items over CollectionBase, with an indexer, Add, Remove and
 * AddArray that forward to the inner List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("3514CBEC-4C68-4fbc-9CD1-FDF3D2D3DF9B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExistingInsuranceCollection : System.Collections.CollectionBase
    {
        public ExistingInsurance this[int index]
        {
            get { return (ExistingInsurance)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Returns the zero-based index of the added item; a null itemValue throws
        /// ArgumentNullException from CollectionBase.
        /// </summary>
        public Int32 Add(ExistingInsurance itemValue) { return (List.Add(itemValue)); }
        public void Remove(ExistingInsurance itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// A null array throws NullReferenceException.
        /// </summary>
        public void AddArray(ExistingInsurance[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class ExistingInsuranceCollection

}//end of namespace DalroRel.Reports.Model
