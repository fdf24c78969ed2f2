/*
 * Serializable pair of an office premium amount and a one-character type code. Both are DataItems
 * created on first read. The relationships region is empty, so the object links to nothing else.
 */
using System;


using DalroRel.Model;
using DalroRel.Util;


using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class FlexiPremiumLoading : AbstractBO
    {



	
        DataItem<decimal> m_officePremium;
        public DataItem<decimal> OfficePremium
        {
            get
            {
                if (m_officePremium == null)
                {
                    m_officePremium = new DataItem<decimal>();
                }
                return m_officePremium;
            }
            set { m_officePremium = value; }
        }
       
        DataItem<char> m_typeCode;
        /// <summary>
        /// Holds a single char, so a type code wider than one character cannot be stored here.
        /// </summary>
        public DataItem<char> TypeCode
        {
            get
            {
                if (m_typeCode == null)
                {
                    m_typeCode = new DataItem<char>();
                }
                return m_typeCode;
            }
            set { m_typeCode = value; }
        }
       

        #region relationships      

        #endregion relationships
    }
}
