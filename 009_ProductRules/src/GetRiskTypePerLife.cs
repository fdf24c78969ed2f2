/*
 * Lists risk types for a life on a policy from rule function 305, one per result row. Callers set
 * the policy sequence number, package, dates, current life and per-benefit codes and life links
 * through properties that write straight into the inherited fields. Execute populates and runs the
 * query and builds a string array from the result rows, returning early with _Error set on
 * failure.
 */
namespace Product.Rules
{
    public class GetRiskTypePerLife : Product.Rules.LNDWrapper
    {
        public string PolicySequenceNumber
        {
            get { return POLICY_SequenceNumber; }
            set { POLICY_SequenceNumber = value; }
        }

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

        public uint DynamicLifeVersionNumber
        {
            get { return Q_DynamicLifeVersionNumber; }
            set { Q_DynamicLifeVersionNumber = value; }
        }


        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }
        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        public string[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }
        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }
        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }




        public uint Output_ResultCount;
        public string[] Output_RiskType;

        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 305; // rule function code

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            Output_ResultCount = cma.liRltOccCnr;

            // There is one string per result row, so a count of 0 gives an empty array.
            Output_RiskType = new string[Output_ResultCount];

            for (int i = 0; i < Output_ResultCount; i++)
            {
                // new string(char[]) copies the whole output buffer, so any trailing padding or
                // '\0' characters in szOtpRlt stay in the string, unlike the single-character
                // reads used by other rules.
                Output_RiskType[i] = new string(cma.results[i].szOtpRlt);
            }



        }

        public GetRiskTypePerLife()
        {
        }

    }
}
