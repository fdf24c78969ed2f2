/*
 * Runs rule query 368 for a package, group, date and company and returns a transaction cost and a
 * penalty limit. The values come back in the query block's min and max amounts rather than in the
 * results list.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class GetSurrenderValues : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public GetSurrenderValues() : base()
       { // start function Constructor

       } // end function Constructor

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
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

		public double Output_SurrenderValueTransactionCost;	// Output field. Type: double
		public double Output_SurrenderPenaltyLimit;

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            // BenefitCount is forced to 1 before Populate on every run, and this class sets no
            // benefit arrays.
            iBenefitCount = 1;
            if ( Populate( ref _Error ) != 0)
                return;

            cma.query.liQryFncCde = 368u;
			if(Execute999( ref _Error) != 0)
                return;

            // fill output values
            Output_SurrenderValueTransactionCost = cma.query.dMinAmt;
            // Both outputs are left unchanged if Populate or Execute999 fails.
            Output_SurrenderPenaltyLimit = cma.query.dMaxAmt;
        } // end function Execute
    }
}
