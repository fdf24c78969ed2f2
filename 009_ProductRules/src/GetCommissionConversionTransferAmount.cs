using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// This function determines Conversion Credit Amount for Quotes that have a commission type equal to
    /// Commission Convert.  This rule will perform and error check to determine if conversion is possible.  If conversion is
    /// not possible, error code 517 is returned.  Conversion Transfers are determined as follows : 
    /// If one of the frequency codes of the current package is selected as the conversion frequency, then it will be used as the 
    /// package frequency code.  If the value of the conversion frequency is (5) Maximum Available then the highest premium paying
    /// frequency not Cost Frequency or Lump Sum will be used as the package frequency code.
    /// </summary>
    public class GetCommissionConversionTransferAmount : LNDWrapper
    {
        /// <summary>
        /// This function determines Conversion Credit Amount for Quotes that have a commission type equal to
        /// Commission Convert.  This rule will perform and error check to determine if conversion is possible.  If conversion is
        /// not possible, error code 517 is returned.  Conversion Transfers are determined as follows : 
        /// If one of the frequency codes of the current package is selected as the conversion frequency, then it will be used as the 
        /// package frequency code.  If the value of the conversion frequency is (5) Maximum Available then the highest premium paying
        /// frequency not Cost Frequency or Lump Sum will be used as the package frequency code.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 54;

            //Query LINDA
            Execute999(ref _Error);
        }

        /// <summary>
        /// Output Variable - The Conversion Credit Amount for Quotes that have a commission type equal to Commission Convert.
        /// </summary>
        public double Output_ConversionTransferAmount
        {
            // The amount is rounded to 2 decimals on every read, for example 1234.5678 gives
            // 1234.57. Because the value is read live from the query block, it reflects the most
            // recent Execute, and it is read even when that call failed.
            get { return Math.Round(cma.query.dCnvCrdAmt, 2); }
        }

        #region Query Inputs


        /// <summary>
        /// Input Variable - Specifies the Quote Date.
        /// </summary>
        public uint QuoteDate
        {
            // There is no InputsValid step here, so a failure such as error 517 for an impossible
            // conversion is reported only through _Error from the engine.
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the New Commission Amount.
        /// </summary>
        public double NewCommissionAmount
        {
            get { return Q_NewCommissionAmount; }
            set { Q_NewCommissionAmount = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the Commission Factor.
        /// </summary>
        public double CommissionFactor
        {
            get { return Q_CommissionFactor; }
            set { Q_CommissionFactor = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the Commission Reinvested Percentage.
        /// </summary>
        public double CommissionReinvestedPercentage
        {
            get { return Q_CommissionReinvestedPercentage; }
            set { Q_CommissionReinvestedPercentage = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the Flip Conversion Code.
        /// </summary>
        public char Conversion_FlipConversionCode
        {
            // The value is stored in a CONVERSION_ field rather than a Q_ field.
            get { return CONVERSION_FlipConversionCode; }
            set { CONVERSION_FlipConversionCode = value; }
        }

        #endregion
    }
}
