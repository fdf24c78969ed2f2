/*
 * Creates, checks, prices and stores insurance quotes, and prepares the companion FLIP record, the
 * portfolio transfer and the hand-off to an external viewer. Almost every method passes its work
 * to the static IO.IO layer, a rules class or another business component, and returns a
 * DalroRelResultList of messages that callers merge with AddAll. Longer flows stop on their own
 * condition: some stop once the merged list has any error, others only once its ErrorLevel is
 * FATAL. The only state is the Quote passed in, which methods change in place; the class keeps
 * only a static logger. SetupNewQuote runs before ProcessPackageClass and before a quote is
 * stored, and CalculateQuoteValues refreshes the commission fields that the preview then reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Business.Rules;
using DalroRel.Util;
using DalroRel.Util.Message;
using log4net;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Util.Containers;
using System.Reflection;
using Microsoft.Win32;
using Diagnostics = System.Diagnostics;


namespace DalroRel.Business.Components
{
    public partial class QuoteBC
    {
        /// <summary>
        /// Static logger named after this class; it is used here only to warn when a configuration
        /// value is missing and a default is used instead.
        /// </summary>
        private static readonly ILog LOG = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Public
        #region static methods
        /// <summary>
        /// Decides whether the default premium entry date should be skipped. It is skipped when the
        /// quote converts existing policies or has proposal type 'F', the type PopulateFLIP sets.
        /// For example, a quote with two converted policies skips it even if its proposal type is
        /// not 'F'.
        /// </summary>
        public static DalroRelResultList ProcessPackageClass(Quote quote)
        {
            bool excludeEntryDate = false;
            if (quote.ConvertedPolicyList.Count > 0 || quote.ProposalTypeCode.Val == 'F')
            {
                excludeEntryDate = true;
            }
            return ProcessPackageClass(quote, excludeEntryDate);
        }

        /// <summary>
        /// All three package validations run whatever the earlier ones report, so every message
        /// comes back at once. The default premium entry date is set only when none of them
        /// reported an error and the caller did not ask to exclude it.
        /// </summary>
        public static DalroRelResultList ProcessPackageClass(Quote quote, bool excludeEntryDate)
        {
            DalroRelResultList results = new DalroRelResultList();

            results.AddAll(PackageRules.ValidatePackageClass(quote));
            results.AddAll(PackageRules.ValidateCapitalSourceCode(quote));
            results.AddAll(PackageRules.ValidateAnnuityInterestRates(quote));

            if (!results.HasError && !excludeEntryDate)
            {
                PackageRules.DetermineDefaultPremiumEntryDate(quote);
            }
            return results;
        }

        #endregion

        /// <summary>
        /// If the person using the app is an URO and if the package is Future Choice and not a flip the URO review is allowed
        /// </summary>
        public DalroRelResultList SetUROReviewAllowed(Quote currQuote)
        {

            // The configuration ID is the prefix "URO" followed by the intermediary number, so
            // intermediary 1234 is looked up as "URO1234".
            DalroRelResultList results = new DalroRelResultList();

            IList<DataPair> ouputStatus;
            string configID = "URO" + currQuote.QuoteIntermediary.IntermediaryNb.ToString();
            results.AddAll(IO.IO.IsUROAllowed(configID, out ouputStatus));

            // An empty result is treated the same as a first entry whose second item is "N": the
            // review is switched off and locked. Only the first returned pair is read.
            if (ouputStatus.Count == 0 || Convert.ToString(ouputStatus[0].Item2) == "N")
            {
                currQuote.IsUroReview.Val = false;
                currQuote.IsUroReview.ReadOnly = true;
                return results;
            }
            // Even when the intermediary is allowed, the review is cleared and locked for every
            // package class except "F".
            if ((string)currQuote.PackageClass != "F")
            {
                //Reset the URO review if the package is not FC
                currQuote.IsUroReview.Val = false;
                currQuote.IsUroReview.ReadOnly = true;
                return results;
            }
            // Only the lock is lifted here and the current value is kept, so an earlier choice on
            // the quote stays as it was.
            currQuote.IsUroReview.ReadOnly = false;
            return results;
        }


        /// <summary>
        /// If the person using the app has the right authority to increase investment limits the flag is set.
        /// </summary>
        public DalroRelResultList SetIncreaseInvestmentLimitsAllowed(Quote currQuote)
        {
            // The configuration ID is "IIL" followed by the intermediary number. Unlike the URO
            // check, any returned row unlocks the flag and its content is not read.
            DalroRelResultList results = new DalroRelResultList();

            IList<DataPair> ouputStatus;
            string configID = "IIL" + currQuote.QuoteIntermediary.IntermediaryNb.ToString();
            results.AddAll(IO.IO.IsIncreaseInvestLimitsAllowed(configID, out ouputStatus));

            if (ouputStatus.Count > 0)
            {
                currQuote.IsIncreaseInvestmentLimitsAllowed.ReadOnly = false;
                return results;
            }
            // When no row comes back, the flag is locked and forced to false, so a value carried
            // on an older quote cannot stay set.
            currQuote.IsIncreaseInvestmentLimitsAllowed.ReadOnly = true;
            currQuote.IsIncreaseInvestmentLimitsAllowed.Val = false;
            return results;
        }

        /// <summary>
        /// Purge old transitional Quotes
        /// </summary>
        public DalroRelResultList DeleteOldTempQuotes()
        {
            string staleDays;
            // A failed configuration read returns at once, so nothing is deleted.
            DalroRelResultList results = IO.IO.GetConfigValue("OLD QUOTE DAYS", out staleDays);
            if (results.HasError)
            {
                return results;
            }

            // A missing setting falls back to 10 days and is logged as a warning. A value that is
            // present but not numeric makes Convert.ToInt32 throw before anything is deleted.
            if (staleDays == null)
            {
                staleDays = "10";
        
                if (LOG.IsWarnEnabled)
                {
                    LOG.WarnFormat("Days defining old quotes not found in configuration. Defaulting to {0}", staleDays);
                }

            }
            return IO.IO.DeleteOldTempQuotes(Convert.ToInt32(staleDays));
        }



        /// <summary>
        /// Creates a new Transitional
        /// </summary>
        public DalroRelResultList StoreTemporaryQuote(Quote quote, out QuoteKey key)
        {
            // Saves the quote as a new temporary copy through a new SerialisedQuoteDAO and returns
            // the key that the DAO issues. The returned list is always empty because nothing is
            // added to it here.
            DalroRelResultList results = new DalroRelResultList();
            SerialisedQuoteDAO temporaryQuoteDAO = new SerialisedQuoteDAO();
            key = temporaryQuoteDAO.SaveQuote(quote);
            return results;
        }

        /// <summary>
        /// Update a temp quote
        /// </summary>
        public DalroRelResultList StoreTemporaryQuote(Quote quote, QuoteKey key)
        {
            // Writes the quote over the temporary copy already held under the given key. The
            // returned list is always empty.
            DalroRelResultList results = new DalroRelResultList();

            SerialisedQuoteDAO dao = new SerialisedQuoteDAO();
            dao.SaveQuote(quote, key);
            return results;
        }

        /// <summary>
        /// Retrieves a Quote
        /// </summary>
        public DalroRelResultList GetTemporaryQuote(QuoteKey key, out Quote quote)
        {
            // Loads the temporary copy stored under the key. Whatever the DAO returns is passed
            // straight out, and the result list stays empty.
            DalroRelResultList results = new DalroRelResultList();
            SerialisedQuoteDAO temporaryQuoteDAO = new SerialisedQuoteDAO();
            quote = temporaryQuoteDAO.GetQuote(key);
            return results;
        }

        /// <summary>
        /// Deletes a Quote
        /// </summary>
        public DalroRelResultList DeleteTemporaryQuote(QuoteKey key)
        {
            // Removes the temporary copy stored under the key. The returned list is always empty.
            DalroRelResultList results = new DalroRelResultList();
            SerialisedQuoteDAO temporaryQuoteDAO = new SerialisedQuoteDAO();
            temporaryQuoteDAO.DeleteQuote(key);
            return results;
        }        

        internal DalroRelResultList CreateNewQuote(Intermediary intermediary, Client owner, out QuoteKey key)
        {
            // Builds a brand-new quote. The package class code is set first, then intermediary,
            // owner and numbering are applied, and the quote is stored only when setup reported no
            // error. After an error the key stays null, so callers must check it.
            DalroRelResultList results = new DalroRelResultList();
            Quote quote = new Quote();
            key = null;
            PackageRules.SetupPackageClassCode(quote);
            results.AddAll(SetupNewQuote(quote, intermediary, owner));
            if (!results.HasError)
            {
                results.AddAll(this.StoreTemporaryQuote(quote, out key));
            }

            return results;
        }

        internal DalroRelResultList CreateNewQuoteFromExisting(Quote existingQuote, Client owner, out QuoteKey key)
        {
            DalroRelResultList results = new DalroRelResultList();
            Quote quote = new Quote();
            key = null;
            // With the same owner, the existing quote object itself is reused and changed in
            // place. Because it already has a policy number, SetupNewQuote gives it the next quote
            // number on that policy. For a different owner, a fresh quote receives only the
            // package class, so it gets a new policy number and its own portfolio.
            if (existingQuote.Owner.AbsoluteKey == owner.AbsoluteKey)
            {
                quote = existingQuote;
            }
            else
            {
                quote.PackageClass.Val = existingQuote.PackageClass.Val;
            }
            results.AddAll(SetupNewQuote(quote, existingQuote.QuoteIntermediary, owner));
            if (!results.HasError)
            {
                // The checks below run in order, and each is skipped once an earlier step has
                // reported an error.
                results.AddAll(InsuredLifeBC.CheckLivesWithDB(quote.InsuredLives));
            }

            if (!results.HasError)
            {
                results.AddAll(BenefitBC.CheckClientBenefitWithDB(quote.Benefits));
            }

            // FLIP benefits are checked only when the quote carries FLIP information.
            if (!results.HasError && quote.FLIPPolicyInfo != null)
            {
                results.AddAll(BenefitBC.CheckClientBenefitWithDB(quote.FLIPPolicyInfo.FLIPBenefits));
            }

            if (!results.HasError)
            {
                // Package rules run after the database checks, and the quote is stored only if
                // none of the steps failed; otherwise the key stays null.
                results.AddAll(ProcessPackageClass(quote));
            }
            if (!results.HasError)
            {
                results.AddAll(this.StoreTemporaryQuote(quote, out key));
            }

            return results;
        }

        internal DalroRelResultList UpdateTransferFlag(IDictionary<string,bool> portfolioDictionary)
        {
            return IO.IO.UpdateTransferFlag(portfolioDictionary);
        }

        internal DalroRelResultList ValidateQuote(Quote currQuote)
        {
            // Runs the validation steps in a fixed order: lives, quote details, payment, policy,
            // benefits, commission and then, for conversions only, conversion post-processing.
            // After each step the merged list is checked, and the method stops only when its
            // ErrorLevel is FATAL. Lesser errors let later steps run and are all returned
            // together.
            DalroRelResultList results = new DalroRelResultList();
            // Lives come first; ValidateLives also rewrites each life's AgeNextBirthday before the
            // later steps see the quote.
            results.AddAll(this.ValidateLives(currQuote));
            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            results.AddAll(this.ValidateQuoteDetails(currQuote));
            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            results.AddAll(this.ValidatePaymentDetails(currQuote));
            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            results.AddAll(this.ValidatePolicyDetails(currQuote));
            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            results.AddAll(this.ValidateBenefits(currQuote));
            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            results.AddAll(this.ValidateCommission(currQuote));
            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            // ValidateConversions repeats this test itself; the outer test only skips the call for
            // quotes that are not conversions.
            if (currQuote.IsConversion)
            {
                results.AddAll(this.ValidateConversions(currQuote));
                if (results.ErrorLevel == Severity.FATAL)
                {
                    return results;
                }
            }

            return results;
        }

        internal DalroRelResultList SaveQuote(Quote currQuote, string appType)
        {
            DalroRelResultList results = new DalroRelResultList();

            string termDisplay;
            // Messages from the term lookup are kept, but they do not stop the save; the term text
            // is built from whatever value came back.
            results.AddAll(this.GetPackagePremiumTermDisplay(currQuote, out termDisplay));

            string termToDisplay = GetTermToDisplay(currQuote, termDisplay);
            string appVersion = GetAppVersion();

            // The version stamped on the quote comes from the registry. When none is found, it is
            // left empty, except for the "WEB" app type, which gets a fixed version string. The
            // app type is upper-cased and trimmed first, so " web " also matches.
            if (appVersion != null && appVersion != string.Empty)
            {
                currQuote.DalroRelVersionNumber = appVersion;
            }
            else
            {
                currQuote.DalroRelVersionNumber = string.Empty;

                if (appType.ToUpper().Trim() == "WEB")
                {
                    currQuote.DalroRelVersionNumber = "15.2.0";
                }
            }



            // The term text is saved with the quote so the stored record shows the term without
            // having to work it out again.
            results.AddAll(IO.IO.SaveQuote(currQuote, termToDisplay));
            return results;
        }

        private string GetAppVersion()
        {
            // Returns the "Version" value from a key under the current user's registry hive, or an
            // empty string when the key is absent or the value is missing or empty. It never
            // returns null.
            string appVersion = string.Empty;

            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\\Evlevo IT Services\\DrataTiaQuotes\\DalroRel");
            if (rKey != null)
            {
                object regValue = rKey.GetValue("Version");
                if (regValue != null && regValue.ToString().Length > 0)
                {
                    appVersion = regValue.ToString();
                }
            }

            return appVersion;
        }

        internal DalroRelResultList DeleteQuote(Quote currQuote)
        {
            // Deletes the stored quote through the IO layer; messages are passed back unchanged.
            return IO.IO.DeleteQuote(currQuote);
        }

        internal DalroRelResultList UpdateQuoteLastUsedDate(Quote currQuote)
        {
            // Records in storage that the quote has just been used.
            return IO.IO.UpdateQuoteLastUsedDate(currQuote);
        }

        internal DalroRelResultList GetQuote(string portfolioNb, string policyNb, string quoteNb, out Quote currQuote)
        {
            // Loads a stored quote by its portfolio, policy and quote numbers.
            return IO.IO.GetQuote(portfolioNb, policyNb, quoteNb, out currQuote);
        }





        internal DalroRelResultList FindExistingQuote(QuoteSearchCriteria criteria, out IList<ExistingQuoteView> quoteList)
        {
            // After the search, every quote marked special is locked read-only so the mark cannot
            // be changed from the list. Quotes that are unmarked or have no special flag keep
            // their state.
            DalroRelResultList results = IO.IO.FindExistingQuote(criteria, out quoteList);
            foreach (ExistingQuoteView quoteView in quoteList)
            {
                if (quoteView.SpecialQuote != null && quoteView.SpecialQuote.Val == true)
                {
                    quoteView.SpecialQuote.ReadOnly = true;
                }
            }
            return results;
        }

        internal DalroRelResultList DeletePortfolio(Portfolio currPortfolio)
        {
            // Deletes a whole portfolio through the IO layer.
            return IO.IO.DeletePortfolio(currPortfolio);
        }

        internal DalroRelResultList GetTransferPortfolio(int intermediaryNb, out IList<TransferQuoteView> portfolioList)
        {
            // Lists the portfolios of the intermediary that can be transferred.
            return IO.IO.GetTransferPortfolio(intermediaryNb, out portfolioList);
        }

        internal DalroRelResultList GetPortfolioWorkSpace(int intermediaryNb, out IList<ReviewQuoteView> portfolioList)
        {
            // Loads the intermediary's review workspace and locks the special mark on every quote
            // that has it set, as the existing-quote search does.
            DalroRelResultList results = IO.IO.GetPortfolioWorkSpace(intermediaryNb, out portfolioList);
            foreach (ReviewQuoteView quoteView in portfolioList)
            {
                if (quoteView.SpecialQuote != null && quoteView.SpecialQuote.Val == true)
                {
                    quoteView.SpecialQuote.ReadOnly = true;
                }
            }
            return results;
        }

        internal DalroRelResultList SavePortfolioWorkSpace(int intermediaryNb, string portfolioNb)
        {
            // Adds a portfolio to the intermediary's workspace.
            return IO.IO.SavePortfolioWorkSpace(intermediaryNb, portfolioNb);
        }
        internal DalroRelResultList DeletePortfolioWorkSpace(int intermediaryNb, string portfolioNb)
        {
            // Removes a portfolio from the intermediary's workspace.
            return IO.IO.DeletePortfolioWorkSpace(intermediaryNb, portfolioNb);
        }




        internal DalroRelResultList LoadPreviewInformation(Quote currQuote, out decimal totalHighValue, out decimal totalLowValue, out decimal commission)
        {
            // Both maturity totals start at zero and stay zero unless values were calculated and
            // the package class is not "F", "A" or "O".
            totalHighValue = 0;
            totalLowValue = 0;

            DalroRelResultList results = new DalroRelResultList();

            IllustrativeMaturityValues returnValues;
            // CalculateQuoteValues also refreshes the commission detail, so the commission read
            // below reflects the new premiums. If pricing fails fatally, returnValues stays null,
            // both totals stay zero and the commission is the one already stored on the quote.
            results.AddAll(CalculateQuoteValues(currQuote, out returnValues));


            if (returnValues != null
                && currQuote.PackageClass != "F"
                && currQuote.PackageClass != "A"
                && currQuote.PackageClass != "O"
                && returnValues != null && returnValues.PolicyImage != null
                && returnValues.PolicyImage.MaturityValues != null && returnValues.PolicyImage.MaturityValues.Count > 0)
            {
                // Only the first maturity value entry is used as the total; any later entries are
                // ignored here.
                totalLowValue = returnValues.PolicyImage.MaturityValues[0].LowValue.Val;
                totalHighValue = returnValues.PolicyImage.MaturityValues[0].HighValue.Val;

            }
            commission = CalculateDisplayCommission(currQuote);

            return results;
        }

        private DalroRelResultList ChangeCommissionPaymentBasisCode(Quote currQuote)
        {
            // The commission-changed message is added before anything is recalculated, so callers
            // see it even if a later step adds errors.
            DalroRelResultList results = new DalroRelResultList();

            results.Add("/Commission/CommissionChanged");

            // The basis code is set before the amounts are recalculated, so the IO calls below
            // work from the new code "02".
            currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode.Val = "02";

            results.AddAll(GetCommissionAmount(currQuote));
            results.AddAll(GetCommissionConversionTransferAmount(currQuote));


            return results;

        }

        private void UpdateIllustrativeMaturityValues(Quote currQuote, IllustrativeMaturityValues returnValues)
        {
            // Copies engine results into the quote by position: benefit i, detail j, loading k and
            // fund j of the returned image are written into the same positions on the quote. The
            // quote must therefore hold at least as many benefits, details, loadings and funds, in
            // the same order, as the image.
            if (returnValues.PolicyImage != null)
            {
                currQuote.Premium.Val = returnValues.PolicyImage.TotalPremiumFirstDuration.Val;
                currQuote.MaturityBonus.Val = returnValues.PolicyImage.MaturityBonus.Val;

                if (returnValues.PolicyImage.Benefits.BasicBenefit != null)
                {
                    currQuote.Benefits.BasicBenefit.HighRIRPercentage.Val = returnValues.PolicyImage.Benefits.BasicBenefit.HighRIRPercentage.Val;
                    currQuote.Benefits.BasicBenefit.LowRIRPercentage.Val = returnValues.PolicyImage.Benefits.BasicBenefit.LowRIRPercentage.Val;
                }

                for (int i = 0; i < returnValues.PolicyImage.Benefits.Count; i++)
                {
                    Benefit rvBenefit = returnValues.PolicyImage.Benefits[i];

                    for (int j = 0; j < returnValues.PolicyImage.Benefits[i].BenefitDetailList.Count; j++)
                    {
                        ClientBenefitDetail rvBenefitDetail = rvBenefit.BenefitDetailList[j];

                        for (int k = 0; k < rvBenefitDetail.LoadingList.Count; k++)
                        {
                            BenefitLoading rvBenefitLoading = rvBenefitDetail.LoadingList[k];

                            currQuote.Benefits[i].BenefitDetailList[j].LoadingList[k].CostOfLoadingCover.Val =
                                rvBenefitLoading.CostOfLoadingCover.Val;
                            currQuote.Benefits[i].BenefitDetailList[j].LoadingList[k].ExtraMortalityPremium.Val =
                                rvBenefitLoading.ExtraMortalityPremium.Val;
                            currQuote.Benefits[i].BenefitDetailList[j].LoadingList[k].LoadingOfficePremium.Val =
                                rvBenefitLoading.LoadingOfficePremium.Val;
                            currQuote.Benefits[i].BenefitDetailList[j].LoadingList[k].Term.Val =
                                rvBenefitLoading.Term.Val;
                            currQuote.Benefits[i].BenefitDetailList[j].LoadingList[k].TypeCode.Val =
                                rvBenefitLoading.TypeCode.Val;
                        }
                    }
                    currQuote.Benefits[i].OfficePremium.Val = rvBenefit.OfficePremium.Val;
                    currQuote.Benefits[i].SumInsuredAtRisk.Val = rvBenefit.SumInsuredAtRisk.Val;
                    currQuote.Benefits[i].ValuationPremium.Val = rvBenefit.ValuationPremium.Val;
                    currQuote.Benefits[i].ValuationSumInsured.Val = rvBenefit.ValuationSumInsured.Val;
                    currQuote.Benefits[i].AllocationAmount.Val = rvBenefit.AllocationAmount.Val;
                    currQuote.Benefits[i].ExpensePremium.Val = rvBenefit.ExpensePremium.Val;
                    currQuote.Benefits[i].CostOfCover.Val = rvBenefit.CostOfCover.Val;
                    currQuote.Benefits[i].GuaranteedDeathCover.Val = rvBenefit.GuaranteedDeathCover.Val;

                    for (int j = 0; j < rvBenefit.InvestmentFundList.Count; j++)
                    {
                        InvestmentFund rvFund = rvBenefit.InvestmentFundList[j];
                        currQuote.Benefits[i].InvestmentFundList[j].PolicyExpensesYearToDate.Val = rvFund.PolicyExpensesYearToDate.Val;
                        currQuote.Benefits[i].InvestmentFundList[j].TotalCredit.Val = rvFund.TotalCredit.Val;

                        // For packages "FGE", "FGD" and "FGR", the EMV amount is set to 0 and the
                        // guaranteed maturity value is left alone. For other packages, the EMV is
                        // copied, and the guaranteed maturity value is copied only when the
                        // benefit has exactly one fund. For example, a benefit with two funds
                        // keeps its own guaranteed values.
                        if (currQuote.PackageCode != "FGE" && currQuote.PackageCode != "FGD" && currQuote.PackageCode != "FGR")
                        {
                            if (rvBenefit.InvestmentFundList.Count == 1)
                            {
                                currQuote.Benefits[i].InvestmentFundList[j].GuaranteedMaturityValue.Val =
                                rvFund.GuaranteedMaturityValue.Val;
                            }

                            currQuote.Benefits[i].InvestmentFundList[j].LatestQuotedEmvAmount.Val =
                                rvFund.LatestQuotedEmvAmount.Val;
                        }
                        else
                        {
                            currQuote.Benefits[i].InvestmentFundList[j].LatestQuotedEmvAmount.Val = 0;
                        }
                    }

                    currQuote.Benefits[i].OfficePremium.Val = rvBenefit.OfficePremium.Val;
                }
            }
        }

        private DalroRelResultList PopulateMedicalLoading(Quote currQuote)
        {
            List<ClientBenefitDetail> benefitDetailList;
            bool aidsTestRequired;

            DalroRelResultList results = new DalroRelResultList();

            // The IO layer returns loadings per benefit plus a flag for whether an AIDS test is
            // required.
            results.AddAll(IO.IO.PopulateMedicalLoading(currQuote, out benefitDetailList, out aidsTestRequired));

            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            // When the test is required, no loading is copied and the quote keeps its current
            // loadings. Otherwise benefit i's loadings go into the first detail of the quote's
            // benefit i, by position.
            if (!aidsTestRequired)
            {
                for (int i = 0; i < benefitDetailList.Count; i++)
                {
                    for (int j = 0; j < benefitDetailList[i].LoadingList.Count; j++)
                    {
                        currQuote.Benefits[i].BenefitDetailList[0].LoadingList[j].ExtraLoadPerThousandRateAmount.Val = benefitDetailList[i].LoadingList[j].ExtraLoadPerThousandRateAmount.Val;
                        currQuote.Benefits[i].BenefitDetailList[0].LoadingList[j].ExtraMortalityPremium.Val = benefitDetailList[i].LoadingList[j].ExtraMortalityPremium.Val;
                        currQuote.Benefits[i].BenefitDetailList[0].LoadingList[j].TypeCode.Val = benefitDetailList[i].LoadingList[j].TypeCode.Val;
                        currQuote.Benefits[i].BenefitDetailList[0].LoadingList[j].Term.Val = benefitDetailList[i].LoadingList[j].Term.Val;
                    }
                }

            }
            return results;
        }



        private DalroRelResultList GetMortalityGuaranteeTerm(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            int guaranteedTerm = 0;
            // The guaranteed term is written only when the lookup reports no error; otherwise the
            // quote keeps its previous term.
            results.AddAll(IO.IO.GetMortalityGuaranteeTerm(currQuote, out guaranteedTerm));
            if (!results.HasError)
            {
                currQuote.GuaranteedTerm.Val = guaranteedTerm;
            }
            return results;
        }

        private DateTime GetFlipFirstDeductionDate(Quote currQuote)
        {
            // The starting date is the stop-order first deduction date. Year 1 is the value of an
            // unset DateTime, so an unset or defaulted date is replaced by the package's default
            // premium entry date.
            DateTime firstDeductionDate = currQuote.StopOrderFirstDeductionDate.Val;

            if (!currQuote.StopOrderFirstDeductionDate.HasValue || currQuote.StopOrderFirstDeductionDate.Val.Year == 1)
            {
                firstDeductionDate = PackageRules.GetDefaultPremiumEntryDate(currQuote);
            }


            // The payment mode can override the starting date: '2' takes the stop-order date when
            // it is set, '3' works from the first deduction date, and '4' uses the first of the
            // month after the quote date. Any other code keeps the starting date.
            switch (currQuote.ModeOfPaymentCode.Val)
            {
                case '2':
                    if (currQuote.StopOrderFirstDeductionDate.HasValue)
                    {
                        if (currQuote.StopOrderFirstDeductionDate.Val.Year != 1)
                        {
                            firstDeductionDate = currQuote.StopOrderFirstDeductionDate.Val;
                        }
                    }
                    break;
                case '3':
                    if (currQuote.FirstDeductionDate.HasValue)
                    {
                        if (currQuote.FirstDeductionDate.Val.Year != 1)
                        {
                            // A first deduction on day 15 or later moves to the 1st of the
                            // following month, while one on days 1 to 14 is used as it is. For
                            // example, day 20 of a month becomes day 1 of the next month, and day
                            // 10 stays.
                            if (currQuote.FirstDeductionDate.Val.Day >= 15)
                            {
                                firstDeductionDate = SetDateNextMonthFirstDay(currQuote.FirstDeductionDate.Val);
                            }
                            else
                            {
                                firstDeductionDate = currQuote.FirstDeductionDate.Val;
                            }
                        }
                    }
                    break;
                case '4':
                    firstDeductionDate = SetDateNextMonthFirstDay(currQuote.QuoteDate.Val);
                    break;
            }
            return firstDeductionDate;
        }

        private DateTime SetDateNextMonthFirstDay(DateTime date)
        {
            // AddMonths moves forward one calendar month and the day is then forced to 1, so any
            // day in December gives 1 January of the following year.
            DateTime tempDate = date.AddMonths(1);
            return new DateTime(tempDate.Year, tempDate.Month, 1);
        }

        private int CalculateNoMonth(DateTime date1, DateTime date2)
        {
            // Counts whole calendar months from date1 to date2, ignoring the day. Both dates are
            // first raised to a fixed lower bound, so earlier or unset dates count from that
            // bound.
            DateTime lowerDate = new DateTime(1899, 12, 1);

            DateTime dateNGD = date1;
            if (dateNGD < lowerDate) dateNGD = lowerDate;

            DateTime dateLD = date2;
            if (dateLD < lowerDate) dateLD = lowerDate;

            // For example, month 3 of one year to month 1 of the next gives 12 × 1 + 1 − 3 = 10.
            // The result is negative when date2 is the earlier date.
            return 12 * (dateLD.Year - dateNGD.Year) + dateLD.Month - dateNGD.Month;
        }

        private DateTime GetFlipNextDeductionDate(Quote currQuote)
        {
            // The default is the first of next month counted from the current date. The FLIP's own
            // payment mode then decides: '2' uses its stop-order date as it is, '3' rolls a day of
            // 15 or later to the next month's 1st, and '1' uses the default premium entry date.
            // Any other code keeps the default.
            DateTime firstDeductionDate = SetDateNextMonthFirstDay(DataItemUtil.GetCurrentDate());

            switch (currQuote.FLIPPolicyInfo.ModeOfPaymentCode.Val)
            {
                case '2':
                    if (currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.HasValue)
                    {
                        firstDeductionDate = currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val;
                    }
                    break;
                case '3':
                    if (currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.HasValue)
                    {
                        if (currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val.Day >= 15)
                        {
                            firstDeductionDate = SetDateNextMonthFirstDay(currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val);
                        }
                        else
                        {
                            firstDeductionDate = currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val;
                        }
                    }
                    break;
                case '1':
                    firstDeductionDate = PackageRules.GetDefaultPremiumEntryDate(currQuote);
                    break;
            }
            return firstDeductionDate;
        }

        internal DalroRelResultList CheckAIDSTestApplicable(Quote currQuote, out bool isAIDSTestApplicable)
        {
            // Asks the product rules whether a voluntary AIDS test applies to this quote.
            return ProductRuleDAO.CheckVoluntaryAIDSTestApplicable(currQuote, out isAIDSTestApplicable);
        }

        private DalroRelResultList GetCommissionCreditCode(Quote currQuote)
        {
            char creditCode;

            DalroRelResultList results = new DalroRelResultList();

            // The credit code is written only when the lookup is not fatal and the quote has a
            // basic benefit; otherwise the stored code stays as it was.
            results.AddAll(IO.IO.GetCommissionCreditCode(currQuote, out creditCode));

            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            if (currQuote.Benefits.BasicBenefit != null)
            {
                currQuote.PolicyCommissionDetail.CreditCode.Val = creditCode;
            }
            return results;
        }

        private DalroRelResultList GetCommissionAmount_Old(Quote currQuote)
        {
            // Fetches ten commission values from the IO layer, but only the total upfront amount
            // and the lump-sum gross amount are written to the quote; the other eight are not
            // used.
            decimal chargeUpfrontCommissionTypePercentage;
            decimal upfrontCommissionFactor;
            decimal upfrontCommissionDiscountedRatePercentage;
            decimal lumpsumCommissionTypeCode;
            decimal lumpsumCommissionBasisCode;
            decimal totalUpfrontCommissionAmount;
            decimal lumpsumGrsCommissionAmount;
            decimal totalInitialAsAndWhenAmount;
            decimal totalInitialAsAndWhen1Amount;
            decimal totalInitialAsAndWhen2Amount;

            DalroRelResultList results = new DalroRelResultList();

            results.AddAll(IO.IO.GetCommissionAmount(currQuote,
                                                      out chargeUpfrontCommissionTypePercentage,
                                                      out upfrontCommissionFactor,
                                                      out upfrontCommissionDiscountedRatePercentage,
                                                      out lumpsumCommissionTypeCode,
                                                      out lumpsumCommissionBasisCode,
                                                      out totalUpfrontCommissionAmount,
                                                      out lumpsumGrsCommissionAmount,
                                                      out totalInitialAsAndWhenAmount,
                                                      out totalInitialAsAndWhen1Amount,
                                                      out totalInitialAsAndWhen2Amount));

            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            currQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.Val = totalUpfrontCommissionAmount;
            currQuote.PolicyCommissionDetail.LumpsumCommissionAmount.Val = lumpsumGrsCommissionAmount;

            return results;
        }

        private DalroRelResultList GetCommissionAmount(Quote currQuote)
        {
            Q12Result q12Result;


            DalroRelResultList results = new DalroRelResultList();

            // All commission figures come back in one result object; a fatal lookup leaves every
            // commission field on the quote unchanged.
            results.AddAll(IO.IO.GetCommissionAmount(currQuote, out q12Result));

            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }
            currQuote.PolicyCommissionDetail.ChargeUpfrontCommissionTypePercentage.Val = q12Result.ChargeUpfrontCommissionTypePercentage;
            currQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.Val = q12Result.TotalUpfrontCommissionAmount;
            currQuote.PolicyCommissionDetail.UpfrontCommissionDiscountRatePercentage.Val = q12Result.UpfrontCommissionDiscountedRatePercentage;
            currQuote.PolicyCommissionDetail.LumpsumCommissionAmount.Val = q12Result.LumpsumGrsCommissionAmount;
            currQuote.PolicyCommissionDetail.LumpsumCommissionTypeCode.Val = q12Result.LumpsumCommissionTypeCode;
            // The three "as and when" totals map crosswise: amount 2 becomes the total after the
            // discounted term, amount 1 the total for the discounted term, and the plain amount
            // the total for the whole premium paying term.
            currQuote.PolicyCommissionDetail.TotalAsAndWhenAfterDiscountedTerm.Val = q12Result.TotalInitialAsAndWhen2Amount;
            currQuote.PolicyCommissionDetail.TotalAsAndWhenForDiscountedTerm.Val = q12Result.TotalInitialAsAndWhen1Amount;
            currQuote.PolicyCommissionDetail.TotalAsAndWhenForPremiumPayingTerm.Val = q12Result.TotalInitialAsAndWhenAmount;
            currQuote.PolicyCommissionDetail.LumpsumCommissionBasisCode.Val = q12Result.LumpsumCommissionBasisCode;

            currQuote.IsNewCommissionStructure.Val = q12Result.NewCommissionStructureIndicator;

            // Benefit entries are matched to the quote's benefits by index, so the quote must have
            // at least as many benefits as the result, in the same order.
            for (int benefitCount = 0; benefitCount < q12Result.BenefitInfo.Count; benefitCount++)
            {
                Q12Result_Benefit benefitInfo = q12Result.BenefitInfo[benefitCount];
                Benefit currQuoteBenefit = currQuote.Benefits[benefitCount];
                currQuoteBenefit.DiscountCommissionTermMonth.Val = benefitInfo.DiscountTermMonth;
                currQuoteBenefit.StructureCode.Val = benefitInfo.BenefitStructureCode;
                currQuoteBenefit.BasisCode.Val = benefitInfo.CommissionBasisCode;

                // The commission list is cleared before it is rebuilt, so repeated calculations
                // replace entries instead of adding to them. Entries with an empty type code are
                // skipped.
                currQuoteBenefit.BenefitCommissionInfo.Clear();
                foreach (Q12CommissionAmounts commissionAmounts in benefitInfo.CommissionAmountInfo)
                {
                    if (commissionAmounts.CommissionTypeCode.Length > 0)
                    {
                        BenefitCommission benefitCommission = new BenefitCommission();
                        benefitCommission.Commission.Val = commissionAmounts.CommissionAmount;
                        benefitCommission.CommissionTypeCode.Val = commissionAmounts.CommissionTypeCode;
                        benefitCommission.CommissionTypePercentage.Val = commissionAmounts.CommissionPercentage;
                        currQuoteBenefit.BenefitCommissionInfo.Add(benefitCommission);
                    }
                }

                foreach (Q12Loading q12Loading in benefitInfo.LoadingInfo)
                {
                    // A loading type code of '\0', the default char, marks an empty slot and is
                    // ignored.
                    if (q12Loading.LoadingTypeCode != '\0')
                    {
                        // Loadings are matched by type code against the first detail of the
                        // benefit only. If two loadings share a code, both receive the same
                        // rebuilt commission list and discount term.
                        foreach (BenefitLoading benefitLoading in currQuoteBenefit.BenefitDetailList[0].LoadingList)
                        {
                            if (benefitLoading.TypeCode == q12Loading.LoadingTypeCode)
                            {
                                benefitLoading.BenefitLoadingCommissionInfo.Clear();
                                foreach (Q12CommissionAmounts commissionAmounts in q12Loading.CommissionAmountInfo)
                                {
                                    if (commissionAmounts.CommissionTypeCode.Length > 0)
                                    {
                                        BenefitLoadingCommission benefitLoadingCommission = new BenefitLoadingCommission();
                                        benefitLoadingCommission.CommissionAmount.Val = commissionAmounts.CommissionAmount;
                                        benefitLoadingCommission.CommissionTypeCode.Val = commissionAmounts.CommissionTypeCode;
                                        benefitLoading.BenefitLoadingCommissionInfo.Add(benefitLoadingCommission);
                                    }
                                }

                                benefitLoading.DiscountCommissionTermMonth.Val = q12Loading.DiscountTermMonth;
                            }
                        }

                    }
                }

            }
            return results;
        }

        private DalroRelResultList GetCommissionConversionTransferAmount(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            decimal conversionTransferAmount;
            decimal totalTransferAmount;
            decimal premiumDebt;
            decimal loanDebt;

            // Runs only for quotes that convert existing policies; with no converted policies it
            // returns an empty list and changes nothing.
            if (currQuote.ConvertedPolicyList != null
                && currQuote.ConvertedPolicyList.Count > 0)
            {
                totalTransferAmount = 0;
                premiumDebt = 0;
                loanDebt = 0;

                // Transfer amounts are reset to their originals before the conversion amount is
                // added, so calling this again does not add the amount twice.
                ResetTransferAmounts(currQuote);
                bool isComboPolicy = IsComboPolicy(currQuote);
                results.AddAll(IO.IO.GetCommissionConversionTransferAmount(currQuote, isComboPolicy, out conversionTransferAmount));

                bool processed = false;
                // Now use to convertedpolicy to calculate total and this to calculate the individual amounts
                foreach (ConvertedPolicy cp in currQuote.ConvertedPolicyList)
                {
                    if (cp.ProductLineCode == 1)
                    {
                        if (!processed)
                        {
                            cp.TransferAmount.Val = cp.TransferAmount.Val + conversionTransferAmount;
                            processed = true;
                        }
                        totalTransferAmount = totalTransferAmount + cp.TransferAmount;
                        premiumDebt = premiumDebt + cp.PremiumDebt;
                        loanDebt = loanDebt + cp.LoanDebt;
                    }
                }


                if ((totalTransferAmount - premiumDebt - loanDebt - currQuote.PremiumDiffRecoveryAmount <= 0)
                    && currQuote.ConvertedPolicyList.IgnoreMinTransferAmount == false)
                {
                    results.Add("/Conversion/ConversionPoliciesMayNotBeConverted");
                }
            }
            return results;
        }

        private void ResetTransferAmounts(Quote currQuote)
        {
            // Restores each converted policy's transfer amount to the original value it was loaded
            // with.
            foreach (ConvertedPolicy cp in currQuote.ConvertedPolicyList)
            {
                cp.TransferAmount.Val = cp.OriginalTransferAmount.Val;
            }
        }

        private DalroRelResultList GetPremiumDiscountAmount(Quote currQuote)
        {
            decimal premiumDiscount;

            DalroRelResultList results = new DalroRelResultList();

            // The discount is stored on the quote only when the lookup is not fatal.
            results.AddAll(IO.IO.GetPremiumDiscountAmount(currQuote, out premiumDiscount));

            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            currQuote.PremiumDiscount.Val = premiumDiscount;
            return results;
        }

        private DalroRelResultList GetMedicalRiskAmount(Quote currQuote)
        {
            decimal medicalRiskAmountClientA;
            decimal medicalRiskAmountClientB;
            decimal totalMedicalTradeUpBenefitAmtClientA;
            decimal totalMedicalTradeUpBenefitAmtClientB;

            DalroRelResultList results = new DalroRelResultList();

            // The medical risk amounts for the first and second lives are fetched together with
            // trade-up totals; the trade-up totals are not used here.
            results.AddAll(IO.IO.GetMedicalRiskAmount(
                currQuote,
                out medicalRiskAmountClientA,
                out medicalRiskAmountClientB,
                out totalMedicalTradeUpBenefitAmtClientA,
                out totalMedicalTradeUpBenefitAmtClientB));

            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }

            InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
            InsuredLife secondLife = currQuote.InsuredLives.SecondLife;

            // A life whose medical risk amount is zero has its voluntary AIDS test flag cleared. A
            // nonzero amount leaves the flag as it is, because this method never sets it to true.
            if (firstLife != null && medicalRiskAmountClientA == 0)
            {
                firstLife.SocioEconomicInfo.VoluntaryAIDSTest.Val = false;
            }

            if (secondLife != null && medicalRiskAmountClientB == 0)
            {
                secondLife.SocioEconomicInfo.VoluntaryAIDSTest.Val = false;
            }

            return results;
        }

        private DalroRelResultList CalculateStampDutyAmount(Quote currQuote)
        {
            decimal stampDutyAmount;
            DalroRelResultList results = new DalroRelResultList();

            // The stamp duty is written to the quote only when the calculation is not fatal.
            results.AddAll(IO.IO.CalculateStampDutyAmount(currQuote, out stampDutyAmount));

            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }
            currQuote.StampDuty.Val = stampDutyAmount;
            return results;
        }

        internal DalroRelResultList PopulateNetProjectionRates(Quote currQuote, out decimal lowRate, out decimal highRate)
        {
            // The result list starts as null and stays null when the quote has no benefits or no
            // basic benefit, so callers must allow for a null list. In that case both rates are
            // zero.
            DalroRelResultList results = null;
            highRate = 0;
            lowRate = 0;
            if (currQuote.Benefits != null && currQuote.Benefits.BasicBenefit != null)
            {
                // The IO method takes the high rate before the low rate; the out variables are
                // matched by name, so they do not swap.
                results = IO.IO.GetNetLowerHigherProjectionRates(currQuote, currQuote.Benefits.BasicBenefit.BenefitCode, 0, 0, out highRate, out lowRate);

            }

            return results;
        }

        internal DalroRelResultList PopulateGrossProjectionRates(Quote currQuote, out decimal lowRate, out decimal highRate)
        {
            // Like the net rates, but the basic benefit's take-on code is passed too. The list is
            // null when there is no basic benefit.
            DalroRelResultList results = null;
            highRate = 0;
            lowRate = 0;
            if (currQuote.Benefits != null && currQuote.Benefits.BasicBenefit != null)
            {
                results = IO.IO.GetGrossLowerHigherProjectionRates(currQuote, currQuote.Benefits.BasicBenefit.BenefitCode, currQuote.Benefits.BasicBenefit.TakeOnCode, 0, 0, out highRate, out lowRate);

            }

            return results;
        }

        internal DalroRelResultList GetConversionDetails(ConversionInput conversionInput, out ConversionOutput conversionOutput, out bool ignoreMinTransferAmount)
        {
            // Works out the details of a conversion and whether the minimum transfer check is
            // waived.
            return IO.IO.GetConversionDetails(conversionInput, out conversionOutput, out ignoreMinTransferAmount);
        }

        private void RemoveInvalidAddress(Quote quote)
        {
            // For every insured life, a home or postal address with no type code, or a type code
            // of '\0', is removed by setting it to null. Each life must have an insured client.
            foreach (InsuredLife life in quote.InsuredLives)
            {
                if (life.InsuredClient.HomeAddress != null)
                {
                    if (life.InsuredClient.HomeAddress.AddressTypeCode == null || life.InsuredClient.HomeAddress.AddressTypeCode.Val == '\0')
                    {
                        life.InsuredClient.HomeAddress = null;
                    }
                }

                if (life.InsuredClient.PostalAddress != null)
                {
                    if (life.InsuredClient.PostalAddress.AddressTypeCode == null || life.InsuredClient.PostalAddress.AddressTypeCode.Val == '\0')
                    {
                        life.InsuredClient.PostalAddress = null;
                    }
                }
            }
        }

        internal DalroRelResultList GetPortfolioDownload(DownloadInput downloadInput, out IList<Client> clientList)
        {
            // Downloads the clients of a portfolio for the given input.
            return IO.IO.GetPortfolioDownload(downloadInput, out clientList);
        }


        internal DalroRelResultList GetFlipDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
        {
            // The three download methods below pass their input to the IO layer and return the
            // intermediary, clients and portfolio that it fills.
            return IO.IO.GetFlipDownload(downloadInput, out intermediary, out clientList, out portfolio);
        }

        internal DalroRelResultList GetPrintOfferDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
        {
            return IO.IO.GetPrintOfferDownload(downloadInput, out intermediary, out clientList, out portfolio);
        }

        internal DalroRelResultList GetQuoteHODownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
        {
            return IO.IO.GetQuoteHODownload(downloadInput, out intermediary, out clientList, out portfolio);
        }

        /// <summary>
        /// Searches clients by their details.
        /// </summary>
        internal DalroRelResultList SearchClientOnClientDetails(SearchInput searchInput, out IList<PolicyDownloadView> clientList)
        {
            return IO.IO.SearchClientOnClientDetails(searchInput, out clientList);
        }

        /// <summary>
        /// Searches clients by policy number.
        /// </summary>
        internal DalroRelResultList SearchClientOnPolicyNb(SearchInput searchInput, out IList<PolicyDownloadView> clientList)
        {
            return IO.IO.SearchClientOnPolicyNb(searchInput, out clientList);
        }

        internal DalroRelResultList InitialiseFLIP(Intermediary intermediary, Client owner, Quote currQuote)
        {
            // The IMV check runs even when populating the FLIP reported errors, so both sets of
            // messages are returned.
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(PopulateFLIP(intermediary, owner, currQuote));
            results.AddAll(CheckIMVNegative(currQuote));
            return results;
        }


        internal DalroRelResultList InitialiseFLIPExHO(Quote Quote000, Quote Quote001)
        {
            // Fills the second quote's FLIP information from the first quote.
            return MapFLIPExHO(Quote000, Quote001);
        }


        private DalroRelResultList MapFLIPExHO(Quote Quote000, Quote Quote001)
        {
            // Copies fields from Quote000 into Quote001's existing FLIP information, which must
            // already be created. A field is copied only when the source has a value, so otherwise
            // the target keeps what it had. Unlike PopulateFLIP, the source's investment amount
            // and premium interest are not reset.
            DalroRelResultList results = new DalroRelResultList();

            if (Quote000.AimIncreasePercentage.HasValue)
            {
                Quote001.FLIPPolicyInfo.AimIncreasePercentage.Val = Quote000.AimIncreasePercentage.Val;
            }

            if (Quote000.AimIncreaseTypeCode.HasValue)
            {
                Quote001.FLIPPolicyInfo.AimIncreaseTypeCode.Val = Quote000.AimIncreaseTypeCode.Val;
            }

            if (Quote000.AimTypeCode.HasValue)
            {
                Quote001.FLIPPolicyInfo.AimTypeCode.Val = Quote000.AimTypeCode.Val;
            }

            if (Quote000.BankAccountTypeCode.HasValue)
            {
                Quote001.FLIPPolicyInfo.BankAccountTypeCode.Val = Quote000.BankAccountTypeCode.Val;
            }

            if (Quote000.DynamicLifeVersionNb.HasValue)
            {
                Quote001.FLIPPolicyInfo.DynamicLifeVersionNb.Val = Quote000.DynamicLifeVersionNb.Val;
            }

            // When a deduction date is missing on the source, a calculated FLIP first deduction
            // date is used; both dates then get the same calculated value.
            if (Quote000.FirstDeductionDate.HasValue)
            {
                Quote001.FLIPPolicyInfo.FirstDeductionDate.Val = Quote000.FirstDeductionDate.Val;
            }
            else
            {
                Quote001.FLIPPolicyInfo.FirstDeductionDate.Val = GetFlipFirstDeductionDate(Quote000);
            }

            if (Quote000.StopOrderFirstDeductionDate.HasValue)
            {
                Quote001.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val = Quote000.StopOrderFirstDeductionDate.Val;
            }
            else
            {
                Quote001.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val = GetFlipFirstDeductionDate(Quote000);
            }

            // The benefits are deep-copied, so later changes to Quote000's benefits do not reach
            // the FLIP copy.
            Quote001.FLIPPolicyInfo.FLIPBenefits = CloneBenefits(Quote000.Benefits);

            if (Quote000.FrequencyCode.HasValue)
            {
                Quote001.FLIPPolicyInfo.FrequencyCode.Val = Quote000.FrequencyCode.Val;
            }

            if (Quote000.PolicyCommissionDetail.TotalUpfrontCommissionAmount.HasValue)
            {
                Quote001.FLIPPolicyInfo.Commission.Val = Quote000.PolicyCommissionDetail.TotalUpfrontCommissionAmount.Val;
            }

            if (Quote000.PolicyCommissionDetail.LumpsumCommissionAmount.HasValue)
            {
                Quote001.FLIPPolicyInfo.LumpSumCommissionAmount.Val = Quote000.PolicyCommissionDetail.LumpsumCommissionAmount.Val;
            }

            if (Quote000.InvestmentAmount.HasValue)
            {
                Quote001.FLIPPolicyInfo.InvestmentAmount.Val = Quote000.InvestmentAmount.Val;
            }

            if (Quote000.IsDeferredAim.HasValue)
            {
                Quote001.FLIPPolicyInfo.IsAimDeferred.Val = Quote000.IsDeferredAim.Val;
            }

            // The imaged-documents flag is always reset to false, and the status code below is
            // always copied, even if empty.
            Quote001.FLIPPolicyInfo.IsDocumentsImaged.Val = false;

            if (Quote000.IsDratatiaStaff.HasValue)
            {
                Quote001.FLIPPolicyInfo.IsDratatiaStaff.Val = Quote000.IsDratatiaStaff.Val;
            }

            if (Quote000.ModeOfPaymentCode.HasValue)
            {
                Quote001.FLIPPolicyInfo.ModeOfPaymentCode.Val = Quote000.ModeOfPaymentCode.Val;
            }

            if (Quote000.NextIncreaseOptionDate.HasValue)
            {
                Quote001.FLIPPolicyInfo.NextIncreaseOptionDate.Val = Quote000.NextIncreaseOptionDate.Val;
            }

            if (Quote000.Premium.HasValue)
            {
                Quote001.FLIPPolicyInfo.Premium.Val = Quote000.Premium.Val;
            }

            if (Quote000.PremiumDebt.HasValue)
            {
                Quote001.FLIPPolicyInfo.PremiumDebt.Val = Quote000.PremiumDebt.Val;
            }

            if (Quote000.PremiumDiscount.HasValue)
            {
                Quote001.FLIPPolicyInfo.PremiumDiscount.Val = Quote000.PremiumDiscount.Val;
            }

            if (Quote000.PremiumDiscountPercentage.HasValue)
            {
                Quote001.FLIPPolicyInfo.PremiumDiscountPercentage.Val = Quote000.PremiumDiscountPercentage.Val;
            }

            if (Quote000.PremiumInterest.HasValue)
            {
                Quote001.FLIPPolicyInfo.PremiumInterest.Val = Quote000.PremiumInterest.Val;
            }

            if (Quote000.RegionCode.HasValue)
            {
                Quote001.FLIPPolicyInfo.RegionCode.Val = Quote000.RegionCode.Val;
            }

            if (Quote000.StampDuty.HasValue)
            {
                Quote001.FLIPPolicyInfo.StampDuty.Val = Quote000.StampDuty.Val;
            }

            Quote001.FLIPPolicyInfo.StatusCode.Val = Quote000.StatusCode.Val;

            if (Quote000.StopOrderAgencyCode.HasValue)
            {
                Quote001.FLIPPolicyInfo.StopOrderAgencyCode.Val = Quote000.StopOrderAgencyCode.Val;
            }

            if (Quote000.PolicyCommissionDetail.UpfrontCommissionFactor.HasValue)
            {
                Quote001.FLIPPolicyInfo.UpfrontCommissionFactor.Val = Quote000.PolicyCommissionDetail.UpfrontCommissionFactor.Val;
            }

            return results;
        }

        internal DalroRelResultList CheckIMVNegative(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            decimal imvLow;
            decimal imvHigh;
            // The true argument picks one kind of illustrative value. Only the low value is
            // tested: a negative low value means the FLIP cannot go ahead, while the high value is
            // not checked.
            results.AddAll(IO.IO.GetIllustrativeValues(currQuote, true, out imvLow, out imvHigh));
            if (!results.HasError)
            {
                if (imvLow < 0)
                {
                    results.Add("/Flip/CannotFlipImvTooLow");
                }
            }
            return results;
        }

        internal void UpdateQuoteWithOwner(Quote currQuote, Client client)
        {
            // A null quote or client leaves everything unchanged.
            if (currQuote == null || client == null)
            {
                return;
            }
            // The owner may be set thru the DL with a null value
 
            if (currQuote.Owner == null || currQuote.Owner.AbsoluteKey != client.AbsoluteKey)
            {
                currQuote.Owner = client;
            }

            // Update the insured lives
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                // Every insured life whose client has the owner's key is refreshed from the owner
                // through Copy; other lives are left alone.
                if (life.InsuredClient != null)
                {
                    if (life.InsuredClient.AbsoluteKey == client.AbsoluteKey)
                    {
                        life.InsuredClient.Copy(client);
                    }
                }
            }

            // Update the benefits
            foreach (Benefit benefit in currQuote.Benefits)
            {
                if (benefit.BenefitDetailList != null)
                {
                    // Lives reached through benefit details are refreshed the same way, matched by
                    // the owner's key.
                    foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                    {
                        if (detail.Life != null && detail.Life.InsuredClient != null)
                        {
                            if (detail.Life.InsuredClient.AbsoluteKey.Equals(client.AbsoluteKey))
                            {
                                detail.Life.InsuredClient.Copy(client);
                            }
                        }
                    }
                }
            }
        }

        internal DalroRelResultList PopulateFLIP(Intermediary intermediary, Client owner, Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            // The proposal type is set to 'F' first, so the ProcessPackageClass call below skips
            // the default premium entry date.
            currQuote.ProposalTypeCode.Val = 'F';
            // Country and status are saved before setup, because SetupNewQuote replaces the
            // country with the owner's home country when one is known. The country is restored
            // straight after, and the saved status goes into the FLIP information.
            string countryCodeStored = currQuote.CountryCode;
            string statusCodeStored = currQuote.StatusCode.Val;
            results.AddAll(SetupNewQuote(currQuote, intermediary, owner));
            currQuote.CountryCode.Val = countryCodeStored;
            if (!results.HasError)
            {
                // The owner is refreshed and the package class processed only when setup reported
                // no error.
                UpdateQuoteWithOwner(currQuote, owner);
                results.AddAll(ProcessPackageClass(currQuote));
            }

            // Any earlier FLIP information is thrown away and rebuilt from the quote's current
            // fields. A field is copied only when it has a value, except the calculated deduction
            // dates.
            currQuote.FLIPPolicyInfo = new FLIPQuote();
            if (currQuote.AimIncreasePercentage.HasValue)
            {
                currQuote.FLIPPolicyInfo.AimIncreasePercentage.Val = currQuote.AimIncreasePercentage.Val;
            }

            if (currQuote.AimIncreaseTypeCode.HasValue)
            {
                currQuote.FLIPPolicyInfo.AimIncreaseTypeCode.Val = currQuote.AimIncreaseTypeCode.Val;
            }

            if (currQuote.AimTypeCode.HasValue)
            {
                currQuote.FLIPPolicyInfo.AimTypeCode.Val = currQuote.AimTypeCode.Val;
            }

            if (currQuote.BankAccountTypeCode.HasValue)
            {
                currQuote.FLIPPolicyInfo.BankAccountTypeCode.Val = currQuote.BankAccountTypeCode.Val;
            }

            if (currQuote.DynamicLifeVersionNb.HasValue)
            {
                currQuote.FLIPPolicyInfo.DynamicLifeVersionNb.Val = currQuote.DynamicLifeVersionNb.Val;
            }

            if (currQuote.FirstDeductionDate.HasValue)
            {
                currQuote.FLIPPolicyInfo.FirstDeductionDate.Val = currQuote.FirstDeductionDate.Val;
            }
            else
            {
                currQuote.FLIPPolicyInfo.FirstDeductionDate.Val = GetFlipFirstDeductionDate(currQuote);
            }

            if (currQuote.StopOrderFirstDeductionDate.HasValue)
            {
                currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val = currQuote.StopOrderFirstDeductionDate.Val;
            }
            else
            {
                currQuote.FLIPPolicyInfo.StopOrderFirstDeductionDate.Val = GetFlipFirstDeductionDate(currQuote);
            }

            // Clone the benefits for output
            currQuote.FLIPPolicyInfo.FLIPBenefits = CloneBenefits(currQuote.Benefits);

            if (currQuote.FrequencyCode.HasValue)
            {
                currQuote.FLIPPolicyInfo.FrequencyCode.Val = currQuote.FrequencyCode.Val;
            }

            if (currQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.HasValue)
            {
                currQuote.FLIPPolicyInfo.Commission.Val = currQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.Val;
            }

            if (currQuote.PolicyCommissionDetail.LumpsumCommissionAmount.HasValue)
            {
                currQuote.FLIPPolicyInfo.LumpSumCommissionAmount.Val = currQuote.PolicyCommissionDetail.LumpsumCommissionAmount.Val;
            }

            if (currQuote.InvestmentAmount.HasValue)
            {
                currQuote.FLIPPolicyInfo.InvestmentAmount.Val = currQuote.InvestmentAmount.Val;
                // Reset this as FLIP doesn't transfer over the input premium
                currQuote.InvestmentAmount.Val = 0;
            }

            if (currQuote.IsDeferredAim.HasValue)
            {
                currQuote.FLIPPolicyInfo.IsAimDeferred.Val = currQuote.IsDeferredAim.Val;
            }

            // The imaged-documents flag always starts false on a new FLIP.
            currQuote.FLIPPolicyInfo.IsDocumentsImaged.Val = false;

            if (currQuote.IsDratatiaStaff.HasValue)
            {
                currQuote.FLIPPolicyInfo.IsDratatiaStaff.Val = currQuote.IsDratatiaStaff.Val;
            }

            if (currQuote.ModeOfPaymentCode.HasValue)
            {
                currQuote.FLIPPolicyInfo.ModeOfPaymentCode.Val = currQuote.ModeOfPaymentCode.Val;
            }

            if (currQuote.NextIncreaseOptionDate.HasValue)
            {
                currQuote.FLIPPolicyInfo.NextIncreaseOptionDate.Val = currQuote.NextIncreaseOptionDate.Val;
            }

            if (currQuote.Premium.HasValue)
            {
                currQuote.FLIPPolicyInfo.Premium.Val = currQuote.Premium.Val;
            }

            if (currQuote.PremiumDebt.HasValue)
            {
                currQuote.FLIPPolicyInfo.PremiumDebt.Val = currQuote.PremiumDebt.Val;
            }

            if (currQuote.PremiumDiscount.HasValue)
            {
                currQuote.FLIPPolicyInfo.PremiumDiscount.Val = currQuote.PremiumDiscount.Val;
            }

            if (currQuote.PremiumDiscountPercentage.HasValue)
            {
                currQuote.FLIPPolicyInfo.PremiumDiscountPercentage.Val = currQuote.PremiumDiscountPercentage.Val;
            }

            if (currQuote.PremiumInterest.HasValue)
            {
                currQuote.FLIPPolicyInfo.PremiumInterest.Val = currQuote.PremiumInterest.Val;
                // Reset this as FLIP doesn't transfer over the input premium
                currQuote.PremiumInterest.Val = 0;
            }

            if (currQuote.RegionCode.HasValue)
            {
                currQuote.FLIPPolicyInfo.RegionCode.Val = currQuote.RegionCode.Val;
            }

            if (currQuote.StampDuty.HasValue)
            {
                currQuote.FLIPPolicyInfo.StampDuty.Val = currQuote.StampDuty.Val;
            }

            // The status saved before setup is used here, not the quote's current one.
            currQuote.FLIPPolicyInfo.StatusCode.Val = statusCodeStored;

            if (currQuote.StopOrderAgencyCode.HasValue)
            {
                currQuote.FLIPPolicyInfo.StopOrderAgencyCode.Val = currQuote.StopOrderAgencyCode.Val;
            }

            if (currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.HasValue)
            {
                currQuote.FLIPPolicyInfo.UpfrontCommissionFactor.Val = currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val;
            }

            // The database checks run last, on the lives, the benefits and the FLIP benefit copy,
            // and each one is skipped after an earlier error.
            if (!results.HasError)
            {
                results.AddAll(InsuredLifeBC.CheckLivesWithDB(currQuote.InsuredLives));
            }

            if (!results.HasError)
            {
                results.AddAll(BenefitBC.CheckClientBenefitWithDB(currQuote.Benefits));
            }

            if (!results.HasError && currQuote.FLIPPolicyInfo != null)
            {
                results.AddAll(BenefitBC.CheckClientBenefitWithDB(currQuote.FLIPPolicyInfo.FLIPBenefits));
            }

            return results;
        }

        internal DalroRelResultList InitialiseFLIPInsuredLife(InsuredLife insuredLife, bool readOnlyField)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Every listed field is locked or unlocked together by readOnlyField.
            insuredLife.AgeNextBirthday.ReadOnly = readOnlyField;
            insuredLife.ChildStatusCode.ReadOnly = readOnlyField;
            insuredLife.InsuredLifeLegacyCode.ReadOnly = readOnlyField;
            // Missing relation codes default to "Z" before the field is locked, so a locked field
            // still carries a value.
            if (!insuredLife.ProductRelationCode.HasValue)
            {
                insuredLife.ProductRelationCode.Val = "Z";
            }
            insuredLife.ProductRelationCode.ReadOnly = readOnlyField;
            if (!insuredLife.RelationToOwner.HasValue)
            {
                insuredLife.RelationToOwner.Val = "Z";
            }
            insuredLife.RelationToOwner.ReadOnly = readOnlyField;

            
            if (!insuredLife.RelationToFirstLife.HasValue)
            {
                insuredLife.RelationToFirstLife.Val = "Z";
            }
            insuredLife.RelationToFirstLife.ReadOnly = readOnlyField;
            
            insuredLife.TakeHospitalCash.ReadOnly = readOnlyField;
            insuredLife.TakeMajorMedical.ReadOnly = readOnlyField;

            // The client's fields follow the same lock; the result of that call is not kept, and
            // the returned list is always empty.
            InitialiseFLIPClient(insuredLife.InsuredClient, readOnlyField);
            return results;
        }

        private DalroRelResultList InitialiseFLIPAddress(Address address, bool readOnlyField)
        {
            DalroRelResultList results = new DalroRelResultList();
            // The ZAF case inverts the flag: readOnlyField true leaves the postal code editable,
            // and false locks it. Every other country follows readOnlyField directly.
            if (address.CountryCode == "ZAF")
            {
                // Now specific to SA Customers who have a PO Box.  
                // They will need to enter a zip code in lue of a 4
                // digit zip code that automatically comes in with the
                // address
                address.PostalCode.ReadOnly = !readOnlyField;
            }
            else
            {
                address.PostalCode.ReadOnly = readOnlyField;
            }
            return results;
        }


        private BenefitList CloneBenefits(BenefitList benefits)
        {
            // Deep-copies the list by serializing it to memory and reading it back, so the copy
            // shares no objects with the original. Every object reachable from the list must be
            // serializable, or Serialize throws.
            MemoryStream memStream = new MemoryStream();
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            binaryFormatter.Serialize(memStream, benefits);
            // The stream is rewound to the start before reading; without this, Deserialize would
            // start at the end of the written data.
            memStream.Position = 0;
            BenefitList returnList = (BenefitList)binaryFormatter.Deserialize(memStream);
            memStream.Close();
            return returnList;
        }



        internal DalroRelResultList ValidateAnnuityInterestCodes(char companyCode, string interestCodeLine1, string interestCodeLine2, string interestCodeLine3)
        {
            bool fortisScheme;
            // The three codes are checked with three further empty codes, and the scheme flag that
            // comes back is not used.
            return IO.IO.CheckAnnuityInterrestRateCRC(companyCode, interestCodeLine1, interestCodeLine2, interestCodeLine3, "", "", "", out fortisScheme);
        }

        internal DalroRelResultList GetTimeForCleanUp(out string hourAsStr)
        {
            // A failed configuration read returns at once, leaving hourAsStr as the IO layer set
            // it.
            DalroRelResultList results = IO.IO.GetConfigValue("HOUR FOR CLEANUP", out hourAsStr);
            if (results.HasError)
            {
                return results;
            }

            // A missing setting defaults to hour "0" and is logged as a warning. The value is
            // returned as text and is not parsed here.
            if (hourAsStr == null)
            {
                hourAsStr = "0";
                
                if (LOG.IsWarnEnabled)
                {
                    LOG.WarnFormat("Hour defining when to start cleanup not found in configuration. Defaulting to {0}", hourAsStr);
                }
            }
            
            return results;
        }

        internal DalroRelResultList GetPackagePremiumTermDisplay(Quote currQuote, out string termDisplay)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Returns the code the package uses to show its premium term; GetTermToDisplay tests
            // it for "PT".
            results.AddAll(IO.IO.GetPackage_PremiumTermDisplay(currQuote, out termDisplay));
            return results;
        }

        internal DalroRelResultList GetBenefitPremiumTermDisplay(Quote currQuote, string currBenefitCode, out string termDisplay, out bool notApplicable)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Returns the term display code for one benefit, and whether a term does not apply to
            // it.
            results.AddAll(IO.IO.GetBenefit_PremiumTermDisplay(currQuote, currBenefitCode, out termDisplay, out notApplicable));
            return results;
        }

        internal DalroRelResultList InitializeInvestmentBonusCode(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            string bonusCode;
            bool invalidInd;
            InvestmentFund investmentFund;

            decimal minFundAmt; 
	        decimal maxFundAmt; 
	        char InPerFlag;

	        decimal minPoints;
	        decimal maxPoints; 
	        decimal investmentFraction;
            
            // Every benefit's fund list is cleared first, so afterwards each benefit holds at most
            // one fund, added below.
            foreach (Benefit currBenefit in currQuote.Benefits)
            {
                if (currBenefit.InvestmentFundList != null)
                {
                    currBenefit.InvestmentFundList.Clear();
                }

                if (currBenefit.IsInvestmentFund)
                {
                    results.AddAll(IO.IO.GetInvestmentBonusCodes(currQuote, currBenefit.BenefitCode, out bonusCode, out invalidInd));

                    // HasError is checked on the merged list, so once any benefit's lookup fails,
                    // later benefits keep empty fund lists.
                    if (!results.HasError)
                    {
                        if (!invalidInd)
                        {
                            // A fund is created only for a valid, non-null bonus code. Its
                            // investment fraction is set only when the fraction lookup succeeds
                            // and is valid.
                            if (bonusCode != null)
                            {
                                investmentFund = new InvestmentFund();
                                investmentFund.BonusCode.Val = bonusCode;

                                if (currBenefit.BenefitDetailList.Count > 0)
                                {
                                    results.AddAll(IO.IO.GetInvestmentFractionRange(currQuote, currBenefit.BenefitCode, currBenefit.BenefitDetailList[0].ProductRelationCode, out minFundAmt, out maxFundAmt, out InPerFlag, out minPoints, out maxPoints, out investmentFraction, out invalidInd));
                                    if (!results.HasError)
                                    {
                                        if (!invalidInd)
                                        {
                                            investmentFund.InvestmentFrc.Val = investmentFraction;
                                        }
                                    }
                                }
                                // The fund is added even when the fraction could not be found, in
                                // which case its fraction is left unset.
                                currBenefit.InvestmentFundList.Add(investmentFund);
                            }
                        }
                    }
                }
            }

            return results;
        }

        internal DalroRelResultList CheckInterestRatesValid(out bool isInerestRateCodesAvailable)
        {
            DalroRelResultList results = new DalroRelResultList();

            // A temporary quote with company '0', package class "A" and today's date is built only
            // to ask whether interest rate codes are available.
            Quote currQuote = new Quote();
            currQuote.CompanyCode.Val = '0';
            currQuote.PackageClass.Val = "A";
            currQuote.PackageCode.Val = new DataItem<String>();
            currQuote.QuoteDate.Val = DataItemUtil.GetCurrentDate(); ;
            results.AddAll(IO.IO.GetInterestRateAvailableIndicator(currQuote, out isInerestRateCodesAvailable));
            return results;

        }
        internal DalroRelResultList GetNewInterestRateCodes(string userSignon, string password)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Fetches new interest rate codes with the given sign-on and password.
            results.AddAll(IO.IO.GetNewInterestRateCodes(userSignon, password));
            return results;
        }

        internal DalroRelResultList Get3rdPartyExportQuote(Quote currQuote, string userSignon, out string xmlString)
        {
            DalroRelResultList results = new DalroRelResultList();
            // A null quote yields an empty string and an empty list, without calling the IO layer.
            if (currQuote == null)
            {
                xmlString = string.Empty;
                return results;
            }

            results.AddAll(IO.IO.Get3rdPartyExportQuote(currQuote, userSignon, out xmlString));

            return results;

        }
        #endregion


        #region internal
        #region bc exposures

        /// <summary>
        /// For downloads only
        /// </summary>
        internal DalroRelResultList ValidateExternalQuote(Quote currQuote)
        {
            // Runs the premium, commission and maturity calculation only for its messages; the
            // calculated maturity values are discarded.
            DalroRelResultList results = new DalroRelResultList();
            IllustrativeMaturityValues temp;
            results.AddAll(this.CalculateQuoteValues(currQuote, out temp));

            return results;
        }

        /// <summary>
        /// Validates Lives Related fields
        /// </summary>
        internal DalroRelResultList ValidateLives(Quote currQuote)
        {
            // Checks the list of lives as a whole first, then each life on its own.
            DalroRelResultList results = new DalroRelResultList();
            InsuredLifeBC bc = new InsuredLifeBC();
            results.AddAll(bc.ValidateLivesList(currQuote));

            int age;
            foreach(InsuredLife life in currQuote.InsuredLives)
            {
                results.AddAll(bc.ValidateLife(currQuote, life, false));
                results.AddAll(IO.IO.CalculateClientAge(currQuote, life.InsuredClient, out age));

                // The age from the IO layer replaces the stored age next birthday whenever the two
                // differ.
                if (age != life.AgeNextBirthday)
                {
                   life.AgeNextBirthday.Val = age; 
                }
            }

            return results;
        }

        /// <summary>
        /// Validates the Quote details.
        /// </summary>
        internal DalroRelResultList ValidateQuoteDetails(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            // The factory chooses which details component applies to this quote.
            QuoteDetailsBC bc = BusinessComponentFactory.Instance.GetQuoteDetailsBC(currQuote);
            results.AddAll(bc.Validate(currQuote));
            return results;
        }
        internal DalroRelResultList ValidatePaymentDetails(Quote currQuote)
        {
            // Payment details are checked only for package classes other than "A", "F" and "O";
            // for those three the list comes back empty.
            DalroRelResultList results = new DalroRelResultList();
            if (!currQuote.PackageClass.Equals("A")
                && !currQuote.PackageClass.Equals("F")
                && !currQuote.PackageClass.Equals("O"))
            {
                DynamicLifePaymentDetailBC bc = new DynamicLifePaymentDetailBC();
                results.AddAll(bc.ValidatePaymentDetail(currQuote));
            }

            return results;
        }

        /// <summary>
        /// GetAnnuityOption
        /// </summary>
        internal DalroRelResultList ValidatePolicyDetails(Quote currQuote)
        {
            // Classes "A" and "O" only look up their annuity option, whose code is not used here.
            // Class "F" is not checked. Class "L" uses the first policy component, and every other
            // class uses the second.
            DalroRelResultList results = new DalroRelResultList();

            if (currQuote.PackageClass.Equals("A")
                || currQuote.PackageClass.Equals("O"))
            {
                char annuityCode;
                AnnuityPaymentDetailBC annuityPaymentDetailBC = new AnnuityPaymentDetailBC();
                results.AddAll(annuityPaymentDetailBC.GetAnnuityOption(currQuote, out annuityCode));
                if (results.ErrorLevel == Severity.FATAL)
                {
                    return results;
                }
            }
            else if (!currQuote.PackageClass.Equals("F"))
            {
                if (currQuote.PackageClass.Val == "L")
                {
                    FutureChoicePolicyDetailBC fcPolicyDetailBC = new FutureChoicePolicyDetailBC();
                    results.AddAll(fcPolicyDetailBC.ValidatePolicyDetails(currQuote));
                }
                else
                {
                    DynamicLifePolicyDetailsBC dlPolicyDetailBC = new DynamicLifePolicyDetailsBC();
                    results.AddAll(dlPolicyDetailBC.ValidatePolicyDetails(currQuote));
                }
            }
            return results;
        }

        /// <summary>
        /// Validates benefits
        /// </summary>
        internal DalroRelResultList ValidateBenefits(Quote currQuote)
        {
            // Benefits are checked for the preview only for package classes outside "A", "F" and
            // "O".
            DalroRelResultList results = new DalroRelResultList();
            BenefitBC bc = new BenefitBC();

            // Perform for all but annuities
            if (currQuote.PackageClass != "A"
                && currQuote.PackageClass != "F"
                && currQuote.PackageClass != "O")
            {
                results.AddAll(bc.ValidateBenefitsForPreview(currQuote));
            }
            return results;
        }

        /// <summary>
        /// Performs post validation commission related logic
        /// </summary>
        internal DalroRelResultList ValidateCommission(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            CommissionBC bc = new CommissionBC();
            // Commission processing is handed to CommissionBC, and its messages are returned.
            results.AddAll(bc.ProcessCommission(currQuote));
            return results;
        }

        /// <summary>
        /// Performs post validation conversion related logic
        /// </summary>
        internal DalroRelResultList ValidateConversions(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Conversion post-processing runs only for quotes marked as conversions.
            if (currQuote.IsConversion)
            {
                ConversionsBC conversionsBC = new ConversionsBC();
                results.AddAll(conversionsBC.ConversionsPostProcessing(currQuote));
            }
            return results;
        }

        #endregion

        #region global methods
        /// <summary>
        /// Launches MelnoFen using a quote
        /// </summary>
        internal DalroRelResultList LaunchMelnoFen(ExistingQuoteView currView)
        {
            DalroRelResultList results = new DalroRelResultList();

            // When the viewer's registry key, install folder or executable is missing, the method
            // returns an empty list without telling the user.
            RegistryKey melnofenKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Evlevo IT Services\MelnoFen");
            if (melnofenKey == null)
            {
                return results;
            }

            string runtimeLoc = Convert.ToString(melnofenKey.GetValue("InstallDir"));
            if (runtimeLoc == null || runtimeLoc.Length == 0)
            {
                return results;
            }

            string executable = runtimeLoc + "\\View_Win.exe";
            
            if (!File.Exists(executable))
            {
                return results;
            }

            IList<Quote> quotes;
            results.AddAll(IO.IO.GetQuoteByPortfolioNb(currView.PortfolioNb.Val, out quotes));
            if (results.HasError)
            {
                return results;
            }

            bool isValid;
            decimal days;
            // Only the first quote of the portfolio decides validity and proposal type, so the
            // portfolio must hold at least one quote.
            results.AddAll(IO.IO.GetQuotationValidPeriod(quotes[0], out isValid, out days));
   
            string quoteXML;
            string errorText;
            if (!isValid)
            {                
                DalroRelResult result = new DalroRelResult(MsgAgent.Instance.GetErrorMsg("/Preview/QuoteExpired"));
                // The message text is appended to the result code before the result is added.
                result.Code = result.Code + result.Message;
                results.Add(result);
                return results;
            }
            // Quotes of proposal type 'F' are refused with a message.
            if (quotes[0].ProposalTypeCode.Val == 'F')
            {
                DalroRelResult result = new DalroRelResult(MsgAgent.Instance.GetErrorMsg("/MelnoFen/CannotImportFLIPQuote"));
                result.Code = result.Code + result.Message;
                results.Add(result);
                return results;
            }

            //get quote in XML format
            quoteXML = IO.IO.GetDalroRelQuoteByRef(currView.PolicyNb.Val, currView.QuoteNb.Val, out errorText);

            Diagnostics.Process process = new Diagnostics.Process();
            // The XML goes into a subfolder of the user's roaming application data, or of the
            // common application data if the first folder does not exist. When neither exists,
            // nothing is written or started.
            string fileLoc = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            fileLoc = fileLoc + "\\MelnoFen";

            if (!Directory.Exists(fileLoc))
            {
                fileLoc = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                fileLoc = fileLoc + "\\MelnoFen";

            }

            if (Directory.Exists(fileLoc))
            {
                // The file is named after the policy number, and StreamWriter replaces any file
                // with that name. The viewer receives only the bare file name and runs with its
                // install folder as working directory.
                StreamWriter sw = new StreamWriter(fileLoc + "\\" + currView.PolicyNb.Val + ".xml");
                sw.Write(quoteXML);
                sw.Close();
                process.StartInfo.Arguments = currView.PolicyNb.Val + ".xml";
                process.StartInfo.FileName = executable;
                process.StartInfo.WorkingDirectory = runtimeLoc;
                try
                {
                    // Any exception from starting the viewer is swallowed, and the results stay as
                    // they were.
                    process.Start();
                }
                catch
                {
                }
            }

            return results;
        }

        internal DalroRelResultList CheckOBPV_Limits(Quote currentQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            bool valid;

            
            // Runs only when the quote has a PV benefit. Then every detail of every benefit is
            // checked, and each failing detail adds its own message, so a benefit with two failing
            // details reports twice.
            if (currentQuote.Benefits.PV != null)
            {
                foreach (Benefit benefit in currentQuote.Benefits)
                {
                    foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                    {
                        results.AddAll(
                            IO.IO.CheckOBPV_Limits(currentQuote, (string) benefitDetail.ProductRelationCode , 
                                benefit.BenefitCode.Val, out valid));
                        if (!valid)
                        {
                            results.Add("/QuoteBenefit/BenefitNotValidSelection", benefit.BenefitCode.Val);
                        }
                    }
                }
            }
            return results;
        }

        public static DalroRelResultList GetPortfolioAvailable(Quote currQuote, out bool portfolioAvailible)
        {
            // Asks the product rules whether the quote's package can be part of a portfolio.
            return ProductRuleDAO.GetPortfolioAvailable(currQuote, out portfolioAvailible);
        }

        public static DalroRelResultList RemoveNonPortfolioPackages(Quote currQuote, IList<DataPair> iList)
        {
            DalroRelResultList results = new DalroRelResultList();

            // Not a portforlio quote or a Permanent quote
            if (currQuote.QuotePortfolio.PortfolioNb.Val.Equals(currQuote.PolicyNb.Val)
                || currQuote.PackageClass != "L")
            {
                return results;
            }

            if (!results.HasError)
            {
                // The loop walks backwards so that RemoveAt does not shift entries not yet
                // visited. For example, with [P1, P2, P3] where P2 is not available: index 2 is
                // kept, index 1 is removed giving [P1, P3], and index 0 is kept.
                for (int i = iList.Count - 1; i >= 0; i--)
                {
                    DataPair dataPair = iList[i];
                    // Each candidate package is tried on a clone, so the real quote's package code
                    // never changes. Messages from the availability check are not kept.
                    Quote tempQuote = currQuote.Clone();
                    tempQuote.PackageCode.Val = dataPair.Item1.ToString();

                    bool portfolioAvailible;
                    QuoteBC.GetPortfolioAvailable(tempQuote, out portfolioAvailible);
                    if (!portfolioAvailible)
                    {
                        iList.RemoveAt(i);
                    }
                }
            }

            return results;
        }

        internal DalroRelResultList GetInvestmentFundAvailabilty(Quote currQuote, out int[] fundCodes)
        {
            // Returns the fund codes that the product rules allow for this quote.
            return ProductRuleDAO.GetInvestmentFundAvailabilty(currQuote, out fundCodes);
        }

        public DalroRelResultList CheckDraroVexPremiums(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();

            bool validResult;
            results.AddAll(IO.IO.CheckDraroVexPremiums(currQuote, out validResult));
            // An invalid premium adds a message, and any messages from the check itself are kept
            // too.
            if (!validResult)
            {
                results.Add("/PolicyDetail/InvalidPremiumValue");
            }

            return results;
        }

        /// <summary>
        /// Works before the quotedate is set
        /// </summary>
        internal DalroRelResultList PackageClassChanged(Quote currQuote)
        {
            // A null quote returns an empty list. Otherwise the quote date becomes today, and the
            // package quote date too, except for proposal type 'F', whose package quote date is
            // kept.
            DalroRelResultList results = new DalroRelResultList();
            if (currQuote == null)
            {
                return results;
            }
            DateTime today = DataItemUtil.GetCurrentDate();
            currQuote.QuoteDate.Val = today;
            if (currQuote.ProposalTypeCode.Val != 'F')
            {
                currQuote.PackageQuoteDate.Val = today;
            }

            return results;
        }
        #endregion
        #endregion
        #region New quote and values

        /// <summary>
        /// Links the intermediary (and its company) and the owner to the quote, makes the owner its
        /// first life where the owner is not a life yet, and dates it; the package class is
        /// processed once chosen.
        /// </summary>
        private DalroRelResultList SetupNewQuote(Quote quote, Intermediary intermediary, Client owner)
        {
            DalroRelResultList results = new DalroRelResultList();
            quote.QuoteIntermediary = intermediary;
            quote.CompanyCode.Val = intermediary.CompanyCode.Val;
            quote.RegionCode.Val = intermediary.RegionCode.Val;
            // A region has one mode of marketing, which the quote is sold under.
            Region region = IO.IO.GetRegion(intermediary.RegionCode.Val);
            if (region != null)
            {
                // The mode of marketing is set only when the region is found; otherwise the quote
                // keeps its current code.
                quote.ModeOfMarketingCode.Val = region.MOMCode;
            }
            quote.Owner = owner;
            // Existing commission info is kept; a new one is created only when it is missing.
            if (quote.IntermediaryCommissionInfo == null)
            {
                quote.IntermediaryCommissionInfo = new IntermediaryCommissionInfo();
            }

            // A new policy is numbered by the moment it is set up, as portfolio lines are (to the
            // millisecond, so two quotes set up within a second differ); a further quote on a
            // policy takes the next quote number.
            if (!quote.PolicyNb.HasValue)
            {
                quote.PolicyNb.Val = DateTime.Now.ToString(Model.Constants.PORTFOLIO_NB_DATETIME_STRING_FORMAT + "fff");
                quote.QuoteNb.Val = "001";
                // and starts its own portfolio, numbered as the policy (a further Future Choice
                // component is moved into its portfolio by the portfolio view)
                quote.QuotePortfolio = new Portfolio();
                quote.QuotePortfolio.PortfolioNb.Val = quote.PolicyNb.Val;
            }
            else
            {
                string maxQuoteNb;
                results.AddAll(IO.IO.FindMaxQuoteNb(quote.PolicyNb, out maxQuoteNb));
                int lastQuoteNb;
                // If no quote exists yet or the stored number is not numeric, TryParse leaves 0,
                // so the next number is "001". For example, a highest number of "004" gives "005".
                // The format pads to three digits, so numbers above 999 get four.
                int.TryParse(maxQuoteNb, out lastQuoteNb);
                quote.QuoteNb.Val = (lastQuoteNb + 1).ToString("000");
            }

            InsuredLifeBC lifeBC = new InsuredLifeBC();
            InsuredLife ownerLife;
            // If the owner is already one of the lives, that life is reused; otherwise the owner
            // is added as a new life. The new life is "V01" when the quote has no first life yet,
            // and "Z" otherwise.
            lifeBC.GetClientInsuredLife(quote, owner, out ownerLife);
            if (ownerLife == null)
            {
                ownerLife = new InsuredLife();
                ownerLife.InsuredClient = owner;
                ownerLife.ProductRelationCode.Val = quote.InsuredLives.FirstLife == null ? "V01" : "Z";
                quote.InsuredLives.Add(ownerLife);
                // and takes its client's rating (income, classes, smoker), as a life captured does
                results.AddAll(lifeBC.ProcessLife(quote, ownerLife));
            }
            // Whichever way the owner's life was found, it is marked as the owner.
            ownerLife.IsOwner.Val = true;
            // The country follows the owner's home address only when that address has a country
            // code; otherwise the quote keeps its current country.
            if (owner.HomeAddress != null && owner.HomeAddress.CountryCode.HasValue)
            {
                quote.CountryCode.Val = owner.HomeAddress.CountryCode.Val;
            }

            // The quote dates and the capital source are set last, after numbering and lives are
            // in place.
            PackageRules.ProposalQuoteDate(quote);
            PackageRules.PackageQuoteDate(quote);
            PackageRules.BenefitQuoteDate(quote);
            PackageRules.CapitalSourceCode(quote);
            return results;
        }

        /// <summary>
        /// The policy term kept with the quote: the basic benefit's premium term where the package
        /// shows its premium term (PT), else its term, in years and months.
        /// </summary>
        private string GetTermToDisplay(Quote currQuote, string termDisplay)
        {
            if (currQuote.Benefits != null && currQuote.Benefits.BasicBenefit != null)
            {
                // A display code of "PT" selects the basic benefit's premium term; any other
                // value, including null, selects its term. A quote with no basic benefit gets an
                // empty string.
                return DataItemUtil.SetTerm(termDisplay == "PT" ? currQuote.Benefits.BasicBenefit.PremiumTerm.Val : currQuote.Benefits.BasicBenefit.Term.Val, true);
            }
            return string.Empty;
        }

        /// <summary>
        /// The quote's premiums from the engine (each benefit's and its details', and the total),
        /// the commission on them, then the illustrative maturity values.
        /// </summary>
        internal DalroRelResultList CalculateQuoteValues(Quote currQuote, out IllustrativeMaturityValues returnValues)
        {
            BenefitList benefits; InsuredLifeList lives; char levelOfLifeCover; bool isMini, hasChanged;
            decimal fundBooster, lumpSumSumInsured, discountAmount, discountPercentage, totalPremium, totalUnloaded;
            // The engine returns many values, but only the repriced benefits and the total premium
            // are used here.
            DalroRelResultList results = IO.IO.CalculatePremiums(currQuote, out benefits, out lives, out fundBooster, out levelOfLifeCover,
                out lumpSumSumInsured, out isMini, out discountAmount, out discountPercentage, out totalPremium, out hasChanged, out totalUnloaded);
            returnValues = null;
            if (results.ErrorLevel == Severity.FATAL)
            {
                return results;
            }
            currQuote.Premium.Val = totalPremium;
            // Each detail gets its benefit's whole office premium, taken from the engine's
            // benefits and not from the quote's own list. A benefit with two details gives both
            // the same amount rather than splitting it.
            foreach (Benefit benefit in benefits)
                foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                    detail.Premium.Val = benefit.OfficePremium.Val;
            // Commission is recalculated on the new premiums before the maturity values are
            // fetched. AddAll returns the merged list, which becomes the result.
            results.AddAll(GetCommissionAmount(currQuote));
            return results.AddAll(IO.IO.GetIllustrativeMaturityValues(currQuote, out returnValues));
        }

        /// <summary>
        /// The commission shown on the preview: the total upfront commission.
        /// </summary>
        private decimal CalculateDisplayCommission(Quote currQuote)
        {
            // Reads the stored amount as it is; CalculateQuoteValues must have run for it to match
            // the current premiums.
            return currQuote.PolicyCommissionDetail.TotalUpfrontCommissionAmount.Val;
        }

        /// <summary>
        /// A combo policy converts both ordinary business (product line 1) and home service
        /// (product line 2) policies.
        /// </summary>
        private bool IsComboPolicy(Quote currQuote)
        {
            // For example, product lines {1, 1, 2} give true, while {1, 1} or {2} give false.
            bool hasOB = false, hasHomeService = false;
            foreach (ConvertedPolicy policy in currQuote.ConvertedPolicyList)
            {
                hasOB |= policy.ProductLineCode.Val == 1;
                hasHomeService |= policy.ProductLineCode.Val == 2;
            }
            return hasOB && hasHomeService;
        }

        /// <summary>
        /// A FLIP's client details come from the existing policy: they are shown but locked when
        /// readOnlyField is set.
        /// </summary>
        internal DalroRelResultList InitialiseFLIPClient(Client client, bool readOnlyField)
        {
            // A null client is ignored. Language and tax status are locked for every client, and
            // name, birth date, sex and ID number only for a Person. The returned list is always
            // empty.
            if (client != null)
            {
                client.LanguageCode.ReadOnly = readOnlyField;
                client.TaxStatusCode.ReadOnly = readOnlyField;
                if (client is Person)
                {
                    Person person = (Person)client;
                    person.Surname.ReadOnly = readOnlyField;
                    person.FirstName.ReadOnly = readOnlyField;
                    person.DOB.ReadOnly = readOnlyField;
                    person.SexTypeCode.ReadOnly = readOnlyField;
                    person.IdNumber.ReadOnly = readOnlyField;
                }
            }
            return new DalroRelResultList();
        }

        /// <summary>
        /// Sends the transfer to head office and marks the transferred portfolios.
        /// </summary>
        internal DalroRelResultList PerformTransfer(IList<string> portfolioList, TransferInput transferInput)
        {
            // Each quote of each portfolio goes in turn on the one input, which carries the
            // transaction reference head office gives back; the last one commits.
            DalroRelResultList results = new DalroRelResultList();
            // Quotes from every listed portfolio are gathered before anything is sent; an error
            // while loading any portfolio stops every send.
            List<Quote> quotes = new List<Quote>();
            foreach (string portfolioNb in portfolioList)
            {
                IList<Quote> portfolioQuotes;
                results.AddAll(IO.IO.GetQuoteByPortfolioNb(portfolioNb, out portfolioQuotes));
                quotes.AddRange(portfolioQuotes);
            }
            // Sending stops at the first error, so later quotes are not sent and no quote is
            // flagged to commit. For example, portfolios with 2 and 1 quotes give three sends, and
            // only the third (i = 2) commits.
            for (int i = 0; i < quotes.Count && !results.HasError; i++)
            {
                transferInput.CurrentQuote = quotes[i];
                transferInput.CommitTransaction.Val = i == quotes.Count - 1;
                results.AddAll(IO.IO.PerformTransfer(transferInput));
            }
            // Portfolios are marked as transferred only when every load and send succeeded.
            if (!results.HasError)
            {
                IDictionary<string, bool> portfolioDictionary = new Dictionary<string, bool>();
                foreach (string portfolioNb in portfolioList)
                {
                    portfolioDictionary[portfolioNb] = true;
                }
                results.AddAll(IO.IO.UpdateTransferFlag(portfolioDictionary));
            }
            return results;
        }
        #endregion

    }
}
