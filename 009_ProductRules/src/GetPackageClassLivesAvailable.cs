/*
 * Asks an inherited query, function 167, which status indicators apply to each party slot for a
 * package class, and unpacks the answer into flat char fields. The answer arrives as six parallel
 * char arrays in cma.query, one per status kind, each indexed by slot. The slots are 0 for Life1,
 * 1 for Life2, 2 for Child, 3 for Parent and 4 for Other, and index 6 of the payer array is used
 * for Owner. Execute copies these values into fields once, after a successful call. The five
 * BeneficiaryOwner properties instead read the beneficiary array each time they are accessed.
 */
using System;


namespace Product.Rules
{
    public class GetPackageClassLivesAvailable : LNDWrapper
    {
        // class properties
        public string PackageClassCode
        {
            // The input properties are pass-throughs to inherited Q_ fields, so setting them
            // writes shared base-class state.
            get
            {
                return this.Q_PackageClassCode;
            }
            set
            {
                this.Q_PackageClassCode = value;
            }
        }
        public UInt32 QuoteDate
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
        public char CompanyCode
        {
            get
            {
                return this.Q_CompanyCode;
            }
            set
            {
                this.Q_CompanyCode = value;
            }
        }
        public UInt32 ModeOfMarketingCode
        {
            // ModeOfMarketingCode, CapitalSourceCode and the two client type codes are optional.
            // Only QuoteDate, CompanyCode and PackageClassCode are required by InputsValid.
            get
            {
                return this.Q_ModeOfMarketingCode;
            }
            set
            {
                this.Q_ModeOfMarketingCode = value;
            }
        }
        public char CapitalSourceCode
        {
            get
            {
                return this.Q_CapitalSourceCode;
            }
            set
            {
                this.Q_CapitalSourceCode = value;
            }
        }
        public char OwnerClientTypeCode
        {
            get
            {
                return this.Q_OwnerClientTypeCode;
            }
            set
            {
                this.Q_OwnerClientTypeCode = value;
            }
        }
        public char BeneficiaryClientTypeCode
        {
            get
            {
                return this.Q_BeneficiaryClientTypeCode;
            }
            set
            {
                this.Q_BeneficiaryClientTypeCode = value;
            }
        }
        /// <summary>
        /// Outputs are grouped by party slot, with one char per status kind, each filled from the
        /// same index of every query array. Life1 uses index 0.
        /// </summary>
        public Char Output_Life1_InsuredStatusIndicator;
        public Char Output_Life1_OwnerStatusIndicator;
        public Char Output_Life1_PayerStatusIndicator;
        public Char Output_Life1_BeneficiaryStatusIndicator;
        public Char Output_Life1_CessionaryStatusIndicator;
        public Char Output_Life1_AnnuitantStatusIndicator;

        public Char Output_Life2_InsuredStatusIndicator;
        public Char Output_Life2_OwnerStatusIndicator;
        public Char Output_Life2_PayerStatusIndicator;
        public Char Output_Life2_BeneficiaryStatusIndicator;
        public Char Output_Life2_CessionaryStatusIndicator;
        public Char Output_Life2_AnnuitantStatusIndicator;

        public Char Output_Child_InsuredStatusIndicator;
        public Char Output_Child_OwnerStatusIndicator;
        public Char Output_Child_PayerStatusIndicator;
        public Char Output_Child_BeneficiaryStatusIndicator;
        public Char Output_Child_CessionaryStatusIndicator;
        public Char Output_Child_AnnuitantStatusIndicator;

        public Char Output_Parent_InsuredStatusIndicator;
        public Char Output_Parent_OwnerStatusIndicator;
        public Char Output_Parent_PayerStatusIndicator;
        public Char Output_Parent_BeneficiaryStatusIndicator;
        public Char Output_Parent_CessionaryStatusIndicator;
        public Char Output_Parent_AnnuitantStatusIndicator;

        /// <summary>
        /// The Other group has no insured indicator, and Execute never reads cLfeInrSttInd[4].
        /// </summary>
        public Char Output_Other_OwnerStatusIndicator;
        public Char Output_Other_PayerStatusIndicator;
        public Char Output_Other_BeneficiaryStatusIndicator;
        public Char Output_Other_CessionaryStatusIndicator;
        public Char Output_Other_AnnuitantStatusIndicator;

        /// <summary>
        /// Owner has only a payer indicator, read from index 6 of the payer array. Index 5 of each
        /// array is not read here.
        /// </summary>
        public Char Output_Owner_PayerStatusIndicator;


