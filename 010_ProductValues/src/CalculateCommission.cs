/*
 * Calculates commission for a policy quote by running a native commission routine through
 * LNDVALRunner. Callers fill the public Input, call Execute, then read the public Output and the
 * error structure. Execute copies Input into a private native input buffer, turning codes into
 * enumerations and strings into fixed-length character arrays. It then runs the routine on that
 * buffer and a private native output buffer, and copies the result back into Output, turning
 * enumerations and NUL-padded characters back into strings. The constructor sizes every array on
 * both sides once, and each later Execute call on the same instance reuses those buffers.
 */
using System;
using Product.Rules;
using Product.Rules.Extern;
using Product.Values.Extern;

namespace Product.Values
{
    public class CalculateCommission
    {
        /// <summary>
        /// Managed request the caller fills before Execute. The constructor creates its arrays with
        /// 25 benefits of 5 loadings each, 9 lives and 5 intermediaries, and the strings inside
        /// those entries start out null.
        /// </summary>
        public COMMISSIONCALC_INPUT Input = new COMMISSIONCALC_INPUT();
        /// <summary>
        /// Managed result. Each run rewrites only the first BenefitOccuranceCounter entries of
        /// BenefitOut, so later entries keep values from an earlier run or their defaults.
        /// </summary>
        public COMMISSIONCALC_OUTPUT Output = new COMMISSIONCALC_OUTPUT();
        /// <summary>
        /// Native-layout request passed by ref to the runner. Its character arrays are created at
        /// the lengths later passed to C_Chars.Convert: 3 and 5 for the two top-level codes, 4 for
        /// life, link and status codes.
        /// </summary>
        private COMMISSIONCALC_IN input = new COMMISSIONCALC_IN();
        /// <summary>
        /// Native-layout result the runner writes into. Its type-code buffers hold 4 characters and
        /// its basis-code buffers 3, which caps the length of the strings PopulateOutput can build
        /// from them.
        /// </summary>
        private COMMISSIONCALC_OUT output = new COMMISSIONCALC_OUT();

        public CalculateCommission()
        {
            // The arrays must exist before a caller can write into Input.Benefits[i] or
            // Input.Lives[i], so sizing happens at construction rather than in Execute.
            Initialize_CalculateCommission();
        }

        /// <summary>
        /// Runs the native calculation on the prepared buffers. A nonzero return code is copied
        /// into _Error from the native error structure. An exception is recorded with code 2, its
        /// message, source and stack trace, and the native error's text. Neither case is rethrown,
        /// so the caller learns of a failure only through _Error.
        /// </summary>
        protected void Execute_CalculateCommission(ref ErrorStructure _Error)
        {
            ERRORSTRUCT error = new ERRORSTRUCT();
            LNDVALRunner pEXE = new LNDVALRunner();
            try
            {
                // Both buffers go by ref, so the runner writes its results straight into
                // this.output, which PopulateOutput reads afterwards.
                pEXE.ExecuteCM_CommissionCalc(ref this.input, ref this.output, ref error);
                if (error.liReturnCode != 0)
                    _Error.SetError(ref error);
            }
            catch (Exception ex)
            {
                // Code 2 marks an exception rather than a native return code. error.ToString()
                // adds whatever the native error structure held when the call threw.
                _Error.SetError(2, ex.Message, ex.Source, ex.StackTrace, 0L, error.ToString());
            }
            finally
            {
                pEXE = (LNDVALRunner)null;
            }
        }

