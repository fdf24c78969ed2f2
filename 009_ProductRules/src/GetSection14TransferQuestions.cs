/*
 * Fetches a one-character Section 14 transfer questions code through rule function 314 for a
 * package, company, frequency code and investment amount. Execute populates and runs the query
 * without checking the inputs first, then copies the first result row's output code. If either
 * step fails, it returns early with _Error set and the output unchanged.
 */
namespace Product.Rules
{
    public class GetSection14TransferQuestions : Product.Rules.LNDWrapper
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
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        /// <summary>
        /// The investment amount is passed on as a double with no range check here.
        /// </summary>
        public double InvestmentAmount
        {
            get { return Q_InvestmentAmount; }
            set { Q_InvestmentAmount = value; }
        }


        public char Output_Section14TransferQuestions;

        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 314; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            Output_Section14TransferQuestions = cma.results[0].cOtpCde;


        }

        public GetSection14TransferQuestions()
        {
        }

    }
}
