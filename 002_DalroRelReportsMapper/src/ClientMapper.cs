/*
 * Converts a client from the business model into the report model, handing the report object back
 * through an out parameter and returning a result list that gathers the messages from every lookup
 * and nested mapping. MapClient loads the person lookup data once and sends persons to MapPerson.
 * Every other client becomes an institution, and the fields that persons and institutions share
 * are filled in afterwards. The list mappers walk their source lists in order and call a
 * single-item mapper for each entry. Coded fields become CodeItem pairs made of the raw code and
 * its lookup text, or two empty strings when the code is absent. Optional source values are copied
 * only when HasValue is true, so absent ones keep the report type's defaults.
 */
using System;
using System.Collections.Generic;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Reports.Mapper.LookupData;
using DalroRel.Reports.Model;
using DalroRel.Util.Containers;

namespace DalroRel.Reports.Mapper
{
    /// <summary>
    /// Class for mapping client data from Model format to Report format
    /// </summary>
    public class ClientMapper
    {
        /// <summary>
        /// Maps client from Model to Report format
        /// </summary>
        /// <param name="metClient">Client in Model format: a person, or else an institution</param>
        /// <param name="languageCode">Language</param>
        /// <param name="repClient">Client in Report format, null when metClient is null</param>
        /// <returns>Error list</returns>
        public static DalroRelResultList MapClient(DalroRel.Model.Client metClient, string languageCode, out DalroRel.Reports.Model.Client repClient)
        {
            // Each mapper builds its own result list and merges the lists from its lookups and
            // nested calls with AddAll, so the caller receives every message in one list; no
            // message is inspected here, and mapping carries on regardless.
            DalroRelResultList resultMessageList = new DalroRelResultList();
            // Set first so that a null client yields a null report client together with an empty
            // result list.
            repClient = null;

            if (metClient != null)
            {
                PersonDetailLookupData lookupData;
                // Lookup data is fetched once per client and shared by the person mapping and by
                // the tax status and language lookups below, so it must be loaded before the
                // branch.
                resultMessageList.AddAll(IO.IO.GetPersonLookupData(out lookupData, languageCode));

                // Any client that is not a Person takes the institution path below.
                if (metClient is DalroRel.Model.Person)
                {
                    DalroRel.Reports.Model.Person repPerson;
                    resultMessageList.AddAll(MapPerson((DalroRel.Model.Person)metClient, languageCode, lookupData, out repPerson));
                    repClient = repPerson;
                }
                else
                {
                    DalroRel.Reports.Model.Institution repInstitution = new DalroRel.Reports.Model.Institution();
                    // The as cast gives null for a client that is neither a Person nor an
                    // Institution; such a client still gets an Institution report object, only
                    // without a name.
                    DalroRel.Model.Institution metInstitution = metClient as DalroRel.Model.Institution;
                    if (metInstitution != null && metInstitution.Name.HasValue)
                    {
                        repInstitution.Name = (string)metInstitution.Name;
                    }
                    repClient = repInstitution;
                }

                // The shared fields are set only after the branch has assigned repClient, so they
                // apply to a person and an institution alike.
                if (metClient.AbsoluteKey.HasValue)
                {
                    repClient.AbsoluteKey = (int)metClient.AbsoluteKey;
                }
                // The type code carries its raw value with empty text, because no lookup list is
                // consulted for it; a missing type code becomes two empty strings.
                repClient.TypeCode = metClient.TypeCode.HasValue ? new CodeItem(metClient.TypeCode.Val.ToString(), "") : new CodeItem("", "");
                if (metClient.TaxStatusCode.HasValue)
                {
                    // Worked example: a TaxStatusCode of 3 gives the code "3" from Val.ToString(),
                    // paired with whatever text TaxCodeList holds for that code.
                    string text = ContainersUtil.GetLookupText(lookupData.TaxCodeList, metClient.TaxStatusCode);
                    repClient.TaxStatusCode = new CodeItem(metClient.TaxStatusCode.Val.ToString(), text);
                }
                else
                {
                    repClient.TaxStatusCode = new CodeItem("", "");
                }
                if (metClient.LanguageCode.HasValue)
                {
                    string text = ContainersUtil.GetLookupText(lookupData.LanguageList, metClient.LanguageCode);
                    // Unlike the numeric codes, the language code is cast to string rather than
                    // formatted with Val.ToString().
                    repClient.Language = new CodeItem((string)metClient.LanguageCode, text);
                }
                else
                {
                    repClient.Language = new CodeItem("", "");
                }

                // The home address is the client's address on the report; the postal one stands
                // in when there is no home address.
                DalroRel.Reports.Model.Address repAddress;
                // If both addresses are absent, null is passed on to AddressMapper.
                resultMessageList.AddAll(AddressMapper.MapAddress(metClient.HomeAddress ?? metClient.PostalAddress, languageCode, out repAddress));
                repClient.Address = repAddress;

                // Contact info and portfolio policies are mapped only when their source lists
                // exist; entries are appended to the report client's collections in source order.
                if (metClient.ContactInfoList != null)
                {
                    List<DalroRel.Reports.Model.ContactInfo> repContactInfoList;
                    resultMessageList.AddAll(MapContactInfoList(metClient.ContactInfoList, languageCode, out repContactInfoList));
                    // A null source entry comes back as a null item from MapContactInfo, so the
                    // appended array keeps one slot per source entry.
                    repClient.ContactInfo.AddArray(repContactInfoList.ToArray());
                }
                if (metClient.PortfolioPolicies != null)
                {
                    List<DalroRel.Reports.Model.PortfolioPolicy> repPortfolioPolicyList;
                    resultMessageList.AddAll(MapPortfolioPolicyList(metClient.PortfolioPolicies, languageCode, out repPortfolioPolicyList));
                    // Portfolio policies follow the same rule: a null source policy is appended as
                    // a null report item.
                    repClient.PortfolioPolicy.AddArray(repPortfolioPolicyList.ToArray());
                }
            }

            return resultMessageList;
        }

