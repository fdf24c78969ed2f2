/*
 * Holds one recurring claim or annuity payout and the list of its individual claim payments. Every
 * value is a DataItem wrapper, and the payment list is an AbstractBOList<ClaimPayment>. Each
 * property getter creates its item or list on first read when the field is null, caches it, and
 * returns that same instance afterwards, so reads never return null. Each setter replaces the
 * cached instance, and assigning null makes the next read create a new one. The class stores
 * amounts, percentages, codes and periods exactly as given and computes none of them from the
 * others, so tax, reduction and installment figures must be kept consistent by callers.
 * AnnuityTypeCode is the only item whose lazily created instance is built from a supplied value.
 */
using System;
using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
    /// <summary>
    /// Summary description for RecurringClaim.
    /// </summary>
    [Serializable]
    public class RecurringClaim : AbstractBO
    {
        // Width of the frequency codes on a transfer.
        public const int FrequencyCodeLength = 2;

        /// <summary>
        /// No field is set here; each item and the payment list start null and are created on first
        /// read.
        /// </summary>
        public RecurringClaim() : base() {}
        
        #region Properties

        /// <summary>
        /// The first read creates an empty payment list and caches it, so callers can add
        /// ClaimPayment entries without creating the list themselves. Assigning a different list
        /// replaces the old one entirely, and nothing merges the two.
        /// </summary>
        public AbstractBOList<ClaimPayment> ClaimPayments 
        {
            get 
            {
                if (m_claimPaymentList == null)
                {
                    m_claimPaymentList = new AbstractBOList<ClaimPayment>();
                }

                return m_claimPaymentList;
            }
            set
            {
                m_claimPaymentList = value;
            }
        }
        
            
       
        /// <summary>
        /// Lazily created char item; the code character is not validated here.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> AnnuityIncomeLevelCode 
        {
            get 
            {
                if( m_annuityIncomeLevelCode == null )
                {
                    m_annuityIncomeLevelCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_annuityIncomeLevelCode;
            }
            set
            {
                m_annuityIncomeLevelCode = value;
            }
        }
            
       
        /// <summary>
        /// The percentage is stored as given; nothing here fixes whether 10 means ten percent or a
        /// factor. For example, a value of 10 is kept as 10, and no taxable portion of the
        /// installment is computed from it in this class.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> AnnuityProceedsTaxablePercentage 
        {
            get 
            {
                if( m_annuityProceedsTaxablePercentage == null )
                {
                    m_annuityProceedsTaxablePercentage = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_annuityProceedsTaxablePercentage;
            }
            set
            {
                m_annuityProceedsTaxablePercentage = value;
            }
        }
            
       
        /// <summary>
        /// The purchase price is a plain decimal item; it is not derived from Installment or Term.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> AnnuityPurchasePrice 
        {
            get 
            {
                if( m_annuityPurchasePrice == null )
                {
                    m_annuityPurchasePrice = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_annuityPurchasePrice;
            }
            set
            {
                m_annuityPurchasePrice = value;
            }
        }
            
       
        /// <summary>
        /// AnnuityReductionPercentage and AnnuityReductionTypeCode are independent items, and
        /// nothing here applies the percentage to any amount.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> AnnuityReductionPercentage 
        {
            get 
            {
                if( m_annuityReductionPercentage == null )
                {
                    m_annuityReductionPercentage = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_annuityReductionPercentage;
            }
            set
            {
                m_annuityReductionPercentage = value;
            }
        }
            
       
        /// <summary>
        /// Unlike every other item in this class, which uses the parameterless constructor, the
        /// first read here passes '1' to the DataItem&lt;char&gt; constructor. Assigning null and
        /// reading again brings back a new item built from '1'. The same happens on the first read
        /// of a deserialized object whose field was never set.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> AnnuityTypeCode 
        {
            get 
            {
                if (m_annuityTypeCode == null)
                {
                    m_annuityTypeCode = new DalroRel.Model.Container.DataItem<char>('1');
                }

                return m_annuityTypeCode;
            }
            set
            {
                m_annuityTypeCode = value;
            }
        }
            
       
        /// <summary>
        /// The first read creates an empty char item; it is not tied to AnnuityReductionPercentage.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> AnnuityReductionTypeCode 
        {
            get 
            {
                if( m_annuityReductionTypeCode == null )
                {
                    m_annuityReductionTypeCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_annuityReductionTypeCode;
            }
            set
            {
                m_annuityReductionTypeCode = value;
            }
        }
            
       
        /// <summary>
        /// Plain date item; its value is not checked against LastUpdate or any payment date.
        /// </summary>
        public DalroRel.Model.Container.DataItem<System.DateTime> ClaimStartDate 
        {
            get 
            {
                if( m_claimStartDate == null )
                {
                    m_claimStartDate = new DalroRel.Model.Container.DataItem<System.DateTime>();
                }

                return m_claimStartDate;
            }
            set
            {
                m_claimStartDate = value;
            }
        }
            
       
        /// <summary>
        /// Lazily created char item holding the claim type; any character is accepted.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> ClaimTypeCode 
        {
            get 
            {
                if( m_claimTypeCode == null )
                {
                    m_claimTypeCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_claimTypeCode;
            }
            set
            {
                m_claimTypeCode = value;
            }
        }
            
       
        /// <summary>
        /// This class only stores and returns the string. No encryption or decryption happens here,
        /// so the value is kept exactly as the caller assigns it.
        /// </summary>
        public DataItem<string> EncryptedImpairmentValue 
        {
            get 
            {
                if (m_encryptedImpairmentValue == null)
                {
                    m_encryptedImpairmentValue = new DataItem<string>();
                }

                return m_encryptedImpairmentValue;
            }
            set
            {
                m_encryptedImpairmentValue = value;
            }
        }
            
       
        /// <summary>
        /// Holds one char, even though FrequencyCodeLength is 2; the property does not use the
        /// constant.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> FrequencyCode 
        {
            get 
            {
                if( m_frequencyCode == null )
                {
                    m_frequencyCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_frequencyCode;
            }
            set
            {
                m_frequencyCode = value;
            }
        }
            
       
        /// <summary>
        /// The period is an int item with no unit stated in this class. It is not derived from Term
        /// or LivesForAnnuityNb.
        /// </summary>
        public DalroRel.Model.Container.DataItem<int> GuaranteedAnnuityPeriod 
        {
            get 
            {
                if( m_guaranteedAnnuityPeriod == null )
                {
                    m_guaranteedAnnuityPeriod = new DalroRel.Model.Container.DataItem<int>();
                }

                return m_guaranteedAnnuityPeriod;
            }
            set
            {
                m_guaranteedAnnuityPeriod = value;
            }
        }
            
       
        /// <summary>
        /// IncomeTaxPercentage, MustDeductTax and TaxDeduction are stored separately. With a
        /// percentage of 25 and an Installment of 1000, TaxDeduction stays whatever was assigned,
        /// because no code here multiplies them.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> IncomeTaxPercentage 
        {
            get 
            {
                if( m_incomeTaxPercentage == null )
                {
                    m_incomeTaxPercentage = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_incomeTaxPercentage;
            }
            set
            {
                m_incomeTaxPercentage = value;
            }
        }
            
       
        /// <summary>
        /// This frequency is a string item, not a char like FrequencyCode, so its length is
        /// unrestricted here.
        /// </summary>
        public DataItem<string> IncreaseFrequencyCode 
        {
            get 
            {
                if (m_increaseFrequencyCode == null)
                {
                    m_increaseFrequencyCode = new DataItem<string>();
                }

                return m_increaseFrequencyCode;
            }
            set
            {
                m_increaseFrequencyCode = value;
            }
        }
            
       
        /// <summary>
        /// The increase percentage is stored as given; nothing here applies it to Installment.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> IncreaseInPaymentPercentage 
        {
            get 
            {
                if( m_increaseInPaymentPercentage == null )
                {
                    m_increaseInPaymentPercentage = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_increaseInPaymentPercentage;
            }
            set
            {
                m_increaseInPaymentPercentage = value;
            }
        }
            
       
        /// <summary>
        /// The installment amount is a plain decimal item; ReinsuranceInstallment is held
        /// separately and is not derived from it.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> Installment 
        {
            get 
            {
                if( m_installment == null )
                {
                    m_installment = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_installment;
            }
            set
            {
                m_installment = value;
            }
        }
            
       
        /// <summary>
        /// Setting other properties does not touch this date; it changes only when a caller assigns
        /// it.
        /// </summary>
        public DalroRel.Model.Container.DataItem<System.DateTime> LastUpdate 
        {
            get 
            {
                if( m_lastUpdate == null )
                {
                    m_lastUpdate = new DalroRel.Model.Container.DataItem<System.DateTime>();
                }

                return m_lastUpdate;
            }
            set
            {
                m_lastUpdate = value;
            }
        }
            
       
        /// <summary>
        /// The count of lives is an int item with no range check, so zero or a negative value is
        /// kept as given.
        /// </summary>
        public DalroRel.Model.Container.DataItem<int> LivesForAnnuityNb 
        {
            get 
            {
                if( m_livesForAnnuityNb == null )
                {
                    m_livesForAnnuityNb = new DalroRel.Model.Container.DataItem<int>();
                }

                return m_livesForAnnuityNb;
            }
            set
            {
                m_livesForAnnuityNb = value;
            }
        }
            
       
        /// <summary>
        /// The flag is stored independently; TaxDeduction is not cleared or computed when it
        /// changes.
        /// </summary>
        public DalroRel.Model.Container.DataItem<bool> MustDeductTax 
        {
            get 
            {
                if( m_mustDeductTax == null )
                {
                    m_mustDeductTax = new DalroRel.Model.Container.DataItem<bool>();
                }

                return m_mustDeductTax;
            }
            set
            {
                m_mustDeductTax = value;
            }
        }
            
       
        /// <summary>
        /// Lazily created char item; the timing code is not validated.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> PaymentTimingCode 
        {
            get 
            {
                if( m_paymentTimingCode == null )
                {
                    m_paymentTimingCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_paymentTimingCode;
            }
            set
            {
                m_paymentTimingCode = value;
            }
        }
            
       
        /// <summary>
        /// A string item of any length, unlike the char-typed FrequencyCode.
        /// </summary>
        public DataItem<string> ProofOfExistanceFrequencyCode 
        {
            get 
            {
                if (m_proofOfExistanceFrequencyCode == null)
                {
                    m_proofOfExistanceFrequencyCode = new DataItem<string>();
                }

                return m_proofOfExistanceFrequencyCode;
            }
            set
            {
                m_proofOfExistanceFrequencyCode = value;
            }
        }
            
       
        /// <summary>
        /// A separate decimal item that is not computed from Installment.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> ReinsuranceInstallment 
        {
            get 
            {
                if( m_reinsuranceInstallment == null )
                {
                    m_reinsuranceInstallment = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_reinsuranceInstallment;
            }
            set
            {
                m_reinsuranceInstallment = value;
            }
        }
            
       
        /// <summary>
        /// Holds whatever amount is assigned; see IncomeTaxPercentage above.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> TaxDeduction 
        {
            get 
            {
                if( m_taxDeduction == null )
                {
                    m_taxDeduction = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_taxDeduction;
            }
            set
            {
                m_taxDeduction = value;
            }
        }
            
       
        /// <summary>
        /// An int item with no unit or range enforced here, and not linked to
        /// GuaranteedAnnuityPeriod.
        /// </summary>
        public DalroRel.Model.Container.DataItem<int> Term 
        {
            get 
            {
                if( m_term == null )
                {
                    m_term = new DalroRel.Model.Container.DataItem<int>();
                }

                return m_term;
            }
            set
            {
                m_term = value;
            }
        }
            
       
        /// <summary>
        /// Lazily created char item; any character is accepted.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> IncomeBoostCode 
        {
            get 
            {
                if( m_incomeBoostCode == null )
                {
                    m_incomeBoostCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_incomeBoostCode;
            }
            set
            {
                m_incomeBoostCode = value;
            }
        }
            
       
        /// <summary>
        /// The initial and subsequent reduced periods are separate int month counts. No code here
        /// adds them or checks them against Term.
        /// </summary>
        public DalroRel.Model.Container.DataItem<int> InitialPreservationReducedPeriodInMonth 
        {
            get 
            {
                if( m_initialPreservationReducedPeriodInMonth == null )
                {
                    m_initialPreservationReducedPeriodInMonth = new DalroRel.Model.Container.DataItem<int>();
                }

                return m_initialPreservationReducedPeriodInMonth;
            }
            set
            {
                m_initialPreservationReducedPeriodInMonth = value;
            }
        }
            
       
        public DalroRel.Model.Container.DataItem<int> SubsequentPreservationReducedPeriodInMonth 
        {
            get 
            {
                if( m_subsequentPreservationReducedPeriodInMonth == null )
                {
                    m_subsequentPreservationReducedPeriodInMonth = new DalroRel.Model.Container.DataItem<int>();
                }

                return m_subsequentPreservationReducedPeriodInMonth;
            }
            set
            {
                m_subsequentPreservationReducedPeriodInMonth = value;
            }
        }
            
       
        /// <summary>
        /// The percentage is stored as given and is not applied to any amount in this class.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> PreservationReducedPercentage 
        {
            get 
            {
                if( m_preservationReducedPercentage == null )
                {
                    m_preservationReducedPercentage = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_preservationReducedPercentage;
            }
            set
            {
                m_preservationReducedPercentage = value;
            }
        }
            
       
        /// <summary>
        /// A plain decimal item; it is not derived from any other amount here.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> LifeCoverPremiumReducingAmount 
        {
            get 
            {
                if( m_lifeCoverPremiumReducingAmount == null )
                {
                    m_lifeCoverPremiumReducingAmount = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_lifeCoverPremiumReducingAmount;
            }
            set
            {
                m_lifeCoverPremiumReducingAmount = value;
            }
        }
        #endregion

        #region Object Fields
        /// <summary>
        /// With default access these fields are private and are reached only through the lazy
        /// properties; each stays null until first read or assigned.
        /// </summary>
        AbstractBOList<ClaimPayment> m_claimPaymentList;
        DalroRel.Model.Container.DataItem<char> m_annuityIncomeLevelCode;
        DalroRel.Model.Container.DataItem<decimal> m_annuityProceedsTaxablePercentage;
        DalroRel.Model.Container.DataItem<decimal> m_annuityPurchasePrice;
        DalroRel.Model.Container.DataItem<decimal> m_annuityReductionPercentage;
        DalroRel.Model.Container.DataItem<char> m_annuityTypeCode;
        DalroRel.Model.Container.DataItem<char> m_annuityReductionTypeCode;
        DalroRel.Model.Container.DataItem<System.DateTime> m_claimStartDate;
        DalroRel.Model.Container.DataItem<char> m_claimTypeCode;
        DalroRel.Model.Container.DataItem<string> m_encryptedImpairmentValue;
        DalroRel.Model.Container.DataItem<char> m_frequencyCode;
        DalroRel.Model.Container.DataItem<int> m_guaranteedAnnuityPeriod;
        DalroRel.Model.Container.DataItem<decimal> m_incomeTaxPercentage;
        DalroRel.Model.Container.DataItem<string> m_increaseFrequencyCode;
        DalroRel.Model.Container.DataItem<decimal> m_increaseInPaymentPercentage;
        DalroRel.Model.Container.DataItem<decimal> m_installment;
        DalroRel.Model.Container.DataItem<System.DateTime> m_lastUpdate;
        DalroRel.Model.Container.DataItem<int> m_livesForAnnuityNb;
        DalroRel.Model.Container.DataItem<bool> m_mustDeductTax;
        DalroRel.Model.Container.DataItem<char> m_paymentTimingCode;
        DalroRel.Model.Container.DataItem<string> m_proofOfExistanceFrequencyCode;
        DalroRel.Model.Container.DataItem<decimal> m_reinsuranceInstallment;
        DalroRel.Model.Container.DataItem<decimal> m_taxDeduction;
        DalroRel.Model.Container.DataItem<int> m_term;
        DalroRel.Model.Container.DataItem<char> m_incomeBoostCode;
        DalroRel.Model.Container.DataItem<int> m_initialPreservationReducedPeriodInMonth;
        DalroRel.Model.Container.DataItem<int> m_subsequentPreservationReducedPeriodInMonth;
        DalroRel.Model.Container.DataItem<decimal> m_preservationReducedPercentage;
        DalroRel.Model.Container.DataItem<decimal> m_lifeCoverPremiumReducingAmount;
        #endregion
    }
}
