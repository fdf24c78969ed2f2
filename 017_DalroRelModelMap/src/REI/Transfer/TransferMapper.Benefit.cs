/*
 * Builds the web service's benefitType array from the current quote, one entry per benefit in list
 * order. Each entry holds an occurrence row from MapBenefitOccurrence and typed arrays of payout
 * pattern, investment fund, selected fund and cost recovery rows. Every row repeats the quote's
 * policy and quote numbers, which are computed once, together with its benefit's code and sequence
 * number. Three lists shared by all benefits let the Find helpers drop a fund, selected fund or
 * cost recovery row when an earlier row already matches its keys. A dropped row appears in no
 * benefit's array.
 */
using System.Collections;
using DalroRel.WebReferences.REIWebService;

using DalroRel.Model.External;
using DalroRel.Model.Container;
namespace DalroRel.Model.Map.REI.Transfer
{
	/// <summary>
	/// The benefits of the transferred quote: one benefit entry per benefit, holding its
	/// occurrence, claim payout patterns, investment funds, selected funds and their cost
	/// recoveries.
	/// </summary>
	public partial class TransferMapper
	{
		#region MapBenefit
		/// <summary>
		/// Entries are collected in an untyped ArrayList and converted with
		/// ToArray(typeof(benefitType)). The cast holds because only benefitType objects are ever
		/// added. A null input, quote or benefit list gives an empty array rather than null.
		/// </summary>
		static benefitType[] MapBenefit(TransferInput transferInput)
		{
			ArrayList benefitList = new ArrayList();

			if (transferInput == null || transferInput.CurrentQuote == null || transferInput.CurrentQuote.Benefits == null)
			{
				return (benefitType[])benefitList.ToArray(typeof(benefitType));
			}

			Quote quote = transferInput.CurrentQuote;
			// These two keys are copied into every row below, so all rows of one transfer carry
			// the same policy and quote numbers. The lengths come from Policy and Quote constants.
			string policySeqNb = DataUtil.DataItemToString(quote.PolicyNb, Policy.PolicyNumberLength);
			string quoteNb = DataUtil.DataItemToString(quote.QuoteNb, Quote.QuoteNumberLength);

			// The fund, selected fund and cost recovery rows of all benefits, so that a row with the
			// same keys is sent once only.
			ArrayList fundList = new ArrayList();
			ArrayList fundSelectedList = new ArrayList();
			ArrayList recoveryList = new ArrayList();

			foreach (Benefit benefit in quote.Benefits)
			{
				benefitType benefitEntry = new benefitType();
				// The benefit code and sequence number, with the two quote keys, form the key of
				// every child row of this benefit. MapBenefitOccurrence derives both the same way,
				// so a change here must be made there too.
				string benefitCode = DataUtil.DataItemToString(benefit.BenefitCode, Quote.BenefitCodeLength);
				int benefitSeqNb = (int)benefit.BenefitNb;

				benefitEntry.benefitOccurrenceView = MapBenefitOccurrence(benefit, policySeqNb, quoteNb);

				// Payout patterns get no duplicate check: every pattern in the list becomes a row,
				// repeats included. A null list gives an empty array.
				ArrayList patternList = new ArrayList();
				if (benefit.ClaimPayoutPatternList != null)
				{
					foreach (ClaimPayoutPattern pattern in benefit.ClaimPayoutPatternList)
					{
						claimPayoutPatternViewType patternView = new claimPayoutPatternViewType();
						patternView.policySequenceNumber = policySeqNb;
						patternView.quoteNumber = quoteNb;
						patternView.benefitCode = benefitCode;
						patternView.benefitSequenceNumber = benefitSeqNb;
						patternView.payoutPatternTypeCode = DataUtil.DataItemToString(pattern.TypeCode, 3);
						patternView.payoutPatternFrequencyCode = DataUtil.DataItemToString(pattern.FrequencyCode);
						patternView.payoutPatternSplitPercentage = pattern.SplitPercentage.Val;
						patternView.payoutPatternTermInMonths = pattern.Term.Val;
						patternView.payoutPaymentTimingCode = DataUtil.DataItemToString(pattern.TimingCode);
						patternList.Add(patternView);
					}
				}
				benefitEntry.claimPayoutPatternView = (claimPayoutPatternViewType[])patternList.ToArray(typeof(claimPayoutPatternViewType));

				// benefitFunds holds only this benefit's new fund rows, while fundList keeps the
				// fund rows of the whole quote for the check below. The same object goes into both
				// lists.
				ArrayList benefitFunds = new ArrayList();
				if (benefit.InvestmentFundList != null)
				{
					foreach (InvestmentFund fund in benefit.InvestmentFundList)
					{
						string bonusCode = DataUtil.DataItemToString(fund.BonusCode);
						// When FindInvestmentFundView returns a row from fundList for these five
						// keys, the fund is skipped entirely and appears in no array. Because the
						// benefit code and number are among the keys, the same bonus code under a
						// benefit with other keys is not affected by this check.
						if (FindInvestmentFundView(policySeqNb, quoteNb, benefitCode, benefitSeqNb, bonusCode, fundList) != null)
						{
							continue;
						}

						investmentFundViewType fundView = new investmentFundViewType();
						fundView.policySequenceNumber = policySeqNb;
						fundView.quoteNumber = quoteNb;
						fundView.benefitCode = benefitCode;
						fundView.benefitSequenceNumber = benefitSeqNb;
						fundView.investmentBonusCode = bonusCode;
						fundView.guaranteeTypeCode = DataUtil.DataItemToString(fund.GuaranteeTypeCode);
						fundView.guaranteedMaturityValueAmount = fund.GuaranteedMaturityValue.Val;
						fundView.investmentFraction = fund.InvestmentFrc.Val;
						fundView.latestQuotedEstimatedMaturityValueAmount = fund.LatestQuotedEmvAmount.Val;
						fundView.latestQuotedEstimatedMaturityValueDate = DataUtil.DataItemToString(fund.LatestQuotedEmvDate, Quote.DateFormat, Quote.DateLength);
						fundView.nonVestingInterestTotalToDateAmount = fund.NonVestingInterestAmount.Val;
						fundView.policyExpensesTotalToDateAmount = fund.PolicyExpensesTermToDate.Val;
						fundView.policyExpensesYearToDateAmount = fund.PolicyExpensesYearToDate.Val;
						fundView.totalCreditAmount = fund.TotalCredit.Val;
						fundView.totalPremiumInvestedAmount = fund.TotalPremiumInvested.Val;
						fundView.totalVestedInterestAmount = fund.TotalVestingInterest.Val;
						fundView.vestingInterestYearToDateAmount = fund.VestingInterestAmount.Val;
						// The loyalty amounts are optional in the service type. Their Specified
						// flags stay false when the source has no value, so XmlSerializer leaves
						// the element out instead of sending 0. The other amounts above are copied
						// through Val with no such check.
						if (fund.LoyaltyAllocationAmount.HasValue)
						{
							fundView.loyaltyAllocationAmount = fund.LoyaltyAllocationAmount.Val;
							fundView.loyaltyAllocationAmountSpecified = true;
						}
						if (fund.LoyaltyBonusFundAmount.HasValue)
						{
							fundView.loyaltyBonusFundAmount = fund.LoyaltyBonusFundAmount.Val;
							fundView.loyaltyBonusFundAmountSpecified = true;
						}
						// The row is added to the quote-wide list so that a later fund with the
						// same keys is caught by the check above.
						fundList.Add(fundView);
						benefitFunds.Add(fundView);
					}
				}
				benefitEntry.investmentFundView = (investmentFundViewType[])benefitFunds.ToArray(typeof(investmentFundViewType));

				// Selected funds and their cost recoveries are gathered in one pass because each
				// recovery is keyed by the fund code of the selected fund it sits under.
				ArrayList benefitFundsSelected = new ArrayList();
				ArrayList benefitRecoveries = new ArrayList();
				if (benefit.InvestmentFundsSelected != null)
				{
					foreach (InvestmentFundSelected selected in benefit.InvestmentFundsSelected)
					{
						int fundCode = selected.InvestmentFundCode.Val;
						// Unlike in the fund loop, a selected fund that matches an earlier row is
						// not skipped as a whole. Only its own row is left out, and its cost
						// recoveries below are still mapped.
						if (FindFundSelectedView(policySeqNb, quoteNb, benefitCode, benefitSeqNb, fundCode, fundSelectedList) == null)
						{
							fundSelectedViewType selectedView = new fundSelectedViewType();
							selectedView.policySequenceNumber = policySeqNb;
							selectedView.quoteNumber = quoteNb;
							selectedView.benefitCode = benefitCode;
							selectedView.benefitSequenceNumber = benefitSeqNb;
							selectedView.investmentFundCode = fundCode;
							if (selected.InvestmentFundSplitPercentage.HasValue)
							{
								selectedView.investmentFundSplitPercentage = selected.InvestmentFundSplitPercentage.Val;
								selectedView.investmentFundSplitPercentageSpecified = true;
							}
							fundSelectedList.Add(selectedView);
							benefitFundsSelected.Add(selectedView);
						}

						// This point is reached for new and repeated fund codes alike. For
						// example, fund 12 listed twice, first with recovery 1 and then with
						// recoveries 1 and 2, can give one selected row and one row each for
						// recoveries 1 and 2 when the helpers match on these keys.
						if (selected.CostRecoveries == null)
						{
							continue;
						}
						foreach (CostRecovery recovery in selected.CostRecoveries)
						{
							int recoveryCode = recovery.CostRecoveryCode.Val;
							// The recovery key adds the fund code and recovery code to the four
							// benefit keys. A match in recoveryList drops only this recovery, not
							// the rest of the fund's list.
							if (FindCostRecoveryView(policySeqNb, quoteNb, benefitCode, benefitSeqNb, fundCode, recoveryCode, recoveryList) != null)
							{
								continue;
							}

							costRecoveryViewType recoveryView = new costRecoveryViewType();
							recoveryView.policySequenceNumber = policySeqNb;
							recoveryView.quoteNumber = quoteNb;
							recoveryView.benefitCode = benefitCode;
							recoveryView.benefitSequenceNumber = benefitSeqNb;
							recoveryView.investmentFundCode = fundCode;
							recoveryView.costRecoveryCode = recoveryCode;
							// As with the loyalty amounts, the Specified flag is set only when a
							// value exists.
							if (recovery.CostRecoveryAmount.HasValue)
							{
								recoveryView.costRecoveryAmount = recovery.CostRecoveryAmount.Val;
								recoveryView.costRecoveryAmountSpecified = true;
							}
							recoveryList.Add(recoveryView);
							benefitRecoveries.Add(recoveryView);
						}
					}
				}
				// Both arrays are built after the loop, so a benefit with a null selected fund
				// list, or with only repeated rows, gets empty arrays rather than null.
				benefitEntry.fundSelectedView = (fundSelectedViewType[])benefitFundsSelected.ToArray(typeof(fundSelectedViewType));
				benefitEntry.costRecoveryView = (costRecoveryViewType[])benefitRecoveries.ToArray(typeof(costRecoveryViewType));

				benefitList.Add(benefitEntry);
			}

			return (benefitType[])benefitList.ToArray(typeof(benefitType));
		}

