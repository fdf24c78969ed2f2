/*
 * Runs one product-rule query and returns a single result character. The query properties read and
 * write fields inherited from LNDWrapper, so they must be set before Execute. Execute fills the
 * query with Populate, sets query function code 302, runs Execute999 and takes the output code of
 * the first result row. A nonzero return from either call ends the run and leaves
 * Output_VoluntaryAIDSTestApplicable as it was.
 */
using System;
using Product.Rules;
using Product.Rules.Util;


namespace Product.Rules
{
    public class CheckVoluntaryAIDSTestApplicable : LNDWrapper
    {
        #region -- Traits --
        #region QUERY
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
        public UInt32 QuoteDate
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
        public string PackageClassCode
        {
            get
            {
                return Q_PackageClassCode;
            }
            set
            {
                Q_PackageClassCode = value;
            }
        }
        #endregion

        #endregion

        #region -- OUTPUT -- 
        public Char Output_VoluntaryAIDSTestApplicable;
        #endregion

        #region -- METHOD --
        /// <summary>
        /// No input check runs before Populate here, unlike most of the other rule classes
        /// alongside it.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 302;			/* Query Function Code */

            if (Execute999(ref _Error) != 0)
                return;

            // Only results[0] is read; other result rows are ignored.
            Output_VoluntaryAIDSTestApplicable = cma.results[0].cOtpCde;
        }
        #endregion
    }
}
