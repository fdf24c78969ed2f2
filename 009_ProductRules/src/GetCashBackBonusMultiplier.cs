/*
 * Fetches a cash-back bonus multiplier for a package and quote date from rule function 293, taking
 * the first result row's amount as a double. Setting the three properties writes the inherited
 * query fields directly. Execute populates and runs the query and leaves the output unchanged if
 * either step fails.
 */
namespace Product.Rules
{
    public class GetCashBackBonusMultiplier : Product.Rules.LNDWrapper
    {
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }


        public double Output_CashBackBonusMultiplier;

        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
            {
                return;
            }
            cma.query.liQryFncCde = 293; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            Output_CashBackBonusMultiplier = cma.results[0].dRltAmt;
        }


        public GetCashBackBonusMultiplier()
        {
        }

    }
}
