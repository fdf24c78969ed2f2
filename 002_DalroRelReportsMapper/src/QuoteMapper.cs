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
        /// Short overload that passes false for all seven extra flags the full MapQuote takes.
        /// </summary>
        public static DalroRelResultList MapQuote(DalroRel.Model.Quote dalroRel, bool isOffer, bool isExHeadOffice, String appType,
        out Reports.Model.Quote repQuote, out bool printQuote)
        {
            return MapQuote(dalroRel, isOffer, isExHeadOffice, appType, false, false, false, false, false, false, false, out repQuote, out printQuote);
        }

        /// <summary>
        /// Copies the investment plan values into the report FLIP object. Null numeric values are
        /// left at the FLIP defaults, while null codes become an empty CodeItem, so the report
        /// never meets a null code.
        /// </summary>
        private static DalroRelResultList MapFLIPValues(DalroRel.Model.Quote dalroRel, out FLIP FLIPValues, string languageCode)
        {
            DalroRelResultList returnResult = new DalroRelResultList();
            FLIPValues = new FLIP();

            // One list is reused for every lookup. Each IO call refills it through out, so a
            // description must be read before the next lookup call.
            IList<DataPair> lookupResult = null;
            string lookupDescription = "";
            if (dalroRel.FLIPPolicyInfo.BankAccountTypeCode.HasValue)
            {
                // Lookup errors are gathered into the result and not thrown, and the code item is
                // still built with whatever description the lookup gave.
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
        /// The owner is passed in already mapped, so the intermediary's client is the quote owner
        /// and its own client list is not mapped.
        /// </summary>
        private static DalroRelResultList MapIntermediary(Reports.Model.Client owner, DalroRel.Model.Intermediary metIntermediary, String languageCode,
        out Reports.Model.Intermediary repIntermediary)
        {


            repIntermediary = new Reports.Model.Intermediary();
            DalroRelResultList returnResult = new DalroRelResultList();
            IntermediaryBranchData intermediaryBranchData = null;

            if (metIntermediary != null)
            {
                // Reads RegionCode.Val without a HasValue check, so the region code must be set
                // whenever an intermediary is present.
                returnResult.AddAll(IO.IO.GetIntermediaryBranchData(metIntermediary.RegionCode.Val, languageCode,
                out intermediaryBranchData));
                // ErrorLevel covers every message gathered so far, so any error-level message
                // leaves the branch manager and telephone unset.
                if (returnResult.ErrorLevel != DalroRel.Util.Message.Severity.Error && intermediaryBranchData != null)
                {
                    // The manager name is built only when a surname exists. The initials are cast
                    // without a check, giving, for example, "J" + " " + "Smith" = "J Smith".
                    if (intermediaryBranchData.ManagerSurname.HasValue)
                        repIntermediary.BranchManager = (string)intermediaryBranchData.ManagerInitials + " " +
                        (string)intermediaryBranchData.ManagerSurname;

                    if (intermediaryBranchData.BranchPhoneNb.HasValue)
                        repIntermediary.BranchTelephone = (string)intermediaryBranchData.BranchPhoneNb;
                }

                // Only whether a client list exists matters here, since its contents are never
                // read.
                if (metIntermediary.ClientList != null)
                    repIntermediary.Client = owner;
                if (metIntermediary.ContactInfoList != null)
                {
                    List<Reports.Model.ContactInfo> repContactInfoList = null;
                    returnResult.AddAll(ClientMapper.MapContactInfoList(metIntermediary.ContactInfoList, languageCode,
                    out repContactInfoList));
                    if (repIntermediary.ContactInfo == null)
                        repIntermediary.ContactInfo = new Reports.Model.ContactInfoCollection();
                    // Adds to any contact info the intermediary already holds and does not replace
                    // it.
                    repIntermediary.ContactInfo.AddArray(repContactInfoList.ToArray());
                }
                if (metIntermediary.FirstName.HasValue)
                    repIntermediary.FirstName = (string)metIntermediary.FirstName;
                if (metIntermediary.Surname.HasValue)
                    repIntermediary.Surname = (string)metIntermediary.Surname;
            }

            return returnResult;
        }

        /// <summary>
        /// Gives a null list, not an empty one, when there is no conversion list. Items keep the
        /// source order, and a null source item still adds an empty ConvertedPolicy.
        /// </summary>
        private static DalroRelResultList MapConvertedPolicyList(ConversionPolicyList conversionPolicyList,
        string languageCode, out List<Reports.Model.ConvertedPolicy> policyList)
        {
            policyList = null;
            DalroRelResultList returnResult = new DalroRelResultList();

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
            if (curMetPolicy != null)
            {
                repConvertedPolicy = new Reports.Model.ConvertedPolicy();

                if (curMetPolicy.LoanDebt.HasValue)
                    repConvertedPolicy.LoanDebt = (decimal)(curMetPolicy.LoanDebt);

                if (curMetPolicy.PolicyNb.HasValue)
                    repConvertedPolicy.PolicyNb = (string)curMetPolicy.PolicyNb;

                if (curMetPolicy.PremiumDebt.HasValue)
                    repConvertedPolicy.PremiumDebt = (decimal)(curMetPolicy.PremiumDebt);

                if (curMetPolicy.TransferAmount.HasValue)
                    repConvertedPolicy.TransferAmount = (decimal)curMetPolicy.TransferAmount + (decimal)curMetPolicy.NonVestingConversionCredit;

                if (curMetPolicy.IsConversionAlteration.HasValue)
                {
                    // Case-insensitive "Y" counts as true, and any other value counts as false.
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
        /// Always returns an empty collection, never null, when the quote has no restrictions.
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
                        // Every field is read with .Val and no HasValue check, so each restriction
                        // must have all ten fields set.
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
        /// Reads StructureCode 'O' as a risk benefit. Any 'I' benefit clears the risk commission
        /// flag.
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

            // The two commission flags never both end true. With no 'I' benefit, or an empty list,
            // the policy counts as risk only. One 'I' benefit makes both flags true.
            if (repQuote.IsRiskPolicyForCommission)
                repQuote.IsInvestmentPolicyForCommission = false;

            repQuote.IsRiskBenefitPresent = isRiskBenefitPresent;
        }
    }
}
