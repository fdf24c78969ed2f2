/*
 * Each method runs one product rule for a Quote in the same order: create the rule object, copy
 * quote fields into its inputs, call Execute with a new ErrorStructure, and turn a nonzero error
 * code into a result through ConvertErrorStructure. Each method then returns early when the result
 * list's ErrorLevel is Error. Only on success does it read the rule's outputs into its out
 * parameter, which is set to a default first so callers get false, empty or zero values on
 * failure. CheckImpairmentCodeValid, CheckOBPV_Limits and GetAidsRiskArea place lives into
 * per-slot arrays keyed by the digits of each life's product relation code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Util;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;



namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        #region CheckImpairmentCodeValid

        /// <summary>
        /// Sends each "V" life's age, sex, birth date and relation code, plus the impairment code
        /// of every benefit with a recurring claim, to the validity rule. The out flag is true only
        /// when the rule answers 'Y' and no Error-level result was collected.
        /// </summary>
        internal static DalroRelResultList CheckImpairmentCodeValid(Quote currQuote, out bool isImpairmentCodeValid)
        {
            DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
            Product.Rules.CheckImpairmentCodeValid rule = new Product.Rules.CheckImpairmentCodeValid();
            // Set before any work so that an early return reports the impairment code as not
            // valid.
            isImpairmentCodeValid = false;
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;
            rule.PolicyStatusCode = currQuote.StatusCode;
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            Product.Rules.ErrorStructure error;			
                        
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int index = 0;
                foreach (InsuredLife insuredLife in currQuote.InsuredLives)
                {
                    int tempIndex = 0;
                    // A code such as "V01" goes to slot 0 and "V02" to slot 1, because characters
                    // two and three are parsed and one is subtracted. Codes must therefore be at
                    // least three characters long with digits in those places, or the Substring or
                    // Convert call throws.
                    if (insuredLife.ProductRelationCode.Val.StartsWith("V"))//Owner or Life
                    {
                        tempIndex = Convert.ToInt16(insuredLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int age;
                        // Problems from the age calculation are merged into resultList, so an
                        // Error-level problem there also stops the method before the output is
                        // read.
                        resultList.AddAll(CalculateClientAge(currQuote, insuredLife.InsuredClient, out age));
                        rule.Lives_AgeNextBirthdayNumber[tempIndex] = (uint)age;
                        rule.Lives_LifeCode[tempIndex] = insuredLife.ProductRelationCode;
                        // Only Person clients supply a birth date; for other clients the slot's
                        // birth date keeps the rule's default.
                        if (insuredLife.InsuredClient is Person)
                        {
                            Person person = (Person)insuredLife.InsuredClient;
                            rule.Lives_DateOfBirthDate[tempIndex] = MakeProdRuleDate(person.DOB);
                            rule.Lives_SexCode[tempIndex] = person.SexTypeCode;
							
                        }
                        else
                            rule.Lives_SexCode[tempIndex] = 'M'; //institutions just set to M
						
                        // index counts the "V" lives and is separate from the slot number, so
                        // lives "V01" and "V03" fill slots 0 and 2 but give Lives_Count 2.
                        index++;
                    }
                }
                rule.Lives_Count = (uint)index;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int index = 0;				
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Impairment codes are packed from slot 0 in benefit order, and benefits
                    // without a recurring claim are skipped without using a slot.
                    if (benefit.RecurringClaim != null)
                    {
                        rule.Annuity_ImpairmentCode[index] = benefit.RecurringClaim.EncryptedImpairmentValue;// 2015 impairment
                        index++;
                    }
                }
                rule.AnnuityCount = (uint)index;
            }
            error = new Product.Rules.ErrorStructure(); 
            rule.Execute(ref error);

            // A null structure or a zero Code means the rule reported no error.
            if (error != null && error.Code != 0)
                resultList.Add(ConvertErrorStructure(rule, error));

            // This checks everything gathered so far, including results added by
            // CalculateClientAge, not only the rule's own error.
            if (resultList.ErrorLevel == Severity.Error)
                return resultList;


            // Any indicator value other than 'Y' counts as not valid.
            isImpairmentCodeValid = rule.Output_ImpairmentCodeValidIndicator == 'Y';

            return resultList;
        }

        #endregion

        #region CPOValuesCalculation

        /// <summary>
        /// Builds the annuity calculation inputs from the quote, its first, second and owner lives,
        /// the commission detail, the basic benefit and the first benefit with a recurring claim.
        /// It then converts each output row into a CPOIncomeAmounts entry.
        /// </summary>
        internal static DalroRelResultList CPOValuesCalculation(Quote currQuote, out IList<DalroRel.Model.ProductRuleHelper.CPOIncomeAmounts> incomeAmounts)
        {
            DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();            
            Product.Values.CPPAnnuityCalculation rule = new Product.Values.CPPAnnuityCalculation();
            // The list starts empty, so callers receive an empty list rather than null when the
            // rule fails.
            incomeAmounts = new List<CPOIncomeAmounts>();

            rule.input.CapitalPreservationPercent = (double)currQuote.CapitalPreservationPercentage.Val;
            //TM Rule depends on this value to determine if whether it will calculate for capital or income preservation.
            rule.input.CapitalSource = currQuote.CapitalSourceCode;				
            rule.input.CompanyCode = currQuote.CompanyCode;
            rule.input.CountryCode = currQuote.CountryCode;
            rule.input.EntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
            // Stays 'N' unless a second life is found below, where it becomes 'Y'.
            rule.input.LifeTwoPresent = 'N'; //initialize
            rule.input.Package = currQuote.PackageCode;
            rule.input.PackageGroup = currQuote.PackageGroupCode;
            //Dont call pricing rule. TMRule "walkbackprice" validates if less than min amt.
            //If it is, the message "investmentmin" is returned. Non blank message means rule error.			
			rule.input.PurchasePrice = (double)currQuote.InvestmentAmount.Val;
			rule.input.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
				InsuredLife secondLife = currQuote.InsuredLives.SecondLife;
				InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
				
				if (firstLife != null)
				{   
                    // A Person supplies a real birth date and sex. An Institution gets a birth
                    // date derived from the premium entry date and sex 'M', so the rule always
                    // receives values for life one.
                    if (firstLife.InsuredClient is Person)
                    {
                        Person person = (Person)firstLife.InsuredClient;
                        rule.input.Life1DateOfBirth = MakeProdRuleDate(person.DOB);
                        rule.input.Life1Sex = person.SexTypeCode;
                    }
                    else if (firstLife.InsuredClient is Institution)
                    {
                        rule.input.Life1DateOfBirth = MakeProdRuleDate(currQuote.PremiumEntryDate) - 200000; //2 years
                        rule.input.Life1Sex = 'M';
                    }
					// The relation to owner is sent only when the owner is a different client from
					// life one, compared by AbsoluteKey. When they are the same client, the rule
					// keeps its default. ownerLife.InsuredClient must be non-null for this
					// comparison.
					if (ownerLife != null && ownerLife.InsuredClient.AbsoluteKey != firstLife.InsuredClient.AbsoluteKey)
					{
						rule.input.Life1RelationOwner = firstLife.RelationToOwner;
					}
				}
				
				if (secondLife != null)
				{					
					// Set before the client type is checked, so a second life counts as present
					// even if its client is neither a Person nor an Institution.
					rule.input.LifeTwoPresent = 'Y';
					if (secondLife.InsuredClient is Person)
					{
						Person person = (Person)secondLife.InsuredClient;
                            rule.input.Life2DateOfBirth = MakeProdRuleDate(person.DOB);
						rule.input.Life2Sex = person.SexTypeCode;
					}
					else if (secondLife.InsuredClient is Institution)
					{
                    rule.input.Life2DateOfBirth = MakeProdRuleDate(currQuote.PremiumEntryDate) - 200000; //2 years
						rule.input.Life2Sex = 'M';
					}
				}

				// Owner type is sent only when an owner life exists; otherwise the rule's default
				// stays.
				if (ownerLife != null)
				{
					//Type of the client; I - Individual, G - Institutional, T - Group Trust - used in some cases
                    rule.input.OwnerClientType = ownerLife.InsuredClient.TypeCode;
				}
			}			

			// Read without a null check, so the quote must carry a PolicyCommissionDetail.
			rule.input.CommReInvestPercent = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;

			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

				if (basicBenefit != null)
				{
					// The uint cast happens before the division, so month values are truncated to
					// whole years: 30 months becomes 2 years and 11 months becomes 0.
					rule.input.DefferedPeriodYear = (uint)basicBenefit.PremiumTerm.Val / 12;
					rule.input.Term = (uint)basicBenefit.Term.Val / 12;
					
					
					// Without a recurring claim on the basic benefit, the income boost and
					// preservation reduction inputs keep the rule's defaults.
					if (basicBenefit.RecurringClaim != null)
					{
						rule.input.IncBstCde = basicBenefit.RecurringClaim.IncomeBoostCode.Val;
						rule.input.InlPsvRdcPerMth = (uint)basicBenefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val;
						rule.input.SbqPsvRdcPerMth = (uint)basicBenefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val;
						rule.input.PsvRdcPct = (double)basicBenefit.RecurringClaim.PreservationReducedPercentage.Val;
					}
				}
                // Only the first benefit with a recurring claim feeds the annuity inputs, because
                // the loop breaks after filling them.
                foreach (Benefit benefit1 in currQuote.Benefits)
                {
                    if (benefit1.RecurringClaim != null)
                    {
                        // Package class "F" always sends the installment less tax, for example
                        // 1000 minus 150 gives 850. Other classes send it only when the basic
                        // benefit's captured installment is above zero, and otherwise
                        // AnnuityPayment stays at the rule's default. That branch reads
                        // BasicBenefit without a null check.
                        if (currQuote.PackageClass == "F") 
                            rule.input.AnnuityPayment = (double)(benefit1.RecurringClaim.Installment.Val - benefit1.RecurringClaim.TaxDeduction.Val); 
                        else
                        {
                            if (currQuote.Benefits.BasicBenefit.CapturedValues.BenefitInstallment > 0)
                                rule.input.AnnuityPayment = (double)(benefit1.RecurringClaim.Installment.Val - benefit1.RecurringClaim.TaxDeduction.Val); 
                        }   
                        // A timing code is passed only when present and not 'Z' or '?'.
                        // Convert.ToUInt16 on a char yields its character code, so '1' is sent as
                        // 49.
                        if(benefit1.RecurringClaim.PaymentTimingCode.HasValue
                            &&(benefit1.RecurringClaim.PaymentTimingCode.Val!='Z'
                            &&benefit1.RecurringClaim.PaymentTimingCode.Val!='?' ))
                        {
                            rule.input.AnnuityPaymentTiming = Convert.ToUInt16( benefit1.RecurringClaim.PaymentTimingCode.Val);
                        }
                        char annuityType;
                        // Results from GetAnnuityTypeCode are merged, so an Error-level result
                        // there prevents the outputs from being read after Execute.
                        resultList.AddAll(GetAnnuityTypeCode(currQuote, out annuityType));
                        rule.input.AnnuityType = annuityType;
                        rule.input.EscalationPercent = (double)benefit1.RecurringClaim.IncreaseInPaymentPercentage.Val;
                        rule.input.Frequency = benefit1.RecurringClaim.FrequencyCode;
                        // The guaranteed period in months is truncated to whole years in the same
                        // way: 66 months gives 5.
                        rule.input.GuaranteedTerm = ((uint)(benefit1.RecurringClaim.GuaranteedAnnuityPeriod.Val) / 12);
                        rule.input.PercentTaxRequested = (double)benefit1.RecurringClaim.IncomeTaxPercentage.Val;
                        rule.input.ReductionRatePercent = (double)benefit1.RecurringClaim.AnnuityReductionPercentage.Val;
                        rule.input.ReductionType = benefit1.RecurringClaim.AnnuityReductionTypeCode;
                        // MustDeductTax is cast to bool, so it must hold a value here before
                        // Formatter turns it into the rule's character flag.
                        rule.input.UsePAYETable = Formatter.AsChar((bool)benefit1.RecurringClaim.MustDeductTax);
                        break;
                    }
                }

            }			
            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            rule.Execute(ref error);

            if (error != null && error.Code != 0)
                resultList.Add(ConvertErrorStructure(rule, error));

            // On failure incomeAmounts stays empty, even though the rule inputs were fully built.
            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            // One entry is created for each of the first liCPOAmtCounter output rows.
            // LifeCoverPremiumReducingAmount is a single rule output, copied unchanged into every
            // entry. The double-to-decimal casts throw if a value is NaN, infinite or beyond
            // decimal's range.
            if (rule.Output.liCPOAmtCounter > 0)
            {
                for (int i = 0; i < rule.Output.liCPOAmtCounter; i++)
                {
                    CPOIncomeAmounts amount = new CPOIncomeAmounts();

                    amount.Age = (decimal)rule.Output.cpo_IllIncAmts[i].dAge;
                    amount.GrossIncome = (decimal)rule.Output.cpo_IllIncAmts[i].dGrossIncome;
                    amount.NettIncomeWithIncomeBoost = (decimal)rule.Output.cpo_IllIncAmts[i].dNettIncWIB;
                    amount.CapitalPreservationAmtWithIncomeBoost = (decimal)rule.Output.cpo_IllIncAmts[i].dCptlPsvAmtWIB;
                    amount.NettIncomeNoIncomeBoost = (decimal)rule.Output.cpo_IllIncAmts[i].dNettIncWOIB;
                    amount.CapitalPreservationAmtNoIncomeBoost = (decimal)rule.Output.cpo_IllIncAmts[i].dCptlPsvAmtWOIB;
                    amount.CapitalPreservationPercentage = (decimal)rule.Output.cpo_IllIncAmts[i].dCptlPsvPCT;
                    amount.LifeCoverPremiumReducingAmount = (decimal)rule.Output.dLfeCvrPrmRdcAmt;

                    incomeAmounts.Add(amount);
                }
            }
            return resultList;			
        }

        #endregion
       
		#region GetPercentageCapitalPreserved

        /// <summary>
        /// Reads the minimum, maximum and step for the capital preserved percentage from a rule
        /// keyed only by package, package group and quote date.
        /// </summary>
        internal static DalroRel.Model.Errors.DalroRelResultList GetPercentageCapitalPreserved(Quote currQuote, out DecimalDataRange amountRange)
		{
			DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
			Product.Rules.GetPercentageCapitalPreserved rule = new Product.Rules.GetPercentageCapitalPreserved();
			// On a rule error the range is returned with its default values because the outputs
			// are never copied.
			amountRange = new DecimalDataRange();
			
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure(); 
			rule.Execute(ref error);

			if (error != null && error.Code != 0)
				resultList.Add(ConvertErrorStructure(rule, error));

			if (resultList.ErrorLevel == Severity.Error)
				return resultList;

			amountRange.MaxVal = (decimal)rule.Output_MaximumPercentageCapitalPreserved;
			amountRange.MinVal = (decimal)rule.Output_MinimumPercentageCapitalPreserved;			
			amountRange.Increment = (decimal)rule.Output_PercentageCapitalPreservedIncrement;

			return resultList;
		}
		#endregion GetPercentageCapitalPreserved

        #region GetAllowConversionIndicator

        /// <summary>
        /// Reports whether conversion is allowed. The flag stays false on error or when the rule's
        /// indicator is anything other than 'Y'.
        /// </summary>
        internal static DalroRel.Model.Errors.DalroRelResultList GetAllowConversionIndicator(Quote currQuote, out bool isConversionAllowed)
		{
			DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
            Product.Rules.GetAllowConversionIndicator rule = new Product.Rules.GetAllowConversionIndicator();
			isConversionAllowed = false;

			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure(); 
			rule.Execute(ref error);

			if (error != null && error.Code != 0)
				resultList.Add(ConvertErrorStructure(rule, error));

			if (resultList.ErrorLevel == Severity.Error)
				return resultList;

			isConversionAllowed = rule.Output_AllowConversionIndicator == 'Y';

			return resultList;
		}

        #endregion

		
		#region GetAllowQuoteDateEditingIndicator

        /// <summary>
        /// Asks the rule whether the quote date may be edited, keyed by company, package class,
        /// package and quote status.
        /// </summary>
        internal static DalroRelResultList GetAllowQuoteDateEditingIndicator(Quote currQuote, out bool isQuoteDateEditAllowed)
		{
			DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
			Product.Rules.GetAllowQuoteDateEditingIndicator rule = new Product.Rules.GetAllowQuoteDateEditingIndicator();
			isQuoteDateEditAllowed = false;
			
			rule.CompanyCode = currQuote.CompanyCode;
			rule.PackageClassCode = currQuote.PackageClass;
			rule.PackageCode = currQuote.PackageCode;
			// Uses the current date from DataItemUtil rather than the quote's own date, so the
			// answer reflects the rules in force today.
			rule.QuoteDate =  MakeProdRuleDate(DataItemUtil.GetCurrentDate());
			// The quote's status code is sent as the rule's system type code.
			rule.SystemTypeCode = currQuote.StatusCode;
			Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure(); 
			rule.Execute(ref error);

			if (error != null && error.Code != 0)
				resultList.Add(ConvertErrorStructure(rule, error));

			if (resultList.ErrorLevel == Severity.Error)
				return resultList;

			// Formatter.AsBool turns the rule's character indicator into the out flag.
			isQuoteDateEditAllowed = Formatter.AsBool(rule.Output_AllowQuoteDateEditingIndicator);
			
			return resultList;
		}
		#endregion GetAllowQuoteDateEditingIndicator

        #region GetURO_IncomePercentage

        /// <summary>
        /// Reads the allowed income percentage range for the URO option and whether that range
        /// applies to this quote.
        /// </summary>
        internal static DalroRel.Model.Errors.DalroRelResultList GetURO_IncomePercentage(Quote currQuote, out DecimalDataRange dataRange)
		{
			DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
			Product.Rules.GetURO_IncomePercentage rule = new Product.Rules.GetURO_IncomePercentage();
			dataRange = new DecimalDataRange();

			rule.PackageGroupCode = currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.CompanyCode = currQuote.CompanyCode;
			// IsUroReview is cast to bool, so it must hold a value before being turned into the
			// rule's character option.
			rule.UROReviewOption = Formatter.AsChar((bool)currQuote.IsUroReview);
			
			Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure(); 
			rule.Execute(ref error);

			if (error != null && error.Code != 0)
				resultList.Add(ConvertErrorStructure(rule, error));

			if (resultList.ErrorLevel == Severity.Error)
				return resultList;

			dataRange.MaxVal = (decimal)rule.Output_Maximum_URO_IncomePercentage;
			dataRange.MinVal = (decimal)rule.Output_Minimum_URO_IncomePercentage;			
			dataRange.Increment = (decimal)rule.Output_URO_IncomePercentageIncrement;
			// The limits are copied even when the rule marks itself non-applicable, and
			// IsApplicable is false only when the indicator is 'Y'.
			dataRange.IsApplicable = !rule.NonApplicableIndicator.Equals('Y');

			return resultList;
		}
		#endregion GetURO_IncomePercentage

        #region GetQuoteParagraph_A4_2_2Text

        /// <summary>
        /// Fetches the quote paragraph text for the package group, policy type and quote date,
        /// trimmed by Formatter.
        /// </summary>
        internal static DalroRelResultList GetQuoteParagraph_A4_2_2Text(Quote currQuote, out string quoteParagraph_A4_2_2Text)
		{
			DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
			Product.Rules.GetQuoteParagraph_A4_2_2Text rule = new Product.Rules.GetQuoteParagraph_A4_2_2Text();
			// Starts as an empty string, which is what callers receive when the rule fails.
			quoteParagraph_A4_2_2Text = "";
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			rule.PolicyTypeCode = currQuote.TypeCode;
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            // The guaranteed maturity value comes only from the first investment fund of the basic
            // benefit. Without a basic benefit or funds, the rule keeps its default amount.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

                if (basicBenefit != null && basicBenefit.InvestmentFundList != null && basicBenefit.InvestmentFundList.Count > 0)
                {
                    rule.GuaranteedMaturityValueAmount = (double)basicBenefit.InvestmentFundList[0].GuaranteedMaturityValue.Val;

                }
            }

			Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure(); 
			rule.Execute(ref error);

			if (error != null && error.Code != 0)
				resultList.Add(ConvertErrorStructure(rule, error));

			if (resultList.ErrorLevel == Severity.Error)
				return resultList;

			quoteParagraph_A4_2_2Text = Formatter.Trim(rule.Output_QuoteParagraph_A4_2_2Text);

			return resultList;
		}
        #endregion GetQuoteParagraph_A4_2_2Text

		#region GetIncomeTaxOptions

        /// <summary>
        /// Returns the income tax option codes the rule allows, one char per result row, in the
        /// rule's order.
        /// </summary>
        internal static DalroRel.Model.Errors.DalroRelResultList GetIncomeTaxOptions(Quote currQuote, out List<char> incomeTaxOptions)
		{
			DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
			Product.Rules.GetIncomeTaxOptions rule = new Product.Rules.GetIncomeTaxOptions();
		    incomeTaxOptions = new List<char>();
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			
			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
				if (ownerLife != null)
				{
					// The owner's client type is sent only when an owner life exists, so the
					// options can differ by type of owner.
					rule.OwnerClientTypeCode = ownerLife.InsuredClient.TypeCode;
				}
			}

			Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure(); 
			rule.Execute(ref error);

			if (error != null && error.Code != 0)
				resultList.Add(ConvertErrorStructure(rule, error));

			if (resultList.ErrorLevel == Severity.Error)
				return resultList;
		    // Reads only the first Output_ResultCount entries of the rule's array; entries past
		    // that count are ignored.
		    for (int i = 0; i < rule.Output_ResultCount; i++)
		    {
		        incomeTaxOptions.Add(rule.Output_IncomeTaxOptions[i]);
                    }
			return resultList;
		}
        #endregion GetIncomeTaxOptions

        #region CheckOBPV_Limits

        /// <summary>
        /// Sends the quote's lives and benefits to the OBPV limits rule for the given life and
        /// benefit, and reports whether OBPV is allowed.
        /// </summary>
        internal static DalroRel.Model.Errors.DalroRelResultList CheckOBPV_Limits(Quote currQuote, string currProductRelationCode, string currBenefitCode, out bool OBPVAllowed)
        {
            // Set first so that any early return reports OBPV as not allowed.
            OBPVAllowed = false;
            DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
            Product.Rules.CheckOBPV_Limits rule = new Product.Rules.CheckOBPV_Limits();
            rule.CompanyCode = currQuote.CompanyCode.Val;
            rule.CurrentLifeCode = currProductRelationCode;
            rule.FrequencyCode = currQuote.FrequencyCode.Val;
            rule.PackageCode = currQuote.PackageCode.Val;
            rule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            rule.CurrentBenefitCode = currBenefitCode;

            #region InsuredLives
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                InsuredLife secondLife = currQuote.InsuredLives.SecondLife;
                InsuredLife payerLife = currQuote.InsuredLives.PayerLife;
                // The second life is flagged as payer only when both lives exist and share one
                // client, compared by AbsoluteKey; otherwise the rule keeps its default.
                if (secondLife != null && payerLife != null &&
                    secondLife.InsuredClient.AbsoluteKey == payerLife.InsuredClient.AbsoluteKey)
                {
                    rule.Life2PayerStatusIndicator = 'Y';
                }
                int index = 0;
                foreach (InsuredLife insuredLife in currQuote.InsuredLives)
                {
                    int tempIndex = 0;
                    if (insuredLife.ProductRelationCode.Val.StartsWith("V"))//Owner or Life
                    {
                        // Slots follow the relation code digits, so "V02" goes to slot 1, as in
                        // CheckImpairmentCodeValid.
                        tempIndex = Convert.ToInt16(insuredLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        rule.Lives_LifeCode[tempIndex] = insuredLife.ProductRelationCode;
                        if (insuredLife.SocioEconomicInfo != null)
                        {
                            rule.Lives_OccupationCode[tempIndex] = insuredLife.SocioEconomicInfo.OccupationTypeCode;
                            // Both occupation values are filled only when socio-economic
                            // information exists. The loading type is looked up from the
                            // occupation code for each life.
                            rule.Lives_OccupationLoadingTypeCode[tempIndex] = LookUpDAO.FindOccupationLoadingType(insuredLife.SocioEconomicInfo.OccupationTypeCode);
                        } 
                        index++;
                    }
                }
                rule.Lives_Count = (uint)index;
            }
            #endregion

            #region Benefits
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // The basic premium is sent only when a basic benefit exists.
                    rule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
                }

                int index = 0;
                int catastrophicHealthCareCount=0;
                int medicalMoneyCount=0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Only the first "MM" benefit and the first "HC" benefit are sent; later
                    // copies are skipped without using a slot. For benefits BA, MM, MM, HC the
                    // rule gets BA, MM, HC and a count of 3.
                    if(benefit.BenefitCode=="MM")//medical money
                    {
                        if(medicalMoneyCount>0)
                            continue;
                        else
                            medicalMoneyCount++;

                    }
                    if(benefit.BenefitCode=="HC")//catastrophic health care
                    {
                        if(catastrophicHealthCareCount>0)
                            continue;
                        else
                            catastrophicHealthCareCount++;

                    }

                    rule.Benefit_BenefitCode[index] = benefit.BenefitCode;
                    // Each benefit's premium comes from DetermineOfficePremiumAmount, called with
                    // null as its second argument.
                    rule.Benefit_OfficePremiumAmount[index] = (double)DetermineOfficePremiumAmount(benefit, null);
                    // "KV" and "FP" benefits get fixed life link codes instead of their detail
                    // list. Every other benefit links to the relation codes of its first three
                    // details, and any further details are ignored.
                    if (benefit.BenefitCode != "KV" && benefit.BenefitCode != "FP")
                    {
                        if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                        {
                            int count = 0;
                            foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                            {
                             
                                switch (count)
                                { 
                                    case 0:
                                        rule.Benefit_LifeLinkCode1[index] = benefitDetail.ProductRelationCode;
                                        break;
                                    case 1:
                                        rule.Benefit_LifeLinkCode2[index] = benefitDetail.ProductRelationCode ;
                                        break;
                                    case 2:
                                        rule.Benefit_LifeLinkCode3[index] = benefitDetail.ProductRelationCode ;
                                        break;
                                }
                                count++;
                            }
                        }
                    }                    
                    else if(benefit.BenefitCode=="KV")
                        rule.Benefit_LifeLinkCode1[index] ="M00";
                    else if(benefit.BenefitCode=="FP")
                        rule.Benefit_LifeLinkCode1[index] ="I00";
                    index++;
                }
                // BenefitCount is the number of benefits actually sent, not the size of the
                // quote's benefit list.
                rule.BenefitCount = (uint)index;
            }
            #endregion

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            rule.Execute(ref error);

            if (error != null && error.Code != 0)
                resultList.Add(ConvertErrorStructure(rule, error));

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            // When the rule marks itself non-applicable with 'Y', OBPV is treated as allowed
            // whatever its output flag says.
            if (rule.NonApplicableIndicator == 'Y')
                OBPVAllowed = true;
            else
                OBPVAllowed = Formatter.AsBool(rule.Output_OBPV_Allowed);
            return resultList;
        }
        #endregion CheckOBPV_Limits

        #region GetAIDS_RiskAreaCode

        /// <summary>
        /// Finds the AIDS risk area code for the given life from each "V" life's country and postal
        /// code, the branch, and a controlling region.
        /// </summary>
        internal static DalroRel.Model.Errors.DalroRelResultList GetAidsRiskArea(Quote currQuote, string currProductRelationCode, int controlRegion, out char aidsRiskAreaCode)
        {
            DalroRel.Model.Errors.DalroRelResultList resultList = new DalroRel.Model.Errors.DalroRelResultList();
            Product.Rules.GetAIDSRiskArea rule = new Product.Rules.GetAIDSRiskArea();
            // The null character is what callers receive when the rule fails.
            aidsRiskAreaCode = '\x0000';
            rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The quote's region code is sent as the rule's branch code.
            rule.BranchCode = (uint)currQuote.RegionCode.Val;
            rule.CompanyCode = currQuote.CompanyCode;
            rule.CurrentLifeCode = currProductRelationCode;
            rule.PackageCode = currQuote.PackageCode;
            rule.PackageGroupCode = currQuote.PackageGroupCode;

            #region InsuredLives
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int index = 0;
                foreach (InsuredLife insuredLife in currQuote.InsuredLives)
                {
                    int tempIndex = 0;
                    if (insuredLife.ProductRelationCode.Val.StartsWith("V"))//Owner or Life
                    {
                        tempIndex = Convert.ToInt16(insuredLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        rule.Lives_LifeCode[tempIndex] = insuredLife.ProductRelationCode;
                        // The home address is used first and the postal address only when there is
                        // no home address. With neither, the slot's country and postal codes keep
                        // the rule's defaults.
                        if (insuredLife.InsuredClient.HomeAddress != null)
                        {
                            rule.Lives_CountryCode[tempIndex] = insuredLife.InsuredClient.HomeAddress.CountryCode;
                            rule.Lives_PostalCode[tempIndex] = insuredLife.InsuredClient.HomeAddress.PostalCode;
                        }
                        else if (insuredLife.InsuredClient.PostalAddress != null)
                        {
                            rule.Lives_CountryCode[tempIndex] = insuredLife.InsuredClient.PostalAddress.CountryCode;
                            rule.Lives_PostalCode[tempIndex] = insuredLife.InsuredClient.PostalAddress.PostalCode;
                        }
                        index++;
                    }
                }
                // As elsewhere, the count is the number of "V" lives, not the highest slot used.
                rule.Lives_Count = (uint)index;
            }
            #endregion

            // Regions in exemptRegions send a controlling region of 0. All other regions send the
            // controlRegion argument.
            if (!exemptRegions.Contains(currQuote.RegionCode.Val))
                rule.ControllingRegionCode = (uint)controlRegion;
            else
                rule.ControllingRegionCode = 0;

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            rule.Execute(ref error);

            if (error != null && error.Code != 0)
                resultList.Add(ConvertErrorStructure(rule, error));

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            // The rule's output char is returned as given, with no mapping.
            aidsRiskAreaCode = rule.Output_AIDSRiskAreaCode;
            return resultList;
        }
        #endregion GetAIDS_RiskAreaCode


	}
}
