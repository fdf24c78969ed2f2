/*
 * A typed list of InvestmentBonusHistory items over CollectionBase, with a casting indexer, Add,
 * Remove and AddArray that forward to the inner List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("D3D28968-30CD-47a3-BE5F-6102E5DAED93")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InvestmentBonusHistoryCollection : System.Collections.CollectionBase
    {
        public InvestmentBonusHistory this[int index]
        {
            get { return (InvestmentBonusHistory)List[index]; }
            set { List[index] = value; }
        }

        public Int32 Add(InvestmentBonusHistory itemValue) { return (List.Add(itemValue)); }
        public void Remove(InvestmentBonusHistory itemValue) { List.Remove(itemValue); }

        /// <summary>
        /// Adds each element in array order. A null array throws NullReferenceException, and a null
        /// element throws ArgumentNullException, keeping the elements added before it.
        /// </summary>
        public void AddArray(InvestmentBonusHistory[] newlist)
        {
            foreach (var stringValue in newlist)
                List.Add(stringValue);
        }


    }//end of class InvestmentBonusHistoryCollection

}//end of namespace DalroRel.Reports.Model
