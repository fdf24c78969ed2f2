using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// Special value type definition for RecurringPremiumReport.axml.
    /// Assumptions:
    ///    (Frequencies can be different for different Benefits) - deleted when top frequency was removed from the report
    ///    Alternate Percentage - not used, was removed from the axml   
    /// The Tax Table decision has been made. It will show if required by the quote.
    /// </summary>
    [Guid("14F279F9-1118-47c4-B36B-156031733124")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class RecurringClaim
    {
        #region Class attributes

        /// <summary>
        /// Annuity theme key: reference C1508
        /// </summary>
        private CodeItem m_annuityIncomeLevelCode;
        /// <summary>
        /// Stored as decimal and read or written over COM through
        /// AnnuityProceedsTaxablePercentage_Dbl, which converts to and from double on every access.
        /// </summary>
        private decimal m_annuityProceedsTaxablePercentage;
        /// <summary>
        /// Annuity purchase price.
        /// </summary>
        private decimal m_annuityPurchasePrice;
        /// <summary>
        /// Annuity reduction amount.
        /// </summary>
        private decimal m_annuityReductionPercentage;
        /// <summary>
        /// Annuity theme key: reference C1509
        /// </summary>
        private CodeItem m_annuityReductionTypeCode;
        /// <summary>
        /// Annuity theme key: reference C1510
        /// </summary>
        private CodeItem m_annuityTypeCode;
        /// <summary>
        /// Amount of installment.
        /// </summary>
        private decimal m_benefitInstallment;
        /// <summary>
        /// Percentage of tax per claim income
        /// </summary>
        private decimal m_claimIncomeTaxPercentage;
        /// <summary>
        /// Number of period defined by frequency selected.
        /// </summary>
        private int m_claimTerm;
        /// <summary>
        /// Carried as an opaque string; this class never reads or transforms it, it only holds
        /// whatever the caller assigns.
        /// </summary>
        private string m_encryptedImpairmentValue;
        /// <summary>
        /// Payment Frequency: frequency of recurring claim. 
        /// The frequency type is named from assumptions used.
        /// </summary>
        private CodeItem m_frequencyCode;
        /// <summary>
        /// Guaranteed annuity period
        /// </summary>
        private int m_guaranteedAnnuityPeriod;
        /// <summary>
        /// Percentage of money increased.
        /// </summary>
        private decimal m_increaseInPaymentPercentage;
        /// <summary>
        /// Payment Timing Code: Arrears vs Advance
        /// </summary>
        private CodeItem m_paymentTimingCode;
        /// <summary>
        /// Amount of tax.
        /// </summary>
        private decimal m_taxDeduction;
        /// <summary>
        /// Plain flag with no lazy default; false until a caller sets it, so a report that checks
        /// it sees tax tables off by default.
        /// </summary>
        private bool m_useTaxTables;
        /// <summary>
        /// No summary comment of its own; the flag is stored and returned unchanged with no effect
        /// on other fields in this class.
        /// </summary>
        private bool m_isILA;
        /// <summary>
        /// Lazily created like the other CodeItem fields, so reading IncomeBoostCode never yields
        /// null unless null was assigned and then read through the field.
        /// </summary>
        private CodeItem m_incomeBoostCode;

        #endregion
        #region Constructors and destructors
        public RecurringClaim()
        {
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Stored and returned as-is; setting it does not change any other member of this class.
        /// </summary>
        public bool IsILA
        {
            get
            {
                return m_isILA;
            }
            set
            {
                m_isILA = value;
            }
        }
        /// <summary>
        /// Annuity theme key: reference C1508
        /// </summary>
        public CodeItem AnnuityIncomeLevelCode
        {
            // The getter creates an empty CodeItem on first read, so COM and report code can
            // dereference it without a null check; assigning null brings back a fresh empty item
            // on the next read.
            get
            {
                if (m_annuityIncomeLevelCode == null)
                {
                    m_annuityIncomeLevelCode = new CodeItem();
                }
                return m_annuityIncomeLevelCode;
            }
            set
            {
                m_annuityIncomeLevelCode = value;
            }
        }
        /// <summary>
        /// Hidden from COM because decimal does not marshal through the AutoDual interface in the
        /// same way; COM clients use the _Dbl twin, which shares the same field.
        /// </summary>
        [ComVisible(false)]
        public decimal AnnuityProceedsTaxablePercentage
        {
            get
            {
                return m_annuityProceedsTaxablePercentage;
            }
            set
            {
                m_annuityProceedsTaxablePercentage = value;
            }
        }
        /// <summary>
        /// Double view of the same decimal field; a value set here is cast to decimal, which throws
        /// OverflowException for values outside the decimal range or for NaN and infinity.
        /// </summary>
        public double AnnuityProceedsTaxablePercentage_Dbl
        {
            get
            {
                return (double)m_annuityProceedsTaxablePercentage;
            }
            set
            {
                m_annuityProceedsTaxablePercentage = (decimal)value;
            }
        }
        /// <summary>
        /// Annuity purchase price.
        /// </summary>
        [ComVisible(false)]
        public decimal AnnuityPurchasePrice
        {
            get
            {
                return m_annuityPurchasePrice;
            }
            set
            {
                m_annuityPurchasePrice = value;
            }
        }
        /// <summary>
        /// Shares m_annuityPurchasePrice with the decimal property, so both always read the same
        /// amount; the double round trip can lose digits beyond about 15 significant figures.
        /// </summary>
        public double AnnuityPurchasePrice_Dbl
        {
            get
            {
                return (double)m_annuityPurchasePrice;
            }
            set
            {
                m_annuityPurchasePrice = (decimal)value;
            }
        }
        /// <summary>
        /// Annuity reduction amount.
        /// </summary>
        [ComVisible(false)]
        public decimal AnnuityReductionPercentage
        {
            get
            {
                return m_annuityReductionPercentage;
            }
            set
            {
                m_annuityReductionPercentage = value;
            }
        }
        /// <summary>
        /// Writes through a decimal cast, so a NaN or an out-of-range double throws rather than
        /// storing a value.
        /// </summary>
        public double AnnuityReductionPercentage_Dbl
        {
            get
            {
                return (double)m_annuityReductionPercentage;
            }
            set
            {
                m_annuityReductionPercentage = (decimal)value;
            }
        }
        /// <summary>
        ///Annuity theme key: reference C1509
        /// </summary>
        public CodeItem AnnuityReductionTypeCode
        {
            get
            {
                if (m_annuityReductionTypeCode == null)
                {
                    m_annuityReductionTypeCode = new CodeItem();
                }
                return m_annuityReductionTypeCode;
            }
            set
            {
                m_annuityReductionTypeCode = value;
            }
        }
        /// <summary>
        /// Annuity theme key: reference C1510
        /// </summary>
        public CodeItem AnnuityTypeCode
        {
            get
            {
                if (m_annuityTypeCode == null)
                {
                    m_annuityTypeCode = new CodeItem();
                }
                return m_annuityTypeCode;
            }
            set
            {
                m_annuityTypeCode = value;
            }
        }
        [ComVisible(false)]
        public decimal BenefitInstallment
        {
            get
            {
                return m_benefitInstallment;
            }
            set
            {
                m_benefitInstallment = value;
            }
        }
        /// <summary>
        /// Same pattern as the other _Dbl members: one decimal field, two views, decimal for .NET
        /// callers and double for COM.
        /// </summary>
        public double BenefitInstallment_Dbl
        {
            get
            {
                return (double)m_benefitInstallment;
            }
            set
            {
                m_benefitInstallment = (decimal)value;
            }
        }
        /// <summary>
        /// Percentage of tax per claim income
        /// </summary>
        [ComVisible(false)]
        public decimal ClaimIncomeTaxPercentage
        {
            get
            {
                return m_claimIncomeTaxPercentage;
            }
            set
            {
                m_claimIncomeTaxPercentage = value;
            }
        }
        /// <summary>
        /// The cast on set throws OverflowException for values the decimal type cannot hold.
        /// </summary>
        public double ClaimIncomeTaxPercentage_Dbl
        {
            get
            {
                return (double)m_claimIncomeTaxPercentage;
            }
            set
            {
                m_claimIncomeTaxPercentage = (decimal)value;
            }
        }
        /// <summary>
        /// Number of period defined by frequency selected.
        /// </summary>
        public int ClaimTerm
        {
            get
            {
                return m_claimTerm;
            }
            set
            {
                m_claimTerm = value;
            }
        }
        public string EncryptedImpairmentValue
        {
            get
            {
                return m_encryptedImpairmentValue;
            }
            set
            {
                m_encryptedImpairmentValue = value;
            }
        }
        /// <summary>
        /// Frequency/Payment Frequency: frequency of recurring premiums. 
        /// The frequency type is named from assumptions used.
        /// </summary>
        public CodeItem FrequencyCode
        {
            get
            {
                if (m_frequencyCode == null)
                {
                    m_frequencyCode = new CodeItem();
                }
                return m_frequencyCode;
            }
            set
            {
                m_frequencyCode = value;
            }
        }
        /// <summary>
        /// Guaranteed annuity period. 
        /// </summary>
        public int GuaranteedAnnuityPeriod
        {
            get
            {
                return m_guaranteedAnnuityPeriod;
            }
            set
            {
                m_guaranteedAnnuityPeriod = value;
            }
        }
        /// <summary>
        /// Percentage of money increased.
        /// </summary>
        [ComVisible(false)]
        public decimal IncreaseInPaymentPercentage
        {
            get
            {
                return m_increaseInPaymentPercentage;
            }
            set
            {
                m_increaseInPaymentPercentage = value;
            }
        }
        /// <summary>
        /// Double view of IncreaseInPaymentPercentage; both properties change the one underlying
        /// field.
        /// </summary>
        public double IncreaseInPaymentPercentage_Dbl
        {
            get
            {
                return (double)m_increaseInPaymentPercentage;
            }
            set
            {
                m_increaseInPaymentPercentage = (decimal)value;
            }
        }
        /// <summary>
        /// Payment Timing Code: Arrears vs Advance
        /// </summary>
        public CodeItem PaymentTimingCode
        {
            get
            {
                if (m_paymentTimingCode == null)
                {
                    m_paymentTimingCode = new CodeItem();
                }
                return m_paymentTimingCode;
            }
            set
            {
                m_paymentTimingCode = value;
            }
        }
        /// <summary>
        /// Amount of tax. 
        /// </summary>
        [ComVisible(false)]
        public decimal TaxDeduction
        {
            get
            {
                return m_taxDeduction;
            }
            set
            {
                m_taxDeduction = value;
            }
        }
        /// <summary>
        /// Double view of TaxDeduction for COM; values round-trip through double, so very precise
        /// decimals can come back slightly different.
        /// </summary>
        public double TaxDeduction_Dbl
        {
            get
            {
                return (double)m_taxDeduction;
            }
            set
            {
                m_taxDeduction = (decimal)value;
            }
        }
        public bool UseTaxTables
        {
            get
            {
                return m_useTaxTables;
            }
            set
            {
                m_useTaxTables = value;
            }
        }
        /// <summary>
        /// The getter never returns null; first access stores a new empty CodeItem in the field.
        /// </summary>
        public CodeItem IncomeBoostCode
        {
            get
            {
                if (m_incomeBoostCode == null)
                {
                    m_incomeBoostCode = new CodeItem();
                }
                return m_incomeBoostCode;
            }
            set
            {
                m_incomeBoostCode = value;
            }
        }

        #endregion
    }
}
