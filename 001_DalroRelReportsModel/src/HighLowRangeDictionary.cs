using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// Maps a string key to a list of HighLowRange items, for COM clients.
    /// </summary>
    [GuidAttribute("6E8FF96C-2AC7-4164-8F7E-86ADA2488B54")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class HighLowRangeDictionary : System.Collections.DictionaryBase
    {
        #region Members

        public HighLowRangeCollection this[string key]
        {
            // A missing key returns null rather than throwing.
            get { return (HighLowRangeCollection)Dictionary[key]; }
            set { Dictionary[key] = value; }
        }


        // Implements the Add method from Dictionary.
        public void Add(string key, HighLowRange[] value)
        {
            // The key is checked before the array is copied, so a duplicate key leaves the
            // existing list untouched and the array is never read.
            if (!Dictionary.Contains(key))
            {
                HighLowRangeCollection newHighLowCollection = new HighLowRangeCollection();
                newHighLowCollection.AddArray(value);

                Dictionary.Add(key, newHighLowCollection);
            }
        }

        // Implements the Add method from Dictionary.
        public void Add(string key, HighLowRangeCollection value)
        {
            if (!Dictionary.Contains(key))
            {
               
                // The caller's collection is stored by reference. Later changes made through
                // either reference are seen by both.
                Dictionary.Add(key, value);
            }
        }


        // Implements the Remove method from Dictionary.
        public void Remove(string key)
        {
            Dictionary.Remove(key);
        }

        // Implements the ContainsKey method from Dictionary.
        public bool ContainsKey(string key)
        {
            return (Dictionary.Contains(key));
        }
        #endregion
    }// end of class HighLowRangeDictionary
}//end of namespace DalroRel.Reports.Model
