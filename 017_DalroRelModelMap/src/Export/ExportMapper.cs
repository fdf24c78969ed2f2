/*
 * Builds the request object for the transferQuote web service from a Quote and turns it to and
 * from XML. Map creates the request, then fills in the signature, the intermediary number, the
 * policy contract, the clients and the client-benefit links, in that order. Each part comes from
 * its own private mapper that reads only the quote and the signon. Duplicates are removed by
 * scanning the ArrayList being built before each add. Serialize and DeSerialize wrap XmlSerializer
 * and report failures through the returned result list instead of throwing.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.WebReferences.dratatiaService;

namespace DalroRel.Model.Map.Export
{
    /// <summary>
    /// Stateless static mapper. The only state is the ArrayLists that a mapping method creates and
    /// passes to its helpers, and these are discarded once they become typed arrays.
    /// </summary>
    public class ExportMapper
    {

        /// <summary>
        /// Map a <CODE>Quote</CODE> to a <CODE>transferQuoteService</CODE> that can be
        /// passed to the transferQuote web service.
        /// </summary>
        /// <param name="currQuote">The quote to convert.</param>
        /// <param name="userSignon">The current user's sigon.</param>
        /// <param name="exportObject">Returns the created <CODE>transferQuoteService</CODE>.</param>
        /// <returns>Applicable errors if any occurred. </returns>
        public static DalroRelResultList Map(Quote currQuote, string userSignon, 
			out transferQuoteService exportObject)
        {
            // The out object is created before anything can throw, so the caller gets a partly
            // filled request if a later mapper fails. With a null quote every mapper still runs
            // and yields empty strings or empty arrays. userSignon is still read by
            // MapPolicyContractView, so it must not be null.
            exportObject = new transferQuoteService();

            exportObject.serviceSignature = MapSignature(currQuote, userSignon);
            exportObject.tranferQuote = new transferQuoteType();

			// QuoteIntermediary required in Quote.
			if (currQuote != null && currQuote.QuoteIntermediary != null)
			{
				// With no intermediary the number is sent as an empty string here, while
				// MapIntermediaryInfoView sends 0 for the same case.
				exportObject.tranferQuote.servicingIntermediaryNumber = 
					DataUtil.DataItemToString(currQuote.QuoteIntermediary.IntermediaryNb, 10);
			}
			else
			{
				exportObject.tranferQuote.servicingIntermediaryNumber = string.Empty;
			}
			
			exportObject.tranferQuote.policyContract = MapPolicyContract(currQuote, userSignon);

			// Every request built here has the same quote type code, whatever the quote's
			// contents.
			exportObject.tranferQuote.typeOfQuoteCode = "M";

			exportObject.tranferQuote.client = MapClientList(currQuote);

			exportObject.tranferQuote.clientBenefitLink = MapClientBenefitList(currQuote); 

			// This is the only return, so Map always reports an empty result list; anything that
			// goes wrong inside the mappers surfaces as an exception instead.
			return new DalroRelResultList();
        }

		/// <summary>
		/// Retains old productCode and converts I00 to I01 and M00 to M01.
		/// </summary>
		/// <param name="productRelationCode"></param>
		/// <returns></returns>
		private static string MapProductRelationCode(DataItem<string> productRelationCode)
		{
			// Only the two exact values I00 and M00 are renamed. For example, I00 becomes I01,
			// while V01 or an item with no value passes through DataItemToString unchanged.
			// Callers use this for link, policy-link and other-insurance codes so those sections
			// agree with each other.
			if (productRelationCode.HasValue)
			{
				if (productRelationCode.Equals("I00"))
				{
					return "I01";
				}
				if (productRelationCode.Equals("M00"))
				{
					return "M01";
				}
			}

			return DataUtil.DataItemToString(productRelationCode, 3);
		}

		/// <summary>
		/// Produces one client-benefit link for each benefit that has detail rows, taking age,
		/// premium and loadings from the first detail row only.
		/// </summary>
		private static clientBenefitLinkType[] MapClientBenefitList(Quote currQuote)
		{

			// Collected untyped, then converted to a typed array at the end; with no benefits the
			// result is an empty array, not null.
			ArrayList linkList = new ArrayList();

			if (currQuote != null && currQuote.Benefits != null)
			{
				// Get client benefits 
				foreach (Benefit currBenefit in currQuote.Benefits)
				{
					// Benefits with a null or empty detail list produce no link at all. Any detail
					// rows after index 0 are ignored.
					if (currBenefit.BenefitDetailList != null 
						&& currBenefit.BenefitDetailList.Count > 0)
					{
						clientBenefitLinkType link = new clientBenefitLinkType();
						link.clientBenefitLinkView = new clientBenefitLinkViewType();
						if (currBenefit.BenefitDetailList[0].AgeNextBirthday.HasValue)
						{
							link.clientBenefitLinkView.ageNextBirthday
								= currBenefit.BenefitDetailList[0].AgeNextBirthday;
							// Under XmlSerializer, a value-type member is written only when its
							// matching Specified flag is true. Setting the flag only when the
							// source has a value keeps absent numbers out of the XML instead of
							// sending zero.
							link.clientBenefitLinkView.ageNextBirthdaySpecified = true;
						}
						if (currBenefit.BenefitDetailList[0].Premium.HasValue)
						{
							link.clientBenefitLinkView.benefitPremiumAmount
								= currBenefit.BenefitDetailList[0].Premium;
							link.clientBenefitLinkView.benefitPremiumAmountSpecified = true;
						}
                        // The link view gets the mapped code, so a detail coded I00 is sent here
                        // as I01.
                        link.clientBenefitLinkView.clientProductRelationCode =
							MapProductRelationCode(currBenefit.BenefitDetailList[0].ProductRelationCode);
						if (currBenefit.BenefitDetailList[0].LoadingList != null)
						{
							// Built only when the first detail has a loading list. A null list
							// leaves loadingView unset, while an empty list gives an empty array.
							ArrayList loadingList = new ArrayList();
							foreach(BenefitLoading bl in currBenefit.BenefitDetailList[0].LoadingList )
							{
							 loadingViewType bv = new loadingViewType();
							bv.benefitCode = DataUtil.DataItemToString(currBenefit.BenefitCode,4);
							bv.benefitSequenceNumber= currBenefit.BenefitNb;
							// Unlike the link view above, each loading row carries the detail's
							// relation code as stored, without the I00/M00 renaming.
							bv.clientProductRelationCode = DataUtil.DataItemToString(currBenefit.BenefitDetailList[0].ProductRelationCode,3);
                            if (bl.CostOfLoadingCover.HasValue)
							{
								bv.costOfLoadingCoverAmount = bl.CostOfLoadingCover;
								bv.costOfLoadingCoverAmountSpecified = true;
							}
							if (bl.ExtraLoadPerThousandRateAmount.HasValue)
							{
								bv.extraLoadPerThousandRateAmount = bl.ExtraLoadPerThousandRateAmount;
								bv.extraLoadPerThousandRateAmountSpecified = true;
							}
                            if (bl.ExtraMortalityPremium.HasValue)
							{
								bv.extraMortalityPremiumPercentage = bl.ExtraMortalityPremium;
								bv.extraMortalityPremiumPercentageSpecified = true;
							}
							if (bl.LoadingOfficePremium.HasValue)
							{
								bv.loadingOfficePremiumAmount = bl.LoadingOfficePremium;
								bv.loadingOfficePremiumAmountSpecified = true;
							}
							if (bl.Term.HasValue)
							{
								bv.loadingTermInMonth = bl.Term;
								bv.loadingTermInMonthSpecified = true;
							}
							bv.loadingTypeCode = DataUtil.DataItemToString(bl.TypeCode);
							bv.policySequenceNumber = DataUtil.DataItemToString(currQuote.PolicyNb, 17);
							bv.quoteNumber = DataUtil.DataItemToString(currQuote.QuoteNb, 3);
							// policyNumberLdg is the final character of the policy number string.
							// For example, a policy number of 12345 gives 5. If the policy number
							// string is empty, nothing is taken.
							if (bv.policySequenceNumber.Length > 0)
							{
								bv.policyNumberLdg = bv.policySequenceNumber.Substring(
									bv.policySequenceNumber.Length-1, 1);
							}
							loadingList.Add(bv);
										  
							}
							// ArrayList.ToArray with a type yields a loadingViewType array that
							// the service type can hold; the untyped overload would not cast.
							link.loadingView = (loadingViewType[]) loadingList.ToArray(
													typeof(loadingViewType));
						}

						link.clientBenefitLinkView.aidsCoverClaimIndicator = 
							DataUtil.DataItemToString(currBenefit.HasAidsCoverOnBenefit);
						link.clientBenefitLinkView.benefitCode = 
							DataUtil.DataItemToString(currBenefit.BenefitCode, 4);
						link.clientBenefitLinkView.benefitEntryDate = 
							DataUtil.DataItemToString(currBenefit.EntryDate, "ddMMyyyy", 26);
						link.clientBenefitLinkView.benefitSequenceNumber = 
							currBenefit.BenefitNb;

						// The quote-level premium, not a per-benefit amount, is copied onto every
						// link, so each link carries the same premium figure.
						if (currQuote.Premium.HasValue)
						{
							link.clientBenefitLinkView.premium = currQuote.Premium;
							link.clientBenefitLinkView.premiumSpecified = true;
						}
						if (currBenefit.SumInsured.HasValue)
						{
							link.clientBenefitLinkView.sumAssured = currBenefit.SumInsured;
							link.clientBenefitLinkView.sumAssuredSpecified = true;
						}



						linkList.Add(link);
					}
				}
			}

			// Every benefit that passed the detail check contributes exactly one element, in the
			// order the benefits are enumerated.
			return (clientBenefitLinkType[]) linkList.ToArray(
				typeof(clientBenefitLinkType));
		}

		/// <summary>
		/// Gathers one client entry for each distinct insured client across all insured lives. The
		/// order is that of first appearance.
		/// </summary>
		private static clientType[] MapClientList(Quote currQuote)
		{
			// Serves as both the result and the lookup that MapClient scans to detect clients
			// already added.
			ArrayList clientList = new ArrayList();
			if (currQuote != null && currQuote.InsuredLives != null)
			{
				foreach (InsuredLife life in currQuote.InsuredLives)
				{
					clientType newClient;
					// MapClient returns false both for an already-listed client and for null
					// arguments, so either way nothing is added. The null check guards the case
					// where it returns true without a view.
					if (MapClient(clientList, life.InsuredClient, 
						currQuote, out newClient))
					{
						if (newClient != null)
						{
							clientList.Add(newClient);
						}
					}
				}
			}

			return (clientType[]) clientList.ToArray(typeof(clientType));
		}

        /// <summary>
        /// Converts a client to a web service client.
        /// </summary>
        /// <param name="client"></param>
        /// <returns>True if client is new, otherwise false</returns>
        private static bool MapClient(ArrayList clientList, Client client, 
			Quote currQuote, out clientType clientView)
        {
			// The out value is cleared first so every early return hands back null.
			clientView = null;

			// A null client or quote simply yields no entry rather than an exception.
			if (clientList == null || client == null || currQuote == null)
			{
				return false;
			}

			// Identity is the client absolute key. If two insured lives point to clients with the
			// same key, only the first is mapped, even if other details differ.
			foreach (clientType existingView in clientList)
			{
				if (existingView.clientView.clientAbsoluteKey == client.AbsoluteKey)
				{
					// Client exists, no processing
					return false;
				}
			}

			// Map client view.
			clientView = new clientType();
            clientView.clientView = MapClientView(client, currQuote);

			// Map address list.
			clientView.clientAddressView = MapAddressList(client, currQuote);

			// Map communications list.
            clientView.clientElectronicCommunicationView = MapCommunicationList(client, currQuote);

            // Item holds a person view, an institution view, or null when the client is neither.
            // The service type decides which element name is written for the object it holds.
            clientView.Item = MapClientItem(client, currQuote);

            return true;
        }

        /// <summary>
        /// Builds the type-specific part of a client. Both the runtime class and the client's type
        /// code must agree before either branch is taken.
        /// </summary>
        private static object MapClientItem(Client client, Quote quote)
        {
            // Person
            if (client is Person && client.TypeCode.Equals('P'))
            {
                Person person = (Person) client;
                clientPersonViewType personView = new clientPersonViewType();
                // The absolute key is cast straight to int, so a client reaching this point is
                // expected to have a key value.
                personView.clientAbsoluteKey = (int) person.AbsoluteKey;
                personView.dateOfBirth = DataUtil.DataItemToString(person.DOB, "ddMMyyyy", 26);
                personView.firstName = DataUtil.DataItemToString(person.FirstName, 50);
                personView.homeLanguageCode = DataUtil.DataItemToString(person.HomeLanguageCode, 2);
                personView.idNumber = DataUtil.DataItemToString(person.IdNumber, 17);
                // Mapping for ID_NB_TX in webCalc:
                // If the Person has an RSA Identity Number capture it here.
                // Otherwise if the Person has a foreign ID Number, capture that.
                if (person.IdNumber == null && person.ForeignIdNb != null)
                    personView.idNumber = DataUtil.DataItemToString(person.ForeignIdNb, 17);

                // Each text field is converted through DataUtil with its own numeric argument,
                // such as 50 for names and 2 for the language code.
                personView.maidenName = DataUtil.DataItemToString(person.MaidenName, 50);
                personView.maritalStatusCode = DataUtil.DataItemToString(person.MaritalStatusCode);
            
				// The staff flag comes from the quote whenever a quote is given; the person's own
				// flag is used only when the quote is null.
				if (quote != null)
				{
					personView.dratatiaStaffIndicator = DataUtil.DataItemToString(quote.IsDratatiaStaff);
				}
				else
				{
					personView.dratatiaStaffIndicator = DataUtil.DataItemToString(person.IsDratatiaStaff);
				}
                personView.secondName = DataUtil.DataItemToString(person.SecondName, 50);
                personView.sexTypeCode = DataUtil.DataItemToString(person.SexTypeCode);
                personView.studentIndicator = DataUtil.DataItemToString(person.IsStudent);
                personView.surname = DataUtil.DataItemToString(person.Surname, 50);
                personView.titleCode = DataUtil.DataItemToString(person.TitleCode);

                return personView;
            }
            else if (client is Institution && client.TypeCode.Equals('I'))
            {
                // Only the key and the name are sent for an institution; no other institution
                // fields are mapped.
                Institution inst = (Institution) client;
                clientInstitutionViewType instView = new clientInstitutionViewType();
                instView.clientAbsoluteKey = (int) inst.AbsoluteKey;
                instView.institutionName = DataUtil.DataItemToString(inst.Name, 75);
                return instView;
            }
            else
            {
                // Clients that fail both type checks get no detail view, but their client view,
                // addresses and communications are still sent.
                return null; 
            }
        }

        /// <summary>
        /// Produces one electronic communication row for each contact info entry, all tagged with
        /// the client's absolute key. With no contact list the result is an empty array.
        /// </summary>
        private static clientElectronicCommunicationViewType[] MapCommunicationList(Client client, Quote currQuote)
        {
            // The quote parameter is not read here; the rows depend only on the client.
            ArrayList comViewList = new ArrayList();
            
            // Add contact info's
            if (client.ContactInfoList != null)
            {
                foreach (ContactInfo info in client.ContactInfoList)
                {
                    clientElectronicCommunicationViewType comView = new clientElectronicCommunicationViewType();
                    // Every row repeats the owning client's key, since the rows sit in a flat list
                    // beside the client view.
                    comView.clientAbsoluteKey = (int) client.AbsoluteKey;
                    comView.electronicCommunicationCode = DataUtil.DataItemToString(info.Code, 2);
                    comView.electronicCommunicationValue = DataUtil.DataItemToString(info.Val, 100);
                    comViewList.Add(comView);
                }
            }

            return (clientElectronicCommunicationViewType[]) comViewList.ToArray(
                typeof(clientElectronicCommunicationViewType));
        }

        /// <summary>
        /// Produces up to two address rows, home first and postal second. When both exist, a postal
        /// code present on only one is copied to the other.
        /// </summary>
        private static clientAddressViewType[] MapAddressList(Client client, Quote currQuote)
        {
			// Home is always added before postal, so a two-element list is in home, postal order.
			ArrayList addressList= new ArrayList();

			// Each postal code is remembered as it is added so the gap-filling step below can
			// compare them.
			clientAddressViewType addressView = MapAddressView(client, client.HomeAddress);
			string homePostalCode = string.Empty;
			string postalPostalCode = string.Empty;
			if (addressView != null)
			{
				addressList.Add(addressView);
				homePostalCode = addressView.postalCode;
			}

			addressView = MapAddressView(client, client.PostalAddress);
			if (addressView != null)
			{
				addressList.Add(addressView);
				postalPostalCode = addressView.postalCode;
			}

			// Gap filling runs only when both addresses exist. For example, home with an empty
			// code and postal with 2196 sets the home row to 2196. When both codes are empty or
			// both are set, nothing changes.
			if (addressList.Count == 2)
			{
				// All or none of these addresses must 
				// have a postal code, we will give either
				// a postal code if present in the other
				if (homePostalCode.Equals(string.Empty) && !postalPostalCode.Equals(string.Empty))
				{
					homePostalCode = postalPostalCode;
				}
				else if (postalPostalCode.Equals(string.Empty) && !homePostalCode.Equals(string.Empty))
				{
					postalPostalCode = homePostalCode;
				}

				// The copied code is applied by the row's type code, H or P, rather than by
				// position. A row with another type code and no postal code stays empty.
				foreach (clientAddressViewType addView in addressList)
				{
					if (addView.postalCode.Equals(string.Empty))
					{
						if (addView.addressTypeCode.Equals("H"))
						{
							addView.postalCode = homePostalCode;
						}
						else
							if (addView.addressTypeCode.Equals("P"))
						{
							addView.postalCode = postalPostalCode;
						}				
					}
				}
			}

            return (clientAddressViewType[]) addressList.ToArray(typeof(clientAddressViewType));
        }

		/// <summary>
		/// Returns null for a missing address so the caller can skip it. Otherwise every address
		/// field is copied through DataUtil, with no defaults added.
		/// </summary>
		private static clientAddressViewType MapAddressView(Client client, Address address)
		{
			// The null return here is what tells MapAddressList how many rows exist, which decides
			// whether gap filling runs.
			if (address == null)
			{
				return null;
			}
			clientAddressViewType addView = new clientAddressViewType();
			addView.addressLine001Text = DataUtil.DataItemToString(address.Line1, 50);
			addView.addressLine002Text = DataUtil.DataItemToString(address.Line2, 50);
			addView.addressTypeCode = DataUtil.DataItemToString(address.AddressTypeCode);
			addView.clientAbsoluteKey = (int) client.AbsoluteKey;
			addView.countryCode = DataUtil.DataItemToString(address.CountryCode, 3);
			// The postal code read back by MapAddressList is this converted string, not the raw
			// item.
			addView.postalCode = DataUtil.DataItemToString(address.PostalCode, 6);
			addView.suburbName = DataUtil.DataItemToString(address.Suburb, 50);
			addView.townName = DataUtil.DataItemToString(address.Town, 50);
			// Requirement Item 024: PPR 000062553
			addView.careOfName = DataUtil.DataItemToString(address.CareOfName, 50);
			addView.unitNumber = DataUtil.DataItemToString(address.UnitNumber, 50);
			addView.buildingName = DataUtil.DataItemToString(address.BuildingName, 50);
			addView.boxNumber = DataUtil.DataItemToString(address.BoxNumber, 50);
			addView.streetNumber = DataUtil.DataItemToString(address.StreetNumber, 50);
			addView.streetName = DataUtil.DataItemToString(address.StreetName, 50);
			addView.suburbArea = DataUtil.DataItemToString(address.SuburbArea, 50);
			// Section for mapping the new suburb and town of a Person
			addView.newSuburb = DataUtil.DataItemToString(address.NewSuburb);
			addView.newTown = DataUtil.DataItemToString(address.NewTown, 50);
			return addView;
		}

		/// <summary>
		/// Copies the four client-level fields that are common to persons and institutions. The
		/// quote parameter is not read.
		/// </summary>
		private static clientViewType MapClientView(Client person, Quote currQuote)
		{
			clientViewType clientView = new clientViewType();
			clientView.clientAbsoluteKey = (int) person.AbsoluteKey;
			clientView.clientTypeCode = DataUtil.DataItemToString(person.TypeCode);
            clientView.correspondenceLanguageCode = DataUtil.DataItemToString(person.LanguageCode, 2);
			clientView.taxStatusCode = DataUtil.DataItemToString(person.TaxStatusCode);
			return clientView;
		}

        /// <summary>
        /// Assembles the policy contract from six independent mappers. Each handles a null quote on
        /// its own, so their order does not affect the result.
        /// </summary>
        private static policyContractType MapPolicyContract(Quote currQuote, string userSignon)
        {
            policyContractType policyContract = new policyContractType();
            policyContract.policyContractView = MapPolicyContractView(currQuote, userSignon);
            policyContract.intermediaryInformationView = MapIntermediaryInfoView(currQuote);
            policyContract.clientPolicyLink = MapClientPolicyLink(currQuote);
            policyContract.benefit = MapBenefit(currQuote);
            policyContract.policyConversionView = MapPolicyConversion(currQuote);
            policyContract.otherInsuranceView = MapOtherInsurance(currQuote);
            return policyContract;
        }

        /// <summary>
        /// Lists the positive existing-insurance cover amounts held by insured lives whose product
        /// relation code begins with V.
        /// </summary>
        private static otherInsuranceViewType[] MapOtherInsurance(Quote currQuote)
        {
            ArrayList otherInsuranceList = new ArrayList();

            if (currQuote != null && currQuote.InsuredLives != null)
            {
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    // Only lives whose raw relation code starts with V are considered. The check
                    // uses the stored value before any I00/M00 renaming.
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        foreach (string requirKey in life.QuoteExistingInsurance.Keys)
                        {
                            QuoteExistingInsurance existing = (QuoteExistingInsurance) life.QuoteExistingInsurance[requirKey];
                            otherInsuranceViewType otherInsurance = new otherInsuranceViewType();
                            // Cover that is missing, zero or negative is skipped entirely, so a
                            // zero amount never appears as a row.
                            if (existing.BenefitCover.HasValue && (decimal) existing.BenefitCover > 0)
                            {
                                otherInsurance.benefitCoverAmount = existing.BenefitCover;
                                otherInsurance.benefitCoverAmountSpecified = true;
                                // The row's relation code is the renamed one, matching the codes
                                // used in the policy links.
                                otherInsurance.clientProductRelationCode = MapProductRelationCode(life.ProductRelationCode);
                                otherInsurance.otherInsuranceCoverTypeCode = DataUtil.DataItemToString(existing.OtherInsuranceCoverType, 2);
                                otherInsuranceList.Add(otherInsurance);
                            }
                        }
                    }
                }
            }

            return (otherInsuranceViewType[]) otherInsuranceList.ToArray(
                typeof(otherInsuranceViewType));
        }

        /// <summary>
        /// Lists one conversion row, holding only its policy number, for each converted policy.
        /// With none, the result is an empty array.
        /// </summary>
        private static policyConversionViewType[] MapPolicyConversion(Quote currQuote)
        {
            ArrayList polConversionList = new ArrayList();
            if (currQuote != null && currQuote.ConvertedPolicyList != null)
            {
                foreach (ConvertedPolicy convPol in currQuote.ConvertedPolicyList)
                {
                    policyConversionViewType conView = new policyConversionViewType();
                    conView.conversionPolicySequenceNumber = DataUtil.DataItemToString(convPol.PolicyNb, 17);
                    polConversionList.Add(conView);
                }
            }

            return (policyConversionViewType[]) polConversionList.ToArray(
                typeof(policyConversionViewType));
        }

        /// <summary>
        /// Produces one benefit element for each quote benefit, carrying the occurrence view,
        /// commission info, payout patterns and family size.
        /// </summary>
        private static benefitType[] MapBenefit(Quote currQuote)
        {
            ArrayList benefitList = new ArrayList();
            if (currQuote != null && currQuote.Benefits != null)
            {
                foreach (Benefit ben in currQuote.Benefits)
                {
                    benefitType benefit = new benefitType();
                    benefit.benefitOccurrenceView = new benefitOccurrenceViewType();
                    benefit.benefitOccurrenceView.afterClaimAimOptionIndicator = DataUtil.DataItemToString(ben.IsAfterClaimAimOption);
                    benefit.benefitOccurrenceView.aidsCoverOnBenefitIndicator = DataUtil.DataItemToString(ben.HasAidsCoverOnBenefit);
                    benefit.benefitOccurrenceView.basicBenefitIndicator = DataUtil.DataItemToString(ben.IsBasicBenefit);
                    benefit.benefitOccurrenceView.benefitCode = DataUtil.DataItemToString(ben.BenefitCode, 4);
                    benefit.benefitOccurrenceView.benefitEntryDate = DataUtil.DataItemToString(ben.EntryDate, "ddMMyyyy", 26);
                    benefit.benefitOccurrenceView.benefitQuoteDate = DataUtil.DataItemToString(ben.QuoteDate, "ddMMyyyy", 26);
                    // BenefitNb is cast to int, so every benefit is expected to have a sequence
                    // number.
                    benefit.benefitOccurrenceView.benefitSequenceNumber = (int) ben.BenefitNb;     
               
                    if (ben.SumInsured.HasValue)
                    {
                        benefit.benefitOccurrenceView.benefitSumInsuredAmount = ben.SumInsured;
                        benefit.benefitOccurrenceView.benefitSumInsuredAmountSpecified = true;
                    }       

                    benefit.benefitOccurrenceView.benefitTakenOnCode = DataUtil.DataItemToString(ben.TakeOnCode, 4);

                    if (ben.TakeOnSequenceNb.HasValue)
                    {
                        benefit.benefitOccurrenceView.benefitTakenOnSequenceNumber = (int) ben.TakeOnSequenceNb;
                        benefit.benefitOccurrenceView.benefitTakenOnSequenceNumberSpecified = true;
                    }

                    if (ben.Term.HasValue)
                    {
                        benefit.benefitOccurrenceView.benefitTermInMonths = (int) ben.Term;
                        benefit.benefitOccurrenceView.benefitTermInMonthsSpecified = true;
                    }

                    benefit.benefitOccurrenceView.benefitWaitingPeriodCode = DataUtil.DataItemToString(ben.BenefitWaitingPeriodCode);
                    benefit.benefitOccurrenceView.coverOptionTypeCode = DataUtil.DataItemToString(ben.CoverOptionTypeCode);
                    if (ben.InterestRatePercentage.HasValue)
                    {
                        benefit.benefitOccurrenceView.interestRatePercentage = ben.InterestRatePercentage;
                        benefit.benefitOccurrenceView.interestRatePercentageSpecified = true;
                    }
                    benefit.benefitOccurrenceView.levelOfLifeCoverCode = DataUtil.DataItemToString(ben.LevelOfLifeCoverCode);
                    benefit.benefitOccurrenceView.livesCoveredOptionCode = DataUtil.DataItemToString(ben.LivesCoveredOptionCode, 3);

                    // Only the basic benefit gets commission information, as a single-element
                    // array keyed by benefit code and number. Other benefits leave the array
                    // unset.
                    if (ben.IsBasicBenefit)
                    {
                        benefit.commissionInformationView = new commissionInformationViewType[1];
                        commissionInformationViewType comView = new commissionInformationViewType();
                        comView.benefitCode = DataUtil.DataItemToString(ben.BenefitCode, 4);
                        comView.benefitSequenceNumber = ben.BenefitNb;
                        comView.benefitSequenceNumberSpecified = true;
                        benefit.commissionInformationView[0] = comView;
                    }
                        
                    // A null pattern list leaves claimPayoutPatternView unset, while an empty list
                    // gives an empty array. Each pattern row repeats the benefit's code and
                    // number.
                    if (ben.ClaimPayoutPatternList != null)
                    {
                        // This benefit has the option to have payout patterns
                        ArrayList patternList= new ArrayList();
                        foreach (ClaimPayoutPattern pattern in ben.ClaimPayoutPatternList)
                        {
                            claimPayoutPatternViewType patView = new claimPayoutPatternViewType();
                            patView.benefitCode = DataUtil.DataItemToString(ben.BenefitCode, 4);
                            patView.benefitSequenceNumber = (int) ben.BenefitNb;
                            patView.payoutPatternFrequencyCode = DataUtil.DataItemToString(pattern.FrequencyCode);
                            if (pattern.SplitPercentage.HasValue)
                            {
                                patView.payoutPatternSplitPercentage = pattern.SplitPercentage;
                                patView.payoutPatternSplitPercentageSpecified = true;
                            }
                            if (pattern.Term.HasValue)
                            {
                                patView.payoutPatternTermInMonths = (int) pattern.Term;
                                patView.payoutPatternTermInMonthsSpecified = true;
                            }
                            patView.payoutPatternTypeCode = DataUtil.DataItemToString(pattern.TypeCode, 3);
                            patView.payoutPaymentTimingCode = DataUtil.DataItemToString(pattern.TimingCode);
                            patternList.Add(patView);
                        }
                        benefit.claimPayoutPatternView = (claimPayoutPatternViewType[]) patternList.ToArray(
                            typeof(claimPayoutPatternViewType));
                    }
                        
                    // Every benefit gets exactly one family-size entry, even when both counts are
                    // absent. In that case neither Specified flag is set, so the entry carries no
                    // counts.
                    benefit.wFamilySizeView = new wFamilySizeViewType[1];
                    wFamilySizeViewType view = new wFamilySizeViewType();
                    if (ben.NumberOfChildren.HasValue)
                    {
                        view.childNumber = (int) ben.NumberOfChildren;
                        view.childNumberSpecified = true;
                    }
                    if (ben.NumberOfParents.HasValue)
                    {
                        view.parentNumber = (int) ben.NumberOfParents;
                        view.parentNumberSpecified = true;
                    }
                    benefit.wFamilySizeView[0] = view;
                    benefitList.Add(benefit);
                }
            }
            return (benefitType[]) benefitList.ToArray(typeof(benefitType));
        }

        /// <summary>
        /// Builds a single policy link holding all client-policy link rows and the socio-economic
        /// rows collected alongside them. It always returns a one-element array, even when no lives
        /// exist.
        /// </summary>
        private static clientPolicyLinkType[]  MapClientPolicyLink(Quote currQuote)
        {
            
            // Always exactly one element; all lives go into the lists inside it.
            clientPolicyLinkType[] policyLink = new clientPolicyLinkType[1];
            ArrayList policyLinkList = new ArrayList();
            ArrayList socioEconomicList = new ArrayList();
            clientPolicyLinkType singlePolicyLink;

            if (currQuote != null && currQuote.InsuredLives != null)
            {
                // The owner, payer and first life are added first under fixed codes O01, P01 and
                // V01. Because AddInsuredLife skips a code already listed, these fixed codes win
                // over any later life that maps to the same code.
                AddInsuredLife(policyLinkList, socioEconomicList, currQuote,
                    currQuote.InsuredLives.OwnerLife, "O01");
                AddInsuredLife(policyLinkList, socioEconomicList, currQuote,
                    currQuote.InsuredLives.PayerLife, "P01");
                AddInsuredLife(policyLinkList, socioEconomicList, currQuote,
                    currQuote.InsuredLives.FirstLife, "V01");
                // Every life is then offered under its own renamed code. For example, a life coded
                // I00 is added as I01 unless an I01 row already exists.
                foreach(InsuredLife life in currQuote.InsuredLives)
                {	
                    string pr = MapProductRelationCode(life.ProductRelationCode);
                    AddInsuredLife(policyLinkList, socioEconomicList, currQuote, life, pr);
                }
            }

            singlePolicyLink = new clientPolicyLinkType();
            singlePolicyLink.clientPolicyLinkView =
                (clientPolicyLinkViewType[]) policyLinkList.ToArray(
                typeof(clientPolicyLinkViewType));
            singlePolicyLink.socioEconomicInformationView =
                (socioEconomicInformationViewType[]) socioEconomicList.ToArray(
                typeof(socioEconomicInformationViewType));
            policyLink[0] = singlePolicyLink;
            return policyLink;
        }

        /// <summary>
        /// Adds one policy-link row for a life under a given code, and for V01 or V02 also one
        /// socio-economic row. It quietly skips nulls, empty codes, Z and codes already present.
        /// </summary>
        private static void AddInsuredLife(ArrayList lifeList, ArrayList socioList, 
			Quote currQuote, InsuredLife insuredLife, string productRelCode)
        {
			// The code Z and empty codes mean the life gets no link row. A null role life, such as
			// a missing payer, is skipped here rather than by the caller.
			if (lifeList == null || socioList == null 
				|| insuredLife == null || productRelCode == null 
				|| productRelCode.Equals(string.Empty) || productRelCode.Equals("Z"))
			{
				return;
			}

			// Check if we had added this already.
			foreach (clientPolicyLinkViewType existingView in lifeList)
			{
				// Uniqueness is by relation code alone. A second life with the same code is
				// dropped even if it belongs to a different client.
				if (existingView.clientProductRelationCode.Equals(productRelCode))
				{
					return;
				}
			}

			clientPolicyLinkViewType polView = new clientPolicyLinkViewType();
			// InsuredClient is dereferenced without a check, so every life reaching this point
			// must have a client.
			if (insuredLife.InsuredClient.AbsoluteKey.HasValue)
			{
				polView.clientAbsoluteKey = (int) insuredLife.InsuredClient.AbsoluteKey;
				polView.clientAbsoluteKeySpecified = true;
			}
			polView.clientProductRelationCode = productRelCode;
			lifeList.Add(polView);

			// Socio-economic data is sent only for V01 and V02. It shares the link row's code so
			// the two lists can be matched by relation code.
			if (productRelCode.Equals("V01")||productRelCode.Equals("V02"))
			{
				if (insuredLife.SocioEconomicInfo != null)
				{
					socioEconomicInformationViewType socioView = new socioEconomicInformationViewType();
					socioView.clientProductRelationCode = productRelCode;
					socioView.educationLevelCode = DataUtil.DataItemToString(
						insuredLife.SocioEconomicInfo.EducationLevelCode);
					if (insuredLife.SocioEconomicInfo.MonthlyIncome.HasValue)
					{
						// Monthly income is cast to int, so any fractional part of the stored
						// amount is not carried into this field.
						socioView.monthlyIncomeAmount = (int) insuredLife.SocioEconomicInfo.MonthlyIncome;
						socioView.monthlyIncomeAmountSpecified = true;
					}
					socioView.occupationTypeCode = DataUtil.DataItemToString(
						insuredLife.SocioEconomicInfo.OccupationTypeCode, 5);
					socioView.smokerIndicator = DataUtil.DataItemToString(
						insuredLife.SocioEconomicInfo.IsSmoker);
					socioView.voluntaryAIDSTestIndicator = DataUtil.DataItemToString(
						insuredLife.SocioEconomicInfo.VoluntaryAIDSTest);
					socioList.Add(socioView);
				}
			}
        }

		/// <summary>
		/// Fills the contract view from quote-level fields. It chooses the guaranteed term by
		/// package class and shortens the capturing signon to at most ten characters.
		/// </summary>
		private static policyContractViewType MapPolicyContractView(Quote currQuote, string userSignon)
		{
			policyContractViewType serviceView = new policyContractViewType();
			// With a null quote, the strings are set to empty and the children indicator to N. The
			// numeric fields keep their Specified flags false.
			if (currQuote != null)
			{
				Quote quote = (Quote) currQuote;
				serviceView.packageQuoteDate = DataUtil.DataItemToString(quote.PackageQuoteDate, "ddMMyyyy", 26);
				serviceView.premiumEntryDate = DataUtil.DataItemToString(quote.PremiumEntryDate, "ddMMyyyy", 26);
				serviceView.nextIncreaseOptionDate = DataUtil.DataItemToString(quote.NextIncreaseOptionDate, "ddMMyyyy", 26);
				serviceView.proposalQuoteDate = DataUtil.DataItemToString(quote.QuoteDate, "ddMMyyyy", 26);
				if (quote.Premium.HasValue)
				{
					serviceView.totalPremiumAmount = quote.Premium;
					serviceView.totalPremiumAmountSpecified = true;
				}
				if (quote.AimIncreasePercentage.HasValue)
				{
					serviceView.aimIncreasePercentage = quote.AimIncreasePercentage;
					serviceView.aimIncreasePercentageSpecified = true;
				}
				if (quote.CoverReducedPercentage.HasValue)
				{
					serviceView.basicCoverReducePercentage = quote.CoverReducedPercentage;
					serviceView.basicCoverReducePercentageSpecified = true;
				}
				serviceView.packageCode = DataUtil.DataItemToString(quote.PackageCode, 4);
				serviceView.aimTypeCode = DataUtil.DataItemToString(quote.AimTypeCode);
				serviceView.aimIncreaseTypeCode = DataUtil.DataItemToString(quote.AimIncreaseTypeCode);
				serviceView.modeOfPaymentCode = DataUtil.DataItemToString(quote.ModeOfPaymentCode);
				serviceView.frequencyCode = DataUtil.DataItemToString(quote.FrequencyCode);
				serviceView.bankAccountTypeCode = DataUtil.DataItemToString(quote.BankAccountTypeCode, 2);
				serviceView.capitalSourceCode = DataUtil.DataItemToString(quote.CapitalSourceCode);
				serviceView.packageGroupCode = DataUtil.DataItemToString(quote.PackageGroupCode, 4);
				serviceView.packageClassCode = DataUtil.DataItemToString(quote.PackageClass, 2);
				serviceView.childrenBenefitNumberOfChildrenIndicator = DataUtil.DataItemToString(quote.IsKvNoChildren);
				serviceView.proposalTypeCode = DataUtil.DataItemToString(quote.ProposalTypeCode);
				serviceView.personalBrandName = DataUtil.DataItemToString(quote.PersonalBrandName, 27);
                if (quote.StopOrderAgencyCode.HasValue)
                {
                    serviceView.stopOrderAgencyCode = (int) quote.StopOrderAgencyCode;
                    serviceView.stopOrderAgencyCodeSpecified = true;
                }

                if (quote.InvestmentAmount.HasValue)
                {
                    serviceView.investmentAmount = quote.InvestmentAmount;
                    serviceView.investmentAmountSpecified = true;
                }

				// A, F and O packages has the option of Guaranteed annuity term
				// Moreover, this option is related to basic benefit RecurringClaim
				// Guaranteed annuity term exists.
				bool foundBasicBenefitRecurring = false;
				// For package classes A, F and O, the basic benefit's recurring-claim guaranteed
				// annuity period takes precedence when present.
				if (quote.PackageClass.Equals("A") || quote.PackageClass.Equals("F") || 
					quote.PackageClass.Equals("O"))
				{
					Benefit basicBenefit = quote.Benefits.BasicBenefit;
					if (basicBenefit != null && basicBenefit.RecurringClaim != null
						&& basicBenefit.RecurringClaim.GuaranteedAnnuityPeriod.HasValue)
					{
						// Basic benefit recurring term exists
						serviceView.guarenteedTermPeriodInMonth = 
							basicBenefit.RecurringClaim.GuaranteedAnnuityPeriod;
						serviceView.guarenteedTermPeriodInMonthSpecified = true;
						foundBasicBenefitRecurring = true;
					}
				}
				// Fallback: if the class check failed or the basic benefit had no recurring
				// period, the quote's own guaranteed term is used when present.
				if (!foundBasicBenefitRecurring)
				{
					// Policies of package class A, F and O may have guarantted annuity term
					// In it there is no recurring benefit.
					if (quote.GuaranteedTerm.HasValue)
					{
						serviceView.guarenteedTermPeriodInMonth = quote.GuaranteedTerm;
						serviceView.guarenteedTermPeriodInMonthSpecified = true;
					}
				}

				// actualQuoteDate and proposalQuoteDate both come from the same QuoteDate value.
				serviceView.actualQuoteDate = 
					DataUtil.DataItemToString(quote.QuoteDate, "ddMMyyyy", 26);

				serviceView.policyTypeCode = DataUtil.DataItemToString(quote.TypeCode);
			}
			else
			{
				serviceView.packageQuoteDate = string.Empty;
				serviceView.premiumEntryDate = string.Empty;
				serviceView.nextIncreaseOptionDate = string.Empty;
				serviceView.proposalQuoteDate = string.Empty;
				serviceView.packageCode = string.Empty;
				serviceView.aimTypeCode = string.Empty;
				serviceView.aimIncreaseTypeCode = string.Empty;
				serviceView.modeOfPaymentCode = string.Empty;
				serviceView.frequencyCode = string.Empty;
				serviceView.bankAccountTypeCode = string.Empty;
				serviceView.capitalSourceCode = string.Empty;
				serviceView.packageGroupCode = string.Empty;
				serviceView.packageClassCode = string.Empty;
				serviceView.childrenBenefitNumberOfChildrenIndicator = "N";
				serviceView.proposalTypeCode = string.Empty;
				serviceView.personalBrandName = string.Empty;
				serviceView.actualQuoteDate = string.Empty;
				serviceView.policyTypeCode = string.Empty;
			}

			// The capture identifier holds at most ten characters. For example, a twelve-character
			// signon keeps only its first ten, while the signature header keeps up to twenty.
			if (userSignon.Length > 10)
			{
				serviceView.captureSignonUserIdentifier = userSignon.Substring(0, 10);
			}
			else
			{
				serviceView.captureSignonUserIdentifier = userSignon;
			}

			return serviceView;
		}

		/// <summary>
		/// Always returns a one-element array. The intermediary number is 0 when the quote or its
		/// intermediary is missing.
		/// </summary>
		private static intermediaryInformationViewType[] MapIntermediaryInfoView(Quote currQuote)
		{
			intermediaryInformationViewType[] interArray = 
				new intermediaryInformationViewType[1];
			intermediaryInformationViewType interView = new intermediaryInformationViewType();
			if (currQuote != null && currQuote.QuoteIntermediary != null)
			{
				// The intermediary number is cast to int, so a present intermediary is expected to
				// have a number.
				interView.intermediaryNumber = (int) currQuote.QuoteIntermediary.IntermediaryNb;
			}
			else
			{
				interView.intermediaryNumber = 0;
			}

			interArray[0] = interView;
			return interArray;
		}

		/// <summary>
		/// Fills the service header and context. A null quote leaves every string empty, including
		/// the signon.
		/// </summary>
		private static serviceSignatureType MapSignature(Quote currQuote, string userSignon)
		{
			serviceSignatureType serviceSig = new serviceSignatureType();
			serviceSig.serviceContext = new serviceContextType();
			serviceSig.serviceHeader = new serviceHeaderType();
            if (currQuote != null)
            {
                // The header signon is cut to twenty characters. For example, a 25-character
                // signon is sent as its first 20.
                if (userSignon.Length > 20)
                {
                    serviceSig.serviceHeader.userSignon = userSignon.Substring(0, 20);
                }
                else
                {
                    serviceSig.serviceHeader.userSignon = userSignon;
                }
                if (currQuote != null)
                {
                    // The product line is the Retail enum's integer value written as a decimal
                    // string.
                    serviceSig.serviceContext.productLine = ((int) lineOfBusiness.Retail).ToString();
                    if (currQuote.QuotePortfolio != null)
                    {
                        serviceSig.serviceContext.quotePortfolioReferenceNumber
                            = DataUtil.DataItemToString(currQuote.QuotePortfolio.PortfolioNb, 17);
                    }
                    else
                    {
                        // A missing portfolio sends an empty reference rather than leaving the
                        // field null.
                        serviceSig.serviceContext.quotePortfolioReferenceNumber = "";
                    }
                    serviceSig.serviceContext.policyReferenceNumber 
                        = DataUtil.DataItemToString(currQuote.PolicyNb, 17);
                    serviceSig.serviceContext.operationalRegionCode 
                        = DataUtil.DataItemToString(currQuote.RegionCode, 6);
                }
                else
                {
                    serviceSig.serviceContext.quotePortfolioReferenceNumber = string.Empty;
                    serviceSig.serviceContext.policyReferenceNumber = string.Empty;
                    serviceSig.serviceContext.operationalRegionCode = string.Empty;
                }
            }
            else
            {
                serviceSig.serviceHeader.userSignon = string.Empty;
                serviceSig.serviceContext.productLine = string.Empty;
                serviceSig.serviceContext.quotePortfolioReferenceNumber = string.Empty;
                serviceSig.serviceContext.policyReferenceNumber = string.Empty;
                serviceSig.serviceContext.operationalRegionCode = string.Empty;
            }
			return serviceSig;
        }

        /// <summary>
        /// Converts a request to XML through DataUtil. Any exception is recorded in the result list
        /// under the serialize error key, and xmlString stays empty.
        /// </summary>
        public static DalroRelResultList Serialize(transferQuoteService newLife, out string xmlString)
        {
            DalroRelResultList retVal = new DalroRelResultList();
            xmlString = string.Empty;
            try
            {
                // A new serializer is built on every call; nothing is cached between calls.
                XmlSerializer xmlSerializer 
                    = new XmlSerializer(typeof(transferQuoteService));

                xmlString = DataUtil.Serialize(xmlSerializer, newLife);
            }
            catch (Exception ex)
            {
                // The type name is passed as the message argument so the error text can name what
                // failed to serialize.
                retVal.Add("/WebServices/WSSerializeError", ex, 
                    new object[1] { "transferQuoteService" }); 
            }
            return retVal;
        }

        /// <summary>
        /// Parses XML back into a request. On any failure newLife stays null and the result list
        /// holds the deserialize error.
        /// </summary>
        public static DalroRelResultList DeSerialize(string xmlString, 
            out transferQuoteService newLife)
        {
           DalroRelResultList retVal = new DalroRelResultList();
           // Cleared first so a caller that ignores the result list still gets null after a failed
           // parse.
           newLife = null;
           try
           {
               XmlSerializer xmlSerializer 
                   = new XmlSerializer(typeof(transferQuoteService));

               // StringReader lets the serializer read the XML string directly, without a file or
               // stream.
               TextReader newLifeReader = new StringReader(xmlString);
               newLife = (transferQuoteService) xmlSerializer.Deserialize(
                   newLifeReader);
           }
           catch (Exception ex)
           {
               // Parse errors from malformed or mismatched XML are caught here and returned, not
               // thrown.
               retVal.Add("/WebServices/WSDeSerializeError", ex, 
                   new object[1] { "transferQuoteService" }); 
           }
           return retVal;
        }
}
}
