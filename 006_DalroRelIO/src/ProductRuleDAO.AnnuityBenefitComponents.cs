/*
 * Builds input for product rule objects from a Quote, runs each rule, and maps its output back
 * into quote-side values. Every method follows the same sequence. It creates a result list and a
 * rule, fills the rule's scalar and indexed fields from the quote, and calls Execute with a fresh
 * ErrorStructure. It then converts any nonzero error code into the result list, returns early on a
 * fatal level, and only after that reads Output_ fields. The two annuity methods share nearly
 * identical input building; the report variant takes escalation and guarantee term from its caller
 * and returns a single gross instalment instead of a list of claims.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Util;
using Product.Rules;
using DalroRel.Util.Message;
using DalroRel.Model.Errors;
using ProductValues = Product.Values;
using DalroRel.Util.Containers;

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {

        /// <summary>
        /// Asks the FLIP AIM change rule whether the quote's AIM option can be changed. Both out
        /// flags start false and are set only when the rule runs without a fatal error and reports
        /// itself applicable, so callers see false for both on a fatal error or a non-applicable
        /// result. Rule errors come back in the returned list rather than as exceptions.
        /// </summary>
        internal static DalroRelResultList GetFlipAIMChangeIndicator(Quote currQuote, out bool canAimBeChanged, out bool isApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetFlipAIMChangeIndicator rule = new GetFlipAIMChangeIndicator();
            // Assigned before any work so the out parameters are defined on every return path,
            // including the early fatal return.
            canAimBeChanged = false;
            isApplicable = false;

            // Dates handed to a rule go through MakeProdRuleDate, as everywhere else in this
            // class.
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            // The status code is a fixed literal; nothing from the quote feeds it.
            rule.PolicyStatusCode = "I";

            // The quote's proposal type and package code are passed as the conversion source
            // values.
            rule.Conversion_FlipConversionCode = (char)currQuote.ProposalTypeCode;
            rule.Conversion_OldPackageCode = (string)currQuote.PackageCode;
            // Any positive dynamic life version marks the policy dynamic: version 3 gives 'Y',
            // while 0 or a negative value gives 'N'.
            if (currQuote.DynamicLifeVersionNb > 0)
                rule.Conversion_DynamicPolicyIndicator = 'Y';
            else
                rule.Conversion_DynamicPolicyIndicator = 'N';

            //Add benefits
            if (currQuote.FLIPPolicyInfo.FLIPBenefits != null && currQuote.FLIPPolicyInfo.FLIPBenefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.FLIPPolicyInfo.FLIPBenefits.BasicBenefit;
                // count is both the slot index into the rule's parallel benefit arrays and, after
                // the loop, the number of filled slots. Every benefit takes one slot in
                // enumeration order, so two benefits fill slots 0 and 1 and BenefitCount becomes
                // 2.
                int count = 0;
                foreach (Benefit benefit in currQuote.FLIPPolicyInfo.FLIPBenefits)
                {
                    rule.Benefit_AimAfterClaimIndicator[count] = Formatter.AsChar(benefit.IsAfterClaimAimOption);
                    rule.Benefit_BenefitCode[count] = (string)benefit.BenefitCode;
                    count++;
                }
                // When the quote has no FLIP benefits this block is skipped and BenefitCount keeps
                // the value the rule was constructed with.
                rule.BenefitCount = (uint)count;
            }

            // A new ErrorStructure is passed by ref so the rule can fill or replace it; the null
            // check after the call covers the replaced case.
            ErrorStructure errorStructure = new ErrorStructure();
            rule.Execute(ref errorStructure);

            // Only a nonzero Code counts as an error; a zero code adds nothing to the list.
            if (errorStructure != null)
                if (errorStructure.Code != 0)
                    resultList.Add(ConvertErrorStructure(errorStructure));

            // A fatal level stops before any Output field is read and leaves both out flags false;
            // lower severities fall through and the outputs are still used.
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            // Any indicator value other than 'N' is treated as not applicable, which keeps both
            // flags false.
            if (rule.NonApplicableIndicator == 'N')
            {
                isApplicable = true;
                canAimBeChanged = Formatter.AsBool(rule.Output_AIMChangeIndicator);
            }

            return resultList;

        }

        /// <summary>
        /// Builds the annuity calculation rule from the quote and turns each annuity it returns
        /// into a RecurringClaim. annuity and benefitLinkNumber are parallel: entry i of each comes
        /// from output slot i, so benefitLinkNumber[i] is the benefit subscript for annuity[i].
        /// Both lists are created up front, so a fatal error returns them empty rather than null.
        /// </summary>
        internal static DalroRelResultList PopulateAnnuityBenefitComponents(
            Quote currQuote,
            out List<RecurringClaim> annuity,
            out List<int> benefitLinkNumber)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            //Declare the rule class attached
            PopulateAnnuityBenefitComponents rule = new PopulateAnnuityBenefitComponents();

            annuity = new List<RecurringClaim>();
            benefitLinkNumber = new List<int>();

            //Annuity Type needs to be derived
            char annuityTypeCode;
            // The annuity type is derived before the rule is filled, and its errors are merged
            // into the same list. Because the fatal check runs after Execute, a fatal error from
            // this step also stops output mapping, but only after the rule has run.
            resultList.AddAll(GetAnnuityTypeCode(currQuote, out annuityTypeCode));
            rule.AnnuityTypeCode = annuityTypeCode;

            rule.CapitalPreservationPercentage = (double)currQuote.CapitalPreservationPercentage.Val;
            rule.CapitalSourceCode = (char)currQuote.CapitalSourceCode;
            rule.CompanyCode = (char)currQuote.CompanyCode;
            rule.FrequencyCode = (char)currQuote.FrequencyCode;
            rule.PackageCode = (string)currQuote.PackageCode;
            rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
            rule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // A URO review quote starts the rule at year 2; any other quote starts at year 1.
            if (currQuote.IsUroReview)
                rule.StartYear = 2;
            else
                rule.StartYear = 1;
            // AnnuityCount is an input reset to zero; the number of results is read back from
            // Output_AnnuityCount instead.
            rule.AnnuityCount = 0;

            // The investment amount is passed for package class F or ILA, for a basic benefit with
            // a zero instalment, or for class A or O with a positive captured total premium. In
            // every other case the rule gets zero.
            if (currQuote.PackageClass == "F" || currQuote.Benefits.BasicBenefit.RecurringClaim.Installment.Val == 0 || currQuote.PackageClass == "ILA" ||
                ((currQuote.PackageClass == "A" || currQuote.PackageClass == "O") && currQuote.CapturedTotalPremium.Val > 0))
            {
                // The sum is done in decimal and only then converted to double for the rule; for
                // example an investment of 100000 with premium interest of 250 is sent as 100250.
                rule.InvestmentAmount = (double)((decimal)currQuote.InvestmentAmount + currQuote.PremiumInterest);
            }
            else
            {
                rule.InvestmentAmount = 0;
            }

            // Life age and country
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                InsuredLife life1 = currQuote.InsuredLives.FirstLife;
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;

                // The relation to owner is sent only when the first life and the owner are
                // different clients, compared by AbsoluteKey; when they are the same client the
                // field is left unset.
                if (life1 != null && ownerLife != null && ownerLife.InsuredClient.AbsoluteKey != life1.InsuredClient.AbsoluteKey)
                    rule.Life1RelationOwnerCode = (string)life1.RelationToOwner;

                if (ownerLife != null)
                {
                    rule.OwnerClientTypeCode = (char)ownerLife.InsuredClient.TypeCode;
                    // The owner's home address country is preferred, the postal address is the
                    // fallback, and with neither the owner country stays unset.
                    if (ownerLife.InsuredClient.HomeAddress != null)
                        rule.OwnerCountryCode = (string)ownerLife.InsuredClient.HomeAddress.CountryCode;
                    else if (ownerLife.InsuredClient.PostalAddress != null)
                        rule.OwnerCountryCode = (string)ownerLife.InsuredClient.PostalAddress.CountryCode;
                }

                // counter counts only lives whose product relation code starts with V; other lives
                // are skipped entirely and fill no slot.
                int counter = 0;
                int subLifeNumber = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    subLifeNumber = 0;
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The life slot comes from the two digits after the V, not from
                        // enumeration order: V01 maps to slot 0 and V02 to slot 1. A code shorter
                        // than three characters makes Substring throw, and non-numeric digits make
                        // Convert.ToInt16 throw. With lives V01 and V03, slots 0 and 2 are filled
                        // while Lives_Count becomes 2.
                        subLifeNumber = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int age;
                        // Age errors are merged into the list but do not stop the loop; the
                        // returned age is stored regardless.
                        resultList.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                        rule.Lives_AgeNextBirthdayNumber[subLifeNumber] = (uint)age;
                        rule.Lives_LifeCode[subLifeNumber] = (string)life.ProductRelationCode;

                        // Without socio-economic info, the aids class, smoker and rater slots for
                        // this life are left unset.
                        if (life.SocioEconomicInfo != null)
                        {
                            rule.Lives_AidsClassCode[subLifeNumber] = (char)life.SocioEconomicInfo.AidsClassCode;
                            rule.Lives_SmokerIndicator[subLifeNumber] = Formatter.AsChar(life.SocioEconomicInfo.IsSmoker);
                            rule.Lives_SocialEconomicRaterCode[subLifeNumber] = (char)life.SocioEconomicInfo.RaterCode;
                        }

                        // Persons supply their own birth date and sex. Institutions have no birth
                        // date, so one is derived from the premium entry date and sex is fixed to
                        // 'M'. A client of neither type leaves both slots unset.
                        if (life.InsuredClient is Person)
                        {
                            Person person = (Person)life.InsuredClient;
                            rule.Lives_DateOfBirthDate[subLifeNumber] = MakeProdRuleDate(person.DOB);
                            rule.Lives_SexCode[subLifeNumber] = (char)person.SexTypeCode;
                        }
                        else if (life.InsuredClient is Institution)
                        {
                            //No DOB to update
                            rule.Lives_DateOfBirthDate[subLifeNumber] = MakeProdRuleDate(
                                currQuote.PremiumEntryDate) - 200000; //We need a day before age 20, this will do
                            rule.Lives_SexCode[subLifeNumber] = 'M';
                        }

                        // Same home-then-postal preference as for the owner, applied to this
                        // life's slot.
                        if (life.InsuredClient.HomeAddress != null)
                            rule.Lives_CountryCode[subLifeNumber] = (string)life.InsuredClient.HomeAddress.CountryCode;
                        else if (life.InsuredClient.PostalAddress != null)
                            rule.Lives_CountryCode[subLifeNumber] = (string)life.InsuredClient.PostalAddress.CountryCode;

                        counter++;
                    }
                }
                // Lives_Count is set only when the quote has insured lives; otherwise it keeps the
                // rule's initial value.
                rule.Lives_Count = (uint)counter;
            }
            // This is read outside the benefit check, so the commission percentage is sent even
            // when the quote has no benefits.
            rule.CommissionReinvestedPercentage = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            // Benefits columns.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // Package term fields come from the basic benefit and stay unset when there is
                    // none.
                    rule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                    rule.PackageTermMonth = (uint)basicBenefit.Term.Val;

                    if (basicBenefit.RecurringClaim != null)
                    {
                        // The tax directive indicator is written only into slot 0, from the basic
                        // benefit's claim.
                        rule.Annuity_TaxDirectiveIndicator[0] = Formatter.AsChar(basicBenefit.RecurringClaim.MustDeductTax);
                        rule.PackageAnnuityIncomeLevelCode = (char)basicBenefit.RecurringClaim.AnnuityIncomeLevelCode;
                        rule.PackageAnnuityReductionPercentage = (double)basicBenefit.RecurringClaim.AnnuityReductionPercentage.Val;
                        rule.PackageAnnuityReductionTypeCode = (char)basicBenefit.RecurringClaim.AnnuityReductionTypeCode;

                        // The captured instalment is sent for package class F, or when the basic
                        // benefit's instalment is positive and the package code is not ILA;
                        // otherwise PackageBenefitInstalmentAmount keeps its initial value.
                        if (currQuote.PackageClass == "F" || (basicBenefit.RecurringClaim.Installment > 0 && currQuote.PackageCode != "ILA"))
                        {
                            rule.PackageBenefitInstalmentAmount = (double)basicBenefit.CapturedValues.BenefitInstallment.Val;
                        }
                        rule.PackageClaimFrequencyCode = (char)basicBenefit.RecurringClaim.FrequencyCode;
                        rule.PackageGuaranteedAnnuityPeriodMonth = (uint)basicBenefit.RecurringClaim.GuaranteedAnnuityPeriod.Val;
                        rule.PackageIncreasePaymentPercentage = (double)basicBenefit.RecurringClaim.IncreaseInPaymentPercentage.Val;
                        // A tax percentage is passed only when the claim does not carry the
                        // must-deduct-tax flag.
                        if (!basicBenefit.RecurringClaim.MustDeductTax)
                        {
                            rule.TaxDeductionPercentage = (double)basicBenefit.RecurringClaim.IncomeTaxPercentage.Val;
                        }
                        rule.IncomeBoostCode = basicBenefit.RecurringClaim.IncomeBoostCode.Val;
                        rule.InitialPreservationReducedPeriodMonth = (uint)basicBenefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val;
                        rule.SubsequentPreservationReducedPeriodMonth = (uint)basicBenefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val;
                        rule.PreservationReducedPercentage = (double)basicBenefit.RecurringClaim.PreservationReducedPercentage.Val;
                    }
                }

                //Populate MM and HC only ones if present as these could be more than 10 on the same Quote
                int count = 0, count2 = 0, MMcount = 0, HCcount = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    //More than 1 MM and HC
                    if (benefit.BenefitCode == "MM")
                    {
                        // Later MM benefits hit continue before count moves, so they use no slot:
                        // for LV, MM, MM, HC the slots are 0 LV, 1 MM, 2 HC and BenefitCount is 3.
                        if (MMcount > 0)
                            continue;
                        else
                            MMcount++;
                    }
                    if (benefit.BenefitCode == "HC")
                    {
                        // HC follows the same first-one-only rule as MM.
                        if (HCcount > 0)
                            continue;
                        else
                            HCcount++;
                    }

                    rule.Benefit_BenefitCode[count] = (string)benefit.BenefitCode;
                    // The benefit number is copied as the slot's sequence number, so once
                    // duplicates are skipped a slot index and a benefit number need not line up.
                    rule.Benefit_SequenceNumber[count] = (uint)benefit.BenefitNb.Val;

                    if (benefit.BenefitCode != "KV" && benefit.BenefitCode != "FP")
                    {
                        //Check life links
                        if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                        {
                            // Up to three life links are copied into the three link arrays in
                            // detail list order; a fourth or later detail matches no case and is
                            // ignored.
                            int linkCount = 0;
                            foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                            {
                                switch (linkCount)
                                {
                                    case 0:
                                        rule.Benefit_LifeLinkCode1[count] = (string)detail.ProductRelationCode;
                                        break;
                                    case 1:
                                        rule.Benefit_LifeLinkCode2[count] = (string)detail.ProductRelationCode;
                                        break;
                                    case 2:
                                        rule.Benefit_LifeLinkCode3[count] = (string)detail.ProductRelationCode;
                                        break;
                                }
                                linkCount++;
                            }
                        }
                    }
                    else
                    {
                        //KV/ FP Linkages are not applicable to the laject rule, so use one
                        if (benefit.BenefitCode == "KV") rule.Benefit_LifeLinkCode1[count] = "M00";
                        // KV and FP benefits do not read their detail lists; KV gets M00 and FP
                        // gets I00 in link slot 1.
                        if (benefit.BenefitCode == "FP") rule.Benefit_LifeLinkCode1[count] = "I00";
                    }

                    if (benefit.RecurringClaim != null)
                    {
                        // For each benefit with a recurring claim, the impairment code is read
                        // from the basic benefit's claim. The shared PackagePaymentTimeCode is
                        // overwritten each time, so the last such benefit in order sets it.
                        rule.Annuity_ImpairmentCode[count] = (string)basicBenefit.RecurringClaim.EncryptedImpairmentValue;
                        rule.Benefit_AnnuityRecipientNumber[count] = (uint)benefit.BenefitAnnuityRecipientNb.Val;
                        rule.PackagePaymentTimeCode = benefit.RecurringClaim.PaymentTimingCode.Val;
                        count2++;
                    }
                    // The life cover reducing amount comes from benefit LV number 1 with a
                    // recurring claim on a class O package; for any other quote it stays unset.
                    if (currQuote.PackageClass.Val == "O" && benefit.BenefitCode.Val == "LV" && benefit.BenefitNb.Val == 1 && benefit.RecurringClaim != null)
                    {
                        rule.LifeCoverPremiumReducingAmount = (double)benefit.RecurringClaim.LifeCoverPremiumReducingAmount.Val;
                    }
                    count++;
                }
                // BenefitCount counts filled slots, so skipped MM and HC duplicates are excluded.
                rule.BenefitCount = (uint)count;
            }

            // Unlike the FLIP method, this conversion also receives the rule itself.
            ErrorStructure errorStructure = new ErrorStructure();
            rule.Execute(ref errorStructure);

            if (errorStructure != null)
                if (errorStructure.Code != 0)
                    resultList.Add(ConvertErrorStructure(rule, errorStructure));

            // A fatal level returns with both out lists empty.
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            // Output_AnnuityCount bounds the reads of every output array. Each index yields one
            // claim and one link number, added in the same iteration so the two lists stay
            // aligned.
            for (int i = 0; i < rule.Output_AnnuityCount; i++)
            {
                RecurringClaim claim = new RecurringClaim();
                claim.Installment.Val = (decimal)rule.Output_Annuity_BenefitInstalmentAmount[i];
                benefitLinkNumber.Add((int)rule.Output_Annuity_BenefitSubscriptNumber[i]);
                claim.FrequencyCode.Val = rule.Output_Annuity_ClaimFrequencyCode[i];
                claim.GuaranteedAnnuityPeriod.Val = (int)rule.Output_Annuity_GuaranteedAnnuityPeriodMonth[i];
                claim.IncomeTaxPercentage.Val = (decimal)rule.Output_Annuity_IncomeTaxPercentage[i];
                // Both frequency codes here pass through Formatter.Trim, while the other codes are
                // copied as returned.
                claim.IncreaseFrequencyCode.Val = Formatter.Trim(rule.Output_Annuity_IncreaseFrequencyCode[i]);
                claim.PaymentTimingCode.Val = rule.Output_Annuity_PaymentTimeCode[i];

                claim.ProofOfExistanceFrequencyCode.Val = Formatter.Trim(rule.Output_Annuity_ProofExistingFrequencyCode[i]);
                claim.AnnuityProceedsTaxablePercentage.Val = (decimal)rule.Output_Annuity_PurchasedTaxPercentage[i];
                claim.AnnuityPurchasePrice.Val = (decimal)rule.Output_Annuity_PurchasePriceAmount[i];
                claim.AnnuityReductionPercentage.Val = (decimal)rule.Output_Annuity_ReductionPercentage[i];
                claim.AnnuityReductionTypeCode.Val = rule.Output_Annuity_ReductionTypeCode[i];
                claim.TaxDeduction.Val = (decimal)rule.Output_Annuity_TaxDeductionAmount[i];
                claim.Term.Val = (int)rule.Output_Annuity_TermMonth[i];
                claim.ClaimTypeCode.Val = rule.Output_Annuity_ClaimTypeCode[i];
                claim.AnnuityIncomeLevelCode.Val = rule.Output_Annuity_IncomeLevelCode[i];
                claim.IncreaseInPaymentPercentage.Val = (decimal)rule.Output_Annuity_IncreaseInPaymentPercentage[i];
                //Taking annuity type of the quote, in case of net using it is overriden
                claim.AnnuityTypeCode.Val = annuityTypeCode;
                // The reducing amount is a single rule output, so every claim in the list gets the
                // same value.
                claim.LifeCoverPremiumReducingAmount.Val = (decimal)rule.Output_LifeCoverPremiumReducingAmount;
                annuity.Add(claim);
            }
            return resultList;
        }


        /// <summary>
        /// Runs the same rule as PopulateAnnuityBenefitComponents for report figures, with two
        /// differences. The guaranteed period and increase percentage come from guaranteeTerm and
        /// escalation instead of the basic benefit's claim, and only a gross instalment is
        /// returned.
        /// </summary>
        internal static DalroRelResultList PopulateAnnuityBenefitComponentsReports(
            Quote currQuote,
            decimal escalation,
            int guaranteeTerm,
            out decimal grossAnnuity)
        {
            // Input building up to Execute mirrors the list-returning method, so a change to how
            // the rule is filled there needs the same change here.
            DalroRelResultList resultList = new DalroRelResultList();
            //Declare the rule class attached
            PopulateAnnuityBenefitComponents rule = new PopulateAnnuityBenefitComponents();

            // Set first so a fatal return or an empty output leaves grossAnnuity at zero.
            grossAnnuity = 0;

            //Annuity Type needs to be derived
            char annuityTypeCode;
            // As above, annuity type errors join the list and can make the later fatal check
            // return early.
            resultList.AddAll(GetAnnuityTypeCode(currQuote, out annuityTypeCode));
            rule.AnnuityTypeCode = annuityTypeCode;

            rule.CapitalPreservationPercentage = (double)currQuote.CapitalPreservationPercentage.Val;
            rule.CapitalSourceCode = (char)currQuote.CapitalSourceCode;
            rule.CompanyCode = (char)currQuote.CompanyCode;
            rule.FrequencyCode = (char)currQuote.FrequencyCode;
            rule.PackageCode = (string)currQuote.PackageCode;
            rule.PackageGroupCode = (string)currQuote.PackageGroupCode;
            rule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            if (currQuote.IsUroReview)
                rule.StartYear = 2;
            else
                rule.StartYear = 1;
            rule.AnnuityCount = 0;

            // Same investment amount rule as the list-returning method: the quote's investment
            // plus premium interest, or zero.
            if (currQuote.PackageClass == "F" || currQuote.Benefits.BasicBenefit.RecurringClaim.Installment.Val == 0 || currQuote.PackageClass == "ILA" ||
                ((currQuote.PackageClass == "A" || currQuote.PackageClass == "O") && currQuote.CapturedTotalPremium.Val > 0))
            {
                rule.InvestmentAmount = (double)((decimal)currQuote.InvestmentAmount + currQuote.PremiumInterest);
            }
            else
            {
                rule.InvestmentAmount = 0;
            }

            // Life age and country
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                InsuredLife life1 = currQuote.InsuredLives.FirstLife;
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;

                if (life1 != null && ownerLife != null && ownerLife.InsuredClient.AbsoluteKey != life1.InsuredClient.AbsoluteKey)
                    rule.Life1RelationOwnerCode = (string)life1.RelationToOwner;

                if (ownerLife != null)
                {
                    rule.OwnerClientTypeCode = (char)ownerLife.InsuredClient.TypeCode;
                    if (ownerLife.InsuredClient.HomeAddress != null)
                        rule.OwnerCountryCode = (string)ownerLife.InsuredClient.HomeAddress.CountryCode;
                    else if (ownerLife.InsuredClient.PostalAddress != null)
                        rule.OwnerCountryCode = (string)ownerLife.InsuredClient.PostalAddress.CountryCode;
                }

                int counter = 0;
                int subLifeNumber = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    subLifeNumber = 0;
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // Same slot rule as before: V01 goes to slot 0 and a malformed code
                        // throws.
                        subLifeNumber = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int age;
                        resultList.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                        rule.Lives_AgeNextBirthdayNumber[subLifeNumber] = (uint)age;
                        rule.Lives_LifeCode[subLifeNumber] = (string)life.ProductRelationCode;

                        if (life.SocioEconomicInfo != null)
                        {
                            rule.Lives_AidsClassCode[subLifeNumber] = (char)life.SocioEconomicInfo.AidsClassCode;
                            rule.Lives_SmokerIndicator[subLifeNumber] = Formatter.AsChar(life.SocioEconomicInfo.IsSmoker);
                            rule.Lives_SocialEconomicRaterCode[subLifeNumber] = (char)life.SocioEconomicInfo.RaterCode;
                        }

                        if (life.InsuredClient is Person)
                        {
                            Person person = (Person)life.InsuredClient;
                            rule.Lives_DateOfBirthDate[subLifeNumber] = MakeProdRuleDate(person.DOB);
                            rule.Lives_SexCode[subLifeNumber] = (char)person.SexTypeCode;
                        }
                        else if (life.InsuredClient is Institution)
                        {
                            //No DOB to update
                            rule.Lives_DateOfBirthDate[subLifeNumber] = MakeProdRuleDate(
                                currQuote.PremiumEntryDate) - 200000; //We need a day before age 20, this will do
                            rule.Lives_SexCode[subLifeNumber] = 'M';
                        }

                        if (life.InsuredClient.HomeAddress != null)
                            rule.Lives_CountryCode[subLifeNumber] = (string)life.InsuredClient.HomeAddress.CountryCode;
                        else if (life.InsuredClient.PostalAddress != null)
                            rule.Lives_CountryCode[subLifeNumber] = (string)life.InsuredClient.PostalAddress.CountryCode;

                        counter++;
                    }
                }
                rule.Lives_Count = (uint)counter;
            }
            rule.CommissionReinvestedPercentage = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            // Benefits columns.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    rule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                    rule.PackageTermMonth = (uint)basicBenefit.Term.Val;

                    if (basicBenefit.RecurringClaim != null)
                    {
                        rule.Annuity_TaxDirectiveIndicator[0] = Formatter.AsChar(basicBenefit.RecurringClaim.MustDeductTax);
                        rule.PackageAnnuityIncomeLevelCode = (char)basicBenefit.RecurringClaim.AnnuityIncomeLevelCode;
                        rule.PackageAnnuityReductionPercentage = (double)basicBenefit.RecurringClaim.AnnuityReductionPercentage.Val;
                        rule.PackageAnnuityReductionTypeCode = (char)basicBenefit.RecurringClaim.AnnuityReductionTypeCode;

                        if (currQuote.PackageClass == "F" || (basicBenefit.RecurringClaim.Installment > 0 && currQuote.PackageCode != "ILA"))
                        {
                            rule.PackageBenefitInstalmentAmount = (double)basicBenefit.CapturedValues.BenefitInstallment.Val;
                        }
                        rule.PackageClaimFrequencyCode = (char)basicBenefit.RecurringClaim.FrequencyCode;
                        // The caller's guarantee term replaces the claim's guaranteed annuity
                        // period, so guaranteeTerm 120 sends 120 months whatever the quote holds.
                        rule.PackageGuaranteedAnnuityPeriodMonth = (uint)guaranteeTerm;
                        // escalation is converted to double and sent as the increase percentage in
                        // place of the claim's own value.
                        rule.PackageIncreasePaymentPercentage = (double)escalation;
                        if (!basicBenefit.RecurringClaim.MustDeductTax)
                        {
                            rule.TaxDeductionPercentage = (double)basicBenefit.RecurringClaim.IncomeTaxPercentage.Val;
                        }
                        rule.IncomeBoostCode = basicBenefit.RecurringClaim.IncomeBoostCode.Val;
                        rule.InitialPreservationReducedPeriodMonth = (uint)basicBenefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val;
                        rule.SubsequentPreservationReducedPeriodMonth = (uint)basicBenefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val;
                        rule.PreservationReducedPercentage = (double)basicBenefit.RecurringClaim.PreservationReducedPercentage.Val;
                    }
                }

                //Populate MM and HC only ones if present as these could be more than 10 on the same Quote
                int count = 0, count2 = 0, MMcount = 0, HCcount = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    //More than 1 MM and HC
                    if (benefit.BenefitCode == "MM")
                    {
                        // Later MM and HC duplicates are skipped without taking a slot, exactly as
                        // in the list-returning method.
                        if (MMcount > 0)
                            continue;
                        else
                            MMcount++;
                    }
                    if (benefit.BenefitCode == "HC")
                    {
                        if (HCcount > 0)
                            continue;
                        else
                            HCcount++;
                    }

                    rule.Benefit_BenefitCode[count] = (string)benefit.BenefitCode;
                    rule.Benefit_SequenceNumber[count] = (uint)benefit.BenefitNb.Val;

                    if (benefit.BenefitCode != "KV" && benefit.BenefitCode != "FP")
                    {
                        //Check life links
                        if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                        {
                            int linkCount = 0;
                            foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                            {
                                switch (linkCount)
                                {
                                    case 0:
                                        rule.Benefit_LifeLinkCode1[count] = (string)detail.ProductRelationCode;
                                        break;
                                    case 1:
                                        rule.Benefit_LifeLinkCode2[count] = (string)detail.ProductRelationCode;
                                        break;
                                    case 2:
                                        rule.Benefit_LifeLinkCode3[count] = (string)detail.ProductRelationCode;
                                        break;
                                }
                                linkCount++;
                            }
                        }
                    }
                    else
                    {
                        //KV/ FP Linkages are not applicable to the laject rule, so use one
                        if (benefit.BenefitCode == "KV") rule.Benefit_LifeLinkCode1[count] = "M00";
                        if (benefit.BenefitCode == "FP") rule.Benefit_LifeLinkCode1[count] = "I00";
                    }

                    if (benefit.RecurringClaim != null)
                    {
                        // The impairment code again comes from the basic benefit's claim, and the
                        // last benefit with a claim sets the payment time code.
                        rule.Annuity_ImpairmentCode[count] = (string)basicBenefit.RecurringClaim.EncryptedImpairmentValue;
                        rule.Benefit_AnnuityRecipientNumber[count] = (uint)benefit.BenefitAnnuityRecipientNb.Val;
                        rule.PackagePaymentTimeCode = benefit.RecurringClaim.PaymentTimingCode.Val;
                        count2++;
                    }
                    if (currQuote.PackageClass.Val == "O" && benefit.BenefitCode.Val == "LV" && benefit.BenefitNb.Val == 1 && benefit.RecurringClaim != null)
                    {
                        rule.LifeCoverPremiumReducingAmount = (double)benefit.RecurringClaim.LifeCoverPremiumReducingAmount.Val;
                    }
                    count++;
                }
                rule.BenefitCount = (uint)count;
            }

            ErrorStructure errorStructure = new ErrorStructure();
            rule.Execute(ref errorStructure);

            if (errorStructure != null)
                if (errorStructure.Code != 0)
                    resultList.Add(ConvertErrorStructure(rule, errorStructure));

            // A fatal level returns with grossAnnuity still zero.
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //should be one claim, i.e., the basic benefit
            for (int i = 0; i < rule.Output_AnnuityCount; i++)
            {
                // Each iteration overwrites grossAnnuity, so with several outputs the last one's
                // instalment is returned, and with none it stays zero.
                grossAnnuity = (decimal)rule.Output_Annuity_BenefitInstalmentAmount[i];
            }

            return resultList;
        }
    }
}
