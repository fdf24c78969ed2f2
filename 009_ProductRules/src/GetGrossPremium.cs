using System;

namespace Product.Rules
{
    /// <summary>
    /// Wrapper for engine query function 171. The result is read from the first row of the result
    /// table, not from the query block.
    /// </summary>
    public class GetGrossPremium : LNDWrapper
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

        /// <summary>
        /// A zero discount amount is accepted. Only the discount type code is required.
        /// </summary>
        public double PremiumDiscountAmount
        {
            get
            {
                //	"Input field for Premium Discount Amount"

                return Q_PremiumDiscountAmount;
            }
            set
            {
                Q_PremiumDiscountAmount = value;
            }
        }

        public char PremiumDiscountTypeCode
        {
            get
            {
                //	"Input field for Premium Discount Type Code"

                return Q_PremiumDiscountTypeCode;
            }
            set
            {
                Q_PremiumDiscountTypeCode = value;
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

        public double Output_GrossPremium;

        /// <summary>
        /// The steps run in the same order as the other wrappers: validate, Populate, set the
        /// function code, then run the engine.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 171u;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // This assumes the engine returns at least one result row. results[0] is read without
            // checking the row count.
            Output_GrossPremium = cma.results[0].dRltAmt;
        }

        /// <summary>
        /// PremiumDiscountTypeCode is required here even though PremiumDiscountAmount may be zero.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Check that a value has been supplied for field "QuoteDate" of type "Date".
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossPremium", "QuoteDate", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageGroupCode" of type "String".
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossPremium", "PackageGroupCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PackageCode" of type "String".
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossPremium", "PackageCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "FrequencyCode" of type "Char".
            if (Q_FrequencyCode == (Char)0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossPremium", "FrequencyCode", 0, "");
                return false;
            }
            // Check that a value has been supplied for field "PremiumDiscountTypeCode" of type "Char".
            if (Q_PremiumDiscountTypeCode == (Char)0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossPremium", "PremiumDiscountTypeCode", 0, "");
                return false;
            }
            return true;
        }
    }
}
