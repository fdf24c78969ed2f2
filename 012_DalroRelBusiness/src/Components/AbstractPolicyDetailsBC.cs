/*
 * Fills in defaults for, looks up, and validates the basic benefit, its terms, sum insured,
 * package benefits and life-related codes of a Quote, as internal helpers for derived business
 * components. Most steps create a DalroRelResultList, ask IO.IO for a range, code or benefit list
 * tied to the quote, and merge the returned messages with AddAll. Many of them stop before
 * changing the quote once the merged level is FATAL. Defaults go through
 * BusinessUtil.SetDefaultValue, and a failed check both adds a message key and sets HasError on
 * the field concerned. Sum insured work is done on the basic benefit's CapturedValues, which
 * UpdateSumInsuredWithCapturedValues later copies into SumInsured.
 */
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using System;
using System.Collections.Generic;
using DalroRel.Model.Container;
using DalroRel.IO;
using DalroRel.Business.Util;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// This class contains core methods used for quote processing.
    /// </summary>
    public abstract class AbstractPolicyDetailsBC : AbstractBC
	{
	
        #region Internal Functions Section
        /// <summary>
        /// Set Default Basic Term and Premium Term.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList SetDefaultBasicTerm(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Without a basic benefit there is nothing to give defaults to, so both messages are
            // returned at once and no IO lookup is made.
            if (currQuote.Benefits.BasicBenefit ==  null)
            {
                results.Add("/QuoteDetail/PackageCodeCompulsory");
                results.Add("/DataNotPopulated/BasicBenefitUndefined");
                return results;
            }

            string premiumTermDisplay;

            // The display lookup runs first so that its messages join the results, and a FATAL one
            // ends the method before any term is changed.
            results.AddAll(IO.IO.GetPackage_PremiumTermDisplay(currQuote, out premiumTermDisplay));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            IntDataRange premiumTermRange;
            results.AddAll(IO.IO.GetPackagePremiumTerm(currQuote, out premiumTermRange));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }
            int defTermPremi;
            // The premium term default is chosen from the package premium term range, with
            // (decimal)1 / 12 passed as the extra factor; the out value is not read afterwards.
            BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.PremiumTerm, premiumTermRange, (decimal)1 / 12, out defTermPremi);

            IntDataRange clientModelTermRange;
            // The policy term range is looked up only after the premium term default is set, so a
            // FATAL error here leaves the premium term changed but the term untouched.
            results.AddAll(IO.IO.GetClientPackageTerm(currQuote, out clientModelTermRange));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }
            int defpolicyterm;
            BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.Term, clientModelTermRange, (decimal)1 / 12, out defpolicyterm);

            return results;
        }

        /// <summary>
        /// Set Default Sum Insured for Basic Benefit.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList SetDefaultSumInsured(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            DecimalDataRange sumInsuredRange = null;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

            // The range is fetched only when both the basic benefit and the first insured life
            // exist; otherwise sumInsuredRange stays null and the block below is skipped.
            if (basicBenefit != null)
            {
                if (currQuote.InsuredLives.FirstLife != null)
                {
                    results.AddAll(IO.IO.GetSumInsuredAmount(currQuote, currQuote.InsuredLives.FirstLife.ProductRelationCode,
                        basicBenefit.BenefitCode, basicBenefit.TakeOnCode, out sumInsuredRange ));
                }
            }

            // A null range can also come back from the lookup itself; in that case no default is
            // written even though no FATAL error was raised.
            if (results.ErrorLevel != Message.Severity.FATAL && basicBenefit != null && sumInsuredRange != null)
            {
                // CapturedValues is created on demand so the default has a field to land in; the
                // default goes to the captured value, not to SumInsured.
                if (basicBenefit.CapturedValues == null)
                    basicBenefit.CapturedValues = new CapturedValue();
                decimal defSA;
                BusinessUtil.SetDefaultValue(
                    basicBenefit.CapturedValues.BenefitSumInsured, sumInsuredRange, out defSA);
                // Lump sum sum insured is zeroed each time a sum insured default is applied.
                basicBenefit.LumpsumSumInsured.Val = 0;
            }

            return results;
        }

        /// <summary>
        /// Set default BonusFund Booster amount
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList SetDefaultFundBoosterAmount(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            DecimalDataRange range;

            results.AddAll(IO.IO.GetFundBoosterAmount(currQuote, out range));

            // The default is applied only when the lookup raised no FATAL message; lesser warnings
            // still let the range be used.
            if (results.ErrorLevel != Message.Severity.FATAL)
            {
                decimal defaultValue;
                BusinessUtil.SetDefaultValue(currQuote.FundBoosterAmount, range, out defaultValue);
            }

            return results;
        }

        /// <summary>
        /// Package class "K" is matched exactly and case-sensitively; for that class the total
        /// credit is cleared and locked, for any other class the quote is left as it is. The
        /// returned list is always empty.
        /// </summary>
        internal DalroRelResultList SetDefaultConversionAmount(Quote currQuote)
        {
            // If Package Class "K", TotalCredit {
            if ( currQuote.PackageClass.Equals("K"))
            {
                currQuote.Benefits.BasicBenefit.TotalCredit.HasValue = false;
                currQuote.Benefits.BasicBenefit.TotalCredit.ReadOnly = true;
            }
            return new DalroRelResultList();
        }

        /// <summary>
        /// Set quote benefit sum insured value to stored captured value.
        /// </summary>
        /// <param name="currQuote"></param>
        internal void UpdateSumInsuredWithCapturedValues(Quote currQuote)
        {
            // Returns quietly when the quote, its benefits, the basic benefit or its captured
            // values are missing, so the quote is then left as it was.
            if (currQuote == null || currQuote.Benefits == null) return;

            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit == null || basicBenefit.CapturedValues == null) return;

            // Only the Val is copied, so an error flag set on the captured value by
            // ValidateSumInsured does not carry over to SumInsured; called after defaults and
            // validation, SumInsured gets the final captured amount.
            basicBenefit.SumInsured.Val = basicBenefit.CapturedValues.BenefitSumInsured.Val;
        }

        /// <summary>
        /// Determines the Premium term and Basic term of the basic benefit.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList DetermineTerm(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit == null)
            {
                // Unlike SetDefaultBasicTerm, only one message is added here, and the return below
                // depends on the severity that message carries.
                results.Add("/DataNotPopulated/BasicBenefitUndefined");
            }

            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            string premiumTermDisplay;

            results.AddAll(IO.IO.GetPackage_PremiumTermDisplay(currQuote, out premiumTermDisplay));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            IntDataRange premiumTermRange;
            results.AddAll(IO.IO.GetPackagePremiumTerm(currQuote, out premiumTermRange));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }
            // Same defaulting as SetDefaultBasicTerm but through the overload without an out
            // value; premium term is again set before the policy term lookup.
            BusinessUtil.SetDefaultValue(basicBenefit.PremiumTerm, premiumTermRange, (decimal)1 / 12);

            IntDataRange clientModelTermRange;
            results.AddAll(IO.IO.GetClientPackageTerm(currQuote, out clientModelTermRange));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }
            BusinessUtil.SetDefaultValue(basicBenefit.Term, clientModelTermRange, (decimal)1 / 12);

            return results;
        }

        /// <summary>
        /// Determines the Basic benefit and Package components.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList DetermineBasicPackageBenefitComponents(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Old non-basic compulsory benefits are cleared first so that adding package
            // components and compulsory benefits again does not leave two copies.
            RemoveExistingCompulsoryBenefits(currQuote);

            BenefitList benefits;

            results.AddAll(IO.IO.PopulatePackageComponents(currQuote, out benefits));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            // Index 0 of the package list is never copied; the loop starts at 1. Each component
            // keeps its list position: with quote [B0] and package [P0, P1, P2], both are appended
            // to give [B0, P1, P2]; with quote [B0, X], P1 is inserted at 1 and P2 at 2, giving
            // [B0, P1, P2, X].
            for (int i = 1; i < benefits.Count; i++)
            {
                if (currQuote.Benefits.Count - 1 < i)
                {
                    currQuote.Benefits.Add(benefits[i]);
                }
                else
                {
                    currQuote.Benefits.Insert(i, benefits[i]);
                }
            }
            return results;
        }

        /// <summary>
        ///  Remove existing compulsory benefits to avoid duplication
        /// </summary>
        /// <param name="currQuote"></param>
        private void RemoveExistingCompulsoryBenefits(Quote currQuote)
        {
            // The loop runs from the end so that RemoveAt does not shift entries not yet visited;
            // going forward over [A, C1, C2] would skip C2 after C1 was removed.
            for (int i = currQuote.Benefits.Count - 1; i >= 0; i--)
            {
                Benefit currBenefit = currQuote.Benefits[i];
                // Basic benefits are kept even when flagged compulsory.
                if (!currBenefit.IsBasicBenefit && currBenefit.IsCompulsoryBenefit)
                {
                    currQuote.Benefits.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Determines the compulsory benefits associated with a package.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList DetermineCompulsoryBenefitComponents(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            bool isNonContributory;
            BenefitList benefits;
            results.AddAll(
                IO.IO.PopulatePackageCompulsoryBenefits(currQuote, out benefits, out isNonContributory));

            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            foreach (Benefit benefit in benefits)
            {
                // Basic benefits from the compulsory list are never added, since the quote keeps
                // its own basic benefit.
                if (!benefit.IsBasicBenefit)
                {
                    // The flag starts true and is cleared when a match is found, so true here
                    // means "not yet on the quote" and leads to the add below.
                    bool isFound = true;
                    for (int index = 0; index < currQuote.Benefits.Count; index++)
                    {
                        // A benefit matches only when benefit code, take-on code and the first
                        // detail's product relation code are all equal, so both lists need at
                        // least one BenefitDetailList entry per benefit.
                        if (currQuote.Benefits[index].BenefitCode.Val == benefit.BenefitCode.Val &&
                            currQuote.Benefits[index].TakeOnCode.Val == benefit.TakeOnCode.Val &&
                            currQuote.Benefits[index].BenefitDetailList[0].ProductRelationCode.Val == benefit.BenefitDetailList[0].ProductRelationCode.Val)
                        {
                            isFound = false;
                            break;
                        }
                    }

                    if (isFound)
                    {
                        currQuote.Benefits.Add(benefit);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Determines the Benefit entry date.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList BenefitEntryDate(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            // A null or empty benefit list leaves nothing to do, and the returned list is always
            // empty.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Each benefit gets the result of its own Copy() call on the premium entry
                    // date.
                    benefit.EntryDate = currQuote.PremiumEntryDate.Copy();
                }
            }

            return results;
        }


        /// <summary>
        /// Determines the AIM participation.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList ParticipatesInAIM(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            bool isAim;

            // A lookup is made for each benefit with at least one detail; benefits with no details
            // keep their current IsAim value.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.BenefitDetailList.Count > 0)
                    {
                        results.AddAll(IO.IO.GetParticipatesInAIMIndicator(
                            currQuote, benefit.BenefitCode, 
                            benefit.TakeOnCode,
                            benefit.BenefitDetailList[0].ProductRelationCode, out isAim));
                        
                        // The flag is written whatever severity the lookup returned, and messages
                        // from every benefit are merged without stopping early.
                        benefit.IsAim.Val = isAim;
                    }
                }
            }

            return results;
        }
		
        /// <summary>
        /// Determines the Aids Class Code
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList GetAidsClassCode(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            Char firstLifeClassCode, secondLifeClassCode;
            // One lookup yields the class codes of both lives; a FATAL result stops the method
            // before any life is updated.
            results.AddAll(IO.IO.GetAidsClassCode(currQuote, out firstLifeClassCode, out secondLifeClassCode));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0 )
            {
                InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
                InsuredLife secondLife = currQuote.InsuredLives.SecondLife;

                // Each code is written only to a life that exists and has SocioEconomicInfo; the
                // other code is then not used.
                if ( firstLife != null && firstLife.SocioEconomicInfo != null)
                {
                    firstLife.SocioEconomicInfo.AidsClassCode.Val = firstLifeClassCode;
                }

                if (secondLife != null && secondLife.SocioEconomicInfo != null)
                {
                    secondLife.SocioEconomicInfo.AidsClassCode.Val = secondLifeClassCode;
                }
            }

            return results;
        }
		
        /// <summary>
        /// Determines the Waiting Period
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList WaitingPeriod(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            string benefitCode;
            string productRelationCode;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                benefitCode = benefit.BenefitCode;
                // Benefits without details are skipped and keep their waiting period code; the
                // lookup needs the first detail's product relation code.
                if (benefit.BenefitDetailList.Count > 0)
                {
                    productRelationCode = benefit.BenefitDetailList[0].ProductRelationCode;

                    List<char> benefitWaitPeriodCode;
                    bool notApplicable;
                    results.AddAll(
                        IO.IO.GetBenefitWaitingPeriod(currQuote, benefitCode, productRelationCode,
                            out benefitWaitPeriodCode, out notApplicable));

                    // 'Z' is written when the lookup marks the benefit not applicable or returns
                    // no codes; only a non-empty list goes to SetDefaultValue, as an array, with
                    // 'Z' passed alongside it.
                    if (!notApplicable)
                    {
                        if (benefitWaitPeriodCode.Count > 0)
                        {
                            char[] newBenefitWaitPeriodCode = new char[benefitWaitPeriodCode.Count];
                            benefitWaitPeriodCode.CopyTo(newBenefitWaitPeriodCode, 0);
                            BusinessUtil.SetDefaultValue(
                                benefit.BenefitWaitingPeriodCode, newBenefitWaitPeriodCode, 'Z');
                        }
                        else
                        {
                            benefit.BenefitWaitingPeriodCode.Val = 'Z';
                        }
                    }
                    else
                    {
                        benefit.BenefitWaitingPeriodCode.Val = 'Z';
                    }
                }
                // otherwise ignore
            }
            // There is no early return on FATAL, so the loop goes through every benefit and all
            // messages are merged.
            return results;
        }

        /// <summary>
        /// Determines the Aids Risk Area
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList GetAidsRiskArea(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            
            char aidsRiskArea;

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                foreach (InsuredLife insuredLife in
                    currQuote.InsuredLives)
                {
                    // Only lives whose product relation code starts with "V" get a risk area; the
                    // check is case-sensitive.
                    if (insuredLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        Convert.ToInt16(insuredLife.ProductRelationCode.Val.Substring(1, 2));

                        if (insuredLife.SocioEconomicInfo != null)
                        {
                            insuredLife.SocioEconomicInfo.AidsRiskAreaCode.Val = 'Z';

                            // The looked-up area is written straight after the 'Z', whatever
                            // severity the lookup returned.
                            results.AddAll(IO.IO.GetAidsRiskArea(
                            currQuote, insuredLife.ProductRelationCode, out aidsRiskArea));

                            insuredLife.SocioEconomicInfo.AidsRiskAreaCode.Val = aidsRiskArea;
                        }
                    }
                }
            }

            return results;
        }

        #endregion

        #region Quote Validation

        /// <summary>
        /// Validates Basic Term and Premium Term for a quote
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList ValidateBasicTerm(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            string premiumTermDisplay;

            // Both term checks depend on this display code: the policy term is reported only when
            // it is "T" and the premium term only when it is "PT", but both ranges are still
            // looked up.
            results.AddAll(IO.IO.GetPackage_PremiumTermDisplay(currQuote, out premiumTermDisplay));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            IntDataRange policyTermRange;
            results.AddAll(IO.IO.GetClientPackageTerm(currQuote, out policyTermRange));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }
            if (!policyTermRange.IsValid(currQuote.Benefits.BasicBenefit.Term) 
                && premiumTermDisplay == "T")
            {
                // Values in the message are scaled by 1/12 and rounded: a Term of 120 against a
                // range 60 to 240 step 12 reports 10, 5, 20 and 1.
                results.Add("/PolicyDetail/InvalidBenefitTerm",
                    Math.Round(currQuote.Benefits.BasicBenefit.Term * ((decimal)1 / 12)),
                    Math.Round(policyTermRange.MinVal * ((decimal)1 / 12)),
                    Math.Round(policyTermRange.MaxVal * ((decimal)1 / 12)),
                    Math.Round(policyTermRange.Increment * ((decimal)1 / 12)),
                    GetValidValues(policyTermRange.ValidValues)
                );
                
                currQuote.Benefits.BasicBenefit.Term.HasError = true;
            }


            IntDataRange premiumTermRange;
            results.AddAll(IO.IO.GetPackagePremiumTerm(currQuote, out premiumTermRange));
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }
            // This check runs even when the term check above failed, so both messages can be
            // reported together.
            if (!premiumTermRange.IsValid(currQuote.Benefits.BasicBenefit.PremiumTerm) 
                && premiumTermDisplay == "PT")
            {
                results.Add("/PolicyDetail/InvalidBenefitPremiumTerm",
                    Math.Round(currQuote.Benefits.BasicBenefit.PremiumTerm * ((decimal)1 / 12)),
                    Math.Round(premiumTermRange.MinVal * ((decimal)1 / 12)),
                    Math.Round(premiumTermRange.MaxVal * ((decimal)1 / 12)),
                    Math.Round(premiumTermRange.Increment * ((decimal)1 / 12)),
                    GetValidValues(premiumTermRange.ValidValues)
                   );
                   currQuote.Benefits.BasicBenefit.PremiumTerm.HasError = true;
            }

            return results;
        }

        /// <summary>
        /// Builds the suffix of a term message from the allowed values, each scaled by 1/12 and
        /// rounded with decimal Math.Round, which rounds halves to even. For {12, 24, 30} it gives
        /// ", Valid Values are: 1, 2, 2", since 30 / 12 = 2.5 rounds to 2. A null or empty array
        /// gives an empty string.
        /// </summary>
        private string GetValidValues(int[] values)
        {
            string validValuesMsg = "";
            if (values != null && values.Length > 0)
            {
                validValuesMsg += ", Valid Values are: ";
                decimal rounded;
                rounded = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    rounded = Math.Round((decimal)values[i] * ((decimal)1 / 12));
                    validValuesMsg += rounded.ToString() + ", ";
                }
                // Removes the trailing ", " left after the last value.
                validValuesMsg = validValuesMsg.Remove(validValuesMsg.Length - 2);
            }
            return validValuesMsg;
        }

        /// <summary>
        /// Validates Basic Benefit Sum Assured.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList ValidateSumInsured(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            DecimalDataRange sumInsuredRange = null;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

            if (basicBenefit != null)
            {
                if (currQuote.InsuredLives.FirstLife != null)
                {
                    results.AddAll(IO.IO.GetSumInsuredAmount(currQuote, 
                        currQuote.InsuredLives.FirstLife.ProductRelationCode,
                        basicBenefit.BenefitCode, basicBenefit.TakeOnCode, out sumInsuredRange));
                }
            }

            // Unlike SetDefaultSumInsured, this block also runs with a null range, creating
            // CapturedValues if needed but not checking the value.
            if (results.ErrorLevel != Message.Severity.FATAL && basicBenefit != null)
            {
                if (basicBenefit.CapturedValues == null)
                    basicBenefit.CapturedValues = new CapturedValue();
                if (sumInsuredRange != null && !sumInsuredRange.IsValid(basicBenefit.CapturedValues.BenefitSumInsured))
                {
                    // When the range lists discrete allowed values, the message names those
                    // values; otherwise it reports minimum, maximum and increment.
                    if (sumInsuredRange.ValidValues != null && sumInsuredRange.ValidValues.Length > 0)
                    {
                        results.Add("/PolicyDetail/InvalidBenefitSumInsuredValues",
                            DataItemUtil.DecimalFormat(basicBenefit.CapturedValues.BenefitSumInsured),
                            Formatter.AsString(sumInsuredRange.ValidValues));
                    }
                    else
                    {
                        results.Add("/PolicyDetail/InvalidBenefitSumInsuredRange",
                             DataItemUtil.DecimalFormat(basicBenefit.CapturedValues.BenefitSumInsured),
                             DataItemUtil.DecimalFormat(sumInsuredRange.MinVal),
                             DataItemUtil.DecimalFormat(sumInsuredRange.MaxVal),
                             DataItemUtil.DecimalFormat(sumInsuredRange.Increment));
                    }

                    basicBenefit.CapturedValues.BenefitSumInsured.HasError = true;
                }
            }

            return results;
        }
		
        /// <summary>
        /// Validates Policy option. e.g Benefit uninsurable option.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList ValidatePolicyOptions(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

           CharDataRange regHospOptionRange;
           // The lookup's result list replaces the new list rather than being merged into it.
           results = IO.IO.GetUninsurableOptionCodes(currQuote, out regHospOptionRange);
            if (results.ErrorLevel == Message.Severity.FATAL)
            {
                return results;
            }

            // No range means no option check applies, so the result is returned as it stands.
            if (regHospOptionRange == null)
            {
                return results;
            }

            InsuredLife firstLife = null;

            if (currQuote.InsuredLives != null)
            {
                firstLife = currQuote.InsuredLives.FirstLife;
            }

            // Only the first life's option code is checked, and only when every object on the path
            // exists.
            if (firstLife != null && firstLife.SocioEconomicInfo != null
                && firstLife.SocioEconomicInfo.NonInsurableOptionCode != null 
                && !regHospOptionRange.IsValid(firstLife.SocioEconomicInfo.NonInsurableOptionCode))
            {
                results.Add("/PolicyDetail/InvalidPolicyDetailOption");
                firstLife.SocioEconomicInfo.NonInsurableOptionCode.HasError = true;
            }

            return results;
        }

        /// <summary>
        /// Validates Package Units.
        /// </summary>
        /// <param name="currQuote">Quote object.</param>
        internal DalroRelResultList ValidatePackageUnits(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            DecimalDataRange packageUnitRange;
            results.AddAll(IO.IO.GetPackageUnits(currQuote, out packageUnitRange));

            // A FATAL lookup skips the check; otherwise the units are compared with the range.
            if (results.ErrorLevel != Message.Severity.FATAL)
            {
                if (!packageUnitRange.IsValid(currQuote.PackageUnits))
                {
                    // The message gives the units with minimum and maximum, but not the increment,
                    // even though IsValid decides the check.
                    results.Add("/PolicyDetail/InvalidPackageUnits",
                        DataItemUtil.DecimalFormat(currQuote.PackageUnits),
                        DataItemUtil.DecimalFormat(packageUnitRange.MinVal),
                        DataItemUtil.DecimalFormat(packageUnitRange.MaxVal));
                    currQuote.PackageUnits.HasError = true;
                }
            }
            return results;
        }
        #endregion
    }
}
