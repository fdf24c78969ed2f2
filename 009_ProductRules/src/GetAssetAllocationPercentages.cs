/*
 * Runs rule query 330 for a package group and company and copies the returned amounts into a
 * percentage array. After Execute999 succeeds, Output_ResultCount takes the query's result count,
 * and one percentage is read from each result in order.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class GetAssetAllocationPercentages : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public GetAssetAllocationPercentages() : base()
       { // start function Constructor

       } // end function Constructor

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

		public uint Output_ResultCount;	// Output field. Type: uint
		public double[] Output_AssetAllocationPercentages;	// Output field. Type: double[]

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            if ( Populate( ref _Error ) != 0)
                return;

            cma.query.liQryFncCde = 330u;
			if(Execute999( ref _Error) != 0)
                return;

            // fill output values
			Output_ResultCount = cma.liRltOccCnr;
        	// The array is sized by the result count: a count of 3 copies results[0] through
        	// results[2], and a count of 0 gives an empty array.
        	Output_AssetAllocationPercentages = new double[Output_ResultCount];
			for (int y =0; y < Output_ResultCount; y++)
			{
				Output_AssetAllocationPercentages[y] = (double)cma.results[y].dRltAmt;
			}
        } // end function Execute
    }
}
