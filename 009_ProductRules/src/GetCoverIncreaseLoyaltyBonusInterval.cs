/*
 * Fetches one whole-number interval value for a package and quote date. It uses the shared
 * Populate, query code, Execute999 sequence and takes its result from the first row of
 * cma.results.
 */
namespace Product.Rules
{
    public class GetCoverIncreaseLoyaltyBonusInterval : LNDWrapper
    {
        // public variables

        public uint     Output_CoverIncreaseLoyaltyBonusInterval;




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

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // Stops on a nonzero return, leaving Output_CoverIncreaseLoyaltyBonusInterval at its
            // previous value.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // Set only after Populate succeeds, just before Execute999 runs.
            cma.query.liQryFncCde = 289;

            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // The double result is converted to uint by cast, which drops the fraction: 12.9
            // becomes 12.
            this.Output_CoverIncreaseLoyaltyBonusInterval = (uint)cma.results[0].dRltAmt;
        }
    }
}
