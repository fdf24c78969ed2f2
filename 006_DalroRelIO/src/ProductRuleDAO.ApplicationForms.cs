/*
 * Asks product-rule objects for quote facts: application forms and their version, fund
 * projections, bonus history, payout-pattern and cashback applicability, skip-premium
 * availability, and the aim and cover options. Each public method follows the same path. It copies
 * fields of a Model.Quote into a new rule object, calls Execute with a fresh ErrorStructure, adds
 * any nonzero error code to a DalroRelResultList through ConvertErrorStructure, and reads the
 * outputs into its out parameters only when the list has not reached BROKEN_RULE. Out parameters
 * are set to empty or default values first, so a caller gets them unchanged on the early return.
 * Three methods flatten the quote's benefits into parallel indexed request arrays by the same
 * rules, and the private helpers at the end convert taken-on codes and high/low arrays.
 */
using System;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util;
using DalroRel.Util.Message;
using DalroRel.Util.Containers;
using DalroRel.Model.Container;
using DalroRel.REI;
using Product.Rules;
using Product.Forms;
using Product.Values;

namespace DalroRel.IO
{
	public	partial	class	ProductRuleDAO
	{
		#region GetApplicationForms

		/// <summary>
		/// Sends company, marketing mode, package, quote date, proposal type, life-role flags and
		/// the flattened benefit list to GetApplicationFormType, and returns the rule's form types
		/// as trimmed strings.
		/// </summary>
		internal	static	DalroRelResultList	GetApplicationForms(Model.Quote currQuote, out string[] applicationForms)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			GetApplicationFormType	getApplicationForms = new GetApplicationFormType();
			// An empty array rather than null is what the caller sees if Execute reports a broken
			// rule.
			applicationForms = new string[0];
			getApplicationForms.Company = (char)currQuote.CompanyCode;
			getApplicationForms.MethodOfMarketing = (uint)currQuote.ModeOfMarketingCode.Val;
			getApplicationForms.NonDetSupInd = 'N';
			getApplicationForms.PackageCode = currQuote.PackageCode;
			getApplicationForms.ProposalQuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			getApplicationForms.ProposalTypeCode = (char)currQuote.ProposalTypeCode;
			getApplicationForms.SystemTypeCode = "QX";

