/*
 * Gets a single loyalty bonus availability code for a package, group and quote date. Execute runs
 * the inherited Populate, sets query function code 288 and runs Execute999, with no input check
 * first. On success it stores the first result's cOtpCde; on any failure the output keeps its
 * prior value.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetLoyaltyBonusAvailability : LNDWrapper
    {
        public char Output_LoyaltyBonusAvailability;
        
        #region Request Parameters

        public string PackageCode
        {
            get
            {
                return Q_PackageCode;
            }
            set
            {
                Q_PackageCode = value;
            }
        }

        public string PackageGroupCode
        {
            get
            {
                return Q_PackageGroupCode;
            }
            set
            {
                Q_PackageGroupCode = value;
            }
        }

        public uint QuoteDate
        {
            get
            {
                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }

        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 288;

            if (this.Execute999(ref _Error) != 0) return;

            // No result count is exposed, and only results[0] is read.
            this.Output_LoyaltyBonusAvailability = cma.results[0].cOtpCde;
        }
    }
}
