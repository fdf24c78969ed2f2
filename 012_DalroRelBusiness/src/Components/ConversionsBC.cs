using System;
using System.Collections.Generic;
using System.Linq;

using log4net;

using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.LookupData;
using DalroRel.Model.View;
using DalroRel.Util;
using DalroRel.Util.Containers;
using System.Collections;

namespace DalroRel.Business.Components
{
    using Util = DalroRel.Util;
    public partial class ConversionsBC : AbstractBC
    {
        /// <summary>
        /// Static, so the running total that ProcessHomeServicePolicy and ProcessOBPolicy add to is
        /// shared by every instance of the class.
        /// </summary>
        private static decimal m_transferAmount;
        private static decimal m_premiumDebt;
        private static decimal m_loanDebt;
        private static decimal m_nonVestingCreditAmount;
        /// <summary>
        /// Months per payment period; CalcMonthDifference also uses the yearly value as months per
        /// year.
        /// </summary>
        private const int FREQUENCY_MONTHLY_AS_INT = 1;
        private const int FREQUENCY_YEARLY_AS_INT = 12;
        /// <summary>
        /// Return codes of DetermineFormula; ConversionsPostProcessing maps 1 to
        /// RecoverDifferences, 2 to RecoverFullPremiums and 3 to no recovery.
        /// </summary>
        private const int USE_FORMULA_1 = 1;
        private const int USE_FORMULA_2 = 2;
        private const int USE_FORMULA_3 = 3;

        #region calculations

        internal DalroRelResultList InitialiseConversionsQuoteCapture(Quote currQuote, out bool nonApplicableIndicator, out bool allowConversion,
               out decimal premsRecoverable, out decimal netTransfer)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            // All outputs are set before any check so callers get defined values even when the
            // mandatory check fails: not applicable, conversion not allowed, zero amounts.
            premsRecoverable = default(decimal);
            netTransfer = default(decimal);
            nonApplicableIndicator = true;
            allowConversion = false;
            mqResults.AddAll(CheckMandatoryValues(currQuote));
            if (!mqResults.HasError)
            {
                mqResults.AddAll(ConversionsAllowed(currQuote, out nonApplicableIndicator, out allowConversion));                
                // CalculateConversionsTotals enumerates the list with no null check, so it is
                // reached only when there is at least one converted policy.
                if (currQuote.ConvertedPolicyList != null && currQuote.ConvertedPolicyList.Count > 0)
                {
                    mqResults.AddAll(CalculateConversionsTotals(currQuote, out premsRecoverable, out netTransfer));
                }

            }
            return mqResults;
        }

