/*
 * Computes commission amounts for a quoted package from the query run by Execute999. The
 * properties load package, premium, commission settings, lives, benefits, annuities and benefit
 * loadings into inherited fields. Execute runs InputsValid, Populate, the function code assignment
 * and Execute999 in that order, stopping at the first failure. On success, amounts are copied out
 * of cma.query rather than cma.results, so the result count is not used. Set every property before
 * Execute.
 */
namespace Product.Rules
{
    public class GetCommissionAmount : LNDWrapper
    {
        /// <summary>
        /// The output fields are written only after Execute999 returns zero. An early return leaves
        /// each one as it was.
        /// </summary>
        public double Output_NewCommissionAmount;
        public double Output_NewCommissionAmountSingle;
        public double Output_CompetitionFigureAmount;
        public double Output_CompetitionFigureAmountSingle;
        public double Output_CompetitionCommissionAmount;
        public double Output_CompetitionCommissionAmountSingle;
        public double Output_UpfrontRenewalCommissionAmount;
        public double Output_AsAndWhenCommissionAmount;
        public double Output_UpfrontNewBusinessCommissionAmount;
        public double Output_UpfrontNewBusinessCommissionAmountSingle;

        public string PackageCode
        {
            get
            {
                return this.Q_PackageCode;
            }
            set
            {
                this.Q_PackageCode = value;
            }
        }

        public string PackageGroupCode
        {
            get
            {
                return this.Q_PackageGroupCode;
            }
            set
            {
                this.Q_PackageGroupCode = value;
            }
        }

        /// <summary>
        /// Must be nonzero; it is the first value InputsValid checks.
        /// </summary>
        public uint QuoteDate
        {
            get
            {
                return this.Q_QuoteDate;
            }
            set
            {
                this.Q_QuoteDate = value;
            }
        }

        public char CompanyCode
        {
            get
            {
                return this.Q_CompanyCode;
            }
            set
            {
                this.Q_CompanyCode = value;
            }
        }

        public char PolicyTypeCode
        {
            get
            {
                return this.Q_PolicyTypeCode;
            }
            set
            {
                this.Q_PolicyTypeCode = value;
            }
        }

        public char FrequencyCode
        {
            get
            {
                return this.Q_FrequencyCode;
            }
            set
            {
                this.Q_FrequencyCode = value;
            }
        }

        public string SystemTypeCode
        {
            get
            {
                return this.Q_SystemTypeCode;
            }
            set
            {
                this.Q_SystemTypeCode = value;
            }
        }

        /// <summary>
        /// TotalPremiumAmount, InvestmentAmount and the other numeric settings below are not
        /// checked by InputsValid, so zero is passed through as a value.
        /// </summary>
        public double TotalPremiumAmount
        {
            get
            {
                return this.Q_TotalPremiumAmount;
            }
            set
            {
                this.Q_TotalPremiumAmount = value;
            }
        }

        public string BasicBenefitCode
        {
            get
            {
                return this.Q_BasicBenefitCode;
            }
            set
            {
                this.Q_BasicBenefitCode = value;
            }
        }

        public double InvestmentAmount
        {
            get
            {
                return this.Q_InvestmentAmount;
            }
            set
            {
                this.Q_InvestmentAmount = value;
            }
        }

        public uint PackagePremiumTermMonth
        {
            get
            {
                return this.Q_PackagePremiumTermMonth;
            }
            set
            {
                this.Q_PackagePremiumTermMonth = value;
            }
        }

        public uint PolicyEffectiveDate
        {
            get
            {
                return this.Q_PolicyEffectiveDate;
            }
            set
            {
                this.Q_PolicyEffectiveDate = value;
            }
        }

        /// <summary>
        /// CapitalSourceCode and CommissionCalculationTermCode are required, like CompanyCode,
        /// FrequencyCode and PolicyTypeCode: InputsValid rejects '\0' for each of them.
        /// </summary>
        public char CapitalSourceCode
        {
            get
            {
                return this.Q_CapitalSourceCode;
            }
            set
            {
                this.Q_CapitalSourceCode = value;
            }
        }

