/*
 * Fetches quote-time product values from rule objects for a quote: cover reduction ranges, monthly
 * premiums, portfolio and joint life availability, premium increase percentages, payout patterns
 * and their defaults, the percentage payable on first death, and CPP value schedules. Each method
 * follows the same sequence: create a rule object, assign the out values, copy quote fields into
 * the rule inputs, call Execute with an ErrorStructure, and turn a nonzero error code into a
 * message through ConvertErrorStructure. If the combined messages reach Severity.MqError, the
 * method returns before reading any outputs, so callers get the out values as they were assigned
 * before Execute. Several rules take per-life or per-benefit data as parallel arrays, and the
 * matching count property states how many slots are filled.
 */
using System;
using System.Collections.Generic;
using Product.Rules;

using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.Map;
using DalroRel.Util;
using DalroRel.Util.Message;

namespace DalroRel.IO
{
	public partial class ProductRuleDAO
	{
		#region public functions

		/// <summary>
		/// Gets the cover reduction rate.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="range">The range.</param>
		/// <returns></returns>
		internal static DalroRelResultList GetCoverReductionRate(Quote currQuote, out DecimalDataRange range)
		{
			DalroRelResultList messages = new DalroRelResultList();

			// A new rule object is created for each call, and its inputs and outputs are read only
			// within this method.
			GetCoverReductionRate rule = new GetCoverReductionRate();

			// specify input values
			range = new DecimalDataRange();
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;

			ErrorStructure errorStructure = new ErrorStructure();
			// Execute receives the error structure by ref and may replace it, which is why the
			// next check also tests for null.
			rule.Execute(ref errorStructure);

			// Only a nonzero Code counts as a reported error. With Code 0 nothing is added,
			// ErrorLevel cannot be MqError, and the outputs are read.
			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError) return messages;

			// get results
			range.Increment = (decimal)rule.Output_IncrementCoverReductionRate;
			// Increment, maximum and minimum are cast to decimal from the rule's output types,
			// field by field.
			range.MaxVal = (decimal)rule.Output_MaximumCoverReductionRate;
			range.MinVal = (decimal)rule.Output_MinimumCoverReductionRate;
			// The rule reports non-applicability, so the flag is inverted: a true
			// NonApplicableIndicator gives IsApplicable false. The range values are filled either
			// way.
			range.IsApplicable = !Formatter.AsBool(rule.NonApplicableIndicator);

			return messages;
		}

		/// <summary>
		/// Gets the monthly premium.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="monthlyPremium">The monthly premium.</param>
		/// <returns></returns>
		internal static DalroRelResultList GetMonthlyPremium(Quote currQuote, out decimal monthlyPremium)
		{
			DalroRelResultList messages = new DalroRelResultList();

			GetMonthlyPremium rule = new GetMonthlyPremium();

			// specify input values
			monthlyPremium = new decimal();
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.FrequencyCode = currQuote.FrequencyCode;
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			// The quote's decimal premium is converted to double for the rule, and the result is
			// cast back to decimal below, so the monthly amount passes through double precision.
			rule.TotalPremiumAmount = (double)currQuote.Premium.Val;

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError) return messages;

			// get results
			monthlyPremium = (decimal)rule.Output_MonthlyPremium;

