using System.Runtime.InteropServices;
                                                       
namespace DalroRel.Reports.Model
{  
    /// <summary>
	/// This type is defined in order to provide the amount information for the Retirement Annuity Report
	/// This especial object is used internally only. No one else gets the information of this type. 
	/// So, nobody is going to modify it or has access to a valuable information.
	/// </summary>
    /// 
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    [GuidAttribute("DCD99C8C-8933-415f-862E-092001DB9BF3")]
    public class RetirementAnnuityAmounts
	{
        #region Class attributes
        
        /// <summary>
        /// amount payable for 1/3 Cash.
        /// </summary>
        private decimal m_oneThirdCashAmount;
        /// <summary>
        /// amount of pension. 
        /// </summary>
        private decimal m_oneThirdCashAnnuityAmount;
        /// <summary>
        /// amount payable if 0% Cash is taken.
        /// </summary>
        private decimal m_zeroCashAmount;
        /// <summary>
        /// amount amount of pension.
        /// </summary>
        private decimal m_zeroCashAnnuityAmount;
        /// <summary>
        /// Last Birthday Year of the Retirement age
        /// </summary>
        private int m_lastBirthdayYear;
        #endregion
        #region Constructors and destructors
        /// <summary>
        /// Stored as given; this class does not derive it from any of the amount fields.
        /// </summary>
        public int LastBirthdayYear
        {
            get { return m_lastBirthdayYear; }
            set { m_lastBirthdayYear = value; }
        }
        public RetirementAnnuityAmounts()
        {
        }
        #endregion

        #region Public properties
        /// <summary>
        /// amount payable for 1/3 Cash.
        /// </summary> 
        [ComVisible(false)]
        public decimal OneThirdCashAmount
        {
            get
            {
                return m_oneThirdCashAmount;
            }
            set
            {
                m_oneThirdCashAmount = value;
            }
        }
        
        /// <summary>
        /// Double view for COM over the decimal field; a NaN or out-of-range value throws on the
        /// decimal cast.
        /// </summary>
        public double OneThirdCashAmount_Dbl
        {
            get
            {
                return (double)m_oneThirdCashAmount;
            }
            set
            {
                m_oneThirdCashAmount = (decimal)value;
            }
        }

        /// <summary>
        /// amount of pension. 
        /// </summary> 
        [ComVisible(false)]
        public decimal OneThirdCashAnnuityAmount
        {
            get
            {
                return m_oneThirdCashAnnuityAmount;
            }
            set
            {
                m_oneThirdCashAnnuityAmount = value;
            }
        }
        
        /// <summary>
        /// Shares m_oneThirdCashAnnuityAmount with the decimal property, so either view updates
        /// both.
        /// </summary>
        public double OneThirdCashAnnuityAmount_Dbl
        {
            get
            {
                return (double)m_oneThirdCashAnnuityAmount;
            }
            set
            {
                m_oneThirdCashAnnuityAmount = (decimal)value;
            }
        }

        /// <summary>
        /// amount payable if 0% Cash is taken.
        /// </summary> 
        [ComVisible(false)]
        public decimal ZeroCashAmount
        {
            get
            {
                return m_zeroCashAmount;
            }
            set
            {
                m_zeroCashAmount = value;
            }
        }
        
        /// <summary>
        /// COM view of ZeroCashAmount; the decimal-to-double conversion on read can drop digits
        /// past double precision.
        /// </summary>
        public double ZeroCashAmount_Dbl
        {
            get
            {
                return (double)m_zeroCashAmount;
            }
            set
            {
                m_zeroCashAmount = (decimal)value;
            }
        }

        /// <summary>
        /// amount amount of pension.
        /// </summary> 
        [ComVisible(false)]
        public decimal ZeroCashAnnuityAmount
        {
            get
            {
                return m_zeroCashAnnuityAmount;
            }
            set
            {
                m_zeroCashAnnuityAmount = value;
            }
        }
        
        /// <summary>
        /// Same field as ZeroCashAnnuityAmount; the cast on set throws for values outside decimal
        /// range.
        /// </summary>
        public double ZeroCashAnnuityAmount_Dbl
        {
            get
            {
                return (double)m_zeroCashAnnuityAmount;
            }
            set
            {
                m_zeroCashAnnuityAmount = (decimal)value;
            }
        }
        #endregion
    }
}
