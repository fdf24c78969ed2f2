/*
 * Returns one detail string for a policy and package at a quote date, built from a set of
 * per-category sums, a life code, a system type code and a benefit code list. Execute runs the
 * shared Populate, query code, Execute999 sequence. It then turns the first result row's character
 * buffer into Output_UnderwritingDrillDownDetail.
 */
namespace Product.Rules
{
    public class GetUnderwritingDrillDownDetail : LNDWrapper
    {
        // public variables

        public string   Output_UnderwritingDrillDownDetail;



        //--- PROPERTIES ---------------------------------------------

        public string PolicySequenceNumber
        {
            get { return this.POLICY_SequenceNumber; }
            set { this.POLICY_SequenceNumber = value; }
        }

        public string PackageCode
        {
            get { return this.Q_PackageCode; }
            set { this.Q_PackageCode = value; }
        }

        public string PackageGroupCode
        {
            get { return this.Q_PackageGroupCode; }
            set { this.Q_PackageGroupCode = value; }
        }

        public uint QuoteDate
        {
            get { return this.Q_QuoteDate; }
            set { this.Q_QuoteDate = value; }
        }

        /// <summary>
        /// Each SumXXX property below forwards its double to a matching Q_Sum field on the wrapper;
        /// there are twelve, all following this same pattern.
        /// </summary>
        public double SumLIF
        {
            get { return this.Q_SumLIF; }
            set { this.Q_SumLIF = value; }
        }

        public double SumHB
        {
            get { return this.Q_SumHB; }
            set { this.Q_SumHB = value; }
        }

        public double SumDIS
        {
            get { return this.Q_SumDIS; }
            set { this.Q_SumDIS = value; }
        }

        public double SumAB
        {
            get { return this.Q_SumAB; }
            set { this.Q_SumAB = value; }
        }

        public double SumFI
        {
            get { return this.Q_SumFI; }
            set { this.Q_SumFI = value; }
        }

        public double SumAD
        {
            get { return this.Q_SumAD; }
            set { this.Q_SumAD = value; }
        }

        public double SumCOD
        {
            get { return this.Q_SumCOD; }
            set { this.Q_SumCOD = value; }
        }

        public double SumOCD
        {
            get { return this.Q_SumOCD; }
            set { this.Q_SumOCD = value; }
        }

        public double SumDDA
        {
            get { return this.Q_SumDDA; }
            set { this.Q_SumDDA = value; }
        }

        public double SumDDB
        {
            get { return this.Q_SumDDB; }
            set { this.Q_SumDDB = value; }
        }

        public double SumPAC
        {
            get { return this.Q_SumPAC; }
            set { this.Q_SumPAC = value; }
        }

        public double SumPAL
        {
            get { return this.Q_SumPAL; }
            set { this.Q_SumPAL = value; }
        }

        public string CurrentLifeCode
        {
            get { return this.Q_CurrentLifeCode; }
            set { this.Q_CurrentLifeCode = value; }
        }

        /// <summary>
        /// A string here, while other code-like inputs in these classes are single chars.
        /// </summary>
        public string SystemTypeCode
        {
            get { return this.Q_SystemTypeCode; }
            set { this.Q_SystemTypeCode = value; }
        }

        /// <summary>
        /// Stored in iBenefitCount, with Benefit_BenefitCode below held by reference.
        /// </summary>
        public uint BenefitCount
        {
            get { return this.iBenefitCount; }
            set { this.iBenefitCount = value; }
        }

        public string[] Benefit_BenefitCode
        {
            get { return this.BENEFIT_BenefitCode; }
            set { this.BENEFIT_BenefitCode = value; }
        }

        //--- PUBLIC METHODS -----------------------------------------

        public void Execute(ref ErrorStructure _Error)
        {
            // On a nonzero return, the output string keeps the value from the previous run, or
            // null if none has succeeded.
            if (this.Populate(ref _Error) != 0)
            {
                return;
            }

            // Written to cma.query only after Populate succeeds.
            cma.query.liQryFncCde = 256;

            // The output is assigned only when this call returns zero.
            if (this.Execute999(ref _Error) != 0)
            {
                return;
            }

            // Only results[0] is read, and the whole szOtpRlt buffer is kept untrimmed, so the
            // string's length is the buffer's full length.
            this.Output_UnderwritingDrillDownDetail = new string(cma.results[0].szOtpRlt);
        }
    }
}
