/*
 * Retrieves one correspondence-client indicator per result row from rule function 108, for a
 * package, a quote date and a list of intermediary numbers. Execute validates the package inputs,
 * populates and runs the query, then turns the result rows into a char array. A failure at any
 * step returns early with _Error set.
 */
namespace Product.Rules
{
    public class GetCorrespondenceClientIndicator : Product.Rules.LNDWrapper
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

        public uint[] IntermediaryNumber
        {
            get { return Q_IntermediaryNumber; }
            set { Q_IntermediaryNumber = value; }
        }

        public uint Output_ResultCount;
        public char[] Output_CorrespondenceClientIndicator;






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

            cma.query.liQryFncCde = 108; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            Output_ResultCount = cma.liRltOccCnr;

            // The array is sized from the result count, so a count of 3 gives three entries and a
            // count of 0 gives an empty array rather than null.
            Output_CorrespondenceClientIndicator = new char[Output_ResultCount];

            for (int i = 0; i < Output_ResultCount; i++)
            {
                // Each entry keeps only the first character of that row's output text, so a longer
                // text contributes just its leading character.
                Output_CorrespondenceClientIndicator[i] = cma.results[i].szOtpRlt[0];
            }



        }
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCorrespondenceClientIndicator", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCorrespondenceClientIndicator", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCorrespondenceClientIndicator", "PackageCode");
                return false;
            }

            return true;
        }

        public GetCorrespondenceClientIndicator()
        {
        }

    }
}
