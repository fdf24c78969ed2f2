/*
 * Maps string keys to decimal values on DictionaryBase, with Add_Dbl converting a COM caller's
 * double before storing. Both Add methods keep the first value for a key and ignore later ones,
 * while the indexer setter replaces it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("5659F9C5-1E6C-4d21-81BF-AAE85A21B783")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DecimalDictionary : System.Collections.DictionaryBase
    {
        #region Members

        [ComVisible(false)]
        public decimal this[string key]
        {
            // A missing key yields null from the inner table, and unboxing null to decimal throws
            // NullReferenceException.
            get { return (decimal)Dictionary[key]; }
            set { Dictionary[key] = value; }
        }

        // Implements the Add method from Dictionary.
        [ComVisible(false)]
        public void Add(string key,decimal value)
        {
            if (!Dictionary.Contains(key))
                Dictionary.Add(key, value);
        }

        public void Add_Dbl(string key, double value)
        {
            if (!Dictionary.Contains(key))
                Dictionary.Add(key, Convert.ToDecimal(value));
        }

        // Implements the Remove method from Dictionary.
        public void Remove(string key)
        {
            // Removing a key that is not present does nothing.
            Dictionary.Remove(key);
        }

        // Implements the ContainsKey method from Dictionary.
        public bool ContainsKey(string key)
        {
            return (Dictionary.Contains(key));
        }
        #endregion
    }// end of DecimalDictionary
}//end of namespace DalroRel.Reports.Model
