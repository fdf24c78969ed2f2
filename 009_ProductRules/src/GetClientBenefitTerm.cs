/*
 * Looks up the allowed client benefit term range for a package, plus an extra term amount. Many
 * properties write query, lives, benefit and parent fields inherited from LNDWrapper. None of them
 * are checked here, because Execute goes straight to Populate without an InputsValid step. After
 * Populate succeeds, Execute sets query function code 75 and runs Execute999. It then reads the
 * minimum, maximum and increment from the query's dMinAmt, dMaxAmt and dIcmAmt, and the extra term
 * from the first result row. Any failing call returns early and leaves every output field as it
 * was.
 */
using System;
using Product.Rules;
using Product.Rules.Util;


namespace Product.Rules
{
    public class GetClientBenefitTerm : LNDWrapper
    {
        #region -- Traits --
        #region QUERY
        public string PackageCode
        {
            get
            {
                return Q_PackageCode;
            }
            set
            {
                Q_PackageCode = value;
            }
        }
        public string PackageGroupCode
        {
            get
            {
                return Q_PackageGroupCode;
            }
            set
            {
                Q_PackageGroupCode = value;
            }
        }
        public UInt32 QuoteDate
        {
            get
            {
                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }
        public Char CompanyCode
        {
            get
            {
                return Q_CompanyCode;
            }
            set
            {
                Q_CompanyCode = value;
            }
        }
        /// <summary>
        /// PackageTermMonth and the other single-value query properties pass straight through to
        /// inherited fields with no conversion.
        /// </summary>
        public UInt32 PackageTermMonth
        {
            get
            {
                return Q_PackageTermMonth;
            }
            set
            {
                Q_PackageTermMonth = value;
            }
        }
        public Char Life2MMRequiredIndicator
        {
            get
            {
                return Q_Life2MMRequiredIndicator;
            }
            set
            {
                Q_Life2MMRequiredIndicator = value;
            }
        }
        public Char Life2HCRequiredIndicator
        {
            get
            {
                return Q_Life2HCRequiredIndicator;
            }
            set
            {
                Q_Life2HCRequiredIndicator = value;
            }
        }
        public string SystemTypeCode
        {
            get
            {
                return Q_SystemTypeCode;
            }
            set
            {
                Q_SystemTypeCode = value;
            }
        }
        /// <summary>
        /// BasicBenefitCode, CurrentBenefitCode and CurrentBenefitTaken001Code are plain strings; a
        /// null is stored as is, since no check runs.
        /// </summary>
        public string BasicBenefitCode
        {
            get
            {
                return Q_BasicBenefitCode;
            }
            set
            {
                Q_BasicBenefitCode = value;
            }
        }
        public string CurrentBenefitCode
        {
            get
            {
                return Q_CurrentBenefitCode;
            }
            set
            {
                Q_CurrentBenefitCode = value;
            }
        }
        public string CurrentBenefitTaken001Code
        {
            get
            {
                return Q_CurrentBenefitTaken001Code;
            }
            set
            {
                Q_CurrentBenefitTaken001Code = value;
            }
        }
        /// <summary>
        /// PolicyTypeCode is a single character, unlike the string code properties around it.
        /// </summary>
        public Char PolicyTypeCode
        {
            get
            {
                return Q_PolicyTypeCode;
            }
            set
            {
                Q_PolicyTypeCode = value;
            }
        }
        public string CurrentLifeCode
        {
            get
            {
                return Q_CurrentLifeCode;
            }
            set
            {
                Q_CurrentLifeCode = value;
            }
        }
        public string PackageClassCode
        {
            get
            {
                return Q_PackageClassCode;
            }
            set
            {
                Q_PackageClassCode = value;
            }
        }
        #endregion

        #region LIVES
        /// <summary>
        /// The lives arrays are stored by reference, and no code here ties their element count to
        /// Lives_Count.
        /// </summary>
        public UInt32[] Lives_AgeNextBirthdayNumber
        {
            get
            {
                return LIVES_AgeNextBirthdayNumber;
            }
            set
            {
                LIVES_AgeNextBirthdayNumber = value;
            }
        }
        public Char[] Lives_SexCode
        {
            get
            {
                return LIVES_SexCode;
            }
            set
            {
                LIVES_SexCode = value;
            }
        }
        public Char[] Lives_SocialEconomicRaterCode
        {
            get
            {
                return LIVES_SocialEconomicRaterCode;
            }
            set
            {
                LIVES_SocialEconomicRaterCode = value;
            }
        }
        public Char[] Lives_AidsClassCode
        {
            get
            {
                return LIVES_AidsClassCode;
            }
            set
            {
                LIVES_AidsClassCode = value;
            }
        }
        #endregion

        #region BENEFIT
        /// <summary>
        /// BenefitCount is set independently of the benefit arrays' lengths, and nothing here
        /// compares them.
        /// </summary>
        public UInt32 BenefitCount
        {
            get
            {
                return iBenefitCount;
            }
            set
            {
                iBenefitCount = value;
            }
        }
        public string[] Benefit_BenefitCode
        {
            get
            {
                return BENEFIT_BenefitCode;
            }
            set
            {
                BENEFIT_BenefitCode = value;
            }
        }
        public UInt32[] Benefit_PremiumTermMonth
        {
            get
            {
                return BENEFIT_PremiumTermMonth;
            }
            set
            {
                BENEFIT_PremiumTermMonth = value;
            }
        }
        public UInt32[] Benefit_TermMonth
        {
            get
            {
                return BENEFIT_TermMonth;
            }
            set
            {
                BENEFIT_TermMonth = value;
            }
        }
        public string[] Benefit_BenefitTaken001Code
        {
            get
            {
                return BENEFIT_BenefitTaken001Code;
            }
            set
            {
                BENEFIT_BenefitTaken001Code = value;
            }
        }
        /// <summary>
        /// Benefit_AnnuityRecipientNumber is an unsigned array stored by reference, like the other
        /// benefit arrays.
        /// </summary>
        public UInt32[] Benefit_AnnuityRecipientNumber
        {
            get
            {
                return BENEFIT_AnnuityRecipientNumber;
            }
            set
            {
                BENEFIT_AnnuityRecipientNumber = value;
            }
        }
        #endregion

        #region LIVES
        /// <summary>
        /// Lives_Count writes iLivesCount; the lives arrays above are set separately and may differ
        /// in length.
        /// </summary>
        public UInt32 Lives_Count
        {
            get
            {
                return iLivesCount;
            }
            set
            {
                iLivesCount = value;
            }
        }
        public string[] Lives_LifeCode
        {
            get
            {
                return LIVES_LifeCode;
            }
            set
            {
                LIVES_LifeCode = value;
            }
        }
        #endregion

        #region BENEFIT

        /// <summary>
        /// The three life link arrays are independent references, and nothing here checks that
        /// their lengths match the benefit arrays.
        /// </summary>
        public string[] Benefit_LifeLinkCode1
        {
            get
            {
                return BENEFIT_LifeLinkCode1;
            }
            set
            {
                BENEFIT_LifeLinkCode1 = value;
            }
        }
        public string[] Benefit_LifeLinkCode2
        {
            get
            {
                return BENEFIT_LifeLinkCode2;
            }
            set
            {
                BENEFIT_LifeLinkCode2 = value;
            }
        }
        public string[] Benefit_LifeLinkCode3
        {
            get
            {
                return BENEFIT_LifeLinkCode3;
            }
            set
            {
                BENEFIT_LifeLinkCode3 = value;
            }
        }
        #endregion

        #region PARENT
        /// <summary>
        /// ParentCount and Parent_AgeNextBirthdayNumber are set separately, and nothing here keeps
        /// them in step.
        /// </summary>
        public UInt32 ParentCount
        {
            get
            {
                return iParentCount;
            }
            set
            {
                iParentCount = value;
            }
        }
        public UInt32[] Parent_AgeNextBirthdayNumber
        {
            get
            {
                return PARENT_AgeNextBirthdayNumber;
            }
            set
            {
                PARENT_AgeNextBirthdayNumber = value;
            }
        }
        #endregion

        #endregion

        #region -- OUTPUT -- 
        /// <summary>
        /// Row count reported by the last successful Execute; the other outputs are set whatever
        /// its value.
        /// </summary>
        public UInt32 Output_ResultCount;
        /// <summary>
        /// Minimum, maximum and increment come from the query record after the call rather than
        /// from result rows.
        /// </summary>
        public double Output_MinimumClientBenefitTerm;
        public double Output_MaximumClientBenefitTerm;
        public double Output_ClientBenefitTermIncrement;
        /// <summary>
        /// Taken from the first result row's dRltAmt.
        /// </summary>
        public double Output_ExtraClientBenefitTerm;
        #endregion

        #region -- METHOD --
        /// <summary>
        /// Because there is no validation step, empty or unset inputs go straight into Populate,
        /// and the only early exits are nonzero returns from Populate or Execute999.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
                return;

            // The function code is written after Populate and before Execute999, the same order
            // every rule class here uses.
            cma.query.liQryFncCde = 75;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            // OUTPUT STRUCTURE
            Output_ResultCount = cma.liRltOccCnr;
            // results[0] is read without looking at the reported count, so even a count of zero
            // reads the first row.
            Output_ExtraClientBenefitTerm = cma.results[0].dRltAmt;
			// Example: a query left with dMinAmt 12, dMaxAmt 240 and dIcmAmt 12 yields minimum 12,
			// maximum 240 and increment 12.
			Output_MinimumClientBenefitTerm = cma.query.dMinAmt;
			Output_MaximumClientBenefitTerm = cma.query.dMaxAmt;
			Output_ClientBenefitTermIncrement = cma.query.dIcmAmt;
        }
        #endregion

    }
}
