/*
 * Represents an option with an integer id, a description and a sum held as text. A typed list
 * groups such options.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    #region Class BenefitOption

    [Guid("F9AAC2FB-2294-473a-B1F7-D4EA49FCD45E")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BenefitOption
    {
        int m_id;
        string m_description;
        string m_sum;

        public BenefitOption()
        { }

        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string Description 
        {
            get { return m_description; }
            set { m_description = value; }
        }

        /// <summary>
        /// Sum is a string, so no numeric checks or rounding happen here.
        /// </summary>
        public string Sum
        {
            get { return m_sum; }
            set { m_sum = value; }
        }
    }

    /// <summary>
    /// Unlike BenefitOption, this list is hidden from COM, so COM clients can build single options
    /// but can't reach this collection type.
    /// </summary>
    [ComVisible(false)]
    public class BenefitOptionCollection : System.Collections.CollectionBase
    {
        #region Public Properties

        public BenefitOption this[int index]
        {
            get { return ((BenefitOption)List[index]); }
            set { List[index] = value; }
        }

        #endregion

        #region Class Functions

        public int Add(BenefitOption itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(BenefitOption itemValue)
        {
            List.Remove(itemValue);
        }

        #endregion
    }

    #endregion
}
