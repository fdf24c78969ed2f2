/*
 * Looks up the basic benefit code for a package by running inherited query function 14 and turning
 * the returned value into a string. Execute validates four inputs, calls Populate, sets the
 * function code and runs Execute999. It then passes cma.query.eBasBnfCde to LNDEnum.UnEnumBenefit
 * together with the same error structure. The result reaches Output_BasicBeneift only when the
 * earlier steps succeed.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
    //  Get Basic Benefit Wrapper Class
    public class GetBasicBenefit : LNDWrapper
    {
        // Output fields:
        public string Output_BasicBeneift;

        public string PackageCode
        {
            get
            {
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
                return Q_CompanyCode;
            }
            set
            {
                Q_CompanyCode = value;
            }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            // do error handling, input checks
            if (!InputsValid(ref _Error))
            {
                return;
            }

            // populate common fields cma fields
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            // set specific cma fields
            LNDEnum lndEnum = new LNDEnum();

            // select function
            cma.query.liQryFncCde = 14;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            {
                // The value comes from the query record rather than from cma.results. _Error is
                // passed by ref again, so callers should check it after this step too.
                Output_BasicBeneift = lndEnum.UnEnumBenefit(cma.query.eBasBnfCde, ref _Error);
            }

        }

        /*
       * Function to check whether inputs are valid
       */
        public bool InputsValid(ref ErrorStructure _Error)
        {

            // CompanyCode is required here as well, so a '\0' company code fails with code 1000
            // and field name CompanyCode. Checks stop at the first failure, in the order written.
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetBasicBenefit", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetBasicBenefit", "PackageCode", 0, "");
                return false;
            }
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetBasicBenefit", "QuoteDate", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value",
                  "GetBasicBenefit", "CompanyCode", 0, "");
                return false;
            }

            return true;
        }
    }
}
