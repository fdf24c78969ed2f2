/*
 * Holds one row of report values as plain data: a year label, two low/high pairs of decimal
 * amounts and a life expectancy, each behind a get/set property that only stores and returns its
 * field.
 */
using System;

namespace DalroRel.Reports.SubReports.Section_P
{
    class NewUROValues
    {
        /// <summary>
        /// The year is kept as a string, so it is returned exactly as set, with no parsing or range
        /// check.
        /// </summary>
        private string m_year;
        private decimal m_grossAnnuityLow;
        private decimal m_grossAnnuityHi;
        private decimal m_fundAccountLow;
        private decimal m_fundAccountHi;
        private decimal m_lifeExpectancy;

        public String Year
        {
            get 
            {
                return m_year;
            }
            set
            {
                m_year = value;
            }
        }

        /// <summary>
        /// Low and high values are set independently, and nothing checks that a low value stays at
        /// or below its high counterpart.
        /// </summary>
        public decimal GrossAnnuityLow
        {
            get
            {
                return m_grossAnnuityLow;
            }
            set
            {
                m_grossAnnuityLow = value;
            }
        }

        public decimal GrossAnnuityHi {
            get
            {
                return m_grossAnnuityHi;
            }
            set
            {
                m_grossAnnuityHi = value;
            }
        }

        public decimal FundAccountLow
        {
            get
            {
                return m_fundAccountLow;
            }
            set
            {
                m_fundAccountLow = value;
            }
        }

        public decimal FundAccountHi {
            get
            {
                return m_fundAccountHi;
            }
            set
            {
                m_fundAccountHi = value;
            }
        }

        public decimal LifeExpectancy {
            get
            {
                return m_lifeExpectancy;
            }
            set
            {
                m_lifeExpectancy =  value;
            }
        }
        /// <summary>
        /// The constructor assigns nothing, so a new instance has a null Year and zero in every
        /// decimal until the properties are set.
        /// </summary>
        public NewUROValues()
        {
        }
    }
}
