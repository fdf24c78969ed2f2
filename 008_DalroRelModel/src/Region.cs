/*
 * Plain serializable record for a region: two int codes, a single-character company code and a
 * description, held in ordinary fields with no DataItem wrappers or lazy creation.
 */
using System;

namespace DalroRel.Model
{
	/// <summary>
    /// Summary description for Region.
	/// </summary>
	[Serializable]
	public class Region
	{
        #region Properties
        public int Code
        {
            get { return m_code; }
            set { m_code = value; }
        }

        public int MOMCode
        {
            get { return m_momCode; }
            set { m_momCode = value; }
        }

        public char CompanyCode
        {
            get { return m_companyCode; }
            set { m_companyCode = value; }
        }

        /// <summary>
        /// Starts null and is returned as is; Code and MOMCode start at 0 and CompanyCode at '\0'
        /// until set.
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        #endregion   

        #region Object Fields
        private int m_code;
        private int m_momCode;
        private char m_companyCode;
        private string m_description;
        #endregion
	}
}