        /// <summary>
        /// Sizes the nested arrays of all four structures. The bounds used here (25 benefits, 5
        /// loadings, 9 lives, 5 intermediaries, 4 commission amounts per benefit and 3 per loading)
        /// are the same constants the copy loops in PopulateComm and PopulateOutput iterate over.
        /// Changing one therefore means changing the others to match.
        /// </summary>
        private void Initialize_CalculateCommission()
        {
            Input.Benefits = new BENEFITDETAILS[25];
            // BENEFITDETAILS is a struct, and indexing an array of it yields the element itself.
            // This assignment therefore sets Loadings on the stored element, not on a copy.
            for (int index = 0; index < 25; ++index)
                Input.Benefits[index].Loadings = new BENEFITLOADINGS[5];
            // Only the arrays are created here. Each life and intermediary keeps default numbers
            // and null strings until the caller sets them.
            Input.Lives = new LIFEDETAILS[9];
            Input.IntermediaryInfo = new INTERMEDIARYINFO[5];

            Output.BenefitOut = new BENEFITOUT[25];
            for (int index1 = 0; index1 < 25; ++index1)
            {
                // Managed commission amounts are sized 4 per benefit and 3 per loading, matching
                // the native arrays they are later copied from.
                Output.BenefitOut[index1].CommissionAmounts = new COMMAMOUNTS[4];
                Output.BenefitOut[index1].LoadingOut = new BNFLOADOUT[5];
                for (int index2 = 0; index2 < 5; ++index2)
                    Output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts = new COMMAMOUNTS[3];
            }

            // Each native character array is created at exactly the length PopulateComm later
            // passes to C_Chars.Convert for the same field.
            this.input.CommissionPaymentBasisCode = new char[3];
            this.input.NewBusinessTypeCode = new char[5];
            this.input.Benefits = new CM_BENEFITDETAILS[25];
            for (int index = 0; index < 25; ++index)
            {
                this.input.Benefits[index].LifeLinkCode1 = new char[4];
                this.input.Benefits[index].LifeLinkCode2 = new char[4];
                this.input.Benefits[index].LifeLinkCode3 = new char[4];
                this.input.Benefits[index].Loadings = new CM_BENEFITLOADINGS[5];
            }
            this.input.Lives = new CM_LIFEDETAILS[9];
            for (int index = 0; index < 9; ++index)
                this.input.Lives[index].LifeCode = new char[4];
            this.input.IntermediaryInfo = new LND999_ITYINFO[5];
            for (int index = 0; index < 5; ++index)
                this.input.IntermediaryInfo[index].szItySttCde = new char[4];

            // The output codes are preallocated so the runner writes into existing buffers rather
            // than supplying its own.
            this.output.LumpsumCommissionTypeCode = new char[4];
            this.output.LumpsumCommissionBasisCode = new char[3];
            this.output.BenefitOut = new CM_BENEFITOUT[25];
            for (int index1 = 0; index1 < 25; ++index1)
            {
                this.output.BenefitOut[index1].CommissionBasisCode = new char[3];
                this.output.BenefitOut[index1].CommissionAmounts = new CM_COMMAMOUNTS[4];
                this.output.BenefitOut[index1].LoadingOut = new CM_BNFLOADOUT[5];
                for (int index2 = 0; index2 < 4; ++index2)
                    this.output.BenefitOut[index1].CommissionAmounts[index2].CommissionTypeCode = new char[4];
                for (int index2 = 0; index2 < 5; ++index2)
                {
                    this.output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts = new CM_COMMAMOUNTS[3];
                    for (int index3 = 0; index3 < 3; ++index3)
                        this.output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionTypeCode = new char[4];
                }
            }
        }

