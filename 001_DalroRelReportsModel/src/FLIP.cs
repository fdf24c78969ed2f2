using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("1B74C58F-349E-4ce2-8918-8BD09B6482FA")]
    public class FLIP
    {
        /// <summary>
        /// CodeItem fields start null and are filled lazily by their getters; assigning null
        /// through a setter only delays creation until the next read.
        /// </summary>
        private CodeItem m_bankAccountTypeCode;
        /// <summary>
        /// Decimal fields default to 0, so an unset amount reads as 0 through both views.
        /// </summary>
        private decimal m_investmentAmount;
        private decimal m_premium;
        private decimal m_premiumDiscount;
        private decimal m_premiumInterest;

        private decimal m_aimIncreasePercentage;
        private CodeItem m_aimIncreaseTypeCode;
        private CodeItem m_aimTypeCode;
        private bool m_isAimDeferred;
        private CodeItem m_modeOfPaymentCode;

        public FLIP()
        {
        }

        public CodeItem BankAccountTypeCode
        {
            get
            {
                if (m_bankAccountTypeCode == null)
                {
                    m_bankAccountTypeCode = new CodeItem();
                }
                return m_bankAccountTypeCode;
            }
            set
            {
                m_bankAccountTypeCode = value;
            }
        }

        /// <summary>
        /// Hidden from COM; InvestmentAmount_Dbl is the COM-facing view of the same field.
        /// </summary>
        [ComVisible(false)]
        public decimal InvestmentAmount
        {
            get
            {
                return m_investmentAmount;
            }
            set
            {
                m_investmentAmount = value;
            }
        }

        /// <summary>
        /// The conversion runs on every access. Reading can round decimal digits beyond double
        /// precision, and writing NaN or infinity throws OverflowException from the decimal cast.
        /// </summary>
        public double InvestmentAmount_Dbl
        {
            get
            {
                return (double)m_investmentAmount;
            }
            set
            {
                m_investmentAmount = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal Premium
        {
            get
            {
                return m_premium;
            }
            set
            {
                m_premium = value;
            }
        }

        public double Premium_Dbl
        {
            get
            {
                return (double)m_premium;
            }
            set
            {
                m_premium = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal PremiumDiscount
        {
            get
            {
                return m_premiumDiscount;
            }
            set
            {
                m_premiumDiscount = value;
            }
        }

        public double PremiumDiscount_Dbl
        {
            get
            {
                return (double)m_premiumDiscount;
            }
            set
            {
                m_premiumDiscount = (decimal)value;
            }
        }

        [ComVisible(false)]
        public decimal PremiumInterest
        {
            get
            {
                return m_premiumInterest;
            }
            set
            {
                m_premiumInterest = value;
            }
        }

        public double PremiumInterest_Dbl
        {
            get
            {
                return (double)m_premiumInterest;
            }
            set
            {
                m_premiumInterest = (decimal)value;
            }
        }

        /// <summary>
        /// Stored as given; nothing here fixes the scale of the percentage, so a value of 5 is kept
        /// as 5 and callers must agree on what it means.
        /// </summary>
        [ComVisible(false)]
        public decimal AimIncreasePercentage
        {
            get
            {
                return m_aimIncreasePercentage;
            }
            set
            {
                m_aimIncreasePercentage = value;
            }
        }

        public double AimIncreasePercentage_Dbl
        {
            get
            {
                return (double)m_aimIncreasePercentage;
            }
            set
            {
                m_aimIncreasePercentage = (decimal)value;
            }
        }

        public CodeItem AimIncreaseTypeCode
        {
            get
            {
                if (m_aimIncreaseTypeCode == null)
                {
                    m_aimIncreaseTypeCode = new CodeItem();
                }
                return m_aimIncreaseTypeCode;
            }
            set
            {
                m_aimIncreaseTypeCode = value;
            }
        }

        public CodeItem AimTypeCode
        {
            get
            {
                if (m_aimTypeCode == null)
                {
                    m_aimTypeCode = new CodeItem();
                }
                return m_aimTypeCode;
            }
            set
            {
                m_aimTypeCode = value;
            }
        }

        /// <summary>
        /// A plain flag that defaults to false and has no double twin.
        /// </summary>
        public bool IsAimDeferred
        {
            get
            {
                return m_isAimDeferred;
            }
            set
            {
                m_isAimDeferred = value;
            }
        }

        /// <summary>
        /// Like the other code getters, this replaces a null field with a new CodeItem, so even a
        /// deliberately nulled code reads back as an empty one.
        /// </summary>
        public CodeItem ModeOfPaymentCode
        {
            get
            {
                if (m_modeOfPaymentCode == null)
                {
                    m_modeOfPaymentCode = new CodeItem();
                }
                return m_modeOfPaymentCode;
            }
            set
            {
                m_modeOfPaymentCode = value;
            }
        }
    }
}
