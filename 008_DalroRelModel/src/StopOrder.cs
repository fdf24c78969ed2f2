/*
 * Holds the payroll stop-order details of a policy: pay point department, pension number, first
 * deduction date, deduction amount and two agency numbers. Each value sits in its own DataItem.
 * Every getter creates an empty item the first time it finds its field null, caches it and returns
 * that instance afterwards, so callers never get null from a read. Every setter replaces the
 * instance, and assigning null makes the next read create a fresh empty one.
 */
using System;
using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
    /// <summary>
    /// Summary description for StopOrder.
    /// </summary>
    [Serializable]
    public class StopOrder : AbstractBO
    {
        #region Constructor

        /// <summary>
        /// No field is set here; every item stays null until first read or assigned.
        /// </summary>
        public StopOrder() : base() {}
        #endregion

        #region Properties

        /// <summary>
        /// Stored as a string, so any leading zeros or letters in the number are kept exactly as
        /// given.
        /// </summary>
        public DataItem<string> PayPointDepartmentNb
        {
            get
            {
                if (m_payPointDepartmentNb == null)
                {
                    m_payPointDepartmentNb = new DataItem<string>();
                }

                return m_payPointDepartmentNb;
            }
            set
            {
                m_payPointDepartmentNb = value;
            }
        }
        
            
       
        /// <summary>
        /// Plain date item; the class does not check it against any other date.
        /// </summary>
        public DataItem<DateTime> FirstDeductionDate 
        {
            get 
            {
                if (m_firstDeductionDate == null )
                {
                    m_firstDeductionDate = new DataItem<DateTime>();
                }

                return m_firstDeductionDate;
            }
            set
            {
                m_firstDeductionDate = value;
            }
        }
            
       
        /// <summary>
        /// The deduction amount is stored as given, with no check for zero or negative values.
        /// </summary>
        public DataItem<decimal> StopOrderAmount 
        {
            get 
            {
                if (m_stopOrderAmount == null )
                {
                    m_stopOrderAmount = new DataItem<decimal>();
                }

                return m_stopOrderAmount;
            }
            set
            {
                m_stopOrderAmount = value;
            }
        }
            
       
        /// <summary>
        /// A string item of any length, kept as assigned.
        /// </summary>
        public DataItem<string> PensionNb 
        {
            get 
            {
                if (m_pensionNb == null )
                {
                    m_pensionNb = new DataItem<string>();
                }

                return m_pensionNb;
            }
            set
            {
                m_pensionNb = value;
            }
        }
            
       
        /// <summary>
        /// StopOrderAgencyIDYNb and StopOrderAgencyBOKNb are two separate string items, and setting
        /// one does not affect the other.
        /// </summary>
        public DataItem<string> StopOrderAgencyIDYNb 
        {
            get 
            {
                if (m_stopOrderAgencyIDYNb == null )
                {
                    m_stopOrderAgencyIDYNb = new DataItem<string>();
                }

                return m_stopOrderAgencyIDYNb;
            }
            set
            {
                m_stopOrderAgencyIDYNb = value;
            }
        }
            
       
        public DataItem<string> StopOrderAgencyBOKNb 
        {
            get 
            {
                if (m_stopOrderAgencyBOKNb == null )
                {
                    m_stopOrderAgencyBOKNb = new DataItem<string>();
                }

                return m_stopOrderAgencyBOKNb;
            }
            set
            {
                m_stopOrderAgencyBOKNb = value;
            }
        }
        #endregion        
        
        #region Object Fields
        /// <summary>
        /// With default access these fields are private; they are reached only through the lazy
        /// properties above.
        /// </summary>
        DataItem<string> m_payPointDepartmentNb;
        DataItem<DateTime> m_firstDeductionDate;
        DataItem<decimal> m_stopOrderAmount;
        DataItem<string> m_pensionNb;
        DataItem<string> m_stopOrderAgencyIDYNb;
        DataItem<string> m_stopOrderAgencyBOKNb;
        #endregion
    }
}
