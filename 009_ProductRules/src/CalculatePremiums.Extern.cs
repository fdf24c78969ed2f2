/*
 * Prepares a premium calculation request, runs it through the base wrapper, and copies the results
 * back into plain C# structures. Callers fill Query, Life, Benefit, Child and Parent and their
 * counts, either directly or through CopyData from an existing LND999_CMA record. Execute and
 * Execute_FCPP then call steps in a fixed order: PopInput copies the public structs into the flat
 * base-class fields, Populate runs, the query function code is set, Execute999 runs, and
 * Populate_Output copies results from cma into the Output_ structures. Any step that returns
 * nonzero stops the sequence, so the Output_ fields keep their earlier values.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    /// <summary>
    /// Relies on base-class members cma, Populate and Execute999, and on the flat Q_, LIVES_,
    /// BENEFIT_, CHILD_ and PARENT_ fields, which PopInput writes and Populate_Output reads
    /// alongside cma. Array sizes are fixed at construction, so every count set on an instance must
    /// stay within them.
    /// </summary>
    public class CalculatePremiums : LNDWrapper
    {
        /// <summary>
        /// Input counts, set by the caller or by CopyData. PopInput and CopyData use them as loop
        /// bounds over Life, Benefit, Child and Parent, so they must not exceed 9, 25, 20 and 4. A
        /// larger value throws IndexOutOfRangeException on those arrays.
        /// </summary>
        public uint Lives_Count;
        public uint Benefit_Count;
        public uint Children_Count;
        public uint Parent_Count;
        public uint HospitalCashChild_Count;
        public uint MajorMedicalCashChild_Count;
        public uint NonLegallyAdopted_Count;

        /// <summary>
        /// Set by Populate_Output from cma's counts after a run. Output_Life and Output_HCMM are
        /// filled up to the cma counts. Output_Benefit and Output_Child are filled up to the input
        /// counts Benefit_Count and iChildCount.
        /// </summary>
        public uint OUTPUT_Benefit_Count;
        public uint OUTPUT_Lives_Count;
        public uint OUTPUT_Children_Count;
        public uint OUTPUT_HCMM_Count;

        #region "Structures"

        /// <summary>
        /// Policy-level input. PopInput copies each field into the matching Q_ field, except that a
        /// nonzero ControllingRegionCode replaces BranchCode as Q_BranchCode.
        /// </summary>
        public struct Q56_QUERY
        {
            public double TotalPremiumAmount;
            public double AimIncreasePercentage;
            public double BasicCoverReductionPercentage;
            public double CoverTransferAmount;
            public double PackageUnitNumber;
            public double FundBoosterAmount;
            public double BasicPremiumAmount;
            public double PremiumDiscountPercentage;
            public double InvestmentAmount;
            public double PackageSumInsuredAmount;
            public double CommissionReinvestedPercentage;
            public double PremiumDiscountAmount;
            public double GrossAnnuityFundPolicyPremiumAmount;
            public double ExistingMetropolitanLifeNonInsuredAmount;
            public double ExistingMetropolitanLifeHIVAmount;
            public double LumpSumSumInsuredAmount;
            public double RCAdditionalInvestmentPremiumAmount;
            public double BasicAdditionalInvestmentPremiumAmount;
            public string PackageGroupCode;
            public string PackageCode;
            public string BasicBenefitCode;
            public uint PackageTermMonth;
            public uint QuoteDate;
            public uint StopOrderAgencyCode;
            public uint DynamicLifeVersionNumber;
            public uint PolicyEffectiveDate;
            public uint BranchCode;
            public uint ControllingRegionCode;
            public uint MortalityGuaranteedPeriodMonth;
            public uint SkipPremiumOption;
            public char AimTypeCode;
            public char FrequencyCode;
            public char LevelOfLifeCoverCode;
            public char ModeOfPaymentCode;
            public string PackageClassCode;
            public char PolicyTypeCode;
            public char MetropolitanStaffIndicator;
            public string SystemTypeCode;
            public char MiniDynamicLifeIndicator;
            public char Life2PresentIndicator;
            public char OwnerTaxStatusIndicator;
            public string BankAccountTypeCode;
            public string PolicyStatusCode;
            public char NonInsuredOptionCode;
            public char CompanyCode;
            public char GuaranteedCoverIndicator;
            public string OwnerCountryCode;
            public char PremiumDiscountTypeCode;
            public char PremiumCalculationTypeCode;
            public char ParentDetailsCapturedIndicator;
            public char ChildDetailsCapturedIndicator;
            public char PremiumCalculationQuoteTypeCode;
            public string CessionaryTypeCode;
            public char MaximumLimitOveride;
            public string PlatformCode;
            public char DeferredAimIndicator;
        }

        /// <summary>
        /// Per-life input. PopInput copies entries 0 to iLivesCount - 1 into the LIVES_ arrays.
        /// </summary>
        public struct Q56_LIVES
        {
            public double ExistingMetropolitanLifeHospitalCashAmount;
            public double ExistingOtherHospitalCashAmount;
            public double ExistingMetropolitanLifeMajorMedicalAmount;
            public double ExistingOtherMajorMedicalAmount;
            public double ExistingMetropolitanTraumaAmount;
            public double ExistingOtherTraumaAmount;
            public double ExistingLumpSumDisabilityAmount;
            public double ExistingDisabilityIncrementAmount;
            public double ExistingAidsCoverAmount;
            public double ExistingMetropolitanLifeDOAAmount;
            public double ExistingMetropolitanLifeLumpSumDisabilityAmount;
            public double ExistingMetropolitanLifeAccidentAmount;
            public double CurrentMedicalAmount;
            public double ExistingMedicalAmount;
            public double PendingMedicalAmount;
            public uint AgeNextBirthdayNumber;
            public uint MonthlyIncomeAmount;
            public uint DateOfBirthDate;
            public char AidsClassCode;
            public string CountryCode;
            public char MaritualStatusCode;
            public char OccupationDisabilityClassCode;
            public string PostalCode;
            public char SexCode;
            public char SmokerIndicator;
            public char SocialEconomicRaterCode;
            public char VoluntaryAidsTestIndicator;
            public char LifeLoadingIndicator;
            public char AidsTestRequiredIndicator;
            public char OccupationAccidentClassCode;
            public string AidsTestOverrideCode;
            public string LifeCode;
            public char AidsRiskArea;
            public string NQFQualifyCode;
        }

        /// <summary>
        /// Per-benefit input. Loading gets 5 slots from Q56_Initialize, and LoadDetail_Count says
        /// how many of them are copied by CopyData and PopInput. LifeLinkCode1 to 3 are the three
        /// 4-character slices that CopyData cuts from one link code.
        /// </summary>
        public struct Q56_BENEFITS
        {
            public double OfficePremiumAmount;
            public double SumInsuredAmount;
            public double SumInsuredRiskAmount;
            public double InterestRatePercentage;
            public string BenefitCode;
            public string BenefitTaken001Code;
            public uint EntryDate;
            public uint InsuredLifeCode;
            public uint TermMonth;
            public uint PremiumTermMonth;
            public uint PremiumBasisVersionNumber;
            public uint AgeNextBirthdayNumber;
            public uint QuoteDate;
            public char AidsOptionIndicator;
            public char AimAfterClaimIndicator;
            public char WaitingPeriodCode;
            public string LifeLinkCode1;
            public string LifeLinkCode2;
            public string LifeLinkCode3;
            public uint LoadDetail_Count;
            public Q56_LOADING[] Loading;
            public char CoverOptionTypeCode;
        }

        /// <summary>
        /// Used for both input and output benefit loadings. On output, entries filled by the 'L'
        /// package-class branch leave LoadingTypeCode and LoadingTermMonth at their defaults.
        /// </summary>
        public struct Q56_LOADING
        {
            public double LoadingOfficePremiumAmount;
            public double ExtraMortalityPremiumPercentage;
            public double ExtraLoadingThoRateAmount;
            public double CostLoadingCoverAmount;
            public uint LoadingTermMonth;
            public char LoadingTypeCode;
        }

        /// <summary>
        /// Per-child input. PopInput copies Children_Count entries into the CHILD_ arrays.
        /// </summary>
        public struct Q56_CHILDREN
        {
            public uint AgeNextBirthdayNumber;
            public char HospitalCashTakenIndicator;
            public char MajorMedicalTakenIndicator;
            public char NonLegalAdoptedIndicator;
            public char TakenIndicator;
        }

        /// <summary>
        /// Per-parent input. PopInput copies Parent_Count entries into
        /// PARENT_FuneralTakenIndicator.
        /// </summary>
        public struct Q56_PARENTS
        {
            public char FuneralTakenIndicator;
        }

        /// <summary>
        /// Policy-level results, copied from cma.query by Populate_Output.
        /// </summary>
        public struct Q56_OUTPUT_QUERY
        {
            public double TotalPremiumAmount;
            public double TotalUnloadedPremiumAmount;
            public double PremiumDiscountPercentage;
            public double PremiumDiscountAmount;
            public double LumpSumSumInsuredAmount;
            public char LevelOfLifeCoverCode;
            public char MiniDynamicLifeIndicator;
            public char TotalPremiumChangedIndicator;
            public double FundBoosterAmount;
        }

        public struct Q56_OUTPUT_LIVES
        {
            public char AidsClassCode;
            public char AidsTestRequiredIndicator;
            public char VoluntaryAidsTestIndicator;
        }

        /// <summary>
        /// Per-benefit results. BenefitCode and BenefitTaken001Code are taken from the input
        /// Benefit at the same index, not from cma.
        /// </summary>
        public struct Q56_OUTPUT_BENEFITS
        {
            public double OfficePremiumAmount;
            public double SumInsuredAmount;
            public double MedicalBenefitIncreaseOptionAmount;
            public double CostOfCoverAmount;
            public double PremiumRate;
            public uint LoadDetail_Count;
            public Q56_LOADING[] Loading;
            public string BenefitCode;
            public string BenefitTaken001Code;
        }

        public struct Q56_OUTPUT_CHILDREN
        {
            public char AidsTestRequiredIndicator;
        }

        /// <summary>
        /// One row per cma.results entry. The two codes are built with new string from char arrays,
        /// so each string is as long as its source array.
        /// </summary>
        public struct Q56_OUTPUT_HCMM
        {
            public double OfficePremiumAmount;
            public string BenefitCode;
            public string LifeLinkCode;
        }

        #endregion

        #region "Declarations"

        /// <summary>
        /// Query and the arrays hold structs. Assignments such as Query.X = v or Life[i].X = v
        /// change the stored value in place. Copying an element to a local and changing the local
        /// leaves the stored value as it was.
        /// </summary>
        public Q56_QUERY Query = new Q56_QUERY();
        /// <summary>
        /// Capacities of 9 lives, 25 benefits, 20 children and 4 parents set the upper bounds for
        /// the input counts.
        /// </summary>
        public Q56_LIVES[] Life = new Q56_LIVES[9];
        public Q56_BENEFITS[] Benefit = new Q56_BENEFITS[25];
        public Q56_CHILDREN[] Child = new Q56_CHILDREN[20];
        public Q56_PARENTS[] Parent = new Q56_PARENTS[4];

        public Q56_OUTPUT_QUERY Output_Query = new Q56_OUTPUT_QUERY();
        /// <summary>
        /// The output capacities are separate from the input ones. Output_Benefit holds 25 entries,
        /// the same as Benefit.
        /// </summary>
        public Q56_OUTPUT_LIVES[] Output_Life = new Q56_OUTPUT_LIVES[9];
        /// <summary>
        /// Unlike Benefit, these entries start with a null Loading. Populate_Output assigns Loading
        /// only for an 'L' package class or when a loading block matches the benefit.
        /// </summary>
        public Q56_OUTPUT_BENEFITS[] Output_Benefit = new Q56_OUTPUT_BENEFITS[25];
        public Q56_OUTPUT_CHILDREN[] Output_Child = new Q56_OUTPUT_CHILDREN[20];
        /// <summary>
        /// Holds 10 rows, so cma.liRltOccCnr must not exceed 10 when Populate_Output runs.
        /// </summary>
        public Q56_OUTPUT_HCMM[] Output_HCMM = new Q56_OUTPUT_HCMM[10];
        #endregion

        /// <summary>
        /// Q56_Initialize runs here so that every Benefit entry has its Loading array before
        /// CopyData or PopInput index into it.
        /// </summary>
        public CalculatePremiums()
        {
            Q56_Initialize();
        }

        /// <summary>
        /// Same sequence as Execute. The only difference is query function code 331 instead of 56.
        /// </summary>
        public void Execute_FCPP(ref ErrorStructure _Error)
        {
            PopInput();
            // A nonzero return from Populate ends the call before Execute999 runs. The outcome is
            // then reported only through _Error.
            if (Populate(ref _Error) != 0) return;
            // Written into cma.query after Populate and before Execute999, so this is the value
            // Execute999 sees.
            cma.query.liQryFncCde = 331;
            if (Execute999(ref _Error) != 0) return;
            Populate_Output();
        }

        /// <summary>
        /// Runs the calculation with query function code 56. PopInput must run first so that the
        /// flat base fields hold the current struct values when Populate runs. Populate_Output runs
        /// only after Execute999 returns 0.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            PopInput();
            if (Populate(ref _Error) != 0) return;
            cma.query.liQryFncCde = 56;
            if (Execute999(ref _Error) != 0) return;
            Populate_Output();
        }

        /// <summary>
        /// Copies results from cma into the Output_ fields. The life and HCMM loops are bounded by
        /// cma counts. The benefit loop is bounded by Benefit_Count and the child loop by
        /// iChildCount, so it must run after PopInput. For each benefit it also finds that
        /// benefit's loading block in cma.loadings.
        /// </summary>
        private void Populate_Output()
        {
            // These counts are copied as reported by cma. Only OUTPUT_HCMM_Count is used below, as
            // a loop bound.
            OUTPUT_Benefit_Count = cma.liBnfOccCnr;
            OUTPUT_Lives_Count = cma.liLfeOccCnr;
            OUTPUT_Children_Count = cma.liCldOccCnr;
            OUTPUT_HCMM_Count = cma.liRltOccCnr;

            Output_Query.TotalPremiumAmount = cma.query.dTotPrmAmt;
            Output_Query.TotalUnloadedPremiumAmount = cma.query.dTotUnlPrmAmt;
            Output_Query.LevelOfLifeCoverCode = cma.query.cLvlLfeCvrCde;
            Output_Query.MiniDynamicLifeIndicator = cma.query.cMniDnmLfeInd;
            Output_Query.PremiumDiscountAmount = cma.query.dPrmDscAmt;
            Output_Query.PremiumDiscountPercentage = cma.query.dPrmDscPct;
            Output_Query.TotalPremiumChangedIndicator = cma.query.cTotPrmCngInd;
            Output_Query.FundBoosterAmount = cma.query.dFndBsrAmt;
            Output_Query.LumpSumSumInsuredAmount = cma.query.dLsmSumInrAmt;

            // Bounded by cma.liLfeOccCnr, which must be at most 9 to fit Output_Life.
            for (int i = 0; i < cma.liLfeOccCnr; i++)
            {
                Output_Life[i].VoluntaryAidsTestIndicator = cma.lives[i].cVltAdsTstInd;
                Output_Life[i].AidsTestRequiredIndicator = cma.lives[i].cAdsTstRqrInd;
                Output_Life[i].AidsClassCode = cma.lives[i].cAdsClsCde;
            }

            // Output entry i corresponds to input Benefit[i]. The codes below are echoed from the
            // input, and the amounts are read from cma.benefits at the same index.
            for (int i = 0; i < Benefit_Count; i++)
            {
                Output_Benefit[i].OfficePremiumAmount = cma.benefits[i].dBnfOfcPrmAmt;
                Output_Benefit[i].SumInsuredAmount = cma.benefits[i].dBnfSumInrAmt;
                Output_Benefit[i].MedicalBenefitIncreaseOptionAmount = cma.benefits[i].dMdcBnfIcsOptAmt;
                Output_Benefit[i].CostOfCoverAmount = cma.benefits[i].dCstCvrAmt;
                Output_Benefit[i].PremiumRate = cma.benefits[i].dPrmRteAmt;
                // Tested on the first character of the package class code. The branch allocates 5
                // loading slots and copies only slots 3 and 4, taking them from cma.loadings[i] by
                // position rather than by the benefit-number match below.
                if (cma.query.szPcgClsCde[0] == 'L')
                {
                    Output_Benefit[i].Loading = new Q56_LOADING[5];
                    Output_Benefit[i].Loading[3].CostLoadingCoverAmount = cma.loadings[i].loading_dtl[3].dCstLodCvrAmt;
                    Output_Benefit[i].Loading[3].LoadingOfficePremiumAmount = cma.loadings[i].loading_dtl[3].dLodOfcPrmAmt;
                    Output_Benefit[i].Loading[3].ExtraLoadingThoRateAmount = cma.loadings[i].loading_dtl[3].dXtrLodThoRteAmt;
                    Output_Benefit[i].Loading[3].ExtraMortalityPremiumPercentage = cma.loadings[i].loading_dtl[3].dXtrMttPrmPct;

                    Output_Benefit[i].Loading[4].CostLoadingCoverAmount = cma.loadings[i].loading_dtl[4].dCstLodCvrAmt;
                    Output_Benefit[i].Loading[4].LoadingOfficePremiumAmount = cma.loadings[i].loading_dtl[4].dLodOfcPrmAmt;
                    Output_Benefit[i].Loading[4].ExtraLoadingThoRateAmount = cma.loadings[i].loading_dtl[4].dXtrLodThoRteAmt;
                    Output_Benefit[i].Loading[4].ExtraMortalityPremiumPercentage = cma.loadings[i].loading_dtl[4].dXtrMttPrmPct;
                }
                Output_Benefit[i].BenefitCode = Benefit[i].BenefitCode;
                Output_Benefit[i].BenefitTaken001Code = Benefit[i].BenefitTaken001Code;

                // Linear search for the first loading block whose 1-based benefit number equals i
                // + 1. For example, a block with liLodSbtNbr 3 belongs to output benefit index 2.
                // If no block matches, j ends equal to cma.liLodOccCnr.
                int j = 0;
                for (; j < cma.liLodOccCnr; j++)
                {
                    if (cma.loadings[j].liLodSbtNbr - 1 == i)
                    {
                        break;
                    }
                }
                // When a block is found, Loading is replaced by a new array sized to its detail
                // count, which discards any slots filled by the 'L' branch above. When none is
                // found, LoadDetail_Count and Loading keep their earlier values, or their defaults
                // on the first run.
                if (j != cma.liLodOccCnr)
                {
                    Output_Benefit[i].LoadDetail_Count = cma.loadings[j].liLodDetOccCnr;
                    Output_Benefit[i].Loading = new Q56_LOADING[cma.loadings[j].liLodDetOccCnr];
                    for (int k = 0; k < Output_Benefit[i].LoadDetail_Count; k++)
                    {
                        Output_Benefit[i].Loading[k].LoadingTypeCode = cma.loadings[j].loading_dtl[k].cLodTypCde;
                        Output_Benefit[i].Loading[k].CostLoadingCoverAmount = cma.loadings[j].loading_dtl[k].dCstLodCvrAmt;
                        Output_Benefit[i].Loading[k].LoadingOfficePremiumAmount = cma.loadings[j].loading_dtl[k].dLodOfcPrmAmt;
                        Output_Benefit[i].Loading[k].ExtraLoadingThoRateAmount = cma.loadings[j].loading_dtl[k].dXtrLodThoRteAmt;
                        Output_Benefit[i].Loading[k].ExtraMortalityPremiumPercentage = cma.loadings[j].loading_dtl[k].dXtrMttPrmPct;
                        Output_Benefit[i].Loading[k].LoadingTermMonth = cma.loadings[j].loading_dtl[k].liLodTrmMth;
                    }
                }
            }

            // iChildCount is the value PopInput copied from Children_Count, so this loop follows
            // the input child count, at most 20.
            for (int i = 0; i < iChildCount; i++)
            {
                Output_Child[i].AidsTestRequiredIndicator = cma.children[i].cCldAdsTstRqrInd;
            }

            // OUTPUT_HCMM_Count was taken from cma.liRltOccCnr at the top of this method. new
            // string copies the whole char array, including any '\0' padding, into BenefitCode and
            // LifeLinkCode.
            for (int i = 0; i < OUTPUT_HCMM_Count; i++)
            {
                Output_HCMM[i].BenefitCode = new string(cma.results[i].szOtp002Rlt);
                Output_HCMM[i].LifeLinkCode = new string(cma.results[i].szOtp003Rlt);
                Output_HCMM[i].OfficePremiumAmount = cma.results[i].dRltAmt2;
            }
        }
        /// <summary>
        /// Gives each of the 25 Benefit entries a fresh 5-slot Loading array. CopyData and PopInput
        /// index Loading up to LoadDetail_Count - 1, so a detail count above 5 throws
        /// IndexOutOfRangeException. Calling this again discards any loadings already stored.
        /// </summary>
        public void Q56_Initialize()
        {
            for (int i = 0; i < 25; i++)
            {
                Benefit[i].Loading = new Q56_LOADING[5];
            }
        }

        /// <summary>
        /// Loads the public input fields from an existing LND999_CMA record, the reverse of
        /// PopInput. The counts are read first because they bound the life, benefit, child and
        /// parent loops. ControllingRegionCode, Life2PresentIndicator and PlatformCode are not
        /// written here, so they keep whatever the caller last set.
        /// </summary>
        public void CopyData(LND999_CMA CMA)
        {
            C_Chars Chars = new C_Chars();
            LNDEnum _LNDEnum = new LNDEnum();
            ErrorStructure error = new ErrorStructure();

            Lives_Count = CMA.liLfeOccCnr;
            Benefit_Count = CMA.liBnfOccCnr;
            Children_Count = CMA.liCldOccCnr;
            Parent_Count = CMA.liPatOccNbr;
            HospitalCashChild_Count = CMA.liHpcCldCnr;
            MajorMedicalCashChild_Count = CMA.liMjmCldCnr;
            NonLegallyAdopted_Count = CMA.liNonLglAdpCldCnr;

            Query.TotalPremiumAmount = CMA.query.dTotPrmAmt;
            Query.AimIncreasePercentage = CMA.query.dAimIcsPct;
            Query.BasicCoverReductionPercentage = CMA.query.dBasCvrRdcPct;
            Query.CoverTransferAmount = CMA.query.dCvrXfrAmt;
            Query.PackageUnitNumber = CMA.query.dPcgUntNbr;
            Query.FundBoosterAmount = CMA.query.dFndBsrAmt;
            Query.BasicPremiumAmount = CMA.query.dBasPrmAmt;
            Query.PremiumDiscountPercentage = CMA.query.dPrmDscPct;
            Query.InvestmentAmount = CMA.query.dInvAmt;
            Query.PackageSumInsuredAmount = CMA.query.dPcgSumInrAmt;
            Query.CommissionReinvestedPercentage = CMA.query.dCmmRnvPct;
            Query.PremiumDiscountAmount = CMA.query.dPrmDscAmt;
            Query.GrossAnnuityFundPolicyPremiumAmount = CMA.query.dGrsAnyFndPolPrmAmt;
            Query.ExistingMetropolitanLifeNonInsuredAmount = CMA.query.dExnMtlLfeNonInrAmt;
            Query.ExistingMetropolitanLifeHIVAmount = CMA.query.dExnMtlLfeHIVAmt;
            Query.LumpSumSumInsuredAmount = CMA.query.dLsmSumInrAmt;
            Query.RCAdditionalInvestmentPremiumAmount = CMA.query.dRcbAddInvPrmAmt;
            Query.BasicAdditionalInvestmentPremiumAmount = CMA.query.dBasAddInvPrmAmt;
            Query.QuoteDate = CMA.query.liQteDte;
            Query.BranchCode = CMA.query.liBrnCde;
            Query.PackageTermMonth = CMA.query.liPcgTrmMth;
            Query.StopOrderAgencyCode = CMA.query.liSorAgyCde;
            Query.DynamicLifeVersionNumber = CMA.query.liDnmLfeVrsNbr;
            Query.PolicyEffectiveDate = CMA.query.liPolEftDte;
            // LNDEnum turns the record's enumerated package, package group and benefit values back
            // into string codes.
            Query.PackageCode = _LNDEnum.UnEnumPackage(CMA.query.ePcgCde, ref error);
            Query.PackageGroupCode = _LNDEnum.UnEnumPackageGroup(CMA.query.ePcgGrpCde, ref error);
            Query.BasicBenefitCode = _LNDEnum.UnEnumBenefit(CMA.query.eBasBnfCde, ref error);
            Query.CompanyCode = CMA.query.cCmpCde;
            // new string copies the full char array, so the string's length equals the array
            // length, with any trailing '\0' characters kept.
            Query.PackageClassCode = new string(CMA.query.szPcgClsCde);
            Query.FrequencyCode = CMA.query.cFrqCde;
            Query.AimTypeCode = CMA.query.cAimTypCde;
            Query.LevelOfLifeCoverCode = CMA.query.cLvlLfeCvrCde;
            Query.ModeOfPaymentCode = CMA.query.cMopCde;
            Query.PolicyTypeCode = CMA.query.cPolTypCde;
            Query.MetropolitanStaffIndicator = CMA.query.cMtlStfInd;
            Query.SystemTypeCode = new string(CMA.query.szSysTypCde);
            Query.MiniDynamicLifeIndicator = CMA.query.cMniDnmLfeInd;
            Query.OwnerTaxStatusIndicator = CMA.query.cOnrTaxSttInd;
            Query.BankAccountTypeCode = new string(CMA.query.szBatCde);
            Query.PolicyStatusCode = new string(CMA.query.szPolSttCde);
            Query.NonInsuredOptionCode = CMA.query.cNonInrOptCde;
            Query.GuaranteedCoverIndicator = CMA.query.cGrtCvrInd;
            Query.CessionaryTypeCode = new string(CMA.query.szCsyTypCde);
            Query.OwnerCountryCode = new string(CMA.query.szOnrCryCde);
            Query.PremiumDiscountTypeCode = CMA.query.cPrmDscTypCde;
            Query.PremiumCalculationTypeCode = CMA.query.cPrmClcTypCde;
            Query.ParentDetailsCapturedIndicator = CMA.query.cPatDetCapInd;
            Query.ChildDetailsCapturedIndicator = CMA.query.cCldDetCapInd;
            Query.PremiumCalculationQuoteTypeCode = CMA.query.cPrmClcTypCde;
            Query.MortalityGuaranteedPeriodMonth = CMA.query.liMttGrtPerMth;
            Query.SkipPremiumOption = CMA.query.liSkpPrmOpt;
            Query.MaximumLimitOveride = CMA.query.cMaxLmtOvr;
            Query.DeferredAimIndicator = CMA.query.cDfrAimInd;

            for (int i = 0; i < Lives_Count; i++)
            {
                Life[i].AgeNextBirthdayNumber = CMA.lives[i].liAgeNxtBtyNbr;
                Life[i].SexCode = CMA.lives[i].cSexCde;
                Life[i].OccupationDisabilityClassCode = CMA.lives[i].cOcnDblClsCde;
                Life[i].MonthlyIncomeAmount = CMA.lives[i].liMthIncAmt;
                Life[i].ExistingMetropolitanLifeHospitalCashAmount = CMA.lives[i].dExnMtlLfeHpcAmt;
                Life[i].ExistingOtherHospitalCashAmount = CMA.lives[i].dExnOthHpcAmt;
                Life[i].ExistingMetropolitanLifeMajorMedicalAmount = CMA.lives[i].dExnMtlLfeMjmAmt;
                Life[i].ExistingOtherMajorMedicalAmount = CMA.lives[i].dExnOthMjmAmt;
                Life[i].ExistingMetropolitanTraumaAmount = CMA.lives[i].dExnMtlTmaAmt;
                Life[i].ExistingOtherTraumaAmount = CMA.lives[i].dExnOthTmaAmt;
                Life[i].ExistingLumpSumDisabilityAmount = CMA.lives[i].dExnLsmDblAmt;
                Life[i].ExistingDisabilityIncrementAmount = CMA.lives[i].dExnDblIcmAmt;
                Life[i].ExistingAidsCoverAmount = CMA.lives[i].dExnAdsCvrAmt;
                Life[i].ExistingMetropolitanLifeDOAAmount = CMA.lives[i].dExnMtlLfeDOAAmt;
                Life[i].ExistingMetropolitanLifeLumpSumDisabilityAmount = CMA.lives[i].dExnMtlLfeLsmDblAmt;
                Life[i].ExistingMetropolitanLifeAccidentAmount = CMA.lives[i].dExnMtlLfeAcdAmt;
                Life[i].CurrentMedicalAmount = CMA.lives[i].dCurMdcAmt;
                Life[i].ExistingMedicalAmount = CMA.lives[i].dExnMdcAmt;
                Life[i].PendingMedicalAmount = CMA.lives[i].dPngMdcAmt;
                Life[i].DateOfBirthDate = CMA.lives[i].liDobDte;
                Life[i].AidsClassCode = CMA.lives[i].cAdsClsCde;
                Life[i].CountryCode = new string(CMA.lives[i].szCryCde);
                Life[i].MaritualStatusCode = CMA.lives[i].cMrtSttCde;
                Life[i].PostalCode = new string(CMA.lives[i].szPstCde);
                Life[i].SmokerIndicator = CMA.lives[i].cSmkInd;
                Life[i].SocialEconomicRaterCode = CMA.lives[i].cScoEcnRtrCde;
                Life[i].VoluntaryAidsTestIndicator = CMA.lives[i].cVltAdsTstInd;
                Life[i].LifeLoadingIndicator = CMA.lives[i].cLfeLodInd;
                Life[i].AidsTestRequiredIndicator = CMA.lives[i].cAdsTstRqrInd;
                Life[i].OccupationAccidentClassCode = CMA.lives[i].cOcnAcdClsCde;
                Life[i].AidsTestOverrideCode = new string(CMA.lives[i].szAdsTstOvrCde);
                Life[i].LifeCode = new string(CMA.lives[i].szLfeCde);
                // AidsRiskArea is filled from cScoEcnRgnCde, and PopInput writes it back out as
                // LIVES_SosioEconomicRegionCode, so the value round-trips through that field.
                Life[i].AidsRiskArea = CMA.lives[i].cScoEcnRgnCde;
                Life[i].NQFQualifyCode = new string(CMA.lives[i].szNQFQlfCde);
            }

            for (int i = 0; i < Benefit_Count; i++)
            {
                Benefit[i].OfficePremiumAmount = CMA.benefits[i].dBnfOfcPrmAmt;
                Benefit[i].SumInsuredAmount = CMA.benefits[i].dBnfSumInrAmt;
                Benefit[i].InterestRatePercentage = CMA.benefits[i].dIntRtePct;
                Benefit[i].SumInsuredRiskAmount = CMA.benefits[i].dSumInsRskAmt;
                Benefit[i].BenefitCode = _LNDEnum.UnEnumBenefit(CMA.benefits[i].eBnfCde, ref error);
                Benefit[i].BenefitTaken001Code = _LNDEnum.UnEnumBenefit(CMA.benefits[i].eBnfTkn001Cde, ref error);
                Benefit[i].EntryDate = CMA.benefits[i].liBnfEnyDte;
                Benefit[i].InsuredLifeCode = CMA.benefits[i].liInrLfeCde;
                Benefit[i].TermMonth = CMA.benefits[i].liBnfTrmMth;
                Benefit[i].PremiumTermMonth = CMA.benefits[i].liBnfPrmTrmMth;
                Benefit[i].PremiumBasisVersionNumber = CMA.benefits[i].liPrmBssVrsNbr;
                Benefit[i].AgeNextBirthdayNumber = CMA.benefits[i].liBnfAgeNxtBtyNbr;
                Benefit[i].QuoteDate = CMA.benefits[i].liBnfQteDte;
                Benefit[i].AidsOptionIndicator = CMA.benefits[i].cAdsOptInd;
                Benefit[i].AimAfterClaimIndicator = CMA.benefits[i].cAimAftClmInd;
                Benefit[i].WaitingPeriodCode = CMA.benefits[i].cBnfWatPerCde;
                string _LifeLinkCode;
                // The link code is cut into three 4-character pieces at offsets 0, 4 and 8. For
                // example, "AAAABBBBCCCC" gives "AAAA", "BBBB" and "CCCC". A string shorter than
                // 12 characters makes Substring throw ArgumentOutOfRangeException.
                _LifeLinkCode = new string(CMA.benefits[i].szLfeLnkCde);
                Benefit[i].LifeLinkCode1 = _LifeLinkCode.Substring(0, 4);
                Benefit[i].LifeLinkCode2 = _LifeLinkCode.Substring(4, 4);
                Benefit[i].LifeLinkCode3 = _LifeLinkCode.Substring(8, 4);
                Benefit[i].CoverOptionTypeCode = CMA.benefits[i].cCvrOptTypCde;
                // Loading blocks are packed densely, so benefit i's block is the one whose 1-based
                // benefit number is i + 1, as in output matching. With none, it has no loadings.
                int block = 0;
                while (block < CMA.liLodOccCnr && CMA.loadings[block].liLodSbtNbr != i + 1) block++;
                // A count of 0 skips the copy loop. Slots at or beyond the count keep values from
                // any earlier CopyData call, but PopInput reads only up to LoadDetail_Count.
                Benefit[i].LoadDetail_Count = block < CMA.liLodOccCnr ? CMA.loadings[block].liLodDetOccCnr : 0;
                for (int j = 0; j < Benefit[i].LoadDetail_Count; j++)
                {
                    Benefit[i].Loading[j].LoadingTypeCode = CMA.loadings[block].loading_dtl[j].cLodTypCde;
                    Benefit[i].Loading[j].CostLoadingCoverAmount = CMA.loadings[block].loading_dtl[j].dCstLodCvrAmt;
                    Benefit[i].Loading[j].LoadingOfficePremiumAmount = CMA.loadings[block].loading_dtl[j].dLodOfcPrmAmt;
                    Benefit[i].Loading[j].ExtraLoadingThoRateAmount = CMA.loadings[block].loading_dtl[j].dXtrLodThoRteAmt;
                    Benefit[i].Loading[j].ExtraMortalityPremiumPercentage = CMA.loadings[block].loading_dtl[j].dXtrMttPrmPct;
                    Benefit[i].Loading[j].LoadingTermMonth = CMA.loadings[block].loading_dtl[j].liLodTrmMth;
                }

            }

            // Children are bounded by Children_Count, and parents below by Parent_Count. Both are
            // the counts just read from CMA.
            for (int i = 0; i < Children_Count; i++)
            {
                Child[i].AgeNextBirthdayNumber = CMA.children[i].liCldAgeNxtBtyNbr;
                Child[i].HospitalCashTakenIndicator = CMA.children[i].cHpcTknInd;
                Child[i].MajorMedicalTakenIndicator = CMA.children[i].cMjmTknInd;
                Child[i].NonLegalAdoptedIndicator = CMA.children[i].cNonLglAdpInd;
                Child[i].TakenIndicator = CMA.children[i].cCldTknInd;
            }

            for (int i = 0; i < Parent_Count; i++)
            {
                Parent[i].FuneralTakenIndicator = CMA.parents[i].cFnrTknInd;
            }
        }

        /// <summary>
        /// Copies the public input structs into the flat base-class fields: query fields to Q_
        /// fields, and per-entry fields to the LIVES_, BENEFIT_, CHILD_ and PARENT_ arrays by
        /// index. It also sets the i-count fields, and Populate_Output later reads iChildCount.
        /// </summary>
        private void PopInput()
        {
    iBenefitCount = Benefit_Count ;
    iParentCount = Parent_Count ;
    iChildCount = Children_Count ;
    iLivesCount = Lives_Count ;
    iHospitalCashChildCount = HospitalCashChild_Count ;
    iMajorMedicalChildCount = MajorMedicalCashChild_Count ;
    iNonLegalAdoptedChildCount = NonLegallyAdopted_Count ;
    Q_TotalPremiumAmount = Query.TotalPremiumAmount ;
    Q_AimIncreasePercentage = Query.AimIncreasePercentage ;
    Q_BasicCoverReductionPercentage = Query.BasicCoverReductionPercentage ;
    Q_CoverTransferAmount = Query.CoverTransferAmount ;
    Q_PackageUnitNumber = Query.PackageUnitNumber ;
    Q_FundBoosterAmount = Query.FundBoosterAmount ;
    Q_BasicPremiumAmount = Query.BasicPremiumAmount ;
    Q_PremiumDiscountPercentage = Query.PremiumDiscountPercentage ;
    Q_InvestmentAmount = Query.InvestmentAmount ;
    Q_PackageSumInsuredAmount = Query.PackageSumInsuredAmount ;
    Q_CommissionReinvestedPercentage = Query.CommissionReinvestedPercentage ;
    Q_PremiumDiscountAmount = Query.PremiumDiscountAmount ;
    Q_GrossAnnuityFundPolicyPremiumAmount = Query.GrossAnnuityFundPolicyPremiumAmount ;
    Q_ExistingMetropolitanLifeNonInsuredAmount = Query.ExistingMetropolitanLifeNonInsuredAmount ;
    Q_ExistingMetropolitanLifeHIVAmount = Query.ExistingMetropolitanLifeHIVAmount ;
    Q_LumpSumSumInsuredAmount = Query.LumpSumSumInsuredAmount ;
    Q_BasicAdditionalInvestmentPremiumAmount = Query.BasicAdditionalInvestmentPremiumAmount ;
    Q_RcbAdditionalInvestmentPremiumAmount = Query.RCAdditionalInvestmentPremiumAmount ;
    Q_PackageGroupCode = Query.PackageGroupCode ;
    Q_PackageCode = Query.PackageCode ;
    Q_BasicBenefitCode = Query.BasicBenefitCode ;
    Q_PackageTermMonth = Query.PackageTermMonth ;
    Q_QuoteDate = Query.QuoteDate ;
    Q_StopOrderAgencyCode = Query.StopOrderAgencyCode ;
    Q_DynamicLifeVersionNumber = Query.DynamicLifeVersionNumber ;
    Q_PolicyEffectiveDate = Query.PolicyEffectiveDate ;
    // Nonzero ControllingRegionCode overrides BranchCode. For example, BranchCode 12 with
    // ControllingRegionCode 0 gives Q_BranchCode 12, while ControllingRegionCode 7 gives 7.
    if (Query.ControllingRegionCode == 0)
    {
        Q_BranchCode = Query.BranchCode ;
    }
    else
    {
        Q_BranchCode = Query.ControllingRegionCode ;
    }
    Q_AimTypeCode = Query.AimTypeCode ;
    Q_FrequencyCode = Query.FrequencyCode ;
    Q_LevelOfLifeCoverCode = Query.LevelOfLifeCoverCode ;
    Q_ModeOfPaymentCode = Query.ModeOfPaymentCode ;
    Q_PackageClassCode = Query.PackageClassCode ;
    Q_PolicyTypeCode = Query.PolicyTypeCode ;
    Q_MetropolitanStaffIndicator = Query.MetropolitanStaffIndicator ;
    Q_SystemTypeCode = Query.SystemTypeCode ;
    Q_MiniDynamicLifeIndicator = Query.MiniDynamicLifeIndicator ;
    Q_Life2PresentIndicator = Query.Life2PresentIndicator ;
    Q_OwnerTaxStatusIndicator = Query.OwnerTaxStatusIndicator ;
    Q_BankAccountTypeCode = Query.BankAccountTypeCode ;
    Q_PolicyStatusCode = Query.PolicyStatusCode ;
    Q_NonInsuredOptionCode = Query.NonInsuredOptionCode ;
    Q_CompanyCode = Query.CompanyCode ;
    Q_GuaranteedCoverIndicator = Query.GuaranteedCoverIndicator ;
    Q_OwnerCountryCode = Query.OwnerCountryCode ;
    Q_PremiumDiscountTypeCode = Query.PremiumDiscountTypeCode ;
    Q_PremiumCalculationTypeCode = Query.PremiumCalculationTypeCode ;
    Q_ParentDetailsCapturedIndicator = Query.ParentDetailsCapturedIndicator ;
    Q_ChildDetailsCapturedIndicator = Query.ChildDetailsCapturedIndicator ;
    Q_PremiumCalculationQuoteTypeCode = Query.PremiumCalculationQuoteTypeCode ;
    Q_MortalityGuaranteedPeriodMonth = Query.MortalityGuaranteedPeriodMonth ;
    Q_SkipPremiumOption = Query.SkipPremiumOption ;
    Q_MaximumLimitOveride = Query.MaximumLimitOveride ;
    Q_PlatformCode = Query.PlatformCode ;
    Q_DeferredAimIndicator = Query.DeferredAimIndicator ;

            // With no lives given, iLivesCount defaults to 2 when Life2PresentIndicator is 'Y' and
            // to 1 otherwise. Lives_Count itself stays 0.
            if(Lives_Count == 0)
            {
                if(Query.Life2PresentIndicator == 'Y')
                {
                    iLivesCount = 2;
                }
                else
                {
                    iLivesCount = 1;
                }
            }

    // Bounded by iLivesCount, not Lives_Count. In the defaulted case Life[0], and Life[1] when 2,
    // are still copied with whatever values they hold, which may be struct defaults.
    for (int i = 0; i < iLivesCount; i++)
    {
        LIVES_ExistingMetropolitanLifeHospitalCashAmount[i] = Life[i].ExistingMetropolitanLifeHospitalCashAmount ;
        LIVES_ExistingOtherHospitalCashAmount[i] = Life[i].ExistingOtherHospitalCashAmount ;
        LIVES_ExistingMetropolitanLifeMajorMedicalAmount[i] = Life[i].ExistingMetropolitanLifeMajorMedicalAmount ;
        LIVES_ExistingOtherMajorMedicalAmount[i] = Life[i].ExistingOtherMajorMedicalAmount ;
        LIVES_ExistingMetropolitanTraumaAmount[i] = Life[i].ExistingMetropolitanTraumaAmount ;
        LIVES_ExistingOtherTraumaAmount[i] = Life[i].ExistingOtherTraumaAmount ;
        LIVES_ExistingLumpSumDisabilityAmount[i] = Life[i].ExistingLumpSumDisabilityAmount ;
        LIVES_ExistingDisabilityIncrementAmount[i] = Life[i].ExistingDisabilityIncrementAmount ;
        LIVES_ExistingAidsCoverAmount[i] = Life[i].ExistingAidsCoverAmount ;
        LIVES_ExistingMetropolitanLifeDOAAmount[i] = Life[i].ExistingMetropolitanLifeDOAAmount ;
        LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount[i] = Life[i].ExistingMetropolitanLifeLumpSumDisabilityAmount ;
        LIVES_ExistingMetropolitanLifeAccidentAmount[i] = Life[i].ExistingMetropolitanLifeAccidentAmount ;
        LIVES_CurrentMedicalAmount[i] = Life[i].CurrentMedicalAmount ;
        LIVES_ExistingMedicalAmount[i] = Life[i].ExistingMedicalAmount ;
        LIVES_PendingMedicalAmount[i] = Life[i].PendingMedicalAmount ;
        LIVES_AgeNextBirthdayNumber[i] = Life[i].AgeNextBirthdayNumber ;
        LIVES_MonthlyIncomeAmount[i] = Life[i].MonthlyIncomeAmount ;
        LIVES_DateOfBirthDate[i] = Life[i].DateOfBirthDate ;
        LIVES_AidsClassCode[i] = Life[i].AidsClassCode ;
        LIVES_CountryCode[i] = Life[i].CountryCode ;
        LIVES_MaritualStatusCode[i] = Life[i].MaritualStatusCode ;
        LIVES_OccupationDisabilityClassCode[i] = Life[i].OccupationDisabilityClassCode ;
        LIVES_PostalCode[i] = Life[i].PostalCode ;
        LIVES_SexCode[i] = Life[i].SexCode ;
        LIVES_SmokerIndicator[i] = Life[i].SmokerIndicator ;
        LIVES_SocialEconomicRaterCode[i] = Life[i].SocialEconomicRaterCode ;
        LIVES_VoluntaryAidsTestIndicator[i] = Life[i].VoluntaryAidsTestIndicator ;
        LIVES_LifeLoadingIndicator[i] = Life[i].LifeLoadingIndicator ;
        LIVES_AidsTestRequiredIndicator[i] = Life[i].AidsTestRequiredIndicator ;
        LIVES_OccupationAccidentClassCode[i] = Life[i].OccupationAccidentClassCode ;
        LIVES_AidsTestOverrideCode[i] = Life[i].AidsTestOverrideCode ;
        LIVES_LifeCode[i] = Life[i].LifeCode ;
        LIVES_SosioEconomicRegionCode[i] = Life[i].AidsRiskArea ;
        LIVES_NQFQualifyCode[i] = Life[i].NQFQualifyCode ;
    }

    // Benefit fields are copied by index. The loading details go into two-dimensional
    // BENEFIT_LOAD_ arrays keyed [benefit, detail].
    for (int i = 0; i < Benefit_Count; i++)
    {
        BENEFIT_OfficePremiumAmount[i] = Benefit[i].OfficePremiumAmount ;
        BENEFIT_SumInsuredAmount[i] = Benefit[i].SumInsuredAmount ;
        BENEFIT_SumInsuredRiskAmount[i] = Benefit[i].SumInsuredRiskAmount ;
        BENEFIT_InterestRatePercentage[i] = Benefit[i].InterestRatePercentage ;
        BENEFIT_BenefitCode[i] = Benefit[i].BenefitCode ;
        BENEFIT_BenefitTaken001Code[i] = Benefit[i].BenefitTaken001Code ;
        BENEFIT_EntryDate[i] = Benefit[i].EntryDate ;
        BENEFIT_InsuredLifeCode[i] = Benefit[i].InsuredLifeCode ;
        BENEFIT_TermMonth[i] = Benefit[i].TermMonth ;
        BENEFIT_PremiumTermMonth[i] = Benefit[i].PremiumTermMonth ;
        BENEFIT_PremiumBasisVersionNumber[i] = Benefit[i].PremiumBasisVersionNumber ;
        BENEFIT_AgeNextBirthdayNumber[i] = Benefit[i].AgeNextBirthdayNumber ;
        BENEFIT_QuoteDate[i] = Benefit[i].QuoteDate ;
        BENEFIT_AidsOptionIndicator[i] = Benefit[i].AidsOptionIndicator ;
        BENEFIT_AimAfterClaimIndicator[i] = Benefit[i].AimAfterClaimIndicator ;
        BENEFIT_WaitingPeriodCode[i] = Benefit[i].WaitingPeriodCode ;
        BENEFIT_LOAD_Count[i] = Benefit[i].LoadDetail_Count ;
        BENEFIT_LifeLinkCode1[i] = Benefit[i].LifeLinkCode1 ;
        BENEFIT_LifeLinkCode2[i] = Benefit[i].LifeLinkCode2 ;
        BENEFIT_LifeLinkCode3[i] = Benefit[i].LifeLinkCode3 ;
        // Copies only the first LoadDetail_Count loadings. BENEFIT_LOAD_Count above carries the
        // same number, so each benefit's count and its detail rows stay in step.
        for (int j = 0; j < Benefit[i].LoadDetail_Count; j++)
        {
            BENEFIT_LOAD_LoadingOfficePremiumAmount[i, j] = Benefit[i].Loading[j].LoadingOfficePremiumAmount ;
            BENEFIT_LOAD_ExtraMortalityPremiumPercentage[i, j] = Benefit[i].Loading[j].ExtraMortalityPremiumPercentage ;
            BENEFIT_LOAD_ExtraLoadingThoRateAmount[i, j] = Benefit[i].Loading[j].ExtraLoadingThoRateAmount ;
            BENEFIT_LOAD_CostLoadingCoverAmount[i, j] = Benefit[i].Loading[j].CostLoadingCoverAmount ;
            BENEFIT_LOAD_LoadingTermMonth[i, j] = Benefit[i].Loading[j].LoadingTermMonth ;
            BENEFIT_LOAD_LoadingTypeCode[i, j] = Benefit[i].Loading[j].LoadingTypeCode ;
        }
        BENEFIT_CoverOptionTypeCode[i] = Benefit[i].CoverOptionTypeCode ;
    }

    // Copies Children_Count children, at most 20 to fit Child.
    for (int i = 0; i < Children_Count; i++)
    {
        CHILD_AgeNextBirthdayNumber[i] = Child[i].AgeNextBirthdayNumber ;
        CHILD_HospitalCashTakenIndicator[i] = Child[i].HospitalCashTakenIndicator ;
        CHILD_MajorMedicalTakenIndicator[i] = Child[i].MajorMedicalTakenIndicator ;
        CHILD_NonLegalAdoptedIndicator[i] = Child[i].NonLegalAdoptedIndicator ;
        CHILD_TakenIndicator[i] = Child[i].TakenIndicator ;
    }

    // Copies Parent_Count parents, at most 4 to fit Parent.
    for (int i = 0; i < Parent_Count; i++)
    {
        PARENT_FuneralTakenIndicator[i] = Parent[i].FuneralTakenIndicator ;
    }
        }
    }
}