		/// <summary>
		/// The occurrence row of one benefit, the fields the download reads back into a Benefit.
		/// </summary>
		static benefitOccurrenceViewType MapBenefitOccurrence(Benefit benefit, string policySeqNb, string quoteNb)
		{
			benefitOccurrenceViewType occurrence = new benefitOccurrenceViewType();

			occurrence.policySequenceNumber = policySeqNb;
			occurrence.quoteNumber = quoteNb;
			// The sequence number and code are derived as in MapBenefit, so this row's keys match
			// the child rows of the same benefit.
			occurrence.benefitSequenceNumber = (int)benefit.BenefitNb;
			occurrence.benefitCode = DataUtil.DataItemToString(benefit.BenefitCode, Quote.BenefitCodeLength);
			// Substring with a start of Length - 1 would throw on an empty string, so an empty
			// policy number leaves policyNumberLdg unset. Otherwise it takes the last character;
			// for example, "0012345" gives "5".
			if (policySeqNb.Length > 0)
			{
				occurrence.policyNumberLdg = policySeqNb.Substring(policySeqNb.Length - 1, 1);
			}

			// Indicators, codes and dates go through DataItemToString. Lives covered option and
			// take-on code are passed lengths 3 and 4, and the two dates use Quote's date format
			// and length.
			occurrence.afterClaimAimOptionIndicator = DataUtil.DataItemToString(benefit.IsAfterClaimAimOption);
			occurrence.aidsCoverOnBenefitIndicator = DataUtil.DataItemToString(benefit.HasAidsCoverOnBenefit);
			occurrence.aimIndicator = DataUtil.DataItemToString(benefit.IsAim);
			occurrence.basicBenefitIndicator = DataUtil.DataItemToString(benefit.IsBasicBenefit);
			occurrence.investmentFundIndicator = DataUtil.DataItemToString(benefit.IsInvestmentFund);
			occurrence.benefitEntryDate = DataUtil.DataItemToString(benefit.EntryDate, Quote.DateFormat, Quote.DateLength);
			occurrence.benefitQuoteDate = DataUtil.DataItemToString(benefit.QuoteDate, Quote.DateFormat, Quote.DateLength);
			occurrence.benefitWaitingPeriodCode = DataUtil.DataItemToString(benefit.BenefitWaitingPeriodCode);
			occurrence.levelOfLifeCoverCode = DataUtil.DataItemToString(benefit.LevelOfLifeCoverCode);
			occurrence.coverOptionTypeCode = DataUtil.DataItemToString(benefit.CoverOptionTypeCode);
			occurrence.benefitStructureCode = DataUtil.DataItemToString(benefit.StructureCode);
			occurrence.imsBenefitPremiumCode = DataUtil.DataItemToString(benefit.BenefitPremiumCode);
			occurrence.livesCoveredOptionCode = DataUtil.DataItemToString(benefit.LivesCoveredOptionCode, 3);
			occurrence.benefitTakenOnCode = DataUtil.DataItemToString(benefit.TakeOnCode, 4);
			occurrence.benefitTakenOnSequenceNumber = benefit.TakeOnSequenceNb.Val;

			// Unlike the optional amounts in MapBenefit, the numeric fields are copied through Val
			// with no HasValue check, and no Specified flag is set here.
			occurrence.aimCoverIncreasePercentage = benefit.AimCoverIncreasePercentage.Val;
			occurrence.allocationAmount = benefit.AllocationAmount.Val;
			occurrence.benefitOfficePremiumAmount = benefit.OfficePremium.Val;
			occurrence.benefitSumInsuredAmount = benefit.SumInsured.Val;
			occurrence.benefitTermInMonths = benefit.Term.Val;
			occurrence.costOfCoverAmount = benefit.CostOfCover.Val;
			occurrence.expensePremiumAmount = benefit.ExpensePremium.Val;
			occurrence.guaranteedDeathCoverAmount = benefit.GuaranteedDeathCover.Val;
			occurrence.interestRatePercentage = benefit.InterestRatePercentage.Val;
			occurrence.joinLifePayableOnFirstDeathPercentage = benefit.PayableFirstDeathPercentage.Val;
			occurrence.medicalBenefitIncreaseOptionAmount = benefit.MedicalBenefitIncreaseOptionAmount.Val;
			occurrence.medicalBenefitIncreaseSkippedNumber = benefit.MedicalBenefitIncreaseSkippedNb.Val;
			occurrence.noClaimPercentage = benefit.NoClaimPercentage.Val;
			occurrence.premiumBasisVersionNumber = benefit.PremiumBasisVersion.Val;
			occurrence.premiumTermInMonths = benefit.PremiumTerm.Val;
			occurrence.sumInsuredAtRiskAmount = benefit.SumInsuredAtRisk.Val;
			occurrence.valuationPremiumAmount = benefit.ValuationPremium.Val;
			occurrence.valuationSumInsuredAmount = benefit.ValuationSumInsured.Val;
			occurrence.benefitDiscountedCommissionTermMonth = benefit.DiscountCommissionTermMonth.Val;
			occurrence.originalTermMonth = benefit.OriginalTermMonth.Val;

			return occurrence;
		}
		#endregion
	}
}
