using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Util.Containers;
using DalroRel.Util;
using System.Collections.Generic;

namespace DalroRel.Business.Service
{
    /// <summary>
    /// Class to serve as main entry point to the LookupData stored procedures
    /// </summary>
    public class LookupService
    {
        /// <summary>
        /// Every member of this service forwards to IO.IO and returns its DalroRelResultList
        /// unchanged, except GetRegions, which chains two calls. Lookup values come back through
        /// out or ref parameters, and callers should check the result list before using them.
        /// </summary>
        public DalroRelResultList GetAllPackageClasses(Quote quote,
            ref IDictionary<char, IList<PackageClass>> packageList)
        {
            // packageList is passed by ref, so the data-access layer may fill the caller's
            // dictionary or replace it outright. Callers should not rely on keeping the reference
            // they passed in.
            return IO.IO.GetAllPackageClasses(quote, out packageList);
        }
        public DalroRelResultList GetAllPackageClasses(List<char> sourceOfFunds,
            Quote quote, ref IDictionary<char, IList<PackageClass>> packageList)
        {
            // This overload also sends the sourceOfFunds codes along, and packageList follows the
            // same ref rules as the overload above.
            return IO.IO.GetAllPackageClasses(sourceOfFunds, quote, out packageList);
        }

        public DalroRelResultList SelectPackageClassForExistingQuoteFind(
            out IList<PackageClass> pkgList)
        {
            return IO.IO.SelectPackageClassForExistingQuoteFind(out pkgList);
        }

        public DalroRelResultList SelectAllPackageClasses(out IDictionary<string, PackageClass> pkgList, System.DateTime quoteDate)
        {
            // quoteDate is forwarded with the request, so the package classes returned can differ
            // by the date given.
            return IO.IO.SelectAllPackageClasses(out pkgList, quoteDate);
        }

        public DalroRelResultList GetCompanies(out IList<DalroRel.Util.KeyValuePair> companyList)
        {
            return IO.IO.GetCompanies(out companyList);
        }
        public DalroRelResultList GetBrokerTypes(out IList<DalroRel.Util.KeyValuePair> brokerTypeList)
        {
            return IO.IO.GetBrokerTypes(out brokerTypeList);
        }
        /// <summary>
        /// The MOM codes are fetched first because the region query is filtered by them, so these
        /// two calls cannot be reordered. The region query still runs when the MOM lookup reports
        /// errors, using whatever momCodes holds then, and its results are appended to the first
        /// result list so the caller sees problems from both queries in one DalroRelResultList.
        /// </summary>
        public DalroRelResultList GetRegions(char companyCode, out IList<Region> regionList)
        {
            string[] momCodes;
            // This list is returned to the caller, so it becomes the combined result for both
            // lookups.
            DalroRel.Model.Errors.DalroRelResultList resultMomRegion = IO.IO.GetAvailableMOMCodes(companyCode, out momCodes);
            // AddAll merges the region query's results into the MOM result list. Returning only
            // the second list would drop any errors from the MOM code lookup.
            resultMomRegion.AddAll(IO.IO.GetRegions(companyCode, momCodes, out regionList));
            return resultMomRegion;
        }
        public DalroRelResultList GetPersonLookupData(out PersonDetailLookupData lookupData)
        {
            return IO.IO.GetPersonLookupData(out lookupData);
        }
        public DalroRelResultList GetPersonContactDetailLookupData(out PersonContactDetailLookupData lookupData)
        {
            return IO.IO.GetPersonContactDetailLookupData(out lookupData);
        }
        public DalroRelResultList GetInstitutionLookupData(out InstitutionLookupData lookupData)
        {
            return IO.IO.GetInstitutionLookupData(out lookupData);
        }
        public DalroRelResultList GetPremiumRatingLookupData(out PremiumRatingLookupData lookupData, char companyCode)
        {
            // This overload returns data for the one companyCode given.
            // GetPremiumRatingLookupAllCompaniesData below takes no company argument.
            return IO.IO.GetPremiumRatingLookupData(out lookupData, companyCode);
        }
        public DalroRelResultList GetPremiumRatingLookupAllCompaniesData(out PremiumRatingLookupData lookupData)
        {
            return IO.IO.GetPremiumRatingLookupAllCompaniesData(out lookupData);
        }
        public DalroRelResultList GetAccidentDisabilityForOccupation(string occupationCode, out PremiumRatingLookupData lookupData)
        {
            return IO.IO.GetAccidentDisabilityForOccupation(occupationCode, out lookupData);
        }
        public DalroRelResultList GetSelectedPremiumRatingData(Person person, out SelectedPremiumRatingData data)
        {
            return IO.IO.GetSelectedPremiumRatingData(person, out data);
        }