        public char CommissionCalculationTermCode
        {
            get
            {
                return this.Q_CommissionCalculationTermCode;
            }
            set
            {
                this.Q_CommissionCalculationTermCode = value;
            }
        }

        /// <summary>
        /// UpfrontCommissionPercentage and CommissionReinvestedPercentage get no range check, so
        /// any double value reaches Populate.
        /// </summary>
        public double UpfrontCommissionPercentage
        {
            get
            {
                return this.Q_UpfrontCommissionPercentage;
            }
            set
            {
                this.Q_UpfrontCommissionPercentage = value;
            }
        }

        /// <summary>
        /// Backed by the string field Q_CommissionPaymentBasisCode2.
        /// GetShowIntermediaryConnectedQuestion has a char property of the same name over
        /// Q_CommissionPaymentBasisCode, so the two classes fill different inherited fields.
        /// </summary>
        public string CommissionPaymentBasisCode
        {
            get
            {
                return this.Q_CommissionPaymentBasisCode2;
            }
            set
            {
                this.Q_CommissionPaymentBasisCode2 = value;
            }
        }

        public uint MaximumCommissionTermMonth
        {
            get
            {
                return this.Q_MaximumCommissionTermMonth;
            }
            set
            {
                this.Q_MaximumCommissionTermMonth = value;
            }
        }

        public double FixedCommissionAmount
        {
            get
            {
                return this.Q_FixedCommissionAmount;
            }
            set
            {
                this.Q_FixedCommissionAmount = value;
            }
        }

        public double CommissionReinvestedPercentage
        {
            get
            {
                return this.Q_CommissionReinvestedPercentage;
            }
            set
            {
                this.Q_CommissionReinvestedPercentage = value;
            }
        }

        /// <summary>
        /// The lives arrays are not checked by InputsValid. Among the arrays, only the benefit
        /// code, term month and entry date arrays are required.
        /// </summary>
        public uint Lives_Count
        {
            get
            {
                return this.iLivesCount;
            }
            set
            {
                this.iLivesCount = value;
            }
        }

        public uint[] Lives_DateOfBirthDate
        {
            get
            {
                return this.LIVES_DateOfBirthDate;
            }
            set
            {
                this.LIVES_DateOfBirthDate = value;
            }
        }

        public string[] Lives_LifeCode
        {
            get
            {
                return this.LIVES_LifeCode;
            }
            set
            {
                this.LIVES_LifeCode = value;
            }
        }

        /// <summary>
        /// Must be nonzero, but it is not compared with the lengths of the benefit arrays that
        /// follow.
        /// </summary>
        public uint BenefitCount
        {
            get
            {
                return this.iBenefitCount;
            }
            set
            {
                this.iBenefitCount = value;
            }
        }

        public string[] Benefit_BenefitCode
        {
            get
            {
                return this.BENEFIT_BenefitCode;
            }
            set
            {
                this.BENEFIT_BenefitCode = value;
            }
        }

        public uint[] Benefit_TermMonth
        {
            get
            {
                return this.BENEFIT_TermMonth;
            }
            set
            {
                this.BENEFIT_TermMonth = value;
            }
        }

        /// <summary>
        /// Benefit_PremiumTermMonth, Benefit_OfficePremiumAmount and the life link arrays are not
        /// checked by InputsValid.
        /// </summary>
        public uint[] Benefit_PremiumTermMonth
        {
            get
            {
                return this.BENEFIT_PremiumTermMonth;
            }
            set
            {
                this.BENEFIT_PremiumTermMonth = value;
            }
        }

        /// <summary>
        /// Required to be non-null and non-empty, together with Benefit_BenefitCode and
        /// Benefit_TermMonth. The array is stored by reference, so later edits by the caller are
        /// seen by the next Execute.
        /// </summary>
        public uint[] Benefit_EntryDate
        {
            get
            {
                return this.BENEFIT_EntryDate;
            }
            set
            {
                this.BENEFIT_EntryDate = value;
            }
        }

