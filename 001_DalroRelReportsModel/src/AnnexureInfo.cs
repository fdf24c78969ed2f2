/*
 * Pairs an annexure description with its number, both held as strings. It also wraps such items in
 * a typed list that COM clients can reach.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [Guid("1263545F-1A2C-4e27-B2DD-974B88ED3EDD")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AnnexureInfo
    {
        private string m_annexureDescription;

        private string m_annexureNb;

        public AnnexureInfo()
        { }

        public string AnnexureDescription
        {
            get { return m_annexureDescription; }
            set { m_annexureDescription = value; }
        }
        
        public string AnnexureNb
        {
            get { return m_annexureNb; }
            set { m_annexureNb = value; }
        }
    }

    /// <summary>
    /// A typed wrapper over CollectionBase. The indexer casts stored items back to AnnexureInfo and
    /// throws ArgumentOutOfRangeException for an index outside the list.
    /// </summary>
    [Guid("D81201E5-BBE9-4179-8B69-F1E8607816DC")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AnnexureInfoCollection : System.Collections.CollectionBase
    {
        #region Public Properties

        public AnnexureInfo this[int index]
        {
            get { return ((AnnexureInfo)List[index]); }
            set { List[index] = value; }
        }

        #endregion

        #region Class Functions

        public int Add(AnnexureInfo itemValue)
        {
            return List.Add(itemValue);
        }

        /// <summary>
        /// Removes only the first item equal to the argument. CollectionBase throws
        /// ArgumentException when no such item is in the list.
        /// </summary>
        public void Remove(AnnexureInfo itemValue)
        {
            List.Remove(itemValue);
        }

        #endregion
    }
}