        private DalroRelResultList ConversionsAllowed(Quote currQuote, out bool nonApplicableIndicator, out bool allowConversion)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            mqResults.AddAll(IO.IO.GetAllowConversionIndicator(currQuote, out nonApplicableIndicator, out allowConversion));
            return mqResults;
        }

        /// <summary>
        /// Each policy contributes transfer plus non-vesting credit minus premium debt and loan
        /// debt. For example, 1000 + 50 - 100 - 200 gives 750, and a recovery amount of 150 then
        /// gives a net transfer of 600. When the total is zero or less, both outputs stay 0. When
        /// the recovery amount is negative, premsRecoverable keeps that negative value but
        /// netTransfer stays 0.
        /// </summary>
        public DalroRelResultList CalculateConversionsTotals(Quote currQuote, out decimal premsRecoverable, out decimal netTransfer)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            decimal transferTotal = 0;
            foreach (ConvertedPolicy conversion in currQuote.ConvertedPolicyList)
            {
                transferTotal = transferTotal + conversion.TransferAmount + conversion.NonVestingConversionCredit - conversion.PremiumDebt - conversion.LoanDebt;
            }
            premsRecoverable = default(decimal);
            netTransfer = default(decimal);
            if (transferTotal > 0)
            {
                premsRecoverable = currQuote.PremiumDiffRecoveryAmount.Val;
                if (premsRecoverable >= 0)
                {
                    netTransfer = transferTotal - currQuote.PremiumDiffRecoveryAmount.Val;
                }
            }
            return mqResults;
        }

        #endregion


        #region Conversion Policy Information

        internal DalroRelResultList InitialiseConversionPolicyList(Quote currQuote, List<String> policyNb, out IList<ConversionRetrieved> conversions)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            mqResults.AddAll(IO.IO.GetConversions((int)currQuote.Owner.AbsoluteKey, policyNb, out conversions));
            // Only an error-level result stops here; warnings fall through and the list is still
            // filtered.
            if (mqResults.ErrorLevel == Util.Message.Severity.error) return mqResults;

            //filter conversions to those that are allowed
            bool conversionAllowed;
            // Walking from the end means a Remove only shifts entries that were already visited.
            // The messages from each policy's allowed check are kept even for policies that pass.
            for (int i = conversions.Count - 1; i > -1; i--) //avoid modified list error
            {
                mqResults.AddAll(GetConversionAllowed(currQuote, conversions[i], out conversionAllowed));
                if (!conversionAllowed)
                {
                    conversions.Remove(conversions[i]);
                }
            }
            return mqResults;
        }
        public DalroRelResultList GetConversionAllowed(Quote currQuote, ConversionRetrieved policy, out bool conversionAllowed)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            mqResults.AddAll(IO.IO.GetConversionAllowed(currQuote, policy, out conversionAllowed));
            return mqResults;
        }

        #endregion


        #region process

        /// <summary>
        /// The number is trimmed and passed back by ref, padded with leading zeros to 17 digits, so
        /// callers see the normalised form even when an error is added.
        /// </summary>
        internal DalroRelResultList ValidatePolicyNumberCheckDigit(ref string policyNo)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            if (policyNo != null)
            {
                policyNo = policyNo.Trim();
            }

            if (!DataCheck.IsLong(policyNo))
            {
                mqResults.Add("/Conversion/PolicyNumberInvalid", new object[] { policyNo });
                return mqResults;
            }

            // The && binds tighter than ||. The check-digit path therefore runs for a 17-digit
            // number whose eighth digit is 4, or for any number starting with 4. Every other
            // number is only padded.
            if (policyNo.Trim().Length == 17 && policyNo.Substring(7, 1) == "4" || policyNo.StartsWith("4"))
            {
                if (policyNo.Length < 17)
                {
                    // Padding comes first so the Substring calls at positions 7 and 16 stay inside
                    // the string.
                    policyNo = new string('0', 17 - policyNo.Length) + policyNo;
                }

                int intFundCode = int.Parse(policyNo.Substring(7, 2));
                // Only fund codes 1-18 and 39-49 may go through the check-digit test; any other
                // fund code is rejected outright.
                if ((intFundCode > 0) && (intFundCode < 19) || (intFundCode > 38) && (intFundCode < 50))
                {

                    string checkDigitPolicyNo = policyNo.Substring(0, 16);
                    int intCheckSum = 0;
                    for (int i = 0; i < 16; i++)
                    {
                        // Each of the first 16 digits is multiplied by the weight at the same
                        // position in this fixed string, and the products are summed.
                        int intExprVal = int.Parse("0432765432765432".Substring(i, 1));
                        int intPolVal = int.Parse(checkDigitPolicyNo.Substring(i, 1));
                        intCheckSum = intCheckSum + (intExprVal * intPolVal);
                    }

                    int intCheckDigitRemainder = intCheckSum % 11;

                    // A remainder of 0 is treated as 10, so the computed check digit ranges from 1
                    // to 10. For example, a sum of 57 leaves 57 % 11 = 2, so the check digit is 9
                    // and the last digit must be 9.
                    if (intCheckDigitRemainder == 0)
                        intCheckDigitRemainder = 10;

                    int intCheckDigit = 11 - intCheckDigitRemainder;
                    int intPolNumberCheckDigit = int.Parse(policyNo.Substring(16, 1));

                    // A computed check digit of 10 cannot be stored in one digit. That case is
                    // accepted when the last digit is 0, and any other pair must match exactly.
                    if (intPolNumberCheckDigit != 0 || intCheckDigit != 10)
                    {
                        if (intCheckDigit != intPolNumberCheckDigit)
                        {
                            mqResults.Add("/Conversion/PolicyNumberInvalid", new object[] { policyNo });
                        }
                    }
                }
                else
                {
                    mqResults.Add("/Conversion/PolicyNumberInvalid", new object[] { policyNo });
                }
            }
            else if (policyNo.Length < 17)
            {
                policyNo = new string('0', 17 - policyNo.Length) + policyNo;
            }
            return mqResults;
        }

        /// <summary>
        /// A new entry is appended for every view row, without looking for an existing one.
        /// ProcessHomeServicePolicy and ProcessOBPolicy later find entries by PolicyNb and update
        /// or replace them.
        /// </summary>
        public DalroRelResultList ProcessConversionValidation(Quote currQuote, IList<ConversionPolicyListView> conversions)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            foreach (ConversionPolicyListView conv in conversions)
            {
                ConvertedPolicy convPolicy = new ConvertedPolicy();
                int intFund = int.Parse(conv.PolicyNb.Substring(7, 2));
                convPolicy.PolicyNb.Val = conv.PolicyNb;
                convPolicy.FundCode.Val = intFund;
                // Funds 1-18 and 39 are home service; every other fund, including 40-49, which
                // pass the check-digit test, is treated as investments.
                if ((intFund > 0) && (intFund < 19) || intFund == 39)
                {
                    convPolicy.ProductLineCode.Val = 2; // H-Home Service
                    convPolicy.CompanyCode.Val = '0';
                    convPolicy.ConversionCrdAmountCalcDate.Val = DataItemUtil.GetCurrentDate();
                    convPolicy.OverrideTransferAmount.Val = true;
                }
                else
                {
                    convPolicy.ProductLineCode.Val = 1; // P-Investments
                    convPolicy.OverrideTransferAmount.Val = false;
                }
                currQuote.ConvertedPolicyList.Add(convPolicy);
            }
            return mqResults;
        }

        internal DalroRelResultList ProcessConversionFromWS(Quote currQuote, ConversionOutput conversionOutput)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            // The same fund-code split as ProcessConversionValidation decides which handler merges
            // the returned policy into the quote.
            int intFund = int.Parse(conversionOutput.ConvertedPolicy.PolicyNb.Val.Substring(7, 2));

            if ((intFund > 0) && (intFund < 19) || intFund == 39)
            {                
                mqResults.AddAll(ProcessHomeServicePolicy(currQuote, conversionOutput, intFund));
            }
            else
            {
                mqResults.AddAll(ProcessOBPolicy(currQuote, conversionOutput, intFund));
            }


            //Check the returned converted policy first for PremiumEntryDate.
            if ((DateTime)conversionOutput.ConvertedPolicy.PremiumEntryDate < currQuote.PolicyEntryDate.Val)
            {
                currQuote.PolicyEntryDate.Val = (DateTime)conversionOutput.ConvertedPolicy.PremiumEntryDate;
            }
            //Check if PackageRules.DetermineCampaignDate has set the PolicyEntryDate as 01/01/0001
            //     when using the PremiumEntryDate                
            else if (currQuote.PolicyEntryDate.Val.ToString("dd/MM/yyyy") == "01/01/0001")
            {
                currQuote.PolicyEntryDate.Val = (DateTime)conversionOutput.ConvertedPolicy.PremiumEntryDate;
            }

            //Add Additional Signature Information.
            foreach (AdditionalSignatureInformation addSig in conversionOutput.AdditionalSignatureInformationList)
            {
                currQuote.AdditionalSignatureInformation.Add(addSig);
            }
            //Process Demarcation Restriction from Converted Policies
            foreach (DemarcationRestriction demarcationRestriction in conversionOutput.DemarcationRestriction)
            {
                // Each restriction is tagged with the converted policy number before it joins the
                // quote's merged list, so its source policy can still be told apart.
                demarcationRestriction.ConversionPolicySequenceNumber.Val = conversionOutput.ConvertedPolicy.PolicyNb.Val;
                currQuote.DemarcationRestriction.Add(demarcationRestriction);
            }
            return mqResults;
        }

        /// <summary>
        /// Linear search using the PolicyNb item's Equals; returns the first match, or null when
        /// none matches.
        /// </summary>
        private ConvertedPolicy GetConvertedPolicy(Quote currQuote, ConversionOutput conversionOutput)
        {
            foreach (ConvertedPolicy convertedPolicy in currQuote.ConvertedPolicyList)
            {
                if (convertedPolicy.PolicyNb.Equals(conversionOutput.ConvertedPolicy.PolicyNb))
                {
                    return convertedPolicy;
                }
            }
            return null;
        }

        private DalroRelResultList ProcessHomeServicePolicy(Quote currQuote, ConversionOutput conversionOutput, int fundCode)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            // Reuses the entry added by ProcessConversionValidation when there is one, so the list
            // gets no second entry for the same number.
            ConvertedPolicy convertedPolicy = GetConvertedPolicy(currQuote, conversionOutput);
            if (convertedPolicy == null)
            {
                convertedPolicy = new ConvertedPolicy();
                currQuote.ConvertedPolicyList.Add(convertedPolicy);
            }
            // The quote entry takes the PolicyNb item from the service output, and every other
            // returned value is replaced by the fixed defaults below.
            convertedPolicy.PolicyNb = conversionOutput.ConvertedPolicy.PolicyNb;

            convertedPolicy.CompanyCode.Val = '0';
            convertedPolicy.FundCode.Val = fundCode;
            convertedPolicy.ProductLineCode.Val = 2; // H-Home Service
            convertedPolicy.PremiumEntryDate = null;

            //Since Agency indicated that Total Commission, Transfer Amount, Premium Debt and 
            //     Loan Debt from CF isn't needed in eSYS, defaulting is required for Home Service Policies
            convertedPolicy.TotalCommission.Val = 0;
            convertedPolicy.PremiumDebt.Val = 0;
            convertedPolicy.LoanDebt.Val = 0;
            convertedPolicy.Premium.Val = 0;
            convertedPolicy.FrequencyCode.Val = ' ';
            convertedPolicy.IsReinsured.Val = false;
            convertedPolicy.VestingConversionCredit.Val = 0;
            convertedPolicy.NonVestingConversionCredit.Val = 0;
            convertedPolicy.ProcessDate = null;
            convertedPolicy.ConversionCrdAmountCalcDate.Val = DataItemUtil.GetCurrentDate();

            convertedPolicy.NextStopOrderDeductionDate = null;

            convertedPolicy.TransferAmount.Val = 0;
            convertedPolicy.OriginalTransferAmount.Val = 0;
            convertedPolicy.CommissionPaymentBasisCode.Val = "Z";

            convertedPolicy.OverrideTransferAmount.Val = true;

            convertedPolicy.IsInvestmentPolicy.Val = 'Y';
            convertedPolicy.IsInvestmentPercentExceeded.Val = '\0';
            convertedPolicy.StopOrderAgencyCode.Val = 0;
            convertedPolicy.IsConversionValueCalculated.Val = 'N';
         
            // TransferAmount was set to 0 just above, so a home service policy leaves the shared
            // total unchanged.
            m_transferAmount = m_transferAmount + convertedPolicy.TransferAmount;

            return mqResults;
        }

        #endregion

        #region  post processing

        internal DalroRelResultList ConversionsPostProcessing(Quote currQuote)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            // Reset first so that no earlier recovery value survives. UpdateInvestment subtracts
            // this amount, which is why it runs only after the switch.
            currQuote.PremiumDiffRecoveryAmount.Val = 0;

            bool allPolicyIsHomeService = CheckModeofPaymentsForOB(currQuote);

            switch (DetermineFormula(currQuote, allPolicyIsHomeService))
            {
                case USE_FORMULA_1:
                    currQuote.PremiumDiffRecoveryAmount.Val = RecoverDifferences(currQuote);
                    break;
                case USE_FORMULA_2:
                    currQuote.PremiumDiffRecoveryAmount.Val = RecoverFullPremiums(currQuote);
                    break;
                case USE_FORMULA_3:
                    currQuote.PremiumDiffRecoveryAmount.Val = 0;
                    break;
            }
            UpdateInvestment(currQuote);
            if (currQuote.ConvertedPolicyList.OBPolicyPresent)
            {
                GetCommissionFactor(currQuote);
            }
            // When the converted list reports this flag, the quote's commission basis is
            // overwritten with "02" after the factor is set.
            if (currQuote.ConvertedPolicyList.CommissionAsAndWhenOnOB)
            {
                currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val = "02";
            }
            return mqResults;
        }

        private void UpdateInvestment(Quote currQuote)
        {
            Benefit basicBenefitDetail = currQuote.Benefits.BasicBenefit;
            if (basicBenefitDetail == null)
                return;

            if(basicBenefitDetail.InvestmentFundList.Count > 0)
            {
                // Total credit is transfers minus premium and loan debt minus recovery; for
                // example, 1000 - 100 - 200 - 150 = 550. Non-vesting credit is stored in its own
                // field here, not added into TotalCredit as CalculateConversionsTotals does.
                basicBenefitDetail.InvestmentFundList[0].TotalCredit.Val = GetTransferAmounts(currQuote) - GetPremiumDebt(currQuote) - GetLoanDebt(currQuote) - currQuote.PremiumDiffRecoveryAmount.Val;
                basicBenefitDetail.InvestmentFundList[0].NonVestingInterestAmount.Val = GetNonVestingCreditAmount(currQuote);
                
            } else
            {
                InvestmentFund convertedFund = new InvestmentFund();

                string investmentBonusCodeFrom;
                bool getValueFrom0;

                IO.IO.GetInvestmentBonusCodes(currQuote,basicBenefitDetail.BenefitCode,
                    out investmentBonusCodeFrom, out getValueFrom0);

                // The looked-up bonus code is applied only when the lookup does not ask for the
                // value from 0; otherwise the new fund keeps its default bonus code.
                if (!getValueFrom0)
                {
                    convertedFund.BonusCode.Val = investmentBonusCodeFrom;
                }

                convertedFund.TotalCredit.Val = GetTransferAmounts(currQuote) - GetPremiumDebt(currQuote) - GetLoanDebt(currQuote) - currQuote.PremiumDiffRecoveryAmount.Val;
                convertedFund.NonVestingInterestAmount.Val = GetNonVestingCreditAmount(currQuote);
                basicBenefitDetail.InvestmentFundList.Add(convertedFund);
            }
        }

        private decimal RecoverFullPremiums(Quote currQuote)
        {
            decimal premsOutstanding = CalculatePremiumsOutstanding(currQuote);
            if (premsOutstanding >= 0)
                return premsOutstanding;
            return 0;
        }

        /// <summary>
        /// The difference is outstanding premiums minus premiums paid, counted per period. For
        /// example, 300 outstanding and 200 paid give 100, and one premium of 50 per qualifying
        /// policy makes the result 150. If 400 had been paid, the difference would be negative and
        /// only the 50 would be returned.
        /// </summary>
        private decimal RecoverDifferences(Quote currQuote)
        {
            decimal premsOutstanding = CalculatePremiumsOutstanding(currQuote);
            bool calculatePremsForDebit = true;
            decimal premsPaid = PremiumsPaid(currQuote, calculatePremsForDebit);
            decimal premiumDiff = premsOutstanding - premsPaid;
            if (premiumDiff >= 0)
            {
                calculatePremsForDebit = false;
                premsPaid = PremiumsPaid(currQuote, calculatePremsForDebit);
                return premiumDiff + premsPaid;
            }
            else
            {
                calculatePremsForDebit = false;
                premsPaid = PremiumsPaid(currQuote, calculatePremsForDebit);
                return premsPaid;
            }
        }

        private decimal CalculatePremiumsOutstanding(Quote currQuote)
        {
            bool PendingMonthsExist = false;
            int totalPendingMonthsFromNow = 0;

            // Only payment modes '1' to '4' produce pending months. Any other mode leaves the
            // count at 0, so nothing is outstanding.
            switch (currQuote.ModeOfPaymentCode.Val)
            {
                case '1':
                    PendingMonthsExist = true;
                    break;
                case '2':
                case '3':
                    PendingMonthsExist = true;
                    break;
                case '4':
                    PendingMonthsExist = true;
                    break;
            }

            // Get Premiums outstanding for the months pending
			DateTime premiumEntryDate;
            if (PendingMonthsExist)
            {
				DateTime defaultEntryDate = Rules.PackageRules.GetDefaultPremiumEntryDate(currQuote);
				// From day 15 the date moves a month on and then forward by day - 1 more days. For
				// example, day 20 becomes day 20 of the next month plus 19 days.
				if (defaultEntryDate.Day >= 15)
				{
					premiumEntryDate = defaultEntryDate.AddMonths(1);
					premiumEntryDate = premiumEntryDate.AddDays(premiumEntryDate.Day - 1);
				}
				else
				{
					premiumEntryDate = defaultEntryDate;
				}

				// The month count ignores days and is absolute, so the order of the two dates does
				// not matter.
				totalPendingMonthsFromNow = CalcMonthDifference(currQuote.PremiumEntryDate.Val, premiumEntryDate);
            }

            int outstandingFrequency = GetFrequencyOutstanding(currQuote.FrequencyCode);

            decimal premiumsOutstanding;

            // Integer division happens before the cast, so Math.Floor changes nothing. For
            // example, 7 months at frequency 3 gives 7 / 3 = 2, plus 1, so 3 premiums, while 6
            // months gives exactly 2 premiums.
            if (totalPendingMonthsFromNow % outstandingFrequency > 0)
            {
                premiumsOutstanding = (decimal)(totalPendingMonthsFromNow / outstandingFrequency);

                premiumsOutstanding = (Math.Floor(premiumsOutstanding) + 1) * (decimal)currQuote.Premium;
            }
            else
            {
                premiumsOutstanding = (decimal)(totalPendingMonthsFromNow / outstandingFrequency)
                    * ((decimal)currQuote.Premium);
            }

            // A negative quote premium would give a negative amount, which is clamped to 0.
            if (premiumsOutstanding >= 0)
                return premiumsOutstanding;
            return 0;
        }

        private decimal PremiumsPaid(Quote currQuote, bool calcTotalPremiums)
        {
            decimal premiumsPaid = 0;
            DateTime calcStartDate;
            // With an empty list the loop below adds nothing, so the default-date branch only
            // decides the start date and never changes the result.
            if (currQuote.ConvertedPolicyList.Count > 0)
            {
                calcStartDate = (DateTime)currQuote.PremiumEntryDate;
            }
            else
            {
                calcStartDate = Rules.PackageRules.GetDefaultPremiumEntryDate(currQuote);
            }

            foreach (ConvertedPolicy convertedPolicy in currQuote.ConvertedPolicyList)
            {
                // Exclusion of none qualifying policies (invalid, taken over or still to be registered)
                if ((convertedPolicy.OldPolicyStatusCode == "I1")
                    || (convertedPolicy.OldPolicyStatusCode == "I3")
                    || (convertedPolicy.OldPolicyStatusCode == "I4")
                    || (convertedPolicy.LastPaymentDate.Val < convertedPolicy.AgencyLastProcessDate.Val)
                    || (convertedPolicy.NextStopOrderDeductionDate.HasValue == false))
                {
                    continue;
                }
                int paymentFrequency = GetFrequencyPremiumsPaid(convertedPolicy.FrequencyCode);
                int monthsPaidBefore = CalcMonthDifference(calcStartDate, convertedPolicy.NextStopOrderDeductionDate.Val);

                // Months and premium must both be positive for a policy to count.
                if ((monthsPaidBefore > 0) && (convertedPolicy.Premium > 0))
                {
                    if (calcTotalPremiums)
                    {
                        decimal premiumCount = 0;
                        // The count rounds up. For example, 7 months at frequency 3 gives
                        // Math.Ceiling(2.33) = 3 premiums, and any span shorter than one period
                        // counts as 1.
                        if (monthsPaidBefore < paymentFrequency)
                            premiumCount = 1;
                        else
                            premiumCount = Math.Ceiling((decimal)monthsPaidBefore / paymentFrequency);

                        premiumsPaid = premiumsPaid + (premiumCount * (decimal)convertedPolicy.Premium);
                    }
                    else
                    {
                        // Without calcTotalPremiums, each qualifying policy adds exactly one
                        // premium, however many months it covers.
                        premiumsPaid = premiumsPaid + (decimal)convertedPolicy.Premium;
                    }
                }
            }

            return premiumsPaid;
        }

        private int GetFrequencyOutstanding(char frequencyCode)
        {
            // Codes '3' and '6' give their own digit. Any code other than '3', '6' or '0', such as
            // '9' or a blank, counts as monthly.
            if ((frequencyCode == '3') || (frequencyCode == '6'))
            {
                return int.Parse(frequencyCode.ToString());
            }
            else if (frequencyCode == '0')
            {
                return 11;
            }
            else
            {
                // Monthly
                return 1;
            }
        }

        private int GetFrequencyPremiumsPaid(char frequencyCode)
        {
            // Same mapping as GetFrequencyOutstanding except that '0' gives 12 here instead of 11.
            if ((frequencyCode == '3') || (frequencyCode == '6'))
            {
                return int.Parse(frequencyCode.ToString());
            }
            else if (frequencyCode == '0')
            {
                return FREQUENCY_YEARLY_AS_INT;
            }
            else
            {
                return FREQUENCY_MONTHLY_AS_INT;
            }
        }

        private void GetCommissionFactor(Quote currQuote)
        {
            decimal OBPremiums = GetTotalPremiumsForOB(currQuote.ConvertedPolicyList);

            // Frequency '9' always gets a factor of 1, whatever the OB premiums are.
            if (currQuote.FrequencyCode.Val == '9')
            {
                currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = 1;
                return;
            }

            // A zero quote premium also returns here, which keeps the division below from dividing
            // by zero.
            if ((OBPremiums > currQuote.Premium) || (currQuote.Premium.Val == 0))
            {
                currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = default(decimal);
                return;
            }

            // For example, OB premiums of 150 against a quote premium of 400 give 1 - 0.375 =
            // 0.625. Math.Round to 3 places uses banker's rounding by default.
            currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = (decimal)(1 - (OBPremiums / currQuote.Premium));
            currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = Math.Round(currQuote.PolicyCommissionDetail.UpfrontCommissionFactor, 3);
        }

        private decimal GetTotalPremiumsForOB(ConversionPolicyList conversionPolicyList)
        {
            decimal totalPremiumForOB = 0;
            foreach (ConvertedPolicy conversionPolicy in conversionPolicyList)
            {
                // Only OB policies count. Home service entries, whose frequency may be a blank,
                // never reach the conversion below, which would throw FormatException on a
                // non-digit code.
                if (conversionPolicy.ProductLineCode == 1)
                {
                    // The premium is divided by its frequency digit, for example premium / 3 for
                    // code '3'. Code '0' divides by 11.4, and code '9' adds nothing.
                    if ((conversionPolicy.FrequencyCode.Val != '0') && (conversionPolicy.FrequencyCode.Val != '9'))
                    {
                        decimal frequency = Convert.ToDecimal(conversionPolicy.FrequencyCode.Val.ToString());
                        totalPremiumForOB = totalPremiumForOB + ( conversionPolicy.Premium.Val / frequency);
                    }
                    else if (conversionPolicy.FrequencyCode.Val == '0')
                    {
                        totalPremiumForOB = totalPremiumForOB + (conversionPolicy.Premium.Val / 11.4m);
                    }
                }
            }
            return totalPremiumForOB;
        }

        private static int CalcMonthDifference(DateTime startDate, DateTime endDate)
        {
            // Whole-month difference that ignores days. For example, month 11 of one year against
            // month 2 of the next gives |12 * (-1) + 11 - 2| = 3.
            return Math.Abs((FREQUENCY_YEARLY_AS_INT * (startDate.Year - endDate.Year)) + startDate.Month - endDate.Month);
        }

        private decimal GetLoanDebt(Quote currQuote)
        {
            // This sum and the three below walk the whole list; entries set by
            // ProcessHomeServicePolicy add nothing because their amounts were zeroed.
            decimal loanDebt = 0;
            foreach (ConvertedPolicy convertedPolicy in currQuote.ConvertedPolicyList)
            {
                loanDebt = loanDebt + convertedPolicy.LoanDebt;
            }

            return loanDebt;
        }

        private decimal GetPremiumDebt(Quote currQuote)
        {
            decimal premiumDebt = 0;
            foreach (ConvertedPolicy convertedPolicy in currQuote.ConvertedPolicyList)
            {
                premiumDebt = premiumDebt + convertedPolicy.PremiumDebt;
            }

            return premiumDebt;
        }

        private decimal GetTransferAmounts(Quote currQuote)
        {
            decimal totalTransferAmount = 0;
            foreach (ConvertedPolicy convertedPolicy in currQuote.ConvertedPolicyList)
            {
                totalTransferAmount = totalTransferAmount + convertedPolicy.TransferAmount;
            }

            return totalTransferAmount;
        }

        private decimal GetNonVestingCreditAmount(Quote currQuote)
        {
            decimal nonVestingCreditAmount = 0;
            foreach (ConvertedPolicy convertedPolicy in currQuote.ConvertedPolicyList)
            {
                nonVestingCreditAmount = nonVestingCreditAmount + convertedPolicy.NonVestingConversionCredit;
            }
            return nonVestingCreditAmount;
        }


        internal DalroRelResultList ProcessConversions(Quote currQuote)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            // need to check if this is a conversion alteration - the data is the same for each conversion policy
            if (currQuote.ConvertedPolicyList.Count > 0)
            {
                char isConversionAlteration;
                // The alteration flag is fetched once, using the first policy only, and then
                // copied onto every entry. An empty list makes no IO call.
                mqResults.AddAll(GetConversionAlteration(currQuote, currQuote.ConvertedPolicyList[0], out isConversionAlteration));
                foreach (ConvertedPolicy conversion in currQuote.ConvertedPolicyList)
                {
                    conversion.IsConversionAlteration.Val = isConversionAlteration;
                }
            
            }
           
            return mqResults;
        }



        private DalroRelResultList GetConversionAlteration(Quote currQuote, ConvertedPolicy conversion, out char isConversioAlteration)
        {
            // Thin wrapper that returns the IO result list unchanged.
            return IO.IO.GetConversionAlteration(currQuote, conversion, out isConversioAlteration);
        }


        #endregion
        #region OB policies

        /// <summary>
        /// An ordinary business (OB) policy keeps the values the head office returned for it.
        /// </summary>
        private DalroRelResultList ProcessOBPolicy(Quote currQuote, ConversionOutput conversionOutput, int fundCode)
        {
            DalroRelResultList mqResults = new DalroRelResultList();
            ConvertedPolicy convertedPolicy = GetConvertedPolicy(currQuote, conversionOutput);
            if (convertedPolicy != null)
            {
                // Any earlier entry is removed and the service's own object is appended. The entry
                // therefore moves to the end of the list and carries every value the service
                // returned.
                currQuote.ConvertedPolicyList.Remove(convertedPolicy);
            }
            convertedPolicy = conversionOutput.ConvertedPolicy;
            currQuote.ConvertedPolicyList.Add(convertedPolicy);

            convertedPolicy.FundCode.Val = fundCode;
            convertedPolicy.ProductLineCode.Val = 1; // O-Ordinary Business
            convertedPolicy.ConversionCrdAmountCalcDate.Val = DataItemUtil.GetCurrentDate();

            // Adds the returned transfer amount to the shared static total.
            m_transferAmount = m_transferAmount + convertedPolicy.TransferAmount;

            return mqResults;
        }

        /// <summary>
        /// True when no converted policy is an OB policy paid other than by stop order ('2'), so
        /// every policy is collected like a home service policy.
        /// </summary>
        private bool CheckModeofPaymentsForOB(Quote currQuote)
        {
            // An empty list returns true, which makes DetermineFormula choose no recovery.
            foreach (ConvertedPolicy policy in currQuote.ConvertedPolicyList)
            {
                if (policy.ProductLineCode.Val == 1 && policy.ModeOfPaymentCode.Val != '2')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Home service collections recover nothing; OB policies recover the full premiums when
        /// the new quote is paid by stop order, otherwise the differences.
        /// </summary>
        private int DetermineFormula(Quote currQuote, bool allPolicyIsHomeService)
        {
            // The home service test comes first, so the quote's own payment mode decides between
            // full premiums and differences only when some OB policy uses a mode other than '2'.
            if (allPolicyIsHomeService)
            {
                return USE_FORMULA_3;
            }
            if (currQuote.ModeOfPaymentCode.Val == '2')
            {
                return USE_FORMULA_2;
            }
            return USE_FORMULA_1;
        }
        #endregion

    }
}