        public double[] Benefit_OfficePremiumAmount
        {
            get
            {
                return this.BENEFIT_OfficePremiumAmount;
            }
            set
            {
                this.BENEFIT_OfficePremiumAmount = value;
            }
        }

        public string[] Benefit_LifeLinkCode1
        {
            get
            {
                return this.BENEFIT_LifeLinkCode1;
            }
            set
            {
                this.BENEFIT_LifeLinkCode1 = value;
            }
        }

        public string[] Benefit_LifeLinkCode2
        {
            get
            {
                return this.BENEFIT_LifeLinkCode2;
            }
            set
            {
                this.BENEFIT_LifeLinkCode2 = value;
            }
        }

        public string[] Benefit_LifeLinkCode3
        {
            get
            {
                return this.BENEFIT_LifeLinkCode3;
            }
            set
            {
                this.BENEFIT_LifeLinkCode3 = value;
            }
        }

        /// <summary>
        /// The annuity inputs are not checked here; AnnuityCount and the two annuity arrays reach
        /// Populate as set.
        /// </summary>
        public uint AnnuityCount
        {
            get
            {
                return this.iAnnuityCount;
            }
            set
            {
                this.iAnnuityCount = value;
            }
        }

        /// <summary>
        /// Set independently of AnnuityCount and of Annuity_PurchasePriceAmount; nothing in this
        /// class compares their sizes.
        /// </summary>
        public uint[] Annuity_BenefitSubscriptNumber
        {
            get
            {
                return this.ANNUITY_BenefitSubscriptNumber;
            }
            set
            {
                this.ANNUITY_BenefitSubscriptNumber = value;
            }
        }

        public double[] Annuity_PurchasePriceAmount
        {
            get
            {
                return this.ANNUITY_PurchasePriceAmount;
            }
            set
            {
                this.ANNUITY_PurchasePriceAmount = value;
            }
        }

        /// <summary>
        /// Setting a non-empty Benefit_Load_Count makes both loading arrays below required in
        /// InputsValid.
        /// </summary>
        public uint[] Benefit_Load_Count
        {
            get
            {
                return this.BENEFIT_LOAD_Count;
            }
            set
            {
                this.BENEFIT_LOAD_Count = value;
            }
        }

        /// <summary>
        /// The loading arrays are rectangular, so Length is the product of both dimensions. A [2,3]
        /// array has Length 6 and passes, while a [2,0] array has Length 0 and is rejected.
        /// </summary>
        public double[,] Benefit_Load_LoadingOfficePremiumAmount
        {
            get
            {
                return this.BENEFIT_LOAD_LoadingOfficePremiumAmount;
            }
            set
            {
                this.BENEFIT_LOAD_LoadingOfficePremiumAmount = value;
            }
        }

        /// <summary>
        /// Checked only for emptiness, in the same conditional block as the loading premium
        /// amounts.
        /// </summary>
        public uint[,] Benefit_Load_LoadingTermMonth
        {
            get
            {
                return this.BENEFIT_LOAD_LoadingTermMonth;
            }
            set
            {
                this.BENEFIT_LOAD_LoadingTermMonth = value;
            }
        }

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            // Validation comes first, so Populate and Execute999 do not run when a checked input
            // is missing.
            if (!this.InputsValid(ref _Error))
            {
                return;
            }
            // A nonzero return from Populate ends Execute before the function code is set.
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 12;
            // A nonzero return from Execute999 leaves every output field as it was before this
            // call.
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            // The amounts are read from fields of cma.query rather than from the results list.
            this.Output_NewCommissionAmount = base.cma.query.dNewCmmAmt;
            this.Output_NewCommissionAmountSingle = base.cma.query.dNewCmmAmtSgl;
            this.Output_UpfrontRenewalCommissionAmount = base.cma.query.dUpfRnwCmmAmt;
            this.Output_AsAndWhenCommissionAmount = base.cma.query.dAwcAmt;
            this.Output_UpfrontNewBusinessCommissionAmount = base.cma.query.dUpfNewBsnCmmAmt;
            this.Output_UpfrontNewBusinessCommissionAmountSingle = base.cma.query.dUpfNewBsnCmmAmtSgl;
        }