        /// <summary>
        /// Maps person from Model to Report format
        /// </summary>
        /// <param name="metPerson">Person in Model format</param>
        /// <param name="languageCode">Language</param>
        /// <param name="lookupData">Lookup data</param>
        /// <param name="repPerson">Person in Report format</param>
        /// <returns>Error list</returns>
        private static DalroRelResultList MapPerson(DalroRel.Model.Person metPerson, string languageCode, PersonDetailLookupData lookupData, out DalroRel.Reports.Model.Person repPerson)
        {           
            // Starts from a fresh report Person; the name parts, DOB and smoker flag are copied
            // only when present and otherwise keep the report type's defaults.
            DalroRelResultList resultMessageList = new DalroRelResultList();
            repPerson = new DalroRel.Reports.Model.Person();

            if (metPerson.DOB.HasValue)
            {
                repPerson.DOB = (DateTime)metPerson.DOB;
            }
            if (metPerson.FirstName.HasValue)
            {
                repPerson.FirstName = (string)metPerson.FirstName;
            }
            if (metPerson.SecondName.HasValue)
            {
                repPerson.SecondName = (string)metPerson.SecondName;
            }
            // IsSmoker is checked for null before HasValue, which none of the other fields here
            // are.
            if (metPerson.IsSmoker != null && metPerson.IsSmoker.HasValue)
            {
                repPerson.IsSmoker = (bool)metPerson.IsSmoker;
            }
            if (metPerson.MaritalStatusCode.HasValue)
            {
                // Marital status, sex and title follow one pattern: the numeric code as text plus
                // its description from the matching list in lookupData, or two empty strings when
                // the code is absent.
                string text = ContainersUtil.GetLookupText(lookupData.MaritalStatusList, metPerson.MaritalStatusCode);
                repPerson.MaritalStatusCode = new CodeItem(metPerson.MaritalStatusCode.Val.ToString(), text);
            }
            else
            {
                repPerson.MaritalStatusCode = new CodeItem("", "");
            }
            if (metPerson.SexTypeCode.HasValue)
            {
                string text = ContainersUtil.GetLookupText(lookupData.SexTypeList, metPerson.SexTypeCode);
                repPerson.SexTypeCode = new CodeItem(metPerson.SexTypeCode.Val.ToString(), text);
            }
            else
            {
                repPerson.SexTypeCode = new CodeItem("", "");
            }
            if (metPerson.Surname.HasValue)
            {
                repPerson.Surname = (string)metPerson.Surname;
            }
            if (metPerson.TitleCode.HasValue)
            {
                string text = ContainersUtil.GetLookupText(lookupData.TitleList, metPerson.TitleCode);
                repPerson.TitleCode = new CodeItem(metPerson.TitleCode.Val.ToString(), text);
            }
            else
            {
                repPerson.TitleCode = new CodeItem("", "");
            }
            // Existing insurance is mapped only when the source list exists.
            if (metPerson.ExistingInsuranceData != null)
            {
                List<DalroRel.Reports.Model.ExistingInsurance> repExistingInsuranceList;
                resultMessageList.AddAll(MapExistingInsuranceList(metPerson.ExistingInsuranceData, languageCode, out repExistingInsuranceList));
                // The collection is created on demand so that AddArray has a target on a new
                // report Person.
                if (repPerson.ExistingInsurance == null)
                {
                    repPerson.ExistingInsurance = new ExistingInsuranceCollection();
                }
                repPerson.ExistingInsurance.AddArray(repExistingInsuranceList.ToArray());
            }

            return resultMessageList;
        }

