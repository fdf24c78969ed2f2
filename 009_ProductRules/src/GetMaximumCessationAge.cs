/*
 * Gets a maximum cessation age for a package, benefit, policy type and company from rule function
 * 294, with no input checks before Populate. Execute populates and runs the query and, on success,
 * takes the age from the query record's maximum amount.
 */
namespace Product.Rules
{
    public class GetMaximumCessationAge : Product.Rules.LNDWrapper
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
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }
        public char PolicyTypeCode
        {
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }


        public uint Output_MaximumCessationAge;

        public void Execute(ref ErrorStructure _Error)
        {

            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 294; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // The amount is a double cast to uint, which truncates toward zero, so 65.0 gives 65
            // and 64.9 gives 64.
            Output_MaximumCessationAge = (uint)cma.query.dMaxAmt;
        }


        public GetMaximumCessationAge()
        {
        }
    }
}
