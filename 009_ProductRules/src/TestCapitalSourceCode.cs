/*
 * Runs the same query function 48 as CheckCapitalSourceCode, but with no input checks and no
 * output field. Execute calls Populate, sets the function code and calls Execute999, ignoring its
 * return value. The outcome therefore reaches the caller only through _Error, including code 46,
 * which is not cleared here. The lives count has no property in this class; only the age array is
 * exposed.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class TestCapitalSourceCode : LNDWrapper
    {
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

        public char CapitalSourceCode
        {
            get
            {
                return Q_CapitalSourceCode;
            }
            set
            {
                Q_CapitalSourceCode = value;
            }
        }

        public uint[] Lives_AgeNextBirthdayNumber
        {
            get
            {
                return LIVES_AgeNextBirthdayNumber;
            }
            set
            {
                LIVES_AgeNextBirthdayNumber = value;
            }
        }

        public void Execute(ref ErrorStructure _Error)
        {
            // populate common fields cma fields
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            // set specific cma fields

            // select function
            cma.query.liQryFncCde = 48;

            // execute locally with common code
            Execute999(ref _Error);
        }

    }
}
