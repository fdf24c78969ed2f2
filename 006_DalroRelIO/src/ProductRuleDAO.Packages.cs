/*
 * Runs product rules on behalf of a Quote, one static method per rule. Each rule is an object with
 * input properties, an Execute(ref ErrorStructure) call and Output_ properties. Every method
 * follows the same sequence: create a fresh rule object, copy quote values into its inputs,
 * execute it, add any nonzero error code to the returned result list, and read outputs only when
 * that list's error level is not Error. On that early return the out parameters keep their default
 * values. Two methods place per-life inputs into array slots numbered from each life's product
 * relation code, so slot order follows the code rather than the order of the lives list.
 */
using System;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using DalroRel.Util.Containers;
using Product.Rules;
using Product.Values;
using Product.Forms;

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Returns the allowed upfront commission percentage range for the quote's package. The
        /// range object is created before execution, so on an Error result the caller still gets a
        /// non-null range with default values.
        /// </summary>
        static public DalroRelResultList GetUpfrontCommissionPercentage(Quote currQuote, out DecimalDataRange upfrontRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetUpfrontCommissionPercentage prodRule = new GetUpfrontCommissionPercentage();
            upfrontRange = new DecimalDataRange();

            // set the CommissionPaymentBasisCode
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The commission payment basis is read through PolicyCommissionDetail without a null
            // check, so the quote must carry commission details before this is called.
            prodRule.CommissionPaymentBasisCode = currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            // A nonzero error code is converted and added to the list. Only a converted entry of
            // Error severity stops the method; a lower severity still lets the outputs below be
            // read.
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // The rule reports the percentages as floating-point values, and these casts turn them
            // into decimals for the range.
            upfrontRange.Increment = (decimal)prodRule.Output_UpfrontCommissionPercentageIncrement;
            upfrontRange.MaxVal = (decimal)prodRule.Output_MaximumUpfrontCommissionPercentage;
            upfrontRange.MinVal = (decimal)prodRule.Output_MinimumUpfrontCommissionPercentage;
            // IsApplicable is the negation of the rule's non-applicable indicator as read by
            // Formatter.AsBool, so an indicator that reads true marks the range as not applicable.
            upfrontRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Sends the quote's package and basic-benefit details to the rule and builds one Benefit
        /// per component the rule returns. Any recurring-claim annuities are sent as well. The
        /// returned list is empty if the rule fails or returns no components.
        /// </summary>
        static public DalroRelResultList PopulatePackageComponents(Quote currQuote, out BenefitList benefits)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            PopulatePackageComponents prodRule = new PopulatePackageComponents();
            benefits = new BenefitList();

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;

            // All benefit-derived inputs are skipped when the quote has no benefits. The rule then
            // runs with only the package, frequency, date and version inputs set.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // get the basic benefit
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // These terms and the sum insured come from the basic benefit only; other
                    // benefits supply only the annuity data below.
                    prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                    prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                    prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                    prodRule.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
                    prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                }
                // gather claim frequency and annuity count

                int recurringCount = 0;
                // life tracks the 1-based position reported with each annuity. A skipped duplicate
                // jumps over life++, so it does not advance the position. Example: benefits
                // [basic, MM, MM, X with a recurring claim] give life values 0, 1, skipped, 2, so
                // X's annuity is sent with subscript 3.
                int life = 0;
                int hcCount = 0;
                int mmCount = 0;
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    // Don't add a multi-mortgage twice
                    if (currBenefit.BenefitCode == "MM")
                    {
                        // Only the first benefit coded "MM" is processed; any later "MM" entry is
                        // skipped completely.
                        if (mmCount > 0)
                            continue;
                        mmCount++;
                    }
                    if (currBenefit.BenefitCode == "HC")
                    {
                        // The "HC" code gets the same rule: only its first occurrence is
                        // processed.
                        if (hcCount > 0)
                            continue;
                        hcCount++;
                    }
                    if (currBenefit.RecurringClaim != null)
                    {
                        // The package claim frequency is taken from the first benefit that has a
                        // recurring claim. Later recurring claims add only their instalment and
                        // position.
                        if (recurringCount == 0)
                            prodRule.PackageClaimFrequencyCode = currBenefit.RecurringClaim.FrequencyCode;
                        // Annuity slots are filled in order, one per recurring claim: 0, 1, 2 and
                        // so on. recurringCount is therefore both the next free slot and, after
                        // the loop, the number of annuities.
                        prodRule.Annuity_BenefitInstalmentAmount[recurringCount] = (double)currBenefit.RecurringClaim.Installment.Val;
                        prodRule.Annuity_BenefitSubscriptNumber[recurringCount] = (uint)(life + 1);

                        recurringCount++;
                    }

                    life++;
                }
                // AnnuityCount tells the rule how many leading annuity slots hold data.
                prodRule.AnnuityCount = (uint)recurringCount;
            }

            ErrorStructure error = new ErrorStructure();
            // The rule object is executed only once, after all inputs are set. Reading outputs
            // before this point would return unpopulated values.
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                // On an Error result the caller receives an empty benefits list, not null.
                return resultList;
            }
            // remove trailing blanks
            prodRule.Output_Benefit_LifeLinkCode1 = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_LifeLinkCode1);
            prodRule.Output_Benefit_LifeLinkCode2 = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_LifeLinkCode2);
            prodRule.Output_Benefit_LifeLinkCode3 = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_LifeLinkCode3);
            prodRule.Output_Benefit_Taken001Code = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_Taken001Code);

            // convert output to DalroRel.Model objects
            if (prodRule.Output_Benefit_Count > 0)
            {       
                // Output arrays are parallel: index i describes the same component in every
                // Output_Benefit_ array, up to Output_Benefit_Count.
                for (int i = 0; i < prodRule.Output_Benefit_Count; i++)
                {
                    Benefit currDalroRelBenefit = new Benefit();

                    // Every component returned by this rule is marked compulsory. A component is
                    // marked basic only when its indicator is exactly 'Y'.
                    currDalroRelBenefit.IsCompulsoryBenefit.Val = true;
                    currDalroRelBenefit.IsBasicBenefit.Val = (prodRule.Output_BasicBenefitIndicator[i] == 'Y') ? true : false;
                    currDalroRelBenefit.BenefitCode.Val = Formatter.Trim(prodRule.Output_Benefit_Code[i]);
                    // find life for this benefit...
                    foreach (InsuredLife currLife in currQuote.InsuredLives)
                    {
                        string currLifeCode = currLife.ProductRelationCode;
                        // A component is linked to each insured life whose relation code equals
                        // any of its three link codes, so it can carry up to three benefit
                        // details. It carries none if no life matches.
                        if (currLifeCode == prodRule.Output_Benefit_LifeLinkCode1[i]
                            || currLifeCode == prodRule.Output_Benefit_LifeLinkCode2[i]
                            || currLifeCode == prodRule.Output_Benefit_LifeLinkCode3[i])
                        {
                            // The detail holds a reference to the life together with copies of its
                            // relation code and age, so later changes to the life object are
                            // visible through Life.
                            ClientBenefitDetail currDalroRelBenefitDetail = new ClientBenefitDetail();
                            currDalroRelBenefitDetail.Life = currLife;
                            currDalroRelBenefitDetail.ProductRelationCode = currLife.ProductRelationCode;
                            currDalroRelBenefitDetail.AgeNextBirthday = currLife.AgeNextBirthday;
                            currDalroRelBenefit.BenefitDetailList.Add(currDalroRelBenefitDetail);
                        }
                    }
                    currDalroRelBenefit.LevelOfLifeCoverCode.Val = prodRule.Output_Benefit_LevelLifeCoverCode[i];
                    currDalroRelBenefit.PremiumTerm.Val = (int)prodRule.Output_Benefit_PremiumTermMonth[i];
                    currDalroRelBenefit.SumInsured.Val = (decimal)prodRule.Output_Benefit_SumInsuredAmount[i];
                    // Take-on codes have their trailing blanks removed, in step with the trimmed
                    // array above.
                    currDalroRelBenefit.TakeOnCode.Val = prodRule.Output_Benefit_Taken001Code[i].TrimEnd();
                    currDalroRelBenefit.Term.Val = (int)prodRule.Output_Benefit_TermMonth[i];

                    benefits.Add(currDalroRelBenefit);
                }
            }


            return resultList;
        }
        
        /// <summary>
        /// GetAgeNextBirthday
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="person"></param>
        /// <param name="ageNextBirthday"></param>
        /// <returns></returns>
        static internal DalroRelResultList GetAgeNextBirthday(Quote currQuote, Person person, out int ageNextBirthday)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CalculateClientAge prodRule = new CalculateClientAge();

            ageNextBirthday = 0;
            prodRule.AgeCalculationTypeCode = (uint)0;
            prodRule.ClientDateOfBirthDate = MakeProdRuleDate(person.DOB);
            prodRule.InterpolationFrequencyCode = (uint)0;
            // Besides the date of birth, the rule is given the quote's premium entry date and
            // quote date, so both must be set on the quote.
            prodRule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Only the age output is used; any other output of the rule is ignored.
            ageNextBirthday = Convert.ToInt32(prodRule.Output_ClientAge);

            return resultList;
        }

        /// <summary>
        /// GetAvailablePackages
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="packageCodes"></param>
        /// <returns></returns>
        static public DalroRelResultList GetAvailablePackages(Quote currQuote, out string[] packageCodes)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetAvailablePackages prodRule = new GetAvailablePackages();
            packageCodes = new string[0];

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.CapitalSourceCode = currQuote.CapitalSourceCode;
            // The quote's boolean flags are turned into the rule's 'Y'/'N' character indicators.
            // The same mapping is used for the UR0 review and non-advice flags below.
            prodRule.ClientBenefitNoChildIndicator = (bool)currQuote.IsKvNoChildren ? 'Y' : 'N';
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.PackageClassCode = currQuote.PackageClass;
            prodRule.UROReviewOption = (bool)currQuote.IsUroReview ? 'Y' : 'N';
            // The owner and payer indicators start as 'N' and become 'Y' only when a matching life
            // is found below.
            prodRule.Life1OwnerStatusIndicator = 'N';
            prodRule.Life1PayerStatusIndicator = 'N';
            prodRule.Life2PayerStatusIndicator = 'N';
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            // The controlling intermediary number is always sent as 0.
            prodRule.ControllingIntermediaryNumber = Convert.ToUInt32(0);
            prodRule.NonAdviceProcessIndicator = (bool)currQuote.IsNonAdviceNBProcessIndicator ? 'Y' : 'N';
            prodRule.IntermediaryStatusCode = currQuote.QuoteIntermediary.Status.Val;

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // get the lives
                InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
                InsuredLife secondLife = currQuote.InsuredLives.SecondLife;
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                InsuredLife payerLife = currQuote.InsuredLives.PayerLife;

                if (firstLife != null)
                {
                    prodRule.Life1ClientTypeCode = firstLife.InsuredClient.TypeCode;
                    if (firstLife.SocioEconomicInfo != null)
                        prodRule.NonInsuredOptionCode = firstLife.SocioEconomicInfo.NonInsurableOptionCode;
                    if (ownerLife != null)
                    {
                        // Life and owner are compared by their client's AbsoluteKey, not by object
                        // reference. The first life's relation-to-owner code is sent only when the
                        // owner is a different client.
                        if (ownerLife.InsuredClient.AbsoluteKey == firstLife.InsuredClient.AbsoluteKey)
                            prodRule.Life1OwnerStatusIndicator = 'Y';
                        else
                        {
                            prodRule.Life1OwnerStatusIndicator = 'N';
                            prodRule.Life1RelationToOwnerCode = firstLife.RelationToOwner;
                        }
                    }
                    if (secondLife != null)
                        prodRule.Life2RelationLife1Code = secondLife.RelationToFirstLife;

                    // The first life is marked as payer when it shares the payer's client key.
                    // This test is inside the first-life block, so it needs a first life.
                    if (payerLife != null && firstLife.InsuredClient.AbsoluteKey == payerLife.InsuredClient.AbsoluteKey)
                        prodRule.Life1PayerStatusIndicator = 'Y';
                }
                // The second-life payer check sits outside the first-life block, so it runs even
                // when no first life exists.
                if (secondLife != null && payerLife != null && secondLife.InsuredClient.AbsoluteKey == payerLife.InsuredClient.AbsoluteKey)
                    prodRule.Life2PayerStatusIndicator = 'Y';

                // populate owner info
                if (ownerLife != null)
                {
                    prodRule.OwnerClientTypeCode = ownerLife.InsuredClient.TypeCode;
                    prodRule.OwnerTaxStatusIndicator = ownerLife.InsuredClient.TaxStatusCode;

                    // The owner country comes from the home address when there is one, otherwise
                    // from the postal address. If neither exists the input is left unset.
                    if (ownerLife.InsuredClient.HomeAddress != null)
                        prodRule.OwnerCountryCode = ownerLife.InsuredClient.HomeAddress.CountryCode;
                    else if (ownerLife.InsuredClient.PostalAddress != null)
                        prodRule.OwnerCountryCode = ownerLife.InsuredClient.PostalAddress.CountryCode;
                }



                // populate life info
                int currLifeSubscript = 0;
                foreach (InsuredLife currLife in currQuote.InsuredLives)
                {
                    int subscript = 0;
                    // Only lives whose relation code starts with "V" are sent to the rule; the
                    // others are neither placed in a slot nor counted.
                    if (currLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The slot is the two digits after the "V", minus one. Example: "V01"
                        // gives "01", then 1, then slot 0; "V02" gives slot 1. The slot comes from
                        // the code, not from the life's place in the list.
                        subscript = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int ageNextBirthday;
                        // Any messages from the age calculation are merged into the result list.
                        // An Error there also triggers the early return after Execute, even if the
                        // package rule itself succeeds.
                        resultList.AddAll(CalculateClientAge(currQuote, currLife.InsuredClient, out ageNextBirthday));
                        prodRule.Lives_AgeNextBirthdayNumber[subscript] = (uint)ageNextBirthday;
                        prodRule.Lives_LifeCode[subscript] = currLife.ProductRelationCode;
                        if (currLife.SocioEconomicInfo != null)
                        {
                            // Income, occupation codes and the occupation loading type are filled
                            // only for lives with socio-economic data. For other lives these slots
                            // keep whatever the rule object already holds.
                            prodRule.Lives_MonthlyIncomeAmount[subscript] = (uint)currLife.SocioEconomicInfo.MonthlyIncome.Val;
                            prodRule.Lives_OccupationCode[subscript] = currLife.SocioEconomicInfo.OccupationTypeCode;
                            prodRule.Lives_OccupationDisabilityClassCode[subscript] = currLife.SocioEconomicInfo.OccupationDisabilityClassCode;
                            prodRule.Lives_OccupationAccidentClassCode[subscript] = currLife.SocioEconomicInfo.OccupationAccidentClassCode;
                            prodRule.Lives_OccupationLoadingTypeCode[subscript] = LookUpDAO.FindOccupationLoadingType(currLife.SocioEconomicInfo.OccupationTypeCode);

                        }
                        if (currLife.InsuredClient is Person)
                        {
                            Person prsn = (Person)currLife.InsuredClient;
                            prodRule.Lives_SexCode[subscript] = prsn.SexTypeCode;
                        }
                        else
                        {
                            // Clients that are not a Person, for example a non-natural client, are
                            // sent with sex code 'M'.
                            prodRule.Lives_SexCode[subscript] = 'M';
                        }

                        if (currLife.QuoteExistingInsurance != null && currLife.QuoteExistingInsurance.Count > 0)
                        {
                            QuoteExistingInsurance lumpSum = currLife.QuoteExistingInsurance.LumpSumDisability;
                            QuoteExistingInsurance disPlan = currLife.QuoteExistingInsurance.Disability;
                            QuoteExistingInsurance compDis = currLife.QuoteExistingInsurance.ComprehensiveDisability;
                            if (lumpSum != null)
                            {
                                // These amounts are added to the slot's current value rather than
                                // assigning it. A lump-sum disability cover feeds two separate
                                // existing-cover inputs.
                                prodRule.Lives_ExistingLumpSumDisabilityAmount[subscript] += (double)lumpSum.BenefitCover.Val;
                                prodRule.Lives_ExistingMetropolitanLifeLumpSumDisabilityAmount[subscript] += (double)lumpSum.BenefitCover.Val;
                            }
                            if (disPlan != null)
                            {
                                prodRule.Lives_ExistingDisabilityIncrementAmount[subscript] += (double)disPlan.BenefitCover.Val;
                            }
                            if (compDis != null)
                            {
                                prodRule.Lives_ExistingOtherComprehensiveDisabilityAmount[subscript] += (double)compDis.BenefitCover.Val;
                            }
                        }

                        currLifeSubscript++;
                    }
                }

                // The life count is the number of "V" lives processed, which may be smaller than
                // the size of InsuredLives.
                prodRule.Lives_Count = (uint)currLifeSubscript;
            }

            // Populate some benefit info
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // get the basic benefit
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // The basic premium sent is the basic benefit's office premium. If the quote
                    // has no basic benefit this input is left unset.
                    prodRule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
                }

                // Despite its name, this flag turns true once a guaranteed annuity period has been
                // taken. Only the first benefit with a recurring claim supplies that period.
                bool guaranteedAnnuityNotSet = false;
                int childrenCount = 0;
                int parentsCount = 0;
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    if (!guaranteedAnnuityNotSet && currBenefit.RecurringClaim != null)
                    {
                        guaranteedAnnuityNotSet = true;
                        prodRule.PackageGuaranteedAnnuityPeriodMonth = (uint)currBenefit.RecurringClaim.GuaranteedAnnuityPeriod.Val;
                    }
                    // After the loop, childrenCount holds the largest NumberOfChildren among the
                    // benefits. Example: values 0, 2, 1 give 0, then 2, then 2 is kept. Parents
                    // are counted the same way.
                    if (childrenCount == 0 || currBenefit.NumberOfChildren > childrenCount)
                        childrenCount = currBenefit.NumberOfChildren;

                    if (parentsCount == 0 || currBenefit.NumberOfParents > parentsCount)
                        parentsCount = currBenefit.NumberOfParents;
                }

                prodRule.ChildCount = (uint)childrenCount;
                prodRule.ParentCount = (uint)parentsCount;
            }

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }
            // remove trailing blanks from each packagecode
            packageCodes = Formatter.AsTrimmedStringArray(prodRule.Output_Packages);

            return resultList;
        }

        /// <summary>
        /// Runs the basic-benefit rule for the quote's company, package and package group, and
        /// returns the trimmed benefit code. The code stays an empty string on an Error result.
        /// </summary>
        static public DalroRelResultList GetBasicBenefit(Quote currQuote, out string basicBenefitCode)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetBasicBenefit prodRule = new GetBasicBenefit();
            basicBenefitCode = "";

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }
            basicBenefitCode = Formatter.Trim(prodRule.Output_BasicBeneift);
            return resultList;
        }

        /// <summary>
        /// Gets the socio-economic rater codes for the first and second life. The caller passes a
        /// controlling region, which is sent unless the quote's region is exempt. The raters stay
        /// 'Z' and the indicator stays 'N' on an Error result, or when the rule returns no
        /// first-life rater.
        /// </summary>
        static public DalroRelResultList GetSocioEconomicRater(Quote currQuote, Int32 controlRegion, out char nonApplicableIndicator, out char life1SocioEconomicRater, out char life2SocioEconomicRater)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetSocioEconomicRater prodRule = new GetSocioEconomicRater();
            life1SocioEconomicRater = 'Z';
            life2SocioEconomicRater = 'Z';
            nonApplicableIndicator = 'N';

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // get the lives
                InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
                InsuredLife secondLife = currQuote.InsuredLives.SecondLife;
                // The second life's relation to the first life is sent only when both lives exist.
                if (firstLife != null && secondLife != null)
                    prodRule.Life2RelationLife1Code = secondLife.RelationToFirstLife;

                // populate life info
                int currLifeSubscript = 0;
                foreach (InsuredLife currLife in currQuote.InsuredLives)
                {
                    int subscript = 0;
                    if (currLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The slot is found as in GetAvailablePackages: "V02" gives slot 1. Lives
                        // without a "V" code are skipped.
                        subscript = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        prodRule.Lives_LifeCode[subscript] = currLife.ProductRelationCode;

                        // "Z" is the NQF code used when a life has no socio-economic data. When
                        // data is present, the lookup below replaces it using the education level
                        // and the company code.
                        prodRule.Lives_NQFQualifyCode[subscript] = "Z";

                        if (currLife.SocioEconomicInfo != null)
                        {
                            prodRule.Lives_EducationLevelCode[subscript] = currLife.SocioEconomicInfo.EducationLevelCode;
                            prodRule.Lives_NQFQualifyCode[subscript] = LookUpDAO.GetEducationNQFCode(currLife.SocioEconomicInfo.EducationLevelCode.Val, (char)currQuote.CompanyCode);
                            prodRule.Lives_MonthlyIncomeAmount[subscript] = (uint)currLife.SocioEconomicInfo.MonthlyIncome.Val;
                            prodRule.Lives_OccupationDisabilityClassCode[subscript] = currLife.SocioEconomicInfo.OccupationDisabilityClassCode;
                            // The smoker flag is sent as 'Y' or 'N'. It is filled only together
                            // with the other socio-economic inputs in this block.
                            prodRule.Lives_SmokerIndicator[subscript] = (bool)currLife.SocioEconomicInfo.IsSmoker ? 'Y' : 'N';
                        }

                        // The postal code comes from the home address first and falls back to the
                        // postal address. With neither, the slot is left unset.
                        if (currLife.InsuredClient.HomeAddress != null)
                        {
                            prodRule.Lives_PostalCode[subscript] = currLife.InsuredClient.HomeAddress.PostalCode;
                        }
                        else if (currLife.InsuredClient.PostalAddress != null)
                        {
                            prodRule.Lives_PostalCode[subscript] = currLife.InsuredClient.PostalAddress.PostalCode;
                        }
                        currLifeSubscript++;
                    }
                }
                prodRule.Lives_Count = (uint)currLifeSubscript;
            }
            // The controlling region is sent only for regions not listed in exemptRegions; exempt
            // regions send 0 instead.
            if (!exemptRegions.Contains(currQuote.RegionCode.Val))
            {
                prodRule.ControllingRegionCode = (uint)controlRegion;
            }
            else
            {
                prodRule.ControllingRegionCode = 0;
            }

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }
            // A zero character in the first-life rater means the rule gave no result. In that case
            // all three out values keep their defaults, including the second-life rater.
            if (prodRule.Output_Life1SocioEconomicRater != 0)
            {
                nonApplicableIndicator = prodRule.NonApplicableIndicator;
                life1SocioEconomicRater = prodRule.Output_Life1SocioEconomicRater;
                life2SocioEconomicRater = prodRule.Output_Life2SocioEconomicRater;
            }
            return resultList;
        }

        /// <summary>
        /// Gets the dynamic life version number for the quote's company, package and package group.
        /// The number is read only when the rule's non-applicable indicator is 'N'; otherwise it
        /// stays 0.
        /// </summary>
        static public DalroRelResultList GetDynamicLifeVersion(Quote currQuote, out char nonApplicableIndicator, out uint dynamicLifeVersionNumber)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetDynamicLifeVersion prodRule = new GetDynamicLifeVersion();
            nonApplicableIndicator = '\0';
            dynamicLifeVersionNumber = 0;

            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // The indicator is returned even when it is not 'N', so callers can tell "not
            // applicable" apart from a version of 0.
            nonApplicableIndicator = prodRule.NonApplicableIndicator;
            if (prodRule.NonApplicableIndicator == 'N')
            {
                dynamicLifeVersionNumber = prodRule.Output_DynamicLifeVersionNumber;
            }
            return resultList;
        }

        /// <summary>
        /// Finds the package group for the quote's package code and date. This is the only rule
        /// here that takes the package but not the package group as input, because the group is its
        /// output.
        /// </summary>
        static public DalroRelResultList GetPackageGroupCode(Quote currQuote, out String packageGroupCode)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetPackageGroupCode prodRule = new GetPackageGroupCode();
            packageGroupCode = "";

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }
            // The group code is trimmed before it is returned. It stays an empty string on an
            // Error result.
            packageGroupCode = Formatter.Trim(prodRule.Output_PackageGroupCode);
            return resultList;

        }

        /// <summary>
        /// Gets the correspondence client indicator for the quote's package. Both out values are
        /// '\0' on an Error result or when the rule is not applicable.
        /// </summary>
        static public DalroRelResultList GetCorrespondenceClientIndicator(Quote currQuote, out char nonApplicableIndicator, out char correspondenceClientIndicator)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCorrespondenceClientIndicator prodRule = new GetCorrespondenceClientIndicator();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                // Out parameters must be assigned on every path. Without defaults set up front,
                // this early-return branch has to assign them itself.
                nonApplicableIndicator = '\0';
                correspondenceClientIndicator = '\0';
                return resultList;
            }

            nonApplicableIndicator = prodRule.NonApplicableIndicator;
            if (prodRule.NonApplicableIndicator == 'N')
            {
                // Only the first character of the rule's output array is returned.
                correspondenceClientIndicator = prodRule.Output_CorrespondenceClientIndicator[0];
            }
            else
            {
                correspondenceClientIndicator = '\0';
            }
            return resultList;
        }

        /// <summary>
        /// Gets the life smoker status and the rule's result count for the quote's package. Both
        /// are filled only when the non-applicable indicator is 'N'; otherwise the status stays
        /// '\0' and the count 0.
        /// </summary>
        static public DalroRelResultList GetLifeSmokerStatus(Quote currQuote, out uint resultCount, out char nonApplicableIndicator, out char lifeSmokerStatus)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetLifeSmokerStatus prodRule = new GetLifeSmokerStatus();
            lifeSmokerStatus = '\0';
            nonApplicableIndicator = '\0';
            resultCount = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            nonApplicableIndicator = prodRule.NonApplicableIndicator;
            if (prodRule.NonApplicableIndicator == 'N')
            {
                // As in the correspondence rule, only the first element of the status output is
                // used, whatever resultCount reports.
                lifeSmokerStatus = prodRule.Output_LifeSmokerStatus[0];
                resultCount = prodRule.Output_ResultCount;
            }
            return resultList;
        }
    }
}
