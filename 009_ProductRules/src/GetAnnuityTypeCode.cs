/*
 * Looks up a single annuity type character for a package from the query run by Execute999. Execute
 * validates four required inputs, then calls Populate, sets this class's function code and runs
 * Execute999, stopping on any failure. The answer is read from cma.query.cAnyTypCde rather than
 * from the results list, so no result count is involved.
 */
namespace Product.Rules
{
    public class GetAnnuityTypeCode : LNDWrapper
    {
        /// <summary>
        /// Keeps its previous value when Execute stops early, because it is assigned only in the
        /// last step.
        /// </summary>
        public char Output_AnnuityTypeCode;

        public string PackageCode
        {
            get
            {
                return this.Q_PackageCode;
            }
            set
            {
                this.Q_PackageCode = value;
            }
        }

        public string PackageGroupCode
        {
            get
            {
                return this.Q_PackageGroupCode;
            }
            set
            {
                this.Q_PackageGroupCode = value;
            }
        }

        public uint QuoteDate
        {
            get
            {
                return this.Q_QuoteDate;
            }
            set
            {
                this.Q_QuoteDate = value;
            }
        }

        /// <summary>
        /// PackageTermMonth and Lives_Count are not checked by InputsValid, so zero values are
        /// passed on as set.
        /// </summary>
        public uint PackageTermMonth
        {
            get
            {
                return this.Q_PackageTermMonth;
            }
            set
            {
                this.Q_PackageTermMonth = value;
            }
        }

        public char PackageAnnuityReductionTypeCode
        {
            get
            {
                return this.Q_PackageAnnuityReductionTypeCode;
            }
            set
            {
                this.Q_PackageAnnuityReductionTypeCode = value;
            }
        }

        public uint Lives_Count
        {
            get
            {
                return this.iLivesCount;
            }
            set
            {
                this.iLivesCount = value;
            }
        }

        // Methods
        public void Execute(ref ErrorStructure _Error)
        {
            if (!this.InputsValid(ref _Error))
            {
                return;
            }
            if (base.Populate(ref _Error) != 0)
            {
                return;
            }
            base.cma.query.liQryFncCde = 0x2d;
            if (base.Execute999(ref _Error) != 0)
            {
                return;
            }
            this.Output_AnnuityTypeCode = base.cma.query.cAnyTypCde;
        }

        /// <summary>
        /// Checks QuoteDate, PackageGroupCode, PackageCode and PackageAnnuityReductionTypeCode in
        /// that order. It returns false at the first failure, with one error naming that field.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAnnuityTypeCode", "QuoteDate", 0L, "");
                return false;
            }
            if ((this.Q_PackageGroupCode == null) || (this.Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAnnuityTypeCode", "PackageGroupCode", 0L, "");
                return false;
            }
            if ((this.Q_PackageCode == null) || (this.Q_PackageCode.Length == 0))
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAnnuityTypeCode", "PackageCode", 0L, "");
                return false;
            }
            // '\0', the default char value, counts as unset; any other character passes.
            if (this.Q_PackageAnnuityReductionTypeCode == '\0')
            {
                _Error.SetError(0x3e8, "Invalid field value", "GetAnnuityTypeCode", "PackageAnnuityReductionTypeCode", 0L, "");
                return false;
            }
            return true;
        }
    }
}
