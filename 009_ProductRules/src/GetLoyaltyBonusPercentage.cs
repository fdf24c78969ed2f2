/*
 * Looks up a loyalty bonus percentage for a package and quote date. Each property forwards to a
 * field inherited from LNDWrapper. Execute runs Populate, sets query function 287, runs Execute999
 * and reads back the first result amount, stopping at the first nonzero status.
 */
namespace Product.Rules
{
    public class GetLoyaltyBonusPercentage : LNDWrapper
    {
        public string PackageCode
        {
            get
            {
                //	"Input field for Package Code"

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
                //	"Input field for Package Group Code"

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
                //	"Input field for Quote Date"

                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }

        public double Output_LoyaltyBonusPercentage;

        public void Execute(ref ErrorStructure _Error)
        {
            // Nothing here checks the inputs before Populate runs, so empty codes or a zero date
            // go straight into it.
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 287u;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // Only the first result slot is read, and after an earlier failure this field keeps
            // its previous value.
            Output_LoyaltyBonusPercentage = cma.results[0].dRltAmt;
        }
    }
}
