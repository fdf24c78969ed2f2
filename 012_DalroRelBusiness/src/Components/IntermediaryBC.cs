/*
 * Intermediary business rules sit between callers and the IO layer, and every method returns a
 * DalroRelResultList that callers check, often merging IO results into it. Lookups, deletes and
 * quote counts pass straight through to IO. Save runs Validate first and writes only if no
 * Error-level message came back. CreateNew, Initialise and Prepare fill in or repair company and
 * region codes from the current company list and the regions allowed by that company's MOM codes.
 * The private helpers choose those defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model;
using DalroRel.Util;
using DalroRel.IO;
using DalroRel.Model.Errors;

namespace DalroRel.Business.Components
{
    using Util = DalroRel.Util;
    /// <summary>
    /// Handles all business functions for Intermediary
    /// </summary>
    public class IntermediaryBC
    {
        /// <summary>
        /// Private constructor so the class is used only through its static members.
        /// </summary>
        private IntermediaryBC()
        {

        }

        internal static DalroRelResultList Delete(Intermediary currentIntermediary)
        {
            return IO.IO.DeleteIntermediary(currentIntermediary);
        }

        internal static DalroRelResultList GetIntermediaries(IntermediarySearchCriteria searchCriteria, out IList<Intermediary> list)
        {
            return IO.IO.GetIntermediaries(searchCriteria, out list);
        }

        internal static DalroRelResultList GetIntermediaryByNbr(int nbr, out Intermediary intermediary)
        {
            return IO.IO.SelectIntermediary(nbr, out intermediary);
        }

        /// <summary>
        /// Gets the number of quotes
        /// </summary>
        /// <param name="currentIntermediary"></param>
        /// <param name="quotes"></param>
        /// <returns></returns>
        internal static DalroRelResultList GetNumberOfQuotes(Intermediary currentIntermediary, out int quotes)
        {
            return IO.IO.GetNumberOfQuotes(currentIntermediary, out quotes);
        }

        /// <summary>
        /// Warnings and info messages from Validate do not block the write; only an Error-level
        /// result skips IO.IO.SaveIntermediary. The IO result is appended to the validation
        /// messages, so the caller sees both.
        /// </summary>
        internal static DalroRelResultList Save(Intermediary currentIntermediary)
        {
            DalroRelResultList errors = Validate(currentIntermediary);

            if (errors.ErrorLevel != Util.Message.Severity.Error)
            {
                errors.AddAll(IO.IO.SaveIntermediary(currentIntermediary));
            }

            return errors;
        }

        /// <summary>
        /// Insert-only save: the record is written only when no intermediary with the same number
        /// exists, and existing records are left unchanged. It does not run Validate. A null
        /// argument returns an empty result.
        /// </summary>
        internal static DalroRelResultList SaveIntermediary(Intermediary intermediary)
        {
            DalroRelResultList errors = new DalroRelResultList();

            Intermediary existingIntermediary;

            if (intermediary != null)
            {
                errors.AddAll(IO.IO.SelectIntermediary(intermediary.IntermediaryNb, out existingIntermediary));

                if (existingIntermediary == null)
                {
                    // Forces IO to insert rather than update, since the lookup found no row.
                    intermediary.IsNew = true;
                    errors.AddAll(IO.IO.SaveIntermediary(intermediary));
                }
            }

            return errors;
        }

        /// <summary>
        /// Creates a new intermediary
        /// </summary>
        /// <param name="newIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList CreateNew(out Intermediary newIntermediary)
        {
            // IsNew is set before Initialise so the defaults apply to a record not yet stored.
            newIntermediary = new Intermediary();
            newIntermediary.IsNew = true;
            return Initialise(newIntermediary);
        }

        /// <summary>
        /// Initialises the specified intermediary.
        /// </summary>
        /// <param name="currIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList Initialise(Intermediary currIntermediary)
        {
            // Company errors start the result list, and the following IO calls add to it.
            DalroRelResultList errors = IO.IO.GetCompanies(out IList<KeyValuePair> companyList);

            // A company code that is already set is kept.
            if (!currIntermediary.CompanyCode.HasValue)
            {
                currIntermediary.CompanyCode.Val = GetDefaultCompany(companyList);
            }

            string[] momAvailable = GetAvailableMOMCodes(currIntermediary.CompanyCode, errors);

            errors.AddAll(IO.IO.GetRegions(currIntermediary.CompanyCode, momAvailable, out IList<Region> regionList));
            // The region is overwritten with the default every time, even if it was already set.
            currIntermediary.RegionCode.Val = GetDefaultRegion(regionList);
            
            return errors;
        }

        /// <summary>
        /// Validates the specified intermediary.
        /// </summary>
        /// <param name="currIntermediary"></param>
        /// <returns></returns>
        internal static DalroRelResultList Validate(Intermediary currIntermediary)
        {
            // Checks run in order, and an invalid intermediary number or missing phone stops the
            // method early. Employment date problems are reported but do not stop the later
            // checks.
            DalroRelResultList errors = new DalroRelResultList();
            // Validate Employment Date

            if (currIntermediary.EmploymentDate.Val > DateTime.Today)
            {
                errors.Add("/Intermediary/FutureEmploymentDate");
            }
            else if (currIntermediary.EmploymentDate.Val.Year < 1900 /* Null date or very bad */)
            {
                errors.Add("/Intermediary/MandatoryEmploymentDate");
            }

            // Validate Intermediary Number

            if (currIntermediary.IntermediaryNb == 0)
            {
                errors.Add("/Intermediary/IntermediaryNumberMandatory");
                currIntermediary.IntermediaryNb.HasError = true;
                // Company, status, region and phone are not checked when the number is missing.
                return errors;
            }

            // Rejects numbers whose text form is over five characters, so 123456 fails and 12345
            // passes.
            if (currIntermediary.IntermediaryNb.ToString().Length > 5)
            {
                errors.Add("/Intermediary/IntermediaryNumberInvalid");
                currIntermediary.IntermediaryNb.HasError = true;
                return errors;
            }

            // Validate Company
            errors.AddAll(IO.IO.GetCompanies(out IList<KeyValuePair> companyList));

            if (!DataCheck.LookupExists(companyList, currIntermediary.CompanyCode.Val))
            {
                errors.Add("/Intermediary/CompanyInvalid");
                currIntermediary.CompanyCode.HasError = true;
            }

            // Validate Status
            errors.AddAll(IO.IO.GetBrokerTypes(out IList<KeyValuePair> statusList));

            if (!DataCheck.LookupExists(statusList, currIntermediary.Status.Val))
            {
                errors.Add("/Intermediary/BrokerTypeInvalid");
                currIntermediary.Status.HasError = true;
            }

            // Validate Region

            string[] momAvailable = GetAvailableMOMCodes(currIntermediary.CompanyCode.Val, errors);
            // Valid regions depend on both the company and its available MOM codes, so the region
            // check must follow the company code.
            errors.AddAll(IO.IO.GetRegions(currIntermediary.CompanyCode, momAvailable, out IList<Region> regionList));

            if (!FindRegionCode(regionList, currIntermediary.RegionCode))
            {
                errors.Add("/Intermediary/RegionInvalid");
                currIntermediary.RegionCode.HasError = true;
            }

            // Validate Contact info for Telephone.
            
            AbstractBOList<ContactInfo> phones = currIntermediary.ContactInfoList;
            // At least one contact entry is required. A null or empty list adds the same message
            // as a list with no phone-type entry.
            if (phones == null || phones.Count == 0)
            {
                errors.Add("/Client/ContactInfoPhoneMandatory");
                return errors;
            }

            bool found = false;
            foreach (ContactInfo phone in phones)
            {
                // Only entries coded C, HT or WT count. The first match ends the loop.
                if (DataCheck.IsInList(phone.Code, new string[] { "C", "HT", "WT" }))
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                errors.Add("/Client/ContactInfoPhoneMandatory");
                return errors;
            }

            return errors;
        }
        /// <summary>
        /// Prepares a record for editing. A set number becomes read-only, and an unknown company or
        /// region is replaced by a default with an NA message instead of being flagged as an error.
        /// </summary>
        internal static DalroRelResultList Prepare(Intermediary currIntermediary)
        {
            if (currIntermediary.IntermediaryNb != 0)
            {
                currIntermediary.IntermediaryNb.ReadOnly = true;
            }

            DalroRelResultList errors = IO.IO.GetCompanies(out IList<KeyValuePair> companyList);

            if (!DataCheck.LookupExists(companyList, currIntermediary.CompanyCode))
            {
                errors.Add("/Intermediary/CompanyNA");
                currIntermediary.CompanyCode.Val = GetDefaultCompany(companyList);
            }

            // Uses the company code after any replacement above, so regions follow the corrected
            // company.
            string[] momAvailable = GetAvailableMOMCodes(currIntermediary.CompanyCode.Val, errors);

            errors.AddAll(IO.IO.GetRegions(currIntermediary.CompanyCode, momAvailable, out IList<Region> regionList));

            if (!FindRegionCode(regionList, currIntermediary.RegionCode))
            {
		        errors.Add("/Intermediary/RegionNA");
                currIntermediary.RegionCode.Val = GetDefaultRegion(regionList);
            }

            return errors;
        }
        /// <summary>
        /// Returns 10 if it exists, or otherwise 45, 126 or 47, or the first value
        /// </summary>
        /// <param name="regionList"></param>
        /// <returns></returns>
        private static int GetDefaultRegion(IList<Region> regionList)
        {
            if (FindRegionCode(regionList, 10))
            {
                return 10;
            }

            if (FindRegionCode(regionList, 45))
            {
		        return 45;
            }

	        if (FindRegionCode(regionList, 126))
            {
	            return 126;
            }

            if (FindRegionCode(regionList, 47))
            {
                return 47;
            }
          
            return regionList[0].Code;
        }

        /// <summary>
        /// Returns 0 if exists or otherwise the first value
        /// </summary>
        /// <param name="companyList"></param>
        /// <returns></returns>
        private static char GetDefaultCompany(IList<KeyValuePair> companyList)
        {
            if (DataCheck.LookupExists(companyList, '0'))
            {
                return '0';
            }
            else
            {
                return Convert.ToChar(companyList[0].Key);
            }
        }

        /// <summary>
        /// Searches for the region in the list and returns true if it exists
        /// </summary>
        /// <param name="list"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private static bool FindRegionCode(IList<Region> list, int? code)
        {
            bool found = false;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Code == code)
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Gets the array of available MOM codes for a given company.
        /// Puts all errors into the results.
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        private static string[] GetAvailableMOMCodes(char companyCode, DalroRelResultList errors)
        {
            errors.AddAll(IO.IO.GetAvailableMOMCodes(companyCode, out string[] momAvailable));
            return momAvailable;
        }
    }
}
