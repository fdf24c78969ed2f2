/*
 * Serves read-only reference data: code lists, single descriptions, configuration values and small
 * records, each fetched by running one named mapped statement through the Mapper inherited from
 * BaseDAO. Every method is static and holds no state, so calls are independent and may come in any
 * order. Most methods wrap their inputs (language code, code arrays, dates, company or region
 * codes) in a parameter object whose properties the statement reads, then return DataPair lists or
 * a typed object. A few methods first ask ProductRuleDAO which codes a quote allows and then fetch
 * rows for only those codes. Those methods report rule errors in a DalroRelResultList and return
 * the rows through an out parameter. Overloads without a language argument pass "E" as the
 * language code.
 */
#region directives

using System;
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Model.Comms;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Util;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;

#endregion

namespace DalroRel.IO
{
	/// <summary>
	/// Summary description for LookUpDAO.
	/// </summary>
	public class LookUpDAO : BaseDAO
	{
				#region find methods

		/// <summary>
		/// Find the occupation loading type for the specified occupation code.
		/// </summary>
		/// <param name="ocupationCode">an occupation code</param>
		/// <returns> the occupation loading type for the specified occupation code. </returns>
		internal static char FindOccupationLoadingType(String ocupationCode)
		{
			// The occupation code is the sole parameter, and the single result is converted to a
			// char. No default is applied here when nothing matches; that outcome is left to the
			// mapper.
			return Mapper(true).QueryForObject<char>("Lookup.FindOccupationLoadingType", ocupationCode);
		}


		#region select methods


		/// <summary>
		/// The caller chooses the row type T, and the PackageClassParameter reaches the statement
		/// unchanged.
		/// </summary>
		internal static IList<T> SelectPackageClasses<T>(PackageClassParameter param)
		{
			return Mapper(true).QueryForList<T>("PackageClass.LookUp", param);
		}

		internal static IList<T> SelectPackageClassForExistingQuoteFind<T>()
		{
			// Null is passed as the parameter object, so the statement runs with no inputs. Every
			// null-parameter lookup below follows the same pattern.
			return Mapper(true).QueryForList<T>("PackageClass.FindExistingQuote", null);
		}

		#endregion

		#endregion

		#region last reviewed

		#region Basic


		#region LookUp


		/// <summary>
		/// Get the company select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		/// <returns> the company select list </returns>
		internal static IList<T> GetCompanies<T>(String languageCode)
		{
			// The statement reads the language code as a property of a parameter object rather
			// than as a bare string. This wrap-then-query step repeats in most language-based
			// lookups in this class.
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

			return Mapper(true).QueryForList<T>("Lookup.CompanyLookUp", param);
		}
		internal static IList<T> GetBrokerTypes<T>()
		{
			// Takes no language or filter, unlike the company lookup above it.
			return Mapper(true).QueryForList<T>("Lookup.BrokerTypesLookup",
						    null);
		}

		/// <summary>
		/// Get the regions select list
		/// </summary>
		/// <param name="param">a region parameter</param>
		/// <returns> the regions select list </returns>
		internal static IList<T> GetRegions<T>(RegionParameter param)
		{
			// The RegionParameter is passed straight through, and the caller picks the row type.
			return Mapper(true).QueryForList<T>("Region.LookUp", param);
		}

		/// <summary>
		/// Get the control region for a given region
		/// </summary>
		/// <param name="region">the region</param>
		/// <returns> the control region </returns>
		internal static int GetControlRegion(int region)
		{
			// Convert.ToInt32 accepts whatever numeric or numeric-string scalar the statement
			// returns and yields 0 for a null result. Callers therefore cannot tell a missing
			// region from a control region of 0 by the return value alone. Non-numeric text throws
			// FormatException.
			return Convert.ToInt32(Mapper(true).QueryForObject("Region.LookUp.ControlRegion", region));
		}

		/// <summary>
		/// Get a region
		/// </summary>
		/// <param name="regionCode">the region code</param>
		internal static Region GetRegion(int regionCode)
		{
			// The result is cast rather than converted. A null result comes back as null, while an
			// object of any other type throws InvalidCastException.
			return (Region)Mapper(true).QueryForObject("MOMCode.LookUp", regionCode);
		}

		/// <summary>
		/// Get a region
		/// </summary>
		/// <param name="regionCode">the region code</param>
		internal static Region GetRegionEvenClosed(int regionCode)
		{
			// Identical to GetRegion except for the statement it runs, so any difference in which
			// regions are found lies in that statement.
			return (Region)Mapper(true).QueryForObject("MOMCode.LookUp.EvenClosed", regionCode);
		}

		/// <summary>
		/// Get the applicant's title select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		/// <returns> the applicant's title select list </returns>
		internal static IList<T> GetTitleList<T>(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

            // Same language-wrapper pattern as the company lookup; T is chosen by the caller.
            return Mapper(true).QueryForList<T>("Lookup.TitleList", param);
		}

		/// <summary>
		/// Get the applicant' sex code select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		internal static IList<T> GetSexCodeList<T>(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

            return Mapper(true).QueryForList<T>("Lookup.SexCodeList", param);
		}

		/// <summary>
		/// Get the marital status select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		/// <returns> the marital status select list </returns>
		internal static IList<T> GetMaritalStatusList<T>(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

            return Mapper(true).QueryForList<T>("Lookup.MaritalStatusList", param);
		}