			return messages;
		}

		/// <summary>
		/// Gets the monthly premium.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="conversion">The converted policy.</param>
		/// <param name="monthlyPremium">The monthly premium.</param>
		/// <returns></returns>
		internal static DalroRelResultList GetMonthlyPremium(Quote currQuote, ConvertedPolicy conversion, out decimal monthlyPremium)
		{
			// Same rule and inputs as the overload above, except that the total premium comes from
			// the converted policy rather than from the quote.
			DalroRelResultList result = new DalroRelResultList();
			GetMonthlyPremium rule = new GetMonthlyPremium();

			// specify input values
			monthlyPremium = 0;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.FrequencyCode = currQuote.FrequencyCode;
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			rule.TotalPremiumAmount = (double)conversion.Premium.Val;

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				result.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (result.ErrorLevel == Severity.MqError) return result;

			// get results
			monthlyPremium = (decimal)rule.Output_MonthlyPremium;

			return result;
		}

		/// <summary>
		/// Gets the portfolio available.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="portfolioAvailible">Whether a portfolio is available.</param>
		/// <returns></returns>
		public static DalroRelResultList GetPortfolioAvailable(Quote currQuote, out bool portfolioAvailible)
		{
			// Unlike its neighbours this method is public, and it collects the package group code
			// through GetPackageGroupCode instead of reading it from the quote.
			DalroRelResultList result = new DalroRelResultList();

			GetPortfolioAvailable rule = new GetPortfolioAvailable();

			// specify input values
			portfolioAvailible = false;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.PackageClassCode = currQuote.PackageClass;
			rule.PackageCode = currQuote.PackageCode;
			string temp;
			// Messages from GetPackageGroupCode are merged before the rule runs, so an MqError
			// from that lookup also triggers the early return below, even if the rule itself
			// reports no error.
			result.AddAll(GetPackageGroupCode(currQuote, out temp));
			rule.PackageGroupCode = temp;
			// PlatformCode is not taken from the quote; it is set to string.Empty on every call.
			rule.PlatformCode = string.Empty;

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				result.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (result.ErrorLevel == Severity.MqError) return result;

			//get results
			portfolioAvailible = Formatter.AsBool(rule.Output_PortfolioAvailable);

			return result;
		}

		/// <summary>
		/// Gets the premium increase percentage.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="currBenefitCode">The curr benefit code.</param>
		/// <param name="currBenefitTakenOnCode">The curr benefit taken on code.</param>
		/// <param name="currProductRelationCode">The curr product relation code.</param>
		/// <returns></returns>
		internal static DalroRelResultList GetPremiumIncreasePercentage(Quote currQuote, string currBenefitCode, string currBenefitTakenOnCode, string currProductRelationCode, out decimal increasePercentage)
		{
			DalroRelResultList messages = new DalroRelResultList();

			GetPremiumIncreasePercentage rule = new GetPremiumIncreasePercentage();

			// specify input values
			increasePercentage = 0;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
			rule.AimIncreaseTypeCode = currQuote.AimIncreaseTypeCode;
			rule.AimTypeCode = currQuote.AimTypeCode;
			rule.CurrentBenefitCode = currBenefitCode;
			rule.CurrentBenefitTaken001Code = GetTakenOnCode(currBenefitTakenOnCode);
			// Next, CurrentLifeCode is chosen. For an HC or MM benefit code, when the quote holds
			// that benefit, the ProductRelationCode of its first detail is used and
			// currProductRelationCode is ignored. For any other code, or when that benefit is
			// absent, the caller's code is used.
			rule.CompanyCode = currQuote.CompanyCode.Val;

			//determine the current life code
			if (currBenefitCode == Constants.HC_BENEFIT && (AbstractBO)currQuote.Benefits.HC != null)
				rule.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
			else if (currBenefitCode == Constants.MM_BENEFIT && (AbstractBO)currQuote.Benefits.MM != null)
				rule.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
			else
				rule.CurrentLifeCode = currProductRelationCode;

			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;

			//collect the lives info
			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				// lifeIndex counts only lives whose relation code starts with "V", and it becomes
				// Lives_Count. Other lives are neither sent nor counted.
				int lifeIndex = 0;
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					int i = 0;
					if (life.ProductRelationCode.Val.StartsWith("V"))
					{
						// The array slot comes from the two characters after "V", minus one: "V01"
						// goes to slot 0 and "V02" to slot 1. Slots therefore follow the code, not
						// the order of iteration. A code shorter than three characters makes
						// Substring throw, and non-digit characters make Convert.ToInt16 throw.
						i = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
						int nextBirthday;
						//collect ANB
						messages.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out nextBirthday));
						rule.Lives_AgeNextBirthdayNumber[i] = (uint)nextBirthday;
						rule.Lives_LifeCode[i] = life.ProductRelationCode;
						lifeIndex++;
					}
				}
				rule.Lives_Count = (uint)lifeIndex;
			}

			//collect the benefit(s) info
			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				// BasicBenefitCode is assigned only when the quote has a basic benefit; otherwise
				// the rule keeps its default for that input.
				Benefit bBasic = currQuote.Benefits.BasicBenefit;
				if ((AbstractBO)bBasic != null)
					rule.BasicBenefitCode = bBasic.BenefitCode;

				// benIndex advances only for benefits that are sent, so the slots stay contiguous.
				// Only the first MM and the first HC benefit are kept. Example: benefits LV, MM,
				// MM, HC fill slots 0 LV, 1 MM, 2 HC, and BenefitCount becomes 3.
				int benIndex = 0;
				int mmCounter = 0;
				int hcCounter = 0;

				foreach (Benefit b in currQuote.Benefits)
				{
					if (b.BenefitCode == Constants.MM_BENEFIT)
					{
						if (mmCounter > 0) continue;
						mmCounter++;
					}
					if (b.BenefitCode == Constants.HC_BENEFIT)
					{
						if (hcCounter > 0) continue;
						hcCounter++;
					}

					rule.Benefit_AimCoverIncreasePercentage[benIndex] = (double)b.AimCoverIncreasePercentage.Val;
					rule.Benefit_AimIndicator[benIndex] = Formatter.AsChar(b.IsAim);
					rule.Benefit_BenefitCode[benIndex] = b.BenefitCode;
					rule.Benefit_BenefitTaken001Code[benIndex] = GetTakenOnCode(b.TakeOnCode);

					// Benefits other than KV and FP describe their lives through the detail list.
					// KV and FP instead get a fixed link code and the age of the quote's first
					// life.
					if (b.BenefitCode != Constants.KV_BENEFIT && b.BenefitCode != Constants.FP_BENEFIT)
					{
						if (b.BenefitDetailList != null && b.BenefitDetailList.Count > 0)
						{
							int lifeNb;
							//calculate ANB
							messages.AddAll(CalculateClientAge(currQuote, b.BenefitDetailList[0].Life.InsuredClient, out lifeNb));
							rule.Benefit_AgeNextBirthdayNumber[benIndex] = (uint)lifeNb;

							int index = 0;
							foreach (ClientBenefitDetail cbd in b.BenefitDetailList)
							{
								// Only the first three details map to LifeLinkCode1 to
								// LifeLinkCode3. A fourth or later detail is counted by index but
								// sent nowhere.
								switch (index)
								{
									case 0:
										rule.Benefit_LifeLinkCode1[benIndex] = cbd.ProductRelationCode;
										break;
									case 1:
										rule.Benefit_LifeLinkCode2[benIndex] = cbd.ProductRelationCode;
										break;
									case 2:
										rule.Benefit_LifeLinkCode3[benIndex] = cbd.ProductRelationCode;
										break;
								}
								index++;
							}
						}
					}
					else if (b.BenefitCode == Constants.KV_BENEFIT)
					{
						// KV gets the fixed link code "M00" and the first life's age next
						// birthday. This requires InsuredLives and FirstLife to be set, because
						// this branch does not repeat the null check made for the lives above.
						rule.Benefit_LifeLinkCode1[benIndex] = "M00";
						rule.Benefit_AgeNextBirthdayNumber[benIndex] = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
					}
					else if (b.BenefitCode == Constants.FP_BENEFIT)
					{
						rule.Benefit_LifeLinkCode1[benIndex] = "I00";
						rule.Benefit_AgeNextBirthdayNumber[benIndex] = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
					}

					benIndex++;
				}
				rule.BenefitCount = (uint)benIndex;
			}

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError) return messages;

			// get results
			increasePercentage = (decimal)rule.Output_PremiumIncreasePercentage;

			return messages;
		}

		/// <summary>
		/// Gets the payout pattern benefits available.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="currBenefitCode">The curr benefit code.</param>
		/// <param name="currBenefitTakenOnCode">The curr benefit taken on code.</param>
		/// <param name="patterns">The patterns.</param>
		/// <returns></returns>
		internal static DalroRelResultList GetPayoutPatternBenefitsAvailable(Quote currQuote, string currBenefitCode, string currBenefitTakenOnCode, int benefitNb, out string[] patterns)
		{
			// The rule is sent the whole benefit list, but only the output rows for the one
			// benefit named by code, sequence number and taken-on code are returned as patterns.
			DalroRelResultList messages = new DalroRelResultList();

			GetPayoutPatternBenefitsAvailable rule = new GetPayoutPatternBenefitsAvailable();

			// specify input values
			patterns = new string[0];
			// JointLifeOption is sent as a character produced by Formatter.AsChar from
			// IsJointLife.
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.JointLifeOption = Formatter.AsChar(currQuote.IsJointLife);
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;

			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				Benefit bBasic = currQuote.Benefits.BasicBenefit;
				if ((AbstractBO)bBasic != null)
					rule.BasicBenefitCode = bBasic.BenefitCode;

				int benIndex = 0;
				int mmCounter = 0;
				int hcCounter = 0;

				foreach (Benefit b in currQuote.Benefits)
				{
					if (b.BenefitCode == Constants.MM_BENEFIT)
					{
						if (mmCounter > 0) continue;
						mmCounter++;
					}
					if (b.BenefitCode == Constants.HC_BENEFIT)
					{
						if (hcCounter > 0) continue;
						hcCounter++;
					}

					rule.Benefit_BasicBenefitIndicator[benIndex] = Formatter.AsChar(b.IsBasicBenefit);
					rule.Benefit_BenefitCode[benIndex] = b.BenefitCode;
					rule.Benefit_BenefitTaken001Code[benIndex] = GetTakenOnCode(b.TakeOnCode);
					//this will be inacurate when 2 benefits of the same type are on a quote (MM and HC both taken on 20)
					rule.Benefit_SequenceNumber[benIndex] = (uint)b.BenefitNb.Val;
					// The captured sum insured is used when it is greater than zero; otherwise the
					// benefit's SumInsured is used. Example: captured 0 and SumInsured 100000 send
					// 100000.
					if (b.CapturedValues.BenefitSumInsured > 0)
						rule.Benefit_SumInsuredAmount[benIndex] = (double)b.CapturedValues.BenefitSumInsured.Val;
					else
						rule.Benefit_SumInsuredAmount[benIndex] = (double)b.SumInsured.Val;

					if (b.BenefitCode != Constants.KV_BENEFIT && b.BenefitCode != Constants.FP_BENEFIT)
					{
						if (b.BenefitDetailList != null && b.BenefitDetailList.Count > 0)
						{
							int index = 0;
							foreach (ClientBenefitDetail cbd in b.BenefitDetailList)
							{
								switch (index)
								{
									case 0:
										rule.Benefit_LifeLinkCode1[benIndex] = cbd.ProductRelationCode;
										break;
									case 1:
										rule.Benefit_LifeLinkCode2[benIndex] = cbd.ProductRelationCode;
										break;
									case 2:
										rule.Benefit_LifeLinkCode3[benIndex] = cbd.ProductRelationCode;
										break;
								}
								index++;
							}
						}
					}
					else if (b.BenefitCode == Constants.KV_BENEFIT)
					{
						rule.Benefit_LifeLinkCode1[benIndex] = "M00";
					}
					else if (b.BenefitCode == Constants.FP_BENEFIT)
					{
						rule.Benefit_LifeLinkCode1[benIndex] = "I00";
					}

					benIndex++;
				}
				rule.BenefitCount = (uint)benIndex;
			}

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError)
				return messages;

			// get results
			int count = 0;
			// Two passes are made: the first counts the matching rows so that the array is sized
			// exactly, and the second fills it in output order. A row matches only when its code,
			// its sequence equal to benefitNb, and its taken-on code equal to the converted
			// currBenefitTakenOnCode all agree.
			for (int i = 0; i < rule.Output_ResultCount; i++)
			{
				if (rule.Output_BenefitCodes[i] == currBenefitCode && rule.Output_BenefitSequence[i] == benefitNb 
					&& rule.Output_BenefitTakenOnCodes[i] == GetTakenOnCode(currBenefitTakenOnCode))
					count += 1;
			}
			// With no matching row the caller receives an empty array, not null. Example: of four
			// output rows, two match, giving a two-element array.
			patterns = new string[count];

			count = 0;
			for (int i = 0; i < rule.Output_ResultCount; i++)
			{	//this comparison is inacurate when 2 benefits of the same type are on a quote
				if (rule.Output_BenefitCodes[i] == currBenefitCode && rule.Output_BenefitSequence[i] == benefitNb
					&& rule.Output_BenefitTakenOnCodes[i] == GetTakenOnCode(currBenefitTakenOnCode))
				{
					// Patterns are copied as the rule returns them, without trimming, unlike the
					// default payment pattern below.
					patterns[count] = rule.Output_PayoutPattern[i];
					count += 1;
				}
			}

			return messages;
		}

		/// <summary>
		/// Gets the payout pattern default values.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="currBenefitCode">The curr benefit code.</param>
		/// <param name="currBenefitTakenOnCode">The curr benefit taken on code.</param>
		/// <param name="defaultValue">The payout pattern default value.</param>
		/// <returns></returns>
		internal static DalroRelResultList GetPayoutPatternDefaultValues(Quote currQuote, string currBenefitCode, string currBenefitTakenOnCode
			, out Model.ProductRuleHelper.PayoutPatternDefaultValue defaultValue)
		{
			DalroRelResultList messages = new DalroRelResultList();

			// The benefit list is built as in the payout pattern lookup above, but without
			// sequence numbers or sums insured, and without limiting the outputs to one benefit.
			GetPayoutPatternDefaultValues rule = new GetPayoutPatternDefaultValues();

			// specify input values
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			rule.CurrentBenefitCode = currBenefitCode;
			rule.CurrentBenefitTaken001Code = GetTakenOnCode(currBenefitTakenOnCode);
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;

			// A fresh default value object is created before the rule runs, so the caller gets a
			// non-null object even after an MqError or when the rule reports non-applicability.
			defaultValue = new Model.ProductRuleHelper.PayoutPatternDefaultValue();

			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				int benIndex = 0;
				int mmCounter = 0;
				int hcCounter = 0;
				foreach (Benefit b in currQuote.Benefits)
				{
					if (b.BenefitCode == Constants.MM_BENEFIT)
					{
						if (mmCounter > 0) continue;
						mmCounter++;
					}
					if (b.BenefitCode == Constants.HC_BENEFIT)
					{
						if (hcCounter > 0) continue;
						hcCounter++;
					}

					// As in the other benefit loops, only the first MM and the first HC benefit
					// take a slot, and benIndex counts the slots filled.
					rule.Benefit_BasicBenefitIndicator[benIndex] = Formatter.AsChar(b.IsBasicBenefit);
					rule.Benefit_BenefitCode[benIndex] = b.BenefitCode;
					rule.Benefit_BenefitTaken001Code[benIndex] = GetTakenOnCode(b.TakeOnCode);
					if (b.BenefitCode != Constants.KV_BENEFIT && b.BenefitCode != Constants.FP_BENEFIT)
					{
						if (b.BenefitDetailList != null && b.BenefitDetailList.Count > 0)
						{
							int index = 0;
							foreach (ClientBenefitDetail cbd in b.BenefitDetailList)
							{
								switch (index)
								{
									case 0:
										rule.Benefit_LifeLinkCode1[benIndex] = cbd.ProductRelationCode;
										break;
									case 1:
										rule.Benefit_LifeLinkCode2[benIndex] = cbd.ProductRelationCode;
										break;
									case 2:
										rule.Benefit_LifeLinkCode3[benIndex] = cbd.ProductRelationCode;
										break;
								}
								index++;
							}
						}
					}
					else if (b.BenefitCode == Constants.KV_BENEFIT)
					{
						rule.Benefit_LifeLinkCode1[benIndex] = "M00";
					}
					else if (b.BenefitCode == Constants.FP_BENEFIT)
					{
						rule.Benefit_LifeLinkCode1[benIndex] = "I00";
					}

					benIndex++;
				}
				rule.BenefitCount = (uint)benIndex;
			}

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError)
				return messages;

			// get results
			if (!Formatter.AsBool(rule.NonApplicableIndicator))
			{
				// Outputs are copied only when the rule does not flag non-applicability. Only the
				// pattern text is trimmed; the frequency and timing codes are copied as returned,
				// the percentage is cast to decimal and the term to int.
				defaultValue.PaymentPattern = Formatter.Trim(rule.Output_PaymentPattern);
				defaultValue.PaymentPatternFrequencyCode = rule.Output_PaymentPatternFrequencyCode;
				defaultValue.PaymentPatternPercentage = (decimal)rule.Output_PaymentPatternPercentage;
				defaultValue.PaymentPatternTerm = (int)rule.Output_PaymentPatternTerm;
				defaultValue.PaymentPatternTimingCode = rule.Output_PaymentPatternTimingCode;
			}
			return messages;
		}

		/// <summary>
		/// Gets the percentage payable on first death.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="percentagePayable">The percentage payable.</param>
		/// <returns></returns>
		internal static DalroRelResultList GetPercentagePayableOnFirstDeath(Quote currQuote, out decimal percentagePayable)
		{
			DalroRelResultList messages = new DalroRelResultList();

			// Only quote-level inputs are sent: the joint life flag, the package codes and the
			// quote date. No life or benefit data is passed.
			GetPercentagePayableOnFirstDeath rule = new GetPercentagePayableOnFirstDeath();

			// specify input values
			percentagePayable = 0;
			rule.JointLifeOption = Formatter.AsChar(currQuote.IsJointLife);
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError) return messages;

			// get results
			percentagePayable = (decimal)rule.Output_PercentagePayableOnFirstDeath;

			return messages;
		}

		/// <summary>
		/// Calculates the CPP values.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="grossAnnuity">The gross annuity.</param>
		/// <param name="incomeTax">The income tax.</param>
		/// <param name="lifePremium">The life premium.</param>
		/// <param name="netIncome">The net income.</param>
		/// <returns></returns>
		internal static DalroRelResultList CalculateCPPValues(Quote currQuote, out List<decimal> grossAnnuity, out List<decimal> incomeTax, out List<decimal> lifePremium, out List<decimal> netIncome)
		{
			DalroRelResultList messages = new DalroRelResultList();

			// This rule takes grouped Input and Output objects rather than flat properties, and it
			// returns a list of rows rather than a single value.
			Product.Values.CPPValuesCalculation rule = new Product.Values.CPPValuesCalculation();

			//specify the input values
			grossAnnuity = new List<decimal>();
			incomeTax = new List<decimal>();
			lifePremium = new List<decimal>();
			netIncome = new List<decimal>();
			// Benefits is iterated without a null check, so the quote must carry a benefit
			// collection. If several LV or L1 benefits have a recurring claim, the last one
			// visited overwrites the inputs of the earlier ones.
			foreach (Benefit b in currQuote.Benefits)
			{
				// Benefit codes are compared through .Val here, whereas the other methods compare
				// BenefitCode directly.
				if (b.BenefitCode.Val == Constants.LV_BENEFIT)
				{
					if ((AbstractBO)b.RecurringClaim != null)
					{
						rule.Input.GrossWholeLifeAnnuity = (double)b.RecurringClaim.Installment.Val;
						rule.Input.WholeLifeAnnuityTaxAmount = (double)b.RecurringClaim.TaxDeduction.Val;
						rule.Input.WholeLifeEscalationRate = (double)b.RecurringClaim.IncreaseInPaymentPercentage.Val;
					}
				}
				else if (b.BenefitCode.Val == Constants.L1_BENEFIT)
				{
					if ((AbstractBO)b.RecurringClaim != null)
					{
						// An L1 benefit with a recurring claim fills the income annuity inputs and
						// also the first life's age next birthday. An LV benefit sends no age.
						rule.Input.GrossIncomeAnnuity = (double)b.RecurringClaim.Installment.Val;
						rule.Input.IncomeAnnuityTaxAmount = (double)b.RecurringClaim.TaxDeduction.Val;
						rule.Input.IncomeAnnuityEscalationRate = (double)b.RecurringClaim.IncreaseInPaymentPercentage.Val;
						rule.Input.AgeNextBirthday = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
					}
				}
			}

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError) return messages;
			
			// get the list of info from the output
			for (int i = 0; i < rule.Output.ResultCount; i++)
			{
				grossAnnuity.Add((decimal)rule.Output.GrossAnnuity[i]);
				incomeTax.Add((decimal)rule.Output.IncomeTax[i]);
				lifePremium.Add((decimal)rule.Output.LifePremium[i]);
				netIncome.Add((decimal)rule.Output.NetIncome[i]);
			}

			return messages;
		}

		/// <summary>
		/// Gets the joint life option available.
		/// </summary>
		/// <param name="currQuote">The quote.</param>
		/// <param name="jointLifeOptionAvailable">if set to <c>true</c> [joint life option available].</param>
		/// <returns></returns>
		internal static DalroRelResultList GetJointLifeOptionAvailable(Quote currQuote, out bool jointLifeOptionAvailable)
		{
			DalroRelResultList messages = new DalroRelResultList();

			GetJointLifeOptionAvailable rule = new GetJointLifeOptionAvailable();

			//specify the input values
			jointLifeOptionAvailable = false;
			rule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			// CompanyCode is assigned directly here, while the premium increase rule receives
			// CompanyCode.Val.
			rule.CompanyCode = currQuote.CompanyCode;
			rule.CapitalSourceCode = currQuote.CapitalSourceCode;
			rule.PackageCode = currQuote.PackageCode;
			rule.PackageGroupCode = currQuote.PackageGroupCode;
			// PercentagePayFirstDeath is sent only when a basic benefit exists. Benefits itself
			// must be non-null, because this line reads it without a check.
			if ((AbstractBO)currQuote.Benefits.BasicBenefit != null)
				rule.PercentagePayFirstDeath = (double)currQuote.Benefits.BasicBenefit.PayableFirstDeathPercentage.Val;

			//collect the lives info
			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				int lifeX = 0;
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					int i = 0;
					if (life.ProductRelationCode.Val.StartsWith("V"))
					{
						// The slot follows the same scheme as the premium increase lives: "V01"
						// goes to slot 0. lifeX counts only the lives whose code starts with "V".
						i = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
						int anb;
						//collect ANB
						messages.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out anb));
						rule.Lives_AgeNextBirthdayNumber[i] = (uint)anb;
						rule.Lives_LifeCode[i] = life.ProductRelationCode;

						// A life whose insured client is a Person sends its own sex code; any
						// other client type is sent as 'M'.
						if (life.InsuredClient is Person)
						{
							Person p = (Person)life.InsuredClient;
							rule.Lives_SexCode[i] = p.SexTypeCode;
						}
						else
							rule.Lives_SexCode[i] = 'M';
						lifeX++;
					}
				}
				rule.Lives_Count = (uint)lifeX;
			}

			ErrorStructure errorStructure = new ErrorStructure();
			rule.Execute(ref errorStructure);

			if (errorStructure != null && errorStructure.Code != 0)
				messages.Add(ConvertErrorStructure(rule, errorStructure));

			// decide what to do before getting results
			if (messages.ErrorLevel == Severity.MqError) return messages;

			// get results
			jointLifeOptionAvailable = Formatter.AsBool(rule.Output_JointLifeOptionAvailable);

			return messages;
		}

		#endregion
	}
}
