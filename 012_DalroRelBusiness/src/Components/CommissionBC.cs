using System;
using System.Collections.Generic;
using System.Linq;

using DalroRel.Util;
using DalroRel.Util.Message;
using DalroRel.Util.Containers;

using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Business.Util;
using DalroRel.IO;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// Business logic for Commission screen.
    /// </summary>
    public class CommissionBC : AbstractBC
    {
        /// <summary>
        /// Check whether commission is retirment benefit and lump sum transfer
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        public DalroRelResultList SetSection14QuestionApplicable(Quote currQuote)
        {
            DalroRelResultList lblResult = new DalroRelResultList();
            char cSection14Applicable = default(char);
            char[] transTypes = null;
            IList<DataPair> lookupData = null;
            DataPair firstLumpSumCode;

            // Get S14 Included Indicator and populate correct rules to logic
            lblResult.AddAll(IO.IO.GetSection14TransferQuestions(currQuote, out cSection14Applicable));
            if (cSection14Applicable == 'N') // don't need enquiry return CAF-30 and CAF-31
            {
                // Any indicator other than 'N', 'Y' or 'P' leaves all three questions and the lump
                // sum code exactly as they were.
                currQuote.LumpSumTransferCode.Val = 'Z'; // Send value as Z because it is not sent in transaction
                // so 206 will not update CAF-12 from question if not set here
                currQuote.LumpSumTransferCode.ReadOnly = true;
                // Code below is logic in module CCASB195.bas
                currQuote.IsRetirementBenefit.ReadOnly = true;
                // HasValue is set explicitly so that the Section 14 mandatory check in
                // ProcessCommission does not flag a question the user was never asked.
                currQuote.IsSection14Transfer.HasValue = true;
                currQuote.IsSection14Transfer.Val = false;
                currQuote.IsSection14Transfer.ReadOnly = true;
            }
            else if (cSection14Applicable == 'Y') // ask Q33
            {
                currQuote.IsRetirementBenefit.ReadOnly = true;
                currQuote.IsSection14Transfer.ReadOnly = false;
                // An unanswered question is marked with '?' and locked, so no lookup is made until
                // the user responds.
                if (!currQuote.IsSection14Transfer.HasValue) // user didn't respond to question - enquiry
                {
                    currQuote.LumpSumTransferCode.Val = '?';
                    currQuote.LumpSumTransferCode.ReadOnly = true;
                }
                else
                {
                    // A 'No' answer gets the same 'Z' placeholder as the not-applicable case.
                    if (!currQuote.IsSection14Transfer)
                    {
                        currQuote.LumpSumTransferCode.Val = 'Z'; // Send value as Z because it is not sent in transaction
                        // so 206 will not update CAF-12 from question if not set here
                        currQuote.LumpSumTransferCode.ReadOnly = true;
                    }
                    else // do enquiry to get CAF-30
                    {
                        currQuote.LumpSumTransferCode.ReadOnly = false;
                        // In the 'Y' branch both lookups always run. In the 'P' branch the code
                        // lookup is guarded by an error check and a non-empty transfer-type check.
                        lblResult.AddAll(IO.IO.GetValidTransferTypes(currQuote, out transTypes));
                        lblResult.AddAll(IO.IO.GetValidLumpSumTransCodes(transTypes, out lookupData));

                        // Default value actions
                        if (!currQuote.LumpSumTransferCode.HasValue || (currQuote.LumpSumTransferCode.Val == 'Z'))
                        {
                            firstLumpSumCode = GetFirstLumpSumCode(lookupData);
                            currQuote.LumpSumTransferCode.Val = Convert.ToChar(firstLumpSumCode.Item1); // Default to first one.    
                        }
                        else
                        {
                            // Check contains value
                            if (!IsInList(currQuote.LumpSumTransferCode.Val, lookupData))
                            {
                                firstLumpSumCode = GetFirstLumpSumCode(lookupData);
                                currQuote.LumpSumTransferCode.Val = Convert.ToChar(firstLumpSumCode.Item1); // Default to first one.    
                                lblResult.Add("/Commission/CommissionLumpSumXferValueChanged", Convert.ToString(firstLumpSumCode.Item2));
                            }
                        }
                    }
                }
            }
            else if (cSection14Applicable == 'P') // ask Q33 and  Q33-F
            {
                // Only 'P' lets the user edit both the retirement benefit and the Section 14
                // question.
                currQuote.IsRetirementBenefit.ReadOnly = false;
                currQuote.IsSection14Transfer.ReadOnly = false;
                if (!currQuote.IsSection14Transfer.HasValue) // user didn't respond to question
                {
                    currQuote.LumpSumTransferCode.Val = '?';
                    currQuote.LumpSumTransferCode.ReadOnly = true;
                }
                else // do enquiry to get CAF-30
                {
                    currQuote.LumpSumTransferCode.ReadOnly = false;
                    lblResult.AddAll(IO.IO.GetValidTransferTypes(currQuote, out transTypes));
                    // HasError also includes anything GetSection14TransferQuestions reported
                    // earlier. Any earlier error therefore stops the lump sum code lookup here.
                    if (!lblResult.HasError && (transTypes.Length > 0))
                    {
                        lblResult.AddAll(IO.IO.GetValidLumpSumTransCodes(transTypes, out lookupData));

                        // Default value actions
                        if (!currQuote.LumpSumTransferCode.HasValue || (currQuote.LumpSumTransferCode.Val == 'Z'))
                        {
                            firstLumpSumCode = GetFirstLumpSumCode(lookupData);
                            currQuote.LumpSumTransferCode.Val = Convert.ToChar(firstLumpSumCode.Item1); // Default to first one.    
                        }
                        else
                        {
                            // Check contains value
                            if (!IsInList(currQuote.LumpSumTransferCode.Val, lookupData))
                            {
                                firstLumpSumCode = GetFirstLumpSumCode(lookupData);
                                currQuote.LumpSumTransferCode.Val = Convert.ToChar(firstLumpSumCode.Item1); // Default to first one.    
                                lblResult.Add("/Commission/CommissionLumpSumXferValueChanged", Convert.ToString(firstLumpSumCode.Item2));
                            }
                        }
                    }
                }
            }
            return lblResult;
        }


        /// <summary>
        /// When Retirement Benefit Q33-R checkbox changed then call UC20 and UC21 transactions to populate lookup data
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="lookupData"></param>
        /// <returns></returns>
        public DalroRelResultList RetirementBenefitChanged(Quote currQuote, out IList<DataPair> lookupData)
        {
            // When Retirement Benefit Q33-R checkbox changed then call UC20 and UC21 transactions to populate lookup data
            DalroRelResultList lblResult = new DalroRelResultList();
            // lookupData starts as an empty list, so callers get an empty list rather than null
            // when the lookup is skipped.
            lookupData = new List<DataPair>();

            char[] transTypes = null;
            lblResult.AddAll(IO.IO.GetValidTransferTypes(currQuote, out transTypes));

            // The codes are fetched only when transfer types came back without error. Otherwise
            // lookupData stays empty.
            if (!lblResult.HasError && (transTypes.Length > 0))
            {
                lblResult.AddAll(IO.IO.GetValidLumpSumTransCodes(transTypes, out lookupData));
            }
            return lblResult;
        }


        /// <summary>
        /// When Section 14 Q33-F checkbox changed then call UC20 and UC21 transactions to populate lookup data
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="lookupData"></param>
        /// <returns></returns>
        public DalroRelResultList Section14Changed(Quote currQuote, out IList<DataPair> lookupData)
        {
            // When Section 14 Q33-F checkbox changed then call UC20 and UC21 transactions to populate lookup data
            DalroRelResultList lblResult = new DalroRelResultList();
            // lookupData starts as an empty list, so callers get an empty list rather than null
            // when the lookup is skipped.
            lookupData = new List<DataPair>();

            char[] transTypes = null;
            lblResult.AddAll(IO.IO.GetValidTransferTypes(currQuote, out transTypes));

            // The codes are fetched only when transfer types came back without error. Otherwise
            // lookupData stays empty.
            if (!lblResult.HasError && (transTypes.Length > 0))
            {
                lblResult.AddAll(IO.IO.GetValidLumpSumTransCodes(transTypes, out lookupData));
            }
            return lblResult;
        }


        /// <summary>
        /// Checks if the lump sum transfer code exists in CAF-30 lookup group data
        /// </summary>
        /// <param name="lumpSumTransferCode"></param>
        /// <param name="lookupData"></param>
        /// <returns></returns>
        private bool IsInList(char lumpSumTransferCode, IList<DataPair> lookupData)
        {
            // Codes are compared as single characters, so only Item1 converted with Convert.ToChar
            // takes part in the match. An empty list returns false.
            foreach (DataPair data in lookupData)
            {
                if (lumpSumTransferCode == Convert.ToChar(data.Item1))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Must be something in CAF-30 lookup group data until need list to give action options for user to select
        /// </summary>
        /// <param name="lookupData"></param>
        /// <returns></returns>
        private DataPair GetFirstLumpSumCode(IList<DataPair> lookupData)
        {
            // Returns the first entry whose code is not 'Z'. The 'Z' entry is the not-applicable
            // choice and is never picked as a default while another code exists.
            foreach (DataPair data in lookupData)
            {
                if (Convert.ToChar(data.Item1) != 'Z')
                {
                    return data;
                }
            }
            // An empty list, or one holding only 'Z', yields a made-up 'Z'/"Not Applicable" pair,
            // so callers never receive null.
            DataPair dp = new DataPair();
            dp.Item1 = 'Z';
            dp.Item2 = "Not Applicable";
            return dp;
        }

        #region calculation

        /// <summary>
        /// Commission calculation logic from CCASB205.Process() work unit 25 Apr 2006 in VB
        /// </summary>
        /// <param name="currentQuote">CurrentQuote</param>
        /// <returns></returns>
        internal DalroRelResultList ImmediateAnnuityCalculation(Quote currentQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList(); // return value
            decimal annualInvestment = 0;
            decimal annualInvestment1 = 0;
            decimal annualInvestment2 = 0;
            decimal annualInvestment3 = 0;
            decimal annualInvestment4 = 0;
            decimal annualInvestment5 = 0;
            decimal annualInvestment6 = 0;
            decimal investmentIncPremInt = 0;
            int[] age = null;
            int iReturnedPolicyTerm = 0;
            decimal annualInvestment7 = 0;
            decimal annualInvestment8 = 0;
            decimal annualInvestment9 = 0;
            decimal immediateAnnuityPurchasePrice = 0;
            bool isImmediateAnnuity = false;
            // The ref arguments are matched by position. annualInvestment2 comes before
            // annualInvestment1 and annualInvestment4 before annualInvestment3, so reordering them
            // would swap the figures.
            resultList.AddAll(IO.IO.ImmediateAnnuityCalculation(currentQuote, out annualInvestment, out annualInvestment2, out annualInvestment1, out annualInvestment4, 
                out annualInvestment3, out annualInvestment5, out annualInvestment6, out investmentIncPremInt, out age, out iReturnedPolicyTerm, out immediateAnnuityPurchasePrice, 
                out annualInvestment7, out annualInvestment8, out annualInvestment9, out isImmediateAnnuity));

            // Save values not in benefit UC into Quote...
            currentQuote.Benefits.BasicBenefit.RecurringClaim.AnnuityPurchasePrice.Val = immediateAnnuityPurchasePrice;
            // The basic benefit receives the installment, tax deduction and tax percentages. The
            // second benefit receives its own figures only for ILA.
            currentQuote.Benefits.BasicBenefit.RecurringClaim.Installment.Val = annualInvestment;
            currentQuote.Benefits.BasicBenefit.RecurringClaim.TaxDeduction.Val = annualInvestment8;
            currentQuote.Benefits.BasicBenefit.RecurringClaim.AnnuityProceedsTaxablePercentage.Val = annualInvestment7;
            currentQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage.Val = annualInvestment9;

            // ILA is the only package that uses Benefits[1]. Every other package takes the
            // single-benefit branch.
            if (currentQuote.PackageCode == "ILA")
            {
                // ILA investment amount is both purchase prices minus premium interest. For
                // example, 100000 + 20000 - 500 = 119500.
                currentQuote.InvestmentAmount.Val = immediateAnnuityPurchasePrice + annualInvestment3 - currentQuote.PremiumInterest;
                currentQuote.Benefits[1].RecurringClaim.AnnuityPurchasePrice.Val = annualInvestment3;
                currentQuote.Benefits[1].RecurringClaim.Installment.Val = annualInvestment1;
                currentQuote.Benefits[1].RecurringClaim.TaxDeduction.Val = annualInvestment6;
            }
            else // QCAA package
            {
                // Investment amount is the purchase price minus premium interest. For example,
                // 100000 - 500 = 99500.
                currentQuote.InvestmentAmount.Val = immediateAnnuityPurchasePrice - currentQuote.PremiumInterest;
            }
            return resultList;
        }

        #endregion calculation
        #region validation and defaulting

        /// <summary>
        /// Default livesCoveredOption
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <returns></returns>
        private DalroRelResultList GetLivesCoveredOption(Quote currentQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList(); // return value
            string livesCoveredOptionCode = null;

            // An empty benefit list makes no lookup calls.
            if (currentQuote.Benefits.Count > 0)
            {
                foreach (Benefit benefit in currentQuote.Benefits)
                {
                    // The lookup runs once per benefit, keyed by that benefit's code.
                    resultList.AddAll(IO.IO.GetLivesCoveredOption(currentQuote, benefit.BenefitCode, out livesCoveredOptionCode));
                    benefit.LivesCoveredOptionCode.Val = livesCoveredOptionCode;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Populate Occupational Loading
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private DalroRelResultList PopulateOccupationalLoading(Quote currQuote)
        {
            // I will save the list in benefit detail under benefit
            List<ClientBenefitDetail> loadingList = null;
            bool bLoadingNotApplicable = false;
            DalroRelResultList resultList = new DalroRelResultList();

            /// clean useless data used to calculate
            foreach (Benefit benefit in currQuote.Benefits)
            {
                // Existing loadings are cleared before the lookup, so loadings that no longer
                // apply do not survive. This clear happens even when the lookup later fails or
                // reports not applicable.
                foreach (ClientBenefitDetail clientBenefitDetail in benefit.BenefitDetailList)
                {
                    clientBenefitDetail.LoadingList.Clear();
                }
            }

            resultList.AddAll(IO.IO.PopulateOccupationalLoading(currQuote, out loadingList, out bLoadingNotApplicable));
            // On error the quote is left with the cleared loadings only.
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }
            // When loadings are not applicable, the cleared lists stay empty.
            if (!bLoadingNotApplicable)
            {
                for (int i = 0; i < loadingList.Count; i++)
                {
                    // loadingList is matched to Benefits by position. KV and FP benefits never
                    // receive loadings, and a benefit with no returned loadings is skipped.
                    if (currQuote.Benefits[i].BenefitCode != "KV" && currQuote.Benefits[i].BenefitCode != "FP" && loadingList[i].LoadingList != null)
                    {
                        // Only the first benefit detail of each benefit holds the loadings.
                        if (currQuote.Benefits[i].BenefitDetailList[0].LoadingList == null)
                        {
                            currQuote.Benefits[i].BenefitDetailList[0].LoadingList = new AbstractBOList<BenefitLoading>();
                        }
                        for (int j = 0; j < loadingList[i].LoadingList.Count; j++)
                        {
                            // A fresh BenefitLoading is built for each entry, so the quote does
                            // not share objects with the lookup result.
                            BenefitLoading benefitLoading = new BenefitLoading();
                            benefitLoading.ExtraLoadPerThousandRateAmount.Val = (decimal)loadingList[i].LoadingList[j].ExtraLoadPerThousandRateAmount;
                            benefitLoading.ExtraMortalityPremium.Val = (decimal)loadingList[i].LoadingList[j].ExtraMortalityPremium;
                            benefitLoading.TypeCode.Val = (char)loadingList[i].LoadingList[j].TypeCode;
                            benefitLoading.Term.Val = (int)loadingList[i].LoadingList[j].Term;
                            // The list is appended while it is shorter than j+1, and entry j is
                            // overwritten otherwise. After the clear above, entries are appended
                            // in lookup order.
                            if (currQuote.Benefits[i].BenefitDetailList[0].LoadingList.Count < j + 1)
                            {
                                currQuote.Benefits[i].BenefitDetailList[0].LoadingList.Add(benefitLoading);
                            }
                            else
                            {
                                currQuote.Benefits[i].BenefitDetailList[0].LoadingList[j] = benefitLoading;
                            }
                        }
                    }
                }
            }
            return resultList;
        }

        //CAF-398 Wellness Benefit - show Medicard Yes or No
        /// <summary>
        /// Get medical card available indicator
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private DalroRelResultList GetMedicalCardAvailableIndicator(Quote currQuote)
        {
            bool Medicard = false;
            bool bMedicardNotApplicable = false;
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(IO.IO.GetMedicalCardAvailableIndicator(currQuote, out Medicard, out bMedicardNotApplicable));
            // An error leaves IsMedicCard untouched.
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }
            // When the medical card is not applicable, the previous IsMedicCard value is kept.
            if (!bMedicardNotApplicable)
            {
                currQuote.IsMedicCard.Val = Medicard;
            }
            return resultList;

        }

        // showing Premium Discount CAF-423
        private DalroRelResultList GetPremiumDiscountTypeCode(Quote currQuote)
        {
            char DiscountType = default(char);
            bool likeMV151No = false;
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(IO.IO.GetPremiumDiscountTypeCode(currQuote, out DiscountType, out likeMV151No));
            // An error leaves DiscountTypeCode untouched.
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }
            // When likeMV151No is true, the existing discount type is kept.
            if (!likeMV151No)
            {
                currQuote.DiscountTypeCode.Val = DiscountType;
            }
            return resultList;
        }

        // showing Premium Discount Percentage CAF-421
        private DalroRelResultList GetPremiumDiscountPercentage(Quote currQuote)
        {
            decimal DiscountPercentage = 0;
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(IO.IO.GetPremiumDiscountPercentage(currQuote, out DiscountPercentage));
            // An error leaves the percentage untouched.
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }
            // Without an error the percentage is always overwritten, including with 0.
            currQuote.PremiumDiscountPercentage.Val = DiscountPercentage;
            return resultList;
        }

        /// <summary>
        /// Set commission fixed amount. This method is separated from process commission. If flagError is false, this means that it
        /// has been called from LoadCommission method.
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <param name="flagError"></param>
        /// <returns></returns>
        private DalroRelResultList SetFixedCommissionFee(Quote currentQuote, bool flagError)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // For any basis other than "04", the fixed amount is zeroed and marked as having no
            // value, so it is neither validated nor kept.
            if (!currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Equals("04"))
            {
                // Info: Client request to keep the Fix commission fee if commission type set to Fixed Amount
                currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.Val = 0M;
                currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.HasValue = false;
                return resultList;
            }

            DecimalDataRange lookupData = null;
            resultList.AddAll(IO.IO.GetFixedCommissionFee(currentQuote, out lookupData));
            // On a lookup error the entered amount is neither defaulted nor flagged.
            if (resultList.HasError) return resultList;

            decimal setDefaultValueOut;
            // When SetDefaultValue returns false, the message reports the value it gave back and
            // the field is flagged.
            if (!BusinessUtil.SetDefaultValue(currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount, lookupData, out setDefaultValueOut))
            {
                // flagError is true when called from ProcessCommission, which gives the "invalid"
                // message. The one-argument overload passes false, which gives the "not valid
                // anymore" message.
                if (flagError)
                {
                    resultList.Add("/Commission/CommissionInvalidSetFee", DataItemUtil.DecimalFormat(setDefaultValueOut));
                }
                else
                {
                    resultList.Add("/Commission/CommissionSetFeeNotValidAnymore", DataItemUtil.DecimalFormat(setDefaultValueOut));
                }
                currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.HasError = true;
            }

            return resultList;
        }

        private DalroRelResultList SetFixedCommissionFee(Quote currentQuote)
        {
            return SetFixedCommissionFee(currentQuote, false);
        }

        /// <summary>
        /// Set commission term. This method is separated from process commission. If flagError is false, this means that it
        /// has been called from LoadCommission method.
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <param name="flagError"></param>
        /// <returns></returns>
        private DalroRelResultList SetCommissionTerm(Quote currentQuote, bool flagError)
        {
            IntDataRange lookupData = null;
            DalroRelResultList resultList = new DalroRelResultList();
            // Proposal type 'F' skips the term entirely: no lookup, no check and no hint.
            if (currentQuote.ProposalTypeCode.Val != 'F')
            {
                resultList = IO.IO.GetCommissionTerm(currentQuote, out lookupData);
                // An error returns the lookup result without touching the term or its hint.
                if (resultList.ErrorLevel == Severity.Error) return resultList;

                int setDefaultValueOut;
                if (!BusinessUtil.SetDefaultValue(currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth, lookupData, out setDefaultValueOut))
                {
                    if (flagError)
                    {
                        resultList.Add("/Commission/CommissionInvalidCommissionTerm", DataItemUtil.SetTerm(setDefaultValueOut));
                    }
                    else
                    {
                        resultList.Add("/Commission/CommissionTermNotValidAnymore", DataItemUtil.SetTerm(setDefaultValueOut));
                    }
                    currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.HasError = true;
                }
                else
                {
                    //CAF-375 need to re-assign back, otherwise the HasValue would be false after SetDefaultValue
                    currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.Val = currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.Val;
                }
                // The hint shows the lookup range, for example "Min 12 Max 60 Increment 12" after
                // each value is formatted by SetTerm.
                currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.Hint = string.Format("Min {0} Max {1} Increment {2}",
                    DataItemUtil.SetTerm(lookupData.MinVal), DataItemUtil.SetTerm(lookupData.MaxVal),
                    DataItemUtil.SetTerm(lookupData.Increment));
            }
            return resultList;
        }

        private DalroRelResultList SetCommissionTerm(Quote currentQuote)
        {
            return SetCommissionTerm(currentQuote, false);
        }

        /// <summary>
        /// Set reinvested percentage. This methos is separated from process commission. If flagError is false, this means that it
        /// has been called from LoadCommission method.
        /// Reinvested percentage default value taken from lookup data and also change its hint value (from site to site it seems that
        /// they are not the same and only one contains hint value)
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <param name="flagError"></param>
        /// <returns></returns>
        private DalroRelResultList SetReinvestedPercentage(Quote currentQuote, bool flagError)
        {
            DecimalDataRange lookupData = null;
            DalroRelResultList resultList = new DalroRelResultList();
            // A URO review skips the lookup and forces the percentage to 100. Type 'F' without a
            // review leaves the percentage untouched.
            if (currentQuote.ProposalTypeCode.Val != 'F' &&!currentQuote.IsUroReview)
            {
                resultList = IO.IO.GetCommissionReinvestedPercentage(currentQuote, out lookupData);
                if (resultList.ErrorLevel == Severity.Error) return resultList;

                decimal setDefaultValueOut;
                if (!BusinessUtil.SetDefaultValue(currentQuote.PolicyCommissionDetail.CommissionReinvestedPercentage, lookupData, out setDefaultValueOut))
                {
                    if (flagError)
                    {
                        resultList.Add("/Commission/CommissionInvalidReinvestedPercentage", setDefaultValueOut);
                    }
                    else
                    {
                        resultList.Add("/Commission/CommissionReinvestedPercentageNotValidAnymore", setDefaultValueOut);
                    }
                    currentQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.HasError = true;
                }
            }
            else if (currentQuote.IsUroReview)
            {
                // The reinvested percentage is fixed at 100 during a URO review, which is why
                // CheckMandatoryValues does not require it then.
                currentQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val = 100;
            }
            return resultList;
        }

        private DalroRelResultList SetReinvestedPercentage(Quote currentQuote)
        {
            return SetReinvestedPercentage(currentQuote, false);
        }

        /// <summary>
        /// Set upfront commission percentage. This method is separated from process commission. If flagError is false, this means that it
        /// has been called from LoadCommission method.
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <param name="flagError"></param>
        /// <returns></returns>
        private DalroRelResultList SetUpfrontCommissionPercentage(Quote currentQuote, bool flagError)
        {
            DecimalDataRange lookupData = null;
            // Unlike term and reinvested percentage, the upfront percentage is looked up for every
            // proposal type, including 'F'.
            DalroRelResultList resultList = IO.IO.GetUpfrontCommissionPercentage(currentQuote, out lookupData);
            if (resultList.ErrorLevel == Severity.Error) return resultList;

            decimal setDefaultValueOut;
            if (!BusinessUtil.SetDefaultValue(currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage, lookupData, out setDefaultValueOut))
            {
                if (flagError)
                {
                    resultList.Add("/Commission/CommissionInvalidUpfrontCommission", setDefaultValueOut);
                }
                else
                {
                    resultList.Add("/Commission/CommissionUpfrontCommissionNotValidAnymore", setDefaultValueOut);
                }
                currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.HasError = true;
            }
            else
            {
                //CAF-375 need to re-assign back, otherwise the HasValue would be false after SetDefaultValue
                currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.Val = currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.Val;
            }
            return resultList;
        }

        private DalroRelResultList SetUpfrontCommissionPercentage(Quote currentQuote)
        {
            return SetUpfrontCommissionPercentage(currentQuote, false);
        }

        /// <summary>
        /// Enable commission type. It will enable specific text area
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <returns></returns>
        private DalroRelResultList EnableCommissionType(Quote currentQuote)
        {
            Benefit basicBenefit;
            DalroRelResultList resultList = new DalroRelResultList();

            // The basic benefit is ensured first. Only its errors matter here; the benefit itself
            // is not used.
            resultList.AddAll(GetBasicBenefit(currentQuote, out basicBenefit));
            if (resultList.ErrorLevel == Severity.Error) return resultList;

            // Each basis unlocks exactly one field: "03" the term, "04" the fixed amount, "05" the
            // upfront percentage. "01" and any unknown code lock all three.
            switch (currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val)
            {
                case "03":
                    currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.ReadOnly = false;
                    currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.ReadOnly = true;
                    currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.ReadOnly = true;
                    break;
                case "04":
                    currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.ReadOnly = false;
                    currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.ReadOnly = true;
                    currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.ReadOnly = true;
                    break;
                case "05":
                    currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.ReadOnly = false;
                    currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.ReadOnly = true;
                    currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.ReadOnly = true;
                    break;
                case "01":
                default:
                    currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.ReadOnly = true;
                    currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.ReadOnly = true;
                    currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.ReadOnly = true;
                    break;
            }
            return resultList;
        }

        /// <summary>
        /// Process Commission. It depends on Commission type (Money Purchase or Immediate Annuity) which screens should be
        /// populated, which not and so forth.
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <returns></returns>
        public DalroRelResultList ProcessCommission(Quote currentQuote)
        {
            IList<DataPair> lookupData = null;
            Benefit benefit;
            bool dialogBoxMessageShown = false;
            string[] commissionPaymentBasisCode = null;

            //
            // Check validation strategy. Every other screen in this site validates for missing
            // fields in the blur() event. Unfortunately commission screen needs to have validation
            // executed before up or down button is clicked or when zero is entered in a field.
            // To work around this problem they need to have their own validation before
            // any events is called.
            //
            DalroRelResultList resultList = new DalroRelResultList();
            // Mandatory values are checked before any lookup. Any missing value returns at once,
            // so no defaulting runs on incomplete input.
            resultList.AddAll(CheckMandatoryValues(currentQuote));
            if (resultList.HasError)
            {
                return resultList;
            }

            resultList.AddAll(GetBasicBenefit(currentQuote, out benefit));
            if (resultList.ErrorLevel == Severity.Error) return resultList;

            resultList.AddAll(IO.IO.GetCommissionPaymentBasis(currentQuote, out commissionPaymentBasisCode, out dialogBoxMessageShown));
            if (resultList.ErrorLevel == Severity.Error) return resultList;

            // When the basis lookup already showed a dialog, the basis code is not checked against
            // the lookup, but the defaulting below still runs.
            if (!dialogBoxMessageShown)
            {
                resultList.AddAll(IO.IO.GetBenefitCommissionLookupData(commissionPaymentBasisCode, out lookupData));
                if (resultList.ErrorLevel == Severity.Error) return resultList;

                // A missing basis code reaches this point only when it is system generated, and it
                // is reported as invalid.
                if (currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.HasValue)
                {
                    if (!DataCheck.LookupExists(lookupData, currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode))
                    {
                        resultList.Add("/Commission/CommissionInvalidPaymentBasisCode", currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode);
                        currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.HasError = true;
                    }
                }
                else
                {
                    resultList.Add("/Commission/CommissionInvalidPaymentBasisCode", currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode);
                    currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.HasError = true;
                }
            }
            // Basis "01" skips the term and upfront percentage. The fixed fee and reinvested
            // percentage are always processed, and the fixed fee is cleared for anything other
            // than "04".
            if(!currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Equals("01"))
            {
                resultList.AddAll(SetCommissionTerm(currentQuote, true));
            }
            resultList.AddAll(SetFixedCommissionFee(currentQuote, true));
            resultList.AddAll(SetReinvestedPercentage(currentQuote, true));
            if (!currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Equals("01"))
            {
                resultList.AddAll(SetUpfrontCommissionPercentage(currentQuote, true));
            }

            // Package class "P" also requires the retirement benefit answer.
            if (!currentQuote.IsRetirementBenefit.HasValue && currentQuote.PackageClass.Val == "P")
            {
                resultList.Add("/Commission/CommissionRetirementBenefitMandatory");
            }
            // The same missing Section 14 answer is reported as the preservation fund question for
            // package class "P".
            if (!currentQuote.IsSection14Transfer.HasValue)
            {
                if (currentQuote.PackageClass.Val == "P")
                {
                    resultList.Add("/Commission/CommissionPreservationFundMandatory");
                }
                else
                {
                    resultList.Add("/Commission/CommissionSection14Mandatory");
                }
            }
            return resultList;
        }

        private DalroRelResultList CheckMandatoryValues(Quote currentQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            // A system-generated basis code is exempt from the mandatory check.
            if (!currentQuote.PolicyCommissionDetail.IsFieldSystemGeneratedCommPymtBasisCode() && !currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.HasValue)
            {
                result = result.AddAll(GetErrorForMandatoryValuesIsMissing("CommissionPaymentBasis"));
                currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.HasError = true;
            }
            // Type 'F' proposals skip the term, reinvested and upfront percentage checks, in line
            // with the setters that skip them.
            if (currentQuote.ProposalTypeCode.Val != 'F')
            {
                if (currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val == "03" && !currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.HasValue)
                {
                    result = result.AddAll(GetErrorForMandatoryValuesIsMissing("TheCommissionTerm"));
                    currentQuote.PolicyCommissionDetail.MaximumCommissionTermMonth.HasError = true;
                }
                if (currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val != "01")
                {
                    //CAF-1043 Reinvested percentage required on Transfer In
                    if(!currentQuote.IsUroReview && !currentQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.HasValue)
                    {
                        result = result.AddAll(GetErrorForMandatoryValuesIsMissing("CommissionReinvestedPercentage"));
                        currentQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.HasError = true;
                    }
                }
            }
            // The fixed amount is required for basis "04" whatever the proposal type.
            if (currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val == "04" && !currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.HasValue)
            {
                result = result.AddAll(GetErrorForMandatoryValuesIsMissing("TotalUpfrontCommissionAmount"));
                currentQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.HasError = true;
            }
            if (currentQuote.ProposalTypeCode.Val != 'F')
            {
                // The upfront percentage is required for both "03" and "05", although only "05"
                // makes it editable.
                if ((currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val == "05" || currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val == "03") && !currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.HasValue)
                {
                    result = result.AddAll(GetErrorForMandatoryValuesIsMissing("TotalUpfront"));
                    currentQuote.PolicyCommissionDetail.UpfrontCommissionPercentage.HasError = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Get basic benefit. If this benefit is still empty then create a new one and if it is not present at benefit list then add it.
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <param name="basicBenefit"></param>
        /// <returns></returns>
        public DalroRelResultList GetBasicBenefit(Quote currentQuote, out Benefit basicBenefit)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            basicBenefit = null;
            // A null quote returns an empty result with basicBenefit set to null.
            if (currentQuote != null)
            {
                // Relation between quote and benefit, commission and benefit
                basicBenefit = currentQuote.Benefits.BasicBenefit; // Don't need make individual calls to search benefit list.
                // A new basic benefit is created only when the quote has none.
                if (basicBenefit == null)
                {
                    BenefitBC benefitBC = new BenefitBC();
                    resultList.AddAll(benefitBC.CreateNewBenefit(currentQuote, true, out basicBenefit));
                    // The new benefit is added to the quote only when it received a benefit code.
                    // Otherwise it is returned unattached with an error flag.
                    if (basicBenefit.BenefitCode.HasValue) // check benefit was added correctly
                    {
                        currentQuote.Benefits.Add(basicBenefit);
                    }
                    else
                    {
                        resultList.Add("/QuoteBenefit/BenefitCodeInvalid");
                        basicBenefit.BenefitCode.HasError = true;
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Set basic benefit.
        /// </summary>
        /// <param name="currentQuote"></param>
        /// <param name="basicBenefit"></param>
        /// <returns></returns>
        public DalroRelResultList SetBasicBenefit(Quote currentQuote, Benefit basicBenefit)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (currentQuote != null)
            {
                // Relation between quote and benefit, commission and benefit
                Benefit existingBasicBenefit = currentQuote.Benefits.BasicBenefit; // Don't need make individual calls to search benefit list.
                if (basicBenefit != null && !ReferenceEquals(basicBenefit, existingBasicBenefit))
                {
                    currentQuote.Benefits.Add(basicBenefit);
                }
            }
            return resultList;
        }

        /// <summary>
        /// The message for a commission value that must be captured but is missing, e.g.
        /// "TotalUpfront" gives "/Commission/TotalUpfrontMandatory".
        /// </summary>
        private DalroRelResultList GetErrorForMandatoryValuesIsMissing(string fieldName)
        {
            DalroRelResultList result = new DalroRelResultList();
            result.Add("/Commission/" + fieldName + "Mandatory");
            return result;
        }

        /// <summary>
        /// Sets the commission screen's defaults: a conventional annuity's (A, O) purchase price as its
        /// investment amount (ImmediateAnnuityCalculation), the benefit options the commission rests on,
        /// the commission types open to the package, then term, fee, reinvested and upfront percentages.
        /// </summary>
        public DalroRelResultList InitialiseCommission(Quote currentQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (currentQuote.PackageClass == "A" || currentQuote.PackageClass == "O")
            {
                resultList.AddAll(ImmediateAnnuityCalculation(currentQuote));
            }
            resultList.AddAll(GetLivesCoveredOption(currentQuote));
            resultList.AddAll(PopulateOccupationalLoading(currentQuote));
            resultList.AddAll(GetMedicalCardAvailableIndicator(currentQuote));
            resultList.AddAll(GetPremiumDiscountTypeCode(currentQuote));
            resultList.AddAll(GetPremiumDiscountPercentage(currentQuote));
            resultList.AddAll(EnableCommissionType(currentQuote));
            // the term, fee and percentages are looked up for the payment basis: none before it is chosen
            if (resultList.ErrorLevel == Severity.Error || !currentQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.HasValue) return resultList;
            resultList.AddAll(SetCommissionTerm(currentQuote));
            resultList.AddAll(SetFixedCommissionFee(currentQuote));
            resultList.AddAll(SetReinvestedPercentage(currentQuote));
            resultList.AddAll(SetUpfrontCommissionPercentage(currentQuote));
            return resultList;
        }

        #endregion validation and defaulting
    }
}