        /// <summary>
        /// Maps existing insurance list from Model to Report format
        /// </summary>
        /// <param name="metExistingInsuranceList">Existing insurance list in model format</param>
        /// <param name="languageCode">Language</param>
        /// <param name="repExistingInsuranceList">Existing insurance list in report format</param>
        /// <returns>Error list</returns>
        private static DalroRelResultList MapExistingInsuranceList(AbstractBOList<DalroRel.Model.ExistingInsurance> metExistingInsuranceList, string languageCode, out List<DalroRel.Reports.Model.ExistingInsurance> repExistingInsuranceList)
        {
            DalroRelResultList resultMessageList = new DalroRelResultList();
            repExistingInsuranceList = new List<DalroRel.Reports.Model.ExistingInsurance>();
            // One variable is reused across iterations, but each call assigns a new object through
            // the out parameter, so the list entries are distinct objects.
            DalroRel.Reports.Model.ExistingInsurance repExistingInsurance = null;

            // Entries are mapped in source order; a null source entry still produces an empty
            // ExistingInsurance, so the output list has one item per source item.
            foreach (DalroRel.Model.ExistingInsurance metExistingInsurance in metExistingInsuranceList)
            {
                resultMessageList.AddAll(MapExistingInsurance(metExistingInsurance, languageCode, out repExistingInsurance));

                repExistingInsuranceList.Add(repExistingInsurance);
            }

            return resultMessageList;
        }

        /// <summary>
        /// Maps existing insurance from Model to Report format
        /// </summary>
        /// <param name="metExistingInsurance">Existing insurance in model format</param>
        /// <param name="languageCode">Language</param>
        /// <param name="repExistingInsurance">Existing insurance in report format</param>
        /// <returns>Error list</returns>
        private static DalroRelResultList MapExistingInsurance(DalroRel.Model.ExistingInsurance metExistingInsurance, string languageCode, out DalroRel.Reports.Model.ExistingInsurance repExistingInsurance)
        {
            DalroRelResultList resultMessageList = new DalroRelResultList();
            IList<DataPair> lookupList = new List<DataPair>();
            // The report object is created before the null check, so a null source gives an empty
            // object rather than null, with OtherInsuranceCoverType left unset.
            repExistingInsurance = new DalroRel.Reports.Model.ExistingInsurance();

            if (metExistingInsurance != null)
            {
                if (metExistingInsurance.CoverAmount.HasValue)
                {
                    repExistingInsurance.BenefitCover = (decimal)metExistingInsurance.CoverAmount;
                }
                if (metExistingInsurance.CoverType.HasValue)
                {
                    // The type list is fetched for each entry that has a cover type, so a list of
                    // three such entries loads it three times, and any messages from each load are
                    // merged.
                    resultMessageList.AddAll(IO.IO.GetExistingInsuranceTypeList(out lookupList, languageCode));

                    string text = ContainersUtil.GetLookupText(lookupList, metExistingInsurance.CoverType);
                    // The cover type itself, cast to string, is the code, paired with its
                    // description from the type list.
                    repExistingInsurance.OtherInsuranceCoverType = new CodeItem((string)metExistingInsurance.CoverType, text);
                }
                else
                {
                    repExistingInsurance.OtherInsuranceCoverType = new CodeItem("", "");
                }
            }

            return resultMessageList;
        }

        /// <summary>
        /// Maps portfolio policy list from Model to Report format
        /// </summary>
        /// <param name="metPortfolioPolicyList">Portfolio policy list in model format</param>
        /// <param name="languageCode">Language</param>
        /// <param name="repPortfolioPolicyList">Portfolio policy list in report format</param>
        /// <returns>Error list</returns>
        private static DalroRelResultList MapPortfolioPolicyList(List<DalroRel.Model.PortfolioPolicy> metPortfolioPolicyList, string languageCode, out List<DalroRel.Reports.Model.PortfolioPolicy> repPortfolioPolicyList)
        {
            DalroRelResultList resultMessageList = new DalroRelResultList();
            repPortfolioPolicyList = new List<DalroRel.Reports.Model.PortfolioPolicy>();
            DalroRel.Reports.Model.PortfolioPolicy repPortfolioPolicy = null;

            // Policies are mapped in source order into a new list; MapPortfolioPolicy returns null
            // for a null entry, and that null is still added.
            foreach (DalroRel.Model.PortfolioPolicy metPortfolioPolicy in metPortfolioPolicyList)
            {
                resultMessageList.AddAll(MapPortfolioPolicy(metPortfolioPolicy, languageCode, out repPortfolioPolicy));

                repPortfolioPolicyList.Add(repPortfolioPolicy);
            }

            return resultMessageList;
        }

