/*
 * Runs rule query 316 through the inherited wrapper and returns a single output code that tells
 * whether the commission structure is incorrect. Inputs are stored straight into LNDWrapper
 * fields, and no validation runs before Populate. On success the first result's cOtpCde becomes
 * the output. If Populate or Execute999 fails, Execute returns early and the output keeps its
 * previous value.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class CheckIncorrectCommissionStructure : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public CheckIncorrectCommissionStructure() : base()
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
        public char New_Commission_StructureIndicator
        {
            get { return NEW_COMMISSION_StructureIndicator; }
            set { NEW_COMMISSION_StructureIndicator = value; }
        }
        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

		/// <summary>
		/// Copied from results[0] only, so any further results the query returns are ignored.
		/// </summary>
		public char Output_IncorrectCommissionStructure;	// Output field. Type: char

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            if ( Populate( ref _Error ) != 0)
                return;

            // Function code 316 is set after Populate succeeds and selects this rule in the query.
            cma.query.liQryFncCde = 316u;
			if(Execute999( ref _Error) != 0)
                return;

            // fill output values
            Output_IncorrectCommissionStructure = (char)cma.results[0].cOtpCde;
        } // end function Execute
    }
}