			// When the quote has no lives, the role flags are not assigned here and keep whatever
			// the request object starts with.
			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				InsuredLife	firstLife = currQuote.InsuredLives.FirstLife;
				InsuredLife	secondLife = currQuote.InsuredLives.SecondLife;
				InsuredLife	ownerLife = currQuote.InsuredLives.OwnerLife;
				InsuredLife	payerLife = currQuote.InsuredLives.PayerLife;
				// Every flag starts at 'N', so only the key matches below can turn one to 'Y'.
				getApplicationForms.LifeOneIsPremiumPayer = 'N';
				getApplicationForms.LifeTwoExists = 'N';
				getApplicationForms.LifeTwoIsPremiumPayer = 'N';
				getApplicationForms.OwnerIsLifeOne = 'N';
				getApplicationForms.OwnerIsLifeTwo = 'N';
				getApplicationForms.OwnerIsPremiumPayer = 'N';
				if (firstLife != null)
				{
					// Roles are matched by InsuredClient.AbsoluteKey, not by object identity; if
					// the owner and the first life carry the same key, OwnerIsLifeOne becomes 'Y'.
					if (ownerLife != null && firstLife.InsuredClient.AbsoluteKey == ownerLife.InsuredClient.AbsoluteKey)
					{
						getApplicationForms.OwnerIsLifeOne = 'Y';
					}
					if (payerLife != null && payerLife.InsuredClient.AbsoluteKey == firstLife.InsuredClient.AbsoluteKey)
					{
						getApplicationForms.LifeOneIsPremiumPayer = 'Y';
					}
				}
				if (secondLife != null)
				{
					// LifeTwoExists is 'Y' whenever a second life is present, whether or not it
					// matches the owner or the payer.
					getApplicationForms.LifeTwoExists = 'Y';
					if (ownerLife != null && secondLife.InsuredClient.AbsoluteKey == ownerLife.InsuredClient.AbsoluteKey)
					{
						getApplicationForms.OwnerIsLifeTwo = 'Y';
					}
					if (payerLife != null && secondLife.InsuredClient.AbsoluteKey == payerLife.InsuredClient.AbsoluteKey)
					{
						getApplicationForms.LifeTwoIsPremiumPayer = 'Y';
					}
				}
				// Owner and payer are compared directly, apart from the first and second lives. An
				// owner and payer who are the same third client give OwnerIsPremiumPayer 'Y' while
				// OwnerIsLifeOne and OwnerIsLifeTwo stay 'N'.
				if (ownerLife != null && payerLife != null && payerLife.InsuredClient.AbsoluteKey == ownerLife.InsuredClient.AbsoluteKey)
				{
					getApplicationForms.OwnerIsPremiumPayer = 'Y';
				}
			}
			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				Benefit	basicBenefit = currQuote.Benefits.BasicBenefit;
				if (basicBenefit != null)
				{
					// LevelLifeCoverCode is sent only when a basic benefit exists.
					getApplicationForms.LevelLifeCoverCode = (char)basicBenefit.LevelOfLifeCoverCode;
				}
				// currBenefit is both the slot index into the parallel Benefit_ arrays and, at the
				// end, the number of slots filled. It advances only for benefits that are not
				// skipped.
				int	currBenefit = 0;
				int	accidentalDeath = 0;
				int	hospitalCash = 0;
				foreach (Benefit currQuoteBenefit in currQuote.Benefits)
				{
					// Only the first "MM" and the first "HC" benefit get a slot; later ones are
					// skipped before currBenefit moves, so no gap is left. For example, BB, MM,
					// MM, HC fill slots 0 to 2 as BB, MM, HC, and Benefit_Count is 3.
					if (currQuoteBenefit.BenefitCode == "MM")
					{
						if (accidentalDeath > 0)
						{
							continue;
						}
						accidentalDeath++;
					}
					if (currQuoteBenefit.BenefitCode == "HC")
					{
						if (hospitalCash > 0)
						{
							continue;
						}
						hospitalCash++;
					}
					getApplicationForms.Benefit_BenefitCode[currBenefit] = currQuoteBenefit.BenefitCode;
					// "KV" and "FP" ignore their detail lists and get a fixed code in the first
					// life-link slot only; every other benefit takes its link codes from its
					// details.
					if (currQuoteBenefit.BenefitCode != "KV" && currQuoteBenefit.BenefitCode != "FP")
					{
						if (currQuoteBenefit.BenefitDetailList != null && currQuoteBenefit.BenefitDetailList.Count > 0)
						{
							// j is the position in the detail list. The first three details fill
							// the Life1, Life2 and Life3 link codes, and a fourth or later detail
							// is walked but not sent.
							int	j = 0;
							foreach (ClientBenefitDetail benefitDetail in currQuoteBenefit.BenefitDetailList)
							{
								if (j == 0)
								{
									getApplicationForms.Benefit_Life1LnkCode[currBenefit] = benefitDetail.ProductRelationCode;
								}
								else if (j == 1)
								{
									getApplicationForms.Benefit_Life2LnkCode[currBenefit] = benefitDetail.ProductRelationCode;
								}
								else if (j == 2)
								{
									getApplicationForms.Benefit_Life3LnkCode[currBenefit] = benefitDetail.ProductRelationCode;
								}
								j++;
							}
						}
					}
					else if (currQuoteBenefit.BenefitCode == "KV")
					{
						getApplicationForms.Benefit_Life1LnkCode[currBenefit] = "M00";
					}
					else if (currQuoteBenefit.BenefitCode == "FP")
					{
						getApplicationForms.Benefit_Life1LnkCode[currBenefit] = "I00";
					}
					currBenefit++;
				}
				// The count is set only inside this block, so a quote with no benefits leaves it
				// at the request's starting value.
				getApplicationForms.Benefit_Count = (uint)currBenefit;
			}

			ErrorStructure	errorStruct = new ErrorStructure();
			getApplicationForms.Execute(ref errorStruct);
			// Execute reports failure through the ref structure. A nonzero code becomes an entry
			// in the result list, and its severity decides the next check.
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getApplicationForms, errorStruct));
			}
			// Only BROKEN_RULE stops the method here. An error at a lower level stays in the
			// returned list, and the outputs are still read.
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}

			applicationForms = Formatter.AsTrimmedStringArray(getApplicationForms.Output_ApplicationFormType);
			return resultList;
		}

		#endregion GetApplicationForms

		#region URA_FundValues

		/// <summary>
		/// Sends company, investment amount, quote date, commission basis and the basic benefit's
		/// term to the URA_FundValues rule, and returns the allocation amount, the higher and lower
		/// projection arrays for fund and life cover, and the two PPR fees.
		/// </summary>
		internal	static	DalroRelResultList	URA_FundValues(Model.Quote currQuote,
														out	decimal		AllocationAmount,
														out	decimal[]	HigherProjectionFund,
														out	decimal[]	HigherProjectionLifeCover,
														out	decimal[]	LowerProjectionFund,
														out	decimal[]	LowerProjectionLifeCover,
														out	decimal		PPRCompulsoryFee,
														out	decimal		PPRInitialFee)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			URA_FundValues	ukFundValues = new URA_FundValues();
			
			// Defaults of zero and empty arrays are what the caller receives on either early
			// return.
			AllocationAmount = 0.0m;
			HigherProjectionFund = new decimal[0];
			HigherProjectionLifeCover = new decimal[0];
			LowerProjectionFund = new decimal[0];
			LowerProjectionLifeCover = new decimal[0];
			PPRCompulsoryFee = 0.0m;
			PPRInitialFee = 0.0m;

			ukFundValues.Input.CompanyCde = currQuote.CompanyCode.Val;
			// The rule takes the investment amount as a double, so the quote's decimal is
			// converted here.
			ukFundValues.Input.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
			ukFundValues.Input.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			// The term comes from the basic benefit, so without one the method adds the
			// DataNotPopulated message and returns before Execute is ever called.
			Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
			if (basicBenefit == null)
			{
				resultList.Add("/DataNotPopulated/BasicBenefitUndefined");
				return resultList;
			}
			ukFundValues.Input.CommissionBasisCode = currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val;
			ukFundValues.Input.Term = (uint)basicBenefit.Term.Val;
						
			ErrorStructure	errorStruct = new ErrorStructure();
			ukFundValues.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(ukFundValues, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
						
			// Each rule output goes through Formatter before it is stored, so the out values keep
			// their defaults until the broken-rule check has passed.
			AllocationAmount = Formatter.AsDecimal(ukFundValues.Output.AllocationAmount);
			HigherProjectionFund = Formatter.AsDecimalArray(ukFundValues.Output.HigherProjectionFund);
			HigherProjectionLifeCover = Formatter.AsDecimalArray(ukFundValues.Output.HigherProjectionLifeCover);
			LowerProjectionFund = Formatter.AsDecimalArray(ukFundValues.Output.LowerProjectionFund);
			LowerProjectionLifeCover = Formatter.AsDecimalArray(ukFundValues.Output.LowerProjectionLifeCover);
			PPRCompulsoryFee = Formatter.AsDecimal(ukFundValues.Output.PPRCompulsoryFee);
			PPRInitialFee = Formatter.AsDecimal(ukFundValues.Output.PPRInitialFee);

			return resultList;
		}

		#endregion URA_FundValues

		#region GetApplicationFormVersion

		/// <summary>
		/// Builds much the same request as GetApplicationForms, with the chosen form type, capital
		/// source, a fixed language code and the first recurring claim's guaranteed annuity period
		/// added. It returns the first available form with a version label and the form version
		/// date.
		/// </summary>
		internal	static	DalroRelResultList	GetApplicationFormVersion(	Model.Quote currQuote,
															string applicationFormType, 
															out string applicationFormVersion,
															out DateTime formVersionDate)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			GetApplicationFormVersion	getApplicationFormVR = new GetApplicationFormVersion();
			// With no usable result, the version stays an empty string and the date stays
			// default(DateTime).
			applicationFormVersion = "";
			formVersionDate = new DateTime();
			
			getApplicationFormVR.ApplicationFormType = applicationFormType;
			getApplicationFormVR.CapitalSourceCode = (char)currQuote.CapitalSourceCode;
			getApplicationFormVR.Company = (char)currQuote.CompanyCode;
			getApplicationFormVR.CrrLngCode = "E";
			// The four flags set here start at 'N'; this request sets no OwnerIsLifeOne or
			// OwnerIsLifeTwo flags.
			getApplicationFormVR.LifeOneIsPremiumPayer = 'N';
			getApplicationFormVR.LifeTwoExists = 'N';
			getApplicationFormVR.LifeTwoIsPremiumPayer = 'N';
			getApplicationFormVR.OwnerIsPremiumPayer = 'N';
			getApplicationFormVR.PackageCode = currQuote.PackageCode;
			getApplicationFormVR.ProposalQuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			getApplicationFormVR.ProposalTypeCode = (char)currQuote.TypeCode;

			if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
			{
				InsuredLife	firstLife = currQuote.InsuredLives.FirstLife;
				InsuredLife	secondLife = currQuote.InsuredLives.SecondLife;
				InsuredLife	ownerLife = currQuote.InsuredLives.OwnerLife;
				InsuredLife	payerLife = currQuote.InsuredLives.PayerLife;
				if (firstLife != null && ownerLife != null && ownerLife.InsuredClient.AbsoluteKey == firstLife.InsuredClient.AbsoluteKey)
				{
					getApplicationFormVR.LifeOneIsPremiumPayer = 'Y';
				}
				if (secondLife != null)
				{
					getApplicationFormVR.LifeTwoExists = 'Y';
					if (payerLife != null && secondLife.InsuredClient.AbsoluteKey == payerLife.InsuredClient.AbsoluteKey)
					{
						getApplicationFormVR.LifeTwoIsPremiumPayer = 'Y';
					}
				}
				if (ownerLife != null && payerLife != null && payerLife.InsuredClient.AbsoluteKey == ownerLife.InsuredClient.AbsoluteKey)
				{
					getApplicationFormVR.OwnerIsPremiumPayer = 'Y';
				}
			}
			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				Benefit	basicBenefit = currQuote.Benefits.BasicBenefit;
				if (basicBenefit != null)
				{
					getApplicationFormVR.LevelLifeCoverCode = (char)basicBenefit.LevelOfLifeCoverCode;
				}
				int	currBenefit = 0;
				// recurClaimBenefit counts the benefits that have a RecurringClaim, so only the
				// first one's annuity period is sent.
				int	recurClaimBenefit = 0;
				int	accidentalDeath = 0;
				int	hospitalCash = 0;
				foreach (Benefit currQuoteBenefit in currQuote.Benefits)
				{
					if (currQuoteBenefit.BenefitCode == "MM")
					{
						if (accidentalDeath > 0)
						{
							continue;
						}
						accidentalDeath++;
					}
					if (currQuoteBenefit.BenefitCode == "HC")
					{
						if (hospitalCash > 0)
						{
							continue;
						}
						hospitalCash++;
					}
					// Slots are filled by the same skip and link-code rules as in
					// GetApplicationForms, so the two requests index the benefits the same way.
					getApplicationFormVR.Benefit_BenefitCode[currBenefit] = currQuoteBenefit.BenefitCode;
					if (currQuoteBenefit.BenefitCode != "KV" && currQuoteBenefit.BenefitCode != "FP")
					{
						if (currQuoteBenefit.BenefitDetailList != null && currQuoteBenefit.BenefitDetailList.Count > 0)
						{
							int	j = 0;
							foreach (ClientBenefitDetail benefitDetail in currQuoteBenefit.BenefitDetailList)
							{
								if (j == 0)
								{
									getApplicationFormVR.Benefit_Life1LnkCode[currBenefit] = benefitDetail.ProductRelationCode;
								}
								else if (j == 1)
								{
									getApplicationFormVR.Benefit_Life2LnkCode[currBenefit] = benefitDetail.ProductRelationCode;
								}
								else if (j == 2)
								{
									getApplicationFormVR.Benefit_Life3LnkCode[currBenefit] = benefitDetail.ProductRelationCode;
								}
								j++;
							}
						}
					}
					else if (currQuoteBenefit.BenefitCode == "KV")
					{
						getApplicationFormVR.Benefit_Life1LnkCode[currBenefit] = "M00";
					}
					else if (currQuoteBenefit.BenefitCode == "FP")
					{
						getApplicationFormVR.Benefit_Life1LnkCode[currBenefit] = "I00";
					}
					// Duplicate "MM" and "HC" benefits were skipped earlier, so their recurring
					// claims are never looked at. If the second and third sent benefits both have
					// claims, the second one's period is used and the counter ends at 2.
					if (currQuoteBenefit.RecurringClaim != null)
					{
						if (recurClaimBenefit == 0)
						{
							getApplicationFormVR.PackageGrtAnnuityPeriodMonth = (uint)currQuoteBenefit.RecurringClaim.GuaranteedAnnuityPeriod.Val;
						}
						recurClaimBenefit++;
					}
					currBenefit++;
				}
				getApplicationFormVR.Benefit_Count = (uint)currBenefit;
			}

			ErrorStructure	errorStruct = new ErrorStructure();
			getApplicationFormVR.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getApplicationFormVR, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
			
			DateTime	testDate = new DateTime();
			// Only the first result row is used. The method needs a result count above zero and a
			// trimmed date that parses as yyyyMMdd; otherwise both outputs keep their defaults and
			// no error is added.
			if (getApplicationFormVR.Output_ResultCount > 0 && Formatter.TryParseDate(Formatter.Trim(getApplicationFormVR.Output_FormVersionDate[0].ToString()), "yyyyMMdd", out testDate))
			{
				formVersionDate = testDate;
				// The label is the trimmed form name followed by "(V", the month as two digits,
				// the four-digit year and ")".
				applicationFormVersion = Formatter.Trim(getApplicationFormVR.Output_AvailableApplicationForm[0]) + "(V" + testDate .ToString("MMyyyy") + ")";
			}						

			return resultList;
		}

		#endregion GetApplicationFormVersion

		#region GetBonusHistory

		/// <summary>
		/// Asks GetBonusHistory for the package's bonus history up to the quote year and returns
		/// three parallel arrays of the same length: financial year, total bonus rate and vesting
		/// bonus rate.
		/// </summary>
		internal	static	DalroRelResultList	GetBonusHistory(Model.Quote currQuote,
														out int[] financialYear, 
														out decimal[] totalBonusPercentage, 
														out decimal[] vestingBonusPercentage)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			GetBonusHistory getBonusHistory = new GetBonusHistory();

			financialYear = new int[0];
			totalBonusPercentage = new decimal[0];
			vestingBonusPercentage = new decimal[0];
			getBonusHistory.Input.CompanyCode = (char)currQuote.CompanyCode;
			// OutCount is fixed at 10; the number of rows actually copied comes from HistoryCount
			// in the output.
			getBonusHistory.Input.OutCount = 10;
			getBonusHistory.Input.PackageCode = currQuote.PackageCode;
			// Only the year of the quote date is sent, not the full date.
			getBonusHistory.Input.QuoteYear = (uint)currQuote.QuoteDate.Val.Year;
			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				Benefit	basicBenefit = currQuote.Benefits.BasicBenefit;
				// The bonus code is sent only for an investment-fund basic benefit that has at
				// least one fund, and it comes from the first fund in its list.
				if (basicBenefit != null && basicBenefit.IsInvestmentFund == true && basicBenefit.InvestmentFundList != null && basicBenefit.InvestmentFundList.Count > 0)
				{
					getBonusHistory.Input.BasicBenefitInvestmentBonusCode = basicBenefit.InvestmentFundList[0].BonusCode;
				}
			}

			ErrorStructure errorStruct = new ErrorStructure();
			getBonusHistory.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getBonusHistory, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
			// All three arrays are sized from the same HistoryCount, so index i refers to one year
			// in each.
			financialYear = new int[getBonusHistory.Output.HistoryCount];
			totalBonusPercentage = new decimal[getBonusHistory.Output.HistoryCount];
			vestingBonusPercentage = new decimal[getBonusHistory.Output.HistoryCount];
			for (int i = 0; i < getBonusHistory.Output.HistoryCount; i++)
			{
				financialYear[i] = (int)(getBonusHistory.Output.FinancialYear[i]);
				// The rule's percentage is divided by 100 in double arithmetic and then cast, so a
				// rule value of 3.5 becomes 0.035m.
				totalBonusPercentage[i] = (decimal)(getBonusHistory.Output.TotalBonusPercentage[i] / 100.0);
				vestingBonusPercentage[i] = (decimal)(getBonusHistory.Output.VestingBonusPercentage[i] / 100.0);
			}
			return resultList;
		}

		#endregion GetBonusHistory

		#region GetPayoutPatternAvailable

		/// <summary>
		/// Sends package, package group, quote date, basic benefit code and the flattened benefits,
		/// each with its taken-on code and basic indicator, to GetPayoutPatternAvailable, and
		/// returns whether a payout pattern is available and whether the rule applies at all.
		/// </summary>
		internal	static	DalroRelResultList	GetPayoutPatternAvailable(	Model.Quote currQuote,
															out bool isApplicable,
															out bool payoutPatternAvailable)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			GetPayoutPatternAvailable	getPayoutPatternAvailable = new GetPayoutPatternAvailable();
			isApplicable = false;
			payoutPatternAvailable = false;
			
			getPayoutPatternAvailable.PackageCode = currQuote.PackageCode;
			getPayoutPatternAvailable.PackageGroupCode = currQuote.PackageGroupCode;
			getPayoutPatternAvailable.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

			if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
			{
				Benefit	basicBenefit = currQuote.Benefits.BasicBenefit;
				if (basicBenefit != null)
				{
					getPayoutPatternAvailable.BasicBenefitCode = basicBenefit.BenefitCode;
				}
				int	currBenefit = 0;
				int	accidentalDeath = 0;
				int	hospitalCash = 0;
				foreach (Benefit currQuoteBenefit in currQuote.Benefits)
				{
					if (currQuoteBenefit.BenefitCode == "MM")
					{
						if (accidentalDeath > 0)
						{
							continue;
						}
						accidentalDeath++;
					}
					if (currQuoteBenefit.BenefitCode == "HC")
					{
						if (hospitalCash > 0)
						{
							continue;
						}
						hospitalCash++;
					}
					getPayoutPatternAvailable.Benefit_BenefitCode[currBenefit] = currQuoteBenefit.BenefitCode;
					// A taken-on code with no value is sent as "?" rather than left empty.
					getPayoutPatternAvailable.Benefit_BenefitTaken001Code[currBenefit] = GetTakenOnCode(currQuoteBenefit.TakeOnCode);
					// Only a benefit whose IsBasicBenefit is exactly true is marked 'Y'; all
					// others get 'N'.
					if (currQuoteBenefit.IsBasicBenefit == true)
					{
						getPayoutPatternAvailable.Benefit_BasicBenefitIndicator[currBenefit] = 'Y';
					}
					else
					{
						getPayoutPatternAvailable.Benefit_BasicBenefitIndicator[currBenefit] = 'N';
					}
					if (currQuoteBenefit.BenefitCode != "KV" && currQuoteBenefit.BenefitCode != "FP")
					{
						if (currQuoteBenefit.BenefitDetailList != null && currQuoteBenefit.BenefitDetailList.Count > 0)
						{
							int	j = 0;
							foreach (ClientBenefitDetail benefitDetail in currQuoteBenefit.BenefitDetailList)
							{
								if (j == 0)
								{
									getPayoutPatternAvailable.Benefit_LifeLinkCode1[currBenefit] = benefitDetail.ProductRelationCode;
								}
								else if (j == 1)
								{
									getPayoutPatternAvailable.Benefit_LifeLinkCode2[currBenefit] = benefitDetail.ProductRelationCode;
								}
								else if (j == 2)
								{
									getPayoutPatternAvailable.Benefit_LifeLinkCode3[currBenefit] = benefitDetail.ProductRelationCode;
								}
								j++;
							}
						}
					}
					else if (currQuoteBenefit.BenefitCode == "KV")
					{
						getPayoutPatternAvailable.Benefit_LifeLinkCode1[currBenefit] = "M00";
					}
					else if (currQuoteBenefit.BenefitCode == "FP")
					{
						getPayoutPatternAvailable.Benefit_LifeLinkCode1[currBenefit] = "I00";
					}
					currBenefit++;
				}
				getPayoutPatternAvailable.BenefitCount = (uint)currBenefit;
			}

			ErrorStructure	errorStruct = new ErrorStructure();
			getPayoutPatternAvailable.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getPayoutPatternAvailable, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
			
			payoutPatternAvailable = Formatter.AsBool(getPayoutPatternAvailable.Output_PayoutPatternAvailable);
			// The rule reports non-applicability, so its flag is inverted. On a broken rule both
			// outputs stay false.
			isApplicable = !Formatter.AsBool(getPayoutPatternAvailable.NonApplicableIndicator);									

			return resultList;
		}

		#endregion GetPayoutPatternAvailable

		#region GetCashbackBonusPercentage

		/// <summary>
		/// Needs only package, package group, policy type and quote date; no life or benefit data
		/// goes to this rule.
		/// </summary>
		internal	static	DalroRelResultList	GetCashbackBonusPercentage(	Model.Quote currQuote,
															out bool isApplicable,
															out decimal cashbackBonusPercentage)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			GetCashbackBonusPercentage	getCashbackBonusPercentage = new GetCashbackBonusPercentage();
			isApplicable = false;
			cashbackBonusPercentage = 0.0m;
			
			getCashbackBonusPercentage.PackageCode = currQuote.PackageCode;
			getCashbackBonusPercentage.PackageGroupCode = currQuote.PackageGroupCode;
			getCashbackBonusPercentage.PolicyTypeCode = currQuote.TypeCode.Val;
			getCashbackBonusPercentage.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			
			ErrorStructure	errorStruct = new ErrorStructure();
			getCashbackBonusPercentage.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getCashbackBonusPercentage, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
			
			// The percentage is cast to decimal as the rule returns it, with no division by 100 as
			// in GetBonusHistory.
			cashbackBonusPercentage = (decimal)getCashbackBonusPercentage.Output_CashbackBonusPercentage;
			isApplicable = !Formatter.AsBool(getCashbackBonusPercentage.NonApplicableIndicator);

			return resultList;
		}

		#endregion GetCashbackBonusPercentage

		#region Message Method

		/// <summary>
		/// Returns the wrapped value when HasValue is set, and "?" otherwise.
		/// </summary>
		private	static	string	GetTakenOnCode(DataItem<string> takenOnCode)
		{
			if (takenOnCode.HasValue)
			{
				return takenOnCode.Val;
			}
			return "?";
		}

		/// <summary>
		/// A null or empty code becomes "?", so the rule never receives a blank taken-on code from
		/// this overload.
		/// </summary>
		private	static	string	GetTakenOnCode(string takenOnCode)
		{
			if (takenOnCode == null || takenOnCode.Length == 0)
			{
				return "?";
			}
			return takenOnCode;
		}

		#endregion Message Method
	
		#region Common Method

		/// <summary>
		/// Pairs highArray[i] with lowArray[i] into one HighLowRange for each term, in order.
		/// </summary>
		private	static	AbstractBOList<HighLowRange>	AsHighLowRangeList(int	numberOfTerms, 
																	double[]	highArray, 
																	double[]	lowArray)
		{
			AbstractBOList<HighLowRange>	highLowRangeList = new AbstractBOList<HighLowRange>();
			
			// The term count is capped at the length of the high array; asking for 12 terms with
			// 10 high values yields 10 ranges.
			if (numberOfTerms > highArray.Length)
			{
				numberOfTerms = highArray.Length;
			}

			for (int i = 0; i < numberOfTerms; i++)
			{
				HighLowRange	highLowRange = new HighLowRange();
				highLowRange.HighValue.Val = Formatter.AsDecimal(highArray[i]);
				highLowRange.LowValue.Val = Formatter.AsDecimal(lowArray[i]);
				highLowRangeList.Add(highLowRange);
			}
			return highLowRangeList;
		}

		/// <summary>
		/// Turns two term-by-column grids into one list of ranges per key. Column 0 maps to "BB", 1
		/// to "FBL1", 2 to "FBL2", 3 to "DT" and 4 to "RC". With three terms, each of the five keys
		/// ends with three ranges in term order, and retVal["DT"][1] comes from cell [1,3].
		/// </summary>
		private	static	AbstractBODictionary<string, AbstractBOList<HighLowRange>>	AsBenefitHighLowRangeDictionary(	int noOfBenefits,
																			int	numberOfTerms,
																			double[,] highArray,
																			double[,] lowArray)
		{
			string	benefitCode = "";
			AbstractBODictionary<string, AbstractBOList<HighLowRange>>	retVal = new AbstractBODictionary<string,AbstractBOList<HighLowRange>>();
			
			for (int i = 0; i < numberOfTerms; i++)
			{
				// The column count is fixed at five, so both grids need a second dimension of at
				// least five or the indexing throws.
				for (int j = 0; j < 5; j++)
				{
					HighLowRange	hlRange = new HighLowRange();
					hlRange.HighValue.Val = Formatter.AsDecimal(highArray[i, j]);
					hlRange.LowValue.Val = Formatter.AsDecimal(lowArray[i, j]);
					switch (j)
					{
						case 0:
							benefitCode = "BB";
							break;
						case 1:
							benefitCode = "FBL1";
							break;
						case 2:
							benefitCode = "FBL2";
							break;
						case 3:
							benefitCode = "DT";
							break;
						case 4:
							benefitCode = "RC";
							break;
					}				
					// The first term creates each key's list and later terms append to it, which
					// keeps list position equal to term index.
					if (retVal.ContainsKey(benefitCode))
					{
						retVal[benefitCode].Add(hlRange);
					}
					else
					{
						AbstractBOList<HighLowRange>	list = new AbstractBOList<HighLowRange>();
						list.Add(hlRange);
						retVal.Add(benefitCode, list);
					}
				}
			}
			return retVal;
		}

		#endregion Common Method

		#region IsSkipOptionAvailable

		/// <summary>
		/// Sends frequency, package, package group, quote date and mode of payment to
		/// GetSkipPremiumOptionAvailable.
		/// </summary>
		internal	static	DalroRelResultList	IsSkipOptionAvailable(	Model.Quote currQuote,
															out bool isSkipOptionAvailable)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			isSkipOptionAvailable = false;

			GetSkipPremiumOptionAvailable getSkipPremiumOptionAvailable = new GetSkipPremiumOptionAvailable();
			getSkipPremiumOptionAvailable.FrequencyCode = (char)currQuote.FrequencyCode;
			getSkipPremiumOptionAvailable.PackageCode = currQuote.PackageCode;
			getSkipPremiumOptionAvailable.PackageGroupCode = currQuote.PackageGroupCode;
			getSkipPremiumOptionAvailable.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			getSkipPremiumOptionAvailable.ModeOfPaymentCode = (char)currQuote.ModeOfPaymentCode;
			ErrorStructure	errorStruct = new ErrorStructure();
			getSkipPremiumOptionAvailable.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getSkipPremiumOptionAvailable, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
			// Only the character '1' means available; any other returned character gives false.
			isSkipOptionAvailable = getSkipPremiumOptionAvailable.Output_SkipPremiumOptionAvailable == '1';

			return resultList;
		}

		#endregion IsSkipOptionAvailable

		#region GetAimOnPremiumOrSumInsured

		/// <summary>
		/// Returns the rule's allowed aim values for the quote's date, frequency and package as the
		/// ValidValues of a new CharDataRange.
		/// </summary>
		internal	static	DalroRelResultList	GetAimOnPremiumOrSumInsured(	Model.Quote currQuote,
																out	CharDataRange range)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			// The range is created before Execute, so the caller still gets a non-null range,
			// without ValidValues, when a broken rule is reported.
			range = new CharDataRange();

			GetAimOnPremiumOrSumInsured getAim = new GetAimOnPremiumOrSumInsured();
			getAim.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			getAim.FrequencyCode = (char)currQuote.FrequencyCode;
			getAim.PackageCode = currQuote.PackageCode;
			getAim.PackageGroupCode = currQuote.PackageGroupCode;
			ErrorStructure	errorStruct = new ErrorStructure();
			getAim.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getAim, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
			range.ValidValues = getAim.Output_AimOnPremiumOrSumInsured;

			return resultList;
		}

		#endregion GetAimOnPremiumOrSumInsured

		#region GetCoverOptions

		/// <summary>
		/// Returns the allowed cover options for the quote's date, package and package group, in
		/// the same form as GetAimOnPremiumOrSumInsured but with no frequency input.
		/// </summary>
		internal	static	DalroRelResultList	GetCoverOptions(	Model.Quote currQuote,
														out		CharDataRange range)
		{
			DalroRelResultList	resultList = new DalroRelResultList();
			range = new CharDataRange();

			GetCoverOptions getCoverOptions = new GetCoverOptions();
			getCoverOptions.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
			getCoverOptions.PackageCode = currQuote.PackageCode;
			getCoverOptions.PackageGroupCode = currQuote.PackageGroupCode;
			ErrorStructure	errorStruct = new ErrorStructure();
			getCoverOptions.Execute(ref errorStruct);
			if (errorStruct != null && errorStruct.Code != 0)
			{
				resultList.Add(ConvertErrorStructure(getCoverOptions, errorStruct));
			}
			if (resultList.ErrorLevel == Severity.BROKEN_RULE)
			{
				return resultList;
			}
			// ValidValues is assigned straight from the rule output without any trimming or
			// conversion.
			range.ValidValues = getCoverOptions.Output_CoverOptions;
			
			return resultList;
		}

		#endregion GetCoverOptions
	}
}
