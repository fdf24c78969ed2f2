/*
 * Holds one payout-pattern row for a benefit: codes and a type description as strings, the term as
 * an int and the percentage as a decimal. Every field is a DataItem that its getter creates on
 * first read, so callers can write Val directly. A setter stores the given instance, and setting
 * null makes the next read create a new empty item.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model.View
{
    public class BenefitPayoutPatternsDisplay
    {
        private DataItem<string> m_benefitCode;
        private DataItem<string> m_takeOnCode;
        private DataItem<string> m_typeCode;
        private DataItem<string> m_typeDescription;
        /// <summary>
        /// Term and percentage are typed values, so unlike the string-held values in
        /// BenefitListDisplay they need no parsing by consumers.
        /// </summary>
        private DataItem<int> m_term;
        private DataItem<decimal> m_percentage;

        #region Properties
        public DataItem<string> BenefitCode
        {
            get 
            {
                if (m_benefitCode == null) { m_benefitCode = new DataItem<string>(); }
                return m_benefitCode; 
            }
            set { m_benefitCode = value; }
        }

        public DataItem<string> TakeOnCode
        {
            get 
            {
                if (m_takeOnCode == null) { m_takeOnCode = new DataItem<string>(); }
                return m_takeOnCode; 
            }
            set { m_takeOnCode = value; }
        }

        public DataItem<decimal> Percentage
        {
            get 
            {
                // Reading allocates the item, so simply displaying a row leaves every field that
                // was read non-null.
                if (m_percentage == null) { m_percentage = new DataItem<decimal>(); }
                return m_percentage; 
            }
            set { m_percentage = value; }
        }

        public DataItem<int> Term
        {
            get 
            { 
                if (m_term == null) { m_term = new DataItem<int>(); }
                return m_term; 
            }
            set { m_term = value; }
        }

        public DataItem<string> TypeCode
        {
            get 
            {
                if (m_typeCode == null) { m_typeCode = new DataItem<string>(); }
                return m_typeCode; 
            }
            set { m_typeCode = value; }
        }

        public DataItem<string> TypeDescription
        {
            get 
            {
                if (m_typeDescription == null) { m_typeDescription = new DataItem<string>(); }
                return m_typeDescription; 
            }
            set { m_typeDescription = value; }
        }
    }
        #endregion Properties



}