        /// <summary>
        /// Copies the managed Input into the native input. The package, group and benefit codes are
        /// converted to enumerations. String codes go into fixed-length character buffers. Every
        /// slot is copied, including benefits, lives and intermediaries past the occurrence
        /// counters. Returns 1, with the lookup's error in _Error, when a code does not map.
        /// </summary>
        protected int PopulateComm(ref ErrorStructure _Error)
        {
            LNDEnum pEXE = new LNDEnum();
            // One error holder is shared by all the enum lookups and read once they are all done.
            ErrorStructure error = new ErrorStructure();
            C_Chars chars = new C_Chars();
            // The package, group and basic benefit codes are looked up first. A failed lookup does
            // not stop the rest of the copying, because error is examined only at the end.
            pEXE.EnumPackage(this.Input.PackageCode, ref this.input.ePackageCde, ref error);
            pEXE.EnumPackageGroup(this.Input.PackageGroupCode, ref this.input.ePackageGrpCde, ref error);
            pEXE.EnumBenefit(this.Input.BasicBenefitCode, ref this.input.eBasBnfCde, ref error);
            // Numeric, date and single-character fields keep the same types on both sides and are
            // copied unchanged.
            this.input.UpfrontCommissionPercentage = this.Input.UpfrontCommissionPercentage;
            this.input.FixedCommissionFee = this.Input.FixedCommissionFee;
            this.input.InvestmentAmount = this.Input.InvestmentAmount;
            this.input.TotalPremiumAmount = this.Input.TotalPremiumAmount;
            this.input.CommissionReinvestPercentage = this.Input.CommissionReinvestPercentage;
            this.input.SglPrmIntAmt = this.Input.SinglePremiumInterestAmount;
            this.input.MaximumCommissionTerm = this.Input.MaximumCommissionTerm;
            this.input.EffectiveDate = this.Input.EffectiveDate;
            this.input.PackageQuoteDate = this.Input.PackageQuoteDate;
            this.input.QuoteDate = this.Input.QuoteDate;
            this.input.DynamicLifeVersionNumber = this.Input.DynamicLifeVersionNumber;
            this.input.BenefitOccuranceCounter = this.Input.BenefitOccuranceCounter;
            this.input.LifeOccuranceCounter = this.Input.LifeOccuranceCounter;
            this.input.IntermediaryOccuranceCounter = this.Input.IntermediaryOccuranceCounter;
            this.input.CapitalSource = this.Input.CapitalSource;
            this.input.CompanyCode = this.Input.CompanyCode;
            this.input.FrequencyCode = this.Input.FrequencyCode;
            this.input.CommissionCalculationTermCode = this.Input.CommissionCalculationTermCode;
            this.input.CalculationOptionCode = this.Input.CalculationOptionCode;
            this.input.AsAndWhenReplacementIndicator = this.Input.AsAndWhenReplacementIndicator;
            this.input.PolicyTypeCode = this.Input.PolicyTypeCode;
            this.input.TransferTypeCode = this.Input.TransferTypeCode;
            this.input.TermExtendIndicator = this.Input.TermExtendIndicator;
            // The length argument matches the buffer created in Initialize_CalculateCommission: 3
            // for the payment basis code and 5 for the new business type code.
            chars.Convert(ref this.input.CommissionPaymentBasisCode, this.Input.CommissionPaymentBasisCode, 3, 0);
            chars.Convert(ref this.input.NewBusinessTypeCode, this.Input.NewBusinessTypeCode, 5, 0);
            // These loops read Input.Benefits and each Loadings array at fixed bounds of 25 and 5.
            // A caller that replaces those arrays with shorter ones makes the copy throw
            // IndexOutOfRangeException.
            for (int index1 = 0; index1 < 25; ++index1)
            {
                // Even an unused slot's code is passed to EnumBenefit. What the lookup does with
                // an empty or null code therefore decides whether PopulateComm fails.
                pEXE.EnumBenefit(this.Input.Benefits[index1].BenefitCode, ref this.input.Benefits[index1].eBenefitCde, ref error);
                this.input.Benefits[index1].OfficePremium = this.Input.Benefits[index1].OfficePremium;
                this.input.Benefits[index1].BeforeOfficePremium = this.Input.Benefits[index1].BeforeOfficePremium;
                this.input.Benefits[index1].PurchasePrice = this.Input.Benefits[index1].PurchasePrice;
                this.input.Benefits[index1].BenefitSumInsuredAmount = this.Input.Benefits[index1].BenefitSumInsuredAmount;
                this.input.Benefits[index1].EntryDate = this.Input.Benefits[index1].EntryDate;
                this.input.Benefits[index1].BenefitTerm = this.Input.Benefits[index1].BenefitTerm;
                this.input.Benefits[index1].BenefitPremiumTerm = this.Input.Benefits[index1].BenefitPremiumTerm;
                this.input.Benefits[index1].BenefitLoadingOccuranceCounter = this.Input.Benefits[index1].BenefitLoadingOccuranceCounter;
                // Link, life and status codes all use 4-character buffers.
                chars.Convert(ref this.input.Benefits[index1].LifeLinkCode1, this.Input.Benefits[index1].LifeLinkCode1, 4, 0);
                chars.Convert(ref this.input.Benefits[index1].LifeLinkCode2, this.Input.Benefits[index1].LifeLinkCode2, 4, 0);
                chars.Convert(ref this.input.Benefits[index1].LifeLinkCode3, this.Input.Benefits[index1].LifeLinkCode3, 4, 0);
                for (int index2 = 0; index2 < 5; ++index2)
                {
                    this.input.Benefits[index1].Loadings[index2].LoadingPremium = this.Input.Benefits[index1].Loadings[index2].LoadingPremium;
                    this.input.Benefits[index1].Loadings[index2].LoadingTerm = this.Input.Benefits[index1].Loadings[index2].LoadingTerm;
                    this.input.Benefits[index1].Loadings[index2].LoadingTypeCode = this.Input.Benefits[index1].Loadings[index2].LoadingTypeCode;
                }
            }
            for (int index = 0; index < 9; ++index)
            {
                this.input.Lives[index].DateOfBirth = this.Input.Lives[index].DateOfBirth;
                this.input.Lives[index].SexCode = this.Input.Lives[index].SexCode;
                chars.Convert(ref this.input.Lives[index].LifeCode, this.Input.Lives[index].LifeCode, 4, 0);
            }
            for (int index = 0; index < 5; ++index)
            {
                this.input.IntermediaryInfo[index].liItyAppDte = this.Input.IntermediaryInfo[index].AppointmentDate;
                chars.Convert(ref this.input.IntermediaryInfo[index].szItySttCde, this.Input.IntermediaryInfo[index].IntermediaryStatusCode, 4, 0);
            }
            // Any positive code from the lookups replaces the caller's _Error wholesale, and the
            // method returns 1. Execute then skips both the native call and PopulateOutput. A code
            // of zero or below counts as success and returns 0.
            if (error.Code > 0)
            {
                _Error = error;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Copies the native result back into Output. Every scalar is copied unconditionally, while
        /// benefit entries are copied only up to the counter the native routine returned.
        /// </summary>
        protected void PopulateOutput()
        {
            LNDEnum pEXE = new LNDEnum();
            ErrorStructure error = new ErrorStructure();
            this.Output.PolicyCommissionAmount = this.output.PolicyCommissionAmount;
            this.Output.PolicyCommissionAmountSingle = this.output.PolicyCommissionAmountSingle;
            this.Output.TotalUpfrontCommissionAmount = this.output.TotalUpfrontCommissionAmount;
            this.Output.TotalAsAndWhenCommissionAmount = this.output.TotalAsAndWhenCommissionAmount;
            this.Output.OtherUpfrontCommissionAmount = this.output.OtherUpfrontCommissionAmount;
            this.Output.NewInvestmentBenefitUpfrontCommissionAmount = this.output.NewInvestmentBenefitUpfrontCommissionAmount;
            this.Output.MaxInvestmentCommissionDiscountedPercentage = this.output.MaxInvestmentCommissionDiscountedPercentage;
            this.Output.UpfrontCommissionDiscountedRatePercentage = this.output.UpfrontCommissionDiscountedRatePercentage;
            this.Output.LumpsumGrsCommissionAmount = this.output.LumpsumGrsCommissionAmount;
            this.Output.LumpsumCommissionTypePercentage = this.output.LumpsumCommissionTypePercentage;
            this.Output.TotalInitialAsAndWhen1Amount = this.output.TotalInitialAsAndWhen1Amount;
            this.Output.TotalInitialAsAndWhen2Amount = this.output.TotalInitialAsAndWhen2Amount;
            this.Output.TotalInitialAsAndWhenAmount = this.output.TotalInitialAsAndWhenAmount;
            this.Output.ChargeUpfrontCommissionPercentage = this.output.ChgUpfCmmPct;
            this.Output.BenefitOccuranceCounter = this.output.BenefitOccuranceCounter;
            this.Output.NewCommissionStructureIndicator = this.output.NewCommissionStructureIndicator;
            this.Output.PPR_UpfNewBsnCommissionAmount = this.output.PPR_UpfNewBsnCommissionAmount;
            this.Output.PPR_UpfNewBsnCommissionAmountSgl = this.output.PPR_UpfNewBsnCommissionAmountSgl;
            this.Output.PPR_UpfRnwCommissionAmount = this.output.PPR_UpfRnwCommissionAmount;
            this.Output.PPR_AsAndWhenCommissionAmount = this.output.PPR_AsAndWhenCommissionAmount;
            this.Output.PPR_TotalInitialAsAndWhen1Amount = this.output.PPR_TotalInitialAsAndWhen1Amount;
            this.Output.PPR_TotalInitialAsAndWhen2Amount = this.output.PPR_TotalInitialAsAndWhen2Amount;
            this.Output.PPR_TotalInitialAsAndWhenAmount = this.output.PPR_TotalInitialAsAndWhenAmount;
            this.Output.PPR_AsAndWhenCommissionAmountAfter = this.output.PPR_AsAndWhenCommissionAmountAfter;
            this.Output.PPR_DiscountTerm = this.output.PPR_DiscountTerm;
            // new string over the whole 4-character buffer keeps any NUL padding, and Trim('\0')
            // strips it from both ends. For example, a buffer of 'A','B','\0','\0' becomes "AB",
            // while a NUL between two letters would stay.
            this.Output.LumpsumCommissionTypeCode = new string(this.output.LumpsumCommissionTypeCode);
            this.Output.LumpsumCommissionTypeCode = this.Output.LumpsumCommissionTypeCode.Trim('\0');
            this.Output.LumpsumCommissionBasisCode = new string(this.output.LumpsumCommissionBasisCode);
            this.Output.LumpsumCommissionBasisCode = this.Output.LumpsumCommissionBasisCode.Trim('\0');
            // The counter is a uint, so both sides are compared as long and no counter value can
            // wrap to a negative int. The counter must not exceed 25, the length of both
            // BenefitOut arrays, or the indexing throws IndexOutOfRangeException. With a counter
            // of 3, entries 0 to 2 are rewritten and entries 3 to 24 are left as they were.
            for (int index1 = 0; (long)index1 < (long)this.Output.BenefitOccuranceCounter; ++index1)
            {
                // The benefit comes back from the routine as an enumeration, and UnEnumBenefit
                // turns it into its string code.
                this.Output.BenefitOut[index1].BenefitCode = pEXE.UnEnumBenefit(this.output.BenefitOut[index1].eBenefitCde, ref error);
                this.Output.BenefitOut[index1].MaxUpfrontCommissionAmount = this.output.BenefitOut[index1].MaxUpfrontCommissionAmount;
                this.Output.BenefitOut[index1].MaxAsAndWhenCommissionAmount = this.output.BenefitOut[index1].MaxAsAndWhenCommissionAmount;
                this.Output.BenefitOut[index1].IoRCommissionPercentage = this.output.BenefitOut[index1].IoRCommissionPercentage;
                this.Output.BenefitOut[index1].OutstandingTermMonth = this.output.BenefitOut[index1].OutstandingTermMonth;
                this.Output.BenefitOut[index1].OutstandingPremiumTermMonth = this.output.BenefitOut[index1].OutstandingPremiumTermMonth;
                this.Output.BenefitOut[index1].DiscountTermMonth = this.output.BenefitOut[index1].DiscountTermMonth;
                this.Output.BenefitOut[index1].BenefitStructureCode = this.output.BenefitOut[index1].BenefitStructureCode;
                this.Output.BenefitOut[index1].CommissionBasisCode = new string(this.output.BenefitOut[index1].CommissionBasisCode);
                this.Output.BenefitOut[index1].CommissionBasisCode = this.Output.BenefitOut[index1].CommissionBasisCode.Trim('\0');
                // For each counted benefit, all 4 commission amounts and all 5 loadings are
                // copied, however many are actually in use.
                for (int index2 = 0; index2 < 4; ++index2)
                {
                    this.Output.BenefitOut[index1].CommissionAmounts[index2].CommissionAmount = this.output.BenefitOut[index1].CommissionAmounts[index2].CommissionAmount;
                    this.Output.BenefitOut[index1].CommissionAmounts[index2].CommissionPercentage = this.output.BenefitOut[index1].CommissionAmounts[index2].CommissionPercentage;
                    this.Output.BenefitOut[index1].CommissionAmounts[index2].CommissionTypeCode = new string(this.output.BenefitOut[index1].CommissionAmounts[index2].CommissionTypeCode);
                    this.Output.BenefitOut[index1].CommissionAmounts[index2].CommissionTypeCode = this.Output.BenefitOut[index1].CommissionAmounts[index2].CommissionTypeCode.Trim('\0');
                }
                for (int index2 = 0; index2 < 5; ++index2)
                {
                    this.Output.BenefitOut[index1].LoadingOut[index2].MaxUpfrontCommissionAmount = this.output.BenefitOut[index1].LoadingOut[index2].MaxUpfrontCommissionAmount;
                    this.Output.BenefitOut[index1].LoadingOut[index2].MaxAsAndWhenCommissionAmount = this.output.BenefitOut[index1].LoadingOut[index2].MaxAsAndWhenCommissionAmount;
                    this.Output.BenefitOut[index1].LoadingOut[index2].OutstandingTermMonth = this.output.BenefitOut[index1].LoadingOut[index2].OutstandingTermMonth;
                    this.Output.BenefitOut[index1].LoadingOut[index2].OutstandingPremiumTermMonth = this.output.BenefitOut[index1].LoadingOut[index2].OutstandingPremiumTermMonth;
                    this.Output.BenefitOut[index1].LoadingOut[index2].DiscountTermMonth = this.output.BenefitOut[index1].LoadingOut[index2].DiscountTermMonth;
                    this.Output.BenefitOut[index1].LoadingOut[index2].LoadingTypeCode = this.output.BenefitOut[index1].LoadingOut[index2].LoadingTypeCode;
                    // Each loading carries 3 commission amounts, each with a NUL-trimmed type
                    // code.
                    for (int index3 = 0; index3 < 3; ++index3)
                    {
                        this.Output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionAmount = this.output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionAmount;
                        this.Output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionPercentage = this.output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionPercentage;
                        this.Output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionTypeCode = new string(this.output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionTypeCode);
                        this.Output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionTypeCode = this.Output.BenefitOut[index1].LoadingOut[index2].CommissionAmounts[index3].CommissionTypeCode.Trim('\0');
                    }
                }
            }
        }

        /// <summary>
        /// The order matters. The native input must be built from Input before the call, and Output
        /// is read from the native buffer after it. A code the lookups do not know stops before the
        /// call. Output is still populated when the call reports an error, so _Error must be
        /// checked before trusting Output.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            // An early return here leaves Output exactly as a previous run left it.
            if (PopulateComm(ref _Error) != 0)
                return;
            Execute_CalculateCommission(ref _Error);
            PopulateOutput();
        }

        /// <summary>
        /// Managed form of one benefit. BenefitCode is converted by EnumBenefit, the three link
        /// codes go into 4-character buffers, and the constructor preallocates Loadings with 5
        /// entries.
        /// </summary>
        public struct BENEFITDETAILS
        {
            public double OfficePremium;
            public double BeforeOfficePremium;
            public double PurchasePrice;
            public double BenefitSumInsuredAmount;
            public uint EntryDate;
            public uint BenefitTerm;
            public uint BenefitPremiumTerm;
            public uint BenefitLoadingOccuranceCounter;
            public string LifeLinkCode1;
            public string LifeLinkCode2;
            public string LifeLinkCode3;
            public string BenefitCode;
            public BENEFITLOADINGS[] Loadings;
        }

        /// <summary>
        /// One loading on a benefit. All three fields, including the single-character type code,
        /// are copied to the native loading unchanged.
        /// </summary>
        public struct BENEFITLOADINGS
        {
            public double LoadingPremium;
            public uint LoadingTerm;
            public char LoadingTypeCode;
        }

        /// <summary>
        /// Managed result for one benefit, refreshed only when its index is below the returned
        /// BenefitOccuranceCounter. CommissionAmounts holds 4 entries and LoadingOut holds 5.
        /// </summary>
        public struct BENEFITOUT
        {
            public string BenefitCode;
            public double MaxUpfrontCommissionAmount;
            public double MaxAsAndWhenCommissionAmount;
            public double IoRCommissionPercentage;
            public uint OutstandingTermMonth;
            public uint OutstandingPremiumTermMonth;
            public uint DiscountTermMonth;
            public char BenefitStructureCode;
            public string CommissionBasisCode;
            public COMMAMOUNTS[] CommissionAmounts;
            public BNFLOADOUT[] LoadingOut;
        }

        /// <summary>
        /// Result for one loading of a benefit. It holds 3 commission amounts, where a benefit
        /// holds 4.
        /// </summary>
        public struct BNFLOADOUT
        {
            public double MaxUpfrontCommissionAmount;
            public double MaxAsAndWhenCommissionAmount;
            public uint OutstandingTermMonth;
            public uint OutstandingPremiumTermMonth;
            public uint DiscountTermMonth;
            public char LoadingTypeCode;
            public COMMAMOUNTS[] CommissionAmounts;
        }

        /// <summary>
        /// One commission figure, used at both the benefit and the loading level.
        /// CommissionTypeCode is built from a 4-character native buffer with the NUL padding
        /// removed, so it never exceeds 4 characters.
        /// </summary>
        public struct COMMAMOUNTS
        {
            public double CommissionAmount;
            public double CommissionPercentage;
            public string CommissionTypeCode;
        }

        /// <summary>
        /// Managed request. The three top-level codes are mapped to enumerations, and
        /// CommissionPaymentBasisCode and NewBusinessTypeCode go into 3- and 5-character buffers.
        /// The occurrence counters are copied as they are and do not limit which slots are sent.
        /// </summary>
        public struct COMMISSIONCALC_INPUT
        {
            public string PackageCode;
            public string PackageGroupCode;
            public string BasicBenefitCode;
            public double UpfrontCommissionPercentage;
            public double FixedCommissionFee;
            public double InvestmentAmount;
            public double TotalPremiumAmount;
            public double CommissionReinvestPercentage;
            public double SinglePremiumInterestAmount;
            public uint MaximumCommissionTerm;
            public uint EffectiveDate;
            public uint PackageQuoteDate;
            public uint QuoteDate;
            public uint DynamicLifeVersionNumber;
            public uint BenefitOccuranceCounter;
            public uint LifeOccuranceCounter;
            public uint IntermediaryOccuranceCounter;
            public char CapitalSource;
            public char CompanyCode;
            public char FrequencyCode;
            public char CommissionCalculationTermCode;
            public char CalculationOptionCode;
            public char AsAndWhenReplacementIndicator;
            public char PolicyTypeCode;
            public char TransferTypeCode;
            public char TermExtendIndicator;
            public string CommissionPaymentBasisCode;
            public string NewBusinessTypeCode;
            public BENEFITDETAILS[] Benefits;
            public LIFEDETAILS[] Lives;
            public INTERMEDIARYINFO[] IntermediaryInfo;
        }
        /// <summary>
        /// Managed result. Every scalar is overwritten whenever PopulateComm succeeds.
        /// ChargeUpfrontCommissionPercentage is read from the native ChgUpfCmmPct, and the two
        /// lumpsum codes are NUL-trimmed strings of at most 4 and 3 characters.
        /// </summary>
        public struct COMMISSIONCALC_OUTPUT
        {
            public double PolicyCommissionAmount;
            public double PolicyCommissionAmountSingle;
            public double TotalUpfrontCommissionAmount;
            public double TotalAsAndWhenCommissionAmount;
            public double OtherUpfrontCommissionAmount;
            public double NewInvestmentBenefitUpfrontCommissionAmount;
            public double MaxInvestmentCommissionDiscountedPercentage;
            public double UpfrontCommissionDiscountedRatePercentage;
            public double LumpsumGrsCommissionAmount;
            public double LumpsumCommissionTypePercentage;
            public double TotalInitialAsAndWhen1Amount;
            public double TotalInitialAsAndWhen2Amount;
            public double TotalInitialAsAndWhenAmount;
            public double ChargeUpfrontCommissionPercentage;
            public uint BenefitOccuranceCounter;
            public char NewCommissionStructureIndicator;
            public string LumpsumCommissionTypeCode;
            public string LumpsumCommissionBasisCode;
            public BENEFITOUT[] BenefitOut;
            public double PPR_UpfNewBsnCommissionAmount;
            public double PPR_UpfNewBsnCommissionAmountSgl;
            public double PPR_UpfRnwCommissionAmount;
            public double PPR_AsAndWhenCommissionAmount;
            public double PPR_TotalInitialAsAndWhen1Amount;
            public double PPR_TotalInitialAsAndWhen2Amount;
            public double PPR_TotalInitialAsAndWhenAmount;
            public double PPR_AsAndWhenCommissionAmountAfter;
            public uint PPR_DiscountTerm;
        }

        /// <summary>
        /// Intermediary entry, of which 5 are always sent. AppointmentDate is copied unchanged, and
        /// IntermediaryStatusCode is written into a 4-character buffer.
        /// </summary>
        public struct INTERMEDIARYINFO
        {
            public uint AppointmentDate;
            public string IntermediaryStatusCode;
        }

        /// <summary>
        /// Life entry, of which 9 are always sent. LifeCode is written into a 4-character buffer,
        /// and DateOfBirth and SexCode are copied unchanged.
        /// </summary>
        public struct LIFEDETAILS
        {
            public uint DateOfBirth;
            public char SexCode;
            public string LifeCode;
        }
    }
}
