/*
 * Each method gathers fields from a Quote into one product rule object, runs it with an
 * ErrorStructure passed by reference, and reports the outcome as a DalroRelResultList. Every
 * method first gives its out parameters default values, so they are set on every return path. A
 * nonzero error code becomes an entry in the list through ConvertErrorStructure. If the list then
 * stands at HARDERROR, the method returns before reading any rule outputs, and the callers get the
 * defaults. Insured lives are matched to rule slots through relation codes that start with "V",
 * whose next two digits give a one-based slot number. The methods share no state and can be called
 * in any order.
 */
using DalroRel.Util;
using DalroRel.Util.Message;
using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Returns the allowed levels of cover for the quote in levelRange, with IsApplicable set
        /// to the inverse of the rule's non-applicable indicator. Errors from the age calculation
        /// and from the rule are gathered in one list. A hard error from either source leaves
        /// levelRange empty.
        /// </summary>
        static internal DalroRelResultList GetLevelOfCover(Quote currQuote, out CharDataRange levelRange)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();
            
            Product.Rules.GetLevelOfCover rule = new Product.Rules.GetLevelOfCover();
            // Assigned before any input is read, so the out parameter already holds an empty range
            // if the method returns early on a hard error.
            levelRange = new CharDataRange();

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.BranchCode = (uint)currQuote.RegionCode.Val;
            rule.CompanyCode = currQuote.CompanyCode;
            rule.FrequencyCode = currQuote.FrequencyCode;
            rule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;

            // When the quote has no package code, an empty string is sent instead of the unset
            // value. The package group code below is handled the same way.
            if (currQuote.PackageCode.HasValue)
            {
                rule.PackageCode = currQuote.PackageCode;
            }
            else
            {
                rule.PackageCode = string.Empty;
            }

            if (currQuote.PackageGroupCode.HasValue)
            {
                rule.PackageGroupCode = currQuote.PackageGroupCode;
            }
            else
            {
                rule.PackageGroupCode = string.Empty;
            }
            rule.PolicyTypeCode = currQuote.TypeCode;
            
            // Lives_Count is set only when the quote has at least one insured life. With no lives,
            // the rule keeps whatever count it starts with.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                
                int lifeCount = 0;
                
                // Only lives whose relation code starts with "V" go into the rule arrays and add
                // to lifeCount. Lives with any other code are skipped and not counted.
                foreach (DalroRel.Model.InsuredLife currLife in currQuote.InsuredLives)
                {
                    int liveNumber = 0;
                    if (currLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The two characters after the "V" give a one-based life number, and
                        // subtracting one turns it into an array index. For example, "V01" gives
                        // Substring "01", which is 1, which becomes slot 0, and "V02" becomes slot
                        // 1.
                        liveNumber = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        int clientAge;
                        // Age errors are added to the same list as rule errors. A hard error here
                        // does not stop the rule from running, but it does make the method return
                        // before the outputs are read.
                        localErrorList.AddAll(CalculateClientAge(currQuote, currLife.InsuredClient, out clientAge));

                        rule.Lives_AgeNextBirthdayNumber[liveNumber] = (uint)clientAge;
                        rule.Lives_LifeCode[liveNumber] = currLife.ProductRelationCode;
                        
                        // The home address country is preferred and the postal address is the
                        // fallback. If the client has neither address, this life's country slot is
                        // left unset.
                        if (currLife.InsuredClient.HomeAddress != null)
                        {
                            rule.Lives_CountryCode[liveNumber] = currLife.InsuredClient.HomeAddress.CountryCode;
                        }
                        else if (currLife.InsuredClient.PostalAddress != null)
                        {
                            rule.Lives_CountryCode[liveNumber] = currLife.InsuredClient.PostalAddress.CountryCode;
                        }

                        lifeCount++;
                    }
                }
                rule.Lives_Count = (uint)lifeCount;
            }

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            // The rule reports its errors through errorRule, which it may replace because it is
            // passed by reference. Because of that, errorRule is checked for null before its Code
            // is read.
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            // ErrorLevel covers every entry gathered so far, including the age errors. Errors
            // below hard level are still returned, but the outputs are read as normal.
            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            // The array is sized from Output_ResultCount. CopyTo needs this length to be at least
            // the length of Output_LevelOfCover, or it throws.
            char[] levelsOfCover = new char[rule.Output_ResultCount];
            rule.Output_LevelOfCover.CopyTo(levelsOfCover, 0);

            levelRange.ValidValues = levelsOfCover;
            levelRange.IsApplicable = !Formatter.AsBool(rule.NonApplicableIndicator);
            
            return localErrorList;
        }

        /// <summary>
        /// Returns the AIM premium cover type codes allowed for the quote's AIM type, company,
        /// package and date. On a hard error the out array stays empty.
        /// </summary>
        static internal DalroRelResultList GetAIMPremiumCoverTypes(Quote currQuote, out char[] aimPremiumCoverTypes)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetAIMPremiumCoverTypes rule = new Product.Rules.GetAIMPremiumCoverTypes();
            aimPremiumCoverTypes = new char[0];

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.AimTypeCode = currQuote.AimTypeCode;
            rule.CompanyCode = currQuote.CompanyCode;
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            

            // The level of life cover is taken only from the basic benefit. When there are no
            // benefits or no basic benefit, that rule input is not set.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {

                Benefit currBenefit = currQuote.Benefits.BasicBenefit;
                if (currBenefit != null)
                {
                    rule.LevelOfLifeCoverCode = currBenefit.LevelOfLifeCoverCode;
                }
            }

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            // The new array holds Output_ResultCount entries, copied from the start of the rule's
            // output array.
            aimPremiumCoverTypes = new char[rule.Output_ResultCount];
            rule.Output_AIMPremiumCoverTypeCodes.CopyTo(aimPremiumCoverTypes, 0);

            return localErrorList;
        }

        /// <summary>
        /// Returns the allocated fund code together with the raw non-applicable indicator
        /// character. The indicator is not turned into a bool here, so callers must read the
        /// character themselves. On a hard error both values stay at '\0' and 0.
        /// </summary>
        static internal DalroRelResultList GetFundCodeAllocation(Quote currQuote, out char nonApplicableIndicator, out int fundCode)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetFundCodeAllocation rule = new Product.Rules.GetFundCodeAllocation();
            nonApplicableIndicator = '\0';
            fundCode = 0;

            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            rule.PolicyTypeCode = currQuote.TypeCode;
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            
            
            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            fundCode = (int)rule.Output_FundCodeAllocation;
            nonApplicableIndicator = rule.NonApplicableIndicator;
            return localErrorList;
        }

        /// <summary>
        /// Returns the deferred AIM indicator and the raw non-applicable indicator, both as
        /// characters. Both stay at '\0' when the rule gives a hard error.
        /// </summary>
        static internal DalroRelResultList GetDeferredAIMIndicator(Quote currQuote, out char nonApplicableIndicator, out char deferredAIMIndicator)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetDeferredAIMIndicator rule = new Product.Rules.GetDeferredAIMIndicator();
            deferredAIMIndicator = '\0';
            nonApplicableIndicator = '\0';

            rule.AimTypeCode = currQuote.AimTypeCode;
            rule.ModeOfPaymentCode = currQuote.ModeOfPaymentCode;
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            // The rule gets 'Y' when any one of the three conditions holds. Only a true value of
            // either flag counts, and otherwise the stop order agency code must equal that exact
            // number. In every other case it gets 'N'.
            if (currQuote.IsAimApproved == true || currQuote.IsDratatiaStaff == true || currQuote.StopOrderAgencyCode == 9104153)
            {
                rule.StopOrderAgencyApprovedIndicator = 'Y';
            }
            else
            {
                rule.StopOrderAgencyApprovedIndicator = 'N';
            }
            
            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            nonApplicableIndicator = rule.NonApplicableIndicator;
            deferredAIMIndicator = rule.Output_DeferredAIMIndicator;
            return localErrorList;
        }

        /// <summary>
        /// Returns AIDS class codes for the first two lives. Both default to 'Z' and keep that
        /// value on a hard error, or when the rule marks itself as not applicable.
        /// </summary>
        static internal DalroRelResultList GetAidsClassCode(Quote currQuote, out char life1AidsClassCode, out char life2AidsClassCode)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetAidsClassCode rule = new Product.Rules.GetAidsClassCode();
            life1AidsClassCode = 'Z';
            life2AidsClassCode = 'Z';

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.MiniDynamicLifeIndicator = (currQuote.IsMiniDynamicLife == true ? 'Y' : 'N');
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            rule.CompanyCode = currQuote.CompanyCode.Val;
            // A fixed system type code is sent on every call.
            rule.SystemTypeCode = "QX";

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {

                int lifeCount = 0;

                foreach (DalroRel.Model.InsuredLife currLife in currQuote.InsuredLives)
                {
                    int liveNumber = 0;
                    if (currLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // This uses the same slot mapping as the level-of-cover method, so "V02"
                        // goes into index 1 of every Lives_ array.
                        liveNumber = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        rule.Lives_LifeCode[liveNumber] = currLife.ProductRelationCode;

                        // The AIDS test fields are filled only when socio-economic data exists.
                        // The override code is always "Z", and the two indicators become 'Y' only
                        // for a true value. Without this data, the three slots are left unset.
                        if (currLife.SocioEconomicInfo != null)
                        {
                            rule.Lives_AidsTestOverrideCode[liveNumber] = "Z";
                            rule.Lives_AidsTestRequiredIndicator[liveNumber] = (currLife.SocioEconomicInfo.IsAidsTestRequired == true ? 'Y' : 'N');
                            rule.Lives_VoluntaryAidsTestIndicator[liveNumber] = (currLife.SocioEconomicInfo.VoluntaryAIDSTest == true ? 'Y' : 'N');
                        }

                        // Only Person clients carry a marital status. Any other kind of client is
                        // sent 'Z'.
                        if (currLife.InsuredClient is DalroRel.Model.Person)
                        {
                            DalroRel.Model.Person person = (DalroRel.Model.Person)currLife.InsuredClient;
                            
                            rule.Lives_MaritualStatusCode[liveNumber] = person.MaritalStatusCode;
                        }
                        else
                        {
                            rule.Lives_MaritualStatusCode[liveNumber] = 'Z';
                        }
                        
                        lifeCount++;
                    }
                }
                rule.Lives_Count = (uint)lifeCount;
            }

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            // Outputs are copied only when the non-applicable indicator, read through
            // Formatter.AsBool, is false. Otherwise the 'Z' defaults remain.
            if (!Formatter.AsBool(rule.NonApplicableIndicator))
            {
                life1AidsClassCode = rule.Output_Life1AidsClassCode;
                life2AidsClassCode = rule.Output_Life2AidsClassCode;
            }
            
            return localErrorList;
        }

        /// <summary>
        /// Returns the increment, maximum and minimum amounts for the given benefit code. All three
        /// stay at zero on a hard error.
        /// </summary>
        static internal DalroRelResultList GetNonLegallyAdoptedRange(Quote currQuote, string currBenefitCode, out Decimal legallyAdoptedIncrement, out decimal maximumLegallyAdopted, out decimal minimumLegallyAdopted)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetNonLegallyAdoptedRange rule = new Product.Rules.GetNonLegallyAdoptedRange();
            legallyAdoptedIncrement = 0;
            maximumLegallyAdopted = 0;
            minimumLegallyAdopted = 0;

            
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.CurrentBenefitCode = currBenefitCode;
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            // The rule's numeric outputs are cast to decimal with an explicit conversion.
            legallyAdoptedIncrement = (Decimal)rule.Output_LegallyAdoptedIncrement;
            maximumLegallyAdopted = (Decimal)rule.Output_MaximumLegallyAdopted;
            minimumLegallyAdopted = (Decimal)rule.Output_MinimumLegallyAdopted;
            
            return localErrorList;
        }

        /// <summary>
        /// Sends the maturity value and the quote's lives, term and guaranteed annuity period to
        /// the rule. It returns the cash and annuity amounts for the one-third-cash and zero-cash
        /// cases, and all four stay at zero on a hard error.
        /// </summary>
        static internal DalroRelResultList GetRetirementAnnuityAmounts(Quote currQuote, Decimal maturityValue, out decimal oneThirdCashAmount, out decimal oneThirdCashAnnuityAmount, out decimal zeroCashAmount, out decimal zeroCashAnnuityAmount)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetRetirementAnnuityAmounts rule = new Product.Rules.GetRetirementAnnuityAmounts();
            oneThirdCashAmount = 0;
            oneThirdCashAnnuityAmount = 0;
            zeroCashAmount = 0;
            zeroCashAnnuityAmount = 0;

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The rule takes a double, so the decimal maturity value is converted here. The
            // outputs are converted back to decimal further down.
            rule.MaturityValuePcdAmount = (double)maturityValue;
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            rule.CompanyCode = currQuote.CompanyCode;
            rule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);


            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;

                if (ownerLife != null)
                {
                    // The home address is used only when it has a non-empty country code.
                    // Otherwise the postal address country is used, if that address exists. If
                    // neither applies, OwnerCountryCode is not set.
                    if (ownerLife.InsuredClient.HomeAddress != null && ownerLife.InsuredClient.HomeAddress.CountryCode != null && ownerLife.InsuredClient.HomeAddress.CountryCode.Val.Length > 0)
                    {
                        rule.OwnerCountryCode = ownerLife.InsuredClient.HomeAddress.CountryCode;
                    }
                    else if (ownerLife.InsuredClient.PostalAddress != null)
                    {
                        rule.OwnerCountryCode = ownerLife.InsuredClient.PostalAddress.CountryCode;
                    }
                }
                
                int lifeCount = 0;

                foreach (DalroRel.Model.InsuredLife currLife in currQuote.InsuredLives)
                {
                    int liveNumber = 0;
                    if (currLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        liveNumber = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        // A Person supplies its own date of birth and sex code.
                        if (currLife.InsuredClient is DalroRel.Model.Person)
                        {
                            DalroRel.Model.Person person = (DalroRel.Model.Person)currLife.InsuredClient;

                            rule.Lives_DateOfBirthDate[liveNumber] = MakeProdRuleDate(person.DOB);
                            rule.Lives_SexCode[liveNumber] = person.SexTypeCode;
                        }
                        else if (currLife.InsuredClient is DalroRel.Model.Institution)
                        {
                            // An Institution has no personal fields in this code. It gets a date
                            // worked out from the quote's premium entry date and a fixed sex code
                            // 'M'. A client of any other type leaves both slots unset but is still
                            // counted.
                            rule.Lives_DateOfBirthDate[liveNumber] = ((uint)MakeProdRuleDate(currQuote.PremiumEntryDate) - 200000);
                            rule.Lives_SexCode[liveNumber] = 'M';
                        }
                        
                        lifeCount++;
                    }
                }
                rule.Lives_Count = (uint)lifeCount;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit currBenefit = currQuote.Benefits.BasicBenefit;
                if (currBenefit != null)
                {
                    // The package term comes from the basic benefit only, if there is one.
                    rule.PackageTermMonth = (uint)currBenefit.Term.Val;
                }
                // The benefits are searched in list order, and the first one with a recurring
                // claim supplies the guaranteed annuity period. The break means later benefits
                // with recurring claims are ignored.
                foreach(Benefit eachBenefit in currQuote.Benefits){
                    if (eachBenefit.RecurringClaim != null)
                    {
                        rule.PackageGuaranteedAnnuityPeriodMonth = (uint)eachBenefit.RecurringClaim.GuaranteedAnnuityPeriod.Val;
                        break;
                    }
                }
            }

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            oneThirdCashAmount = (Decimal)rule.Output_OneThirdCashAmount;
            oneThirdCashAnnuityAmount = (Decimal)rule.Output_OneThirdCashAnnuityAmount;
            zeroCashAmount = (Decimal)rule.Output_ZeroCashAmount;
            zeroCashAnnuityAmount = (Decimal)rule.Output_ZeroCashAnnuityAmount;
            return localErrorList;
        }

        /// <summary>
        /// Returns the AIM cover increase percentage for one benefit and its taken-on code. It also
        /// returns a not-applicable flag read from the rule's indicator. On a hard error the out
        /// values stay at 0 and false.
        /// </summary>
        static internal DalroRelResultList GetAIMCoverIncreasePercentage(Quote currQuote, string currBenefitCode, string currTakenOnCode, out decimal AIMCoverIncreasePercentage, out bool notApplicable)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetAIMCoverIncreasePercentage rule = new Product.Rules.GetAIMCoverIncreasePercentage();
            AIMCoverIncreasePercentage = 0;
            notApplicable = false;

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            rule.PolicyTypeCode = currQuote.TypeCode;
            rule.CurrentBenefitCode = currBenefitCode;
            // The caller's taken-on code is passed through ProductRuleDAO.GetTakenOnCode before it
            // goes to the rule.
            rule.CurrentBenefitTaken001Code = ProductRuleDAO.GetTakenOnCode(currTakenOnCode);
            rule.AimTypeCode = currQuote.AimTypeCode;
            rule.CompanyCode = currQuote.CompanyCode.Val;
            
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit currBenefit = currQuote.Benefits.BasicBenefit;
                if (currBenefit != null)
                {
                    // Only the basic benefit's term is sent. If there is no basic benefit,
                    // PackageTermMonth keeps its initial value.
                    rule.PackageTermMonth = (uint)currBenefit.Term.Val;
                }
            }

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            AIMCoverIncreasePercentage = (Decimal)rule.Output_AIMCoverIncreasePercentage;
            notApplicable = Formatter.AsBool(rule.NonApplicableIndicator);
            
            return localErrorList;
        }

        /// <summary>
        /// Returns the AIDS cover options for one benefit and life, together with a not-applicable
        /// flag. To do this it describes every benefit to the rule, with the lives each benefit
        /// links to. On a hard error the list stays empty and the flag stays false.
        /// </summary>
        static internal DalroRelResultList GetAIDSCoverOptions(Quote currQuote, string currBenefitCode, string currProductRelationCode, out List<char> AIDSCoverOptions, out bool notApplicable)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetAIDSCoverOptions rule = new Product.Rules.GetAIDSCoverOptions();
            AIDSCoverOptions = new List<char>();
            notApplicable = false;

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.CompanyCode = currQuote.CompanyCode;
            rule.CurrentBenefitCode = currBenefitCode;
            
            // For HC and MM benefits, the life code comes from the first detail of the quote's own
            // benefit of that type, not from the argument. The argument is used only for other
            // codes, or when that benefit is absent.
            if(currBenefitCode == "HC" && currQuote.Benefits.HC != null){
                rule.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            }else if (currBenefitCode == "MM" && currQuote.Benefits.MM != null) {
                rule.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            } else {
                rule.CurrentLifeCode = currProductRelationCode;
            }

            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int lifeCount = 0;

                // Here lives are only counted. As in the other methods, only relation codes
                // starting with "V" count toward Lives_Count.
                foreach (DalroRel.Model.InsuredLife currLife in currQuote.InsuredLives)
                {
                    if (currLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        int liveNumber = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2));
                        
                        lifeCount++;
                    }
                }
                rule.Lives_Count = (uint)lifeCount;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int count = 0;
                int count2 = 0;
                int count3 = 0;
                // The count variable is the next free benefit slot, and it grows only for benefits
                // that are kept. count2 and count3 record whether an MM or HC benefit has already
                // been kept.
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    
                    // Only the first MM benefit is sent to the rule, and any later MM benefits are
                    // skipped before they use a slot. The HC check below does the same for HC. For
                    // example, benefits [A, MM, MM, HC] fill slots 0, 1 and 2 and give a
                    // BenefitCount of 3.
                    if (currBenefit.BenefitCode == "MM")
                    {
                        if (count2 > 0)
                        {
                            continue;
                        }
                        count2++;
                    }
                    
                    if (currBenefit.BenefitCode == "HC")
                    {
                        if (count3 > 0)
                        {
                            continue;
                        }
                        count3++;
                    }

                    rule.Benefit_AidsOptionIndicator[count] = Formatter.AsChar(currBenefit.HasAidsCoverOnBenefit);
                    rule.Benefit_BenefitCode[count] = currBenefit.BenefitCode;
                    
                    // Ordinary benefits link to the relation codes of up to their first three
                    // details, in order. Any further details are ignored.
                    if (currBenefit.BenefitCode != "KV" && currBenefit.BenefitCode != "FP")
                    {
                        if (currBenefit.BenefitDetailList != null && currBenefit.BenefitDetailList.Count > 0)
                        {
                            int life = 0;
                            foreach (ClientBenefitDetail detail in currBenefit.BenefitDetailList)
                            {
                                switch (life)
                                {
                                    case 0: rule.Benefit_LifeLinkCode1[count] = detail.ProductRelationCode; break;
                                    case 1: rule.Benefit_LifeLinkCode2[count] = detail.ProductRelationCode; break;
                                    case 2: rule.Benefit_LifeLinkCode3[count] = detail.ProductRelationCode; break;
                                    default: break;
                                }
                                life++;
                            }
                        }
                    }
                    else if (currBenefit.BenefitCode == "KV")
                    {
                        rule.Benefit_LifeLinkCode1[count] = "M00";
                    }
                    else if(currBenefit.BenefitCode == "FP")
                    {
                        rule.Benefit_LifeLinkCode1[count] = "I00";
                    }

                    count++;
                }
                rule.BenefitCount = (uint)count;
            }

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            // Only the first Output_ResultCount entries of the option array are added to the list.
            for (int count = 0; count < rule.Output_ResultCount; ++count)
            {
                AIDSCoverOptions.Add(rule.Output_AIDSCoverOption[count]);
            }

            notApplicable = Formatter.AsBool(rule.NonApplicableIndicator);

            return localErrorList;
        }

        /// <summary>
        /// Returns the variable annuity income level codes for the quote's package and date,
        /// together with the not-applicable flag. On a hard error the array stays empty and the
        /// flag stays false.
        /// </summary>
        static internal DalroRelResultList GetVariableAnnuityIncomeLevels(Quote currQuote, out char[] variableAnnuityIncomeLevels, out bool notApplicable)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetVariableAnnuityIncomeLevels rule = new Product.Rules.GetVariableAnnuityIncomeLevels();
            variableAnnuityIncomeLevels = new char[0];
            notApplicable = false;

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            
            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            // As in the other array outputs, the length comes from Output_ResultCount, and the
            // rule array is copied in from index 0.
            variableAnnuityIncomeLevels = new char[rule.Output_ResultCount];
            rule.Output_VariableAnnuityIncomeLevels.CopyTo(variableAnnuityIncomeLevels, 0);

            notApplicable = Formatter.AsBool(rule.NonApplicableIndicator);

            return localErrorList;
        }

        /// <summary>
        /// Returns the allowed income payment frequency codes for the quote's package and date. On
        /// a hard error the list stays empty.
        /// </summary>
        static internal DalroRelResultList GetFrequencyOfIncomePayments(Quote currQuote, out List<char> frequencyOfIncomePayments)
        {
            DalroRelResultList localErrorList = new DalroRelResultList();

            Product.Rules.GetFrequencyOfIncomePayments rule = new Product.Rules.GetFrequencyOfIncomePayments();
            frequencyOfIncomePayments = new List<char>();

            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;

            Product.Rules.ErrorStructure errorRule = new Product.Rules.ErrorStructure();
            rule.Execute(ref errorRule);

            if (errorRule != null && errorRule.Code != 0)
            {
                localErrorList.Add(ConvertErrorStructure(rule, errorRule));
            }

            if (localErrorList.ErrorLevel == Severity.HARDERROR)
            {
                return localErrorList;
            }

            // The loop is bounded by Output_ResultCount, not by the length of the output array, so
            // any entries past the result count are not included.
            for (int count = 0; count < rule.Output_ResultCount; count++)
            {
                frequencyOfIncomePayments.Add(rule.Output_FrequencyOfIncomePayments[count]);
            }
            
            return localErrorList;
        }
    }
}
