using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using DalroRel.Model;
using DalroRel.Model.Comms;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.LookupData;
using DalroRel.Model.Map.REI.Transfer;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using DataSync;
using Microsoft.Win32;
using DalroRel.Util.PRRData;
using REIWebService = DalroRel.WebReferences.REIWebService;
using DalroRelWebService = DalroRel.WebReferences.DalroRelWebService;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Model.Container;

namespace DalroRel.IO
{
	/// <summary>
	/// Static facade over the DAOs, the product rules and the remote web service calls. Most
	/// methods return a result list and pass their data back through out parameters.
	/// </summary>
	public class IO
	{
		private DalroRelWebService.SystemService versionCheckService = new DalroRelWebService.SystemService();

		/// <summary>
		/// Returns the details of the given application version
		/// </summary>
		public static void GetApplicationVersionDetails(out AppVersionDetails appVersion, string versionNb)
		{
			appVersion = LookUpDAO.GetApplicationVersionDetails(versionNb);
		}

		public static DalroRelResultList GetAllPackageClasses(Quote quote, out IDictionary<char, IList<PackageClass>> pkgList)
		{
			pkgList = new Dictionary<char, IList<PackageClass>>();

			IList<PackageClass> metCorp = null;
			// Source of funds '1' is fetched first. If it fails at maximum severity, the method
			// returns before '3' is tried.
			DalroRelResultList resultList = GetPackageClasses('1', quote, out metCorp);
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			// do FCI
			IList<PackageClass> fci = null;
			resultList.AddAll(GetPackageClasses('3', quote, out fci));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;
			
			// A source of funds is added to the dictionary only when its list is not null. Both
			// can be absent, which leads to the "no packages" message.
			if (metCorp != null) pkgList.Add('1', metCorp);
			if (fci != null) pkgList.Add('3', fci);
			
			// An empty dictionary is reported as a message, not as a maximum-severity failure, so
			// callers still receive the empty dictionary.
			if (pkgList.Count == 0)
				resultList.Add("/General/NoPackagesAvailable");

			return resultList;
		}

		// overload of above
		public static DalroRelResultList GetAllPackageClasses(List<char> sourceOfFunds,
			Quote quote, out IDictionary<char, IList<PackageClass>> pkgList)
		{
			pkgList = new Dictionary<char, IList<PackageClass>>();

			DalroRelResultList resultList = new DalroRelResultList();
			// Each source of funds is keyed by its char, so a duplicate char in sourceOfFunds
			// makes Dictionary.Add throw on the second entry.
			foreach (char ch in sourceOfFunds)
			{
				IList<PackageClass> packageList = null;
				resultList.AddAll(GetPackageClasses(ch, quote, out packageList));
				// The error level is checked on the accumulated list, so a maximum-severity result
				// from any earlier source of funds also stops the loop.
				if (resultList.ErrorLevel == Message.Severity.Error)
					return resultList;

				if (packageList != null) pkgList.Add(ch, packageList);
			}

			if (pkgList.Count == 0)
				resultList.Add("/General/NoPackagesAvailable");

			return resultList;
		}

		/// <summary>
		/// Method used to get the pkg for the Find Existing Quote Search.
		/// Does not utilise pkg rules.
		/// </summary>
		public static DalroRelResultList SelectPackageClassForExistingQuoteFind(out IList<PackageClass> pkgList)
		{
			pkgList = LookUpDAO.SelectPackageClassForExistingQuoteFind<PackageClass>();
			return new DalroRelResultList();
		}

		public static DalroRelResultList SelectAllPackageClasses(
			out IDictionary<string, PackageClass> pkgList,
			string languageCode,
			DateTime quotedate)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			// The languageCode and quotedate are passed straight through. The overload below fixes
			// the language to "E".
			pkgList = LookUpDAO.SelectAllPackageClasses(languageCode, quotedate);
			return resultList;
		}

		public static DalroRelResultList SelectAllPackageClasses(
			out IDictionary<string, PackageClass> pkgList,
			DateTime quotedate)
		{
			return SelectAllPackageClasses(out pkgList, "E", quotedate);
		}

		/// <summary>
		/// Saves the INTERMEDIARY  details. This should only be called from the 
		/// maintenance module
		/// </summary>
		public static DalroRelResultList SaveIntermediary(Intermediary intermediary)
		{
			return IntermediaryDAO.Save(intermediary);
		}

