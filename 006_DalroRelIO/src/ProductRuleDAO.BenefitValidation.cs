/*
 * Runs product rules from Product.Rules against a Quote and turns their answers into
 * DalroRelResultList results plus out values. Each method copies package codes, the quote date
 * (via MakeProdRuleDate) and, where needed, insured-life and benefit data into a rule object's
 * input properties. It then calls Execute with an ErrorStructure and wraps any non-zero error code
 * through ConvertErrorStructure. Benefits are flattened into parallel arrays indexed by the same
 * slot, keeping only the first MM and first HC benefit. Callers must check the returned list's
 * ErrorLevel, because most methods return early on Severity.Error and leave their out values at
 * defaults.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Util;
using DalroRel.Util.Message;
using DalroRel.Model.Errors;
using Product.Rules;
using DalroRel.Model.Map;



namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Asks the disability-cover rule which cover types apply to one benefit and returns only
        /// the first of them as a single char. When the rule fails or reports the benefit as not
        /// applicable, disabilityCoverType stays '\0'.
        /// </summary>
        public static DalroRelResultList GetDisabilityCoverTypes
            (Quote currQuote, string currBenefitCode, out char nonApplicableIndicator, out char disabilityCoverType)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetDisabilityCoverTypes getDisabilityCoverTypesRule = new GetDisabilityCoverTypes();
            // Both out values must be assigned before the early return on error, so they start as
            // '\0' and only change after a successful Execute.
            nonApplicableIndicator = default(char);
            disabilityCoverType = default(char);

            getDisabilityCoverTypesRule.CurrentBenefitCode = currBenefitCode;
            getDisabilityCoverTypesRule.PackageCode = currQuote.PackageCode;
            getDisabilityCoverTypesRule.PackageGroupCode = currQuote.PackageGroupCode;
            getDisabilityCoverTypesRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            getDisabilityCoverTypesRule.SystemTypeCode = "QX";

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                uint insCnt = 0;
                foreach (InsuredLife currIns in currQuote.InsuredLives)
                {
                    int insIndex = 0;
                    // Only lives whose relation code starts with "V" go to the rule. The two
                    // digits after the V give a zero-based slot, so "V01" lands in slot 0 and
                    // "V02" in slot 1. Codes are expected to be a V followed by two digits.
                    if (currIns.ProductRelationCode.Val.StartsWith("V"))
                    {
                        insIndex = (Convert.ToInt16(currIns.ProductRelationCode.Val.Substring(1, 2)) - 1);
                        // A V life without SocioEconomicInfo leaves its occupation slot unset but
                        // still counts towards Lives_Count.
                        if (currIns.SocioEconomicInfo != null)
                            getDisabilityCoverTypesRule.Lives_OccupationCode[insIndex] = currIns.SocioEconomicInfo.OccupationTypeCode;
                        insCnt++;
                    }
                }
                // Lives_Count is the number of V lives found, not the highest slot used. With
                // "V01" and "V03" it is 2, even though slot 2 is filled.
                getDisabilityCoverTypesRule.Lives_Count = insCnt;
            }

            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();
            getDisabilityCoverTypesRule.Execute(ref err);

            // Execute gets the structure by ref, so it is null-checked before its Code is read. A
            // zero code adds nothing to the result list.
            if (err != null && err.Code != 0)
                resultList.Add(ConvertErrorStructure(getDisabilityCoverTypesRule, err));

            if (resultList.ErrorLevel == Severity.Error)
            {
                //failing rule, do not continue
                return resultList;
            }//eof if

            nonApplicableIndicator = getDisabilityCoverTypesRule.NonApplicableIndicator;
            // The rule reports applicability as 'N' (applicable) or another char. Only for 'N' is
            // Output_DisabilityCoverTypes read, and only its element 0 is taken.
            if (getDisabilityCoverTypesRule.NonApplicableIndicator == 'N')
            {
                //get the first one that is returned
                disabilityCoverType = getDisabilityCoverTypesRule.Output_DisabilityCoverTypes[0];
            }

            return resultList;
        }

        /// <summary>
        /// Same rule inputs as the overload above, but the result goes into a CharDataRange that
        /// carries applicability and the whole list of valid cover types.
        /// </summary>
        public static DalroRelResultList GetDisabilityCoverTypes
           (Quote currQuote, string currBenefitCode, out CharDataRange disabilityCoverRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetDisabilityCoverTypes getDisabilityCoverTypesRule = new GetDisabilityCoverTypes();
            // The range is created before Execute so the caller gets a non-null object even when
            // the method returns early on error.
            disabilityCoverRange = new CharDataRange();

            getDisabilityCoverTypesRule.CurrentBenefitCode = currBenefitCode;
            getDisabilityCoverTypesRule.PackageCode = currQuote.PackageCode;
            getDisabilityCoverTypesRule.PackageGroupCode = currQuote.PackageGroupCode;
            getDisabilityCoverTypesRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            getDisabilityCoverTypesRule.SystemTypeCode = "QX";

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                uint insCnt = 0;
                foreach (InsuredLife currIns in currQuote.InsuredLives)
                {
                    int insIndex = 0;
                    if (currIns.ProductRelationCode.Val.StartsWith("V"))
                    {
                        insIndex = (Convert.ToInt16(currIns.ProductRelationCode.Val.Substring(1, 2)) - 1);
                        if (currIns.SocioEconomicInfo != null)
                            getDisabilityCoverTypesRule.Lives_OccupationCode[insIndex] = currIns.SocioEconomicInfo.OccupationTypeCode;
                        insCnt++;
                    }
                }
                getDisabilityCoverTypesRule.Lives_Count = insCnt;
            }

            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();
            getDisabilityCoverTypesRule.Execute(ref err);

            if (err != null && err.Code != 0)
                resultList.Add(ConvertErrorStructure(getDisabilityCoverTypesRule, err));

            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }//eof if

            // IsApplicable is the inverse of whatever Formatter.AsBool makes of the rule's
            // NonApplicableIndicator. It is set on every non-error path, unlike the first
            // overload, which only acts on 'N'.
            disabilityCoverRange.IsApplicable = !Formatter.AsBool(getDisabilityCoverTypesRule.NonApplicableIndicator);
            // ValidValues takes the rule's whole output, not just the first entry as the char
            // overload does.
            disabilityCoverRange.ValidValues = getDisabilityCoverTypesRule.Output_DisabilityCoverTypes;

            return resultList;
        }


        /// <summary>
        /// Reads the future-builder package flag for the quote's package. The rule needs only the
        /// package codes and quote date; no lives or benefits are passed. The indicator stays '\0'
        /// unless the rule succeeds and reports 'N'.
        /// </summary>
        public static DalroRelResultList GetFutureBuilderPackageIndicator(Quote currQuote, out char nonApplicableIndicator, out char futureBuilderPackageIndicator)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetFutureBuilderPackageIndicator getFutureBuilderPackageIndicatorRule = new GetFutureBuilderPackageIndicator();
            nonApplicableIndicator = default(char);
            futureBuilderPackageIndicator = default(char);

            getFutureBuilderPackageIndicatorRule.PackageCode = currQuote.PackageCode;
            getFutureBuilderPackageIndicatorRule.PackageGroupCode = currQuote.PackageGroupCode;
            getFutureBuilderPackageIndicatorRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();
            getFutureBuilderPackageIndicatorRule.Execute(ref err);

            if (err != null && err.Code != 0)
                resultList.Add(ConvertErrorStructure(getFutureBuilderPackageIndicatorRule, err));

            if (resultList.ErrorLevel == Severity.Error)
            {
                //failing rule, do not continue
                return resultList;
            }//eof if

            nonApplicableIndicator = getFutureBuilderPackageIndicatorRule.NonApplicableIndicator;
            if (getFutureBuilderPackageIndicatorRule.NonApplicableIndicator == 'N')
            {
                futureBuilderPackageIndicator = getFutureBuilderPackageIndicatorRule.Output_FutureBuilderPackageIndicator;
            }
            
            return resultList;
        }




        /// <summary>
        /// Checks that the quote's benefits meet the package's compulsory benefit relationships.
        /// The returned list carries any rule error and is the only result; there are no out
        /// values.
        /// </summary>
        public static DalroRelResultList ValidateCompulsoryBenefitRelationships(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCompulsoryBenefitRelationships getCompBenefitRuleChk = new GetCompulsoryBenefitRelationships();

            getCompBenefitRuleChk.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            getCompBenefitRuleChk.PackageCode = currQuote.PackageCode;
            getCompBenefitRuleChk.PackageGroupCode = currQuote.PackageGroupCode;

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                uint insCnt = 0;
                foreach (InsuredLife currIns in currQuote.InsuredLives)
                {
                    // Same V-life count as in GetDisabilityCoverTypes, but no per-life data is
                    // sent. Lives_Count is the only life input here.
                    if (currIns.ProductRelationCode.Val.StartsWith("V"))
                    {
                        Convert.ToInt16(currIns.ProductRelationCode.Val.Substring(1, 2));
                        
                        insCnt++;
                    }
                }
                getCompBenefitRuleChk.Lives_Count = insCnt;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // benIx is the next free slot in the Benefit_ arrays. It advances only for
                // benefits that are kept, so skipped duplicates leave no gap.
                int benIx = 0;
                int MMCount = 0;
                int HCCount = 0;
                foreach (Benefit currBen in currQuote.Benefits)
                {
                    // Only the first MM and the first HC benefit reach the rule. Later ones are
                    // skipped. For benefits MM, HC, MM, X the arrays hold MM, HC, X and
                    // BenefitCount is 3.
                    if (currBen.BenefitCode == "MM")
                    {
                        if (MMCount > 0)
                            continue;
                        else
                            MMCount++;
                    }
                    if (currBen.BenefitCode == "HC")
                    {
                        if (HCCount > 0)
                            continue;
                        else
                            HCCount++;
                    }

                    getCompBenefitRuleChk.Benefit_BenefitCode[benIx] = currBen.BenefitCode;
                    // GetTakenOnCode turns the benefit's TakeOnCode into the rule's taken code for
                    // the same slot.
                    getCompBenefitRuleChk.Benefit_BenefitTaken001Code[benIx] = GetTakenOnCode(currBen.TakeOnCode);

                    // For ordinary benefits the first three benefit details give LifeLinkCode1 to
                    // LifeLinkCode3 in list order. A fourth or later detail matches no case and is
                    // dropped. KV and FP ignore their detail lists and get a fixed code in
                    // LifeLinkCode1 only.
                    if (currBen.BenefitCode != "KV" && currBen.BenefitCode != "FP")
                    {
                        if (currBen.BenefitDetailList != null && currBen.BenefitDetailList.Count > 0)
                        {
                            int insIx = 0;
                            foreach (ClientBenefitDetail currBenDetail in currBen.BenefitDetailList)
                            {
                                switch (insIx)
                                {
                                    case 0:
                                        getCompBenefitRuleChk.Benefit_LifeLinkCode1[benIx] = currBenDetail.ProductRelationCode;
                                        break;
                                    case 1:
                                        getCompBenefitRuleChk.Benefit_LifeLinkCode2[benIx] = currBenDetail.ProductRelationCode;
                                        break;
                                    case 2:
                                        getCompBenefitRuleChk.Benefit_LifeLinkCode3[benIx] = currBenDetail.ProductRelationCode;
                                        break;
                                }//eof switch
                                insIx++;
                            }//eof foreach
                        }//eof if
                    }
                    else if (currBen.BenefitCode == "KV")
                    {
                        getCompBenefitRuleChk.Benefit_LifeLinkCode1[benIx] = "M00";
                    }
                    else if (currBen.BenefitCode == "FP")
                    {
                        getCompBenefitRuleChk.Benefit_LifeLinkCode1[benIx] = "I00";
                    }


                    benIx++;
                }//eof foreach
                // BenefitCount equals the number of filled slots, which after deduplication can be
                // lower than Benefits.Count.
                getCompBenefitRuleChk.BenefitCount = (uint)benIx;
            }//eof if

            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();
            // The rule runs once for the whole quote. With no severity check after it, any error
            // is simply returned to the caller.
            getCompBenefitRuleChk.Execute(ref err);

            if (err != null && err.Code != 0)
                resultList.Add(ConvertErrorStructure(getCompBenefitRuleChk, err));

            return resultList;
        }//eof ValidateCompulsoryBenefitRelationships


        /// <summary>
        /// Runs the AIM-after-claim consistency rule once per benefit. checkPassed is true only
        /// when every benefit executes without a Severity.Error result and each reports 'Y'. An
        /// empty or null benefit list leaves it false.
        /// </summary>
        internal static DalroRelResultList CheckConsistencyAIMAfterClaim(Quote currQuote, out bool checkPassed)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CheckConsistencyAIMAfterClaim checkConsistencyAIMAfterClaimRule = new CheckConsistencyAIMAfterClaim();
            checkPassed = false;

            checkConsistencyAIMAfterClaimRule.PackageCode = currQuote.PackageCode;
            checkConsistencyAIMAfterClaimRule.PackageGroupCode = currQuote.PackageGroupCode;
            checkConsistencyAIMAfterClaimRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int benIx = 0;
                int MMCount = 0;
                int HCCount = 0;
                foreach (Benefit currBen in currQuote.Benefits)
                {
                    if (currBen.BenefitCode == "MM")
                    {
                        if (MMCount > 0)
                            continue;
                        else
                            MMCount++;
                    }
                    if (currBen.BenefitCode == "HC")
                    {
                        if (HCCount > 0)
                            continue;
                        else
                            HCCount++;
                    }

                    // The AIM-after-claim flag of each kept benefit goes into the same slot as its
                    // benefit code, using the same MM/HC deduplication as the other methods.
                    checkConsistencyAIMAfterClaimRule.Benefit_AimAfterClaimIndicator[benIx] = Formatter.AsChar((bool)currBen.IsAfterClaimAimOption);
                    checkConsistencyAIMAfterClaimRule.Benefit_BenefitCode[benIx] = currBen.BenefitCode;
                    
                    benIx++;
                }//eof foreach
                checkConsistencyAIMAfterClaimRule.BenefitCount = (uint)benIx;
            }//eof if


            // This second pass walks every benefit, including the duplicate MM and HC ones left
            // out of the arrays. Each one becomes CurrentBenefitCode for its own Execute against
            // the same array input.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // One ErrorStructure is shared by every Execute in the loop rather than created
                // per benefit as in GetDefaultBenefitTerm.
                Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();
                foreach (Benefit currBen in currQuote.Benefits)
                {
                    checkConsistencyAIMAfterClaimRule.CurrentBenefitCode = currBen.BenefitCode;
                    checkConsistencyAIMAfterClaimRule.Execute(ref err);

                    if (err != null && err.Code != 0)
                        resultList.Add(ConvertErrorStructure(checkConsistencyAIMAfterClaimRule, err));

                    if (resultList.ErrorLevel == Severity.Error)
                    {
                        //failing rule, do not continue
                        return resultList;
                    }//eof if


                    // The first benefit whose check indicator is not 'Y' ends the method with
                    // checkPassed still false. No result entry is added for it unless the rule
                    // also set an error code.
                    if (checkConsistencyAIMAfterClaimRule.Output_CheckPassedIndicator != 'Y')
                    {
                        //failing rule, do not continue
                        return resultList;
                    }//eof if
                }//eof foreach
            }//eof if
            else
            {
                // Without benefits the rule never runs, so the method returns an empty list and
                // checkPassed false.
                return resultList;
            }
	
            checkPassed = true;
            return resultList;
        }//eof method




        /// <summary>
        /// Fills the per-life arrays of a DoBenefitValidation rule for each insured life whose
        /// relation code starts with insuredLifeSubstring. It writes from slot index upward and
        /// reports in lifeCount how many slots it used. index is passed by value, so the caller
        /// adds lifeCount itself to find the next free slot.
        /// </summary>
        private static DalroRelResultList PopulateQueryWithLifeDetail(Quote currQuote, DoBenefitValidation prodRule,
           string insuredLifeSubstring, int index, out int lifeCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            lifeCount = 0;

            foreach (InsuredLife currIns in currQuote.InsuredLives)
            {
                if (currIns.ProductRelationCode.Val.StartsWith(insuredLifeSubstring))
                {
                    int age;
                    // Age errors are merged into the result list, but the age still goes into the
                    // slot and the loop carries on.
                    resultList.AddAll(CalculateClientAge(currQuote, currIns.InsuredClient, out age));
                    prodRule.Lives_AgeNextBirthdayNumber[index] = (uint)age;

                    // All six existing-amount fields start at zero for each life; the existing
                    // lump-sum disability amount may be replaced further down from the quote's
                    // existing insurance.
                    prodRule.Lives_ExistingObsaNiaAccidentAmount[index] = 0.0;
                    prodRule.Lives_ExistingObsaNiaDOAAmount[index] = 0.0;
                    prodRule.Lives_ExistingLumpSumDisabilityAmount[index] = 0.0;
                    prodRule.Lives_ExistingObsaNiaHospitalCashAmount[index] = 0.0;
                    prodRule.Lives_ExistingObsaNiaMajorMedicalAmount[index] = 0.0;
                    prodRule.Lives_ExistingMetropolitanTraumaAmount[index] = 0.0;

                    prodRule.Lives_LifeCode[index] = currIns.ProductRelationCode;


                    //are there currently any loadings for this Life ?
                     prodRule.Lives_LifeLoadingIndicator[index] = 'N';
                    // The loading flag is set to 'Y' if any benefit detail that belongs to this
                    // life has loadings.
                    if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
                    {
                        // Every benefit and every detail is scanned, including duplicate MM or HC
                        // benefits. The search does not stop at the first loaded detail, so one
                        // match is enough to give 'Y'.
                        foreach (Benefit currBen in currQuote.Benefits)
                        {
                            if (currBen.BenefitDetailList != null && currBen.BenefitDetailList.Count > 0)
                            {
                                foreach (ClientBenefitDetail currBenDetail in currBen.BenefitDetailList)
                                {
                                    if ((string)currBenDetail.ProductRelationCode == currIns.ProductRelationCode.Val
                                        && currBenDetail.LoadingList != null && currBenDetail.LoadingList.Count > 0)
                                    {
                                        prodRule.Lives_LifeLoadingIndicator[index] = 'Y';
                                    }//eof if
                                }//eof foreach
                            }//eof if
                        }//eof foreach
                    }//eof if
                
                    // Without SocioEconomicInfo the income, occupation, class and rater slots for
                    // this life are not written.
                    if (currIns.SocioEconomicInfo != null)
                    {
                        prodRule.Lives_MonthlyIncomeAmount[index] = (uint)currIns.SocioEconomicInfo.MonthlyIncome.Val;
                        prodRule.Lives_OccupationAccidentClassCode[index] = (char)currIns.SocioEconomicInfo.OccupationAccidentClassCode;
                        prodRule.Lives_OccupationCode[index] = (string)currIns.SocioEconomicInfo.OccupationTypeCode;
                        prodRule.Lives_OccupationDisabilityClassCode[index] = (char)currIns.SocioEconomicInfo.OccupationDisabilityClassCode;
                        prodRule.Lives_SocialEconomicRaterCode[index] = (char)currIns.SocioEconomicInfo.RaterCode;
                    }

                    // Only a Person supplies a sex code; any other insured client type is sent as
                    // 'M'.
                    if (currIns.InsuredClient is Person)
                    {
                        Person currPer = (Person)currIns.InsuredClient;
                        prodRule.Lives_SexCode[index] = currPer.SexTypeCode;
                    }
                    else
                    {
                        prodRule.Lives_SexCode[index] = 'M';
                    }

                    // The home address country wins over the postal one. With neither address, the
                    // country slot is not written.
                    if (currIns.InsuredClient.HomeAddress != null)
                    {
                        prodRule.Lives_CountryCode[index] = (string)currIns.InsuredClient.HomeAddress.CountryCode;
                    }
                    else if (currIns.InsuredClient.PostalAddress != null)
                    {
                        prodRule.Lives_CountryCode[index] = (string)currIns.InsuredClient.PostalAddress.CountryCode;
                    }

                    // Each existing-insurance kind is written only when that entry exists. The
                    // others keep whatever the slot already held, apart from the fields zeroed
                    // above.
                    if (currIns.QuoteExistingInsurance != null && currIns.QuoteExistingInsurance.Count > 0)
                    {
                        QuoteExistingInsurance currExistInsAids = currIns.QuoteExistingInsurance.AidsCover;
                        QuoteExistingInsurance currExistInsDisability = currIns.QuoteExistingInsurance.Disability;
                        QuoteExistingInsurance currExistInsDreadDisease = currIns.QuoteExistingInsurance.DreadDisease;
                        QuoteExistingInsurance currExistInsHospCash = currIns.QuoteExistingInsurance.HospitalCash;
                        QuoteExistingInsurance currExistInsLumpSumDis = currIns.QuoteExistingInsurance.LumpSumDisability;
                        QuoteExistingInsurance currExistInsMajMed = currIns.QuoteExistingInsurance.MajorMedical;


                        if(currExistInsHospCash != null)
                        {
                         prodRule.Lives_ExistingOtherHospitalCashAmount[index] = (double)currExistInsHospCash.BenefitCover.Val;
                        }
                        if (currExistInsMajMed != null)
                        {
                         prodRule.Lives_ExistingOtherMajorMedicalAmount[index] = (double)currExistInsMajMed.BenefitCover.Val;
                        }
                        // Existing lump-sum disability cover fills two arrays, replacing the 0.0
                        // set for Lives_ExistingLumpSumDisabilityAmount earlier.
                        if (currExistInsLumpSumDis != null)
                        {
                            prodRule.Lives_ExistingObsaNiaLumpSumDisabilityAmount[index] = (double)currExistInsLumpSumDis.BenefitCover.Val;
                            prodRule.Lives_ExistingLumpSumDisabilityAmount[index] = (double)currExistInsLumpSumDis.BenefitCover.Val;

                        }
                        if (currExistInsDisability != null)
                        {
                         prodRule.Lives_ExistingDisabilityIncrementAmount[index] = (double)currExistInsDisability.BenefitCover.Val;
                        }
                        if (currExistInsDreadDisease != null)
                        {
                            prodRule.Lives_ExistingOtherTraumaAmount[index] = (double)currExistInsDreadDisease.BenefitCover.Val;
                        }//eof if
                    }//eof if
                                   
                    // index moves only after a matching life is written, so matching lives fill
                    // consecutive slots whatever their position in InsuredLives.
                    index++;
                    lifeCount++;

                    // With the "V" prefix at most two lives are written. For V01, V02, V03
                    // starting at index 0, slots 0 and 1 are filled, lifeCount is 2, and V03 is
                    // not read.
                    if(insuredLifeSubstring == "V" && lifeCount == 2)
                    {
                        break;
                    }
                }//eof if
            }//eof foreach

            return resultList;
        }//eof method



        /// <summary>
        /// Gets the default premium term and benefit term in months for each benefit of the quote.
        /// Values are appended to the two lists in benefit order, but only for benefits whose
        /// Execute returns no error code, so list positions match benefits only when no errors
        /// occur.
        /// </summary>
        public static DalroRelResultList GetDefaultBenefitTerm
          (Quote currQuote, out List<decimal> defaultBenefitPremiumTermMonth, out List<decimal> defaultBenefitTermMonth, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetDefaultBenefitTerm prodRule = new GetDefaultBenefitTerm();
            defaultBenefitPremiumTermMonth = new List<decimal>();
            defaultBenefitTermMonth = new List<decimal>();
            notApplicable = false;

            // The quote's TakeHC and TakeMM flags reach the rule as chars through
            // Formatter.AsChar.
            prodRule.Life2HCRequiredIndicator = Formatter.AsChar((bool)currQuote.TakeHC);
            prodRule.Life2MMRequiredIndicator = Formatter.AsChar((bool)currQuote.TakeMM);
           
            prodRule.PackageClassCode = currQuote.PackageClass;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // The basic benefit supplies the package term and premium term. Without one those
                // inputs are not set.
                Benefit  existingBasicBenefit = currQuote.Benefits.BasicBenefit;
                if(existingBasicBenefit != null)
                {
                    prodRule.BasicBenefitCode = existingBasicBenefit.BenefitCode;
                    prodRule.PackagePremiumTermMonth = (uint)existingBasicBenefit.PremiumTerm.Val;
                    prodRule.PackageTermMonth = (uint)existingBasicBenefit.Term.Val;
                }                

                // The Benefit_ arrays are built with the same MM/HC deduplication and life-link
                // rules as ValidateCompulsoryBenefitRelationships, adding each kept benefit's
                // terms.
                int benIx = 0;
                int MMCount = 0;
                int HCCount = 0;
                foreach (Benefit currBen in currQuote.Benefits)
                {
                    if (currBen.BenefitCode == "MM")
                    {
                        if (MMCount > 0)
                            continue;
                        else
                            MMCount++;
                    }
                    if (currBen.BenefitCode == "HC")
                    {
                        if (HCCount > 0)
                            continue;
                        else
                            HCCount++;
                    }


                    prodRule.Benefit_BenefitCode[benIx] = currBen.BenefitCode;
                    prodRule.Benefit_PremiumTermMonth[benIx] = (uint)currBen.PremiumTerm.Val;
                    prodRule.Benefit_TermMonth[benIx] = (uint)currBen.Term.Val;
                    if (currBen.BenefitCode != "KV" && currBen.BenefitCode != "FP")
                    {
                        if (currBen.BenefitDetailList != null && currBen.BenefitDetailList.Count > 0)
                        {
                            int insIx = 0;
                            foreach (ClientBenefitDetail currBenDetail in currBen.BenefitDetailList)
                            {
                                switch (insIx)
                                {
                                    case 0:
                                        prodRule.Benefit_LifeLinkCode1[benIx] = currBenDetail.ProductRelationCode;
                                        break;
                                    case 1:
                                        prodRule.Benefit_LifeLinkCode2[benIx] = currBenDetail.ProductRelationCode;
                                        break;
                                    case 2:
                                        prodRule.Benefit_LifeLinkCode3[benIx] = currBenDetail.ProductRelationCode;
                                        break;
                                }//eof switch
                                insIx++;
                            }//eof foreach
                        }//eof if
                    }
                    else if (currBen.BenefitCode == "KV")
                    {
                        prodRule.Benefit_LifeLinkCode1[benIx] = "M00";
                    }
                    else if (currBen.BenefitCode == "FP")
                    {
                        prodRule.Benefit_LifeLinkCode1[benIx] = "I00";
                    }


                    benIx++;
                }//eof foreach
                prodRule.BenefitCount = (uint)benIx;
            }//eof if


            // This pass runs over every benefit, duplicates included, once the arrays are filled.
            // Each run changes only the current benefit code and taken code.
            if (currQuote.Benefits != null)
            {

                foreach (Benefit currBen in currQuote.Benefits)
                {
                    prodRule.CurrentBenefitCode = currBen.BenefitCode;
                    prodRule.CurrentBenefitTaken001Code = GetTakenOnCode(currBen.TakeOnCode);


                    // A fresh ErrorStructure per benefit keeps one benefit's error code from being
                    // read again for the next.
                    ErrorStructure err = new ErrorStructure();
                    prodRule.Execute(ref err);


                    // An error adds a result entry but does not stop the loop. That benefit simply
                    // gets no entry in either output list.
                    if (err != null && err.Code != 0)
                        resultList.Add(ConvertErrorStructure(prodRule, err));
                    else
                    {
                        defaultBenefitPremiumTermMonth.Add((decimal)prodRule.Output_DefaultBenefitPremiumTermMonth);
                        defaultBenefitTermMonth.Add((decimal)prodRule.Output_DefaultBenefitTermMonth);
                    }//eof if

                    // The first benefit the rule marks 'Y' ends the method with notApplicable set.
                    // Benefits after it are not run, and the lists keep what was gathered up to
                    // and including that benefit.
                    if(prodRule.NonApplicableIndicator == 'Y')
                    {
                        notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);
                        return resultList;
                    }//eof if
                }//eof foreach
            }//eof if

            return resultList;
        }//eof method
    }//eof class
}//eof namespace
