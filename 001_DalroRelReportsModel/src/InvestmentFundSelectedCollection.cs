/*
 * A typed list of InvestmentFundSelected entries on CollectionBase; the indexer casts stored
 * objects back, and Add returns the new index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("13AA9A79-397E-4F92-B9AE-F62618649A39")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InvestmentFundSelectedCollection : System.Collections.CollectionBase
    {
        public InvestmentFundSelected this[int index]
        {
            get { return (InvestmentFundSelected)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(InvestmentFundSelected itemValue) { return (List.Add(itemValue)); }
        public void Remove(InvestmentFundSelected itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// Appends in array order without checking for repeated fund codes or what the split
        /// percentages add up to; a null array throws.
        /// </summary>
        public  void AddArray(InvestmentFundSelected[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }

    }//end of class InvestmentFundSelectedCollection

}//end of namespace DalroRel.Reports.Model
