/*
 * Converts DalroRel.Model benefit data into the report model, walking each benefit down into its
 * client benefit details, loadings, recurring claim, claim payout patterns, selected investment
 * funds and commissions. Each mapper hands its new report object back through an out parameter. It
 * returns a DalroRelResultList into which it has merged, via AddAll, the results of every lookup
 * call and nested mapper, so these messages reach the caller of MapBenefitList or MapBenefit.
 * Coded fields become a CodeItem that pairs the raw code with text from a lookup table, most of
 * them language specific. A code with no value becomes CodeItem("", ""). Optional values are
 * copied only when HasValue is true, so otherwise the report object keeps its own default.
 */
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Reports.Mapper.Helpers;
using DalroRel.Reports.Mapper.LookupData;
namespace DalroRel.Reports.Mapper
{
    using DalroRel.Reports.Model;

    /// <summary>
    /// Holds no fields. Each mapper works only on its arguments and the lookup tables it fetches,
    /// so calls share no state and can run in any order.
    /// </summary>
    public class BenefitMapper
    {

        /// <summary>
        /// Maps each source benefit through MapBenefit in source order and merges all their
        /// messages into one list. A null entry in metBenefits gives a null entry in repBenefits,
        /// because MapBenefit leaves repBenefit null for it. metBenefits itself must be non-null,
        /// since foreach dereferences it. An empty list gives an empty repBenefits and an empty
        /// result list.
        /// </summary>
        public static DalroRelResultList MapBenefitList(InsuredLifeList insuredLifeList, DalroRel.Model.BenefitList metBenefits, string languageCode, out DalroRel.Reports.Model.BenefitList repBenefits)
        {
            repBenefits = new DalroRel.Reports.Model.BenefitList();
            // Reused on every pass. MapBenefit first sets its out value to null and then
            // overwrites it, so no benefit from one iteration is carried into the next.
            Benefit repBenefit = null;
            // Filled only by merging what MapBenefit returns; this method adds no messages of its
            // own.
            DalroRelResultList results = new DalroRelResultList();
            foreach (DalroRel.Model.Benefit metBenefit in metBenefits)
            {
                results.AddAll(BenefitMapper.MapBenefit(insuredLifeList, metBenefit, languageCode, out repBenefit));
                repBenefits.Add(repBenefit);
            }
            return results;
        }

