/*
 * Checks a unit purchase by running rule query 212 through the inherited wrapper and reports pass
 * or fail as 'Y' or 'N'. Unit price, units purchased, extra mortality percentage and investment
 * amount are handed over through LNDWrapper fields. Execute validates the quote inputs, then calls
 * Populate and Execute999. It stops at the first failure and leaves the details in _Error.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class CheckUnitsPurchased : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public CheckUnitsPurchased() : base()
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
        public double UnitPrice
        {
            get { return Q_UnitPrice; }
            set { Q_UnitPrice = value; }
        }
        public double UnitPurchase
        {
            get { return Q_UnitPurchase; }
            set { Q_UnitPurchase = value; }
        }
        public double ExtraMortalityPercentage
        {
            get { return Q_ExtraMortalityPercentage; }
            set { Q_ExtraMortalityPercentage = value; }
        }
        public double InvestmentAmount
        {
            get { return Q_InvestmentAmount; }
            set { Q_InvestmentAmount = value; }
        }

		/// <summary>
		/// Keeps its previous value when validation or Populate fails; it becomes 'N' after a
		/// failing query and 'Y' after a successful one.
		/// </summary>
		public char Output_CheckPassedIndicator;	// Output field. Type: char

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            if(!InputsValid( ref _Error))
               return;

            if ( Populate( ref _Error ) != 0)
                return;

            // Function code 212 is set after Populate succeeds.
            cma.query.liQryFncCde = 212u;
            // Set to 'N' before the query so that a nonzero Execute999 result reads as a failed
            // check.
            Output_CheckPassedIndicator = 'N';
			if(Execute999( ref _Error) != 0)
                return;

            Output_CheckPassedIndicator = 'Y';
        } // end function Execute
        /// <summary>
        /// Only QuoteDate, PackageGroupCode and PackageCode are required, and the four double
        /// inputs are passed on even when zero. The first missing value sets error 1000 naming that
        /// field and returns false.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error)
        {
            if ( QuoteDate == 0 )
            { // start check if ( QuoteDate = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckUnitsPurchased",  "QuoteDate", 0, "");
                return false;
            } // end check if ( QuoteDate = 0 )

            if ( PackageGroupCode == null ||PackageGroupCode.Length == 0 )
            { // start check if ( PackageGroupCode = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckUnitsPurchased",  "PackageGroupCode", 0, "");
                return false;
            } // end check if ( PackageGroupCode = 0 )

            if ( PackageCode == null ||PackageCode.Length == 0 )
            { // start check if ( PackageCode = 0 )
                _Error.SetError(1000, "Invalid field value", "CheckUnitsPurchased",  "PackageCode", 0, "");
                return false;
            } // end check if ( PackageCode = 0 )

            return true;
        }
    }
}