        public DalroRelResultList GetHelpInfo(out IList<HelpInfo> list)
        {
            return IO.IO.GetHelpInfo(out list);
        }
        public DalroRelResultList GetCountryFromRegion(int? regionCode, out CountryRegionLookupData crLookup)
        {
            // regionCode is nullable and is passed through as is, so any null handling happens in
            // the data-access layer.
            return IO.IO.GetCountryFromRegion(regionCode, out crLookup);

        }

        public DalroRelResultList GetFlipInsuredLifeLookupData(string packageClass, out InsuredLifeLookupData data)
        {
            // The "flip" variant differs from GetInsuredLifeLookupData only by the true argument
            // passed here. Both use the same packageClass value.
            return IO.IO.GetInsuredLifeLookupData(packageClass, true, out data);
        }
        public DalroRelResultList GetInsuredLifeLookupData(string packageClass, out InsuredLifeLookupData data)
        {
            return IO.IO.GetInsuredLifeLookupData(packageClass, out data);
        }
        public DalroRelResultList GetDynamicLifePolicyDetailLookupData(Quote quote, 
            out DynamicLifePolicyDetailLookupData lookupData)
        {
            return IO.IO.GetDynamicLifePolicyDetailLookupData(quote, out lookupData);
        }
        public DalroRelResultList GetExistingInsuranceTypeList(
            out IList<DataPair> existingInsuranceTypeList)
        {
            return IO.IO.GetExistingInsuranceTypeList(out existingInsuranceTypeList);
        }
        public DalroRelResultList GetPackageUnits(Quote quote,
            out DecimalDataRange unitRange)
        {
            return IO.IO.GetPackageUnits(quote, out unitRange);
        }
        /// <summary>
        /// Special result type returned as data to the front end. Returns a list of data pairs in the form...
        /// CommissionPaymentBasisCodeHudsonCode of the commission payment basis code, CommissionPaymentBasisCodeHudsonDescription of the commission payment basis code
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetBenefitCommissionLookupData(string[] commissionPaymentBasisCode, out IList<DataPair> lookupData)
        {
            // The commission payment basis codes array is forwarded unchecked, so null or empty
            // input is handled, or not, by the data-access layer.
            return IO.IO.GetBenefitCommissionLookupData(commissionPaymentBasisCode, out lookupData);

        }