		/// <summary>
		/// Get the language preference select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		internal static IList<T> GetLanguageList<T>(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

            // The language code given here selects the language of the list entries themselves.
            return Mapper(true).QueryForList<T>("Lookup.LanguageList", param);
		}


		/// <summary>
		/// Get the home language select list
		/// </summary>
		internal static IList<T> GetHomeLanguageList<T>()
		{
			// Unlike the other person-detail lists, this one takes no language code and passes a
			// null parameter.
			return Mapper(true).QueryForList<T>("Lookup.HomeLanguageList",
						    null);
		}

		/// <summary>
		/// Get the tax code select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		internal static IList<T> GetTaxCodeList<T>(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

            return Mapper(true).QueryForList<T>("Lookup.TaxCodeList", param);
		}

		/// <summary>
		/// Get the country select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		internal static IList<T> GetCountryList<T>(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

            return Mapper(true).QueryForList<T>("Lookup.CountryList", param);
		}

		/// <summary>
		/// Get the child status select list
		/// </summary>
		internal static IList<DataPair> GetChildStatusList()
		{
			// The row type is fixed to DataPair rather than left generic, as it is for every
			// lookup from here down.
			return Mapper(true).QueryForList<DataPair>("Lookup.ChildStatusList",
						   null);
		}


		/// <summary>
		/// Get the parent relation select list
		/// </summary>
		internal static IList<DataPair> GetParentRelationList()
		{
			return Mapper(true).QueryForList<DataPair>("Lookup.GetParentRelationList",
						   null);
		}


		#endregion

		#region PersonalDetail

		/// <summary>
		/// Get the education level select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		internal static IList<T> GetEducationLevelList<T>(String languageCode, char companyCode)
		{
			EducationCompanyParameter param = new EducationCompanyParameter();
			param.LanguageCode = languageCode;
			// Both language and company code are set, so the list is narrowed to one company.
			param.CompanyCode = companyCode;

            return Mapper(true).QueryForList<T>("Lookup.EducationLevelList", param);
		}

		/// <summary>
		/// Get the education level select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		internal static IList<T> GetEducationLevelAllCompaniesList<T>(String languageCode)
		{
			EducationCompanyParameter param = new EducationCompanyParameter();
			// Only the language code is set. CompanyCode keeps whatever default the parameter
			// object holds, which is the sole difference from GetEducationLevelList apart from the
			// statement name.
			param.LanguageCode = languageCode;

            return Mapper(true).QueryForList<T>("Lookup.EducationLevelAllCompaniesList", param);
		}

		/// <summary>
		/// Get the education NQF code
		/// </summary>
		internal static String GetEducationNQFCode(Char educationLevelCode, char companyCode)
		{
			EducationCompanyParameter param = new EducationCompanyParameter();
			param.CompanyCode = companyCode;
			// No language code is set. The NQF code is found from company code and education level
			// code alone and returned as a string.
			param.EducationLevelCode = educationLevelCode;

			return Mapper(true).QueryForObject<String>("Lookup.EducationNQFCode", param);
		}
		#endregion

		#region Occupation



		/// <summary>
		/// Get the occupation type select list
		/// </summary>
		/// <param name="languageCode">the language code</param>
		internal static IList<T> GetOccupationTypeList<T>(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

            // Same language-wrapper pattern; occupation-specific filtering happens only in the two
            // lookups that take an OccupationParameter.
            return Mapper(true).QueryForList<T>("Lookup.OccupationTypeList", param);
		}

		/// <summary>
		/// Get the occupational disability select list, for the specified occupation
		/// </summary>
		internal static IList<T> GetOccupationalDisabilityListForOccupation<T>(OccupationParameter param)
		{
			// The OccupationParameter is passed through unchanged to the statement.
			return Mapper(true).QueryForList<T>("Lookup.OccupDisabiltyListForOccup",
						    param);
		}

		/// <summary>
		/// Get the occupational accident select list, for the specified occupation
		/// </summary>
		internal static IList<T> GetOccupationalAccidentListForOccupation<T>(OccupationParameter param)
		{
			// Mirrors the disability lookup above with a different statement.
			return Mapper(true).QueryForList<T>("Lookup.OccupAccidentListForOccup",
						    param);
		}
		#endregion

		#region Other

		/// <summary>
		/// Get help info
		/// </summary>
		internal static IList<T> GetHelpInfo<T>()
		{
			// Parameterless, generic over the row type.
			return Mapper(true).QueryForList<T>("HelpInfo.Select", null);
		}
		internal static T GetCountryCodeForRegion<T>(int? regionId)
		{
			// The nullable region id is wrapped in an IntParameter even when it is null. The
			// caller picks the result type T, and the statement must map to it.
			return Mapper(true).QueryForObject<T>("Lookup.GetCountryCodeForRegion", new IntParameter(regionId));
		}
		#endregion

		#region Policy / UW
		#region static

		internal static IList<DataPair> GetInsuredLifeLegacyCodeList()
		{
			// Parameterless list fixed to DataPair.
			return Mapper(true).QueryForList<DataPair>("Lookup.GetInsuredLifeLegacyCodesList",
						   null);
		}

		internal static IList<DataPair> GetFLIPInsuredLifeLegacyCodeList()
		{
			// Same shape as the previous list; only the statement differs.
			return Mapper(true).QueryForList<DataPair>("Lookup.GetFLIPInsuredLifeLegacyCodesList",
						   null);
		}

		internal static IList<DataPair> GetRelationToOwnerList()
		{
			// A new InStringListParameter is sent with neither its value list nor its language
			// code set here.
			InStringListParameter param = new InStringListParameter();
			return Mapper(true).QueryForList<DataPair>("Lookup.GetRelationToOwnerList",
						   param);
		}

		internal static IList<DataPair> GetRelationToFirstLifeList()
		{
			// Sends the same kind of untouched parameter as GetRelationToOwnerList.
			InStringListParameter param = new InStringListParameter();
			return Mapper(true).QueryForList<DataPair>("Lookup.GetRelationToFirstLifeList",
						   param);
		}
		#endregion

		#region parametrised

		internal static IList<DataPair> GetPolicyOptionList(char[] optionCodeList)
		{
			// The char codes become the parameter's list, and no language code is set for this
			// statement.
			InCharListParameter param = new InCharListParameter(optionCodeList);
			return Mapper(true).QueryForList<DataPair>("LookUp.GetPolicyOptionList", param);
		}

		internal static IList<DataPair> GetExistingInsuranceTypeList(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			// Language-only parameter, returned as DataPair rows.
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetExistingInsuranceTypeList",
						   param);
		}
		#endregion
		#endregion

		#endregion

		#region premium rating
		internal static SelectedPremiumRatingData GetSelectedPremiumRatingData(Person person)
		{
			// The person is wrapped in an InPersonParameter, and one SelectedPremiumRatingData row
			// is expected back.
			InPersonParameter param = new InPersonParameter(person);
			return Mapper(true).QueryForObject<SelectedPremiumRatingData>("LookUp.GetSelectedPremiumRating",
						   param);
		}

		#endregion

		#region Package classes

		internal static IDictionary<String, PackageClass> SelectAllPackageClasses(string languageCode, DateTime quoteDate)
		{
			IDictionary<String, PackageClass> packageMap = new Dictionary<String, PackageClass>();

			// Language and quote date travel together in one QuoteDateParameter.
			QuoteDateParameter param = new QuoteDateParameter();
			param.LanguageCode = languageCode;
			param.QuoteDate = quoteDate;
			IList<PackageClass> theList = Mapper(true).QueryForList<PackageClass>("PackageClass.DistinctLookUp",
									  param);
			// A null list is tolerated and yields an empty dictionary rather than null.
			if (theList != null)
			{
				foreach (PackageClass pc in theList)
				{
					// Indexer assignment rather than Add means duplicate codes do not throw, and
					// the last row with a given code wins. Example: rows with codes A, B, A give a
					// two-entry map in which A points to the third row.
					packageMap[pc.Code] = pc;
				}
			}

			return packageMap;
		}
		#region currency
		internal static IList<DataPair> GetCurrencyList()
		{
			// Parameterless currency list.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetCurrencyList",
						   null);
		}
		#endregion
		#region commission payment basis

		internal static IList<DataPair> GetCommissionPaymentBasisCodeList(Quote currentQuote, out bool notApplicable)
		{
			string[] commissionPaymentBasisCode;

			// ProductRuleDAO decides which payment basis codes apply to the quote and sets
			// notApplicable. That flag goes back to the caller untouched, while the code array
			// feeds the description query through the next overload.
			ProductRuleDAO.GetCommissionPaymentBasis(currentQuote, out commissionPaymentBasisCode,
								 out notApplicable);
			return GetCommissionPaymentBasisCodeList(commissionPaymentBasisCode);
		}

		internal static IList<DataPair> GetCommissionPaymentBasisCodeList(string[] commissionPaymentBasisCode)
		{
			// Defaults the language to "E" and delegates, so all three overloads end in the same
			// statement.
			return GetCommissionPaymentBasisCodeList(commissionPaymentBasisCode, "E");
		}

		internal static IList<DataPair> GetCommissionPaymentBasisCodeList(string[] commissionPaymentBasisCode,
									  String languageCode)
		{
			// The code array becomes the parameter's value list, with the language code set
			// alongside it.
			InStringListParameter param = new InStringListParameter(commissionPaymentBasisCode);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetCommissionPaymentBasisCodeList",
						   param);
		}

		#endregion
		#region package codes
		internal static IList<DataPair> GetPackageCodesList(PackageCodesParameter param)
		{
			// The PackageCodesParameter is passed through unchanged.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetPackageCodesList",
							param);
		}

		internal static IList<DataPair> GetIsUROAllowed(String intermediaryURO)
		{
			// Calls Mapper() without the argument most methods here pass, and sends the raw string
			// as the parameter.
			return Mapper().QueryForList<DataPair>("LookUp.GetUROReviewAllowed", intermediaryURO);
		}
		internal static IList<DataPair> GetIncreaseInvestLimitsAllowed(String intermediaryIncreaseInvestLimits)
		{
			// Same call shape as GetIsUROAllowed, with its own statement.
			return Mapper().QueryForList<DataPair>("LookUp.GetIncreaseInvestLimitsAllowed", intermediaryIncreaseInvestLimits);
		}

		#endregion

		#region frequency
		internal static IList<DataPair> GetFrequencyCodeList(char[] frequencyCodeList)
		{
			// Defaults the language to "E" and delegates. The timing, reduction type and income
			// level lookups follow the same two-overload pattern.
			return GetFrequencyCodeList(frequencyCodeList, "E");
		}

		internal static IList<DataPair> GetFrequencyCodeList(char[] frequencyCodeList, String languageCode)
		{
			// Wraps the frequency codes and language in one InCharListParameter.
			InCharListParameter param = new InCharListParameter(frequencyCodeList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetFrequencyCodeList",
						   param);
		}
		#endregion
		#region timing

		internal static IList<DataPair> GetTimingCodeList(char[] timingCodeList)
		{
			return GetTimingCodeList(timingCodeList, "E");
		}

		internal static IList<DataPair> GetTimingCodeList(char[] timingCodeList, String languageCode)
		{
			// Same construction as the frequency lookup, for timing codes.
			InCharListParameter param = new InCharListParameter(timingCodeList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetTimingCodeList",
						   param);
		}
		#endregion

		#region product relationCodes

		internal static IList<DataPair> GetProductRelationCodes(string languageCode)
		{
			InStringListParameter param = new InStringListParameter();
			// The value list is set explicitly to an empty array. The statement therefore receives
			// the language but no relation codes to match against.
			param.ValueList = new String[0];
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetProductRelationCodes", param);
		}

		internal static IList<DataPair> GetProductRelationCodes(Quote quote)
		{
			// The array is sized to the insured-life count and filled in enumeration order, so
			// index i holds the code of the i-th life. A quote with no lives gives an empty array,
			// and duplicate or null codes are copied as they are.
			String[] valueList = new String[quote.InsuredLives.Count];
			int count = 0;
			foreach (InsuredLife il in quote.InsuredLives)
			{
				valueList[count] = il.ProductRelationCode;
				count++;
			}

			// Only the value list is set on this path. No language code is given, unlike the
			// string overload that runs the same statement.
			InStringListParameter param = new InStringListParameter(valueList);
			return Mapper(true).QueryForList<DataPair>("LookUp.GetProductRelationCodes", param);
		}

		internal static IList<DataPair> GetEHPProductRelationCodes(Quote quote)
		{
			// Collects codes exactly as GetProductRelationCodes(Quote) does; only the statement
			// run afterwards differs.
			String[] valueList = new String[quote.InsuredLives.Count];
			int count = 0;
			foreach (InsuredLife il in quote.InsuredLives)
			{
				valueList[count] = il.ProductRelationCode;
				count++;
			}

			InStringListParameter param = new InStringListParameter(valueList);
			return Mapper(true).QueryForList<DataPair>("LookUp.GetEHPProductRelationCodes", param);
		}
		#endregion

		#region benefits

		internal static IList<DataPair> GetBenefitTakenOnCodes(BenefitParameter param)
		{
			// BenefitParameter is passed through unchanged.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetBenefitTakenOnCodes",
						   param);
		}
		internal static IList<DataPair> GetBenefitCodes(BenefitParameter param)
		{
			// Shares the BenefitParameter shape with the taken-on lookup above but runs a
			// different statement.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetBenefitCodes",
						   param);
		}

		internal static IList<DataPair> GetPolicyTypeCodeList(char[] policyTypeCodeList, String languageCode)
		{
			// Code array and language combined in an InCharListParameter.
			InCharListParameter param = new InCharListParameter(policyTypeCodeList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetPolicyTypeCodeList", param);
		}

		#endregion
		#region mode of payment

		internal static IList<DataPair> GetModeOfPaymentCodeList(char[] modeOfPaymentCodeList, String languageCode)
		{
			// Same char-list-plus-language construction, for payment modes.
			InCharListParameter param = new InCharListParameter(modeOfPaymentCodeList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetModeOfPaymentCodeList",
						   param);
		}

		#endregion

		#region bank account type codes

		internal static IList<DataPair> GetBankAccountTypes(string packageCode, String languageCode)
		{
			InStringParameter param = new InStringParameter();

			// Package codes F1, F2 and F3 (exact, case-sensitive comparison) set Value to "04".
			// Any other code, including null, sets an empty string. The statement receives this
			// value together with the language code.
			if ((packageCode == "F1")
				||
			    (packageCode == "F2")
				||
			    (packageCode == "F3"))
			{
				param.Value = "04";
			}
			else
			{
				param.Value = "";
			}
			param.LanguageCode = languageCode;

			return Mapper
			    (true).QueryForList<DataPair>("LookUp.GetBankAccountTypeList",
						      param);
		}
		#endregion

		#region stop order agencies

		internal static IList<DataPair> GetStopOrderAgencies(char companyCode)
		{
			// The company code char is passed directly as the parameter, with no wrapper object.
			// The two agency lookups that follow do the same.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetStopOrderAgenciesList",
						   companyCode);
		}

		internal static IList<DataPair> GetApprovedStopOrderAgencies(char companyCode)
		{
			// Same shape as GetStopOrderAgencies with a different statement.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetApprovedStopOrderAgenciesList",
						   companyCode);
		}

		internal static IList<DataPair> GetDrataTiaStopOrderAgencies(char companyCode)
		{
			// Same shape again, a third statement keyed by company code.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetDrataTiaStopOrderAgencies",
						   companyCode);
		}

		#endregion

		#region employer codes

		internal static IList<DataPair> GetEmployerCodes()
		{
			// Parameterless employer list.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetEmployerCodesList",
						   null);
		}
		#endregion

		#region Bosberade Life Cover


		internal static IList<DataPair> GetLevelOfLifeCoverList(char[] levelOfLifeCoverList, String languageCode)
		{
			// Char codes plus language, as in the other code-list lookups.
			InCharListParameter param = new InCharListParameter(levelOfLifeCoverList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetLevelOfLifeCoverList",
						   param);
		}

		#endregion

		#region AIM

		internal static IList<DataPair> GetAIMTypesList(char[] aimTypeList, String languageCode)
		{
			// The caller-supplied type codes limit the rows, and the language code is set
			// alongside.
			InCharListParameter param = new InCharListParameter(aimTypeList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetAIMTypesList",
						   param);
		}

		internal static IList<DataPair> GetAIMIncreaseTypesList(char[] aimIncreaseCoverList, String languageCode)
		{
			// Same construction as GetAIMTypesList for increase types.
			InCharListParameter param = new InCharListParameter(aimIncreaseCoverList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetAIMIncreaseTypesList",
						   param);
		}
		#endregion

		#region reduction type

		internal static IList<DataPair> GetReductionTypeCodeList(char[] reductionTypeList)
		{
			// Defaults the language to "E" and delegates.
			return GetReductionTypeCodeList(reductionTypeList, "E");
		}
		internal static IList<DataPair> GetReductionTypeCodeList(char[] reductionTypeList, String languageCode)
		{
			// Reduction codes and language combined into one parameter.
			InCharListParameter param = new InCharListParameter(reductionTypeList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetReductionTypeCodeList",
						   param);
		}

		#endregion

		#region income boost

		internal static IList<DataPair> GetIncomeLevelCodeList(char[] incomeLevelCodeList)
		{
			// Defaults the language to "E" and delegates.
			return GetIncomeLevelCodeList(incomeLevelCodeList, "E");
		}

		internal static IList<DataPair> GetIncomeLevelCodeList(char[] incomeLevelCodeList, String languageCode)
		{
			// Income level codes and language combined into one parameter.
			InCharListParameter param = new InCharListParameter(incomeLevelCodeList);
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("LookUp.GetIncomeLevelCodeList",
						   param);
		}
		#endregion

		#region Conversions
		internal static IList<ConversionRetrieved> GetConversions(int clientAbsKey,
									  List<string> policyNb)
		{
			// Client key and policy numbers are combined into one ConversionParameter. Like the
			// URO and invest-limit lookups, this call uses Mapper() with no argument.
			ConversionParameter param = new ConversionParameter(clientAbsKey, policyNb);

			return Mapper().QueryForList<ConversionRetrieved>("LookUp.GetConversionsAllowed",
													param);
		}
		#endregion
		#region Waiting Periods

		/// <summary>
		/// Returns the benefit waiting periods
		/// </summary>
		/// <param name="waitingPeriodCodes">the list with all possible codes</param>
		/// <returns>the search result</returns>
		internal static DalroRelResultList GetBenefitWaitPeriodCodes(out IList<DataPair> waitingPeriodCodes, string languageCode)
		{
			// Nothing is ever added to results, so this overload hands back an empty result list.
			// The data travels through waitingPeriodCodes.
			DalroRelResultList results = new DalroRelResultList();

			//db call
			InCharListParameter param = new InCharListParameter();
			// The char-list parameter carries no codes, only the language. The quote-based
			// overload runs the same statement with codes but without a language.
			param.LanguageCode = languageCode;
			waitingPeriodCodes = Mapper(true).QueryForList<DataPair>("LookUp.GetBenefitWaitPeriodCodes",
										 param);
			return results;
		}

		#endregion

		#region Cover Option Codes

		internal static DalroRelResultList GetCoverOptionCodes(Quote curQuote,
								       ClientBenefitDetail curBenefitDetail,
								       bool bringCurrent, out IList<DataPair> coverOptionCodes)
		{
			DalroRelResultList results = new DalroRelResultList();
			// Cover option rules are read for the benefit that owns this detail.
			Benefit curBenefit = curBenefitDetail.OwningBenefit;

			//No products bring back choice
			coverOptionCodes = new List<DataPair>();

			//retrieve per product codes
			CharDataRange options;

			//Grab the possible cover options for this benefit
			results.AddAll(ProductRuleDAO.GetDisabilityCoverTypes(curQuote, curBenefit.BenefitCode.Val, out options));

			// Only an ErrorLevel equal to Severity.Error stops here, and the caller then gets the
			// empty list set above.
			if (results.ErrorLevel == (Severity.Error))
			{
				return results;
			}

			//if there are possible options, return those
			if (options != null && options.ValidValues.Length != 0)
			{
				// ValidValues is a char array. Each char is turned into a one-character string via
				// AsString because the statement takes a string list. Example: 'A' and 'B' become
				// "A" and "B".
				InStringListParameter param = new InStringListParameter(Array.ConvertAll
												(options.ValidValues, AsString));
				coverOptionCodes = Mapper(true).QueryForList<DataPair>("LookUp.GetDisabilityCoverTypes",
										   param);
			}
			//if there are none and the flag is set, just add the benefit current value
			else if (curBenefit.CoverOptionTypeCode.HasValue && (bringCurrent))
			{
				//Make new parameter
				InStringListParameter param = new InStringListParameter(new String[]{Convert.ToString(
														  curBenefit.
														  CoverOptionTypeCode.Val)});
				// Reached only when the rules give no options and bringCurrent is true. The
				// benefit's current single code is converted to a string and looked up on its own.
				// If neither branch runs, the list stays empty.
				coverOptionCodes = Mapper(true).QueryForList<DataPair>("LookUp.GetDisabilityCoverTypes",
										   param);
			}

			return results;
		}

		private static string AsString(char input)
		{
			// Converter used by Array.ConvertAll above.
			return input.ToString();
		}

		#endregion

		#region Waiting Periods

		/// <summary>
		/// Returns the benefit waiting periods
		/// </summary>
		/// <param name="curQuote">the quote</param>
		/// <param name="curBenefitDetail">the benefit details</param>
		/// <param name="waitingPeriodCodes">the list with all possible codes</param>
		/// <returns>The search result</returns>
		internal static DalroRelResultList GetBenefitWaitPeriodCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail,
									     out IList<DataPair> waitingPeriodCodes)
		{
			DalroRelResultList results = new DalroRelResultList();
			// Waiting period rules are read for the benefit that owns this detail and for its
			// product relation code.
			Benefit curBenefit = curBenefitDetail.OwningBenefit;
			List<Char> waitingPeriodChars = new List<Char>();
			// Starts as null and stays null when the rules report an error or give no periods.
			// This differs from the cover option lookup, which returns an empty list in those
			// cases.
			waitingPeriodCodes = null;
			bool displayEntireRange = false;
			//Look up waiting periods
			results.AddAll(ProductRuleDAO.GetBenefitWaitingPeriod(curQuote, curBenefit.BenefitCode, curBenefitDetail.ProductRelationCode,
					      out waitingPeriodChars, out displayEntireRange));

			// The early return leaves waitingPeriodCodes null and passes the rule messages back.
			if (results.ErrorLevel == (Severity.Error))
			{
				return results;
			}

			//Determine if there even are valid options for waiting periods, otherwise continue
			if (waitingPeriodChars != null && waitingPeriodChars.Count > 0)
			{
				//Make parameter for valid codes
				InCharListParameter param = new InCharListParameter(waitingPeriodChars.ToArray());
				// Only the allowed codes are set; unlike the language-based overload, no language
				// code is set here.
				waitingPeriodCodes = Mapper(true).QueryForList<DataPair>("LookUp.GetBenefitWaitPeriodCodes",
										 param);
			}

			return results;
		}

		#endregion

		#region Letter Document Types
		internal static DalroRelResultList GetLetterDocumentTypes(out IList<DataPair> documents)
		{
			// Built in memory without a database query, and results is returned empty.
			DalroRelResultList results = new DalroRelResultList();
			documents = new List<DataPair>();
			// Entries appear in the order they are added rather than by key, so callers receive
			// this sequence. Keys are boxed ints.
			documents.Add(new DataPair((object)2, "Appointment"));
			documents.Add(new DataPair((object)5, "Medical Appointment"));
			documents.Add(new DataPair((object)3, "Provisional Acceptance"));
			documents.Add(new DataPair((object)4, "Thank You For The Application"));
			documents.Add(new DataPair((object)1, "Thank You For The Quotation"));
			return results;
		}
		#endregion
		#region Aids Classes

		internal static IList<DataPair> GetAIDSClassCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			// Language-only lookup; the following lookups up to the branch data repeat this shape
			// with different statements.
			return Mapper(true).QueryForList<DataPair>("Lookup.AIDSClassCodes", param);
		}
		#endregion



		internal static IList<DataPair> GetNonInsurableOptionCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("Lookup.NonInsurableOptionCodes", param);
		}

		internal static IList<DataPair> GetRaterCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("Lookup.RaterCodes", param);
		}

		internal static IList<DataPair> GetBenefitLoadingTypeCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			// Language wrapper, loading code statement.
			return Mapper(true).QueryForList<DataPair>("Lookup.GetBenefitLoadingCodes", param);
		}

		internal static IList<DataPair> GetCreditCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("Lookup.CreditCode", param);
		}
		internal static IList<DataPair> GetAnnuityIncomeLevelCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			// Language wrapper, annuity income level statement.
			return Mapper(true).QueryForList<DataPair>("Lookup.AnnuityIncomeLevel", param);
		}
		internal static IList<DataPair> GetPaymentTimingCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("Lookup.PaymentTimingCode", param);
		}

		internal static IList<DataPair> GetAnnuityReductionTypeCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			// Language wrapper, annuity reduction type statement.
			return Mapper(true).QueryForList<DataPair>("Lookup.AnnuityReductionTypeCode", param);
		}

		internal static IList<DataPair> GetProposalTypeCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("Lookup.ProposalTypeCode", param);
		}

		internal static IList<DataPair> GetRegionCodes(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			// Language wrapper, region code statement.
			return Mapper(true).QueryForList<DataPair>("Lookup.RegionCode", param);
		}

		internal static IntermediaryBranchData GetIntermediaryBranchData(int operationRegion)
		{
			// The operation region int is passed directly, and one IntermediaryBranchData object
			// is expected.
			return Mapper(true).QueryForObject<IntermediaryBranchData>("Lookup.Intermediary.BranchData", operationRegion);
		}

		#endregion

		#endregion

		#region MISC
		#region app ver
		internal static AppVersionDetails GetApplicationVersionDetails(String versionNb)
		{
			// The version number string is the parameter, and a single details object is returned.
			return Mapper(true).QueryForObject<AppVersionDetails>("Lookup.AppVersionDetails", versionNb);
		}

		internal static String GetApplicationVersion()
		{
			// Uses Mapper() with no argument, and the result is cast, so a non-string value throws
			// InvalidCastException.
			return (String)Mapper().QueryForObject("Lookup.AppVersion", null);
		}
		#endregion
		#region Company

		internal static Char GetCompanyCode(string countryCode)
		{
			InPersonParameter param = new InPersonParameter();
			// The language is fixed at "E" whatever the caller's language; only the country code
			// varies.
			param.LanguageCode = "E";

			param.CountryCode = countryCode;

			// The single result is converted to a char company code.
			return Mapper(true).QueryForObject<Char>("Lookup.CompanyCode", param);
		}

		#endregion

		#region Setup

		internal static String GetConfigValue(String configKey)
		{
			// The raw key is the parameter, and the result is cast to String.
			return (String)Mapper().QueryForObject("Lookup.ConfigValue", configKey);
		}

		internal static int GetApplicationVersionState()
		{
			// The state arrives as a string and is parsed with Convert.ToInt32. A null string
			// gives 0, and non-numeric text throws FormatException.
			return Convert.ToInt32((String)Mapper().QueryForObject("Lookup.AppVersionState", null));
		}

		internal static String GetAppVersionUpdateLink()
		{
			// Parameterless string lookup via Mapper() with no argument.
			return (String)Mapper().QueryForObject("Lookup.AppVersionUpdateLink", null);
		}
		#endregion
		#region Payout Pattern Type

		internal static IList<DataPair> GetPayoutPatternTypeCodes()
		{
			// Parameterless payout pattern list.
			return Mapper(true).QueryForList<DataPair>("Lookup.PayoutPatternTypeCode", null);
		}
		#endregion
		#region AIM Increase Months

		internal static IList<DataPair> AIMIncreaseMonthsList()
		{
			// Parameterless list of increase months.
			return Mapper(true).QueryForList<DataPair>("Lookup.AIMIncreaseMonths", null);
		}
		#endregion

		#region CoverOptions
		internal static IList<DataPair> CoverOptions(String languageCode)
		{
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			// Language wrapper for cover options.
			return Mapper(true).QueryForList<DataPair>("Lookup.CoverOptions",
						   param);
		}


		internal static IList<DataPair> GetDocumentTypeDescriptions(string languageCode, DateTime quoteDate, string value)
		{
			// Language, quote date and a free value all go into one InStringDateParameter.
			InStringDateParameter param = new InStringDateParameter();
			param.LanguageCode = languageCode;
			param.QuoteDate = quoteDate;
			param.Value = value;

			return Mapper
			    (true).QueryForList<DataPair>("Lookup.DocumentTypeDescription",
						      param);
		}
		internal static IList<DataPair> GetOtherDocumentTypeDescriptions(string languageCode, string value)
		{
			// Same as GetDocumentTypeDescriptions without the quote date.
			InStringParameter param = new InStringParameter();
			param.LanguageCode = languageCode;
			param.Value = value;

			return Mapper
			    (true).QueryForList<DataPair>("Lookup.OtherDocumentTypeDescription",
						      param);
		}

		#endregion

		public static IList<DataPair> GetRegionDetails(string languageCode)
		{
			// Public, unlike most lookups here, but built the same way.
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			return Mapper(true).QueryForList<DataPair>("Lookup.RegionDetail",
						   param);
		}

		#region Links
		public static DataPair GetAnnuityInterestCodesLink()
		{
			// Returns one DataPair from a parameterless statement, using Mapper() with no
			// argument.
			return Mapper()
			    .QueryForObject<DataPair>("Lookup.AnnuityInterestCodesLink",
						      null);
		}

		public static DataPair GetApplicationFormsLink()
		{
			// Same shape as GetAnnuityInterestCodesLink with its own statement.
			return Mapper()
			    .QueryForObject<DataPair>("Lookup.ApplicationFormsLink",
						      null);
		}

		internal static IList<DataPair> GetPolicyTypeDescriptions(string languageCode)
		{
			// Language wrapper for policy type descriptions.
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;
			return Mapper(true)
			    .QueryForList<DataPair>("Lookup.PolicyTypeDescriptions",
						    param);
		}

		public static IList<DataPair> GetApplicationFormDescriptions(string languageCode)
		{
			// Public language lookup for form descriptions.
			LanguageCodeParameter param = new LanguageCodeParameter();
			param.LanguageCode = languageCode;

			return Mapper(true)
			    .QueryForList<DataPair>("Lookup.ApplicationFormDescriptions",
						    param);
		}


		#endregion

		#region Lookups

		public static DataPair GetPackageDescription(string packageCode, string language)
		{
			// The package code goes into Value with the language alongside it, and one DataPair is
			// expected.
			InStringParameter param = new InStringParameter();
			param.LanguageCode = language;
			param.Value = packageCode;

			return Mapper(true).
			    QueryForObject<DataPair>("LookUp.GetPackageDescription", param);
		}

		internal static DataPair GetPolicyTypeDescription(string polDecCode, string language)
		{
			// Same construction as GetPackageDescription for policy type codes.
			InStringParameter param = new InStringParameter();
			param.LanguageCode = language;
			param.Value = polDecCode;

			return Mapper(true).
			    QueryForObject<DataPair>("LookUp.GetPolicyTypeDescription", param);
		}

		#endregion

		internal static SelectedPremiumRatingData GetOccupationDisabilityData(string occupationCode)
		{
			InStringParameter param = new InStringParameter();
			// Only Value is set; the language code is left unset.
			param.Value = occupationCode;

			return Mapper(true)
			    .QueryForObject<SelectedPremiumRatingData>("LookUp.OccupationDisabilityData",
						   param);
		}

		internal static String GetIncomeGroupingCode(decimal incomeAmount)
		{
			// The decimal income is passed directly, and the result is cast to String.
			return (String)Mapper(true)
					    .QueryForObject("LookUp.IncomeGroupingCodeData",
							    incomeAmount);
		}

		internal static String GetVersionNb(DateTime quoteDate)
		{
			// The quote date itself is the parameter object.
			return Mapper(true).QueryForObject<String>("LookUp.GetVersionNb",
						   quoteDate);
		}

		internal static DataPair GetBenefitMarketingNameDescription(string benefitMarketingNameCode, string language)
		{
			// Marketing name code in Value, language alongside.
			InStringParameter param = new InStringParameter();
			param.LanguageCode = language;
			param.Value = benefitMarketingNameCode;

			return Mapper(true).
			    QueryForObject<DataPair>("LookUp.GetBenefitMarketingNameDescription", param);
		}


		#region Stop ORder Agencies
		internal static StopOrderAgencyData GetStopOrderAgency(int agencyCode, Char companyCode)
		{
			// Company code and agency number are combined, and a single StopOrderAgencyData is
			// expected.
			CompanyStopOrderAgencyParameter param = new CompanyStopOrderAgencyParameter();
			param.CompanyCode = companyCode;
			param.StopOrderAgency = agencyCode;

			return Mapper(true)
			    .QueryForObject<StopOrderAgencyData>("LookUp.GetStopOrderAgency",
								 param);
		}
		#endregion

		#region Medical Document Codes
		internal static IList<DataPair> GetMedicalDocumentCodes(string documentsCode, String languageCode, DataItem<DateTime> quoteDate)
		{
			// The quote date is handed over as its DataItem wrapper, not its inner DateTime.
			DocumentsRequiredParameter param = new DocumentsRequiredParameter();
			param.DocumentsCode = documentsCode;
			param.LanguageCode = languageCode;
			param.QuoteDate = quoteDate;

			return Mapper(true)
			    .QueryForList<DataPair>("Lookup.GetMedicalDocumentCodes",
						    param);
		}
		#endregion
		internal static IList<DataPair> GetBenefitStructureCodeList()
		{
			// Parameterless benefit structure list.
			return Mapper(true).QueryForList<DataPair>("LookUp.BenefitStructureCodeList",
						   null);
		}

		internal static IList<DataPair> GetCommissionTypeCodeList()
		{
			// Parameterless commission type list.
			return Mapper(true).QueryForList<DataPair>("LookUp.CommissionTypeCodeList",
						   null);
		}

		internal static IList<DataPair> GetLumpSumTransCodeList()
		{
			// Full list of lump-sum transfer codes, with no filter.
			return Mapper(true).QueryForList<DataPair>("LookUp.LumpSumTransCodeList",
						   null);
		}

		internal static IList<DataPair> GetValidLumpSumTransCodeList(char[] validTransferTypes)
		{
			// Like GetLumpSumTransCodeList, but limited to the given transfer types; no language
			// code is set.
			InCharListParameter param = new InCharListParameter(validTransferTypes);
			return Mapper(true).QueryForList<DataPair>("LookUp.ValidLumpSumTransCodeList",
						   param);
		}

		internal static IList<InvestmentFundRiskProfileData> GetFundRiskProfileDataList()
		{
			// Returns typed fund and risk-profile rows rather than DataPair.
			return Mapper(true).QueryForList<InvestmentFundRiskProfileData>("LookUp.GetInvestmentFundAndRiskProfile",
						   null);
		}

		internal static IList<DataPair> GetInvestmentFundCodeList()
		{
			// Parameterless fund code list.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetInvestmentFundCodeList",
						   null);
		}

		internal static IList<DataPair> GetIncomeBoostOptionList()
		{
			// Parameterless income boost option list.
			return Mapper(true).QueryForList<DataPair>("Lookup.GetIncomeBoostOptionList",
						   null);
		}

		internal static IList<DataPair> GetIncomeBoostCodes()
		{
			// Parameterless income boost code list.
			return Mapper(true).QueryForList<DataPair>("Lookup.IncomeBoostCode",
						   null);
		}

		internal static IList<DataPair> GetSourceOfFundsList(char[] sourceOfFundsList)
		{
			// The allowed source codes are wrapped without a language code.
			InCharListParameter param = new InCharListParameter(sourceOfFundsList);
			return Mapper(true).QueryForList<DataPair>("LookUp.GetSourceOfFundsList",
						   param);
		}
		internal static IList<DataPair> GetSourceOfFundsList2()
		{
			// Parameterless counterpart of GetSourceOfFundsList that passes no code filter.
			return Mapper(true).QueryForList<DataPair>("LookUp.GetSourceOfFundsList2",
						   null);
		}

		#endregion
	}
}