        /// <summary>
        /// Runs fifteen checks in a fixed order, plus two more that apply only when loadings are
        /// present. It returns at the first failure with one error naming the failing field, so a
        /// caller fixing inputs one at a time may see a different error on each run.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "QuoteDate", 0L, "");
                return false;
            }
            // The first three checks run in the same QuoteDate, PackageGroupCode, PackageCode
            // order as in GetAIDSCoverOptions, GetAnnuityTypeCode and GetDisabilityCoverTypes.
            if ((this.Q_PackageGroupCode == null) || (this.Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "PackageGroupCode", 0L, "");
                return false;
            }
            if ((this.Q_PackageCode == null) || (this.Q_PackageCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "PackageCode", 0L, "");
                return false;
            }
            // Unlike the other string inputs, an empty CommissionPaymentBasisCode passes; only
            // null is rejected.
            if (this.Q_CommissionPaymentBasisCode2 == null)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "CommissionPaymentBasisCode", 0L, "");
                return false;
            }
            if ((this.Q_BasicBenefitCode == null) || (this.Q_BasicBenefitCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "BasicBenefitCode", 0L, "");
                return false;
            }
            // The char inputs treat '\0', the default char value, as unset.
            if (this.Q_CapitalSourceCode == '\0')
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "CapitalSourceCode", 0L, "");
                return false;
            }
            if (this.Q_CompanyCode == '\0')
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "CompanyCode", 0L, "");
                return false;
            }
            if (this.Q_FrequencyCode == '\0')
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "FrequencyCode", 0L, "");
                return false;
            }
            if (this.Q_CommissionCalculationTermCode == '\0')
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "CommissionCalculationTermCode", 0L, "");
                return false;
            }
            if (this.Q_PolicyTypeCode == '\0')
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "PolicyTypeCode", 0L, "");
                return false;
            }
            // Must be a non-empty string; it is checked after all the char codes.
            if ((this.Q_SystemTypeCode == null) || (this.Q_SystemTypeCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "SystemTypeCode", 0L, "");
                return false;
            }
            // Read through the property, which returns iBenefitCount.
            if (this.BenefitCount == 0)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "BenefitCount", 0L, "");
                return false;
            }
            // The error labels BenefitCode, TermMonth and EntryDate leave out the Benefit_ prefix
            // that the properties use.
            if ((this.BENEFIT_BenefitCode == null) || (this.BENEFIT_BenefitCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "BenefitCode", 0L, "");
                return false;
            }
            if ((this.BENEFIT_TermMonth == null) || (this.BENEFIT_TermMonth.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "TermMonth", 0L, "");
                return false;
            }
            if ((this.BENEFIT_EntryDate == null) || (this.BENEFIT_EntryDate.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "EntryDate", 0L, "");
                return false;
            }
            // Loading data is optional: when Benefit_Load_Count is null or empty, the loading
            // arrays are not examined at all, even if they hold values.
            if ((this.BENEFIT_LOAD_Count != null) && (this.BENEFIT_LOAD_Count.Length > 0))
            {
                // Length counts every element of the two-dimensional array, so any zero dimension
                // makes this check fail.
                if ((this.BENEFIT_LOAD_LoadingOfficePremiumAmount == null) || (this.BENEFIT_LOAD_LoadingOfficePremiumAmount.Length == 0))
                {
                    _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "LoadingOfficePremiumAmount", 0L, "");
                    return false;
                }
                if ((this.BENEFIT_LOAD_LoadingTermMonth == null) || (this.BENEFIT_LOAD_LoadingTermMonth.Length == 0))
                {
                    _Error.SetError(0x3e8, "Invalid field value", "GetCommissionAmount", "LoadingTermMonth", 0L, "");
                    return false;
                }
            }
            return true;
        }
    }
}
