/*
 * Holds the terms of one quote as separate DataItem values, plus the quote's BenefitList. The
 * values cover the premium and its adjustments, commission and lump-sum commission figures,
 * payment codes, deduction and increase dates, flags and codes. Each getter creates its item or
 * list on first read and stores it, so after quote.Premium.Val = 100 later reads see that same
 * item. Assigning null makes the next read start a fresh empty one. No member computes one value
 * from another, except that CommissionFactor reads and writes UpfrontCommissionFactor.
 */
using System;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class FLIPQuote : AbstractBO
    {
        #region "Fields"

        #region Dataitems        

        /// <summary>
        /// Every field here stays null until its property is read or assigned; going through the
        /// properties means a read never sees null.
        /// </summary>
        private DataItem<decimal> m_aimIncreasePercentage;
        private DataItem<char>  m_aimIncreaseTypeCode;
        private DataItem<char>  m_aimTypeCode;
        private DataItem<string> m_bankAccountTypeCode;
        private DataItem<decimal> m_commission;
        private DataItem<decimal> m_competitionCommission;
        private DataItem<int> m_dynamicLifeVersionNb;
        /// <summary>
        /// DateTime items get no time-zone or range handling here; they hold whatever the caller
        /// stores.
        /// </summary>
        private DataItem<DateTime> m_firstDeductionDate;
        private DataItem<char>  m_frequencyCode;
        private DataItem<int> m_intermediaryCfg;
        private DataItem<decimal> m_investmentAmount;
        private DataItem<bool> m_isAimDeferred;
        private DataItem<bool> m_isDocumentsImaged;
        private DataItem<bool> m_isDratatiaStaff;
        private DataItem<decimal> m_lumpSumCommissionAmount;
        private DataItem<decimal> m_lumpSumCompetitionCommission;
        private DataItem<int> m_lumpSumIntermediaryCfg;
        private DataItem<char>  m_modeOfPaymentCode;
        private DataItem<DateTime> m_nextIncreaseOptionDate;
        /// <summary>
        /// Premium and its adjustment fields are decimal items, which keeps currency amounts exact
        /// in base ten.
        /// </summary>
        private DataItem<decimal> m_premium;
        private DataItem<decimal> m_premiumDebt;
        private DataItem<decimal> m_premiumDiscount;
        private DataItem<decimal> m_premiumDiscountPercentage;
        private DataItem<decimal> m_premiumInterest;
        private DataItem<int> m_regionCode;
        private DataItem<decimal> m_stampDuty;
        private DataItem<string> m_statusCode;
        private DataItem<int> m_stopOrderAgencyCode;
        private DataItem<DateTime> m_stopOrderFirstDeductionDate;
                
        #endregion

        /// <summary>
        /// The quote's benefits, typed BenefitList and exposed through FLIPBenefits with the same
        /// lazy creation as the items.
        /// </summary>
        private BenefitList m_FLIPBenefit;

        /// <summary>
        /// Declared outside the Dataitems region but handled like those fields: RemainingPolicyTerm
        /// and PremiumIncrease create them on read.
        /// </summary>
        private DataItem<int> m_remainingPolicyTerm;
        private DataItem<decimal> m_premiumIncrease;


        /// <summary>
        /// These back LumpSumTransferCode, ChargeUpfrontCommissionTypePercentage and
        /// UpfrontCommissionFactor; m_upfrontCommissionFactor is also reached through
        /// CommissionFactor.
        /// </summary>
        private DataItem<char> m_lumpsumTransferCode;
        private DataItem<decimal> m_chargeUpfrontCommissionTypePercentage;
        private DataItem<decimal> m_upfrontCommissionFactor;

        #endregion

        #region "Constructors"
        /// <summary>
        /// Creates no items; each one is built by the first read of its property, so a new quote
        /// holds only null fields.
        /// </summary>
        public FLIPQuote()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The property is spelt LumpSum while the field is spelt Lumpsum; both refer to the same
        /// char item.
        /// </summary>
        public DataItem<char> LumpSumTransferCode
        {
            get
            {
                if (m_lumpsumTransferCode == null)
                {
                    m_lumpsumTransferCode = new DataItem<char>();
                }
                return m_lumpsumTransferCode;
            }

            set { m_lumpsumTransferCode = value; }
        }

        /// <summary>
        /// The percentage item is stored as entered; no conversion between percent and fraction
        /// happens here.
        /// </summary>
        public DataItem<decimal> ChargeUpfrontCommissionTypePercentage
        {
            get
            {
                if (m_chargeUpfrontCommissionTypePercentage == null)
                {
                    m_chargeUpfrontCommissionTypePercentage = new DataItem<decimal>();
                }
                return m_chargeUpfrontCommissionTypePercentage;
            }

            set { m_chargeUpfrontCommissionTypePercentage = value; }
        }

        /// <summary>
        /// Alias with no field of its own: both accessors go through UpfrontCommissionFactor. So
        /// CommissionFactor.Val = 1.5m reads back as UpfrontCommissionFactor.Val 1.5, and assigning
        /// null to either resets both.
        /// </summary>
        public DataItem<decimal> CommissionFactor
        {
            get
            {
                return UpfrontCommissionFactor;
            }

            // Writes straight through UpfrontCommissionFactor's setter, so the alias never holds a
            // separate item.
            set { UpfrontCommissionFactor = value; }
        }

        /// <summary>
        /// The one backing store for both factor properties; its getter creates the item whichever
        /// of the two is read first.
        /// </summary>
        public DataItem<decimal> UpfrontCommissionFactor
        {
            get
            {
                if (m_upfrontCommissionFactor == null)
                {
                    m_upfrontCommissionFactor = new DataItem<decimal>();
                }
                return m_upfrontCommissionFactor;
            }

            set { m_upfrontCommissionFactor = value; }
        }

        /// <summary>
        /// StampDuty, PremiumInterest, PremiumDiscount and PremiumIncrease are independent decimal
        /// items. None is derived from Premium, so changing Premium leaves them as they were.
        /// </summary>
        public DataItem<decimal> StampDuty
        {
            get
            {
                if (m_stampDuty == null)
                {
                    m_stampDuty = new DataItem<decimal>();
                }
                return m_stampDuty;
            }

            set { m_stampDuty = value; }
        }
        public DataItem<decimal> PremiumInterest
        {
            get
            {
                if (m_premiumInterest == null)
                {
                    m_premiumInterest = new DataItem<decimal>();
                }
                return m_premiumInterest;
            }

            set { m_premiumInterest = value; }
        }

        /// <summary>
        /// Kept apart from PremiumDiscountPercentage; setting one does not update the other, so
        /// callers must keep the amount and the percentage consistent themselves.
        /// </summary>
        public DataItem<decimal> PremiumDiscount
        {
            get
            {
                if (m_premiumDiscount == null)
                {
                    m_premiumDiscount = new DataItem<decimal>();
                }
                return m_premiumDiscount;
            }

            set { m_premiumDiscount = value; }
        }

        public DataItem<decimal> PremiumIncrease
        {
            get
            {
                if (m_premiumIncrease == null)
                {
                    m_premiumIncrease = new DataItem<decimal>();
                }
                return m_premiumIncrease;
            }

            set { m_premiumIncrease = value; }
        }


        /// <summary>
        /// AimIncreasePercentage, AimIncreaseTypeCode and AimTypeCode are separate items; the two
        /// type codes hold single chars, not strings.
        /// </summary>
        public DataItem<decimal> AimIncreasePercentage
        {
            get
            {
                if (m_aimIncreasePercentage == null)
                {
                    m_aimIncreasePercentage = new DataItem<decimal>();
                }
                return m_aimIncreasePercentage;
            }

            set { m_aimIncreasePercentage = value; }
        }


        public DataItem<char> AimIncreaseTypeCode
        {
            get
            {
                if (m_aimIncreaseTypeCode == null)
                {
                    m_aimIncreaseTypeCode = new DataItem<char>();
                }
                return m_aimIncreaseTypeCode;
            }

            set { m_aimIncreaseTypeCode = value; }
        }

        public DataItem<char> AimTypeCode
        {
            get
            {
                if (m_aimTypeCode == null)
                {
                    m_aimTypeCode = new DataItem<char>();
                }
                return m_aimTypeCode;
            }

            set { m_aimTypeCode = value; }
        }

        /// <summary>
        /// A string item, unlike the char-typed codes, so a code longer than one character fits
        /// here.
        /// </summary>
        public DataItem<string> BankAccountTypeCode
        {
            get
            {
                if (m_bankAccountTypeCode == null)
                {
                    m_bankAccountTypeCode = new DataItem<string>();
                }
                return m_bankAccountTypeCode;
            }

            set { m_bankAccountTypeCode = value; }
        }

        /// <summary>
        /// Commission and CompetitionCommission sit beside the two lump-sum versions further down;
        /// each of the four is its own item and none feeds another.
        /// </summary>
        public DataItem<decimal> Commission
        {
            get
            {
                if (m_commission == null)
                {
                    m_commission = new DataItem<decimal>();
                }
                return m_commission;
            }

            set { m_commission = value; }
        }

        public DataItem<decimal> CompetitionCommission
        {
            get
            {
                if (m_competitionCommission == null)
                {
                    m_competitionCommission = new DataItem<decimal>();
                }
                return m_competitionCommission;
            }

            set { m_competitionCommission = value; }
        }

        /// <summary>
        /// An int item set from outside; nothing in this class increments it.
        /// </summary>
        public DataItem<int> DynamicLifeVersionNb
        {
            get
            {
                if (m_dynamicLifeVersionNb == null)
                {
                    m_dynamicLifeVersionNb = new DataItem<int>();
                }
                return m_dynamicLifeVersionNb;
            }

            set { m_dynamicLifeVersionNb = value; }
        }

        /// <summary>
        /// FirstDeductionDate and StopOrderFirstDeductionDate are unrelated items; setting one
        /// leaves the other unset.
        /// </summary>
        public DataItem<DateTime> FirstDeductionDate
        {
            get
            {
                if (m_firstDeductionDate == null)
                {
                    m_firstDeductionDate = new DataItem<DateTime>();
                }
                return m_firstDeductionDate;
            }

            set { m_firstDeductionDate = value; }
        }

        /// <summary>
        /// Lazily created like the items, so benefits added to the returned list stay on the quote.
        /// Assigning a list replaces the stored reference with the caller's list.
        /// </summary>
        public BenefitList FLIPBenefits
        {
            get
            {
                if (m_FLIPBenefit == null)
                {
                    m_FLIPBenefit = new BenefitList();
                }
                return m_FLIPBenefit;
            }
            set { m_FLIPBenefit = value; }
        }

        /// <summary>
        /// FrequencyCode and ModeOfPaymentCode are both char items, with no link between them in
        /// this class.
        /// </summary>
        public DataItem<char> FrequencyCode
        {
            get
            {
                if (m_frequencyCode == null)
                {
                    m_frequencyCode = new DataItem<char>();
                }
                return m_frequencyCode;
            }

            set { m_frequencyCode = value; }
        }

        /// <summary>
        /// IntermediaryCfg and LumpSumIntermediaryCfg are separate int items.
        /// </summary>
        public DataItem<int> IntermediaryCfg
        {
            get
            {
                if (m_intermediaryCfg == null)
                {
                    m_intermediaryCfg = new DataItem<int>();
                }
                return m_intermediaryCfg;
            }

            set { m_intermediaryCfg = value; }
        }



        /// <summary>
        /// A decimal item, independent of Premium and of the lump-sum figures.
        /// </summary>
        public DataItem<decimal> InvestmentAmount
        {
            get
            {
                if (m_investmentAmount == null)
                {
                    m_investmentAmount = new DataItem<decimal>();
                }
                return m_investmentAmount;
            }

            set { m_investmentAmount = value; }
        }

        /// <summary>
        /// The flags in this class are DataItem-wrapped like the other values, unlike the bare
        /// bools of FLIPBenefit.
        /// </summary>
        public DataItem<bool> IsAimDeferred
        {
            get
            {
                if (m_isAimDeferred == null)
                {
                    m_isAimDeferred = new DataItem<bool>();
                }
                return m_isAimDeferred;
            }

            set { m_isAimDeferred = value; }
        }

        public DataItem<bool> IsDocumentsImaged
        {
            get
            {
                if (m_isDocumentsImaged == null)
                {
                    m_isDocumentsImaged = new DataItem<bool>();
                }
                return m_isDocumentsImaged;
            }

            set { m_isDocumentsImaged = value; }
        }

        public DataItem<bool> IsDratatiaStaff
        {
            get
            {
                if (m_isDratatiaStaff == null)
                {
                    m_isDratatiaStaff = new DataItem<bool>();
                }
                return m_isDratatiaStaff;
            }

            set { m_isDratatiaStaff = value; }
        }

        /// <summary>
        /// The lump-sum commission amount, kept apart from Commission and from
        /// LumpSumCompetitionCommission.
        /// </summary>
        public DataItem<decimal> LumpSumCommissionAmount
        {
            get
            {
                if (m_lumpSumCommissionAmount == null)
                {
                    m_lumpSumCommissionAmount = new DataItem<decimal>();
                }
                return m_lumpSumCommissionAmount;
            }

            set { m_lumpSumCommissionAmount = value; }
        }

        public DataItem<decimal> LumpSumCompetitionCommission
        {
            get
            {
                if (m_lumpSumCompetitionCommission == null)
                {
                    m_lumpSumCompetitionCommission = new DataItem<decimal>();
                }
                return m_lumpSumCompetitionCommission;
            }

            set { m_lumpSumCompetitionCommission = value; }
        }

        public DataItem<int> LumpSumIntermediaryCfg
        {
            get
            {
                if (m_lumpSumIntermediaryCfg == null)
                {
                    m_lumpSumIntermediaryCfg = new DataItem<int>();
                }
                return m_lumpSumIntermediaryCfg;
            }

            set { m_lumpSumIntermediaryCfg = value; }
        }

        public DataItem<char> ModeOfPaymentCode
        {
            get
            {
                if (m_modeOfPaymentCode == null)
                {
                    m_modeOfPaymentCode = new DataItem<char>();
                }
                return m_modeOfPaymentCode;
            }

            set { m_modeOfPaymentCode = value; }
        }

        /// <summary>
        /// A date item set from outside; nothing here moves it forward after an increase.
        /// </summary>
        public DataItem<DateTime> NextIncreaseOptionDate
        {
            get
            {
                if (m_nextIncreaseOptionDate == null)
                {
                    m_nextIncreaseOptionDate = new DataItem<DateTime>();
                }
                return m_nextIncreaseOptionDate;
            }

            set { m_nextIncreaseOptionDate = value; }
        }

        /// <summary>
        /// Premium is stored as given; debt, discount, interest, increase and stamp duty are not
        /// added or subtracted here.
        /// </summary>
        public DataItem<decimal> Premium
        {
            get
            {
                if (m_premium == null)
                {
                    m_premium = new DataItem<decimal>();
                }
                return m_premium;
            }

            set { m_premium = value; }
        }

        /// <summary>
        /// A decimal item separate from Premium; its sign is not checked.
        /// </summary>
        public DataItem<decimal> PremiumDebt
        {
            get
            {
                if (m_premiumDebt == null)
                {
                    m_premiumDebt = new DataItem<decimal>();
                }
                return m_premiumDebt;
            }

            set { m_premiumDebt = value; }
        }

        public DataItem<decimal> PremiumDiscountPercentage
        {
            get
            {
                if (m_premiumDiscountPercentage == null)
                {
                    m_premiumDiscountPercentage = new DataItem<decimal>();
                }
                return m_premiumDiscountPercentage;
            }

            set { m_premiumDiscountPercentage = value; }
        }

        /// <summary>
        /// RegionCode and StopOrderAgencyCode are int codes, stored without range checks.
        /// </summary>
        public DataItem<int> RegionCode
        {
            get
            {
                if (m_regionCode == null)
                {
                    m_regionCode = new DataItem<int>();
                }
                return m_regionCode;
            }

            set { m_regionCode = value; }
        }

        /// <summary>
        /// A string status item; no set of allowed values is enforced here.
        /// </summary>
        public DataItem<string> StatusCode
        {
            get
            {
                if (m_statusCode == null)
                {
                    m_statusCode = new DataItem<string>();
                }
                return m_statusCode;
            }

            set { m_statusCode = value; }
        }

        public DataItem<int> StopOrderAgencyCode
        {
            get
            {
                if (m_stopOrderAgencyCode == null)
                {
                    m_stopOrderAgencyCode = new DataItem<int>();
                }
                return m_stopOrderAgencyCode;
            }

            set { m_stopOrderAgencyCode = value; }
        }

        public DataItem<DateTime> StopOrderFirstDeductionDate
        {
            get
            {
                if (m_stopOrderFirstDeductionDate == null)
                {
                    m_stopOrderFirstDeductionDate = new DataItem<DateTime>();
                }
                return m_stopOrderFirstDeductionDate;
            }

            set { m_stopOrderFirstDeductionDate = value; }
        }

        /// <summary>
        /// Its field sits outside the Dataitems region, but it gets the same lazy creation and null
        /// reset as the rest.
        /// </summary>
        public DataItem<int> RemainingPolicyTerm 
        { 
            get
            {
                if (m_remainingPolicyTerm == null)
                {
                    m_remainingPolicyTerm = new DataItem<int>();
                }
                return m_remainingPolicyTerm;
            }
            set { m_remainingPolicyTerm = value; }
        }
        #endregion

    }
}
