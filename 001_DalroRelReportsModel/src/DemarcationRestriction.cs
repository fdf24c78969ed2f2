/*
 * Holds the amounts and dates for one demarcation restriction: actual and contract surrender
 * values; loan, restriction and surrender amounts; start, end, loan and surrender dates; and a
 * conversion policy sequence number. Each amount is one decimal field behind a decimal property
 * hidden from COM and a double _Dbl property, both sharing the field. Getters first reassign a
 * zero or default value before returning the field, so an unset amount reads as 0 and an unset
 * date as DateTime.MinValue. No calculation happens here.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /*
	 DemarcationRestriction Class

	This class is used to set the values needed to calculate the restrictions of Demarcation (SA).
	*/

    [GuidAttribute("6BBC9D74-E4BF-4dfe-B361-4A82852B0956")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DemarcationRestriction
    {
        private decimal m_actualSurrenderValue;
        private decimal m_contractSurrenderValue;
        private DateTime m_endDate;
        private decimal m_loanAmount;
        private DateTime m_loanDate;
        private decimal m_restrictionAmount;
        private DateTime m_startDate;
        private decimal m_surrenderAmount;
        private DateTime m_surrenderDate;
        /// <summary>
        /// The sequence number is text and stays null until assigned.
        /// </summary>
        private string m_conversionPolicySequenceNumber;

        [ComVisible(false)]
        public decimal ActualSurrenderValue
        {
            get 
            {
                // A zero amount is reassigned as plain 0m, so a stored 0.00m reads back as 0 and
                // loses its trailing zeros when formatted; any non-zero value is returned
                // unchanged.
                if (m_actualSurrenderValue == 0m)
                    m_actualSurrenderValue = 0;
                
                return m_actualSurrenderValue; 
            }
            set { m_actualSurrenderValue = value; }
        }

        public double ActualSurrenderValue_Dbl
        {
            get
            {
                // Same zero reset as the decimal getter, so a read through either view can rewrite
                // the shared field.
                if (m_actualSurrenderValue == 0m)
                    m_actualSurrenderValue = 0;

                return Convert.ToDouble(m_actualSurrenderValue);
            }
            // Convert.ToDecimal throws OverflowException for NaN, infinity or magnitudes beyond
            // decimal's range, leaving the field unchanged.
            set { m_actualSurrenderValue = Convert.ToDecimal(value); }
        }
        [ComVisible(false)]
        public decimal ContractSurrenderValue
        {
            get
            {
                if (m_contractSurrenderValue == 0m)
                    m_contractSurrenderValue = 0;
                
                return m_contractSurrenderValue; 
            }
            set { m_contractSurrenderValue = value; }
        }
        public double ContractSurrenderValue_Dbl
        {
            get
            {
                if (m_contractSurrenderValue == 0m)
                    m_contractSurrenderValue = 0;

                return Convert.ToDouble(m_contractSurrenderValue); 
            }
            set { m_contractSurrenderValue = Convert.ToDecimal(value); }
        }

        public DateTime EndDate
        {
            get
            { 
                // default(DateTime) and new DateTime() are the same zero-tick value, so only a
                // zero-tick date is replaced. DateTime equality ignores Kind, so a zero-tick Utc
                // or Local date comes back with Kind Unspecified.
                if (m_endDate == default(DateTime)) 
                    m_endDate = new DateTime(); 
                
                return m_endDate;
            
            }
            set { m_endDate = value; }
        }

        [ComVisible(false)]
        public decimal LoanAmount
        {
            get
            {
                if (m_loanAmount == 0m)
                    m_loanAmount = 0;

                return m_loanAmount; 
            }
            set { m_loanAmount = value; }
        }
        public double LoanAmount_Dbl
        {
            get
            {
                if (m_loanAmount == 0m)
                    m_loanAmount = 0;

                return Convert.ToDouble(m_loanAmount); 
            }
            set { m_loanAmount = Convert.ToDecimal(value); }
        }

        public DateTime LoanDate
        {
            get
            { 
                if (m_loanDate == default(DateTime)) 
                    m_loanDate = new DateTime(); 
                
                return m_loanDate;
            
            }
            // Loan date and loan amount are set separately; nothing checks that one is present
            // when the other is.
            set { m_loanDate = value; }
        }

        [ComVisible(false)]
        public decimal RestrictionAmount
        {
            get
            {
                // RestrictionAmount is stored independently; nothing here relates it to the loan
                // or surrender amounts.
                if (m_restrictionAmount == 0m)
                    m_restrictionAmount = 0;

                return m_restrictionAmount; 
            }
            set { m_restrictionAmount = value; }
        }
        public double RestrictionAmount_Dbl
        {
            get
            {
                if (m_restrictionAmount == 0m)
                    m_restrictionAmount = 0;

                return Convert.ToDouble(m_restrictionAmount); 
            }
            set { m_restrictionAmount = Convert.ToDecimal(value); }
        }

        public DateTime StartDate
        {
            get
            { 
                if (m_startDate == default(DateTime)) 
                    m_startDate = new DateTime(); 
                
                return m_startDate;
            
            }
            // No ordering is enforced between StartDate and EndDate; an end before the start is
            // stored as is.
            set { m_startDate = value; }
        }

        [ComVisible(false)]
        public decimal SurrenderAmount
        {
            get
            {
                if (m_surrenderAmount == 0m)
                    m_surrenderAmount = 0;

                return m_surrenderAmount; 
            }
            set { m_surrenderAmount = value; }
        }

        public double SurrenderAmount_Dbl
        {
            get
            {
                if (m_surrenderAmount == 0m)
                    m_surrenderAmount = 0;

                return Convert.ToDouble(m_surrenderAmount); 
            }
            set { m_surrenderAmount = Convert.ToDecimal(value); }
        }

        public DateTime SurrenderDate
        {
            get
            { 
                if (m_surrenderDate == default(DateTime)) 
                    m_surrenderDate = new DateTime(); 
                
                return m_surrenderDate;
            
            }
            set { m_surrenderDate = value; }
        }

        public string ConversionPolicySequenceNumber
        {
            get
            {
                // Unlike the other getters, this one substitutes no default and can return null.
                return m_conversionPolicySequenceNumber;
            }
            set
            {
                m_conversionPolicySequenceNumber = value;
            }
        }

    }//end of class DemarcationRestriction

}//end of namespace DalroRel.Reports.Model
