using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Used to determine if a tax ID number is compulsory.
    /// </summary>
    public class CheckCompulsoryTaxIDNumber : LNDWrapper
    {
        /// <summary>
        /// A value of Y indicates that a tax ID number is compulsory.  N indicates that a tax ID number is not compulsory.
        /// </summary>
        public char Output_CompulsoryTaxIDNumber;

        /// <summary>
        /// Used to determine if a tax ID number is compulsory.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 323;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_CompulsoryTaxIDNumber = cma.results[0].cOtpCde;
        }

        #region Query Inputs


        /// <summary>
        /// Input Variable - Specifies the Package Code.
        /// </summary>
        public string PackageCode
        {
            // No inputs are validated before query 323, so empty codes and a zero date go to the
            // engine as they are.
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Package Group Code.
        /// </summary>
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Quote Date.
        /// </summary>
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Company.
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Client Type of the Owner.  Used to determine if a Tax ID number is compulsory. 
        /// </summary>
        public char OwnerClientTypeCode
        {
            // This is the only input specific to this check; the Y or N result depends on it
            // together with the package.
            get { return Q_OwnerClientTypeCode; }
            set { Q_OwnerClientTypeCode = value; }
        }

        #endregion
    }
}
