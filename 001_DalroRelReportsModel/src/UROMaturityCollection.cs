/*
 * Typed wrapper over CollectionBase that stores UROMaturity objects by reference, with Add
 * returning the zero-based index of the new item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("266ECC5D-29E4-42e2-91A6-EBFA77E9189B")]
    public class UROMaturityCollection : System.Collections.CollectionBase
    {
        public UROMaturity this[int index]
        {
            get { return (UROMaturity)(base.List[index]); }
            set { base.List[index] = value; }
        }

        public int Add(UROMaturity itemValue)
        {
            return base.List.Add(itemValue);
        }

        /// <summary>
        /// Removes the first item equal to the argument, by reference since UROMaturity does not
        /// override Equals. CollectionBase throws ArgumentException if no such item is found.
        /// </summary>
        public void Remove(UROMaturity itemValue)
        {
            base.List.Remove(itemValue);
        }
    }
}
