/*
 * Each static method here builds a fixed lookup list of code and description pairs. It fills a new
 * list through its out parameter and returns a result list that this code never adds to, so
 * callers can merge it with AddAll like results from IO lookups. Some methods choose descriptions
 * by language code, treating exactly "E" one way and any other value, null included, the other
 * way; the rest never read the language code. Keys are strings, ints or chars depending on the
 * list. Entries keep the order in which they are added.
 */
using DalroRel.Util.Containers;
using DalroRel.Model.Errors;
using System.Collections.Generic;

namespace DalroRel.Reports.Mapper.LookupData
{
    public class ReportLookupData
    {

        /// <summary>
        /// This gives a single "ALL" entry. The comparison with "E" is case-sensitive, so "e" gets
        /// the non-"E" text.
        /// </summary>
        public static DalroRelResultList GetSourceOfRequestDescription(out IList<DataPair> lookupData, string languageCode)
        {

            lookupData = new List<DataPair>();
            DataPair dataPair = null;
            // This stays empty and is handed back as it is, so the caller's merge adds no
            // messages.
            DalroRelResultList returnResult = new DalroRelResultList();

            string description = "";
            if (languageCode == "E")
            {
                description = "ENG SOURCE TYPE";
            }
            else
            {
                description = "AFR SOURCE TYPE";
            }
            dataPair = new DataPair("ALL", description);
            lookupData.Add(dataPair);

            return returnResult;

        }

        /// <summary>
        /// This has the same shape as the source-of-request list: one "ALL" entry whose text
        /// depends only on whether languageCode is "E".
        /// </summary>
        public static DalroRelResultList GetDocumentTypeDescription(out IList<DataPair> lookupData, string languageCode)
        {

            lookupData = new List<DataPair>();
            DataPair dataPair = null;
            DalroRelResultList returnResult = new DalroRelResultList();

            string description = "";
            if (languageCode == "E")
            {
                description = "ENG DOC TYPE";
            }
            else
            {
                description = "AFR DOC TYPE";
            }
            dataPair = new DataPair("ALL", description);
            lookupData.Add(dataPair);

            return returnResult;

        }

        /// <summary>
        /// This gives six contact kinds keyed by short strings, in the order C, E, HF, HT, WF, WT.
        /// Each pair of branches sets the same text, so the list comes out alike for every language
        /// code.
        /// </summary>
        public static DalroRelResultList GetContactInfoDescription(out IList<DataPair> lookupData, string languageCode)
        {

            lookupData = new List<DataPair>();
            DataPair dataPair = null;
            DalroRelResultList returnResult = new DalroRelResultList();
            // One description variable is reused for all entries. Setting it again after an entry
            // is built leaves that entry alone, because the string reference has already been
            // passed to the DataPair.
            string description = "";

            if (languageCode == "E")
            {
                description = "Cell Phone";
            }
            else
            {
                description = "Cell Phone";
            }
            // The keys are fixed. Only the description could vary with the language code.
            dataPair = new DataPair("C", description);
            lookupData.Add(dataPair);


            if (languageCode == "E")
            {
                description = "EMail";
            }
            else
            {
                description = "EMail";
            }
            dataPair = new DataPair("E", description);
            lookupData.Add(dataPair);

            if (languageCode == "E")
            {
                description = "Home fax";
            }
            else
            {
                description = "Home fax";
            }
            dataPair = new DataPair("HF", description);
            lookupData.Add(dataPair);

            if (languageCode == "E")
            {
                description = "Home phone";
            }
            else
            {
                description = "Home phone";
            }
            dataPair = new DataPair("HT", description);
            lookupData.Add(dataPair);

            if (languageCode == "E")
            {
                description = "Work fax";
            }
            else
            {
                description = "Work fax";
            }
            dataPair = new DataPair("WF", description);
            lookupData.Add(dataPair);

            if (languageCode == "E")
            {
                description = "Work phone";
            }
            else
            {
                description = "Work phone";
            }
            dataPair = new DataPair("WT", description);
            lookupData.Add(dataPair);

            return returnResult;

        }