        /// <summary>
        /// Maps contact info list from Model to Report format
        /// </summary>
        /// <param name="metContactInfoList">Contact info list in model format</param>
        /// <param name="languageCode">Language</param>
        /// <param name="repContactInfoList">Contact info list in report format</param>
        /// <returns>Error list</returns>
        public static DalroRelResultList MapContactInfoList(AbstractBOList<DalroRel.Model.ContactInfo> metContactInfoList, string languageCode, out List<DalroRel.Reports.Model.ContactInfo> repContactInfoList)
        {
            DalroRelResultList resultMessageList = new DalroRelResultList();
            repContactInfoList = new List<DalroRel.Reports.Model.ContactInfo>();
            DalroRel.Reports.Model.ContactInfo repContactInfo = null;

            // Same walk as the portfolio policies: a null entry maps to null and is added, so
            // positions match the source list.
            foreach (DalroRel.Model.ContactInfo metContactInfo in metContactInfoList)
            {
                resultMessageList.AddAll(MapContactInfo(metContactInfo, languageCode, out repContactInfo));

                repContactInfoList.Add(repContactInfo);
            }

            return resultMessageList;
        }

        /// <summary>
        /// Maps contact info from Model to Report format
        /// </summary>
        /// <param name="metContactInfo">Contact info in model format</param>
        /// <param name="languageCode">Language</param>
        /// <param name="repContactInfo">Contact info in report format</param>
        /// <returns>Error list</returns>
        public static DalroRelResultList MapContactInfo(DalroRel.Model.ContactInfo metContactInfo, string languageCode, out DalroRel.Reports.Model.ContactInfo repContactInfo)
        {
            // Null is the result for a null entry; otherwise a new object is created below.
            repContactInfo = null;
            DalroRelResultList resultMessageList = new DalroRelResultList();
            IList<DataPair> lookupList = new List<DataPair>();

            if (metContactInfo != null)
            {
                repContactInfo = new DalroRel.Reports.Model.ContactInfo();

                if (metContactInfo.Code.HasValue)
                {
                    // Descriptions come from ReportLookupData rather than IO.IO, and they are
                    // fetched again for each entry that has a code.
                    resultMessageList.AddAll(ReportLookupData.GetContactInfoDescription(out lookupList, languageCode));

                    string text = ContainersUtil.GetLookupText(lookupList, metContactInfo.Code);
                    repContactInfo.Code = new CodeItem((string)metContactInfo.Code, text);
                }
                else
                {
                    repContactInfo.Code = new CodeItem("", "");
                }

                // An entry with a code but no value keeps the report default for Val.
                if (metContactInfo.Val.HasValue)
                {
                    repContactInfo.Val = (string)metContactInfo.Val;
                }

            }


            return resultMessageList;
        }

        /// <summary>
        /// Maps portfolio policy from Model to Report format
        /// </summary>
        /// <param name="metPortfolioPolicy">Portfolio policy in model format</param>
        /// <param name="languageCode">Language</param>
        /// <param name="repPortfolioPolicy">Portfolio policy in report format</param>
        /// <returns>Error list</returns>
        public static DalroRelResultList MapPortfolioPolicy(DalroRel.Model.PortfolioPolicy metPortfolioPolicy, string languageCode, out DalroRel.Reports.Model.PortfolioPolicy repPortfolioPolicy)
        {
            // As in MapContactInfo, a null source policy yields null and an empty result list.
            repPortfolioPolicy = null;
            DalroRelResultList resultMessageList = new DalroRelResultList();

            if (metPortfolioPolicy != null)
            {
                repPortfolioPolicy = new DalroRel.Reports.Model.PortfolioPolicy();

                // Amounts, the conversion flag and the policy number are each copied only when
                // present; with no coded fields there is no lookup, so the returned list stays
                // empty.
                if (metPortfolioPolicy.AIDSRiskAmount.HasValue)
                {
                    repPortfolioPolicy.AIDSRiskAmount = (decimal)metPortfolioPolicy.AIDSRiskAmount;
                }
                if (metPortfolioPolicy.IsPolicyConversion.HasValue)
                {
                    repPortfolioPolicy.IsPolicyConversion = (bool)metPortfolioPolicy.IsPolicyConversion;
                }
                if (metPortfolioPolicy.MedicalRiskAmount.HasValue)
                {
                    repPortfolioPolicy.MedicalRiskAmount = (decimal)metPortfolioPolicy.MedicalRiskAmount;
                }
                if (metPortfolioPolicy.PolicyNb.HasValue)
                {
                    repPortfolioPolicy.PolicyNb = (string)metPortfolioPolicy.PolicyNb;
                }
            }



            return resultMessageList;
        }
    }
}
