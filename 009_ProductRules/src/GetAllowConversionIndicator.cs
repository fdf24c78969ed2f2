/*
 * Returns an allow-conversion indicator for a package from rule function 217. Execute first
 * validates the inputs, then populates and runs the query and copies the first result row's output
 * code. Any failed step returns early with _Error set and the output unchanged.
 */
namespace Product.Rules
{
    public class GetAllowConversionIndicator : Product.Rules.LNDWrapper
    {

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



        public char Output_AllowConversionIndicator;

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 217; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            Output_AllowConversionIndicator = cma.results[0].cOtpCde;


        }
        /// <summary>
        /// Checks quote date, package group and package in that order and reports only the first
        /// problem, as error 1000 naming the field. For example, a zero date with an empty package
        /// reports just QuoteDate. A null or empty string fails, but whitespace passes.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAllowConversionIndicator", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetAllowConversionIndicator", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetAllowConversionIndicator", "PackageCode");
                return false;
            }

            return true;
        }

        public GetAllowConversionIndicator()
        {
        }

    }
}
