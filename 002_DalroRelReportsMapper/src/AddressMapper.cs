/*
 * Converts a model address into a report address. Free-text fields are copied only when they hold
 * a value, and the address type and country codes become code items paired with a description
 * looked up in the given language. Each lookup returns a result list, and these are merged into
 * one list that is returned. The built address comes back through the out parameter. A null input
 * gives a null report address and an empty result list.
 */
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Model.LookupData;
using DalroRel.Model.Errors;

using DalroRel.Reports.Model;

using DalroRel.Util.Containers;

using DalroRel.Reports.Mapper.LookupData;
using DalroRel.IO;

namespace DalroRel.Reports.Mapper
{
    public  class AddressMapper
    {
        /// <summary>
        /// repAddress is null only when metAddress is null; otherwise it is always a new instance,
        /// whatever the lookups report.
        /// </summary>
        public static DalroRelResultList MapAddress(DalroRel.Model.Address metAddress, string languageCode, out Reports.Model.Address repAddress)
        {
            // Set first so the out parameter is assigned even when metAddress is null and no
            // address is built.
            repAddress = null;
            PersonContactDetailLookupData personContactDetailLookupData = null;
            string desc = "";

            IList<DataPair> dataPairList;
            DalroRelResultList results = new DalroRelResultList();

            //Create address if it has mandatory element of the record.
            if (metAddress != null)
            {
                repAddress = new Reports.Model.Address();

                if (metAddress.AddressTypeCode.HasValue)
                {
                    // Lookup results are gathered but not checked here, so mapping carries on
                    // whatever they report.
                    results.AddAll(ReportLookupData.GetAddressDescription(out dataPairList, languageCode));
                    desc = (string)ContainersUtil.GetLookupText(dataPairList, metAddress.AddressTypeCode);
                    // The code item pairs the address type value, rendered with ToString, with the
                    // description found in the address lookup list.
                    repAddress.AddressTypeCode = new CodeItem(metAddress.AddressTypeCode.Val.ToString(), desc);
                }
                else
                {
                    // A missing code gives a code item with empty strings rather than a null
                    // field, and the country code below follows the same rule.
                    repAddress.AddressTypeCode = new CodeItem(string.Empty, string.Empty);
                }

                if (metAddress.CountryCode.HasValue)
                {
                    // personContactDetailLookupData is passed as out; line 50
                    // reads CountryList from it straight after, so the call is relied on to fill
                    // it.
                    results.AddAll(DalroRel.IO.IO.GetPersonContactDetailLookupData(out personContactDetailLookupData, languageCode));
                    desc = (string)ContainersUtil.GetLookupText(personContactDetailLookupData.CountryList, metAddress.CountryCode);
                    // Unlike the address type, the country code is cast straight to string for the
                    // code part of the item.
                    repAddress.CountryCode = new CodeItem((string)metAddress.CountryCode, desc);
                }
                else
                {
                    repAddress.CountryCode = new CodeItem(string.Empty, string.Empty);
                }

                // Each optional text field below is written only when its source has a value;
                // absent ones keep whatever the new report address holds by default.
                if (metAddress.Line1.HasValue)
                {
                    repAddress.Line1 = (string)metAddress.Line1;
                }
                if (metAddress.Line2.HasValue)
                {
                    repAddress.Line2 = (string)metAddress.Line2;
                }
                if (metAddress.PostalCode.HasValue)
                {
                    repAddress.PostalCode = (string)metAddress.PostalCode;
                }
                if (metAddress.Suburb.HasValue)
                {
                    repAddress.Suburb = (string)metAddress.Suburb;
                }
                if (metAddress.Town.HasValue)
                {
                    repAddress.Town = (string)metAddress.Town;
                }

                if (metAddress.CareOfName.HasValue)
                {
                    repAddress.CareOfName = (string)metAddress.CareOfName;
                }

                if (metAddress.UnitNumber.HasValue)
                {
                    repAddress.UnitNumber = (string)metAddress.UnitNumber;
                }

                if (metAddress.BuildingName.HasValue)
                {
                    repAddress.BuildingName = (string)metAddress.BuildingName;
                }

                if (metAddress.StreetNumber.HasValue)
                {
                    repAddress.StreetNumber = (string)metAddress.StreetNumber;
                }

                if (metAddress.StreetName.HasValue)
                {
                    repAddress.StreetName = (string)metAddress.StreetName;
                }

                if (metAddress.SuburbArea.HasValue)
                {
                    repAddress.SuburbArea = (string)metAddress.SuburbArea;
                }

                // NewSuburb and NewTown map onto the lowercase report members newSuburb and
                // newTown.
                if (metAddress.NewSuburb.HasValue)
                {
                    repAddress.newSuburb = (string)metAddress.NewSuburb;
                }

                if (metAddress.NewTown.HasValue)
                {
                    repAddress.newTown = (string)metAddress.NewTown;
                }

                if (metAddress.BoxNumber.HasValue)
                {
                    repAddress.BoxNumber = (string)metAddress.BoxNumber;
                }
            }

            // The list holds only lookup outcomes, so it is empty when both codes are absent or
            // metAddress is null.
            return results;
        }
    }
}
