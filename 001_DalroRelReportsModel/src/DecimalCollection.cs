/*
 * A list of decimals for .NET callers, with double-based twins (Item_Dbl, Add_Dbl, Remove_Dbl,
 * AddArray_Dbl) for COM callers. Each double is converted to decimal before storing, so values
 * added through either path are held as decimals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("F2AA563D-1264-4f6e-8AF6-7BA34CDE1EE9")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DecimalCollection : System.Collections.CollectionBase
    {
        [ComVisible(false)]
         public decimal this[int index]
        {
            get { return (decimal)List[index]; }
            set { List[index] = value; }
        }


         /// <summary>
         /// Reads the decimal through the indexer and converts it, so an out-of-range index throws
         /// ArgumentOutOfRangeException.
         /// </summary>
         public double Item_Dbl(int index)
         {
             return Convert.ToDouble(this[index]);
         }


         [ComVisible(false)]
         public Int32 Add(decimal itemValue) 
         { 
             return (List.Add(itemValue)); 
         }

         public Int32 Add_Dbl(double itemValue)
         {
             return (List.Add(Convert.ToDecimal(itemValue)));
         }

         [ComVisible(false)]
         public void Remove(decimal itemValue) 
         { List.Remove(itemValue); }

         /// <summary>
         /// Matches by decimal value after conversion, so Remove_Dbl(2.5) removes the first 2.5m. A
         /// value that is not present throws ArgumentException.
         /// </summary>
         public void Remove_Dbl(double itemValue)
         { List.Remove(Convert.ToDecimal(itemValue)); }

         [ComVisible(false)]
         public void AddArray(Decimal[] newlist)
         {
             // A null or empty array adds nothing.
             if (newlist != null && newlist.Length > 0)
             {
                 foreach (var decimalValue in newlist)
                     List.Add(decimalValue);
             }
             
         }

         /// <summary>
         /// A null array throws NullReferenceException. Each element goes through
         /// Convert.ToDecimal, so a NaN partway through leaves the earlier elements added.
         /// </summary>
         public void AddArray_Dbl(double[] newlist)
         {
             foreach (var doubleValue in newlist)
                 List.Add(Convert.ToDecimal(doubleValue));
         }

    }//end of class DecimalCollection

}//end of namespace DalroRel.Reports.Model
