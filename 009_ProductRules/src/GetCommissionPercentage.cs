using System;
using System.Linq;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Used to obtain the Commission Percentage as determined from the Commission Schedule.
    /// </summary>
    public class GetCommissionPercentage : LNDWrapper
    {
        /// <summary>
        /// If CP (Commission Paid) facility applies, then this represents the Commission Percentage Paid
        /// for the frequency of the package being quoted.  If CC (Commission Convert) facility applies,
        /// then this represents the Maximum Commission Percentage and will be for the COST frequency.
        /// </summary>
        public uint Output_CommissionPercent;

        /// <summary>
        /// Used to obtain the Commission Percentage as determined from the Commission Schedule.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 354;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_CommissionPercent = (uint)cma.results[0].dRltAmt;
        }

        #region Query Inputs


        /// <summary>
        /// Input Variable - Specifies the Package Code.
        /// </summary>
        public string PackageCode
        {
            // The value is stored in the shared query field Q_PackageCode, which Populate is
            // expected to read when Execute runs; no validation is done here, so an empty code
            // reaches the engine unchecked.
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
            // There is no InputsValid step in this wrapper, so a zero quote date is passed to
            // query 354 as it is.
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Company.
        /// </summary>
        public char CompanyCode
        {
            // A default char of zero is not rejected here, unlike GetPaymentFrequency, which
            // refuses a zero company code.
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Input Variable - A value that indicates the frequency of the Installment Premium. 
        /// </summary>
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Commission Basis.  Possible values for this field include 
        /// INV – Investment, PRE – Premium.
        /// </summary>
        public string CommissionBasisCode
        {
            // The string is passed through unchanged; the basis codes named above are not checked
            // on this side.
            get { return Q_CommissionBasisCode; }
            set { Q_CommissionBasisCode = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating whether investment funding of the policy is from single 
        /// capital sources or any capital sources.  (Lump Sum or Any)
        /// </summary>
        public char CapitalSourceCode
        {
            get { return Q_CapitalSourceCode; }
            set { Q_CapitalSourceCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the maximum commission term in months.
        /// </summary>
        public uint CommissionTermMonth
        {
            // The public name drops "Maximum" but the backing field is
            // Q_MaximumCommissionTermMonth, so both names refer to the same value.
            get { return Q_MaximumCommissionTermMonth; }
            set { Q_MaximumCommissionTermMonth = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the type of transfer quotation.  Possible values include 
        /// S - Single Source, C - Complex.
        /// </summary>
        public char TransferTypeCode
        {
            get { return Q_TransferTypeCode; }
            set { Q_TransferTypeCode = value; }
        }

        #endregion
    }
}
