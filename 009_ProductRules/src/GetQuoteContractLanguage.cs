/*
 * Fetches a single language code character for a package, quote date, platform and company. It
 * runs the shared Populate, query code, Execute999 sequence. It keeps the reported result count
 * but reads the code only from the first result row.
 */
namespace Product.Rules
{
    public class GetQuoteContractLanguage : LNDWrapper
    {
        // public variables

        public uint     Output_ResultCount;
        /// <summary>
        /// Taken from results[0] even when Output_ResultCount is greater than 1.
        /// </summary>
        public char     Output_LanguageCode;



        //--- PROPERTIES ---------------------------------------------

        public string PackageCode
        {
            get { return this.Q_PackageCode; }
            set { this.Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return this.Q_PackageGroupCode; }
            set { this.Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return this.Q_QuoteDate; }
            set { this.Q_QuoteDate = value; }
        }

        public string PlatformCode
        {
            get { return this.Q_PlatformCode; }
            set { this.Q_PlatformCode = value; }
        }

        public char CompanyCode
        {
            get { return this.Q_CompanyCode; }
            set { this.Q_CompanyCode = value; }
        }

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // A nonzero return leaves both Output_ fields unchanged.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // Set between the Populate and Execute999 calls, like every rule in this document.
            cma.query.liQryFncCde = 342;

            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // Stored for the caller; the language code line below does not use it.
            this.Output_ResultCount = cma.liRltOccCnr;
            // Only the first row is read; any other rows are not copied.
            this.Output_LanguageCode = cma.results[0].cOtpCde;
        }
    }
}
