/*
 * Returns the minimum, maximum and step of the cover reduction rate for a package by running
 * inherited query function 265. Execute does no input checks of its own. It goes straight to
 * Populate, sets the function code, runs Execute999 and copies three amounts from the query
 * record. On any failure the three outputs keep their earlier values.
 */
using Product.Rules.Extern;

namespace Product.Rules
{

    public class GetCoverReductionRate : LNDWrapper
    {
        // Output fields:
        public double Output_MinimumCoverReductionRate;
        public double Output_MaximumCoverReductionRate;
        public double Output_IncrementCoverReductionRate;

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

        /// <summary>
        /// There is no InputsValid step here, so an unset date or package code reaches Populate
        /// unchanged.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            // populate common fields cma fields
            if (Populate(ref _Error) != 0)
            {
                return;
            }


            // set specific cma fields

            // select function
            cma.query.liQryFncCde = 265;

            // execute locally with common code
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // organize outputs
            Output_MinimumCoverReductionRate = cma.query.dMinAmt;
            Output_MaximumCoverReductionRate = cma.query.dMaxAmt;
            Output_IncrementCoverReductionRate = cma.query.dIcmAmt;
        }
    }

}