		/// <summary>
		/// Deletes the INTERMEDIARY details. This should only be called from the 
		/// maintenance module
		/// </summary>
		public static DalroRelResultList DeleteIntermediary(Intermediary intermediary)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			IntermediaryDAO.Delete(intermediary.IntermediaryNb);
			return resultList;
		}

		/// <summary>
		/// Gets an array of INTERMEDIARY objects that match the search criteria object.
		/// </summary>
		///<arg name="commissionSearchCriteria">The Intermediary search object that holds search criteria</arg>
		/// <returns>An array of INTERMEDIARY objects</returns>
		public static DalroRelResultList GetIntermediaries(
			IntermediarySearchCriteria searchCriteria,
			out IList<Intermediary> intermediaryList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			intermediaryList = null;
			intermediaryList = IntermediaryDAO.Select<Intermediary>(searchCriteria);
			return resultList;
		}

		public static DalroRelResultList GetNumberOfQuotes(Intermediary intermediary, out int noOfQuotes)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			noOfQuotes = 0;
			noOfQuotes = QuoteDAO.GetNumberOfQuotes(intermediary);
			return resultList;
		}
		/// <summary>
		/// Gets a DataSet object that contains a single row of INTERMEDIARY data, 
		/// based on the id provided.
		/// </summary>
		///<arg name="id">The INTERMEDIARY id key</arg>
		/// <returns>A DataSet with one row</returns>
		public static DalroRelResultList SelectIntermediary(int id, out Intermediary intermediary)
		{
			intermediary = IntermediaryDAO.Select(id);
			return new DalroRelResultList();
		}

		public static DalroRelResultList SelectIntermediaryForUser(int id, out Intermediary intermediary)
		{
			intermediary = IntermediaryDAO.SelectForUser(id);
			return new DalroRelResultList();
		}

		public static DalroRelResultList GetInsuredLifeLookupData(string packageClass, bool isFlip, out InsuredLifeLookupData data)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			data = new InsuredLifeLookupData();
			IList<DataPair> rawInsuredLifeLookUpList = null;

			if (isFlip)
			{
				rawInsuredLifeLookUpList = LookUpDAO.GetFLIPInsuredLifeLegacyCodeList();
			}
			else
			{
				rawInsuredLifeLookUpList = LookUpDAO.GetInsuredLifeLegacyCodeList();
			}

			data.InsuredLivesList = new List<DataPair>();
			
			if (rawInsuredLifeLookUpList != null)
			{
				foreach (DataPair pair in rawInsuredLifeLookUpList)
				{
					// Pairs whose first item is null or empty are skipped before Substring(0, 1)
					// runs, because that call would throw on an empty string.
					if (pair.Item1 != null && !pair.Item1.ToString().Equals(string.Empty))
					{
						string result = Convert.ToString(pair.Item1);
						string letter = result.Substring(0, 1);
						string zn = string.Empty;
						if (result.Length == 3)
						{
							zn = result.Substring(result.Length - 2, 2);
						}
						int comparisonValue = 0; 
							
						// Codes are expected as a letter plus a two-digit number, for example
						// "V03". Only three-character codes get a number; for any other length zn
						// stays empty, TryParse fails and comparisonValue stays 0.
						if (int.TryParse(zn, out comparisonValue) 
							&& !packageClass.Equals(string.Empty) 
							&& letter.Equals("V")
							&& comparisonValue > 2)
						{
							// do nothing
						}
						else if (letter == "I" && comparisonValue > 4)
						{
							// do nothing
						}
						else if (letter == "M" && comparisonValue > 10)
						{
							// do nothing
						}
						else
						{
							data.InsuredLivesList.Add(pair);
						}
					}
				}
			}

			data.RelationToFirstLifeList = LookUpDAO.GetRelationToFirstLifeList();
			data.RelationToOwnerList = LookUpDAO.GetRelationToOwnerList();
			data.ChildStatusList = LookUpDAO.GetChildStatusList();
			data.ParentRelationList = LookUpDAO.GetParentRelationList();
			return resultList;
		}

		public static DalroRelResultList GetInsuredLifeLookupData(string packageClass, out InsuredLifeLookupData data)
		{
			return GetInsuredLifeLookupData(packageClass, false, out data);
		}

		public static DalroRelResultList GetNewCommissionLookupData(out NewCommissionLookupData lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new NewCommissionLookupData();
			lookupData.BenefitStructureCodeList = LookUpDAO.GetBenefitStructureCodeList();
			lookupData.LumpSumTransCodeList = LookUpDAO.GetLumpSumTransCodeList();
			lookupData.CommissionTypeCodeList = LookUpDAO.GetCommissionTypeCodeList();
			return resultList;
		}

		public static DalroRelResultList GetLumpSumTransCodes(out IList<DataPair> lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new List<DataPair>();
			lookupData = LookUpDAO.GetLumpSumTransCodeList();
			return resultList;
		}

		public static DalroRelResultList GetValidLumpSumTransCodes(char[] validTransferTypes, out IList<DataPair> lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new List<DataPair>();
			lookupData = LookUpDAO.GetValidLumpSumTransCodeList(validTransferTypes);
			return resultList;
		}

		/// <summary>
		/// Get the Companies which are available.
		/// </summary>
		///<arg name="companyList">The Return List</arg>
		/// <returns>An DalroRelResultList object</returns>
		public static DalroRelResultList GetCompanies(out IList<KeyValuePair> companyList)
		{
			return GetCompanies(out companyList, "E");
		}

		/// <summary>
		/// Gets the list of brokertypes.
		/// </summary>
		/// <param name="brokerTypeList">The Return List</param>
		/// <returns></returns>
		public static DalroRelResultList GetBrokerTypes(out IList<KeyValuePair> brokerTypeList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			brokerTypeList = LookUpDAO.GetBrokerTypes<KeyValuePair>();
			return resultList;
		}

		/// <summary>
		/// Get the Companies which are available.
		/// </summary>
		///<arg name="companyList">The Return List</arg>
		///<arg name="languageCode">The Language Code</arg>
		/// <returns>An DalroRelResultList object</returns>
		public static DalroRelResultList GetCompanies(out IList<KeyValuePair> companyList, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			companyList = null;
			companyList = LookUpDAO.GetCompanies<KeyValuePair>(languageCode);
			return resultList;
		}

		public static DalroRelResultList GetAvailableMOMCodes(char companyCode, out string[] momCodes)
		{
			return ProductRuleDAO.GetAvailableMOMCodes(companyCode, out momCodes);
		}

		/// <summary>
		/// Get the Head Offices - all the new office intermediaries. MOM Codes
		/// are retrieved from the live database.
		/// </summary>
		///<arg name="companyCode">The company Code</arg>
		///<arg name="momCodes">The MOM Code List</arg>
		///<arg name="regionList">The Return List</arg>
		/// <returns>An DalroRelResultList object</returns>
		public static DalroRelResultList GetRegions(char companyCode, string[] momCodes,
			out IList<Region> regionList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			// An empty code array gives an empty region list without a database call.
			if (momCodes.Length > 0)
			{
				RegionParameter regionParameter = new RegionParameter();
				regionParameter.Company = companyCode;
				// convert the string array to an int array
				int[] intCodes = new int[momCodes.Length];
				for (int i = 0; i < momCodes.Length; i++)
				{
					// Each code must parse as an int. A non-numeric entry makes Convert.ToInt32
					// throw, and that exception is not caught here.
					intCodes[i] = Convert.ToInt32(momCodes[i].ToString());
				}
				regionParameter.MOMCodes = intCodes;
				regionList = LookUpDAO.GetRegions<Region>(regionParameter);
			}
			else
			{
				regionList = new List<Region>();
			}

			return resultList;
		}

		/// <summary>
		/// Takes the region pass in as a parameter and returns the control
		/// region for the inputted region
		/// </summary>
		/// <param name="region"></param>		
		/// <returns></returns>
		public static DalroRelResultList GetControlRegion(int region, out int controlRegion)
		{
			DalroRelResultList dalroRelResultList = new DalroRelResultList();

			controlRegion = LookUpDAO.GetControlRegion(region);			

			return dalroRelResultList;
		}


		/// <summary>
		/// Get the Portfolios that have Clients linked to them
		/// </summary>
		///<arg name="owner">The Client </arg>
		///<arg name="currIntermediary">The Intermediary</arg>
		///<arg name="portfolioList">The Return List</arg>
		/// <returns>An DalroRelResultList object</returns>
		public static DalroRelResultList GetPortfolios(Client owner, Intermediary currIntermediary,
			out IList<Portfolio> portfolioList)
		{
			portfolioList = null;
			DalroRelResultList resultList = new DalroRelResultList();

			ClientIntermediaryParameter clientIntermediaryParameter = new ClientIntermediaryParameter();
			clientIntermediaryParameter.Client = owner;
			clientIntermediaryParameter.Intermediary = currIntermediary;
			portfolioList = PortfolioDAO.SelectWithClientAndIntermediary(clientIntermediaryParameter);
			return resultList;
		}
		public static DalroRelResultList GetTransferPortfolio(int intermediaryNb, out IList<TransferQuoteView> portfolioList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			portfolioList = null;
			try
			{
				portfolioList = PortfolioDAO.SelectTransfersByIntermediary(intermediaryNb);
			}
			catch (Exception ex)
			{
				resultList.Add("/General/IOExceptionWithMessage", ex.Message);
			}
			return resultList;
		}
		public static DalroRelResultList GetPortfolioWorkSpace(int intermediaryNb, out IList<ReviewQuoteView> portfolioList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			portfolioList = null;
			try
			{
				portfolioList = PortfolioDAO.SelectPortfolioWorkSpace(intermediaryNb);
			}
			catch (Exception ex)
			{
				resultList.Add("/General/IOExceptionWithMessage", ex.Message);
			}
			return resultList;
		}
		public static DalroRelResultList SavePortfolioWorkSpace(int intermediaryNb, string portfolioNb)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			try
			{
				PortfolioDAO.InsertPortfolioWorkSpace(intermediaryNb, portfolioNb);
			}
			catch (Exception ex)
			{
				resultList.Add("/General/IOExceptionWithMessage", ex.Message);
			}
			return resultList;
		}
		public static DalroRelResultList DeletePortfolioWorkSpace(int intermediaryNb, string portfolioNb)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			try
			{
				PortfolioDAO.DeletePortfolioWorkSpace(intermediaryNb, portfolioNb);
			}
			catch (Exception ex)
			{
				resultList.Add("/General/IOExceptionWithMessage", ex.Message);
			}
			return resultList;
		}

		///<summary>
		/// Gets the Country Code Details based on the Region Code
		///</summary>    
		///<param name="regionCode"></param>
		///<param name="crLookup"></param>		
		///<returns>An DalroRelResultList object</returns>
		public static DalroRelResultList GetCountryFromRegion(int? regionCode, out CountryRegionLookupData crLookup)
		{
			DalroRelResultList dalroRelResultList = new DalroRelResultList();
			crLookup = new CountryRegionLookupData();

			crLookup = LookUpDAO.GetCountryCodeForRegion<CountryRegionLookupData>(regionCode);

			return dalroRelResultList;
		}

		/// <summary>
		/// Selects the lookup data for personal client details
		/// </summary>
		/// <param name="lookupData"></param>
		/// <returns></returns>
		public static DalroRelResultList GetPersonLookupData(out PersonDetailLookupData lookupData)
		{
			return GetPersonLookupData(out lookupData, "E");
		}

		/// <summary>
		/// Selects the lookup data for personal client details
		/// </summary>
		/// <param name="lookupData"></param>
		/// <param name="languageCode"></param>
		/// <returns></returns>
		public static DalroRelResultList GetPersonLookupData(out PersonDetailLookupData lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new PersonDetailLookupData();
			lookupData.TitleList = LookUpDAO.GetTitleList<KeyValuePair>(languageCode);
			lookupData.SexTypeList = LookUpDAO.GetSexCodeList<KeyValuePair>(languageCode);
			lookupData.MaritalStatusList = LookUpDAO.GetMaritalStatusList<KeyValuePair>(languageCode);
			lookupData.LanguageList = LookUpDAO.GetLanguageList<KeyValuePair>(languageCode);
			lookupData.HomeLanguageList = LookUpDAO.GetHomeLanguageList<KeyValuePair>();
			lookupData.TaxCodeList = LookUpDAO.GetTaxCodeList<KeyValuePair>(languageCode);
			lookupData.ChildStatusList = LookUpDAO.GetChildStatusList();
			lookupData.ParentRelationList = LookUpDAO.GetParentRelationList();
			return resultList;
		}

		/// <summary>
		/// Selects the lookup data for for postal,business etc client details
		/// </summary>
		/// <param name="languageCode"></param>
		/// <param name="lookupData"></param>
		/// <returns></returns>
		public static DalroRelResultList GetPersonContactDetailLookupData(out PersonContactDetailLookupData lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new PersonContactDetailLookupData();
			lookupData.CountryList = LookUpDAO.GetCountryList<KeyValuePair>(languageCode);
			return resultList;
		}

		/// <summary>
		/// Selects the lookup data for for postal,business etc client details
		/// </summary>
		/// <param name="lookupData"></param>
		/// <returns></returns>
		public static DalroRelResultList GetPersonContactDetailLookupData(out PersonContactDetailLookupData lookupData)
		{
			return GetPersonContactDetailLookupData(out lookupData, "E");
		}

		/// <summary>
		/// Gets the lookup data for premium rating based on the company code
		/// </summary>
		/// <param name="lookupData"></param>
		/// <param name="companyCode"></param>
		/// <returns></returns>
		public static DalroRelResultList GetPremiumRatingLookupData(out PremiumRatingLookupData lookupData, char companyCode)
		{
			return GetPremiumRatingLookupData(out lookupData, "E", companyCode);
		}

		/// <summary>
		/// Returns the premium rating lookup data across all company codes
		/// </summary>
		/// <param name="lookupData"></param>
		/// <returns></returns>
		public static DalroRelResultList GetPremiumRatingLookupAllCompaniesData(out PremiumRatingLookupData lookupData)
		{
			return GetPremiumRatingLookupAllCompaniesData(out lookupData, "E");
		}

		/// <summary>
		/// Gets the lookup data for premium rating based on the company code
		/// </summary>
		/// <param name="lookupData"></param>
		/// <param name="languageCode"></param>
		/// <param name="companyCode"></param>
		/// <returns></returns>

		public static DalroRelResultList GetPremiumRatingLookupData(out PremiumRatingLookupData lookupData, string languageCode, char companyCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new PremiumRatingLookupData();

			// only companies which have Education level in the SMOKER LOOK UP are those listed below
			switch (companyCode)
			{
				case '2':
				case '4':
					break;

				default:
					if (companyCode != '1' && companyCode != '0')
					{
						companyCode = '0';
					}
					break;
			}

			lookupData.EducationLevelList = LookUpDAO.GetEducationLevelList<KeyValuePair>(languageCode, companyCode);
			lookupData.OccupationList = LookUpDAO.GetOccupationTypeList<KeyValuePair>(languageCode);
			return resultList;
		}

		public static DalroRelResultList GetPremiumRatingLookupAllCompaniesData(out PremiumRatingLookupData lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new PremiumRatingLookupData();

			lookupData.EducationLevelList = LookUpDAO.GetEducationLevelAllCompaniesList<KeyValuePair>(languageCode);
			lookupData.OccupationList = LookUpDAO.GetOccupationTypeList<KeyValuePair>(languageCode);
			return resultList;
		}

		/// <summary>
		/// Returns a lookup data object that depicts the premium ratings
		/// of a person. It will assist with the display of this information
		/// on a list box control. 
		/// </summary>
		/// <param name="person">The person we are handling.</param>
		/// <param name="data">The return list.</param>
		/// <returns>A dalrorel exception object if an error occurs.</returns>
		public static DalroRelResultList GetSelectedPremiumRatingData(Person person, out SelectedPremiumRatingData data)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			data = LookUpDAO.GetSelectedPremiumRatingData(person);

			return resultList;
		}

		/// <summary>
		/// Returns the accident disability class for a specific occupation
		/// </summary>
		/// <param name="occupationCode"></param>
		/// <param name="lookupData"></param>
		/// <returns></returns>
		public static DalroRelResultList GetAccidentDisabilityForOccupation(string occupationCode, out PremiumRatingLookupData lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			OccupationParameter occupationParameter = new OccupationParameter();
			occupationParameter.OccupationCode = occupationCode;
			lookupData = new PremiumRatingLookupData();

			// there are 2 code lists we need to get for an occupation
			lookupData.OccupDisabilityClassList = LookUpDAO.GetOccupationalDisabilityListForOccupation<KeyValuePair>(occupationParameter);

			// if a U is returned (for undefined), then it means the user has select an occupation
			// which does not have acceptance criteria. This is used in instances such as NO OCCUPATION
			// being selected. So we need to replace all this with the EXCLUSIONS

			if (DataCheck.LookupExists(lookupData.OccupDisabilityClassList, 'U'))
			{
				occupationParameter.OccupationCode = null;
				occupationParameter.AddExclusions();

				lookupData.OccupDisabilityClassList = LookUpDAO.GetOccupationalDisabilityListForOccupation<KeyValuePair>(occupationParameter);
			}

			// The accident class list uses occupationParameter after the 'U' handling, so it is
			// also built from the exclusions whenever the disability list was.
			lookupData.OccupAccidentClassList = LookUpDAO.GetOccupationalAccidentListForOccupation<KeyValuePair>(occupationParameter);

			return resultList;
		}

		public static DalroRelResultList GetInstitutionLookupData(out InstitutionLookupData lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new InstitutionLookupData();
			lookupData.CountryList = LookUpDAO.GetCountryList<KeyValuePair>("E");
			lookupData.LanguageList = LookUpDAO.GetLanguageList<KeyValuePair>("E");
			lookupData.TaxCodeList = LookUpDAO.GetTaxCodeList<KeyValuePair>("E");
			return resultList;
		}

		/// <summary>
		///  Performs the actual search operation for all client types.
		///  The idea is that by searching only
		///  the client table, we will avoid the duplication of data. This means
		///  that once the client is found, depending on the County, we will call
		///  another function to retrieve the actual client object.
		///  This is done the make the object relationsship mapping simpler
		/// </summary>
		///<arg name="personSearchCriteria">The search criteria</arg>
		///<returns>Data Set containing the list of clients</returns>
		public static DalroRelResultList SearchClientList(
			PersonSearchCriteria criteria,
			out IList<Person> personList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			personList = null;
			personList = ClientDAO.SearchClient<Person>(criteria);
			return resultList;
		}

		/// <summary>
		///  Performs the actual search operation for all client types.
		///  The idea is that by searching only
		///  the client table, we will avoid the duplication of data. This means
		///  that once the client is found, depending on the County, we will call
		///  another function to retrieve the actual client object.
		///  This is done the make the object relationsship mapping simpler
		/// </summary>
		///<arg name="personSearchCriteria">The search criteria</arg>
		///<returns>Data Set containing the list of clients</returns>
		public static DalroRelResultList SearchClientList(
			InstitutionSearchCriteria criteria,
			out IList<Institution> instititionList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			instititionList = null;
			instititionList = ClientDAO.SearchClient<Institution>(criteria);
			return resultList;
		}

		public static DalroRelResultList GetAddressForType(int? absoluteKey, char type, out Address address)
		{
			AddressParameter addressParameter = new AddressParameter(absoluteKey, type, null);
			address = AddressDAO.GetAddressForClient(addressParameter);

			if (address == null)
			{
				address = new Address();
				address.AddressTypeCode.Val = type;
			}

			return new DalroRelResultList();
		}

		///<summary>Save the PERSON owning the policy to the database. This is done as well
		/// as the postal address, and the contact address. All the addresses are maintained in a 
		/// single table.
		/// </summary>
		///<param name="person">The person to save</param>
		///<returns>An DalroRelResult object</returns>
		public static DalroRelResultList Save(Person person)
		{
			return ClientDAO.Save(person);
		}

		/// <summary>
		/// Updates the Client table with the last changed date
		/// for this client.
		/// </summary>
		/// <param name="client"></param>
		/// <returns></returns>
		public static DalroRelResultList UpdateClientLastChangedDate(Client client)
		{
			ClientDAO.UpdateClientLastChangedDate(client);
			return new DalroRelResultList();
		}

		///<summary>Save the INSTITUTION owning the policy to the database. This is done as well
		/// as the contact address
		/// </summary>
		///<param name="institution">The institution to save</param>
		///<returns>An DalroRelResult object</returns>
		public static DalroRelResultList Save(Institution institution)
		{
			return ClientDAO.Save(institution);
		}

		///<summary>
		/// Deletes a person with a specific client key
		///</summary>
		public static DalroRelResultList DeleteClient(int? absoluteKey)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			ClientDAO.DeleteClient(absoluteKey);
			return resultList;
		}

		public static DalroRelResultList DeletePreviousPolicy(string policyNb)
		{
			ClientDAO.DeletePortfolioPolicyByPolicy(policyNb);

			return new DalroRelResultList();
		}

		public static DalroRelResultList GetHelpInfo(out IList<HelpInfo> list)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			list = null;
			list = LookUpDAO.GetHelpInfo<HelpInfo>();
			return resultList;
		}

		///<summary>
		/// Get package code lookup data
		///</summary>
		private static DalroRelResultList GetPackageClasses(
			char sourceOfFunds,
			Quote quote,
			out IList<PackageClass> packageClassList)
		{

			packageClassList = null;

			char[] pkgCodes;
			DalroRelResultList resultList = ProductRuleDAO.GetPackageClassCodes(sourceOfFunds, quote, out pkgCodes);
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			// When the rule returns no codes, packageClassList stays null. The callers treat that
			// as "no packages for this source of funds".
			if ((pkgCodes != null) && (pkgCodes.Length > 0))
			{
				PackageClassParameter pkgClassParameters = new PackageClassParameter();
				pkgClassParameters.Quote = quote;
				// Convert the char to a string
				string[] strPackageCodes = new string[pkgCodes.Length];
				for (int loop = 0; loop < pkgCodes.Length; loop++)
				{
					// currently the rule returns a M item for the FLIP cover, this is so 
					// that the sharedData section does not fetch the annuity benefit wordings
					// for us. We handle the FLIP cover as a starter and add it to each quote as
					// such, hence it will not be tied to a specific quote

					if (pkgCodes[loop].ToString() != "M")
					{
						strPackageCodes[loop] = pkgCodes[loop].ToString();
					}
				}

				pkgClassParameters.PackageCodes = strPackageCodes;

				packageClassList = LookUpDAO.SelectPackageClasses<PackageClass>(pkgClassParameters);
			}

			return resultList;
		}

		///<summary>
		/// Populates the ClientBenefitDetail information with the Manual and computed Occupational Loading
		/// that the Client currently has.
		///</summary>    
		public static DalroRelResultList LoadExistingInsurance(Person currPerson)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			currPerson.ExistingInsurance = ClientDAO.LoadExistingInsurance(currPerson.AbsoluteKey.Val);
			return resultList;
		}

		///<summary>
		/// Get the En ExistingInsurance Type LookUp List
		///</summary>    
		public static DalroRelResultList GetExistingInsuranceTypeList(out IList<DataPair> existingInsuranceTypeList)
		{
			return GetExistingInsuranceTypeList(out existingInsuranceTypeList, "E");
		}

		/// <summary>
		/// Gets an existing insurance type list (ex-ex LISNB lookup list type 40)
		/// </summary>
		/// <param name="existingInsuranceTypeList"></param>
		/// <param name="languageCode"></param>
		/// <returns></returns>
		public static DalroRelResultList GetExistingInsuranceTypeList(
			out IList<DataPair> existingInsuranceTypeList,
			string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			existingInsuranceTypeList = LookUpDAO.GetExistingInsuranceTypeList(languageCode);
			return resultList;
		}

		///<summary>
		/// Get the Currency Codes as defined in the portfolio policy table.
		///</summary>      
		public static DalroRelResultList GetCurrencyCode(out IList<DataPair> currencyList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			currencyList = LookUpDAO.GetCurrencyList();
			return resultList;
		}


		/// <summary>
		/// Returns the policy detail lookup data for a dynamic life quote
		/// </summary>
		public static DalroRelResultList GetDynamicLifePolicyDetailLookupData(
			Quote quote,
			out DynamicLifePolicyDetailLookupData lookupData)
		{
			DalroRelResultList resultList;

			lookupData = new DynamicLifePolicyDetailLookupData();
			lookupData.PolicyOptionList = new List<DataPair>();
			lookupData.CoverReductionList = new decimal[] { };

			CharDataRange options;

			resultList = GetUninsurableOptionCodes(quote, out options);
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			// get options
			IList<DataPair> policyOptionsList;
			// A null or empty set of valid option codes gives an empty list without a lookup call.
			if (options.ValidValues == null || options.ValidValues.Length == 0)
				policyOptionsList = new List<DataPair>();
			else
				policyOptionsList = LookUpDAO.GetPolicyOptionList(options.ValidValues);


			// do cover reduction
			DecimalDataRange reductionRange;
			resultList.AddAll(GetCoverReductionPercentage(quote, out reductionRange));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;


			lookupData.CoverReductionList = reductionRange.ValidValues;
			lookupData.PolicyOptionList = policyOptionsList;

			return resultList;
		}

		/// <summary>
		/// Determine which option codes are available.
		/// </summary>    
		public static DalroRelResultList GetUninsurableOptionCodes(Quote quote, out CharDataRange optionCodeList)
		{
			return ProductRuleDAO.GetUninsurableOptionCodes(quote, out optionCodeList);
		}

		/// <summary>
		/// Determine what Cover Reduction Percentages are available
		/// </summary>       
		public static DalroRelResultList GetCoverReductionPercentage(Quote quote, out DecimalDataRange reductionRange)
		{
			return ProductRuleDAO.GetCoverReductionPercentage(quote, out reductionRange);
		}

		/// <summary>
		/// Apply Package Units Rule.
		/// </summary>      
		public static DalroRelResultList GetPackageUnits(Quote quote, out DecimalDataRange unitRange)
		{
			return ProductRuleDAO.GetPackageUnits(quote, out unitRange);
		}

		/// <summary>
		/// Apply Premium Term Rule to obtain the Package Premium Term Display.
		/// </summary>    
		public static DalroRelResultList GetPackage_PremiumTermDisplay(Quote quote, out string premiumTermDisplay)
		{
			return ProductRuleDAO.GetPackage_PremiumTermDisplay(quote, out premiumTermDisplay);
		}

		///<summary>
		/// Populates the BenefitComponent information with the Package's Package Components.
		///</summary>    
		public static DalroRelResultList PopulatePackageComponents(Quote quote, out BenefitList benefits)
		{
			return ProductRuleDAO.PopulatePackageComponents(quote, out benefits);
		}

		///<summary>
		/// Populates the BenefitComponent information with the Package's Package Components.
		///</summary>    
		public static DalroRelResultList PopulatePackageCompulsoryBenefits(
			Quote quote, out BenefitList benefits, out bool notApplicable)
		{
			return ProductRuleDAO.PopulatePackageCompulsoryBenefits(quote, out benefits, out notApplicable);
		}

		/// <summary>
		/// Get an existing client from the database based on the client key.
		/// </summary>     
		public static DalroRelResultList GetClient(int clientAbsoluteKey, out Client existingClient)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			existingClient = new Client();
			existingClient = ClientDAO.SelectClient(clientAbsoluteKey);
			return resultList;
		}

		/// <summary>
		/// Apply Client Life LivesAllowedForPackageClass Rule
		/// </summary>       
		public static DalroRelResultList GetLivesAllowedForPackageClass(Quote quote, out PackageClassLivesAvailable packageClassLives)
		{
			return ProductRuleDAO.GetLivesAllowedForPackageClass(quote, out packageClassLives);
		}

		/// <summary>
		/// Apply Age Next Birthday Rule
		///  </summary>      
		public static DalroRelResultList GetAgeNextBirthday(Quote quote, Person person, out int ageNextBirthday)
		{
			return ProductRuleDAO.GetAgeNextBirthday(quote, person, out ageNextBirthday);
		}

		///<summary>
		/// Apply AnnuityTypeCode rule.
		///</summary>         
		public static DalroRelResultList GetAnnuityTypeCode(Quote quote, out char annuityTypeCode)
		{
			return ProductRuleDAO.GetAnnuityTypeCode(quote, out annuityTypeCode);
		}

		public static DalroRelResultList GetClientPackageTerm(Quote quote,
			out IntDataRange termRange)
		{
			return ProductRuleDAO.GetClientPackageTerm(quote, out termRange);
		}

		public static DalroRelResultList GetPackagePremiumTerm(Quote quote,
			out IntDataRange premTermRange)
		{
			return ProductRuleDAO.GetPackagePremiumTerm(quote, out premTermRange);
		}


		///<summary>
		/// Applies the rule determine Sum Insured Amount for a component based on its marketing package
		///</summary>
		public static DalroRelResultList GetSumInsuredAmount(Quote quote,
			string currProductRelationCode, string currBenefitCode, string currBenefitTakenOnCode,
			out DecimalDataRange dataRange)
		{
			return ProductRuleDAO.GetSumInsuredAmount(quote, currProductRelationCode, currBenefitCode, currBenefitTakenOnCode, out dataRange);
		}

		/// <summary>
		/// Apply Guaranteed Cover Indicator Rule.
		/// </summary>        
		public static DalroRelResultList GetGuaranteedCoverIndicator(Quote quote, out bool guaranteedCover)
		{
			return ProductRuleDAO.GetGuaranteedCoverIndicator(quote, out guaranteedCover);
		}


		/// <summary>
		/// Apply Fund Booster Amount Rule.
		/// </summary>       
		public static DalroRelResultList GetFundBoosterAmount(Quote quote, out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetFundBoosterAmount(quote, out amountRange);
		}

		/// <summary>
		/// Apply TotalUnloadedPremiumAmount Rule.
		/// </summary>        
		public static DalroRelResultList GetTotalUnloadedPremiumAmount(Quote quote, out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetTotalUnloadedPremiumAmount(quote, out amountRange);
		}

		/// <summary>
		/// List of allowed INVESTMENT PREMIUM amounts for this quote (type is defined in LOOKUP 0079)
		/// </summary>       
		public static DalroRelResultList GetAdditionalInvestmentRange(Quote quote, out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetAdditionalInvestmentRange(quote, out amountRange);
		}

		/// <summary>
		/// Returns the list of commission payment basis codes that a user
		/// can choose from dependant on the package class and the language
		/// </summary>
		/// <arg name="currentQuote"></arg>
		/// <arg name="lookupData"></arg>
		/// <arg name="notApplicable"></arg>
		/// <returns></returns>
		public static DalroRelResultList GetBenefitCommissionLookupData(Quote currentQuote,
			out IList<DataPair> lookupData, out bool notApplicable)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetCommissionPaymentBasisCodeList(currentQuote, out notApplicable);

			return resultList;
		}

		/// <summary>
		/// Returns the list of commission payment basis codes that the user 
		/// can select from dependant on the benefits and the language
		/// </summary>
		public static DalroRelResultList GetBenefitCommissionLookupData(string[] commissionPaymentBasisCode,
			out IList<DataPair> lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetCommissionPaymentBasisCodeList(commissionPaymentBasisCode);

			return resultList;
		}

		/// <summary>
		/// Return the List of Commission Payment Basis
		/// </summary>
		public static DalroRelResultList GetCommissionPaymentBasis(Quote quote, out string[] commPaymentBasis,
			out bool notApplicable)
		{
			return ProductRuleDAO.GetCommissionPaymentBasis(quote, out commPaymentBasis, out notApplicable);
		}


		/// <summary>
		/// Apply Commission ReInvestedPercentage Rule.
		/// </summary>        
		public static DalroRelResultList GetCommissionReinvestedPercentage(Quote quote, out DecimalDataRange reinvestRange)
		{
			return ProductRuleDAO.GetCommissionReinvestedPercentage(quote, out reinvestRange);
		}


		/// <summary>
		/// Apply Commission Term Rule.
		/// </summary>        
		public static DalroRelResultList GetCommissionTerm(Quote quote, out IntDataRange termRange)
		{
			return ProductRuleDAO.GetCommissionTerm(quote, out termRange);
		}

		/// <summary>
		/// Apply Commission UpfrontPercentage Rule.
		/// </summary>       
		public static DalroRelResultList GetUpfrontCommissionPercentage(Quote quote, out DecimalDataRange upfrontRange)
		{
			return ProductRuleDAO.GetUpfrontCommissionPercentage(quote, out upfrontRange);
		}

		///<summary>
		/// Put transfer selection flag into database so the flag can be added to the output file
		///</summary>        
		public static DalroRelResultList UpdateTransferFlag(IDictionary<string, bool> portfolioDictionary)
		{
			DalroRelResultList dalroRelResultList = new DalroRelResultList();
			TransferIndAndPortfolioNbParameter updateTransferFlagParameter = new TransferIndAndPortfolioNbParameter();

			//Key-> portfolioNb, Value-> Indicator
			foreach (KeyValuePair<string, bool> kvp in portfolioDictionary)
			{
				updateTransferFlagParameter.PortfolioNB = kvp.Key;
				// Each dictionary entry is written as its own update. The bool flag is converted
				// to a char for the stored indicator.
				updateTransferFlagParameter.TransferInd = Formatter.AsChar(kvp.Value);

				// perform the update
				PortfolioDAO.UpdateTransferFlag(updateTransferFlagParameter);
			}

			return dalroRelResultList;
		}

		/// <summary>
		/// Load all the detail for a person with a specific key.
		/// </summary>    
		public static DalroRelResultList LoadFullPerson(int absKey, out Person fullPerson)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			fullPerson = new Person();
			// full person can be used for existing and new 
			fullPerson = ClientDAO.SelectPerson(absKey);
			return resultList;
		}

		/// <summary>
		/// Load all the detail for an institution with a specific key.
		/// </summary>  
		public static DalroRelResultList LoadFullInstitution(int absKey, out Institution fullInstitution)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			fullInstitution = new Institution();
			// full person can be used for existing and new 
			fullInstitution = ClientDAO.SelectInstitution(absKey);
			return resultList;
		}


		///<summary>
		/// Apply the rule to determine the group/class of this plan
		///</summary>
		public static DalroRelResultList GetPackageGroupCode(Quote quote, out string packageGroupCode)
		{
			return ProductRuleDAO.GetPackageGroupCode(quote, out packageGroupCode);
		}


		/// <summary>
		/// Determine the code representing the basic package benefit code for the inputted quote.
		/// </summary>
		public static DalroRelResultList GetBasicBenefit(Quote currQuote, out string basicBenefitCode)
		{

			return ProductRuleDAO.GetBasicBenefit(currQuote, out basicBenefitCode);
		}


		public static DalroRelResultList GetDisabilityCoverTypes(Quote currQuote, string currBenefitCode, out CharDataRange disabilityCoverRange)
		{
			return ProductRuleDAO.GetDisabilityCoverTypes(currQuote, currBenefitCode, out disabilityCoverRange);
		}


		/// <summary>
		/// Apply Disability Cover Type rule.
		/// </summary>        
		public static DalroRelResultList GetDisabilityCoverTypes(Quote currQuote, string benefitCode,
			out char notApplicable, out char disabilityCoverType)
		{
			return ProductRuleDAO.GetDisabilityCoverTypes(currQuote, benefitCode, out notApplicable, out disabilityCoverType);
		}


		///<summary>
		/// Calculates the Socio Economic Rater if required for the quote based on the two lives
		///</summary>    
		public static DalroRelResultList GetSocioEconomicRater(Quote currQuote,
			out char notApplicable, out char life1SocioEconomicRater, out char life2SocioEconomicRater)
		{
			int controlRegion;
			// The control region is looked up from the intermediary's region first, because the
			// rule takes it as an input.
			GetControlRegion(currQuote.QuoteIntermediary.RegionCode.Val, out controlRegion);
			return ProductRuleDAO.GetSocioEconomicRater(currQuote, controlRegion, out notApplicable, out life1SocioEconomicRater, out life2SocioEconomicRater);
		}

		/// <summary>
		/// Applies the rule to determine if the FutureBuilder Package Indicator is applicable 
		/// given the current quote.
		/// </summary>        
		public static DalroRelResultList GetFutureBuilderPackageIndicator(Quote currQuote,
			out char notApplicable, out char futureBuilderPackageIndicator)
		{
			return ProductRuleDAO.GetFutureBuilderPackageIndicator(currQuote, out notApplicable, out futureBuilderPackageIndicator);
		}

		/// <summary>
		/// Apply Smoker Status rule.
		/// </summary>
		public static DalroRelResultList GetLifeSmokerStatus(Quote currQuote, out uint resultCount,
			out char notApplicable, out char lifeSmokerStatus)
		{
			return ProductRuleDAO.GetLifeSmokerStatus(currQuote, out resultCount, out notApplicable, out lifeSmokerStatus);
		}


		/// <summary>
		/// Apply Correspondence Client Indicator rule.
		/// </summary>
		public static DalroRelResultList GetCorrespondenceClientIndicator(Quote currQuote,
			out char notApplicable, out char correspondenceClientIndicator)
		{
			return ProductRuleDAO.GetCorrespondenceClientIndicator(currQuote, out notApplicable, out correspondenceClientIndicator);
		}

		///<summary>
		/// This Rule determines if a version number should associated 
		/// with the Dynamic Life Plan. It is used to trace to which set of
		/// formulas the product actually conforms by linking to the rates stored
		/// in the database for the version number.
		///</summary>    
		public static DalroRelResultList GetDynamicLifeVersion(Quote currQuote,
			out char notApplicable, out uint dynamicLifeVersionNumber)
		{
			return ProductRuleDAO.GetDynamicLifeVersion(currQuote, out notApplicable, out dynamicLifeVersionNumber);
		}

		/// <summary>
		/// Get the list of package codes available for the Current Quote. Note, this
		/// is completely dependent on what the package class is for the quote
		/// which is dependent on the source of funds.
		/// </summary>
		///<arg name="currQuote">The Quote in question</arg>
		///<arg name="packageCodes">The list of available packages</arg>
		public static DalroRelResultList GetAvailablePackages(Quote currQuote, out string[] packageCodes)
		{
			return ProductRuleDAO.GetAvailablePackages(currQuote, out packageCodes);
		}

		/// <summary>
		/// Returns the lookup data for binary options available for UROs allowed
		/// </summary>
		/// <param name="intermediaryURO"></param>
		/// <param name="allowUROReview"></param>
		/// <returns></returns>
		public static DalroRelResultList IsUROAllowed(string intermediaryURO,
			out IList<DataPair> allowUROReview)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			allowUROReview = LookUpDAO.GetIsUROAllowed(intermediaryURO);

			return resultList;
		}

		/// <summary>
		/// Returns the lookup data for binary options available for Increase Investment Limits (IIL) allowed
		/// </summary>
		/// <param name="intermediaryIncreaseInvestmentLimits"></param>
		/// <param name="allowIncreaseInvestmentLimits"></param>
		/// <returns></returns>
		public static DalroRelResultList IsIncreaseInvestLimitsAllowed(string intermediaryIncreaseInvestmentLimits,
			out IList<DataPair> allowIncreaseInvestmentLimits)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			allowIncreaseInvestmentLimits = LookUpDAO.GetIncreaseInvestLimitsAllowed(intermediaryIncreaseInvestmentLimits);

			return resultList;
		}


		/// <summary>
		/// Determine which Client Policy Type codes are available for a specific quote
		/// </summary>   
		public static DalroRelResultList GetClientPolicyTypeOptions(Quote currQuote, out Char[] policyOptionsList)
		{
			return ProductRuleDAO.GetClientPolicyTypeOptions(currQuote, out policyOptionsList);
		}

		/// <summary>
		/// Determine which Payment Frequency codes are available for a specific quote dependant on 
		/// the company
		/// </summary>
		public static DalroRelResultList GetPaymentFrequency(Quote currQuote,
				out Char[] frequencyCodesList)
		{
			return ProductRuleDAO.GetPaymentFrequency(currQuote, out frequencyCodesList);
		}

		/// <summary>
		/// Determine if the Level of Cover selection is needed
		/// </summary>        
		public static DalroRelResultList GetLevelOfCover(Quote currQuote, out CharDataRange levelRange)
		{
			return ProductRuleDAO.GetLevelOfCover(currQuote, out levelRange);
		}


		/// <summary>
		/// Determine which type of AIM codes to display for the current quote
		/// </summary>
		public static DalroRelResultList GetAIMTypeOptions(Quote currQuote, out Char[] aimTypeList)
		{
			return ProductRuleDAO.GetAIMTypeOptions(currQuote, out aimTypeList);
		}

		/// <summary>
		/// Determine which Percentages of AIM to display for the current quote
		/// </summary>       
		public static DalroRelResultList GetAIMPercentage(Quote currQuote, out DecimalDataRange range)
		{
			return ProductRuleDAO.GetAIMPercentage(currQuote, out range);
		}

		/// <summary>
		/// Determine which AIM premium increase types to display for the current quote
		/// </summary>       
		public static DalroRelResultList GetAIMPremiumCoverTypes(Quote currQuote, out Char[] aimIncreaseCoverList)
		{
			return ProductRuleDAO.GetAIMPremiumCoverTypes(currQuote, out aimIncreaseCoverList);
		}

		///<summary>
		/// Determine which mode of payment codes to display for the current quote
		///</summary>    
		public static DalroRelResultList GetModeOfPaymentCodes(Quote currQuote, out Char[] modeOfPaymentList)
		{
			return ProductRuleDAO.GetModeOfPaymentCodes(currQuote, out modeOfPaymentList);
		}

		/// <summary>
		/// Determine which fund code allocation to display for the current quote
		/// Returns 
		/// 0 (if Step 1), 1 (if not Step 1, and not the last Step 1 portion), 2 (if last Step 1 portion), or -1 (for no fund code allocation)
		/// </summary>       
		public static DalroRelResultList GetFundCodeAllocation(Quote currQuote, out char nonApplicableIndicator,
			out int fundCode)
		{
			return ProductRuleDAO.GetFundCodeAllocation(currQuote, out nonApplicableIndicator, out fundCode);
		}

		/// <summary>
		/// Determine which deferred AIM Indicator to display for the current quote
		/// </summary>        
		public static DalroRelResultList GetDeferredAIMIndicator(Quote currQuote, out char nonApplicableIndicator,
			out char deferredAIMIndicator)
		{
			return ProductRuleDAO.GetDeferredAIMIndicator(currQuote, out nonApplicableIndicator, out deferredAIMIndicator);
		}

		public static IList<DataPair> GetStopOrderAgencyCodesList(bool IsDratatiaStaff, char company)
		{
			IList<DataPair> listStopOrderAgenciies = null;
			if (!IsDratatiaStaff)
			{
				listStopOrderAgenciies = LookUpDAO.GetStopOrderAgencies(company);
			}
			else
			{
				listStopOrderAgenciies = LookUpDAO.GetDrataTiaStopOrderAgencies(company);
			}

			return listStopOrderAgenciies;
		}

		public static DalroRelResultList GetAnnuityPaymentDetailLookupData(Quote quote, out AnnuityPaymentDetailLookupData lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new AnnuityPaymentDetailLookupData();

			// Determine which Frequency of Income Payment codes is to be displayed for the current quote
			List<char> availableFrequencyCodes = new List<char>();
			resultList.AddAll(GetFrequencyOfIncomePayments(quote, out availableFrequencyCodes));
			// Each step stops on any error, not only on maximum severity as the Future Choice
			// loader does.
			if (resultList.HasError)
				return resultList;
			IList<DataPair> frequencyCodeList;
			if (availableFrequencyCodes == null || availableFrequencyCodes.Count == 0)
			{
				frequencyCodeList = new List<DataPair>();
			}
			else
			{
				frequencyCodeList = LookUpDAO.GetFrequencyCodeList(availableFrequencyCodes.ToArray());
			}
			lookupData.FrequencyCodesList = frequencyCodeList;

			// Determine which Annuity Payment Timing codes to display for the current quote
			List<char> annuityPaymentTimingList = new List<char>();
			bool notApplicable = false;
			resultList.AddAll(GetAnnuityPaymentTiming(quote, out annuityPaymentTimingList, out notApplicable));
			if (resultList.HasError)
				return resultList;
			IList<DataPair> timingCodeList;
			if (annuityPaymentTimingList == null || annuityPaymentTimingList.Count == 0)
			{
				timingCodeList = new List<DataPair>();
			}
			else
			{
				timingCodeList = LookUpDAO.GetTimingCodeList(annuityPaymentTimingList.ToArray());
			}
			lookupData.PaymentMethodList = timingCodeList;

			// Determine which Cashback Bonus Status codes to display for the current quote
			lookupData.EnhanceStatusList.Clear();
			// The cashback bonus status options are fixed here and not read from a lookup table.
			// Clear runs first so that repeat calls do not duplicate the entries.
			lookupData.EnhanceStatusList.Add(new DataPair("CUSTOM", "Custom"));
			lookupData.EnhanceStatusList.Add(new DataPair("LOW", "Low"));
			lookupData.EnhanceStatusList.Add(new DataPair("MED", "Medium"));
			lookupData.EnhanceStatusList.Add(new DataPair("HIGH", "High"));

			// Determine what IncomeBoostOptions to display for the current quote
			char[] optionsList;
			bool notApplicable2 = false;
			resultList.AddAll(GetIncomeBoostOptions(quote, out optionsList, out notApplicable2));
			if (resultList.HasError)
				return resultList;
			IList<DataPair> boostOptionsList;
			// When the income boost rule does not apply, the list holds a single 'Z' "Not
			// Applicable" entry instead of the lookup rows.
			if (notApplicable2)
			{
				boostOptionsList = new List<DataPair>();
				boostOptionsList.Add(new DataPair('Z', "Not Applicable"));
			}
			else
			{
				boostOptionsList = LookUpDAO.GetIncomeBoostOptionList();
			}
			lookupData.IncomeBoostOptionList = boostOptionsList;

			return resultList;
		}

		public static DalroRelResultList GetAnnuityJointLifePolicyDetailLookupData(Quote quote, out AnnuityJointLifePolicyDetailLookupData lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new AnnuityJointLifePolicyDetailLookupData();

			// Determine which Reduction On Death Life codes to display for the current quote
			char[] reductionTypeCodesList;
			resultList.AddAll(GetReductionOnDeathLife(quote, quote.Benefits.BasicBenefit.BenefitCode, out reductionTypeCodesList));
			if (resultList.HasError)
				return resultList;
			IList<DataPair> rTypeList;
			if (reductionTypeCodesList == null || reductionTypeCodesList.Length == 0)
			{
				rTypeList = new List<DataPair>();
			}
			else
			{
				rTypeList = LookUpDAO.GetReductionTypeCodeList(reductionTypeCodesList);
			}
			lookupData.ReductionTypeList = rTypeList;

			return resultList;
		}

		public static DalroRelResultList GetAnnuityVariablePolicyDetailLookupData(Quote quote, out AnnuityVariablePolicyDetailLookupData lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = new AnnuityVariablePolicyDetailLookupData();

			// Determine which VariableAnnuity Income Levels to display for the current quote
			char[] availableIncomeLevelCodes;
			bool notApplicable;
			resultList.AddAll(GetVariableAnnuityIncomeLevels(quote, out availableIncomeLevelCodes, out notApplicable));
			if (resultList.HasError)
				return resultList;
			IList<DataPair> incomeLevelList;
			if (availableIncomeLevelCodes == null || availableIncomeLevelCodes.Length == 0)
			{
				incomeLevelList = new List<DataPair>();
			}
			else
			{
				incomeLevelList = LookUpDAO.GetIncomeLevelCodeList(availableIncomeLevelCodes);
			}
			lookupData.IncomeLevelList = incomeLevelList;

			return resultList;
		}

		/// <summary>
		/// Gets all the bank account types. Will be filtered if youth package
		/// </summary>
		/// <param name="listOfAccountTypes"></param>
		/// <returns></returns>
		public static DalroRelResultList GetBankAccountTypes(Quote currQuote,
			out IList<DataPair> listOfAccountTypes)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			// The quote's package class filters the account types. The overload that takes a
			// language passes an empty package class to get them all.
			listOfAccountTypes = LookUpDAO.GetBankAccountTypes(currQuote.PackageClass.Val, "E");

			return resultList;

		}

		public static DalroRelResultList GetBankAccountTypes(out IList<DataPair> listOfAccountTypes, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			listOfAccountTypes = LookUpDAO.GetBankAccountTypes(string.Empty, languageCode);

			return resultList;
		}
		public static DalroRelResultList GetStopOrderAgency(int agencyCode, char companyCode, out StopOrderAgencyData agency)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			agency = LookUpDAO.GetStopOrderAgency(agencyCode, companyCode);

			return resultList;
		}
		///<summary>
		/// Apply Benefit Premium Term Display rule.
		///</summary>      
		public static DalroRelResultList GetBenefit_PremiumTermDisplay(Quote currQuote,
			string currentBenefitCode, out string benefitPremiumTermDisplay, out bool nonApplicableIndicator)
		{
			return ProductRuleDAO.GetBenefit_PremiumTermDisplay(currQuote, currentBenefitCode, out benefitPremiumTermDisplay, out nonApplicableIndicator);
		}

		///<summary>
		/// Determine the range of Client Benefit Term.
		///</summary> 
		public static DalroRelResultList GetClientBenefitTerm(Quote quote, string currLifeCode,
			Benefit newBenefit, out IntDataRange termRange)
		{
			return ProductRuleDAO.GetClientBenefitTerm(quote, currLifeCode, newBenefit, out termRange);
		}

		///<summary>
		///Determine the range of Benefit Premium Terms
		///</summary> 
		public static DalroRelResultList GetBenefitPremiumTerm(Quote quote, string productRelationCode,
			Benefit newBenefit, out IntDataRange termRange)
		{
			return ProductRuleDAO.GetBenefitPremiumTerm(quote, productRelationCode, newBenefit, out termRange);
		}

		///<summary>
		/// Determine the Benefit that are available. 
		///</summary> 
		public static DalroRelResultList GetBenefitsAvailable(Quote quote,
			string productRelationCode, string takenonBenefit,
			out string[] benefitsAvaible, out char[] childBenefitApproved,
			out char[] childHCApproved, out char[] childMMApproved,
			out char[] parentFuneralApproved, out int resultCount)
		{
			return ProductRuleDAO.GetBenefitsAvailable(quote, productRelationCode, takenonBenefit, out benefitsAvaible,
				out childBenefitApproved, out childHCApproved, out childMMApproved, out parentFuneralApproved,
				out resultCount);
		}

		/// <summary>
		/// Determine the Benefit taken on codes that are available
		/// </summary>     
		public static DalroRelResultList GetBenefitTakenOnAvailable(Quote quote, string productRelationCode,
			out string[] benefitTakenOnAvailable, out int resultCount)
		{
			return ProductRuleDAO.GetBenefitTakenOnAvailable(quote, productRelationCode, out benefitTakenOnAvailable, out resultCount);
		}


		/// <summary>
		/// Determine the Benefit Sum Insured Amount
		/// </summary>        
		public static DalroRelResultList GetBenefitSumInsuredAmount(Quote quote, string currBenefitCode,
			string currBenefitTakenOnCode, string lifeProductRelationCode, out DecimalDataRange range)
		{
			return ProductRuleDAO.GetBenefitSumInsuredAmount(quote, currBenefitCode, currBenefitTakenOnCode,
				lifeProductRelationCode, out range);
		}

		/// <summary>
		/// Apply Benefit Premium Rule to obtain the Benefit Premium
		/// </summary>        
		public static DalroRelResultList GetBenefitPremium(Quote quote, string currentBenefitCode,
			out DecimalDataRange premRange)
		{
			return ProductRuleDAO.GetBenefitPremium(quote, currentBenefitCode, out premRange);
		}

		/// <summary>
		/// Determines all the available Premium Payable options as stipulated by 
		/// the Benefit Premium Option Rule
		/// </summary>      
		public static DalroRelResultList GetAvailableBenefitOptions(Quote quote, string currBenefitCode,
			out List<char> availableBenefitOptions, out bool notApplicable)
		{
			return ProductRuleDAO.GetAvailableBenefitOptions(quote, currBenefitCode, out availableBenefitOptions, out notApplicable);
		}

		/// <summary>
		/// Determine if the AIDS cover is turned on or off
		/// </summary>        
		public static DalroRelResultList GetAIDSCoverOptions(Quote quote, string currBenefitCode,
			string currBenefitTakenOnCode, out List<char> AIDSCoverOptions, out bool notApplicable)
		{
			return ProductRuleDAO.GetAIDSCoverOptions(quote, currBenefitCode, currBenefitTakenOnCode, out AIDSCoverOptions, out notApplicable);
		}

		/// <summary>
		/// Determine the Benefit Waiting Period
		/// </summary>        
		public static DalroRelResultList GetBenefitWaitingPeriod(Quote quote, string currBenefitCode,
			string lifeProductRelationCode, out List<char> benefitWaitingPeriodCodes, out bool notApplicable)
		{
			return ProductRuleDAO.GetBenefitWaitingPeriod(quote, currBenefitCode, lifeProductRelationCode,
				out benefitWaitingPeriodCodes, out notApplicable);
		}


		/// <summary>
		/// Determine if this component participates in the automatic AIM. The result will be True or False.
		/// </summary>
		///<arg name="quote">The Quote that's being processed.</arg>
		///<arg name="currBenefitCode">The component related to this quote.</arg>
		///<arg name="aimAfterClaimIndicator">True if this component participates in the AIM automatic cover.
		/// False if this component does not.</arg>
		///<arg name="notApplicable">Indicates whether this component code should be considered N/A.</arg>        
		public static DalroRelResultList GetAimAfterClaimIndicator(Quote quote, string currBenefitCode,
			out List<char> aimAfterClaimIndicator, out bool notApplicable)
		{
			return ProductRuleDAO.GetAimAfterClaimIndicator(quote, currBenefitCode, out aimAfterClaimIndicator, out notApplicable);
		}


		/// <summary>
		/// Determine the  Premium Basis Version Number and a Not Applicable Flag
		/// </summary>        
		public static DalroRelResultList GetPremiumBasisVersionNumber(Quote quote,
			out decimal premiumBasisVersionNumber, out bool notApplicable)
		{
			return ProductRuleDAO.GetPremiumBasisVersionNumber(quote, out premiumBasisVersionNumber, out notApplicable);
		}


		/// <summary>
		/// Determine if this component has underlying investment funds
		/// </summary>
		/// <param name="quote"></param>
		/// <param name="currBenefitCode"></param>
		///<arg name="isInvestmentFund">Is this component an InvestmentFund. Used for the Investment Fund Warning message</arg>
		/// <param name="notApplicable"></param>
		/// <returns></returns>
		public static DalroRelResultList GetInvestmentFundIndicator(Quote quote, string currBenefitCode,
			out bool isInvestmentFund, out bool notApplicable)
		{
			return ProductRuleDAO.GetInvestmentFundIndicator(quote, currBenefitCode, out isInvestmentFund, out notApplicable);
		}


		///<summary>
		/// Determine What the AIM Cover Increase Percentage is.
		///</summary>
		///<arg name="quote">The Quote that's being processed.</arg>
		///<arg name="currBenefitCode">The component related to this quote.</arg>
		///<arg name="currBenefitTakenOnCode">The components take on status.</arg>
		///<arg name="AIMCoverIncreasePercentage">The AIM Cover Increase %</arg>
		///<arg name="notApplicable">Indicates whether the cover for this component code should be considered N/A.</arg>		 
		///<returns>An DalroRelResultList object</returns>
		public static DalroRelResultList GetAIMCoverIncreasePercentage(Quote quote, string currBenefitCode,
			string currBenefitTakenOnCode,
			out decimal AIMCoverIncreasePercentage, out bool notApplicable)
		{
			return ProductRuleDAO.GetAIMCoverIncreasePercentage(quote, currBenefitCode, currBenefitTakenOnCode,
				out AIMCoverIncreasePercentage, out notApplicable);
		}

		/// <summary>
		/// Apply the Rule to Determine the Lives Covered Option for the benefit
		/// </summary>
		public static DalroRelResultList GetLivesCoveredOption(Quote quote, string currBenefitCode,
			out string livesCoveredOption)
		{
			return ProductRuleDAO.GetLivesCoveredOption(quote, currBenefitCode, out livesCoveredOption);
		}


		/// <summary>
		/// Apply the rule to get the Non Claim Percentage for a Disability Benefit
		/// </summary>        
		public static DalroRelResultList GetNonClaimPercentage(Quote quote, string currBenefitCode,
			out decimal nonClaimPercentage, out bool notApplicable)
		{
			return ProductRuleDAO.GetNonClaimPercentage(quote, currBenefitCode, out nonClaimPercentage, out notApplicable);
		}

		public static DalroRelResultList GetMedicalBenefitSkipOption(Quote quote, string currBenefitCode,
			out decimal medicalBenefitSkipOption, out bool notApplicable)
		{
			return ProductRuleDAO.GetMedicalBenefitSkipOption(quote, currBenefitCode, out medicalBenefitSkipOption, out notApplicable);
		}

		/// <summary>
		/// Applies the Commission Calculation Term Code Rule. It provides a indynamic Term Code
		/// which is used in the commission screen when comissions are changed. It's needed
		/// to determine which rates should be applied to the quote.
		/// </summary>
		public static DalroRelResultList GetCommissionCalculationTermCode(Quote quote, out List<char> commissionCalculationTermCode, out bool notApplicable)
		{
			return ProductRuleDAO.GetCommissionCalculationTermCode(quote, out commissionCalculationTermCode, out notApplicable);
		}


		///<summary>
		/// Returns good lookup list for valid commission basis result
		///</summary>
		public static DalroRelResultList GetCommissionPaymentBasisCodeList(out IList<DataPair> commissionBasisCode, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			commissionBasisCode = LookUpDAO.GetCommissionPaymentBasisCodeList(new string[] { }, languageCode);

			return resultList;
		}

		/// <summary>
		/// Applies the Commission Basis Code Rule
		/// </summary>   
		public static DalroRelResultList GetCommissionBasisCode(Quote quote, out string commissionBasisCode,
			out bool notApplicable)
		{
			return ProductRuleDAO.GetCommissionBasisCode(quote, out commissionBasisCode, out notApplicable);
		}


		/// <summary>
		/// Determine the Investment Bonus Code
		/// </summary>       
		public static DalroRelResultList GetInvestmentBonusCodes(Quote quote, string currBenefitCode,
			out string investmentBonusCode, out bool notApplicable)
		{
			return ProductRuleDAO.GetInvestmentBonusCodes(quote, currBenefitCode, out investmentBonusCode, out notApplicable);
		}


		/// <summary>
		/// Determine the Investment Fraction Range
		/// </summary>        
		public static DalroRelResultList GetInvestmentFractionRange(Quote quote,
			string currBenefitCode, string lifeProductRelationCode,
			out decimal investmentFractionHigherRange, out decimal investmentFractionLowerRange,
			out char investmentFractionRangeCode, out decimal investmentFractionRangeIncrement,
			out decimal maximumInvestmentFraction, out decimal minimumInvestmentFraction,
			out bool notApplicable)
		{
			return ProductRuleDAO.GetInvestmentFractionRange(quote, currBenefitCode, lifeProductRelationCode,
				out investmentFractionHigherRange, out investmentFractionLowerRange, out investmentFractionRangeCode,
				out investmentFractionRangeIncrement, out maximumInvestmentFraction, out minimumInvestmentFraction,
				out notApplicable);
		}


		/// <summary>
		///  Apply rule to this quote to determine if the Staff Premium Payer 
		///  indicator should be given as an option.
		/// </summary>        
		public static DalroRelResultList CheckStaffPremiumPayer(Quote quote,
			out char nonApplicableIndicator, out bool isStaffPayerAllowed)
		{
			return ProductRuleDAO.CheckStaffPremiumPayer(quote, out nonApplicableIndicator, out isStaffPayerAllowed);
		}

		/// <summary>
		/// Determine which if the AIM option is compulsory or not
		/// </summary>     
		public static DalroRelResultList GetCompulsoryAIMIndicator(Quote quote, out bool isCompulsoryAIM)
		{
			return ProductRuleDAO.GetCompulsoryAIMIndicator(quote, out isCompulsoryAIM);
		}

		/// <summary>
		/// Applies the Allow Conversion Indicator Rule.
		/// This is to see if the Quote is a Conversion and if so does 
		/// it meet the qualification criteria of a Conversion. its used
		/// to give a heads up to the intermediar that its may not be
		/// possible to convert this matter. It should not be used to override
		/// the conversion decision.
		/// </summary>       
		public static DalroRelResultList GetAllowConversionIndicator(Quote currQuote, out bool nonApplicableIndicator,
			out bool allowConversion)
		{
			return ProductRuleDAO.GetAllowConversionIndicator(currQuote, out nonApplicableIndicator, out allowConversion);
		}

		/// <summary>
		/// Given the code for the product relation code, 
		/// this method returns its related description
		/// </summary>        
		public static DalroRelResultList GetProductRelationCodeDescription(
			string prodRelCode, out string description)
		{
			description = null;
			IList<DataPair> prodCodeList;

			DalroRelResultList resultList = GetProductRelationCodes(out prodCodeList);
			if (resultList.HasError)
				return resultList;

			description = ContainersUtil.GetLookupText(prodCodeList, prodRelCode);

			return resultList;
		}

		/// <summary>
		/// Returns good lookup list for valid Product Relation Codes
		/// </summary>     
		public static DalroRelResultList GetProductRelationCodes(out IList<DataPair> productRelationCodes)
		{
			return GetProductRelationCodes(out productRelationCodes, "E");
		}

		/// <summary>
		/// Returns good lookup list for valid Product Relation Codes
		/// </summary>     
		public static DalroRelResultList GetProductRelationCodes(out IList<DataPair> productRelationCodes, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			productRelationCodes = LookUpDAO.GetProductRelationCodes(languageCode);

			return resultList;
		}

		/// <summary>
		/// Returns pass grade LookUp list for valid Product Relation Codes based on products available in the current quote
		/// </summary>     
		public static DalroRelResultList GetProductRelationCodes(Quote curQuote, out IList<DataPair> productRelationCodes)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			productRelationCodes = LookUpDAO.GetProductRelationCodes(curQuote);

			return resultList;
		}

		public static DalroRelResultList GetEHPProductRelationCodes(Quote curQuote, out IList<DataPair> productRelationCodes)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			productRelationCodes = LookUpDAO.GetEHPProductRelationCodes(curQuote);

			return resultList;
		}

		public static DalroRelResultList GetBenefitTakenOnCodes(
			Quote curQuote, ClientBenefitDetail curBenefitDetail,
			out IList<DataPair> benefitTakenOnCodes)
		{
			Benefit curBenefit = curBenefitDetail.OwningBenefit;
			benefitTakenOnCodes = null;
			string[] takenOnCodes = null;
			int resultCount = 0;
			DalroRelResultList resultList = ProductRuleDAO.GetBenefitTakenOnAvailable(curQuote, curBenefitDetail.ProductRelationCode.Val,
				out takenOnCodes, out resultCount);
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			if ((takenOnCodes != null) && (takenOnCodes.Length > 0))
			{
				BenefitParameter benefitParameter = new BenefitParameter();
				benefitParameter.Quote = curQuote;
				benefitParameter.IncludeCodes = takenOnCodes;
				benefitTakenOnCodes = LookUpDAO.GetBenefitTakenOnCodes(benefitParameter);
			}

			return resultList;
		}

		public static DalroRelResultList GetBenefitTakenOnCodes(
			Quote curQuote, ClientBenefitDetail curBenefitDetail, string[] includeBenefitTakenOn,
			out IList<DataPair> benefitTakenOnCodes)
		{
			Benefit curBenefit = curBenefitDetail.OwningBenefit;
			benefitTakenOnCodes = null;
			DalroRelResultList resultList = new DalroRelResultList();

			if ((includeBenefitTakenOn != null) && (includeBenefitTakenOn.Length > 0))
			{

				BenefitParameter benefitParameter = new BenefitParameter();
				benefitParameter.Quote = curQuote;
				benefitParameter.IncludeCodes = includeBenefitTakenOn;
				benefitTakenOnCodes = LookUpDAO.GetBenefitTakenOnCodes(benefitParameter);
			}

			return resultList;
		}

		public static DalroRelResultList GetBenefitCodes(out IList<DataPair> benefitCodes)
		{
			return GetBenefitCodes(out benefitCodes, "E");
		}

		//This is used to get General Benefit Code Lookups
		public static DalroRelResultList GetBenefitCodes(out IList<DataPair> benefitCodes, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			BenefitParameter benefitParameter = new BenefitParameter();
			benefitParameter.LanguageCode = languageCode;
			benefitParameter.IncludeCodes = new string[] { };
			benefitCodes = LookUpDAO.GetBenefitCodes(benefitParameter);

			return resultList;
		}

		public static DalroRelResultList GetBenefitCodes(
			Quote curQuote, ClientBenefitDetail curBenefitDetail,
			out IList<DataPair> benefitCodes)
		{
			Benefit curBenefit = curBenefitDetail.OwningBenefit;
			string[] benefitsAvaible = null;
			int resultCount = 0;
			benefitCodes = null;

			char[] BenefitApproved, childHCApproved, childMMApproved, parentFuneralApproved;

			DalroRelResultList resultList = ProductRuleDAO.GetBenefitsAvailable(curQuote,
							curBenefitDetail.ProductRelationCode.Val, curBenefit.TakeOnCode.Val,
							out benefitsAvaible, out BenefitApproved, out childHCApproved, out childMMApproved, out parentFuneralApproved,
							out resultCount);
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			if ((benefitsAvaible != null) && (benefitsAvaible.Length > 0))
			{
				BenefitParameter benefitParameter = new BenefitParameter();
				benefitParameter.Quote = curQuote;
				benefitParameter.IncludeCodes = benefitsAvaible;
				benefitCodes = LookUpDAO.GetBenefitCodes(benefitParameter);
			}
			else
			{
				// empty code list
				benefitCodes = new List<DataPair>();
			}

			return resultList;
		}

		public static DalroRelResultList GetBenefitCodes(
			Quote curQuote, ClientBenefitDetail curBenefitDetail,
			string[] includeBenefitCodes,
			out IList<DataPair> benefitCodes)
		{
			Benefit curBenefit = curBenefitDetail.OwningBenefit;
			benefitCodes = null;
			DalroRelResultList resultList = new DalroRelResultList();

			if ((includeBenefitCodes != null) && (includeBenefitCodes.Length > 0))
			{
				BenefitParameter benefitParameter = new BenefitParameter();
				benefitParameter.Quote = curQuote;
				benefitParameter.IncludeCodes = includeBenefitCodes;
				benefitCodes = LookUpDAO.GetBenefitCodes(benefitParameter);
			}
			else
			{
				// empty code list
				benefitCodes = new List<DataPair>();
			}

			return resultList;

		}

		///<summary>
		/// Returns good lookup list for valid Benefit WaitingPeriod Codes
		///</summary>        
		public static DalroRelResultList GetBenefitWaitPeriodCodes(out IList<DataPair> waitingPeriodCodes)
		{
			return GetBenefitWaitPeriodCodes(out waitingPeriodCodes, "E");
		}

		///<summary>
		/// Returns good lookup list for valid Benefit WaitingPeriod Codes
		///</summary>        
		public static DalroRelResultList GetBenefitWaitPeriodCodes(out IList<DataPair> waitingPeriodCodes,
			string languageCode)
		{
			return LookUpDAO.GetBenefitWaitPeriodCodes(out waitingPeriodCodes, languageCode);
		}
		public static DalroRelResultList GetBenefitWaitPeriodCodes(Quote curQuote,
			ClientBenefitDetail curBenefitDetail, out IList<DataPair> waitingPeriodCodes)
		{
			return LookUpDAO.GetBenefitWaitPeriodCodes(curQuote, curBenefitDetail, out waitingPeriodCodes);
		}

		public static DalroRelResultList GetConversions(int clientAbsKey,
			List<string> policyNb, out IList<ConversionRetrieved> conversions)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			conversions = LookUpDAO.GetConversions(clientAbsKey, policyNb);

			return resultList;

		}

		public static DalroRelResultList GetConversionAllowed(Quote currQuote,
			ConversionRetrieved policy, out bool conversionAllowed)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			resultList.AddAll(ProductRuleDAO.CheckConversionAllowed(currQuote, policy, out conversionAllowed));

			return resultList;
		}

		public static DalroRelResultList SaveQuote(Quote currQuote, string term)
		{
			return QuoteDAO.SaveQuote(currQuote, term);
		}

		public static DalroRelResultList DeleteQuote(Quote currQuote)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			QuoteDAO.DeleteQuote(currQuote);
			return resultList;
		}

		public static DalroRelResultList DeleteOldTempQuotes(int olderThan)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			// The count of deleted rows is logged only at debug level. The result list is always
			// empty.
			int old = SerialisedQuoteDAO.DeleteOldTempQuotes(olderThan);
			if (LOG.IsDebugEnabled)
				LOG.DebugFormat("Old temp quotes deleted {0}",old);

			return resultList;
		}

		public static DalroRelResultList DeleteOldAbsoluteKeys()
		{
			DalroRelResultList resultList = new DalroRelResultList();

			int old = ClientDAO.DeleteOldAbsoluteKeys();
			if (LOG.IsDebugEnabled)
				LOG.DebugFormat("Old absolute keys quotes deleted {0}", old);

			return resultList;
		}

		public static DalroRelResultList UpdateQuoteLastUsedDate(Quote currQuote)
		{
			return QuoteDAO.UpdateQuoteLastUsedDate(currQuote);
		}
		public static DalroRelResultList DeletePortfolio(Portfolio currPortfolio)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			QuoteDAO.DeletePortfolio(currPortfolio);
			return resultList;
		}

		/// <summary>
		/// On success errorMessage stays empty and the XML is returned. On any failure the return
		/// value is empty and errorMessage holds the reason.
		/// </summary>
		public static string GetDalroRelQuoteByRef(string refNb, string quoteNb, out string errorMessage)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			Quote currQuote = null;
			errorMessage = string.Empty;

			// get the quote
			resultList.AddAll(GetQuote(refNb, quoteNb, out currQuote));

			// A missing quote and a failed lookup give the same message, and the method returns an
			// empty string instead of XML.
			if (resultList.HasError || currQuote == null)
			{
				errorMessage = "Quote could not be found";
				return string.Empty;
			}

			// validate the date
			bool isQuotationValid;
			decimal quotationValidPeriod;
			resultList.AddAll(GetQuotationValidPeriod(currQuote, out isQuotationValid, out quotationValidPeriod));
			// The expiry message is shown only when the validity rule itself succeeded. If the
			// rule failed, the method carries on to the proposal type check.
			if (!isQuotationValid && !resultList.HasError)
			{
				DalroRelResult quoteResult = new DalroRelResult(MsgAgent.Instance.GetErrorMsg("/Preview/QuoteExpired"));
				errorMessage = quoteResult.Message;
				return string.Empty;
			}

			// Proposal type 'F' quotes are refused before any mapping is attempted.
			if (currQuote.ProposalTypeCode.Val == 'F')
			{
				DalroRelResult quoteResult = new DalroRelResult(MsgAgent.Instance.GetErrorMsg("/MetCap/CannotImportFLIPQuote"));
				errorMessage = quoteResult.Message;
				return string.Empty;
			}

			TransferInput transferInput = new TransferInput();
			transferInput.CurrentQuote = currQuote;

			string xmlString = string.Empty;
			REIWebService.transferType transferObject = null;
			resultList.AddAll(TransferMapper.Map(transferInput, out transferObject));

			if (resultList.HasError || transferObject == null)
			{
				errorMessage = "An error occured during the quote mapping. If the error persists please contact help desk.";
				return string.Empty;
			}

			resultList.AddAll(TransferMapper.Serialize_MetCap(transferObject, out xmlString));

			// An empty serialised string counts as a failure, just as a null string does.
			if (resultList.HasError || xmlString == null || xmlString.Length == 0)
			{
				errorMessage = "An error occured during the quote serialization. If the error persists please contact help desk.";
				return string.Empty;
			}

			return xmlString;
		}

		///<summary>
		/// Method to invoke the Quote Concrete class' Select Quote Method.
		///</summary>   
		public static DalroRelResultList GetQuote(string portfolioNb, string policyNb, string quoteNb, out Quote currQuote)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			currQuote = QuoteDAO.Select(portfolioNb, policyNb, quoteNb);
			return resultList;
		}

		public static DalroRelResultList GetQuote(string policyNb, string quoteNb, out Quote currQuote)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			currQuote = QuoteDAO.Select(policyNb, quoteNb);
			return resultList;
		}

		///<summary>
		/// Selects a set of quotes based on the PortfolioNb. This is used for 
		/// downloading a full Portfolio instances from the database.
		///</summary>
		///<param name="portfolioNb"></param>
		///<param name="quoteList"></param>
		///<returns></returns>
		public static DalroRelResultList GetQuoteByPortfolioNb(string portfolioNb, out IList<Quote> quoteList)
		{
			quoteList = QuoteDAO.SelectByPortfolioNb(portfolioNb);
			return new DalroRelResultList();
		}

		public static DalroRelResultList FindExistingQuote(QuoteSearchCriteria criteria,
			out IList<ExistingQuoteView> quoteList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			quoteList = QuoteDAO.FindExistingQuotes(criteria);
			return resultList;
		}

		/// <summary>
		/// Apply Premium Discount TypeCode Rule.
		/// </summary>
		///<arg name="quote">The Quote that's being processed.</arg>
		///<arg name="premiumDiscountTypeCode">The type of discount that should be applied.</arg>
		///<arg name="notApplicable">Indicates whether the discount type should be considered N/A.</arg>
		public static DalroRelResultList GetPremiumDiscountTypeCode(Quote currQuote, out char premiumDiscountTypeCode,
			out bool notApplicable)
		{
			return ProductRuleDAO.GetPremiumDiscountTypeCode(currQuote, out premiumDiscountTypeCode, out notApplicable);
		}

		/// <summary>
		/// Populate the 4th column in Life section on page 5 (Manual and Computed Occupational Loadings)
		/// and compute the Computed Occupational Loading value.
		/// </summary>       
		public static DalroRelResultList PopulateOccupationalLoading(Quote currQuote,
			out List<ClientBenefitDetail> clientBenefitDetailList,
			out bool notApplicable)
		{
			return ProductRuleDAO.PopulateOccupationalLoading(currQuote, out clientBenefitDetailList, out notApplicable);
		}

		/// <summary>
		/// Populate the 4th and 5th column in Life section on page 5 (Manual and Computed Medical Loadings),
		/// compute the Medical Loading and Rates values.
		/// </summary>      
		public static DalroRelResultList PopulateMedicalLoading(Quote currQuote,
			out List<ClientBenefitDetail> clientBenefitDetailList,
			out bool notApplicable)
		{
			return ProductRuleDAO.PopulateMedicalLoading(currQuote, out clientBenefitDetailList, out notApplicable);
		}

		/// <summary>
		/// Apply the Premium Discount Percentage Rule
		/// </summary>       
		public static DalroRelResultList GetPremiumDiscountPercentage(Quote currQuote,
			out decimal premiumDiscountPercentage)
		{
			return ProductRuleDAO.GetPremiumDiscountPercentage(currQuote, out premiumDiscountPercentage);
		}

		/// <summary>
		/// Apply the Medical Card Available Indicator Rule.
		/// </summary>        
		public static DalroRelResultList GetMedicalCardAvailableIndicator(Quote currQuote,
			out bool isMedicalCardAvailable,
			out bool notApplicable)
		{
			return ProductRuleDAO.GetMedicalCardAvailableIndicator(currQuote, out isMedicalCardAvailable, out notApplicable);
		}

		/// <summary>
		/// Apply the Mortality Guarantee Term Rule.
		/// </summary>       
		public static DalroRelResultList GetMortalityGuaranteeTerm(Quote currQuote, out IntDataRange guaranteeTerm)
		{
			return ProductRuleDAO.GetMortalityGuaranteeTerm(currQuote, out guaranteeTerm);
		}

		/// <summary>
		/// Apply the Mortality Guarantee Term Rule.
		/// </summary>       
		public static DalroRelResultList GetMortalityGuaranteeTerm(Quote currQuote, out int guaranteeTerm)
		{
			return ProductRuleDAO.GetMortalityGuaranteeTerm(currQuote, out guaranteeTerm);
		}

		/// <summary>
		/// Apply the Commission Credit Code Rule.
		/// </summary>        
		public static DalroRelResultList GetCommissionCreditCode(Quote currQuote, out char commissionCreditCode)
		{
			return ProductRuleDAO.GetCommissionCreditCode(currQuote, out commissionCreditCode);
		}

		/// <summary>
		/// Apply the Commission Amount Rule
		/// </summary>        
		public static DalroRelResultList GetCommissionAmount(Quote currQuote,
			out decimal asAndWhenCommissionAmount, out decimal competitionCommissionAmount,
			out decimal competitionCommissionAmountSingle, out decimal competitionFigureAmount,
			out decimal competitionFigureAmountSingle, out decimal newCommissionAmount,
			out decimal newCommissionAmountSingle, out decimal upfrontNewBusinessCommissionAmount,
			out decimal upfrontNewBusinessCommissionAmountSingle, out decimal upfrontRenewalCommissionAmount)
		{
			return ProductRuleDAO.GetCommissionAmount(currQuote, out asAndWhenCommissionAmount,
				out competitionCommissionAmount, out competitionCommissionAmountSingle, out competitionFigureAmount,
				out competitionFigureAmountSingle, out newCommissionAmount, out newCommissionAmountSingle,
				out upfrontNewBusinessCommissionAmount, out upfrontNewBusinessCommissionAmountSingle,
				out upfrontRenewalCommissionAmount);
		}
		public static DalroRelResultList GetCommissionAmount(Quote currQuote, out Q12Result result)
		{
			return ProductRuleDAO.GetCommissionAmount(currQuote, out result);
		}

		/// <summary>
		/// Apply the Commission Conversion or Transfer Amount Rule
		/// </summary>        
		public static DalroRelResultList GetCommissionConversionTransferAmount(Quote currQuote, bool isComboPolicy, out decimal conversionTransferAmount)
		{
			return ProductRuleDAO.GetCommissionConversionTransferAmount(currQuote, isComboPolicy, out conversionTransferAmount);
		}

		/// <summary>
		/// Apply the Quotation Valid Period Rule.
		/// </summary>        
		public static DalroRelResultList GetQuotationValidPeriod(Quote currQuote,
			out bool isQuotationValid, out decimal quotationValidPeriod)
		{
			return ProductRuleDAO.GetQuotationValidPeriod(currQuote, out isQuotationValid, out quotationValidPeriod);
		}

		/// <summary>
		/// Apply the Package Quotation Period Rule.
		/// </summary>        
		public static DalroRelResultList GetPackageQuotationPeriod(Quote currQuote, bool isOffer,
			out DateTime expiryDate, out int packageQuotationPeriod)
		{
			return ProductRuleDAO.GetPackageQuotationPeriod(currQuote, isOffer, out expiryDate, out packageQuotationPeriod);
		}

		/// <summary>
		/// Apply Premium Discount Amount Rule
		/// </summary>      
		public static DalroRelResultList GetPremiumDiscountAmount(Quote currQuote,
			out decimal premiumDiscountAmount)
		{
			return ProductRuleDAO.GetPremiumDiscountAmount(currQuote, out premiumDiscountAmount);
		}

		/// <summary>
		/// Apply Guaranteed RateOfReturn Rule.
		/// </summary>       
		public static DalroRelResultList GetGuaranteedRateOfReturn(Quote currQuote,
			string lifeProductRelationCode,
			out decimal guaranteed_br_addSP,
			out decimal guaranteedRateOfReturn)
		{
			return ProductRuleDAO.GetGuaranteedRateOfReturn(currQuote, lifeProductRelationCode,
				out guaranteed_br_addSP, out guaranteedRateOfReturn);
		}

		/// <summary>
		/// Determine the Medical Risk amounts.
		/// </summary>       
		public static DalroRelResultList GetMedicalRiskAmount(Quote currQuote, out decimal currentAIDSCoverAmountLife1, out decimal currentAIDSCoverAmountLife2, out decimal currentMedicalAmountLife1, out decimal currentMedicalAmountLife2)
		{
			return ProductRuleDAO.GetMedicalRiskAmount(currQuote, out currentAIDSCoverAmountLife1, out currentAIDSCoverAmountLife2, out currentMedicalAmountLife1, out currentMedicalAmountLife2);
		}

		/// <summary>
		/// Determine the LOADisabilityLifeCover amounts.
		/// </summary>        
		public static DalroRelResultList GetLOADisabilityLifeCover(Quote currQuote,
			out decimal loaDisabilityCoverLife1, out decimal loaDisabilityCoverLife2)
		{
			return ProductRuleDAO.GetLOADisabilityLifeCover(currQuote, out loaDisabilityCoverLife1, out loaDisabilityCoverLife2);
		}

		/// <summary>
		/// Apply the Client Medical Requirements Rule
		/// </summary>        
		public static DalroRelResultList GetClientMedicalRequirements(Quote currQuote,
			out List<string> lives_DocumentCode)
		{
			return ProductRuleDAO.GetClientMedicalRequirements(currQuote, out lives_DocumentCode);
		}

		/// <summary>
		/// Apply the ContinineTestRequired Rule
		/// </summary>        
		public static DalroRelResultList GetContinineTestRequired(Quote currQuote,
			string currentBenefit, string currentTakenOnBenefit,
			out bool continineTestRequiredLife1, out bool continineTestRequiredLife2)
		{
			int controlRegion;
			GetControlRegion(currQuote.QuoteIntermediary.RegionCode.Val, out controlRegion);
			return ProductRuleDAO.GetContinineTestRequired(currQuote, currentBenefit,
				currentTakenOnBenefit, controlRegion, out continineTestRequiredLife1, out continineTestRequiredLife2);
		}

		/// <summary>
		/// Apply the Financial Underwriting Rule
		/// </summary>        
		public static DalroRelResultList GetFinancialUnderwriting(Quote currQuote,
			out List<string> lives_DocumentTypeCode, out List<string> lives_DocumentTypeCode2)
		{
			return ProductRuleDAO.GetFinancialUnderwriting(currQuote, out lives_DocumentTypeCode, out lives_DocumentTypeCode2);
		}

		/// <summary>
		/// Apply the CalculateStampDutyAmount rule.
		/// </summary>        
		public static DalroRelResultList CalculateStampDutyAmount(Quote currQuote, out decimal stampDutyAmount)
		{
			return ProductRuleDAO.CalculateStampDutyAmount(currQuote, out stampDutyAmount);
		}

		/// <summary>
		/// Apply the GetNetLowerHigherProjectionRates rule.
		/// </summary>        
		public static DalroRelResultList GetNetLowerHigherProjectionRates(Quote currQuote,
			string currentBenefitCode, decimal lowValue, decimal highValue,
			out decimal netHigherProjectionRate, out decimal netLowerProjectionRate)
		{
			return ProductRuleDAO.GetNetLowerHigherProjectionRates(currQuote, currentBenefitCode, lowValue, highValue,
				out netHigherProjectionRate, out netLowerProjectionRate);
		}

		/// <summary>
		/// Apply the GetGrossLowerHigherProjectionRates rule.
		/// </summary>        
		public static DalroRelResultList GetGrossLowerHigherProjectionRates(Quote currQuote,
			string currentBenefitCode, string currentBenefitTakenCode, decimal highRIR, decimal lowRIR,
			out decimal grossHigherProjectionRate, out decimal grossLowerProjectionRate)
		{
			return ProductRuleDAO.GetGrossLowerHigherProjectionRates(currQuote, currentBenefitCode, currentBenefitTakenCode,
					highRIR, lowRIR, out grossHigherProjectionRate, out grossLowerProjectionRate);
		}

		/// <summary>
		/// Determine the Gross Premium
		/// </summary>       
		public static DalroRelResultList GetGrossPremium(Quote currQuote, out decimal grossPremium)
		{
			return ProductRuleDAO.GetGrossPremium(currQuote, out grossPremium);
		}

		/// <summary>
		/// Determine the Basic Package Premium
		/// </summary>        
		public static DalroRelResultList GetBasicPackagePremium(Quote currQuote, out decimal basicPackagePremium)
		{
			return ProductRuleDAO.GetBasicPackagePremium(currQuote, out basicPackagePremium);
		}

		/// <summary>
		/// Determine the Fund Management Fee
		/// </summary>        
		public static DalroRelResultList GetFundManagementFee(Quote currQuote, out decimal fundManagementFee)
		{
			return ProductRuleDAO.GetFundManagementFee(currQuote, out fundManagementFee);
		}

		/// <summary>
		/// Determine the AnnuityPayment Fee
		/// </summary>       
		public static DalroRelResultList GetAnnuityPaymentFee(Quote currQuote, out decimal annuityPaymentFee)
		{
			return ProductRuleDAO.GetAnnuityPaymentFee(currQuote, out annuityPaymentFee);
		}

		/// <summary>
		/// Applies the rule to return the range of inflation used with the Capital Income Calculator.
		/// </summary>      
		public static DalroRelResultList GetBIAInfaltionRange(Quote currQuote, out decimal higher_HighInflationRate,
			out decimal higher_LowInflationRate, out decimal lower_HighInflationRate, out decimal lower_LowInflationRate)
		{
			return ProductRuleDAO.GetBIAInfaltionRange(currQuote, out higher_HighInflationRate,
				out higher_LowInflationRate, out lower_HighInflationRate, out lower_LowInflationRate);
		}

		/// <summary>
		/// Applies the rule to determine if the AIDS Indemnity clause should 
		/// appear in the policy document.
		/// </summary>       
		public static DalroRelResultList GetPermanentAidsClauseRequired(Quote currQuote,
			string lifeProductRelationCode, out bool permanentAidsClauseRequired)
		{
			int controlRegion;
			GetControlRegion(currQuote.QuoteIntermediary.RegionCode.Val, out controlRegion);
			return ProductRuleDAO.GetPermanentAidsClauseRequired(currQuote, lifeProductRelationCode, controlRegion, out permanentAidsClauseRequired);
		}

		/// <summary>
		/// Apply the Rule to Determine the Package Marketing Name Code for the quote
		/// </summary>       
		public static DalroRelResultList GetPackageMarketingNameCode(Quote currQuote, out string packageMarketingNameCode)
		{
			return ProductRuleDAO.GetPackageMarketingNameCode(currQuote, out packageMarketingNameCode);
		}

		/// <summary>
		/// Applies the rule to determine the Socio Economic Rater Region Code of the quote
		/// </summary>        
		public static DalroRelResultList GetSERaterRegionCode(Quote currQuote, out int seRaterRegionCode)
		{
			int controlRegion;
			GetControlRegion(currQuote.QuoteIntermediary.RegionCode.Val, out controlRegion);
			return ProductRuleDAO.GetSERaterRegionCode(currQuote, controlRegion, out seRaterRegionCode);
		}

		/// <summary>
		/// Applies the rule to determine the Cover Increase Percentage of the quote
		/// </summary>
		/// <arg name="quote"></arg>
		/// <arg name="benefitCode"></arg>
		/// <arg name="lifeProductRelationCode"></arg>
		/// <arg name="coverIncreasePercentage"></arg>        
		/// <returns></returns>
		public static DalroRelResultList GetCoverIncreasePercentage(Quote currQuote, string benefitCode,
			string lifeProductRelationCode, out decimal coverIncreasePercentage)
		{
			return ProductRuleDAO.GetCoverIncreasePercentage(currQuote, benefitCode, lifeProductRelationCode,
				out coverIncreasePercentage);
		}

		/// <summary>
		/// Apply the rule for the cash withdrawel increase Amount
		/// </summary>    
		public static DalroRelResultList GetAnnuityIncreaseAmounts(Quote currQuote,
			string lifeProductRelationCode, out DecimalDataRange increaseAmounts)
		{
			return ProductRuleDAO.GetAnnuityIncreaseAmounts(currQuote, lifeProductRelationCode, out increaseAmounts);
		}

		/// <summary>
		/// Apply the rule to determine the KVBenefit Cover Amounts
		/// </summary>        
		public static DalroRelResultList GetKVBenefitCoverAmounts(Quote currQuote, string currentBenefitCode,
			out decimal kvBenefitCover_15To21_Amount, out decimal kvBenefitCover_22To26_Amount,
			out decimal kvBenefitCover_7To14_Amount, out decimal kvBenefitCover_To6_Amount)
		{
			return ProductRuleDAO.GetKVBenefitCoverAmounts(currQuote, currentBenefitCode, out kvBenefitCover_15To21_Amount,
				out kvBenefitCover_22To26_Amount, out kvBenefitCover_7To14_Amount, out kvBenefitCover_To6_Amount);
		}

		/// <summary>
		/// Apply the CalculatePackagePremium Rule
		/// </summary>        
		public static DalroRelResultList CalculatePackagePremium(Quote currQuote,
			out decimal benefit_PackagePremiumAmount,
			out int BenefitCount, out decimal fundBoosterAmount, out decimal hobbyLoadingsAmount,
			out decimal ocupationalLoadingsAmount, out decimal totalPremiumAmount, out bool hasTotalPremiumChanged)
		{
			return ProductRuleDAO.CalculatePackagePremium(currQuote, out benefit_PackagePremiumAmount,
				out BenefitCount, out fundBoosterAmount, out hobbyLoadingsAmount, out ocupationalLoadingsAmount,
				out totalPremiumAmount, out hasTotalPremiumChanged);
		}

		/// <summary>
		///  Apply the CalculatePremiums Rule.
		/// </summary>        
		public static DalroRelResultList CalculatePremiums(Quote currQuote, out BenefitList benefits,
			out InsuredLifeList insuredLives, out decimal fundBoosterAmount, out char levelOfLifeCoverCode,
			out decimal lumpSumSumInsuredAmount, out bool isMiniDynamicLife, out decimal premiumDiscountAmount,
			out decimal premiumDiscountPercentage, out decimal totalPremiumAmount, out bool hasTotalPremiumChanged, out decimal totalUnloadedPremiumAmount)
		{
			int controlRegion;
			GetControlRegion(currQuote.QuoteIntermediary.RegionCode.Val, out controlRegion);
			return ProductRuleDAO.CalculatePremiums(currQuote, controlRegion, out benefits, out insuredLives, out fundBoosterAmount,
				out levelOfLifeCoverCode, out lumpSumSumInsuredAmount, out isMiniDynamicLife, out premiumDiscountAmount,
				out premiumDiscountPercentage, out totalPremiumAmount, out hasTotalPremiumChanged, out totalUnloadedPremiumAmount);
		}

		public static DalroRelResultList CalculatePremiums(
			Quote dalroRel, DalroRel.Reports.Model.BenefitList benList, out bool hasError)
		{
			int controlRegion;
			GetControlRegion(dalroRel.QuoteIntermediary.RegionCode.Val, out controlRegion);
			return ProductRuleDAO.CalculatePremiums(dalroRel, benList, controlRegion, out hasError);
		}

		/// <summary>
		/// Apply the GetFlipAIMChangeIndicator Rule.
		/// </summary>
		///<arg name="quote">The Quote that's being processed.</arg>
		///<arg name="canAimBeChanged">Are the aim options in the flip base benefit allowed to be changed.</arg>
		///<arg name="benefitTakenOnCodes">Can the aim be changed at all - no module availability.</arg>
		///<returns>An DalroRelResultList object</returns>
		public static DalroRelResultList GetFlipAIMChangeIndicator(Quote currQuote,
			out bool canAimBeChanged,
			out bool isApplicable)
		{
			return ProductRuleDAO.GetFlipAIMChangeIndicator(currQuote, out canAimBeChanged, out isApplicable);
		}


		/// <summary>
		///  Apply the PopulateAnnuityBenefitComponents Rule.
		/// </summary>        
		public static DalroRelResultList PopulateAnnuityBenefitComponents(
			Quote currQuote, out List<RecurringClaim> annuity, out List<int> benefitLinkNumber)
		{
			return ProductRuleDAO.PopulateAnnuityBenefitComponents(currQuote, out annuity, out benefitLinkNumber);
		}

		/// <summary>
		///  Apply the PopulateAnnuityBenefitComponents Rule.
		/// </summary>        
		public static DalroRelResultList PopulateAnnuityBenefitComponents(Quote currQuote,
			decimal escalation, int guaranteeTerm, out decimal grossAnnuity)
		{
			return ProductRuleDAO.PopulateAnnuityBenefitComponentsReports(currQuote, escalation, guaranteeTerm, out grossAnnuity);
		}

		/// <summary>
		/// Apply GetIllustrativeValues Rule.
		/// </summary>       
		public static DalroRelResultList GetIllustrativeValues(Quote currQuote,
			out decimal totalHighValue, out decimal totalLowValue)
		{
			// The out values are set before the call because C# requires it. The overload called
			// then assigns them again.
			totalHighValue = new decimal();
			totalLowValue = new decimal();
			return GetIllustrativeValues(currQuote, false, out totalHighValue, out totalLowValue);
		}

		public static DalroRelResultList GetIllustrativeValues(Quote currQuote, bool isIMVCheck,
			out decimal totalHighValue, out decimal totalLowValue)
		{
			totalHighValue = new decimal();
			totalLowValue = new decimal();
			return ProductRuleDAO.GetIllustrativeValues(currQuote, isIMVCheck, out totalHighValue, out totalLowValue);
		}


		/// <summary>
		/// Similar to the CPQ Function which determines available Benefits
		/// </summary> 
		public static DalroRelResultList DoBenefitValidation(Quote quote,
			out string[] BenefitsAvailable, out uint[] BenefitsAvailableSubscript, out char[] ChildBenefitApproved,
			out char[] ChildHCApproved, out char[] ChildMMApproved,
			out char[] ParentFuneralApproved, out int ResultCount)
		{
			return ProductRuleDAO.DoBenefitValidation(quote, out BenefitsAvailable, out BenefitsAvailableSubscript, out ChildBenefitApproved,
								out ChildHCApproved, out ChildMMApproved, out ParentFuneralApproved, out ResultCount);
		}


		/// <summary>
		/// Apply the Rule :  Check AIM after claim consistency.
		/// </summary>        
		public static DalroRelResultList CheckConsistencyAIMAfterClaim(Quote currQuote, out bool checkPassed)
		{
			return ProductRuleDAO.CheckConsistencyAIMAfterClaim(currQuote, out checkPassed);
		}

		///<summary>
		/// Apply the Region Rule to get Region for quote
		///</summary>    
		public static Region GetRegion(int regionCode)
		{
			return LookUpDAO.GetRegion(regionCode);
		}

		///<summary>
		/// Apply the Region Rule to get Region for quote
		///</summary>    
		public static Region GetRegionEvenClosed(int regionCode)
		{
			return LookUpDAO.GetRegionEvenClosed(regionCode);
		}

		/// <summary>
		/// Build webservice call object
		/// </summary>
		/// <returns>AbstractWSCall</returns>
		private static REI.AbstractWSCall MakeWSCallObject()
		{
			// Every web service setting comes from appSettings. A missing key leaves the matching
			// property null, and the call object is still built.
			REI.SingleLoginWSCall callObject = new REI.SingleLoginWSCall(ConfigurationManager.AppSettings["WSRunMode"]);
			callObject.REIServer_URL = ConfigurationManager.AppSettings["REIServer"];
			callObject.ClientCall_URL = ConfigurationManager.AppSettings["ClientDetailsCall"];
			callObject.ConversionCall_URL = ConfigurationManager.AppSettings["ConversionDetailsCall"];
			callObject.DownloadCall_URL = ConfigurationManager.AppSettings["DownloadDetailsCall"];
			callObject.PolicyCall_URL = ConfigurationManager.AppSettings["PolicyDetailsCall"];
			callObject.TransferCall_URL = ConfigurationManager.AppSettings["TransferQuoteCall"];
			callObject.CheckVersionExpiry_URL = ConfigurationManager.AppSettings["VersionExpiryServer"];
			callObject.ProxyURL = ConfigurationManager.AppSettings["ProxyServer"];
			callObject.TimeOut = ConfigurationManager.AppSettings["WSCallTimeOut"];
			// The "DataDirectory" slot must be set on the AppDomain before this runs, or ToString
			// throws on null.
			String path = AppDomain.CurrentDomain.GetData("DataDirectory").ToString();
			callObject.XmlWritePath = path;
			return callObject;
		}

		/// <summary>
		/// Get all the information necessary to create quote after downloading quote from server
		/// </summary>
		/// <param name="conversionInput">Info about the quote to pull down</param>
		/// <param name="conversionOutput">The info returned back from the credit provider website</param>
		/// <param name="ignoreMinTransferAmount">Whether the minimum transfer amount may be ignored</param>
		/// <returns>DalroRelResultList containing processing error messages related to this method</returns>
		public static DalroRelResultList GetConversionDetails(ConversionInput conversionInput, out ConversionOutput conversionOutput, out bool ignoreMinTransferAmount)
		{
			conversionOutput = null;
			ignoreMinTransferAmount = false;
			
			DalroRelResultList resultList = new DalroRelResultList();

			//Web Service call
			REI.AbstractWSCall callObject = MakeWSCallObject();
			// This check guards the callers only. MakeWSCallObject always returns a new object.
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			resultList.AddAll(callObject.GetConversionDetails(conversionInput, out conversionOutput, out ignoreMinTransferAmount));

			return resultList;
		}

		/// <summary>
		/// Transfers the quote to REI with which has been converted.
		/// </summary>
		/// <param name="transferInput">REI quote objects</param>
		/// <returns>DalroRelResultList containing processing error messages related to this method</returns>
		public static DalroRelResultList PerformTransfer(TransferInput transferInput)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			REI.AbstractWSCall callObject = MakeWSCallObject();
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			//Do transfer/convert and get quote number in return
			resultList.AddAll(callObject.CallTransfer(transferInput));

			return resultList;
		}

		/// <summary>
		/// Get all the information necessary to create quote from download. For Portfolio download.
		/// </summary>
		/// <param name="downloadInput"></param>
		/// <param name="clientList">Gets populated by webservice download</param>
		/// <returns>DalroRelResultList containing processing error messages related to this method</returns>
		public static DalroRelResultList GetPortfolioDownload(DownloadInput downloadInput, out IList<Client> clientList)
		{
			clientList = new List<Client>();

			DalroRelResultList resultList = new DalroRelResultList();

			REI.AbstractWSCall callObject = MakeWSCallObject();
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			//Actual download from web service
			resultList.AddAll(callObject.GetPortfolioDownload(downloadInput, out clientList));

			return resultList;
		}

		/// <summary>
		/// Get all the information necessary to create quote from download. For Flip download.
		/// </summary>
		/// <param name="downloadInput"></param>
		/// <param name="intermediary">Gets populated by webservice download </param>
		/// <param name="clientList">Gets populated by webservice download </param>
		/// <param name="portfolio">Gets populated by webservice download </param>
		/// <returns>DalroRelResultList containing processing error messages related to this method</returns>
		public static DalroRelResultList GetFlipDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
		{
			portfolio = null;
			clientList = null;
			intermediary = null;

			DalroRelResultList resultList = new DalroRelResultList();

			REI.AbstractWSCall callObject = MakeWSCallObject();
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			//Actual download from web service
			resultList.AddAll(callObject.GetFlipDownload(downloadInput, out intermediary, out clientList, out portfolio));

			return resultList;
		}

		/// <summary>
		/// Get all the information necessary to create quote from download. For printing offers.
		/// </summary>
		/// <param name="downloadInput"></param>
		/// <param name="intermediary">Gets populated by webservice download </param>
		/// <param name="clientList">Gets populated by webservice download </param>
		/// <param name="portfolio">Gets populated by webservice download </param>
		/// <returns>DalroRelResultList containing processing error messages related to this method</returns>
		public static DalroRelResultList GetPrintOfferDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
		{
			portfolio = null;
			clientList = null;
			intermediary = null;

			DalroRelResultList resultList = new DalroRelResultList();

			REI.AbstractWSCall callObject = MakeWSCallObject();
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			//Actual download from web service
			resultList.AddAll(callObject.GetPrintOfferDownload(downloadInput, out intermediary, out clientList, out portfolio));

			return resultList;
		}

		/// <summary>
		/// Get all the information necessary to create HomeOffice source quote from download. For printing offers.
		/// </summary>
		/// <param name="downloadInput"></param>
		/// <param name="intermediary">Gets populated by webservice download </param>
		/// <param name="clientList">Gets populated by webservice download </param>
		/// <param name="portfolio">Gets populated by webservice download </param>
		/// <returns>DalroRelResultList containing processing error messages related to this method</returns>
		public static DalroRelResultList GetQuoteHODownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
		{
			portfolio = null;
			clientList = null;
			intermediary = null;

			DalroRelResultList resultList = new DalroRelResultList();

			REI.AbstractWSCall callObject = MakeWSCallObject();
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			//Actual download from web service
			resultList.AddAll(callObject.GetQuoteHODownload(downloadInput, out intermediary, out clientList, out portfolio));

			return resultList;
		}


		///<summary>Method to invoke the search for this person type
		///</summary>    
		///<param name="searchInput"></param>
		///<param name="clientList"></param>
		///<returns></returns>
		public static DalroRelResultList SearchClientOnClientDetails(SearchInput searchInput,
			out IList<PolicyDownloadView> clientList)
		{
			clientList = new List<PolicyDownloadView>();
			DalroRelResultList resultList = new DalroRelResultList();

			REI.AbstractWSCall callObject = MakeWSCallObject();
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			resultList.AddAll(callObject.SearchClientOnClientDetails(searchInput, out clientList));


			return resultList;

		}

		///<summary>Method to invoke the search for this person type
		///</summary>    
		///<param name="searchInput"></param>
		///<param name="clientList"></param>
		///<returns></returns>
		public static DalroRelResultList SearchClientOnPolicyNb(SearchInput searchInput,
			out IList<PolicyDownloadView> clientList)
		{
			clientList = new List<PolicyDownloadView>();
			DalroRelResultList resultList = new DalroRelResultList();

			REI.AbstractWSCall callObject = MakeWSCallObject();
			if (callObject == null)
			{
				resultList.Add("/WebServices/WSObjectNotCreated");
				return resultList;
			}

			resultList.AddAll(callObject.SearchClientOnPolicyNb(searchInput, out clientList));

			return resultList;
		}

		///<summary>
		///Gets user based on user name
		///</summary>      
		///<param name="userDetail"></param>     
		public static DalroRelResultList SelectUser(string userId, out UserDetail userDetail)
		{
			userDetail = UserDAO.Select(userId);
			return new DalroRelResultList();
		}

		///<summary>
		///Record new user login
		///</summary>      
		///<param name="userDetail"></param>      
		public static DalroRelResultList InsertUser(UserDetail userDetail)
		{
			UserDAO.Insert(userDetail);
			return new DalroRelResultList();
		}

		///<summary>
		/// Update user profile
		///</summary>
		///<param name="userDetail"></param>        
		public static DalroRelResultList UpdateUser(UserDetail userDetail)
		{
			UserDAO.Update(userDetail);
			return new DalroRelResultList();
		}

		///<summary>
		/// Get lookup document types
		///</summary>
		///<param name="documents"></param>        
		public static DalroRelResultList GetLetterDocumentTypes(out IList<DataPair> documents)
		{
			return LookUpDAO.GetLetterDocumentTypes(out documents);
		}


		///<summary>
		/// Retrieve AIDS Class Codes
		///</summary> 
		public static DalroRelResultList GetAIDSClassCodes(out IList<DataPair> classCodes, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			classCodes = LookUpDAO.GetAIDSClassCodes(languageCode);

			return resultList;
		}

		///<summary>
		/// Retrieve the RaterCodes used in the Rater Table
		///</summary> 
		public static DalroRelResultList GetRaterCodes(out IList<DataPair> raterCodes, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			raterCodes = LookUpDAO.GetRaterCodes(languageCode);

			return resultList;
		}

		///<summary>
		/// Retreive the Non Insurable Option codes
		///</summary>
		public static DalroRelResultList GetNonInsurableOptionCodes(out IList<DataPair> optionCodes, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			optionCodes = LookUpDAO.GetNonInsurableOptionCodes(languageCode);

			return resultList;
		}

		/// <summary>
		/// Retrieve lookup description for Benefit Loading types
		/// </summary>  
		public static DalroRelResultList GetBenefitLoadingTypeCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();


			lookupData = LookUpDAO.GetBenefitLoadingTypeCodes(languageCode);

			return resultList;
		}

		/// <summary>
		/// Retrieve lookup description for credit types used
		/// </summary>         
		public static DalroRelResultList GetCreditCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetCreditCodes(languageCode);

			return resultList;
		}


		/// <summary>
		/// Retrieve lookup description for level of life cover
		/// </summary>        
		public static DalroRelResultList GetLevelOfLifeCoverList(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetLevelOfLifeCoverList(new char[] { }, languageCode);

			return resultList;
		}

		///<summary>
		/// Retrieve lookup description for annuity impariment codes
		///</summary>        
		public static DalroRelResultList GetAnnuityIncomeLevelCodes(out IList<DataPair> lookupData,
			string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetAnnuityIncomeLevelCodes(languageCode);

			return resultList;
		}

		///<summary>
		/// Retrieve frequency codes
		///</summary>         
		public static DalroRelResultList GetFrequencyCodeList(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetFrequencyCodeList(new char[] { }, languageCode);

			return resultList;
		}

		///<summary>
		/// Retrieve payment timing code
		///</summary>         
		public static DalroRelResultList GetPaymentTimingCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetPaymentTimingCodes(languageCode);

			return resultList;
		}

		/// <summary>
		/// Retrieve AIM increase types list
		/// </summary>         
		public static DalroRelResultList GetAIMIncreaseTypesList(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetAIMIncreaseTypesList(new char[] { }, languageCode);

			return resultList;
		}

		///<summary>
		/// Retrieve impairment condition list
		///</summary>         
		public static DalroRelResultList GetAnnuityReductionTypeCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetAnnuityReductionTypeCodes(languageCode);

			return resultList;
		}

		/// <summary>
		/// Retrieve AIM types list
		/// </summary>         
		public static DalroRelResultList GetAIMTypesList(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetAIMTypesList(new char[] { }, languageCode);

			return resultList;
		}


		///<summary>
		/// Retrieve Countries list
		///</summary>         
		public static DalroRelResultList GetCountryList(out IList<KeyValuePair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetCountryList<KeyValuePair>(languageCode);

			return resultList;
		}

		///<summary>
		/// Retrieve mode of Payment codes
		///</summary>         
		public static DalroRelResultList GetModeOfPaymentCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetModeOfPaymentCodeList(new char[] { }, languageCode);

			return resultList;
		}

		public static DalroRelResultList GetTotalPremiumUnloaded()
		{
			return new DalroRelResultList();
		}

		public static DalroRelResultList GetPercentageCapitalPreserved(Quote currQuote,
			out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetPercentageCapitalPreserved(currQuote, out amountRange);
		}

		///<summary>
		/// Get a list containing package codes
		///</summary>        
		public static DalroRelResultList GetPackageCodesList(out IList<DataPair> lookupData,
			string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			PackageCodesParameter packgeParameter = new PackageCodesParameter();
			packgeParameter.Quote = null;
			packgeParameter.PackageCodes = new string[] { };
			packgeParameter.LanguageCode = languageCode;
			lookupData = LookUpDAO.GetPackageCodesList(packgeParameter);

			return resultList;
		}

		///<summary>
		/// Get a list containing proposal type
		///</summary>        
		public static DalroRelResultList GetProposalTypeCodes(out IList<DataPair> lookupData,
			string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetProposalTypeCodes(languageCode);

			return resultList;
		}

		///<summary>
		/// Get a base Region codes
		///</summary>        
		public static DalroRelResultList GetRegionCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetRegionCodes(languageCode);

			return resultList;
		}

		///<summary>
		/// Get a base Region codes with description
		///</summary>        
		public static DalroRelResultList GetRegionDetails(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetRegionDetails(languageCode);

			return resultList;
		}

		///<summary>
		/// Get a list containing Policy Type codes
		///</summary>        
		public static DalroRelResultList GetPolicyTypeCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetPolicyTypeCodeList(new char[] { }, languageCode);

			return resultList;
		}

		///<summary>
		///  Applies the 3-year rolling average CPI figure rule.
		///</summary>     
		public static DalroRelResultList GetAverage3Year_CPI_Figure(Quote quote, out decimal average3Year_CPI_Figure)
		{
			return ProductRuleDAO.GetAverage3Year_CPI_Figure(quote, out average3Year_CPI_Figure);
		}


		/// <summary>
		/// Return the durations over which we must display the annual cash values of a Paidup Policy
		/// </summary>       
		public static DalroRelResultList GetPaidUp_CashValuesDurations(Quote quote, string currBenefitCode,
			string lifeProductRelationCode, out List<int> cashValuesDurations)
		{
			return ProductRuleDAO.GetPaidUp_CashValuesDurations(quote, currBenefitCode, lifeProductRelationCode,
				out cashValuesDurations);
		}

		///<summary>
		/// Applies the Immediate Annuity Calculation Rule.
		///</summary>    
		public static DalroRelResultList ImmediateAnnuityCalculation(Quote quote, out decimal irrPct,
			out List<EffectiveAnnualCosts> effectiveAnnualCostsJ1)
		{
			return ProductRuleDAO.ImmediateAnnuityCalculation(quote, out irrPct, out effectiveAnnualCostsJ1);
		}

		///<summary>
		///Applies the Rule to determine the LifeAnnuityInterestRate of the Quote
		///</summary>     
		public static DalroRelResultList Get_CPQ_LifeAnnuityInterestRate(Quote quote,
			out decimal lifeAnnuityInterestRate)
		{
			return ProductRuleDAO.Get_CPQ_LifeAnnuityInterestRate(quote, out lifeAnnuityInterestRate);
		}

		///<summary>
		/// Applies Get EffectiveRate Of Tax Rule.
		///</summary>     
		public static DalroRelResultList GetEffectiveRateOfTax(Quote quote,
			out decimal balancedRate, out decimal equityFundsRate,
			out decimal moneyMarketRate)
		{
			return ProductRuleDAO.GetEffectiveRateOfTax(quote, out balancedRate,
				out equityFundsRate, out moneyMarketRate);
		}

		///<summary>
		/// Apply Family Care Funeral Cash Amount rule.
		///</summary>     
		public static DalroRelResultList GetFamilyCareFuneral_CashAmount(Quote quote, decimal lowMaturity,
			decimal highMaturity,
			out decimal CashAmountHigherProjection, out decimal CashAmountLowerProjection,
			out decimal FuneralBenefitHigherProjection, out decimal FuneralBenefitLowerProjection)
		{
			return ProductRuleDAO.GetFamilyCareFuneral_CashAmount(quote, lowMaturity, highMaturity,
				out CashAmountHigherProjection, out CashAmountLowerProjection,
				out FuneralBenefitHigherProjection, out FuneralBenefitLowerProjection);
		}

		///<summary>
		///Applies Get CPQ Inflation Scenario Rule.
		///</summary>     
		public static DalroRelResultList Get_CPQ_InflationScenario(Quote quote,
			out char cPQInflationScenario)
		{
			return ProductRuleDAO.Get_CPQ_InflationScenario(quote, out cPQInflationScenario);
		}

		///<summary>
		/// Apply Death Guarantee Indicator rule.
		///</summary>     
		public static DalroRelResultList GetDeathGuaranteeIndicator(Quote quote, out bool isDeathGuarantee)
		{
            return ProductRuleDAO.GetDeathGuaranteeIndicator(quote, out isDeathGuarantee);
		}

		///<summary>
		/// Apply Quote Paragraph A4.2.2 Text rule.
		///</summary>     
		public static DalroRelResultList GetQuoteParagraph_A4_2_2Text(Quote quote, out string quoteParagraph_A4_2_2Text)
		{
			return ProductRuleDAO.GetQuoteParagraph_A4_2_2Text(quote, out quoteParagraph_A4_2_2Text);
		}

		///<summary>
		/// Apply Retirement Annuity Amounts rule.
		///</summary>     
		public static DalroRelResultList GetRetirementAnnuityAmounts(Quote dalroRel, decimal maturityValue,
			out decimal oneThirdCashAmount, out decimal oneThirdCashAnnuityAmount,
			out decimal zeroCashAmount, out decimal zeroCashAnnuityAmount)
		{
			return ProductRuleDAO.GetRetirementAnnuityAmounts(dalroRel, maturityValue,
				out oneThirdCashAmount, out oneThirdCashAnnuityAmount,
				out zeroCashAmount, out zeroCashAnnuityAmount);
		}

		///<summary>
		/// Apply Get TaxDirectiveRequired Rule.
		///</summary>     
		public static DalroRelResultList GetTaxDirectiveRequired(Quote dalroRel, out string taxDirectiverequiredCode, out bool isTaxDirectiveRequired)
		{
			return ProductRuleDAO.GetTaxDirectiveRequired(dalroRel, out taxDirectiverequiredCode, out isTaxDirectiveRequired);
		}

		/// <summary>
		/// Apply the URO Income percentage rule.
		/// </summary>      
		public static DalroRelResultList GetURO_IncomePercentage(Quote dalroRel, out DecimalDataRange dataRange)
		{
			return ProductRuleDAO.GetURO_IncomePercentage(dalroRel, out dataRange);
		}

		///<summary>
		/// Apply the Illustrative Maturity Values rules
		///</summary> 
		public static DalroRelResultList GetIllustrativeMaturityValues(Quote quote,
			out IllustrativeMaturityValues illMaturityValueImage)
		{
			return ProductRuleDAO.GetIllustrativeMaturityValues(quote, 0, out illMaturityValueImage);
		}

		public static DalroRelResultList GetIllustrativeMaturityValues(Quote quote, int eacCounter, out IllustrativeMaturityValues illMaturityValueImage)
		{
			return ProductRuleDAO.GetIllustrativeMaturityValues(quote, eacCounter, out illMaturityValueImage);
		}

		///<summary>
		///Get the Information required to fill the Intermediary Branch Contact
		///Details on the Quote or Policy Paper Printouts. It needs the Region
		///code to do the search
		///</summary>
		///<param name="operationRegion">The Region Code</param>
		///<param name="intermediaryBranchData">The Retrieved intermediary branch data</param>
		///<returns></returns>
		public static DalroRelResultList GetIntermediaryBranchData(int operationRegion,
			string languageCode,
			out IntermediaryBranchData intermediaryBranchData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			intermediaryBranchData = LookUpDAO.GetIntermediaryBranchData(operationRegion);
			return resultList;
		}

		/// <summary>
		/// Determine restricted period dates for this quote.
		/// </summary>       
		public static DalroRelResultList GetRestrictedPeriodCode(Quote dalroRel,
			out bool isInRestrictedPeriod,
			out char restrictedTypeInd, out DateTime restrictedEffectiveDate)
		{
			return ProductRuleDAO.GetRestrictedPeriodCode(dalroRel, out isInRestrictedPeriod,
				out restrictedTypeInd, out restrictedEffectiveDate);
		}

		public static DalroRelResultList GetBenefitTakenOnCodes(out IList<DataPair> lookupData, string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			BenefitParameter benefitParameter = new BenefitParameter();
			benefitParameter.LanguageCode = languageCode;
			lookupData = LookUpDAO.GetBenefitTakenOnCodes(benefitParameter);

			return resultList;
		}

		///<summary>
		///  Applies the Income + Fund Projection rule.
		///</summary>     
		public static DalroRelResultList IncomeFundProjection(Quote currQuote, int durations,
			out decimal[] FundLow, out decimal[] FundHigh, out decimal GrossIncome,
			out decimal[] IncomeLow, out decimal[] IncomeHigh, out decimal[] LifeExpectancy,
			out decimal NetIncome, out decimal PPR_FeePerPayment, out decimal PPR_FundManagementFee,
			out decimal PPR_InitialFee, out decimal TaxablePct, out decimal TaxAmount,
			out bool TaxDirectiveRqd, out decimal TaxRate, out decimal ReturnAfterExpenses,
			out List<EffectiveAnnualCosts> eacCosts)
		{
			return ProductRuleDAO.IncomeFundProjection(currQuote, durations, out FundLow, out FundHigh, out GrossIncome,
				out IncomeLow, out IncomeHigh, out LifeExpectancy, out NetIncome, out PPR_FeePerPayment,
				out PPR_FundManagementFee, out PPR_InitialFee, out TaxablePct, out TaxAmount, out TaxDirectiveRqd,
				out TaxRate, out ReturnAfterExpenses, out eacCosts);
		}

		public static DalroRelResultList GetApplicationForms(Quote quote, out string[] applicationForms)
		{
			return ProductRuleDAO.GetApplicationForms(quote, out applicationForms);
		}

		public static DalroRelResultList URA_FundValues(Quote quote, out decimal AllocationAmount,
			out decimal[] HigherProjectionFund, out decimal[] HigherProjectionLifeCover,
			out decimal[] LowerProjectionFund, out decimal[] LowerProjectionLifeCover,
			out decimal PPRCompulsoryFee, out decimal PPRInitialFee)
		{
			return ProductRuleDAO.URA_FundValues(quote,
				out AllocationAmount, out HigherProjectionFund, out HigherProjectionLifeCover,
				out LowerProjectionFund, out LowerProjectionLifeCover, out PPRCompulsoryFee, out PPRInitialFee);
		}

		/// <summary>
		/// Get the version number and version date of forms associated with a
		/// quote
		/// </summary>               
		public static DalroRelResultList GetApplicationFormVersion(Quote quote,
			string applicationFormType,
			out string availableApplicationForm, out DateTime formVersionDate)
		{
			return ProductRuleDAO.GetApplicationFormVersion(quote, applicationFormType,
				out availableApplicationForm, out formVersionDate);
		}


		/// <summary>
		///  Retrieve bonus history
		/// </summary>       
		public static DalroRelResultList GetBonusHistory(Quote quote,
			out int[] financialYear, out decimal[] totalBonusPercentage, out decimal[] vestingBonusPercentage)
		{
			return ProductRuleDAO.GetBonusHistory(quote, out financialYear, out totalBonusPercentage, out vestingBonusPercentage);
		}

		/// <summary>
		/// Retrieve the Premium percentage allocated to Mortality in the Premium Basis 
		///</summary>    
		public static DalroRelResultList GetBasicPremiumPercentageToMortality(Quote quote,
			out decimal basicPremiumPercentageToMortality)
		{
			return ProductRuleDAO.GetBasicPremiumPercentageToMortality(quote, out basicPremiumPercentageToMortality);
		}

		///<summary>
		/// Find the maximum quote number for a specific policy number.
		///</summary>   
		public static DalroRelResultList FindMaxQuoteNb(string policySeqNumber, out string maxQuoteNb)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			maxQuoteNb = QuoteDAO.FindMaxQuoteNb(policySeqNumber);
			return resultList;
		}

		///<summary>
		/// Apply the Increase In YInvestment Premium Rule
		///</summary> 
		public static DalroRelResultList GetIncreaseInInvestmentPremiumRange(
			Quote quote, out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetIncreaseInInvestmentPremiumRange(quote, out amountRange);
		}

		/// <summary>
		/// Saves annuity interest codes
		/// </summary>
		/// <param name="annuityInterestCodes"></param>
		/// <returns></returns>
		public static DalroRelResultList SaveAnnuityInterestCodes(string annuityInterestCodes)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			try
			{
				DataFile.SaveAnnuityInterestCodes(annuityInterestCodes);
			}
			catch (Exception e)
			{
				resultList.Add("/General/IOExceptionWithMessage", e.Message);
			}

			return resultList;
		}

		/// <summary>
		/// Saves annuity interest codes
		/// </summary>
		/// <param name="codesList"></param>
		/// <returns></returns>
		public static DalroRelResultList SaveAnnuityInterestCodes(string[] codesList)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			try
			{
				DataFile.SaveAnnuityInterestCodes(codesList);
			}
			catch (Exception e)
			{
				resultList.Add("/General/IOExceptionWithMessage", e.Message);
			}

			return resultList;
		}

		public static DalroRelResultList GetFrequencyOfIncomePayments(Quote currQuote, out List<char> frequencyOfIncomePayments)
		{
			return ProductRuleDAO.GetFrequencyOfIncomePayments(currQuote, out frequencyOfIncomePayments);
		}

		public static DalroRelResultList GetAnnuityPaymentTiming(Quote currQuote, out List<char> annuityPaymentTimings, out bool notApplicable)
		{
			return ProductRuleDAO.GetAnnuityPaymentTiming(currQuote, out annuityPaymentTimings, out notApplicable);
		}
		public static DalroRelResultList GetAnnuityPaymentIncreasePercentage(Quote currQuote, out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetAnnuityPaymentIncreasePercentage(currQuote, out amountRange);
		}

		public static DalroRelResultList GetAidsClassCode(Quote currQuote, out char life1AidsClassCode, out char life2AidsClassCode)
		{
			return ProductRuleDAO.GetAidsClassCode(currQuote, out life1AidsClassCode, out life2AidsClassCode);
		}

		public static DalroRelResultList GetIncomeTaxInputRange(Quote currQuote, out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetIncomeTaxInputRange(currQuote, out amountRange);
		}

		public static DalroRelResultList GetSelectedIncome(Quote currQuote, string currProductRelationCode,
			out DecimalDataRange amountRange)
		{
			return ProductRuleDAO.GetSelectedIncome(currQuote, currProductRelationCode, out amountRange);
		}

		public static DalroRelResultList CheckImpairmentCodeValid(Quote currQuote,
			out bool isImpairmentCodeValid)
		{
			return ProductRuleDAO.CheckImpairmentCodeValid(currQuote, out isImpairmentCodeValid);
		}

		public static DalroRelResultList GetAnnuityOption(Quote currQuote, out char annuityOption)
		{
			return ProductRuleDAO.GetAnnuityOption(currQuote, out annuityOption);
		}
		
		public static DalroRelResultList GetMiniDynamicLifeIndicator(Quote currQuote, out bool isMiniDynamicLife)
		{
			return ProductRuleDAO.GetMiniDynamicLifeIndicator(currQuote, out isMiniDynamicLife);
		}

		/// <summary>
		/// Apply the MedicalSchemeNumberIndicator Rule.
		/// </summary>      
		public static DalroRelResultList GetMedicalSchemeNumberIndicator(Quote currQuote, out List<char> medicalSchemeNumberIndicator)
		{
			return ProductRuleDAO.GetMedicalSchemeNumberIndicator(currQuote, out medicalSchemeNumberIndicator);
		}


		/// <summary>
		/// Determine if this component participates in the automatic AIM.
		/// </summary>       
		public static DalroRelResultList GetParticipatesInAIMIndicator(
			Quote currQuote, string currBenefitCode,
			string currBenefitTakenOnCode, string currProductRelationCode,
			out bool participateInAIM)
		{
			return ProductRuleDAO.GetParticipatesInAIMIndicator(currQuote, currBenefitCode, currBenefitTakenOnCode, currProductRelationCode, out participateInAIM);
		}

		public static DalroRelResultList GetAvailableImpairmentCodes(Quote currQuote,
			out List<string> availableImpairmentCodes)
		{
			return ProductRuleDAO.GetAvailableImpairmentCodes(currQuote, out availableImpairmentCodes);
		}

		public static DalroRelResultList GetReductionOnDeathLife(Quote currQuote, string currBenefitCode, out char[] reductionOnDeathOptions)
		{
			return ProductRuleDAO.GetReductionOnDeathLife(currQuote, currBenefitCode, out reductionOnDeathOptions);
		}

		/// <summary>
		/// Apply the Validate Single Life Annuity Term Option Rule
		/// </summary>       
		public static DalroRelResultList GetSingleLifeAnnuityTermOption(Quote currQuote, out bool optionAllowed)
		{
			return ProductRuleDAO.GetSingleLifeAnnuityTermOption(currQuote, out optionAllowed);
		}


		/// <summary>
		/// Apply the rule to get the Reduction On Death Percentage
		/// </summary>       
		public static DalroRelResultList GetReductionOnDeathPercentage(Quote currQuote, string currBenefitCode,
			out DecimalDataRange dataRange)
		{
			return ProductRuleDAO.GetReductionOnDeathPercentage(currQuote, currBenefitCode, out dataRange);
		}

		/// <summary>
		/// Rule: Apply Variable Annuity Income Levels Rule
		/// </summary>       
		public static DalroRelResultList GetVariableAnnuityIncomeLevels(Quote currQuote, out char[] variableAnnuityIncomeLevels, out bool notApplicable)
		{
			return ProductRuleDAO.GetVariableAnnuityIncomeLevels(currQuote, out variableAnnuityIncomeLevels, out notApplicable);

		}


		/// <summary>
		/// Apply the Guaranteed Annuity Period Rule
		/// </summary>      
		public static DalroRelResultList GetGuaranteedAnnuityPeriod(Quote currQuote, string currBenefitCode, out IntDataRange dataRange)
		{
			return ProductRuleDAO.GetGuaranteedAnnuityPeriod(currQuote, currBenefitCode, out dataRange);
		}

		/// <summary>
		/// Determine if Payout Pattern Available Indicator
		/// </summary>      
		public static DalroRelResultList GetPayoutPatternAvailable(Quote currQuote,
			out bool isApplicable, out bool payoutPatternAvailable)
		{
			return ProductRuleDAO.GetPayoutPatternAvailable(currQuote, out isApplicable, out payoutPatternAvailable);
		}

		/// <summary>
		/// Returns NE, Most Recent, Current cover options.
		///   Does not rely on INI files...
		/// </summary>      
		public static DalroRelResultList GetCoverOptionCodes(Quote curQuote, ClientBenefitDetail curBenefitDetail,
			bool bringCurrent, out IList<DataPair> coverOptionCodes)
		{
			return LookUpDAO.GetCoverOptionCodes(curQuote, curBenefitDetail, bringCurrent, out coverOptionCodes);
		}

		/// <summary>
		/// Determine the percentage payable on the first death for the current quote
		/// </summary>       
		public static DalroRelResultList GetPercentagePayableOnFirstDeath(Quote currQuote,
			out decimal percentagePayable)
		{
			return ProductRuleDAO.GetPercentagePayableOnFirstDeath(currQuote, out percentagePayable);
		}

		public static DalroRelResultList IsSkipOptionAvailable(Quote currQuote, out bool isSkipOptionAvailable)
		{
			return ProductRuleDAO.IsSkipOptionAvailable(currQuote, out isSkipOptionAvailable);
		}

		/// <summary>
		/// Every list is created empty first, so the object is fully populated even when an early
		/// rule failure makes the method return.
		/// </summary>
		public static DalroRelResultList GetFutureChoicePaymentDetailLookupData(Quote quote, out FutureChoicePaymentDetailLookupData lookupData)
		{
			// create the room for the variables
			lookupData = new FutureChoicePaymentDetailLookupData();
			lookupData.FrequencyCodesList = new List<DataPair>();
			lookupData.PolicyTypesList = new List<DataPair>();
			lookupData.ModeOfPaymentsList = new List<DataPair>();
			lookupData.BankAccountTypesList = new List<DataPair>();
			lookupData.LevelOfLifeCoverList = new List<DataPair>();
			lookupData.AIMTypeCodesList = new List<DataPair>();
			lookupData.AIMIncreaseTypeCodesList = new List<DataPair>();
			lookupData.AIMIncreaseMonthsList = new List<DataPair>();
			lookupData.EmployerCodesList = new List<DataPair>();
			lookupData.StopOrderAgencyCodesList = new List<DataPair>();

			DalroRelResultList resultList = new DalroRelResultList();

			// Determine which Payment Frequency codes are available for a specific quote
			char[] pfc = new char[] { };
			resultList.AddAll(GetPaymentFrequency(quote, out pfc));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;
			// Load the payment frequency list
			IList<DataPair> frequencyCodeList;
			if (pfc == null || pfc.Length == 0)
			{
				frequencyCodeList = new List<DataPair>();
			}
			else
			{
				frequencyCodeList = LookUpDAO.GetFrequencyCodeList(pfc);
			}
			lookupData.FrequencyCodesList = frequencyCodeList;

			// Determine which Client Policy Type codes are available for a specific quote
			char[] pcc = new char[] { };
			resultList.AddAll(GetClientPolicyTypeOptions(quote, out pcc));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;
			// Load the policy type list
			IList<DataPair> policyTypesList;
			if (pcc == null || pcc.Length == 0)
			{
				policyTypesList = new List<DataPair>();
			}
			else
			{
				policyTypesList = LookUpDAO.GetPolicyTypeCodeList(pcc, "E");
			}
			lookupData.PolicyTypesList = policyTypesList;

			// Determine which mode of payment codes to display for the current quote
			char[] mopc = new char[] { };
			resultList.AddAll(GetModeOfPaymentCodes(quote, out mopc));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;
			// Load the mode of payment list
			IList<DataPair> mopList;
			if (mopc == null || mopc.Length == 0)
			{
				mopList = new List<DataPair>();
			}
			else
			{
				mopList = LookUpDAO.GetModeOfPaymentCodeList(mopc, "E");
			}
			lookupData.ModeOfPaymentsList = mopList;

			// Bank account types and employer codes are loaded only for mode of payment '3'. For
			// any other mode each list holds a single 'Z' "Not Applicable" entry.
			if (quote.ModeOfPaymentCode.Val == '3')
			{
				lookupData.BankAccountTypesList = LookUpDAO.GetBankAccountTypes(quote.PackageCode.Val.ToString(), "E");
				lookupData.EmployerCodesList = LookUpDAO.GetEmployerCodes();
			}
			else
			{
				lookupData.BankAccountTypesList.Add(new DataPair('Z', "Not Applicable"));
				lookupData.EmployerCodesList.Add(new DataPair('Z', "Not Applicable"));
			}
			
			// Determine if the Level of Cover selection is needed
			CharDataRange levelChoice;
			resultList.AddAll(GetLevelOfCover(quote, out levelChoice));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;
			IList<DataPair> lolList;
			if (levelChoice.ValidValues == null || levelChoice.ValidValues.Length == 0)
			{
				lolList = new List<DataPair>();
			}
			else
			{
				lolList = LookUpDAO.GetLevelOfLifeCoverList(levelChoice.ValidValues, "E");
			}
			lookupData.LevelOfLifeCoverList = lolList;

			// Determine which types of AIM codes to display for the current quote
			char[] aimc = new char[] { };
			resultList.AddAll(GetAIMTypeOptions(quote, out aimc));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;


			// load the AIM Type (AIM codes) list
			IList<DataPair> aimcList;
			if (aimc == null || aimc.Length == 0)
			{
				aimcList = new List<DataPair>();
			}
			else
			{
				aimcList = LookUpDAO.GetAIMTypesList(aimc, "E");
			}
			lookupData.AIMTypeCodesList = aimcList;

			// Determine which AIM premium increase types to display for the current quote
			char[] aimic = new char[] { };
			resultList.AddAll(GetAIMPremiumCoverTypes(quote, out aimic));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;


			// load the AIM Increase Type (AIM Increase codes) list
			IList<DataPair> aimicList;
			if (aimic == null || aimic.Length == 0)
			{
				aimicList = new List<DataPair>();
			}
			else
			{
				aimicList = LookUpDAO.GetAIMIncreaseTypesList(aimic, "E");
			}
			lookupData.AIMIncreaseTypeCodesList = aimicList;

			lookupData.AIMIncreaseMonthsList = LookUpDAO.AIMIncreaseMonthsList();

			// Stop order agencies are loaded only for mode of payment '2'. The staff-specific list
			// is used only when the staff flag is set and the agency code matches this exact
			// value.
			if (quote.ModeOfPaymentCode.Val == '2')
			{
				if (quote.IsDratatiaStaff == true && quote.StopOrderAgencyCode == 9104153)
				{
					lookupData.StopOrderAgencyCodesList = LookUpDAO.GetDrataTiaStopOrderAgencies(quote.CompanyCode);
				}
				else
				{
					lookupData.StopOrderAgencyCodesList = LookUpDAO.GetStopOrderAgencies(quote.CompanyCode);
				}
			}
			else
			{
				lookupData.StopOrderAgencyCodesList.Add(new DataPair('Z', "Not Applicable"));
			}
			return resultList;
		}
		public static DalroRelResultList GetAimIncreaseMonthsList(out IList<DataPair> increaseMonthLits)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			increaseMonthLits = LookUpDAO.AIMIncreaseMonthsList();

			return resultList;
		}
		///<summary>
		/// Returns the lookup data binary options that are available for a particular quote.
		/// Used for the Future Choice product.
		///</summary>
		public static DalroRelResultList GetFutureChoicePolicyDetailLookupData(Quote quote, string language, out FutureChoicePolicyDetailLookupData data)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			data = new FutureChoicePolicyDetailLookupData();

			data.CoverReductionList = new decimal[] { };
			DecimalDataRange reductionRange;
			resultList.AddAll(GetCoverReductionPercentage(quote, out reductionRange));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;
			data.CoverReductionList = reductionRange.ValidValues;

			IList<DataPair> coverOptions = new List<DataPair>();
			// The cover options come from the basic benefit's "V01" detail when it exists.
			// Otherwise, or when that lookup yields nothing, the language-specific default options
			// are used.
			if (quote.Benefits != null && quote.Benefits.BasicBenefit != null && quote.Benefits.BasicBenefit.BenefitDetailList != null)
			{
				ClientBenefitDetail detail = quote.Benefits.BasicBenefit.BenefitDetailList.GetBenefitDetail("V01");

				if (detail != null)
					resultList.AddAll(LookUpDAO.GetCoverOptionCodes(quote, detail, false, out coverOptions));
			}
			if (coverOptions == null || coverOptions.Count == 0)
				coverOptions = LookUpDAO.CoverOptions(language);

			data.CoverOptionList = coverOptions;

			data.PolicyOptionList = new List<DataPair>();

			CharDataRange options;
			DalroRelResultList optionsResultList = GetUninsurableOptionCodes(quote, out options);
			// A failure of the uninsurable option rule returns only that rule's results, so
			// messages already gathered in resultList are not passed on.
			if (optionsResultList.ErrorLevel == Message.Severity.Error)
				return optionsResultList;

			// get options
			IList<DataPair> policyOptionsList;
			if (options.ValidValues == null || options.ValidValues.Length == 0)
				policyOptionsList = new List<DataPair>();
			else
				policyOptionsList = LookUpDAO.GetPolicyOptionList(options.ValidValues);
			data.PolicyOptionList = policyOptionsList;

			return resultList;
		}

		public static DalroRelResultList GetMultipleCashWithdrawalDurations(Quote currQuote, out List<int> multipleCashWithdrawalDurations)
		{
			return ProductRuleDAO.GetMultipleCashWithdrawalDurations(currQuote, out multipleCashWithdrawalDurations);
		}
		///<summary>
		/// Gets a list of quotes based on the portfolio
		///</summary>        
		public static DalroRelResultList GetPortfolioQuoteList(string portfolioNumber, out IList<QuoteView> portfolioList)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			portfolioList = PortfolioDAO.GetPortfolioQuoteList(portfolioNumber);
			return resultList;
		}

		public static DalroRelResultList GetJointLifeOptionAvailable(Quote currQuote, out bool jointLifeOptionAvailable)
		{
			return ProductRuleDAO.GetJointLifeOptionAvailable(currQuote, out jointLifeOptionAvailable);
		}

		///<summary>
		/// Returns either 'Aim On Premium' or 'Aim on Sum Insured' or Null character data range object
		///</summary>
		public static DalroRelResultList GetAimOnPremiumOrSumInsured(Quote currQuote, out CharDataRange range)
		{
			return ProductRuleDAO.GetAimOnPremiumOrSumInsured(currQuote, out range);
		}

		///<summary>
		/// Get different cover options
		///</summary>
		public static DalroRelResultList GetCoverOptions(Quote currQuote, out CharDataRange range)
		{
			return ProductRuleDAO.GetCoverOptions(currQuote, out range);
		}

		///<summary>
		/// Apply Cover Reduction Rule.
		///</summary>    
		public static DalroRelResultList GetCoverReductionRate(Quote currQuote, out DecimalDataRange range)
		{
			return ProductRuleDAO.GetCoverReductionRate(currQuote, out range);
		}

		///<summary>
		///Determine the Claim Payout Pattern Percentage depending on the claim pattern type selected
		///</summary> 
		public static DalroRelResultList GetClaimPayoutPatternPercentageRange(Quote currQuote,
			string currentBenefitCode, string currentTakenOnCode, string currentLifeCode, string currentPaymentPattern, out DecimalDataRange range)
		{
			return ProductRuleDAO.GetClaimPayoutPatternPercentageRange(currQuote,
				currentBenefitCode, currentTakenOnCode, currentLifeCode,
				currentPaymentPattern, out range);
		}
		///<summary>
		/// Applies the rule to determine the Payout Pattern Available Terms (in years)
		/// for a specific benefit.
		///</summary>        
		public static DalroRelResultList GetPayoutPatternAvailableTerms(Quote currQuote,
			string currBenefitCode, string currTakenOnCode, string currProductRelationCode,
			string currPaymentPattern, decimal currSplitPecentage, out IntDataRange range)
		{
			return ProductRuleDAO.GetPayoutPatternAvailableTerms(
				currQuote, currBenefitCode, currTakenOnCode, currProductRelationCode,
				currPaymentPattern, currSplitPecentage, out range);
		}

		///<summary>
		/// Applies the rule to run the total monthly premium used with the IAP
		/// product.
		///</summary>        
		public static DalroRelResultList GetMonthlyPremium(Quote currQuote, out decimal monthlyPremium)
		{
			return ProductRuleDAO.GetMonthlyPremium(currQuote, out monthlyPremium);
		}

		///<summary>
		///Determine if portfolio type should be displayed on quote.
		///</summary>        
		public static DalroRelResultList GetPortfolioAvailable(Quote currQuote, out bool portfolioAvailible)
		{
			return ProductRuleDAO.GetPortfolioAvailable(currQuote, out portfolioAvailible);
		}

		///<summary>
		/// Determine the Premium Increase Percentage for this component and life.
		///</summary>  
		public static DalroRelResultList GetPremiumIncreasePercentage(Quote currQuote,
			string currBenefitCode, string currBenefitTakenOnCode, string currProductRelationCode,
			out decimal increasePercentage)
		{
			return ProductRuleDAO.GetPremiumIncreasePercentage(currQuote, currBenefitCode,
				currBenefitTakenOnCode, currProductRelationCode, out increasePercentage);
		}

		///<summary>
		/// Get the default cover reduction rate
		///</summary>
		public static DalroRelResultList GetDefaultCoverReductionRate(Quote currQuote, out decimal reductionRate)
		{
			return ProductRuleDAO.GetDefaultCoverReductionRate(currQuote, out reductionRate);
		}

		/// <summary>
		/// Determine which benefits to display for the payout pattern
		/// </summary>
		public static DalroRelResultList GetPayoutPatternBenefitsAvailable(Quote currQuote,
			string currBenefitCode, string currBenefitTakenOnCode, int benefitNb, out string[] patterns)
		{
			return ProductRuleDAO.GetPayoutPatternBenefitsAvailable(currQuote,
				currBenefitCode, currBenefitTakenOnCode, benefitNb, out patterns);
		}
		/// <summary>
		/// Determine the default value for the systematic withdrawal dates
		/// </summary>
		public static DalroRelResultList GetPayoutPatternDefaultValues(Quote currQuote,
			string currBenefitCode, string currBenefitTakenOnCode, out PayoutPatternDefaultValue defaultValues)
		{
			return ProductRuleDAO.GetPayoutPatternDefaultValues(currQuote, currBenefitCode,
				currBenefitTakenOnCode, out defaultValues);
		}

		/// <summary>
		/// Apply the Claim Payout Pattern Types Rule
		/// Bug: 19318 not applicable for some benefit codes or for 
		/// specified conditions
		/// </summary>
		public static DalroRelResultList GetClaimPayoutPatternType(Quote currQuote, string currBenefitCode,
			out string[] patternType)
		{
			return ProductRuleDAO.GetClaimPayoutPatternType(currQuote, currBenefitCode, out patternType);
		}

		///<summary>
		///Applies rule to determine if medical limits are availible on client.
		///If it is availible gets the value available for client based on the quote paramters same for both lives, no
		///check on combination of life extensions types to base benefit or occupation. Instead rate can change depending
		///on break indicator occuptional cover coverage ect
		///</summary>    
		public static DalroRelResultList GetNonMedicalLimits(Quote currQuote, string currProductRelationCode,
			out DecimalDataRange medicalLimitRange)
		{
			return ProductRuleDAO.GetNonMedicalLimits(currQuote, currProductRelationCode, out medicalLimitRange);
		}
		/// <summary>
		/// Determine if application form is required to be submitted for quote
		/// </summary>       
		public static DalroRelResultList GetInsurabilityFormRequired(Quote currQuote,
			out char insurabilityFormRequired)
		{
			return ProductRuleDAO.GetInsurabilityFormRequired(currQuote, out insurabilityFormRequired);
		}

		///<summary>
		/// Calculates the CPP Values for a Quote
		///</summary>
		public static DalroRelResultList CalculateCPPValues(Quote currQuote,
			out List<decimal> grossAnnuity, out List<decimal> incomeTax, out List<decimal> lifePremium,
			out List<decimal> netIncome)
		{
			return ProductRuleDAO.CalculateCPPValues(currQuote, out grossAnnuity, out incomeTax,
				out lifePremium, out netIncome);
		}

		///<summary>Applies the Immediate Annuity Calculation Rule.
		///</summary>    
		public static DalroRelResultList ImmediateAnnuityCalculation(
			Quote currQuote,
			out decimal annuityPayment,
			out decimal capitalContent,
			out decimal iLAAnnuityPayment,
			out decimal iLACapitalContent,
			out decimal iLAPurchasePrice,
			out decimal iLATaxablePercentage,
			out decimal iLATaxAmount,
			out decimal iLATaxRate,
			out int[] immAnnErrorCode,
			out int numberOfErrors,
			out decimal purchasePrice,
			out decimal taxablePercentage,
			out decimal taxAmount,
			out decimal taxRate,
			out bool taxDirectiveRequiredInd)
		{
			return ProductRuleDAO.ImmediateAnnuityCalculation(currQuote, out annuityPayment,
				out capitalContent, out iLAAnnuityPayment, out iLACapitalContent, out iLAPurchasePrice,
				out iLATaxablePercentage, out iLATaxAmount, out iLATaxRate, out immAnnErrorCode,
				out numberOfErrors, out purchasePrice, out taxablePercentage, out taxAmount, out taxRate,
				out taxDirectiveRequiredInd);
		}

		///<summary>Apply the GetReductionInYield rule.
		///</summary>    
		public static DalroRelResultList GetReductionInYield(Quote currQuote,
			string currBenefitCode, string currTakenOnCode, decimal highRIR, decimal lowRIR,
			out decimal maxValue, out decimal minVal)
		{
			return ProductRuleDAO.GetReductionInYield(currQuote, currBenefitCode, currTakenOnCode, highRIR, lowRIR,
				out maxValue, out minVal);
		}

		///<summary>
		///Rule: Validate Compulsory Benefit Relationships
		///</summary>    
		public static DalroRelResultList ValidateCompulsoryBenefitRelationships(Quote currQuote)
		{
			return ProductRuleDAO.ValidateCompulsoryBenefitRelationships(currQuote);
		}

		///<summary>
		/// Get payout pattern type codes
		///</summary>
		public static DalroRelResultList GetPayoutPatternTypeCodes(out IList<DataPair> codes)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			codes = LookUpDAO.GetPayoutPatternTypeCodes();

			return resultList;
		}

		/// <summary>
		/// Calculate the age as nextbirthday.
		/// </summary>       
		public static DalroRelResultList CalculateClientAge(Quote currQuote,
			Client client,
			out int ageNextBirthday)
		{
			// calculate the age
			return ProductRuleDAO.CalculateClientAge(currQuote, client, out ageNextBirthday);
		}

		/// <summary>
		///  Calculate the age as nextbirthday.
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="client"></param>
		/// <param name="ageNextBirthday"></param>
		/// <returns></returns>
		public static DalroRelResultList CalculateFLIPClientAge(Quote currQuote, Client client,
			out int ageNextBirthday)
		{
			return ProductRuleDAO.CalculateFLIPClientAge(currQuote, client, out ageNextBirthday);
		}

		public static DalroRelResultList CalculateFLIPClientAgeLastBirthday(Quote currQuote, Client client,
			out int ageLastBirthday)
		{
			return ProductRuleDAO.CalculateFLIPClientAgeLastBirthday(currQuote, client, out ageLastBirthday);
		}

		///<summary>Applies the Rule CheckAnnuityInterrestRateCRC rule.
		///</summary>    
		public static DalroRelResultList CheckAnnuityInterrestRateCRC(char companyCode, string line1, string line2, string line3,
			string line4, string line5, string line6, out bool checkPassed)
		{
			return ProductRuleDAO.CheckAnnuityInterrestRateCRC(companyCode, line1, line2, line3, line4, line5, line6, out checkPassed);
		}

		///<summary>
		/// Check if the Over Bridging period limits are fulfilled
		///</summary> 
		public static DalroRelResultList CheckOBPV_Limits(Quote currQuote,
			string currProductRelationCode, string currBenefitCode, out bool OBPVAllowed)
		{
			return ProductRuleDAO.CheckOBPV_Limits(currQuote, currProductRelationCode, currBenefitCode,
				out OBPVAllowed);
		}

		/// <summary>
		/// Apply the Aids Risk Area Rule
		/// </summary>       
		public static DalroRelResultList GetAidsRiskArea(Quote currQuote,
			string currProductRelationCode, out char aidsRiskAreaCode)
		{
			int controlRegion;
			GetControlRegion(currQuote.QuoteIntermediary.RegionCode.Val, out controlRegion);
			return ProductRuleDAO.GetAidsRiskArea(currQuote, currProductRelationCode, controlRegion, out aidsRiskAreaCode);
		}

		///<summary>
		/// Apply the Rule to determine what kind of Risk to associate with a
		/// particular Benefit in this quote.
		///</summary>  
		public static DalroRelResultList GetRiskTypePerBenefit(Quote currQuote,
			string currProductRelationCode, out AbstractBODictionary<string, string> riskType)
		{
			return ProductRuleDAO.GetRiskTypePerBenefit(currQuote, currProductRelationCode, out riskType);
		}

		///<summary>
		/// Apply the Rule to determine the Sum Assured Per Risk Type using the information
		/// supplied in this quote.
		///</summary> 
		public static DalroRelResultList GetSumAssuredForRiskType(Quote currQuote,
			string currProductRelationCode, out AbstractBODictionary<string, decimal> sumAssured)
		{
			return ProductRuleDAO.GetSumAssuredForRiskType(currQuote, currProductRelationCode, out sumAssured);
		}

		/// <summary>
		/// Apply the GetMaxPremiumIncreaseAfterGuaranteePeriod Rule
		/// </summary>        
		public static DalroRelResultList GetMaxPremiumIncreaseAfterGuaranteePeriod(Quote currQuote,
			out decimal maxIncreasePercentage)
		{
			return ProductRuleDAO.GetMaxPremiumIncreaseAfterGuaranteePeriod(currQuote, out maxIncreasePercentage);
		}

		///<summary>
		/// Apply the Rule to determine what risk type to associate 
		/// with this particular life. The rule will not cater for any mixed risk
		/// scenario - hence where the risk type is blank. In the case of a mixed
		/// risk the rule will have to be applied per benefit instead.
		///</summary> 
		public static DalroRelResultList GetRiskTypePerLife(Quote currQuote,
			string currProductRelationCode, out List<string> riskType)
		{
			return ProductRuleDAO.GetRiskTypePerLife(currQuote, currProductRelationCode, out riskType);
		}

		///<summary>
		///  Applies the rule to get a description for the document code.
		///</summary>    
		public static DalroRelResultList GetDocumentTypeDescriptions(out string description, string languageCode, DateTime quoteDate, string code)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			IList<DataPair> descriptionList = LookUpDAO.GetDocumentTypeDescriptions(languageCode, quoteDate, code);
			description = "";
			// Descriptions are joined with a newline between entries and none after the last. For
			// example, rows "A" and "B" give "A\nB", and no rows give "".
			for (int i = 0; i < descriptionList.Count; i++)
			{
				if (i < descriptionList.Count - 1)
				{
					description = description + descriptionList[i].Item2.ToString() + System.Environment.NewLine;
				}
				else
				{
					description = description + descriptionList[i].Item2.ToString();
				}

			}
			return resultList;
		}

		///<summary>
		///  Applies the rule to get a description for the other document code.
		///</summary>    
		public static DalroRelResultList GetOtherDocumentTypeDescriptions(out string description, string languageCode, string code)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			IList<DataPair> descriptionList = LookUpDAO.GetOtherDocumentTypeDescriptions(languageCode, code);
			description = "";
			// Only the first description is used. An empty result leaves the description as "".
			if (descriptionList.Count > 0)
			{
				description = descriptionList[0].Item2.ToString();
			}
			return resultList;
		}

		///<summary>
		/// Apply the document link rule for Annuity Interest Codes
		///</summary>
		public static DalroRelResultList GetAnnuityInterestCodesLink(out string link)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			DataPair linkPair = LookUpDAO.GetAnnuityInterestCodesLink();

			// The link is "" whenever the lookup row or its second item is missing.
			if (linkPair != null && linkPair.Item2 != null)
			{
				link = linkPair.Item2.ToString();
				return resultList;
			}
			else
			{
				link = "";
			}
			return resultList;
		}

		///<summary>
		/// Apply the document link rule for Application Forms
		///</summary>
		public static DalroRelResultList GetApplicationFormsLink(out string link)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			DataPair linkPair = LookUpDAO.GetApplicationFormsLink();

			if (linkPair != null && linkPair.Item2 != null)
			{
				link = linkPair.Item2.ToString();
				return resultList;
			}
			else
			{
				link = "";
			}
			return resultList;
		}

		///<summary>
		/// Determine if it's appropriate to use to newly proprosed interest rate codes.
		///</summary>   
		public static DalroRelResultList GetInterestRateAvailableIndicator(Quote currQuote, out bool isInterestRateAvailable)
		{
			return ProductRuleDAO.GetInterestRateAvailableIndicator(currQuote, out isInterestRateAvailable);
		}

		/// <summary>
		/// Get patch version
		/// </summary>
		public static DalroRelResultList GetApplicationVersion(out string version)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			version = LookUpDAO.GetApplicationVersion();
			return resultList;
		}

		public static char GetCompanyCode(string countryCode)
		{
			return LookUpDAO.GetCompanyCode(countryCode);
		}

		/// <summary>
		/// Get current state of app version
		/// </summary>
		public static DalroRelResultList GetApplicationVersionState(out int state)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			state = LookUpDAO.GetApplicationVersionState();
			return resultList;
		}

		public static DalroRelResultList GetAppVersionUpdateLink(out string updateLink)
		{
			updateLink = LookUpDAO.GetAppVersionUpdateLink();
			return new DalroRelResultList();
		}

		/// <summary>
		/// Method to persist version state
		/// </summary>
		public static DalroRelResultList UpdateVersionState(int state)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			DalroRelSystemDAO.UpdateVersionState(state);
			return resultList;
		}

		public static DalroRelResultList GetConfigValue(string configKey, out string configValue)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			configValue = LookUpDAO.GetConfigValue(configKey);

			return resultList;
		}

		public static DalroRelResultList GetVersionDaysLeft(string versionNb, string userSignon, string password, out int daysLeft)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			daysLeft = 0;

			// Unlike the download methods, this one makes no null check before using the call
			// object.
			REI.AbstractWSCall callObject = MakeWSCallObject();
			resultList.AddAll(callObject.CheckVersionExpiry(versionNb, userSignon, password, out daysLeft));

			return resultList;
		}

		private static DalroRelResultList GetVersionCheckUrl(out string url)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			// The appSettings value wins. The database config table is read only when the key is
			// absent from the configuration file.
			url = ConfigurationManager.AppSettings["VERSION CHECK URL"];
			if (url != null)
				return resultList;

			DalroRelResultList dbResultList = GetConfigValue("VERSION CHECK URL", out url);
			resultList.AddAll(dbResultList);
			return resultList;
		}


		///<summary>
		/// Applies the rule to determine the policy description code used to
		/// run a WS call to get the policy description.
		///</summary>   
		public static DalroRelResultList GetPolicyTypeDescriptionCode(Quote quote, out string value)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			resultList.AddAll(ProductRuleDAO.GetPolicyTypeDescriptionCode(quote, out value));
			return resultList;
		}

		///<summary>
		/// Get the description of a policy type based on the language code
		///</summary>        
		public static DalroRelResultList GetPolicyTypeDescriptions(out IList<DataPair> lookupData,
			string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetPolicyTypeDescriptions(languageCode);

			return resultList;
		}

		/// <summary>
		/// Get the description of an application form based on the language code
		/// </summary>        
		public static DalroRelResultList GetApplicationFormDescriptions(out IList<DataPair> lookupData,
			string languageCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetApplicationFormDescriptions(languageCode);

			return resultList;
		}

		///<summary>
		/// Applies the rule to determine allowable AIM increase months
		///</summary>        
		public static DalroRelResultList GetAIMIncreaseMonth(Quote currQuote, out IntDataRange range)
		{
			return ProductRuleDAO.GetAIMIncreaseMonth(currQuote, out range);
		}

		/// <summary>
		/// Determine what payout patterns are available for a specific benefit
		/// </summary>
		public static DalroRelResultList GetAdditionalPayoutPatternsAvailable(Quote currQuote,
			string currBenefitCode, string currBenefitTakenOnCode, int benefitNb, out string[] patternsAvailible)
		{
			return ProductRuleDAO.GetAdditionalPayoutPatternsAvailable(currQuote, currBenefitCode,
				currBenefitTakenOnCode, benefitNb, out patternsAvailible);
		}

		/// <summary>
		/// Determine all payout patterns that are available incl Basic Benefit
		/// </summary>
		public static DalroRelResultList GetAllPayoutPatternsAvailable(Quote currQuote,
			string currBenefitCode, string currBenefitTakenOnCode, int benefitNb, out string[] patternsAvailible)
		{
			return ProductRuleDAO.GetAllPayoutPatternsAvailable(currQuote, currBenefitCode, currBenefitTakenOnCode,
				benefitNb, out patternsAvailible);
		}

		///<summary>
		/// Determine what payment options (for fixed commission fee) are available for a quote.
		///</summary> 
		public static DalroRelResultList GetFixedCommissionFee(Quote currQuote, out DecimalDataRange range)
		{
			return ProductRuleDAO.GetFixedCommissionFee(currQuote, out range);
		}

		///<summary>
		/// Apply the rule to get the Collected Premium for a Quote
		///</summary>
		public static DalroRelResultList GetCollectedPremium(Quote currQuote, decimal totalPremium, out decimal collectedPremium)
		{
			return ProductRuleDAO.GetCollectedPremium(currQuote, totalPremium, out collectedPremium);
		}

		///<summary>
		/// Returns the CPO value list based on benefit 'CPO'.
		///</summary>    
		public static DalroRelResultList CPPAnnuityCalculation(Quote currQuote, out IList<CPOIncomeAmounts> incomeAmounts,
			out decimal grossIncomeAnnuity, out decimal grossWholeLifeAnnuity, out decimal incomeAnnuityPurchasePrice,
			out decimal incomeAnnuityTaxablePercentage, out decimal incomeAnnuityTaxAmount, out decimal netIncome,
			out decimal purchasePrice, out decimal taxAmount, out decimal taxRate, out decimal wholeLifeAnnuityPurchasePrice,
			out decimal wholeLifeAnnuityTaxablePercentage, out decimal wholeLifeAnnuityTaxAmount,
			out decimal wholeLifeEscalationRate, out decimal wholeLifePremium, out decimal wholeLifeSumInsured,
			out decimal grossIncomeBoostAnnuity)
		{
			return ProductRuleDAO.CPPAnnuityCalculation(currQuote, out incomeAmounts, out grossIncomeAnnuity,
				out grossWholeLifeAnnuity, out incomeAnnuityPurchasePrice, out incomeAnnuityTaxablePercentage,
				out incomeAnnuityTaxAmount, out netIncome, out purchasePrice, out taxAmount, out taxRate,
				out wholeLifeAnnuityPurchasePrice, out wholeLifeAnnuityTaxablePercentage, out wholeLifeAnnuityTaxAmount,
				out wholeLifeEscalationRate, out wholeLifePremium, out wholeLifeSumInsured, out grossIncomeBoostAnnuity);
		}

		///<summary>
		/// Determine what durations are required to show early retirement value graph first column
		///</summary>
		///<arg name="currQuote">The Quote that's being processed.</arg>
		///<arg name="currProductRelationCode">The product code - generally denotes the life def.</arg>
		///<arg name="lifeDateOfBirth">Life's date of birth\</arg>
		///<arg name="earlyRetirementValueDurations">Set of durations used for early retirement value column</arg>        
		///<returns></returns>
		public static DalroRelResultList GetEarlyRetirementValueDurations(Quote currQuote, string currProductRelationCode,
			DateTime lifeDateOfBirth, out List<int> earlyRetirementValueDurations)
		{
			return ProductRuleDAO.GetEarlyRetirementValueDurations(currQuote, currProductRelationCode, lifeDateOfBirth,
				out earlyRetirementValueDurations);
		}

		///<summary>
		///  Get the description of a package based on the language code
		///</summary> 
		public static DalroRelResultList GetPackageMarketingDescription(string packageCode, string language,
			out DataPair packageDescription)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			packageDescription = LookUpDAO.GetPackageDescription(packageCode, language);

			return resultList;
		}

		///<summary>
		///  Get the description of a policy type based on the language code
		///</summary>        
		public static DalroRelResultList GetPolicyTypeDescription(string polDecCode, string language,
			out DataPair polDesc)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			polDesc = LookUpDAO.GetPolicyTypeDescription(polDecCode, language);

			return resultList;
		}

		/// <summary>
		/// Apply Occupational Disability Class Rule.
		/// </summary>  
		public static DalroRelResultList GetOccupationDisabilityData(string occupationCode, out SelectedPremiumRatingData occupationDisability)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			occupationDisability = LookUpDAO.GetOccupationDisabilityData(occupationCode);
			return resultList;
		}

		///<summary>
		/// Apply the Income Level Grouping or Range Rule.
		///</summary> 
		public static DalroRelResultList GetIncomeGroupingCode(decimal incomeAmount, out string incomeGroupCode)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			incomeGroupCode = LookUpDAO.GetIncomeGroupingCode(incomeAmount);

			return resultList;
		}

		///<summary>
		/// Apply the version number rule.
		///</summary> 
		public static DalroRelResultList GetVersionNb(DateTime quoteNb, out string versionNb)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			versionNb = LookUpDAO.GetVersionNb(quoteNb);

			return resultList;
		}

		///<summary>
		/// Apply the AIDS test rule.
		///</summary>
		public static DalroRelResultList CheckAIDSTestApplicable(Quote currQuote, out bool isAIDSTestApplicable)
		{
			return ProductRuleDAO.CheckVoluntaryAIDSTestApplicable(currQuote, out isAIDSTestApplicable);
		}

		///<summary>
		/// Apply the Benefit Marketing Name rule to get the code associated
		/// with the benefit code.
		///</summary>
		public static DalroRelResultList GetBenefitMarketingNameCode(Quote currQuote,
				string currBenefitCode, out string benefitMarketingNameCode)
		{
			return ProductRuleDAO.GetBenefitMarketingNameCode(currQuote, currBenefitCode, out benefitMarketingNameCode);
		}


		///<summary>
		/// Get the Description based on the language code provided.
		///</summary>
		public static DalroRelResultList GetBenefitMarketingNameCode(string benefitMarketingNameCode, string language,
			out DataPair polDesc)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			polDesc = LookUpDAO.GetBenefitMarketingNameDescription(benefitMarketingNameCode, language);
			return resultList;
		}

		/// <summary>
		/// Fetch and save new interest rate codes from server
		/// </summary>
		/// <returns></returns>
		public static DalroRelResultList GetNewInterestRateCodes(string userSignon, string password)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			string[] codesList = null;

			REI.AbstractWSCall callObject = MakeWSCallObject();

			resultList.AddAll(callObject.GetNewInterestRateCodes(userSignon, password, out codesList));

			// codesList must be set by the call when no error is reported, since its Length is
			// read here. An empty array saves nothing.
			if (!resultList.HasError && codesList.Length > 0)
			{
				resultList.AddAll(SaveAnnuityInterestCodes(codesList));
			}

			return resultList;
		}


		public static DalroRelResultList CheckInvestmentPolicy(Quote currQuote, out char isInvestmentPolicy)
		{
			return ProductRuleDAO.CheckInvestmentPolicy(currQuote, out isInvestmentPolicy);
		}
		public static DalroRelResultList CheckConversionAllowedMQP(Quote currQuote, char oldCompanyCode, char oldPolicyTypeCode,
			out bool isConversionAllowed)
		{
			return ProductRuleDAO.CheckConversionAllowedMQP(currQuote, oldCompanyCode, oldPolicyTypeCode, out isConversionAllowed);
		}

		public static DalroRelResultList CheckCommissionChangeToAsAndWhen(Quote currQuote, ConvertedPolicy conversion,
			out Char changeCommissionToAsAndWhen)
		{
			return ProductRuleDAO.CheckCommissionChangeToAsAndWhen(currQuote, conversion, out changeCommissionToAsAndWhen);
		}

		public static DalroRelResultList Get3rdPartyExportQuote(Quote currQuote, String userSignon, out string xmlString)
		{
			return QuoteDAO.Get3rdPartyExportQuote(currQuote, userSignon, out xmlString);
		}

		public static IList<DataPair> GetMedicalDocumentCode(string documentsCode, string languageCode, DataItem<DateTime> quoteDate)
		{
			return LookUpDAO.GetMedicalDocumentCodes(documentsCode, languageCode, quoteDate);
		}

		///<summary>
		///Apply the AIM increase type rule. You need to do this in order for the rule 
		///to take into acccount any changes made during conversion.
		///</summary> 
		public static DalroRelResultList CheckAimIncreaseType(Quote quote)
		{
			return ProductRuleDAO.CheckAimIncreaseType(quote);
		}


		public static DalroRelResultList GetSection14TransferQuestions(Quote currQuote, out Char displayQuestions)
		{
			return ProductRuleDAO.GetSection14TransferQuestions(currQuote, out displayQuestions);
		}
		/// <summary>
		/// Method to check the policies cover to income are under investment benefit agreed limit or covered by original 
		///insurance risk premium percentage tera rate.
		/// </summary>
		/// <param name="currQuote"></param>
		/// <returns></returns>
		public static DalroRelResultList CheckCoverLimitToIncome(Quote currQuote, String life, out Boolean isUnderCoverLimit, out String errorMessage)
		{
			return ProductRuleDAO.CheckCoverLimitToIncome(currQuote, life, out isUnderCoverLimit, out errorMessage);
		}

		public static DalroRelResultList GetLoyaltyBonusAllocationPercentages(Quote currQuote, out List<decimal> results)
		{
			return ProductRuleDAO.GetLoyaltyBonusAllocationPercentages(currQuote, out results);
		}

		public static DalroRelResultList GetLevelFundChargePercentages(Quote currQuote, out List<decimal> results,
			out decimal recurringPremiumPercentage, out decimal singlePremiumPercentage)
		{
			return ProductRuleDAO.GetLevelFundChargePercentages(currQuote, out results,
				out recurringPremiumPercentage, out singlePremiumPercentage);
		}

		public static DalroRelResultList GetLevelFundChargeBands(Quote currQuote, out List<decimal> results)
		{
			return ProductRuleDAO.GetLevelFundChargeBands(currQuote, out results);
		}

		public static DalroRelResultList GetAssetAllocationPercentages(Quote currQuote, out List<decimal> results)
		{
			return ProductRuleDAO.GetAssetAllocationPercentages(currQuote, out results);
		}

		/// <summary>
		/// Method to get if to print or suppress the quote.
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="printQuote"></param>
		/// <returns></returns>
		public static DalroRelResultList CheckPrintQuote(Quote currQuote, out Boolean printQuote)
		{
			return ProductRuleDAO.CheckPrintQuote(currQuote, out printQuote);
		}

		public static DalroRelResultList GetPackageClassAgeRange(Quote quote, string productRelationCode,
			out decimal maximumPackageClassAge, out decimal minimumPackageClassAge)
		{
			return ProductRuleDAO.GetPackageClassAgeRange(quote, productRelationCode, out maximumPackageClassAge, out minimumPackageClassAge);
		}

		///<summary>
		/// Apply valid cover level rule
		///</summary>
		public static DalroRelResultList GetValidCoverLevels(Quote currQuote, out List<decimal> results)
		{
			return ProductRuleDAO.GetValidCoverLevels(currQuote, out results);
		}

		/// <summary>
		/// Apply Non Vesting Fund Rule.
		/// </summary>
		/// <param name="currQuote">The CurrentQuote</param>
		/// <param name="isNonVestingFund">True therre will be non vesting bonus application</param>
		/// <returns>DalroRelResultList object</returns>
		public static DalroRelResultList GetNonVestingFund(Quote currQuote, out bool isNonVestingFund)
		{
			return ProductRuleDAO.GetNonVestingFund(currQuote, out isNonVestingFund);
		}


		public static DalroRelResultList GetCashBackBonusPercentage(Quote dalroRel, out bool isApplicable, out decimal cashBackBonusPercentage)
		{
			return ProductRuleDAO.GetCashbackBonusPercentage(dalroRel, out isApplicable, out cashBackBonusPercentage);
		}
		/// <summary>
		/// Returns the available investment fund code information
		/// </summary>
		public static DalroRelResultList GetInvestmentFundAvailabilty(Quote currQuote, out int[] funds)
		{
			return ProductRuleDAO.GetInvestmentFundAvailabilty(currQuote, out funds);
		}


		///<summary>
		/// Returns the lookup data binary options that are available for a particular quote.
		/// Used for the Future Choice product.
		///</summary>
		public static DalroRelResultList GetFCIPPolicyDetailsLookupData(Quote currQuote, out FCIPPolicyDetailLookupData lookupData)
		{
			lookupData = new FCIPPolicyDetailLookupData();
			lookupData.PolicyOptionList = new List<DataPair>();
			lookupData.CoverReductionList = new decimal[] { };
			lookupData.InvestmentFundRiskProfileList = new List<InvestmentFundRiskProfileData>();

			CharDataRange options;
			DalroRelResultList resultList = GetUninsurableOptionCodes(currQuote, out options);
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			// get options
			IList<DataPair> policyOptionsList;
			if (options.ValidValues == null || options.ValidValues.Length == 0)
				policyOptionsList = new List<DataPair>();
			else
				policyOptionsList = LookUpDAO.GetPolicyOptionList(options.ValidValues);


			// do cover reduction
			DecimalDataRange reductionRange;
			resultList.AddAll(GetCoverReductionPercentage(currQuote, out reductionRange));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			int[] funds;
			resultList.AddAll(GetInvestmentFundAvailabilty(currQuote, out funds));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;

			IList<InvestmentFundRiskProfileData> fundRiskProfileList = new List<InvestmentFundRiskProfileData>();
			// When no funds are available, the risk profile list stays empty, and the sort below
			// then returns an empty list.
			if (funds.Length > 0)
			{
				IList<int> fundCodes = new List<int>();
				foreach (int code in funds)
					fundCodes.Add(code);

				fundRiskProfileList = LookUpDAO.GetFundRiskProfileDataList();
				// Entries are removed in reverse order so that RemoveAt does not shift indexes
				// still to be visited.
				for (int i = fundRiskProfileList.Count - 1; i > -1; i--)
				{
					if (!fundCodes.Contains(fundRiskProfileList[i].InvestmentFundCode))
					{
						fundRiskProfileList.RemoveAt(i);
					}
				}
			}

			lookupData.CoverReductionList = reductionRange.ValidValues;
			lookupData.PolicyOptionList = policyOptionsList;
			lookupData.InvestmentFundRiskProfileList = SortFundCodes(fundRiskProfileList, funds);

			return resultList;
		}

		/// <summary>
		/// The result follows the order of fundCodes, not the order of the lookup. For each code
		/// only the first matching profile is taken, and codes without a profile are left out.
		/// </summary>
		private static IList<InvestmentFundRiskProfileData> SortFundCodes(IList<InvestmentFundRiskProfileData> fundRiskProfileList, int[] fundCodes)
		{
			IList<InvestmentFundRiskProfileData> sorted = new List<InvestmentFundRiskProfileData>();
			foreach (int fundCode in fundCodes)
			{
				foreach (InvestmentFundRiskProfileData data in fundRiskProfileList)
				{
					if (data.InvestmentFundCode == fundCode)
					{
						sorted.Add(data);
						break;
					}
				}
			}
			return sorted;
		}


		///<summary>
		/// Get list of investment fund codes
		///</summary>
		public static DalroRelResultList GetInvestmentFundCodeList(out IList<DataPair> lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			lookupData = LookUpDAO.GetInvestmentFundCodeList();

			return resultList;
		}

		///<summary>
		/// Returns the value for the Annual Asset Management fee and a decimal array
		/// for the Annual Management Fee per fund. The values are taken from the
		/// relevant descriptive parameter entry.
		///</summary>
		public static DalroRelResultList GetAssetManagementFee(Quote currQuote,
			out decimal fee, out decimal[] fcioFee)
		{
			return ProductRuleDAO.GetAnnualAssetManagementFee(currQuote, out fee, out fcioFee);
		}

		///<summary>
		/// Return the quote-contract language.
		///</summary>
		public static DalroRelResultList GetQuoteContractLanguage(Quote currQuote, out String language)
		{
			return ProductRuleDAO.GetQuoteContractLanguage(currQuote, out language);
		}

		///<summary>
		///  Applies the Rule CheckDrarovexIndicator rule.
		///</summary>    
		public static DalroRelResultList CheckDrarovexIndicator(Quote currQuote, out bool isDrarovexIndicator)
		{
			return ProductRuleDAO.CheckDrarovexIndicator(currQuote, out isDrarovexIndicator);
		}

		///<summary>
		/// Apply Coverage Postal Code Required Rule
		///</summary> 
		public static DalroRelResultList CheckHomePostalCodeCompulsory(Quote currQuote, out bool isHomePostalCodeCompulsory)
		{
			return ProductRuleDAO.CheckHomePostalCodeCompulsory(currQuote, out isHomePostalCodeCompulsory);
		}

		///<summary>
		/// Rule to check if premium is valid for DraroVex and an error will show if not.
		///</summary> 
		public static DalroRelResultList CheckDraroVexPremiums(Quote currQuote, out bool isPremiumValid)
		{
			return ProductRuleDAO.CheckDraroVexPremiums(currQuote, out isPremiumValid);
		}

		/// <summary>
		/// Method to call the stand-alone .exe that fetches and applies product database updates
		/// </summary>
		public static DalroRelResultList SyncApplicationPatches(string userSignon, string password)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			// Only one updater may run at a time. If a process with this name already exists, the
			// method reports that a download is in progress and makes no web service call.
			if (Process.GetProcessesByName("DalroRel.SyncUpdates").Length > 0)
			{
				resultList.Add("/System/PatchDownloadInProgress");
				return resultList;
			}

			REI.AbstractWSCall callObject = MakeWSCallObject();

			String currentVersion = string.Empty;
			string lastGUID = null;
			Microsoft.Win32.RegistryKey repLocation = RegistryLocation();
			// The patch check runs only when the registry key exists and holds a non-empty
			// "Version". Otherwise the result list comes back empty, with no message at all.
			if (repLocation != null)
			{
				if (repLocation.GetValue("Version") != null)
				{
					if (repLocation.GetValue("Version").ToString().Length > 0)
					{
						currentVersion = repLocation.GetValue("Version").ToString();

						// When "LastUpdateGUID" is missing or empty, lastGUID stays null, so any
						// non-null GUID from the server counts as new and starts the updater.
						if (repLocation.GetValue("LastUpdateGUID") != null)
						{
							if (repLocation.GetValue("LastUpdateGUID").ToString().Length > 0)
							{
								lastGUID = repLocation.GetValue("LastUpdateGUID").ToString();
							}
						}

						String patchCriterionValue = null;
						//Get GUID from online
						resultList.AddAll(callObject.GetPatchUpdateGUID(userSignon, password, currentVersion, out patchCriterionValue));

						//Test if GUID different
						if (patchCriterionValue != null && !patchCriterionValue.Equals(lastGUID))
						{
							// The data directory is pointed at the per-user application data
							// folder before the patch process starts, so anything resolving
							// "|DataDirectory|" in this process uses the roaming copy from then
							// on.
							AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DalroRel");
							Process p = new Process();

							// The sign-on and password are each wrapped in double quotes, so
							// values that contain spaces arrive at the updater as single
							// arguments.
							p.StartInfo.Arguments = '"' + userSignon + '"' + " " + '"' + password + '"';
							p.StartInfo.FileName = "DalroRel.SyncUpdates.exe";
							
							try
							{
								WriteLogFile("Call to DalroRel.SyncUpdates.exe");
								p.Start();
								// The caller blocks until the updater exits, so this method does
								// not return while patches are still being applied.
								p.WaitForExit();
								p.Close();
							}
							catch (Exception ex)
							{
								// A failure to start or wait on the updater is only traced. It
								// adds nothing to the result list, so the caller sees no error for
								// it.
								Trace.WriteLine(ex.ToString());
							}
						}
						else
						{
							WriteLogFile("No valid patch criterion found, no patch to run: " + patchCriterionValue);
							// "Up to date" is added only when the GUID call reported no error, so
							// a failed lookup is not also shown as success.
							if (!resultList.HasError)
								resultList.Add("/System/AppIsUpToDate");
						}
					}
				}
			}

			return resultList;
		}

		private static Microsoft.Win32.RegistryKey RegistryLocation()
		{
			return Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + "\\" + "Metropolitan IT Services" + "\\\\" + "DrataTiaQuotes" + "\\\\" + "DalroRel");
		}

		/// <summary>
		/// Method to call the stand-alone .exe that fetches and applies product data updates
		/// </summary>
		public static DalroRelResultList SyncApplicationData(string userSignon, string password)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			REI.AbstractWSCall callObject = MakeWSCallObject();

			String currentVersion = string.Empty;
			string lastGUID = null;
			Microsoft.Win32.RegistryKey repLocation = RegistryLocation();
			if (repLocation != null)
			{
				if (repLocation.GetValue("Version") != null)
				{
					if (repLocation.GetValue("Version").ToString().Length > 0)
					{
						try
						{
							currentVersion = repLocation.GetValue("Version").ToString();
							// The last data-sync GUID is read from the local config table, not
							// from the registry as the patch GUID is in SyncApplicationPatches.
							lastGUID = LookUpDAO.GetConfigValue("LastDataSyncGUID");

							DalroRelWebService.DataSyncTables criterionValue = callObject.GetDataSyncTables(userSignon, password, currentVersion);

							// Tables are synchronised only when the server supplies a GUID that
							// differs from the one stored after the last successful sync.
							if (criterionValue != null &&
								criterionValue.GUID != null &&
								!criterionValue.GUID.Equals(lastGUID))
							{
								String programDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DalroRel";
								String commonAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DalroRel";
								// The shared copy in the common application data folder is first
								// copied over the per-user copy, so the sync starts from the
								// shared database. A failed copy is ignored, and the sync then
								// runs against whatever per-user file already exists.
								if (System.IO.Directory.Exists(programDataPath))
								{
									try
									{
										System.IO.File.Copy(commonAppDataPath + "\\ldDalroRel.sdf", programDataPath + "\\ldDalroRel.sdf", true);
										WriteLogFile("ldDalroRel.sdf in Roaming folder was copied from ProgramData successfully.");
									}
									catch
									{ }
								}

								bool resultSync = true;
								Syncronize sync = new Syncronize(userSignon, password, ConfigurationManager.AppSettings["VersionExpiryServer"]);
								// The data directory is set to the per-user folder so that
								// "|DataDirectory|" in the connection string below resolves to the
								// roaming ldDalroRel.sdf.
								AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DalroRel");

								// A failure on one table does not stop the loop. It only clears
								// resultSync, so the remaining tables are still attempted.
								foreach (string tableName in criterionValue.Tables)
								{
									try
									{
										sync.Sync(tableName, @"Data Source=|DataDirectory|ldDalroRel.sdf;Max Database Size=4091;Password=YOUR_DB_PASSWORD;Persist Security Info=True");
									}
									catch (Exception)
									{
										resultSync = false;
									}
								}
								WriteLogFile("ldDalroRel.sdf in Roaming folder was updated successfully.");

								try
								{
									// The updated per-user database is copied back to the shared
									// folder. If this copy fails, resultSync is cleared, so the
									// GUID is not recorded and the next run tries again.
									System.IO.File.Copy(programDataPath + "\\ldDalroRel.sdf", commonAppDataPath + "\\ldDalroRel.sdf", true);
								}
								catch
								{
									resultSync = false;
								}
								WriteLogFile("ldDalroRel.sdf copied from Roaming folder to ProgramData\\DalroRel folder.");

								// The new GUID is stored only when every table synced and the
								// copy-back succeeded. A partial sync is therefore repeated on the
								// next call.
								if (resultSync)
								{
									DalroRelSystemDAO.UpdateLastDataPatchGUID(criterionValue.GUID);
									resultList.Add("/System/DatabaseUpdated");
								}
							}
							else
							{
								resultList.Add("/System/NoDatabaseUpdates");
							}
						}
						catch (Exception ex)
						{
							resultList.Add("/General/IOExceptionWithMessage", ex.Message);
						}
					}
					else
					{
						resultList.Add("/System/NoDatabaseUpdates");
					}
				}
				else
				{
					resultList.Add("/System/NoDatabaseUpdates");
				}
			}
			else
			{
				resultList.Add("/System/NoDatabaseUpdates");
			}

			return resultList;
		}


		/// <summary>
		/// Get Income Boost Options
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="incomeBoostOptions"></param>
		/// <param name="isNotApplicable"></param>
		/// <returns></returns>
		public static DalroRelResultList GetIncomeBoostOptions(Quote currQuote,
			out char[] incomeBoostOptions, out bool isNotApplicable)
		{
			return ProductRuleDAO.GetIncomeBoostOptions(currQuote, out incomeBoostOptions, out isNotApplicable);
		}


		/// <summary>
		///  Get income boost values
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="initialPreservationReducedPeriodMonth"></param>
		/// <param name="subsequentPreservationReducedPeriodMonth"></param>
		/// <param name="preservationReducedPercetage"></param>
		/// <param name="isNotApplicable"></param>
		/// <returns></returns>
		public static DalroRelResultList GetIncomeBoostValues(Quote currQuote,
			out int initialPreservationReducedPeriodMonth, out int subsequentPreservationReducedPeriodMonth,
			out decimal preservationReducedPercetage, out bool isNotApplicable)
		{
			return ProductRuleDAO.GetIncomeBoostValues(currQuote, out initialPreservationReducedPeriodMonth,
				out subsequentPreservationReducedPeriodMonth, out preservationReducedPercetage, out isNotApplicable);
		}

		/// <summary>
		/// Get CPO values
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="incomeAmounts"></param>
		/// <returns></returns>
		public static DalroRelResultList GetCPOValues(Quote currQuote, out IList<CPOIncomeAmounts> incomeAmounts)
		{
			return ProductRuleDAO.CPOValuesCalculation(currQuote, out incomeAmounts);
		}


		/// <summary>
		/// Get Income Boost Codes list
		/// </summary>
		/// <param name="lookupData"></param>
		/// <returns></returns>
		public static DalroRelResultList GetIncomeBoostCodes(out IList<DataPair> lookupData)
		{
			DalroRelResultList resultList = new DalroRelResultList();
			lookupData = LookUpDAO.GetIncomeBoostCodes();
			return resultList;
		}

		/// <summary>
		/// Get Early Termination Charge
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="earlyTerminationCharge">Early Termination Charge</param>
		/// <returns></returns>
		public static DalroRelResultList GetEarlyTerminationCharge(Quote currQuote, out decimal earlyTerminationCharge)
		{
			return ProductRuleDAO.GetEarlyTerminationCharges(currQuote, out earlyTerminationCharge);

		}

		/// <summary>
		/// Get Investment Fund Percentages
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="investmentFundPercentages"></param>
		/// <returns></returns>
		public static DalroRelResultList GetInvestmentFundPercentages(Quote currQuote, out decimal[] investmentFundPercentages)
		{
			return ProductRuleDAO.GetInvestmentFundPercentages(currQuote, out investmentFundPercentages);
		}

		public static DalroRelResultList GetSourceOfFundsLookupData(Quote currQuote, out IList<DataPair> sourceOfFunds)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			sourceOfFunds = new List<DataPair>();
			// Determine which package codes are available
			char[] sof;
			resultList.AddAll(GetAvailableSourceOfFunds(currQuote, out sof));
			if (resultList.ErrorLevel == Message.Severity.Error)
				return resultList;
			IList<DataPair> sofList;
			// No available source of funds gives an empty list plus the "no packages" message.
			// sourceOfFunds is replaced only when codes exist.
			if (sof == null || sof.Length == 0)
			{
				sofList = new List<DataPair>();
				resultList.Add("/General/NoPackagesAvailable");
			}
			else
			{
				sofList = LookUpDAO.GetSourceOfFundsList(sof);
				sourceOfFunds = sofList;
			}
			return resultList;

		}
		#region GetAvailableSourceOfFunds
		/// <summary>
		/// Determine which package codes are available for
		/// the quote
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="sof"></param>
		/// <returns></returns>
		private static DalroRelResultList GetAvailableSourceOfFunds(Quote currQuote,
			out char[] sof)
		{
			return ProductRuleDAO.GetSourceOfFundCodes(currQuote, out sof);
		}
		#endregion
		public static DalroRelResultList CheckInvestmentLoyaltyBonus(Quote currQuote, out bool investmentLoyaltyBonusIndicator)
		{
			return ProductRuleDAO.CheckInvestmentLoyaltyBonus(currQuote, out investmentLoyaltyBonusIndicator);
		}

		public static DalroRelResultList GetConversionAlteration(Quote currQuote, ConvertedPolicy conversion, out char isConversioAlteration)
		{
			return ProductRuleDAO.CheckConversionIsAnAlteration(currQuote, conversion, out isConversioAlteration);
		}
		///<summary>
		/// Get valid transfer types
		///<arg name="currQuote"></arg>
		///<arg name="validTransferTypes"></arg>
		/// <returns>An DalroRelResultList object</returns>
		///</summary>
		public static DalroRelResultList GetValidTransferTypes(Quote currQuote, out Char[] validTransferTypes)
		{
			return ProductRuleDAO.GetValidTransferTypes(currQuote, out validTransferTypes);
		}

		/// <summary>
		/// Get the smooth bonus charge
		/// </summary>
		/// <param name="currQuote"></param>
		/// <param name="smoothBonusCharge"></param>
		/// <returns></returns>
		public static DalroRelResultList GetSmoothBonusCharge(Quote currQuote, out decimal smoothBonusCharge)
		{
			return ProductRuleDAO.GetSmoothBonusCharge(currQuote, out smoothBonusCharge);
		}

		public static DalroRelResultList GetEACDurations(Quote currQuote, out int EACDurations, out int[] durationYears)
		{
			return ProductRuleDAO.GetEACDurations(currQuote, out EACDurations, out durationYears);
		}

        public static DalroRelResultList CheckProvideForEAC(Quote currQuote, out bool isEAC)
        {
            return ProductRuleDAO.CheckProvideForEAC(currQuote, out isEAC);

        }

        public static DalroRelResultList GetSurrenderValues(
			Quote currQuote, out decimal surrenderValueTransactionCost,
			out decimal surrenderPenaltyLimit)
		{
			return ProductRuleDAO.GetSurrenderValues(currQuote, out surrenderValueTransactionCost, out surrenderPenaltyLimit);
		}

		private static void WriteLogFile(string message)
		{
			string folderName = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DalroRel";
			string file = folderName + "\\mq_DBUpdatelog.txt";

			// AppendText creates the file when it does not exist yet, so only the folder is
			// checked before it runs.
			if (System.IO.Directory.Exists(folderName))
			{
				System.IO.StreamWriter sw = System.IO.File.AppendText(file);
				try
				{
					sw.WriteLine("DalroRel.DatabaseUpdate: " + System.DateTime.Now.ToString());
					sw.WriteLine(message);
				}
				finally
				{
					sw.Close();
				}
			}
		}

		#region LOG4NET
		private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		#region Lookup data for DalroRel.Business (012)

		///<summary>
		/// The packages open to a Dynamic Life quote, each with its description.
		///</summary>
		public static DalroRelResultList GetDynamicLifeQuoteDetailsLookupData(Quote quote, out DynamicLifeQuoteDetailsLookupData data)
		{
			data = new DynamicLifeQuoteDetailsLookupData();
			data.PackageCodeList = new List<DataPair>();

			string[] packageCodes;
			DalroRelResultList resultList = GetAvailablePackages(quote, out packageCodes);
			if (resultList.ErrorLevel == Message.Severity.Error || packageCodes == null)
				return resultList;
			foreach (string packageCode in packageCodes)
			{
				DataPair description = LookUpDAO.GetPackageDescription(packageCode, "E");
				data.PackageCodeList.Add(description ?? new DataPair(packageCode, packageCode));
			}
			return resultList;
		}

		///<summary>
		/// The payment detail lists of a Dynamic Life quote: those of Future Choice, with the stop
		/// order agencies narrowed to the approved ones when onlyApprovedAgencies is set.
		///</summary>
		public static DalroRelResultList GetDynamicLifePaymentDetailLookupData(Quote quote, bool onlyApprovedAgencies, out DynamicLifePaymentDetailLookupData lookupData)
		{
			FutureChoicePaymentDetailLookupData futureChoiceData;
			DalroRelResultList resultList = GetFutureChoicePaymentDetailLookupData(quote, out futureChoiceData);

			lookupData = new DynamicLifePaymentDetailLookupData();
			lookupData.FrequencyCodesList = futureChoiceData.FrequencyCodesList;
			lookupData.PolicyTypesList = futureChoiceData.PolicyTypesList;
			lookupData.ModeOfPaymentsList = futureChoiceData.ModeOfPaymentsList;
			lookupData.BankAccountTypesList = futureChoiceData.BankAccountTypesList;
			lookupData.LevelOfLifeCoverList = futureChoiceData.LevelOfLifeCoverList;
			lookupData.AIMTypeCodesList = futureChoiceData.AIMTypeCodesList;
			lookupData.AIMIncreaseTypeCodesList = futureChoiceData.AIMIncreaseTypeCodesList;
			lookupData.EmployerCodesList = futureChoiceData.EmployerCodesList;
			lookupData.StopOrderAgencyCodesList = futureChoiceData.StopOrderAgencyCodesList;
			if (onlyApprovedAgencies && resultList.ErrorLevel != Message.Severity.Error && quote.ModeOfPaymentCode.Val == '2')
			{
				lookupData.StopOrderAgencyCodesList = LookUpDAO.GetApprovedStopOrderAgencies(quote.CompanyCode);
			}
			return resultList;
		}

		#endregion

	}
}
