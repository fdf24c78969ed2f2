/*
 * Lists the option codes returned for a package, quote date and capital preservation percentage.
 * After the shared Populate, query code, Execute999 sequence, it allocates an output array of the
 * reported result count. It then copies one character per result row into that array.
 */
namespace Product.Rules
{
    public class GetIncomeBoostOptions : LNDWrapper
    {
        // public variables

        public uint     Output_ResultCount;
        /// <summary>
        /// A new array on each successful run, so an array taken from an earlier run is not changed
        /// by a later one.
        /// </summary>
        public char[]   Output_IncomeBoostOptions;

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

        public double CapitalPreservationPercentage
        {
            get { return this.Q_CapitalPreservationPercentage; }
            set { this.Q_CapitalPreservationPercentage = value; }
        }

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // A nonzero return leaves both Output_ fields as they were before the call.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // Written to cma.query between the Populate and Execute999 calls.
            cma.query.liQryFncCde = 352;

            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // This count sets both the array length and the loop bound below; a count of 0 yields
            // an empty array and no rows are read.
            this.Output_ResultCount = cma.liRltOccCnr;
            this.Output_IncomeBoostOptions = new char[this.Output_ResultCount];

            for (uint iResultCounter = 0 ; iResultCounter < this.Output_ResultCount ; iResultCounter++)
            {
                // Element i comes from row i; with a count of 3, rows 0, 1 and 2 are copied in
                // order.
                this.Output_IncomeBoostOptions[iResultCounter] = cma.results[iResultCounter].cOtpCde;
            }
        }
    }
}