        /// <summary>
        /// Builds one report Benefit from a source benefit, field by field. For a null source,
        /// repBenefit stays null and the result list is empty. insuredLifeList is only passed on to
        /// the client benefit detail mapping, where it links details to insured lives. Lookup
        /// tables are fetched again for each coded field on every call, so mapping ten benefits
        /// that all carry a BenefitCode makes ten GetBenefitCodes calls.
        /// </summary>
        public static DalroRelResultList MapBenefit(InsuredLifeList insuredLifeList, DalroRel.Model.Benefit metBenefit, string languageCode, out Benefit repBenefit)
        {
            IList<DataPair> LookUps = null;
            // Each lookup overwrites Description right before it is used, so its initial value
            // never reaches a CodeItem.
            string Description = "";

            repBenefit = null;
            DalroRelResultList results = new DalroRelResultList();

            if (metBenefit != null)
            {
                repBenefit = new Benefit();

                // BenefitCode
                if (metBenefit.BenefitCode.HasValue)
                {
                    // LookUps is passed as out and shared by every code in this method. Each IO
                    // call is expected to fill it with its own table before GetLookupText runs, so
                    // the lookup calls must stay directly before the text reads that use them.
                    results.AddAll(IO.IO.GetBenefitCodes(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metBenefit.BenefitCode);
                    repBenefit.BenefitCode = new CodeItem(metBenefit.BenefitCode, Description);
                }
                else
                {
                    // An absent code still yields a non-null CodeItem with empty code and text,
                    // rather than leaving the property unset. The other coded fields below follow
                    // the same rule.
                    repBenefit.BenefitCode = new CodeItem("", "");
                }

                // Term
                if (metBenefit.Term.HasValue)
                    repBenefit.BenefitTerm = metBenefit.Term;

                // PremiumBasisVersion
                if (metBenefit.PremiumBasisVersion.HasValue)
                    repBenefit.PremiumBasisVersion = metBenefit.PremiumBasisVersion;

                // BenefitWaitingPeriodCode
                if (metBenefit.BenefitWaitingPeriodCode.HasValue)
                {
                    results.AddAll(IO.IO.GetBenefitWaitPeriodCodes(out LookUps, languageCode));
                    // The lookup is keyed by the unwrapped Val, while the CodeItem stores Val's
                    // string form as the code.
                    Description = LookUps.GetLookupText(metBenefit.BenefitWaitingPeriodCode.Val);
                    repBenefit.BenefitWaitingPeriodCode = new CodeItem(metBenefit.BenefitWaitingPeriodCode.Val.ToString(), Description);
                }
                else
                {
                    repBenefit.BenefitWaitingPeriodCode = new CodeItem("", "");
                }

                // The detail list is mapped only when present. For a non-null input,
                // MapClientBenefitDetailList always hands back a list, so the ToArray below has a
                // list to read.
                if (metBenefit.BenefitDetailList != null)
                {
                    List<ClientBenefitDetail> ClientBenefitDetailList;
                    results.AddAll(BenefitMapper.MapClientBenefitDetailList(insuredLifeList, metBenefit.BenefitDetailList, languageCode, out ClientBenefitDetailList));
                    // The collection is created only if the new Benefit has none, so any
                    // collection its constructor supplies is kept and appended to.
                    if (repBenefit.ClientBenefitDetails == null)
                    {
                        repBenefit.ClientBenefitDetails = new ClientBenefitDetailCollection();
                    }
                    // The mapped details are appended in source order after anything already in
                    // the collection.
                    repBenefit.ClientBenefitDetails.AddArray(ClientBenefitDetailList.ToArray());
                }

                // InterestRatePercentage
                if (metBenefit.InterestRatePercentage.HasValue)
                {
                    repBenefit.InterestRatePercentage = metBenefit.InterestRatePercentage;
                }


                // CoverOptionTypeCode
                if (metBenefit.CoverOptionTypeCode.HasValue)
                {
                    // No lookup is made for this code. The description is always empty and only
                    // the ToString form of the source value is kept.
                    repBenefit.CoverOptionTypeCode = new CodeItem(metBenefit.CoverOptionTypeCode.ToString(), "");
                }
                else
                {
                    repBenefit.CoverOptionTypeCode = new CodeItem("", "");
                }


                // EntryDate
                if (metBenefit.EntryDate.HasValue)
                {
                    repBenefit.EntryDate = metBenefit.EntryDate;
                }

                // HasAidsCoverOnBenefit
                if (metBenefit.HasAidsCoverOnBenefit.HasValue)
                {
                    repBenefit.HasAidsCoverOnBenefit = metBenefit.HasAidsCoverOnBenefit;
                }


                //IsAfterClaimAIMOption
                if (metBenefit.IsAfterClaimAimOption.HasValue)
                {
                    repBenefit.IsAfterClaimAIMOption = metBenefit.IsAfterClaimAimOption;
                }

                //IsBasicBenefit
                if (metBenefit.IsBasicBenefit.HasValue)
                {
                    repBenefit.IsBasicBenefit = metBenefit.IsBasicBenefit;
                }

                // LevelOfLifeCoverCode
                if (metBenefit.LevelOfLifeCoverCode.HasValue)
                {
                    results.AddAll(IO.IO.GetLevelOfLifeCoverList(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metBenefit.LevelOfLifeCoverCode);
                    repBenefit.LevelOfLifeCoverCode = new CodeItem(metBenefit.LevelOfLifeCoverCode.Val.ToString(), Description);
                }
                else
                {
                    repBenefit.LevelOfLifeCoverCode = new CodeItem("", "");
                }

                // LumpsumSumInsured
                if (metBenefit.LumpsumSumInsured.HasValue)
                {
                    repBenefit.LumpsumSumInsured = metBenefit.LumpsumSumInsured;
                }

                // NumberOfChildren
                if (metBenefit.NumberOfChildren.HasValue)
                {
                    repBenefit.NumberOfChildren = metBenefit.NumberOfChildren;
                }

                // NumberOfOthers
                if (metBenefit.NumberOfOthers.HasValue)
                {
                    repBenefit.NumberOfOthers = metBenefit.NumberOfOthers;
                }

                // NumberOfParents
                if (metBenefit.NumberOfParents.HasValue)
                {
                    repBenefit.NumberOfParents = metBenefit.NumberOfParents;
                }

                // OfficePremium
                if (metBenefit.OfficePremium.HasValue)
                {
                    repBenefit.OfficePremium = metBenefit.OfficePremium;
                }

                // PremiumTerm
                if (metBenefit.PremiumTerm.HasValue)
                {
                    repBenefit.PremiumTerm = metBenefit.PremiumTerm;
                }

                // RecurringClaim
                if (metBenefit.RecurringClaim != null)
                {
                    RecurringClaim tmpClaim;
                    // MapRecurringClaim is only reached with a non-null source. When the source
                    // has no recurring claim, RecurringClaim on the report Benefit is left
                    // untouched.
                    results.AddAll(MapRecurringClaim(metBenefit.RecurringClaim, languageCode, out tmpClaim));
                    repBenefit.RecurringClaim = tmpClaim;
                }


                // SumInsured
                if (metBenefit.SumInsured.HasValue)
                {
                    repBenefit.SumInsured = metBenefit.SumInsured;
                }


                // TakeOnCode
                if (metBenefit.TakeOnCode.HasValue)
                {
                    results.AddAll(IO.IO.GetBenefitTakenOnCodes(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metBenefit.TakeOnCode);
                    repBenefit.TakenOnCode = new CodeItem(metBenefit.TakeOnCode.Val.ToString(), Description);
                }
                else
                {
                    repBenefit.TakenOnCode = new CodeItem("", "");
                }

                // ClaimPayoutPatternList
                if (metBenefit.ClaimPayoutPatternList != null)
                {
                    List<ClaimPayoutPattern> tmpClaimPayoutPatternList = null;
                    results.AddAll(BenefitMapper.MapClaimPayoutPatternList(metBenefit.ClaimPayoutPatternList, languageCode, out tmpClaimPayoutPatternList));
                    if (repBenefit.ClaimPayoutPatternList == null)
                    {
                        repBenefit.ClaimPayoutPatternList = new ClaimPayoutPatternCollection();
                    }
                    // Patterns are appended in the order the source list enumerates them, after
                    // any already in the collection.
                    repBenefit.ClaimPayoutPatternList.AddArray(tmpClaimPayoutPatternList.ToArray());
                }

                // InvestmentFundsSelectedList
                if (metBenefit.InvestmentFundsSelected != null)
                {
                    List<InvestmentFundSelected> tmpApprovedMedExamList = null;
                    // No languageCode is passed here. The fund code lookup inside
                    // MapInvestmentFundSelectedList is called without one.
                    results.AddAll(BenefitMapper.MapInvestmentFundSelectedList(metBenefit.InvestmentFundsSelected, out tmpApprovedMedExamList));
                    if (repBenefit.InvestmentFundSelectedList == null)
                    {
                        repBenefit.InvestmentFundSelectedList = new InvestmentFundSelectedCollection();
                    }
                    repBenefit.InvestmentFundSelectedList.AddArray(tmpApprovedMedExamList.ToArray());
                }

                // BenefitCommissionList
                if (metBenefit.BenefitCommissionInfo != null)
                {
                    List<BenefitCommission> tmpApprovedMedExamList = null;
                    // Commissions go through no lookup, so this call always merges an empty result
                    // list.
                    results.AddAll(BenefitMapper.MapBenefitCommissionList(metBenefit.BenefitCommissionInfo, out tmpApprovedMedExamList));
                    if (repBenefit.BenefitCommissionList == null)
                    {
                        repBenefit.BenefitCommissionList = new BenefitCommissionCollection();
                    }
                    repBenefit.BenefitCommissionList.AddArray(tmpApprovedMedExamList.ToArray());
                }

                // BenefitPremiumCode
                if (metBenefit.BenefitPremiumCode.HasValue)
                {
                    // Unlike the other codes, this one is stored as a plain string with no
                    // description, and as "" when absent.
                    repBenefit.BenefitPremiumCode = metBenefit.BenefitPremiumCode.Val.ToString();
                }
                else
                {
                    repBenefit.BenefitPremiumCode = "";
                }
            }

            // A null source and a source with no coded fields both return an empty list. Only the
            // out value tells them apart.
            return results;
        }

        /// <summary>
        /// Maps the annuity, tax and payment details of a recurring claim, looking up text for each
        /// coded field. A null source gives a null repRecurringClaim and empty results. MapBenefit
        /// only calls it with a non-null source.
        /// </summary>
        private static DalroRelResultList MapRecurringClaim(DalroRel.Model.RecurringClaim metRecurringClaim, string languageCode, out RecurringClaim repRecurringClaim)
        {
            repRecurringClaim = null;
            IList<DataPair> LookUps = null;
            string Description = "";
            DalroRelResultList results = new DalroRelResultList();

            if (metRecurringClaim != null)
            {
                repRecurringClaim = new RecurringClaim();

                // AnnuityIncomeLevelCode
                if (metRecurringClaim.AnnuityIncomeLevelCode.HasValue)
                {
                    results.AddAll(IO.IO.GetAnnuityIncomeLevelCodes(out LookUps, languageCode));
                    // This table is searched by the code's string form, not by the wrapped value
                    // as in the reduction type lookup below.
                    Description = LookUps.GetLookupText(metRecurringClaim.AnnuityIncomeLevelCode.Val.ToString());
                    repRecurringClaim.AnnuityIncomeLevelCode = new CodeItem(metRecurringClaim.AnnuityIncomeLevelCode.Val.ToString(), Description);
                }
                else
                {
                    repRecurringClaim.AnnuityIncomeLevelCode = new CodeItem("", "");
                }


                // AnnuityProceedsTaxablePercentage
                if (metRecurringClaim.AnnuityProceedsTaxablePercentage.HasValue)
                    repRecurringClaim.AnnuityProceedsTaxablePercentage = metRecurringClaim.AnnuityProceedsTaxablePercentage;


                // AnnuityPurchasePrice
                if (metRecurringClaim.AnnuityPurchasePrice.HasValue)
                    repRecurringClaim.AnnuityPurchasePrice = metRecurringClaim.AnnuityPurchasePrice;


                // AnnuityReductionPercentage
                if (metRecurringClaim.AnnuityReductionPercentage.HasValue)
                    repRecurringClaim.AnnuityReductionPercentage = metRecurringClaim.AnnuityReductionPercentage;


                // AnnuityReductionTypeCode
                if (metRecurringClaim.AnnuityReductionTypeCode.HasValue)
                {
                    results.AddAll(IO.IO.GetAnnuityReductionTypeCodes(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metRecurringClaim.AnnuityReductionTypeCode);
                    repRecurringClaim.AnnuityReductionTypeCode = new CodeItem(metRecurringClaim.AnnuityReductionTypeCode.Val.ToString(), Description);
                }
                else
                {
                    repRecurringClaim.AnnuityReductionTypeCode = new CodeItem("", "");
                }

                // AnnuityTypeCode
                if (metRecurringClaim.AnnuityTypeCode.HasValue)
                {
                    // The annuity type table comes from ReportLookupData rather than IO.IO. There
                    // is no else branch, so an absent AnnuityTypeCode leaves the property as the
                    // RecurringClaim constructor set it, not as an empty CodeItem.
                    results.AddAll(ReportLookupData.GetAnnuityTypeDescription(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metRecurringClaim.AnnuityTypeCode);
                    repRecurringClaim.AnnuityTypeCode = new CodeItem(metRecurringClaim.AnnuityTypeCode.Val.ToString(), Description);
                }

                // BenefitInstallment
                if (metRecurringClaim.Installment.HasValue)
                    repRecurringClaim.BenefitInstallment = metRecurringClaim.Installment;


                // ClaimIncomeTaxPercentage
                if (metRecurringClaim.IncomeTaxPercentage.HasValue)
                    repRecurringClaim.ClaimIncomeTaxPercentage = metRecurringClaim.IncomeTaxPercentage;


                // ClaimTerm
                if (metRecurringClaim.Term.HasValue)
                    repRecurringClaim.ClaimTerm = metRecurringClaim.Term;


                // EncryptedImpairmentValue
                if (metRecurringClaim.EncryptedImpairmentValue.HasValue)
                    repRecurringClaim.EncryptedImpairmentValue = metRecurringClaim.EncryptedImpairmentValue;


                // FrequencyCode
                if (metRecurringClaim.FrequencyCode.HasValue)
                {
                    results.AddAll(IO.IO.GetFrequencyCodeList(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metRecurringClaim.FrequencyCode);
                    repRecurringClaim.FrequencyCode = new CodeItem(metRecurringClaim.FrequencyCode.Val.ToString(), Description);
                }
                else
                {
                    repRecurringClaim.FrequencyCode = new CodeItem("", "");
                }

                // GuaranteedAnnuityPeriod
                if (metRecurringClaim.GuaranteedAnnuityPeriod.HasValue)
                    repRecurringClaim.GuaranteedAnnuityPeriod = metRecurringClaim.GuaranteedAnnuityPeriod;


                // IncreaseInPaymentPercentage
                if (metRecurringClaim.IncreaseInPaymentPercentage.HasValue)
                    repRecurringClaim.IncreaseInPaymentPercentage = metRecurringClaim.IncreaseInPaymentPercentage;


                // PaymentTimingCode
                if (metRecurringClaim.PaymentTimingCode.HasValue)
                {
                    results.AddAll(IO.IO.GetPaymentTimingCodes(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metRecurringClaim.PaymentTimingCode);
                    repRecurringClaim.PaymentTimingCode = new CodeItem(metRecurringClaim.PaymentTimingCode.Val.ToString(), Description);
                }
                else
                {
                    repRecurringClaim.PaymentTimingCode = new CodeItem("", "");
                }


                // TaxDeduction
                if (metRecurringClaim.TaxDeduction.HasValue)
                    repRecurringClaim.TaxDeduction = metRecurringClaim.TaxDeduction;


                // UseTaxTables
                if (metRecurringClaim.MustDeductTax.HasValue)
                    repRecurringClaim.UseTaxTables = metRecurringClaim.MustDeductTax;


                // IncomeBoostCode
                if (metRecurringClaim.IncomeBoostCode.HasValue)
                {
                    // Unlike the other lookups in this method, this one takes no languageCode, and
                    // its table is searched by the code's string form.
                    results.AddAll(IO.IO.GetIncomeBoostCodes(out LookUps));
                    Description = LookUps.GetLookupText(metRecurringClaim.IncomeBoostCode.Val.ToString());
                    repRecurringClaim.IncomeBoostCode = new CodeItem(metRecurringClaim.IncomeBoostCode.Val.ToString(), Description);
                }
                else
                {
                    repRecurringClaim.IncomeBoostCode = new CodeItem("", "");
                }
            }

            return results;

        }

        /// <summary>
        /// Maps each selected fund, in source order, into a new list. A null source gives a null
        /// list, though MapBenefit only calls this with a non-null one. The fund table is fetched
        /// inside the loop for each fund that has a code, so three coded funds mean three
        /// GetInvestmentFundCodeList calls.
        /// </summary>
        private static DalroRelResultList MapInvestmentFundSelectedList(DalroRel.Model.InvestmentFundSelectedList metInvestmentFundSelectedList, out List<InvestmentFundSelected> repInvestmentFundSelectedList)
        {
            repInvestmentFundSelectedList = null;
            IList<DataPair> LookUps = null;
            string Description = "";

            DalroRelResultList results = new DalroRelResultList();

            if (metInvestmentFundSelectedList != null)
            {
                repInvestmentFundSelectedList = new List<InvestmentFundSelected>();
                foreach (DalroRel.Model.InvestmentFundSelected metInvestmentFundSelected in metInvestmentFundSelectedList)
                {
                    InvestmentFundSelected repInvestmentFundSelected = new InvestmentFundSelected();

                    // InvestmentFundCode
                    if (metInvestmentFundSelected.InvestmentFundCode.HasValue)
                    {
                        results.AddAll(IO.IO.GetInvestmentFundCodeList(out LookUps));
                        // The lookup key is the code cast to short, while the CodeItem keeps the
                        // uncast value's string form as the code.
                        Description = LookUps.GetLookupText((short)metInvestmentFundSelected.InvestmentFundCode.Val);
                        repInvestmentFundSelected.InvestmentFundCode = new CodeItem(metInvestmentFundSelected.InvestmentFundCode.Val.ToString(), Description);
                    }
                    else
                    {
                        repInvestmentFundSelected.InvestmentFundCode = new CodeItem("", "");
                    }

                    // InvestmentFundSplitPercentage
                    if (metInvestmentFundSelected.InvestmentFundSplitPercentage.HasValue)
                        repInvestmentFundSelected.InvestmentFundSplitPercentage = metInvestmentFundSelected.InvestmentFundSplitPercentage;


                    // Each fund is added whether or not any of its fields were set, so the output
                    // has one entry per source entry.
                    repInvestmentFundSelectedList.Add(repInvestmentFundSelected);

                }
            }

            return results;
        }


        /// <summary>
        /// Maps each detail through MapClientBenefitDetail in source order and merges its messages.
        /// A null source gives a null list. Otherwise the list has one entry per source entry, null
        /// entries included, because MapClientBenefitDetail always hands back an object.
        /// </summary>
        public static DalroRelResultList MapClientBenefitDetailList(InsuredLifeList insuredLifeList, DalroRel.Model.ClientBenefitDetailList metClientBenefitDetailList, string languageCode, out List<ClientBenefitDetail> detailList)
        {
            detailList = null;

            DalroRelResultList results = new DalroRelResultList();

            if (metClientBenefitDetailList != null)
            {
                detailList = new List<ClientBenefitDetail>();
                // Reused on each pass. MapClientBenefitDetail assigns it anew every time before it
                // is added.
                ClientBenefitDetail repClientBenefitDetail = null;
                foreach (DalroRel.Model.ClientBenefitDetail metClientBenefitDetail in metClientBenefitDetailList)
                {
                    results.AddAll(MapClientBenefitDetail(insuredLifeList, metClientBenefitDetail, languageCode, out repClientBenefitDetail));
                    detailList.Add(repClientBenefitDetail);
                }
            }


            return results;
        }

        /// <summary>
        /// Builds one report detail with its loadings, insured life link, premium and product
        /// relation code. The out value is created before the null check, so a null source yields
        /// an empty detail rather than null, unlike MapBenefit. The second construction inside the
        /// if replaces that first object.
        /// </summary>
        public static DalroRelResultList MapClientBenefitDetail(InsuredLifeList insuredLifeList, DalroRel.Model.ClientBenefitDetail metClientBenefitDetail, string languageCode, out ClientBenefitDetail repClientBenefitDetail)
        {
            repClientBenefitDetail = new ClientBenefitDetail();
            IList<DataPair> LookUps = null;
            string Description = "";
            DalroRelResultList results = new DalroRelResultList();

            if (metClientBenefitDetail != null)
            {
                repClientBenefitDetail = new ClientBenefitDetail();
                List<BenefitLoading> repBenefitLoadingList;
                // Loadings are mapped first and appended in source order into the detail's
                // BenefitLoading collection, which is created here if the new detail has none.
                results.AddAll(MapBenefitLoadingList(metClientBenefitDetail.LoadingList, languageCode, out repBenefitLoadingList));
                if (repClientBenefitDetail.BenefitLoading == null)
                {
                    repClientBenefitDetail.BenefitLoading = new BenefitLoadingCollection();
                }
                repClientBenefitDetail.BenefitLoading.AddArray(repBenefitLoadingList.ToArray());


                // InsuredLife
                if (insuredLifeList != null)
                    if (metClientBenefitDetail.Life != null)
                    {
                        // Linked only when both the life list and the source life are present;
                        // otherwise InsuredLife stays unset. The report life is found by the
                        // source client's AbsoluteKey cast to int. That life is then pointed back
                        // at this detail, so the two objects reference each other.
                        repClientBenefitDetail.InsuredLife = Helpers.Utils.FindLifeInLifeList(insuredLifeList, (int)metClientBenefitDetail.Life.InsuredClient.AbsoluteKey);
                        repClientBenefitDetail.InsuredLife.ClientBenefitDetail = repClientBenefitDetail;
                    }

                // Premium
                if (metClientBenefitDetail.Premium.HasValue)
                    repClientBenefitDetail.Premium = metClientBenefitDetail.Premium;


                // ProductRelationCode
                if (metClientBenefitDetail.ProductRelationCode.HasValue)
                {
                    results.AddAll(IO.IO.GetProductRelationCodes(out LookUps, languageCode));
                    string codeToLookup = metClientBenefitDetail.ProductRelationCode.Val;
                    // Only the last character of the code becomes the lookup key, parsed as a
                    // short. "R2" gives "2" and key 2, and "12" gives key 2 as well. An empty code
                    // makes Substring throw ArgumentOutOfRangeException, and a non-digit last
                    // character makes short.Parse throw FormatException.
                    codeToLookup = codeToLookup.Substring(codeToLookup.Length - 1);
                    Description = LookUps.GetLookupText(short.Parse(codeToLookup));
                    // The CodeItem keeps the full source code, not the single character used to
                    // find its description.
                    repClientBenefitDetail.ProductRelationCode = new CodeItem(metClientBenefitDetail.ProductRelationCode, Description);
                }
                else
                {
                    repClientBenefitDetail.ProductRelationCode = new CodeItem("", "");
                }
            }

            return results;
        }

        /// <summary>
        /// Maps each loading through MapBenefitLoading in source order and merges its messages. A
        /// null source gives a null list. Because MapBenefitLoading always returns an object, the
        /// output otherwise has one entry per source entry.
        /// </summary>
        private static DalroRelResultList MapBenefitLoadingList(DalroRel.Model.AbstractBOList<DalroRel.Model.BenefitLoading> metClientBenefitDetailList, string languageCode, out List<BenefitLoading> repBenefitLoadingList)
        {
            repBenefitLoadingList = null;

            DalroRelResultList results = new DalroRelResultList();

            if (metClientBenefitDetailList != null)
            {
                repBenefitLoadingList = new List<BenefitLoading>();
                BenefitLoading repBenefitLoading = null;
                foreach (DalroRel.Model.BenefitLoading metBenefitLoading in metClientBenefitDetailList)
                {
                    results.AddAll(MapBenefitLoading(metBenefitLoading, languageCode, out repBenefitLoading));
                    repBenefitLoadingList.Add(repBenefitLoading);
                }
            }


            return results;
        }

        /// <summary>
        /// Like MapClientBenefitDetail, it hands back an empty BenefitLoading rather than null for
        /// a null source. Office premium and term are copied when set, and the type code gets its
        /// text from the benefit loading type table.
        /// </summary>
        public static DalroRelResultList MapBenefitLoading(DalroRel.Model.BenefitLoading metBenefitLoading, string languageCode, out BenefitLoading repBenefitLoading)
        {
            repBenefitLoading = new BenefitLoading();
            IList<DataPair> LookUps = null;
            string Description = "";
            DalroRelResultList results = new DalroRelResultList();

            if (metBenefitLoading != null)
            {
                repBenefitLoading = new BenefitLoading();

                // LoadingOfficePremium
                if (metBenefitLoading.LoadingOfficePremium.HasValue)
                    repBenefitLoading.LoadingOfficePremium = metBenefitLoading.LoadingOfficePremium;


                // Term
                if (metBenefitLoading.Term.HasValue)
                    repBenefitLoading.Term = metBenefitLoading.Term;


                // TypeCode
                if (metBenefitLoading.TypeCode.HasValue)
                {
                    results.AddAll(IO.IO.GetBenefitLoadingTypeCodes(out LookUps, languageCode));
                    // The type table is searched by the code's string form, and the CodeItem
                    // stores the same string.
                    Description = LookUps.GetLookupText(metBenefitLoading.TypeCode.Val.ToString());
                    repBenefitLoading.TypeCode = new CodeItem(metBenefitLoading.TypeCode.Val.ToString(), Description);
                }
                else
                {
                    repBenefitLoading.TypeCode = new CodeItem("", "");
                }
            }

            return results;
        }

        /// <summary>
        /// Null in gives null out. Otherwise there is one mapped pattern per source entry, in
        /// order, built by MapClaimPayoutPattern.
        /// </summary>
        private static DalroRelResultList MapClaimPayoutPatternList(DalroRel.Model.ClaimPayoutPatternList metClaimPayoutPatternList, string languageCode, out List<ClaimPayoutPattern> repClaimPayoutPatternList)
        {
            repClaimPayoutPatternList = null;

            DalroRelResultList results = new DalroRelResultList();

            if (metClaimPayoutPatternList != null)
            {
                repClaimPayoutPatternList = new List<ClaimPayoutPattern>();
                ClaimPayoutPattern repClaimPayoutPattern = null;
                foreach (DalroRel.Model.ClaimPayoutPattern metClaimPayoutPattern in metClaimPayoutPatternList)
                {
                    results.AddAll(MapClaimPayoutPattern(metClaimPayoutPattern, languageCode, out repClaimPayoutPattern));
                    repClaimPayoutPatternList.Add(repClaimPayoutPattern);
                }
            }


            return results;
        }

        /// <summary>
        /// For a null source it returns an empty ClaimPayoutPattern rather than null, because the
        /// out value is created before the null check. The inner construction replaces that object.
        /// </summary>
        public static DalroRelResultList MapClaimPayoutPattern(DalroRel.Model.ClaimPayoutPattern metClaimPayoutPattern, string languageCode, out ClaimPayoutPattern repClaimPayoutPattern)
        {
            repClaimPayoutPattern = new ClaimPayoutPattern();
            IList<DataPair> LookUps = null;
            string Description = "";
            DalroRelResultList results = new DalroRelResultList();

            if (metClaimPayoutPattern != null)
            {
                repClaimPayoutPattern = new ClaimPayoutPattern();

                // FrequencyCode
                if (metClaimPayoutPattern.FrequencyCode.HasValue)
                {
                    // Uses the same frequency table as the recurring claim's FrequencyCode.
                    results.AddAll(IO.IO.GetFrequencyCodeList(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metClaimPayoutPattern.FrequencyCode);
                    repClaimPayoutPattern.FrequencyCode = new CodeItem(metClaimPayoutPattern.FrequencyCode.Val.ToString(), Description);
                }
                else
                {
                    repClaimPayoutPattern.FrequencyCode = new CodeItem("", "");
                }


                // SplitPercentage
                if (metClaimPayoutPattern.SplitPercentage.HasValue)
                    repClaimPayoutPattern.SplitPercentage = metClaimPayoutPattern.SplitPercentage;


                // Term
                if (metClaimPayoutPattern.Term.HasValue)
                    repClaimPayoutPattern.Term = metClaimPayoutPattern.Term;


                // TimingCode
                if (metClaimPayoutPattern.TimingCode.HasValue)
                {
                    // Timing codes are read from the payment timing table, the same one used for
                    // the recurring claim's PaymentTimingCode.
                    results.AddAll(IO.IO.GetPaymentTimingCodes(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metClaimPayoutPattern.TimingCode);
                    repClaimPayoutPattern.TimingCode = new CodeItem(metClaimPayoutPattern.TimingCode.Val.ToString(), Description);
                }
                else
                {
                    repClaimPayoutPattern.TimingCode = new CodeItem("", "");
                }


                // TypeCode
                if (metClaimPayoutPattern.TypeCode.HasValue)
                {
                    // The pattern's TypeCode gets its text from the benefit loading type table,
                    // the same one MapBenefitLoading uses for loading types.
                    results.AddAll(IO.IO.GetBenefitLoadingTypeCodes(out LookUps, languageCode));
                    Description = LookUps.GetLookupText(metClaimPayoutPattern.TypeCode);
                    repClaimPayoutPattern.TypeCode = new CodeItem(metClaimPayoutPattern.TypeCode.Val.ToString(), Description);
                }
                else
                {
                    repClaimPayoutPattern.TypeCode = new CodeItem("", "");
                }
            }

            return results;
        }

        /// <summary>
        /// Copies each commission's type code, amount and percentage with no lookup, so the
        /// returned result list is always empty. A null source gives a null list, though MapBenefit
        /// only calls this with a non-null one.
        /// </summary>
        private static DalroRelResultList MapBenefitCommissionList(DalroRel.Model.BenefitCommissionList metBenefitCommissionList, out List<BenefitCommission> repBenefitCommissionList)
        {
            repBenefitCommissionList = null;

            DalroRelResultList results = new DalroRelResultList();

            if (metBenefitCommissionList != null)
            {
                repBenefitCommissionList = new List<BenefitCommission>();
                foreach (DalroRel.Model.BenefitCommission metBenefitCommission in metBenefitCommissionList)
                {
                    BenefitCommission repBenefitCommission = new BenefitCommission();

                    // CommissionTypeCode
                    if (metBenefitCommission.CommissionTypeCode.HasValue)
                    {
                        // Here the unwrapped Val is assigned directly, not the wrapper as in the
                        // other mappers. Commission and CommissionTypePercentage below also take
                        // Val, and keep the BenefitCommission defaults when absent.
                        repBenefitCommission.CommissionTypeCode = metBenefitCommission.CommissionTypeCode.Val;
                    }
                    else
                    {
                        // An absent type code becomes string.Empty, so the property is never left
                        // null.
                        repBenefitCommission.CommissionTypeCode = string.Empty;
                    }


                    // Commission
                    if (metBenefitCommission.Commission.HasValue)
                        repBenefitCommission.Commission = metBenefitCommission.Commission.Val;


                    // CommissionTypePercentage
                    if (metBenefitCommission.CommissionTypePercentage.HasValue)
                        repBenefitCommission.CommissionTypePercentage = metBenefitCommission.CommissionTypePercentage.Val;

                    // Every source commission yields one entry, in source order, whether or not
                    // its fields were set.
                    repBenefitCommissionList.Add(repBenefitCommission);

                }
            }

            return results;
        }
    }
}
