/*
 * Turns a model quote into a report quote, one part at a time: lives, owner, intermediary,
 * benefits, coded fields with lookup texts, plain values, FLIP values, converted policies,
 * demarcation restrictions and benefit flags, with product rule values last. Helpers that can
 * produce messages return a result list, which MapQuote merges with AddAll, and they pass their
 * mapped parts back through out parameters. Order matters: the owner may fall back to the mapped
 * owner life, the intermediary is built from the resolved owner, and benefits and product rules
 * are mapped against parts already mapped. The language code chosen at the start drives every
 * language-dependent lookup.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.IO;
using DalroRel.Reports.Model;
using DalroRel.Util.Containers;
using DalroRel.Model.LookupData;

namespace DalroRel.Reports.Mapper
{
    public partial class QuoteMapper
    {
        /// <summary>
        /// This shorthand overload passes false for all seven portfolio flags and forwards
        /// everything else unchanged.
        /// </summary>
        public static DalroRelResultList MapQuote(DalroRel.Model.Quote dalroRel, bool isOffer, bool isExHeadOffice, String appType,
        out Reports.Model.Quote repQuote, out bool printQuote)
        {
            return MapQuote(dalroRel, isOffer, isExHeadOffice, appType, false, false, false, false, false, false, false, out repQuote, out printQuote);
        }

        /// <summary>
        /// Maps a quote to the report quote in the owner's language ("E" when it has none): its
        /// lives, owner, intermediary, benefits, codes with their texts, amounts, FLIP values,
        /// converted policies and restrictions, the portfolio flags the caller gathered, and last
        /// the product rule values, which also say through printQuote whether it may be printed.
        /// A quote from head office is printed as a quotation, not as an offer.
        /// </summary>
        public static DalroRelResultList MapQuote(DalroRel.Model.Quote dalroRel, bool isOffer, bool isExHeadOffice, String appType,
        bool portfolioHasRLC, bool portfolioHasRHC, bool portfolioHasPLC, bool portfolioHasPHC, bool onlyHasRevolveQuote,
        bool portfolioHasHiSteppedCover, bool portfolioHasLowSteppedCover, out Reports.Model.Quote repQuote, out bool printQuote)
        {
            // Both out values are set before the null check, so on a null quote the caller gets an
            // empty result, a null repQuote and printQuote false.
            DalroRelResultList returnResult = new DalroRelResultList();
            repQuote = null;
            printQuote = false;
            if (dalroRel == null)
                return returnResult;

            repQuote = new Reports.Model.Quote();
            DalroRel.Model.Client metOwner = dalroRel.Owner;
            // When the quote has no owner, the owner life's insured client supplies the language
            // code. InsuredLives is dereferenced here in that case.
            if (metOwner == null && dalroRel.InsuredLives.OwnerLife != null)
                metOwner = dalroRel.InsuredLives.OwnerLife.InsuredClient;
            // An owner whose LanguageCode holds no value is treated the same as having no owner.
            string languageCode = metOwner != null && metOwner.LanguageCode.HasValue ? (string)metOwner.LanguageCode : "E";
            repQuote.QuoteLanguageCode = languageCode;

            Reports.Model.InsuredLifeList repInsuredLives;
            // Lives are mapped first, because the owner can fall back to the mapped owner life and
            // benefits are mapped against these lives.
            returnResult.AddAll(InsuredLifesMapper.MapInsuredLifeList(dalroRel, dalroRel.InsuredLives, languageCode, isOffer, out repInsuredLives));
            repQuote.InsuredLives = repInsuredLives;

            Reports.Model.Client repOwner = null;
            // The quote's own owner is mapped directly. Only when it is null is the client of the
            // already mapped owner life reused.
            if (dalroRel.Owner != null)
                returnResult.AddAll(ClientMapper.MapClient(dalroRel.Owner, languageCode, out repOwner));
            else if (repInsuredLives != null && repInsuredLives.OwnerLife != null)
                repOwner = repInsuredLives.OwnerLife.Client;
            // This stays null when there is neither an owner nor a mapped owner life.
            repQuote.QuoteOwner = repOwner;

            Reports.Model.Intermediary repIntermediary;
            // The intermediary takes the resolved owner, which is why the owner must be settled
            // before this call.
            returnResult.AddAll(MapIntermediary(repOwner, dalroRel.QuoteIntermediary, languageCode, out repIntermediary));
            repQuote.QuoteIntermediary = repIntermediary;

            Reports.Model.BenefitList repBenefits;
            returnResult.AddAll(BenefitMapper.MapBenefitList(repInsuredLives, dalroRel.Benefits, languageCode, out repBenefits));
            repQuote.Benefits = repBenefits;

            IList<DataPair> lookupResult;
            // These four codes get no lookup list, so the report shows them by value only.
            repQuote.CompanyCode = MapCode(dalroRel.CompanyCode, null);
            repQuote.CountryCode = MapCode(dalroRel.CountryCode, null);
            repQuote.PackageClass = MapCode(dalroRel.PackageClass, null);
            repQuote.TypeCode = MapCode(dalroRel.TypeCode, null);
            // Each IO call refills lookupResult through out, so every MapCode must run before the
            // next lookup replaces the list. The currency, AIM increase month and lump sum lists
            // take no language code.
            returnResult.AddAll(IO.IO.GetCurrencyCode(out lookupResult));
            repQuote.CurrencyUnitCode = MapCode(dalroRel.CurrencyUnitCode, lookupResult);
            // Discount type texts come from the fixed list in ReportLookupData rather than from
            // IO.
            returnResult.AddAll(LookupData.ReportLookupData.GetDiscountTypeDescription(out lookupResult, languageCode));
            repQuote.DiscountTypeCode = MapCode(dalroRel.DiscountTypeCode, lookupResult);
            returnResult.AddAll(IO.IO.GetFrequencyCodeList(out lookupResult, languageCode));
            repQuote.FrequencyCode = MapCode(dalroRel.FrequencyCode, lookupResult);
            returnResult.AddAll(IO.IO.GetModeOfPaymentCodes(out lookupResult, languageCode));
            repQuote.ModeOfPaymentCode = MapCode(dalroRel.ModeOfPaymentCode, lookupResult);
            returnResult.AddAll(IO.IO.GetBankAccountTypes(out lookupResult, languageCode));
            repQuote.BankAccountTypeCode = MapCode(dalroRel.BankAccountTypeCode, lookupResult);
            returnResult.AddAll(IO.IO.GetAIMTypesList(out lookupResult, languageCode));
            repQuote.AIMTypeCode = MapCode(dalroRel.AimTypeCode, lookupResult);
            returnResult.AddAll(IO.IO.GetAIMIncreaseTypesList(out lookupResult, languageCode));
            repQuote.AIMIncreaseTypeCode = MapCode(dalroRel.AimIncreaseTypeCode, lookupResult);
            returnResult.AddAll(IO.IO.GetAimIncreaseMonthsList(out lookupResult));
            repQuote.AimIncreaseMonth = MapCode(dalroRel.AimIncreaseMonth, lookupResult);
            returnResult.AddAll(IO.IO.GetPackageCodesList(out lookupResult, languageCode));
            repQuote.PackageCode = MapCode(dalroRel.PackageCode, lookupResult);
            returnResult.AddAll(IO.IO.GetProposalTypeCodes(out lookupResult, languageCode));
            repQuote.ProposalTypeCode = MapCode(dalroRel.ProposalTypeCode, lookupResult);
            returnResult.AddAll(IO.IO.GetRegionCodes(out lookupResult, languageCode));
            repQuote.RegionalOffice = MapCode(dalroRel.RegionCode, lookupResult);
            returnResult.AddAll(IO.IO.GetLumpSumTransCodes(out lookupResult));
            repQuote.LumpSumTransferCode = MapCode(dalroRel.LumpSumTransferCode, lookupResult);

            // Values left unset keep the report quote's defaults.
            if (dalroRel.AimIncreasePercentage.HasValue) repQuote.AIMIncreasePercentage = dalroRel.AimIncreasePercentage;
            if (dalroRel.CapitalPreservationPercentage.HasValue) repQuote.CapitalPreservationPercentage = dalroRel.CapitalPreservationPercentage;
            if (dalroRel.CapitalSourceCode.HasValue) repQuote.CapitalSourceCode = dalroRel.CapitalSourceCode;
            if (dalroRel.CoverReducedPercentage.HasValue) repQuote.CoverReducedPercentage = dalroRel.CoverReducedPercentage;
            if (dalroRel.FlipEffectiveDate.HasValue) repQuote.FlipEffectiveDate = dalroRel.FlipEffectiveDate;
            if (dalroRel.FundBoosterAmount.HasValue) repQuote.FundBoosterAmount = dalroRel.FundBoosterAmount;
            if (dalroRel.GuaranteedTerm.HasValue) repQuote.GuaranteedTerm = dalroRel.GuaranteedTerm;
            if (dalroRel.InvestmentAmount.HasValue) repQuote.InvestmentAmount = dalroRel.InvestmentAmount;
            if (dalroRel.IsAimApproved.HasValue) repQuote.IsAIMApproved = dalroRel.IsAimApproved;
            if (dalroRel.IsDeferredAim.HasValue) repQuote.IsDeferredAIM = dalroRel.IsDeferredAim;
            if (dalroRel.IsDratatiaStaff.HasValue) repQuote.IsDratatiaStaff = dalroRel.IsDratatiaStaff;
            if (dalroRel.IsKvNoChildren.HasValue) repQuote.IsKvNoChildren = dalroRel.IsKvNoChildren;
            if (dalroRel.IsNewCommissionStructure.HasValue) repQuote.IsNewCommissionStructure = dalroRel.IsNewCommissionStructure;
            if (dalroRel.IsNonAdviceNBProcessIndicator.HasValue) repQuote.IsNonAdviceNBProcessIndicator = dalroRel.IsNonAdviceNBProcessIndicator;
            if (dalroRel.IsUroReview.HasValue) repQuote.IsUroReview = dalroRel.IsUroReview;
            if (dalroRel.MaxPremiumIncreasePercentage.HasValue) repQuote.MaxPremiumIncreasePercentage = dalroRel.MaxPremiumIncreasePercentage;
            if (dalroRel.PackageGroupCode.HasValue) repQuote.PackageGroupCode = dalroRel.PackageGroupCode;
            if (dalroRel.PackageUnits.HasValue) repQuote.PackageUnits = dalroRel.PackageUnits;
            if (dalroRel.PersonalBrandName.HasValue) repQuote.PersonalBrandName = dalroRel.PersonalBrandName;
            if (dalroRel.PolicyNb.HasValue) repQuote.PolicyNb = dalroRel.PolicyNb;
            if (dalroRel.Premium.HasValue) repQuote.Premium = dalroRel.Premium;
            if (dalroRel.PremiumDiffRecoveryAmount.HasValue) repQuote.PremiumDiffRecoveryAmount = dalroRel.PremiumDiffRecoveryAmount;
            if (dalroRel.PremiumDiscount.HasValue) repQuote.PremiumDiscount = dalroRel.PremiumDiscount;
            if (dalroRel.PremiumEntryDate.HasValue) repQuote.PremiumEntryDate = dalroRel.PremiumEntryDate;
            if (dalroRel.PremiumInterest.HasValue) repQuote.PremiumInterest = dalroRel.PremiumInterest;
            if (dalroRel.PremiumSkipMonth.HasValue) repQuote.PremiumSkipMonth = dalroRel.PremiumSkipMonth;
            if (dalroRel.ProposalVersionNumber.HasValue) repQuote.ProposalVersionNumber = dalroRel.ProposalVersionNumber;
            if (dalroRel.QuoteDate.HasValue) repQuote.QuoteDate = dalroRel.QuoteDate;
            if (dalroRel.ActualQuoteDate.HasValue) repQuote.ActualQuoteDate = dalroRel.ActualQuoteDate;
            if (dalroRel.QuoteNb.HasValue) repQuote.QuoteNb = dalroRel.QuoteNb;
            if (dalroRel.StopOrderAgencyCode.HasValue) repQuote.StopOrderAgencyCode = dalroRel.StopOrderAgencyCode;
            // Unlike the fields above, the version number is copied without a HasValue check.
            repQuote.AppVersionNb = dalroRel.DalroRelVersionNumber;
            // IsOffer is true only when isOffer is true and isExHeadOffice is false; in the other
            // three combinations it is false.
            repQuote.IsOffer = isOffer && !isExHeadOffice;
            // appType is the program's application type, "Win" for the desktop program or "Web".
            repQuote.IsDalroRel = appType.ToUpper().Trim() != "WEB";

            FLIP flipValues;
            returnResult.AddAll(MapFLIPValues(dalroRel, out flipValues, languageCode));
            repQuote.FLIPValues = flipValues;

            List<Reports.Model.ConvertedPolicy> convertedPolicies;
            // A null converted policy list comes back as a null list. ConvertedPolicies is then
            // left as it was; otherwise every mapped policy is appended in input order.
            returnResult.AddAll(MapConvertedPolicyList(dalroRel.ConvertedPolicyList, languageCode, out convertedPolicies));
            if (convertedPolicies != null)
                repQuote.ConvertedPolicies.AddArray(convertedPolicies.ToArray());

            Reports.Model.DemarcationRestrictionCollection demarcationRestrictions;
            returnResult.AddAll(MapDemarcationRestriction(dalroRel, out demarcationRestrictions));
            repQuote.DemarcationRestrictionPeriods = demarcationRestrictions;

            // Commission and risk flags come from the model benefits, which must not be null
            // because SetBenefitIndicators loops over them.
            SetBenefitIndicators(repQuote, dalroRel.Benefits);
            repQuote.PortfolioHasRLC = portfolioHasRLC;
            repQuote.PortfolioHasRHC = portfolioHasRHC;
            repQuote.PortfolioHasPLC = portfolioHasPLC;
            repQuote.PortfolioHasPHC = portfolioHasPHC;
            repQuote.PortfolioOnlyHasRevolveQuote = onlyHasRevolveQuote;
            repQuote.PortfolioHasHiSteppedCover = portfolioHasHiSteppedCover;
            repQuote.PortfolioHasLowSteppedCover = portfolioHasLowSteppedCover;

            ProductRulesValues productRuleValues;
            // This step is mapped last because it reads the mapped benefits. It is the only step
            // that sets printQuote, which otherwise stays false.
            returnResult.AddAll(ProductRuleValuesMapper.MapProductRulesValues(dalroRel, repBenefits, languageCode, isOffer, out productRuleValues, out printQuote));
            repQuote.ProductRuleValues = productRuleValues;

            return returnResult;
        }

        /// <summary>
        /// A code with no value becomes an empty code item; otherwise its text is looked up in
        /// the list given, and is empty when there is no list or no match.
        /// </summary>
        private static CodeItem MapCode<T>(DalroRel.Model.Container.DataItem<T> code, IList<DataPair> lookupList)
        {
            if (!code.HasValue)
                return new CodeItem("", "");
            // The code text is the value's ToString, so the char 'H' becomes "H" and the int 99
            // becomes "99".
            return new CodeItem(code.Val.ToString(), ContainersUtil.GetLookupText(lookupList, code));
        }

        /// <summary>
        /// Copies FLIPPolicyInfo, which must not be null, into a new FLIP. Code fields always
        /// receive a CodeItem, empty when unset. Amounts, percentages and the deferred flag are set
        /// only when present and otherwise keep the FLIP defaults.
        /// </summary>
        private static DalroRelResultList MapFLIPValues(DalroRel.Model.Quote dalroRel, out FLIP FLIPValues, string languageCode)
        {
            DalroRelResultList returnResult = new DalroRelResultList();
            FLIPValues = new FLIP();

            // One list is reused for every lookup. Each IO call refills it through out, so a
            // description must be read before the next lookup call.
            IList<DataPair> lookupResult = null;
            string lookupDescription = "";
            // A lookup runs only for a code that holds a value, so an unset code makes no IO call
            // and adds no messages.
            if (dalroRel.FLIPPolicyInfo.BankAccountTypeCode.HasValue)
            {
                returnResult.AddAll(IO.IO.GetBankAccountTypes(out lookupResult, languageCode));
                lookupDescription = ContainersUtil.GetLookupText(lookupResult, dalroRel.FLIPPolicyInfo.BankAccountTypeCode);
                FLIPValues.BankAccountTypeCode = new CodeItem(dalroRel.FLIPPolicyInfo.BankAccountTypeCode.Val.ToString(), lookupDescription);
            }
            else
            {
                FLIPValues.BankAccountTypeCode = new CodeItem("", "");
            }

            if (dalroRel.FLIPPolicyInfo.InvestmentAmount.HasValue)
            {
                FLIPValues.InvestmentAmount = (decimal)dalroRel.FLIPPolicyInfo.InvestmentAmount;
            }

            if (dalroRel.FLIPPolicyInfo.Premium.HasValue)
            {
                FLIPValues.Premium = (decimal)dalroRel.FLIPPolicyInfo.Premium;
            }

            if (dalroRel.FLIPPolicyInfo.PremiumDiscount.HasValue)
            {
                FLIPValues.PremiumDiscount = (decimal)dalroRel.FLIPPolicyInfo.PremiumDiscount;
            }

            if (dalroRel.FLIPPolicyInfo.PremiumInterest.HasValue)
            {
                FLIPValues.PremiumInterest = (decimal)dalroRel.FLIPPolicyInfo.PremiumInterest;
            }

            if (dalroRel.FLIPPolicyInfo.AimIncreasePercentage.HasValue)
            {
                FLIPValues.AimIncreasePercentage = (decimal)dalroRel.FLIPPolicyInfo.AimIncreasePercentage;
            }

            if (dalroRel.FLIPPolicyInfo.AimIncreaseTypeCode.HasValue)
            {
                returnResult.AddAll(IO.IO.GetAIMIncreaseTypesList(out lookupResult, languageCode));
                lookupDescription = ContainersUtil.GetLookupText(lookupResult, dalroRel.FLIPPolicyInfo.AimIncreaseTypeCode);
                FLIPValues.AimIncreaseTypeCode = new CodeItem(dalroRel.FLIPPolicyInfo.AimIncreaseTypeCode.Val.ToString(), lookupDescription);
            }
            else
            {
                FLIPValues.AimIncreaseTypeCode = new CodeItem("", "");
            }

            if (dalroRel.FLIPPolicyInfo.AimTypeCode.HasValue)
            {
                returnResult.AddAll(IO.IO.GetAIMTypesList(out lookupResult, languageCode));
                lookupDescription = ContainersUtil.GetLookupText(lookupResult, dalroRel.FLIPPolicyInfo.AimTypeCode);
                FLIPValues.AimTypeCode = new CodeItem(dalroRel.FLIPPolicyInfo.AimTypeCode.Val.ToString(), lookupDescription);
            }
            else
            {
                FLIPValues.AimTypeCode = new CodeItem("", "");
            }

            if (dalroRel.FLIPPolicyInfo.IsAimDeferred.HasValue)
            {
                FLIPValues.IsAimDeferred = (bool)dalroRel.FLIPPolicyInfo.IsAimDeferred;
            }

            if (dalroRel.FLIPPolicyInfo.ModeOfPaymentCode.HasValue)
            {
                returnResult.AddAll(IO.IO.GetModeOfPaymentCodes(out lookupResult, languageCode));
                lookupDescription = ContainersUtil.GetLookupText(lookupResult, dalroRel.FLIPPolicyInfo.ModeOfPaymentCode);
                FLIPValues.ModeOfPaymentCode = new CodeItem(dalroRel.FLIPPolicyInfo.ModeOfPaymentCode.Val.ToString(), lookupDescription);
            }
            else
            {
                FLIPValues.ModeOfPaymentCode = new CodeItem("", "");
            }
            return returnResult;
        }

        /// <summary>
        /// The returned intermediary is never null. With no model intermediary it stays empty, no
        /// IO call is made and the result list is empty.
        /// </summary>
        private static DalroRelResultList MapIntermediary(Reports.Model.Client owner, DalroRel.Model.Intermediary metIntermediary, String languageCode,
        out Reports.Model.Intermediary repIntermediary)
        {


            repIntermediary = new Reports.Model.Intermediary();
            DalroRelResultList returnResult = new DalroRelResultList();
            IntermediaryBranchData intermediaryBranchData = null;

            if (metIntermediary != null)
            {
                returnResult.AddAll(IO.IO.GetIntermediaryBranchData(metIntermediary.RegionCode.Val, languageCode,
                out intermediaryBranchData));
                // ErrorLevel covers the whole result list, which at this point holds only the
                // branch data call's messages because returnResult started empty.
                if (returnResult.ErrorLevel != DalroRel.Util.Message.Severity.Error && intermediaryBranchData != null)
                {
                    // The manager name is set only when a surname exists, built as initials, a
                    // space, then the surname; for example "A B" and "Smith" give "A B Smith".
                    if (intermediaryBranchData.ManagerSurname.HasValue)
                        repIntermediary.BranchManager = (string)intermediaryBranchData.ManagerInitials + " " +
                        (string)intermediaryBranchData.ManagerSurname;

                    if (intermediaryBranchData.BranchPhoneNb.HasValue)
                        repIntermediary.BranchTelephone = (string)intermediaryBranchData.BranchPhoneNb;
                }

                // A non-null client list only makes the intermediary point at the already mapped
                // quote owner. No client is taken from the list itself.
                if (metIntermediary.ClientList != null)
                    repIntermediary.Client = owner;
                if (metIntermediary.ContactInfoList != null)
                {
                    List<Reports.Model.ContactInfo> repContactInfoList = null;
                    returnResult.AddAll(ClientMapper.MapContactInfoList(metIntermediary.ContactInfoList, languageCode,
                    out repContactInfoList));
                    // The collection is created only when the new intermediary lacks one, and the
                    // mapped contacts are then appended to it.
                    if (repIntermediary.ContactInfo == null)
                        repIntermediary.ContactInfo = new Reports.Model.ContactInfoCollection();
                    repIntermediary.ContactInfo.AddArray(repContactInfoList.ToArray());
                }
                if (metIntermediary.FirstName.HasValue)
                    repIntermediary.FirstName = (string)metIntermediary.FirstName;
                if (metIntermediary.Surname.HasValue)
                    repIntermediary.Surname = (string)metIntermediary.Surname;
            }

            return returnResult;
        }

        private static DalroRelResultList MapConvertedPolicyList(ConversionPolicyList conversionPolicyList,
        string languageCode, out List<Reports.Model.ConvertedPolicy> policyList)
        {
            policyList = null;
            DalroRelResultList returnResult = new DalroRelResultList();

            // For a non-null input list, exactly one report policy is added per entry, in input
            // order.
            if (conversionPolicyList != null)
            {
                policyList = new List<Reports.Model.ConvertedPolicy>();
                Reports.Model.ConvertedPolicy repPolicy = null;
                foreach (DalroRel.Model.ConvertedPolicy curConvertedPolicy in conversionPolicyList)
                {
                    returnResult.AddAll(MapConvertedPolicy(curConvertedPolicy, languageCode, out repPolicy));
                    policyList.Add(repPolicy);
                }
            }
            return returnResult;
        }

        private static DalroRelResultList MapConvertedPolicy(DalroRel.Model.ConvertedPolicy curMetPolicy, string languageCode, out Reports.Model.ConvertedPolicy repConvertedPolicy)
        {
            repConvertedPolicy = new Reports.Model.ConvertedPolicy();
            DalroRelResultList returnResult = new DalroRelResultList();
            // A null model policy still produces an empty report policy, so null entries keep
            // their place in the list.
            if (curMetPolicy != null)
            {
                repConvertedPolicy = new Reports.Model.ConvertedPolicy();

                if (curMetPolicy.LoanDebt.HasValue)
                    repConvertedPolicy.LoanDebt = (decimal)(curMetPolicy.LoanDebt);

                if (curMetPolicy.PolicyNb.HasValue)
                    repConvertedPolicy.PolicyNb = (string)curMetPolicy.PolicyNb;

                if (curMetPolicy.PremiumDebt.HasValue)
                    repConvertedPolicy.PremiumDebt = (decimal)(curMetPolicy.PremiumDebt);

                // The reported transfer amount adds the non-vesting conversion credit, so a
                // transfer of 1000 with a credit of 250 shows 1250. It is set only when
                // TransferAmount has a value.
                if (curMetPolicy.TransferAmount.HasValue)
                    repConvertedPolicy.TransferAmount = (decimal)curMetPolicy.TransferAmount + (decimal)curMetPolicy.NonVestingConversionCredit;

                // Only a value whose text upper-cases to "Y" counts as an alteration, so 'y' and
                // "Y" give true, and anything else, or no value, gives false.
                if (curMetPolicy.IsConversionAlteration.HasValue)
                {
                    repConvertedPolicy.IsConversionAlteration = curMetPolicy.IsConversionAlteration.Val.ToString().ToUpper() == "Y";
                }
                else
                {
                    repConvertedPolicy.IsConversionAlteration = false;
                }
            }
            return returnResult;
        }

        /// <summary>
        /// The result is never null. It is empty when the quote has no restrictions; otherwise it
        /// holds one report item per model restriction in index order, with each field copied
        /// through Val.
        /// </summary>
        private static DalroRelResultList MapDemarcationRestriction(DalroRel.Model.Quote dalroRel, out Reports.Model.DemarcationRestrictionCollection demarcationRestrictions)
        {
            DalroRelResultList returnResult = new DalroRelResultList();
            demarcationRestrictions = new Reports.Model.DemarcationRestrictionCollection();
            if (dalroRel.DemarcationRestriction != null)
            { if (dalroRel.DemarcationRestriction.Count > 0)
                {
                    for (int i = 0; i < dalroRel.DemarcationRestriction.Count; i++)
                    {
                        Reports.Model.DemarcationRestriction demarcationRestrictionItem = new Reports.Model.DemarcationRestriction();
                        demarcationRestrictionItem.ActualSurrenderValue = dalroRel.DemarcationRestriction[i].ActualSurrenderValue.Val;
                        demarcationRestrictionItem.ContractSurrenderValue = dalroRel.DemarcationRestriction[i].ContractSurrenderValue.Val;
                        demarcationRestrictionItem.EndDate = dalroRel.DemarcationRestriction[i].EndDate.Val;
                        demarcationRestrictionItem.LoanAmount = dalroRel.DemarcationRestriction[i].LoanAmount.Val;
                        demarcationRestrictionItem.LoanDate = dalroRel.DemarcationRestriction[i].LoanDate.Val;
                        demarcationRestrictionItem.RestrictionAmount = dalroRel.DemarcationRestriction[i].RestrictionAmount.Val;
                        demarcationRestrictionItem.StartDate = dalroRel.DemarcationRestriction[i].StartDate.Val;
                        demarcationRestrictionItem.SurrenderAmount = dalroRel.DemarcationRestriction[i].SurrenderAmount.Val;
                        demarcationRestrictionItem.SurrenderDate = dalroRel.DemarcationRestriction[i].SurrenderDate.Val;
                        demarcationRestrictionItem.ConversionPolicySequenceNumber = dalroRel.DemarcationRestriction[i].ConversionPolicySequenceNumber.Val;

                        demarcationRestrictions.Add(demarcationRestrictionItem);
                    }
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Both commission flags start true. Any benefit with structure code 'I' clears the risk
        /// flag, and the investment flag ends true only when the risk flag was cleared, so exactly
        /// one of the two is true. For example, benefits 'O' and 'I' give risk false, investment
        /// true and risk benefit present; no benefits give risk true, investment false and no risk
        /// benefit.
        /// </summary>
        private static void SetBenefitIndicators(Reports.Model.Quote repQuote, DalroRel.Model.BenefitList benefitList)
        {
            bool isRiskBenefitPresent = false;
            repQuote.IsRiskPolicyForCommission = true;
            repQuote.IsInvestmentPolicyForCommission = true;

            foreach (DalroRel.Model.Benefit curBenefit in benefitList)
            {
                //benefit is a Risk benefit if it is an own life benefit
                if (curBenefit.StructureCode.Val == 'O')
                    isRiskBenefitPresent = true;
                else if (curBenefit.StructureCode.Val == 'I')
                    repQuote.IsRiskPolicyForCommission = false;
            }

            if (repQuote.IsRiskPolicyForCommission)
                repQuote.IsInvestmentPolicyForCommission = false;

            repQuote.IsRiskBenefitPresent = isRiskBenefitPresent;
        }
    }
}