        /// <summary>
        /// This gives five annuity types keyed by digit strings, listed in the order shown here
        /// rather than by key. languageCode is not read.
        /// </summary>
        public static DalroRelResultList GetAnnuityTypeDescription(out IList<DataPair> lookupData, string languageCode)
        {

            lookupData = new List<DataPair>();
            DataPair dataPair = null;
            DalroRelResultList returnResult = new DalroRelResultList();

            dataPair = new DataPair("5", "ANNUITY CERTAIN");
            lookupData.Add(dataPair);

            dataPair = new DataPair("3", "JOINT LIFE – REDUCING ON FIRST DEATH");
            lookupData.Add(dataPair);

            dataPair = new DataPair("1", "SINGLE LIFE – FOR LIFE");
            lookupData.Add(dataPair);

            dataPair = new DataPair("2", "SINGLE LIFE – LIMITED TERM");
            lookupData.Add(dataPair);

            dataPair = new DataPair("4", "JOINT LIFE – REDUCING ON SPECIFIED LIFE");
            lookupData.Add(dataPair);

            return returnResult;

        }

        /// <summary>
        /// Marketing modes are keyed by int values rather than strings, and the language code is
        /// not read.
        /// </summary>
        public static DalroRelResultList GetModeOfMarketingDescription(out IList<DataPair> lookupData, string languageCode)
        {

            lookupData = new List<DataPair>();
            DataPair dataPair = null;
            DalroRelResultList returnResult = new DalroRelResultList();

            // Callers receive all 14 entries in exactly this order, which is not key order.
            dataPair = new DataPair(2, "BROKERS");
            lookupData.Add(dataPair);

            dataPair = new DataPair(5, "CREDIT LIFE");
            lookupData.Add(dataPair);

            dataPair = new DataPair(8, "DIRECT MAIL");
            lookupData.Add(dataPair);

            dataPair = new DataPair(1, "DIRECT WRITERS");
            lookupData.Add(dataPair);

            dataPair = new DataPair(10, "E-BUSINESS");
            lookupData.Add(dataPair);

            dataPair = new DataPair(3, "EMPLOYEE BENEFITS");
            lookupData.Add(dataPair);

            dataPair = new DataPair(4, "SOURCE MARKETING");
            lookupData.Add(dataPair);

            dataPair = new DataPair(6, "GROUP SCHEMES");
            lookupData.Add(dataPair);

            dataPair = new DataPair(9, "INVESTMENT MARKETING");
            lookupData.Add(dataPair);

            dataPair = new DataPair(99, "NOT APPLICABLE");
            lookupData.Add(dataPair);

            dataPair = new DataPair(11, "OUTSOURCED DISTRIB");
            lookupData.Add(dataPair);

            dataPair = new DataPair(7, "SAFFAS");
            lookupData.Add(dataPair);

            dataPair = new DataPair(12, "THIRD PARTY BUSINESS");
            lookupData.Add(dataPair);

            dataPair = new DataPair(98, "UNKNOWN");
            lookupData.Add(dataPair);

            return returnResult;

        }
      
        /// <summary>
        /// Discount types are keyed by char values. MapQuote uses this list to give the quote's
        /// discount type code its text. The language code is not read, so every caller gets the
        /// same texts.
        /// </summary>
        public static DalroRelResultList GetDiscountTypeDescription(out IList<DataPair> lookupData, string languageCode)
        {

            lookupData = new List<DataPair>();
            DataPair dataPair = null;
            DalroRelResultList returnResult = new DalroRelResultList();

            dataPair = new DataPair('2', "ADDTOINVESTMENTFUND");
            lookupData.Add(dataPair);

            dataPair = new DataPair('Z', "NOTAPPLICABLE");
            lookupData.Add(dataPair);

            dataPair = new DataPair('1', "REDUCEPREMIUM");
            lookupData.Add(dataPair);

            dataPair = new DataPair('?', "UNKNOWN");
            lookupData.Add(dataPair);


            return returnResult;
        }

        /// <summary>
        /// This gives two address kinds, keyed by 'H' and 'P'.
        /// </summary>
        public static DalroRelResultList GetAddressDescription(out IList<DataPair> lookupData, string languageCode)
        {

            lookupData = new List<DataPair>();
            DataPair dataPair = null;
            DalroRelResultList returnResult = new DalroRelResultList();

            string description = "";
            // Unlike in the contact list, the two branches here set different texts, so the
            // language code changes what the report shows.
            if (languageCode == "E")
            {
                description = "Home Address";
            }
            else
            {
                description = "Huis Adress";
            }
            dataPair = new DataPair('H', description);
            lookupData.Add(dataPair);

            if (languageCode == "E")
            {
                description = "Postal Address";
            }
            else
            {
                description = "Pos adress";
            }
            dataPair = new DataPair('P', description);
            lookupData.Add(dataPair);

            return returnResult;

        }
    }
}