        /// <summary>
        /// Special result type returned as data to the front end. Returns a list of data pairs in the form...
        /// CommissionPaymentBasisCodeHudsonCode of the commission payment basis code, CommissionPaymentBasisCodeHudsonDescription of the commission payment basis code
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetBenefitCommissionLookupData(Quote currentQuote, out IList<DataPair> lookupData, out bool notApplicable)
        {
            // notApplicable is set by the data-access layer alongside lookupData, so callers
            // should read it before relying on the list.
            return IO.IO.GetBenefitCommissionLookupData(currentQuote, out lookupData, out notApplicable);

        }


        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetDynamicLifeQuoteDetailsLookupData(Quote currQuote,
            out DynamicLifeQuoteDetailsLookupData data)
        {
            return IO.IO.GetDynamicLifeQuoteDetailsLookupData(currQuote, out data);
        }

        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetDynamicLifePaymentDetailLookupData(Quote currQuote,
            out DynamicLifePaymentDetailLookupData lookupData)
        {
            // The two-argument form always passes false for onlyApprovedAgencies. Callers that
            // need the approved-agency filter must call the overload below directly.
            return this.GetDynamicLifePaymentDetailLookupData(currQuote, false, out lookupData);
        }

        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetDynamicLifePaymentDetailLookupData(Quote currQuote,
            bool onlyApprovedAgencies, out DynamicLifePaymentDetailLookupData lookupData)
        {
            // The onlyApprovedAgencies flag is handed straight to the data-access layer, and this
            // layer applies no filtering of its own.
            return IO.IO.GetDynamicLifePaymentDetailLookupData(currQuote, onlyApprovedAgencies, out lookupData);
        }

        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetAnnuityPaymentDetailLookupData(Quote quote,
            out AnnuityPaymentDetailLookupData lookupData)
        {
            return IO.IO.GetAnnuityPaymentDetailLookupData(quote, out lookupData);
        }

        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetAnnuityJointLifePolicyDetailLookupData(Quote quote,
            out AnnuityJointLifePolicyDetailLookupData lookupData)
        {
            return IO.IO.GetAnnuityJointLifePolicyDetailLookupData(quote, out lookupData);
        }

        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetAnnuityVariablePolicyDetailLookupData(Quote quote,
            out AnnuityVariablePolicyDetailLookupData lookupData)
        {
            return IO.IO.GetAnnuityVariablePolicyDetailLookupData(quote, out lookupData);
        }

        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetProductRelationCodes(out IList<DataPair> productRelationCodes)
        {
            return IO.IO.GetProductRelationCodes (out productRelationCodes);
        }
        public DalroRelResultList GetProductRelationCodeDescription(string prodRelCode, out string description)
        {
            return IO.IO.GetProductRelationCodeDescription(prodRelCode, out description);
        }
        public DalroRelResultList GetBenefitCodes(out IList<DataPair> benefitCodes)
        {
            return IO.IO.GetBenefitCodes(out benefitCodes);
        }
        public DalroRelResultList GetBenefitTakenOnCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail, out IList<DataPair> benefitTakenOnCodes)
        {
            return IO.IO.GetBenefitTakenOnCodes(curQuote, curBenefitDetail, out benefitTakenOnCodes);
        }
        /// <summary>
        /// includeBenefitTakenOn is forwarded as given. This layer applies no null or empty check
        /// to it.
        /// </summary>
        public DalroRelResultList GetBenefitTakenOnCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail, string[] includeBenefitTakenOn, out IList<DataPair> benefitTakenOnCodes)
        {
            return IO.IO.GetBenefitTakenOnCodes(curQuote, curBenefitDetail, includeBenefitTakenOn, out benefitTakenOnCodes);
        }
        public DalroRelResultList GetBenefitCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail, out IList<DataPair> benefitCodes)
        {
            return IO.IO.GetBenefitCodes(curQuote, curBenefitDetail, out benefitCodes);
        }
        /// <summary>
        /// includeBenefitCodes is forwarded as given, with no null or empty check in this layer.
        /// </summary>
        public DalroRelResultList GetBenefitCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail, string[] includeBenefitCodes, out IList<DataPair> benefitCodes)
        {
            return IO.IO.GetBenefitCodes(curQuote, curBenefitDetail, includeBenefitCodes, out benefitCodes);
        }
        public DalroRelResultList GetBenefitWaitPeriodCodes(out IList<DataPair> waitingPeriodCodes)
        {
            return IO.IO.GetBenefitWaitPeriodCodes(out waitingPeriodCodes);
        }
        public DalroRelResultList GetBenefitWaitPeriodCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail, out IList<DataPair> waitingPeriodCodes)
        {
            return IO.IO.GetBenefitWaitPeriodCodes(curQuote, curBenefitDetail, out waitingPeriodCodes);
        }
        public DalroRelResultList GetLetterDocumentTypes(out IList<DataPair> documents)
        {
            return IO.IO.GetLetterDocumentTypes(out documents);
        }
        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetFutureChoicePaymentDetailLookupData(Quote currQuote,
          out FutureChoicePaymentDetailLookupData lookupData)
        {
            return IO.IO.GetFutureChoicePaymentDetailLookupData(currQuote, out lookupData);
        }

        /// <summary>
        /// Special result type returned as data to the front end.
        /// </summary>
        /// <returns>
        /// An IDalroRelResult</returns>
        public DalroRelResultList GetFutureChoicePolicyDetailLookupData(Quote currQuote, out FutureChoicePolicyDetailLookupData lookupData)
        {
            // With no language given, "E" is passed through as the language. Callers wanting
            // another language must use the three-argument overload.
            return GetFutureChoicePolicyDetailLookupData(currQuote, "E", out lookupData);
        }

        public DalroRelResultList GetFutureChoicePolicyDetailLookupData(Quote currQuote, string language, out FutureChoicePolicyDetailLookupData lookupData)
        {
            return IO.IO.GetFutureChoicePolicyDetailLookupData(currQuote, language, out lookupData);
        }
        /// <summary>
        /// Unlike the other members, this call sends a value to the data-access layer instead of
        /// only reading one. Its result list carries any failure from that save.
        /// </summary>
        public DalroRelResultList SaveAnnuityInterestCodes(string annuityInterestCodes)
        {
            return IO.IO.SaveAnnuityInterestCodes(annuityInterestCodes);
        }
        /// <summary>
        /// bringCurrent is passed through unchanged, and its effect is decided entirely in the
        /// data-access layer.
        /// </summary>
        public DalroRelResultList GetCoverOptionCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail, bool bringCurrent, out IList<DataPair> coverOptionCodes)
        {
            return IO.IO.GetCoverOptionCodes(curQuote, curBenefitDetail, bringCurrent, out coverOptionCodes);
        }
        public DalroRelResultList GetPayoutPatternTypeCodes(out IList<DataPair> codes)
        {
            return IO.IO.GetPayoutPatternTypeCodes(out codes);
        }
        public DalroRelResultList GetAnnuityInterestCodesLink(out string link)
        {
            return IO.IO.GetAnnuityInterestCodesLink(out link);
        }
        public DalroRelResultList GetApplicationFormsLink(out string link)
        {
            return IO.IO.GetApplicationFormsLink(out link);
        }
        public DalroRelResultList GetAppVersion(out string version)
        {
            return IO.IO.GetApplicationVersion(out version);
        }
        public DalroRelResultList GetAppVersionState(out int state)
        {
            // The version state comes back as a raw int, and this layer gives it no meaning.
            return IO.IO.GetApplicationVersionState(out state);
        }
        public DalroRelResultList GetAppVersionUpdateLink(out string updateLink)
        {
            return IO.IO.GetAppVersionUpdateLink(out updateLink);
        }

        public DalroRelResultList GetNewCommissionLookupData(out NewCommissionLookupData lookupdata)
        {
            return IO.IO.GetNewCommissionLookupData(out lookupdata);
        }

        public DalroRelResultList GetLumpSumTransCodes(out IList<DataPair> lookupdata)
        {
            return IO.IO.GetLumpSumTransCodes(out lookupdata);
        }

        public DalroRelResultList GetFCIPPolicyDetailsLookupData(Quote currQuote, out FCIPPolicyDetailLookupData lookupData)
        {
            return IO.IO.GetFCIPPolicyDetailsLookupData(currQuote, out lookupData);
        }
        /// <summary>
        /// This member is internal, so it is reachable only from within this assembly, unlike the
        /// public lookups in this class.
        /// </summary>
        internal DalroRelResultList GetSourceOfFundsLookupData(Quote currQuote, out IList<DataPair> sourceOfFunds)
        {
            return IO.IO.GetSourceOfFundsLookupData(currQuote, out sourceOfFunds);
        }
    }
}
