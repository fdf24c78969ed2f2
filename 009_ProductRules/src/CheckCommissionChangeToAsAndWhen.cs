/*
 * Runs one rule query through the LNDWrapper base class. The public properties write straight into
 * inherited query fields. Execute calls Populate, sets a function code on cma.query and calls
 * Execute999, then copies the result count and the first result's output code into public fields.
 * Each step returns early when its status differs from ERROR_CALL_SUCESSFUL, which leaves the
 * outputs unchanged.
 */
using System;

namespace Product.Rules
{
    public class CheckCommissionChangeToAsAndWhen : LNDWrapper
    {
        // Inputs
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public UInt32 QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
        public char FrequencyCode { get { return Q_FrequencyCode; } set { Q_FrequencyCode = value; } }
        public string SystemTypeCode { get { return Q_SystemTypeCode; } set { Q_SystemTypeCode = value; } }
        public double NewCommissionAmount { get { return Q_NewCommissionAmount; } set { Q_NewCommissionAmount = value; } }
        /// <summary>
        /// The property name drops the trailing 2 of the backing field it wraps,
        /// Q_CommissionPaymentBasisCode2.
        /// </summary>
        public string CommissionPaymentBasisCode { get { return Q_CommissionPaymentBasisCode2; } set { Q_CommissionPaymentBasisCode2 = value; } }
        public double CommissionReinvestedPercentage { get { return Q_CommissionReinvestedPercentage; } set { Q_CommissionReinvestedPercentage = value; } }
        public char InvestmentPolicyIndicator { get { return Q_InvestmentPolicyIndicator; } set { Q_InvestmentPolicyIndicator = value; } }
        public char OldInvestmentPolicyIndicator { get { return Q_OldInvestmentPolicyIndicator; } set { Q_OldInvestmentPolicyIndicator = value; } }
        public char InvestmentPercentageExceededIndicator { get { return Q_InvestmentPercentageExceededIndicator; } set { Q_InvestmentPercentageExceededIndicator = value; } }

        // Outputs
        public UInt32 Output_ResultCount;
        public char ReplacementCommissionChangeToAsAndWhen;

        public void Execute(ref ErrorStructure _Error)
        {
            int ret = Populate(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            // The code is written only after Populate has succeeded and just before Execute999 is
            // called, so the call below runs with it.
            cma.query.liQryFncCde = 308; //CHECK_COMMISSION_CHANGE_TO_AS_AND_WHEN from LND
            ret = Execute999(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;
            Output_ResultCount = cma.liRltOccCnr;
            // Only results[0] is copied, whatever Output_ResultCount reports. Callers read the
            // count alongside the code.
            ReplacementCommissionChangeToAsAndWhen = cma.results[0].cOtpCde;
        }
    }
}