        public System.Char Output_Life1BeneficiaryOwnerStatusIndicator
        {
            // Unlike the fields above, this getter reads cma.query.cLfeBnySttInd[0] on each
            // access. It therefore reflects whatever the query structure holds now, even before
            // Execute or after a failed run. Just after a successful Execute it equals
            // Output_Life1_BeneficiaryStatusIndicator.
            get
            {
                return cma.query.cLfeBnySttInd[0];
            }
        }
        /// <summary>
        /// These getters do the same live read at indexes 1 to 4, for Life2, Child, Parent and
        /// Other, and match the matching BeneficiaryStatusIndicator fields only right after a
        /// successful Execute.
        /// </summary>
        public System.Char Output_Life2BeneficiaryOwnerStatusIndicator
        {
            get
            {
                return cma.query.cLfeBnySttInd[1];
            }
        }
        public System.Char Output_ChildBeneficiaryOwnerStatusIndicator
        {
            get
            {
                return cma.query.cLfeBnySttInd[2];
            }
        }
        public System.Char Output_ParentBeneficiaryOwnerStatusIndicator
        {
            get
            {
                return cma.query.cLfeBnySttInd[3];
            }
        }
        public System.Char Output_OtherBeneficiaryOwnerStatusIndicator
        {
            get
            {
                return cma.query.cLfeBnySttInd[4];
            }
        }

        // Class execution methods
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;
            if (Populate(ref _Error) != 0)
                return;

            // Function code 167 is set only after Populate returns zero.
            cma.query.liQryFncCde = 167;
            if (Execute999(ref _Error) != 0)
                return;

            // Runs only when Execute999 returns zero. On any earlier return, every Output field
            // keeps its previous value.
            Output_Life1_InsuredStatusIndicator = cma.query.cLfeInrSttInd[0];
            Output_Life1_OwnerStatusIndicator = cma.query.cLfeOnrSttInd[0];
            Output_Life1_PayerStatusIndicator = cma.query.cLfePyrSttInd[0];
            Output_Life1_BeneficiaryStatusIndicator = cma.query.cLfeBnySttInd[0];
            Output_Life1_CessionaryStatusIndicator = cma.query.cLfeCsySttInd[0];
            Output_Life1_AnnuitantStatusIndicator = cma.query.cLfeAntSttInd[0];

            Output_Life2_InsuredStatusIndicator = cma.query.cLfeInrSttInd[1];
            Output_Life2_OwnerStatusIndicator = cma.query.cLfeOnrSttInd[1];
            Output_Life2_PayerStatusIndicator = cma.query.cLfePyrSttInd[1];
            Output_Life2_BeneficiaryStatusIndicator = cma.query.cLfeBnySttInd[1];
            Output_Life2_CessionaryStatusIndicator = cma.query.cLfeCsySttInd[1];
            Output_Life2_AnnuitantStatusIndicator = cma.query.cLfeAntSttInd[1];

            Output_Child_InsuredStatusIndicator = cma.query.cLfeInrSttInd[2];
            Output_Child_OwnerStatusIndicator = cma.query.cLfeOnrSttInd[2];
            Output_Child_PayerStatusIndicator = cma.query.cLfePyrSttInd[2];
            Output_Child_BeneficiaryStatusIndicator = cma.query.cLfeBnySttInd[2];
            Output_Child_CessionaryStatusIndicator = cma.query.cLfeCsySttInd[2];
            Output_Child_AnnuitantStatusIndicator = cma.query.cLfeAntSttInd[2];

            Output_Parent_InsuredStatusIndicator = cma.query.cLfeInrSttInd[3];
            Output_Parent_OwnerStatusIndicator = cma.query.cLfeOnrSttInd[3];
            Output_Parent_PayerStatusIndicator = cma.query.cLfePyrSttInd[3];
            Output_Parent_BeneficiaryStatusIndicator = cma.query.cLfeBnySttInd[3];
            Output_Parent_CessionaryStatusIndicator = cma.query.cLfeCsySttInd[3];
            Output_Parent_AnnuitantStatusIndicator = cma.query.cLfeAntSttInd[3];

            // Index 4 holds the Other slot, and no insured value is copied for it.
            Output_Other_OwnerStatusIndicator = cma.query.cLfeOnrSttInd[4];
            Output_Other_PayerStatusIndicator = cma.query.cLfePyrSttInd[4];
            Output_Other_BeneficiaryStatusIndicator = cma.query.cLfeBnySttInd[4];
            Output_Other_CessionaryStatusIndicator = cma.query.cLfeCsySttInd[4];
            Output_Other_AnnuitantStatusIndicator = cma.query.cLfeAntSttInd[4];

            // Owner's payer flag is at index 6 of cLfePyrSttInd, skipping index 5, so this array
            // must hold at least seven entries.
            Output_Owner_PayerStatusIndicator = cma.query.cLfePyrSttInd[6];
        }

        /// <summary>
        /// Checks QuoteDate, CompanyCode and PackageClassCode in that order. It reports the first
        /// that is zero, '\0', null or empty, and returns false without checking the rest.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Mandatory inputs
            if (Q_QuoteDate == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetPackageClassLivesAvailable", "QuoteDate", 0, "");
                return false;
            }
            if (Q_CompanyCode == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetPackageClassLivesAvailable", "CompanyCode", 0, "");
                return false;
            }
            if (Q_PackageClassCode == null || Q_PackageClassCode.Length == 0)
            {
                _Error.SetError((int)GlobalErrorCode.InvalidFieldValue, "Invalid field value", "GetPackageClassLivesAvailable", "PackageClassCode", 0, "");
                return false;
            }
            return true;
        }
        
    }
}
