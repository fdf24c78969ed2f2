/*
 * Returns a list of early retirement value durations for a policy from rule function 243. Callers
 * set package, date, policy, client and per-benefit inputs through properties that write straight
 * into the inherited query and BENEFIT_ fields. Execute validates a few of them, populates and
 * runs the query, then converts every result row's amount to a whole number. Any failing step
 * returns early with _Error set and the outputs unchanged.
 */
namespace Product.Rules
{
    public class GetEarlyRetirementValueDurations : Product.Rules.LNDWrapper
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

        public char PolicyTypeCode
        {
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }


        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        /// <summary>
        /// Policy dates and the client's date of birth are plain unsigned numbers that this class
        /// passes on without any format check.
        /// </summary>
        public uint PolicyEffectiveDate
        {
            get { return Q_PolicyEffectiveDate; }
            set { Q_PolicyEffectiveDate = value; }
        }

        public uint PolicyPremiumEntryDate
        {
            get { return Q_PolicyPremiumEntryDate; }
            set { Q_PolicyPremiumEntryDate = value; }
        }

        public uint InterpolationFrequencyCode
        {
            get { return Q_InterpolationFrequencyCode; }
            set { Q_InterpolationFrequencyCode = value; }
        }

        public uint AgeCalculationTypeCode
        {
            get { return Q_AgeCalculationTypeCode; }
            set { Q_AgeCalculationTypeCode = value; }
        }

        public uint ClientDateOfBirthDate
        {
            get { return Q_ClientDateOfBirthDate; }
            set { Q_ClientDateOfBirthDate = value; }
        }

        /// <summary>
        /// The benefit count is set separately from the benefit arrays, and nothing here checks
        /// that it matches their lengths.
        /// </summary>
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
        public uint[] Benefit_TermMonth
        {
            get { return BENEFIT_TermMonth; }
            set { BENEFIT_TermMonth = value; }
        }

        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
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
        public uint[] Output_EarlyRetirementValueDurations;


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

            cma.query.liQryFncCde = 243; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            Output_ResultCount = cma.liRltOccCnr;

            // There is one duration per result row: a count of 4 gives a four-element array, and a
            // count of 0 an empty one.
            Output_EarlyRetirementValueDurations = new uint[Output_ResultCount];

            for (int i = 0; i < Output_ResultCount; i++)
            {
                // The cast truncates toward zero, so an amount of 12.9 becomes 12 and any
                // fractional part of a duration is lost.
                Output_EarlyRetirementValueDurations[i] = (uint)(cma.results[i].dRltAmt);
            }



        }
        /// <summary>
        /// Only quote date, package group and package are validated, in that order, and the first
        /// failure is reported as error 1000 naming the field. The policy, date-of-birth, benefit
        /// and life-link inputs are not checked, so zero or null values reach Populate unchanged.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetEarlyRetirementValueDurations", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetEarlyRetirementValueDurations", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetEarlyRetirementValueDurations", "PackageCode");
                return false;
            }

            return true;
        }

        public GetEarlyRetirementValueDurations()
        {
        }

    }
}
