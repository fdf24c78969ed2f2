using System;

namespace Product.Rules
{
    /// <summary>
    /// Wrapper for engine query function 61. It returns a minimum, a maximum and an increment for
    /// the reinvested commission percentage.
    /// </summary>
    public class GetCommissionReinvestedPercentage : LNDWrapper
    {
        public string PackageCode
        {
            get
            {
                //	"Input field for Package Code"

                return Q_PackageCode;
            }
            set
            {
                Q_PackageCode = value;
            }
        }

        public string PackageGroupCode
        {
            get
            {
                //	"Input field for Package Group Code"

                return Q_PackageGroupCode;
            }
            set
            {
                Q_PackageGroupCode = value;
            }
        }

        public uint QuoteDate
        {
            get
            {
                //	"Input field for Quote Date"

                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }

        public char CompanyCode
        {
            get
            {
                //	"Input field for Company Code"

                return Q_CompanyCode;
            }
            set
            {
                Q_CompanyCode = value;
            }
        }

        public char FrequencyCode
        {
            get
            {
                //	"Input field for Frequency Code"

                return Q_FrequencyCode;
            }
            set
            {
                Q_FrequencyCode = value;
            }
        }

        public char LevelOfLifeCoverCode
        {
            get
            {
                //	"Input field for Level of Life Cover Code"

                return Q_LevelOfLifeCoverCode;
            }
            set
            {
                Q_LevelOfLifeCoverCode = value;
            }
        }

        public uint PackageTermMonth
        {
            get
            {
                //	"Input field for Package Term Month"

                return Q_PackageTermMonth;
            }
            set
            {
                Q_PackageTermMonth = value;
            }
        }

        public double TotalPremiumAmount
        {
            get
            {
                //	"Input field for Total Premium Amount"

                return Q_TotalPremiumAmount;
            }
            set
            {
                Q_TotalPremiumAmount = value;
            }
        }

        /// <summary>
        /// This property is backed by Q_CommissionPaymentBasisCode2, not by a field whose name
        /// matches the property.
        /// </summary>
        public string CommissionPaymentBasisCode
        {
            get
            {
                //	"Input field for Commission Payment Basis Code"

                return Q_CommissionPaymentBasisCode2;
            }
            set
            {
                Q_CommissionPaymentBasisCode2 = value;
            }
        }

        public double BasicPremiumAmount
        {
            get
            {
                //	"Input field for Basic Premium Amount"

                return Q_BasicPremiumAmount;
            }
            set
            {
                Q_BasicPremiumAmount = value;
            }
        }

        public double InvestmentAmount
        {
            get
            {
                //	"Input field for Investment Amount"

                return Q_InvestmentAmount;
            }
            set
            {
                Q_InvestmentAmount = value;
            }
        }

        public double PremiumInterestAmount
        {
            get
            {
                //	"Input field for Premium Interest Amount"

                return Q_PremiumInterestAmount;
            }
            set
            {
                Q_PremiumInterestAmount = value;
            }
        }

        public double Output_MinimumCommissionReinvestedPercentage;

        public double Output_MaximumCommissionReinvestedPercentage;

        public double Output_CommissionReinvestedPercentageIncrement;

        /// <summary>
        /// The order is validate, Populate, set the function code, then run the engine. The outputs
        /// are assigned only after a successful run.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 61u;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // The query's min, max and increment slots map directly to the three outputs. For
            // example, 0, 50 and 5 allow 0, 5, 10 and so on up to 50.
            Output_MinimumCommissionReinvestedPercentage = cma.query.dMinAmt;
            Output_MaximumCommissionReinvestedPercentage = cma.query.dMaxAmt;
            Output_CommissionReinvestedPercentageIncrement = cma.query.dIcmAmt;
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Check that a value has been supplied for field "QuoteDate" of type "Date".
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionReinvestedPercentage", "QuoteDate", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageGroupCode" of type "String".
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionReinvestedPercentage", "PackageGroupCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageCode" of type "String".
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionReinvestedPercentage", "PackageCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "CommissionPaymentBasisCode" of type "String".
            if (Q_CommissionPaymentBasisCode2 == null)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionReinvestedPercentage", "CommissionPaymentBasisCode", 0, "");
                return false;
            }
            return true;
        }
    }
}
