/*
 * Runs one rule query for a package. The package, group and quote date properties write straight
 * into the inherited query fields. Execute fills the query, sets function code 348 and runs it,
 * then copies the result count and the first result row's output code into the public output
 * fields. If any step fails, the outputs are left untouched and the failure is reported through
 * _Error.
 */
namespace Product.Rules
{
    /// <summary>
    /// Rule query for the Drarovex indicator, function code 348.
    /// </summary>
    public class CheckDrarovexIndicator : Product.Rules.LNDWrapper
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




        public uint Output_ResultCount;
        public char Output_DrarovexIndicator;


        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 348; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            Output_ResultCount = cma.liRltOccCnr;

            Output_DrarovexIndicator = cma.results[0].cOtpCde;



        }
        public CheckDrarovexIndicator()
        {
        }
    }
}
