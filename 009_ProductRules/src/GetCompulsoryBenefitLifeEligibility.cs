/*
 * Returns an eligibility indicator for each child entry the query produces. The caller sets
 * package, date, child indicators, the current benefit and life codes, and a child block made of a
 * count and arrays. InputsValid requires a date, package group, package, system type and current
 * benefit code. Execute then runs Populate, query function code 173 and Execute999, and reads the
 * children section of cma rather than the results section the other classes read.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetCompulsoryBenefitLifeEligibility : LNDWrapper
    {
        /// <summary>
        /// Taken from cma.liCldOccCnr, not from liRltOccCnr as in the other result-reading queries.
        /// </summary>
        public uint Output_ResultCount;
        public char[] Output_BenefitLifeEligibilityIndicator;

        #region Request Parameters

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

        public char ChildDetailsCapturedIndicator
        {
            get
            {
                return Q_ChildDetailsCapturedIndicator;
            }
            set
            {
                Q_ChildDetailsCapturedIndicator = value;
            }
        }

        public char ChildBenefitNoChildIndicator
        {
            get
            {
                return Q_ChildBenefitNoChildIndicator;
            }
            set
            {
                Q_ChildBenefitNoChildIndicator = value;
            }
        }

        public string CurrentBenefitCode
        {
            get
            {
                return Q_CurrentBenefitCode;
            }
            set
            {
                Q_CurrentBenefitCode = value;
            }
        }

        /// <summary>
        /// Stored in iChildCount apart from the Child_ arrays, and this class does not compare it
        /// with their lengths.
        /// </summary>
        public uint ChildCount
        {
            get
            {
                return this.iChildCount;
            }
            set
            {
                this.iChildCount = value;
            }
        }

        /// <summary>
        /// The Child_ array properties keep the caller's array reference, so edits to that array
        /// made before Execute runs are picked up.
        /// </summary>
        public uint[] Child_AgeNextBirthdayNumber
        {
            get
            {
                return this.CHILD_AgeNextBirthdayNumber;
            }
            set
            {
                this.CHILD_AgeNextBirthdayNumber = value;
            }
        }

        public char[] Child_StudentIndicator
        {
            get
            {
                return this.CHILD_StudentIndicator;
            }
            set
            {
                this.CHILD_StudentIndicator = value;
            }
        }

        public char[] Child_NonLegalAdoptedIndicator
        {
            get
            {
                return this.CHILD_NonLegalAdoptedIndicator;
            }
            set
            {
                this.CHILD_NonLegalAdoptedIndicator = value;
            }
        }

        /// <summary>
        /// Not checked by InputsValid, unlike CurrentBenefitCode.
        /// </summary>
        public string CurrentLifeCode
        {
            get
            {
                return Q_CurrentLifeCode;
            }
            set
            {
                Q_CurrentLifeCode = value;
            }
        }
        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 173;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_ResultCount = cma.liCldOccCnr;
            this.Output_BenefitLifeEligibilityIndicator = new char[this.Output_ResultCount];

            // Each indicator is cma.children[i].cClbApvInd; for example, an liCldOccCnr of 2 gives
            // a two-element array from children[0] and children[1].
            for (int i = 0; i < cma.liCldOccCnr; i++)
            {
                this.Output_BenefitLifeEligibilityIndicator[i] = cma.children[i].cClbApvInd;
            }
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            // The checks run in a fixed order and stop at the first failure, so _Error names just
            // one field.
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitLifeEligibility", "QuoteDate");
                return false;
            }

            if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitLifeEligibility", "PackageGroupCode");
                return false;
            }

            if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitLifeEligibility", "PackageCode");
                return false;
            }

            // Q_SystemTypeCode has no property in this class, so whatever sets that inherited
            // field must leave it non-empty, or validation fails here.
            if (this.Q_SystemTypeCode == null || this.Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitLifeEligibility", "SystemTypeCode");
                return false;
            }

            if (this.Q_CurrentBenefitCode == null || this.Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitLifeEligibility", "CurrentBenefitCode");
                return false;
            }

            return true;
        }
    }
}
