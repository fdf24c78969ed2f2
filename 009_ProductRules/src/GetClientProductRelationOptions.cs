/*
 * Runs the client-product relation query for a package and exposes a status indicator for each
 * life position under each of several roles. Inputs are set through properties mapped onto
 * LNDWrapper fields. Execute validates three of them, calls Populate, sets the query function code
 * and calls Execute999, stopping with _Error filled on any failure. The indicators are not copied
 * into fields: each Output_ getter reads cma.query at the moment it is called, indexing one of six
 * arrays by an LNDUtils.LifeNumber value and casting the element to char.
 */
#region

using System;
using Product.Rules.Util;

#endregion

namespace Product.Rules
{
	/// <summary>
	///   Summary description for GetClientProductRelationOptions.
	/// </summary>
	public class GetClientProductRelationOptions : LNDWrapper
	{
		/// <summary>
		/// Row count from cma.liRltOccCnr. No result rows are read here; the answers are taken from
		/// the indicator arrays of cma.query.
		/// </summary>
		public int	Output_ResultCount;

		public string PackageCode
		{
			get { return (Q_PackageCode); }
			set { Q_PackageCode = value; }
		}

		public string PackageGroupCode
		{
			get { return (Q_PackageGroupCode); }
			set { Q_PackageGroupCode = value; }
		}

		public UInt32 QuoteDate
		{
			get { return (Q_QuoteDate); }
			set { Q_QuoteDate = value; }
		}

		public char CompanyCode
		{
			get { return (Q_CompanyCode); }
			set { Q_CompanyCode = value; }
		}

		public char CapitalSourceCode
		{
			get { return (Q_CapitalSourceCode); }
			set { Q_CapitalSourceCode = value; }
		}

		public UInt32 PackageGuaranteedAnnuityPeriodMonth
		{
			get { return (Q_PackageGuaranteedAnnuityPeriodMonth); }
			set { Q_PackageGuaranteedAnnuityPeriodMonth = value; }
		}

		public char ChildBenefitNoChildIndicator
		{
			get { return (Q_ChildBenefitNoChildIndicator); }
			set { Q_ChildBenefitNoChildIndicator = value; }
		}

		public char BeneficiaryClientTypeCode
		{
			get { return (Q_BeneficiaryClientTypeCode); }
			set { Q_BeneficiaryClientTypeCode = value; }
		}

		public UInt32 ChildCount
		{
			get { return (iChildCount); }
			set { iChildCount = value; }
		}

		/// <summary>
		/// The value reflects whatever cma.query holds when the getter runs: the last Execute999 if
		/// one succeeded, otherwise earlier contents. It changes if the same instance is executed
		/// again.
		/// </summary>
		public char Output_Life1InsuredStatusIndicator
		{
			get { return ((char)cma.query.cLfeInrSttInd[(int)LNDUtils.LifeNumber.LIFE1]); }
		}

		public char Output_Life2InsuredStatusIndicator
		{
			get { return ((char)cma.query.cLfeInrSttInd[(int)LNDUtils.LifeNumber.LIFE2]); }
		}

		public char Output_ChildInsuredStatusIndicator
		{
			get { return ((char)cma.query.cLfeInrSttInd[(int)LNDUtils.LifeNumber.CHILD]); }
		}

		public char Output_ParentInsuredStatusIndicator
		{
			get { return ((char)cma.query.cLfeInrSttInd[(int)LNDUtils.LifeNumber.PARENT]); }
		}

		public char Output_Life1OwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeOnrSttInd[(int)LNDUtils.LifeNumber.LIFE1]); }
		}

		public char Output_Life2OwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeOnrSttInd[(int)LNDUtils.LifeNumber.LIFE2]); }
		}

		public char Output_ChildOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeOnrSttInd[(int)LNDUtils.LifeNumber.CHILD]); }
		}

		public char Output_ParentOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeOnrSttInd[(int)LNDUtils.LifeNumber.PARENT]); }
		}

		public char Output_OtherOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeOnrSttInd[(int)LNDUtils.LifeNumber.OTHER]); }
		}

		public char Output_Life1PayerStatusIndicator
		{
			get { return ((char)cma.query.cLfePyrSttInd[(int)LNDUtils.LifeNumber.LIFE1]); }
		}

		public char Output_Life2PayerStatusIndicator
		{
			get { return ((char)cma.query.cLfePyrSttInd[(int)LNDUtils.LifeNumber.LIFE2]); }
		}

		public char Output_ChildPayerStatusIndicator
		{
			get { return ((char)cma.query.cLfePyrSttInd[(int)LNDUtils.LifeNumber.CHILD]); }
		}

		public char Output_ParentPayerStatusIndicator
		{
			get { return ((char)cma.query.cLfePyrSttInd[(int)LNDUtils.LifeNumber.PARENT]); }
		}

		public char Output_OtherPayerStatusIndicator
		{
			get { return ((char)cma.query.cLfePyrSttInd[(int)LNDUtils.LifeNumber.OTHER]); }
		}

		/// <summary>
		/// Only the payer array is read at the LIFE3 and OWNER positions; no other role has getters
		/// for those two.
		/// </summary>
		public char Output_Life3PayerStatusIndicator
		{
			get { return ((char)cma.query.cLfePyrSttInd[(int)LNDUtils.LifeNumber.LIFE3]); }
		}

		public char Output_OwnerPayerStatusIndicator
		{
			get { return ((char)cma.query.cLfePyrSttInd[(int)LNDUtils.LifeNumber.OWNER]); }
		}

		public char Output_Life1BeneficiaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.LIFE1]); }
		}

		public char Output_Life2BeneficiaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.LIFE2]); }
		}

		public char Output_ChildBeneficiaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.CHILD]); }
		}

		public char Output_ParentBeneficiaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.PARENT]); }
		}

		public char Output_OtherBeneficiaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.OTHER]); }
		}

		public char Output_Life1CessionaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeCsySttInd[(int)LNDUtils.LifeNumber.LIFE1]); }
		}

		public char Output_Life2CessionaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeCsySttInd[(int)LNDUtils.LifeNumber.LIFE2]); }
		}

		public char Output_ChildCessionaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeCsySttInd[(int)LNDUtils.LifeNumber.CHILD]); }
		}

		public char Output_ParentCessionaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeCsySttInd[(int)LNDUtils.LifeNumber.PARENT]); }
		}

		public char Output_OtherCessionaryStatusIndicator
		{
			get { return ((char)cma.query.cLfeCsySttInd[(int)LNDUtils.LifeNumber.OTHER]); }
		}

		public char Output_Life1AnnuitantStatusIndicator
		{
			get { return ((char)cma.query.cLfeAntSttInd[(int)LNDUtils.LifeNumber.LIFE1]); }
		}

		public char Output_Life2AnnuitantStatusIndicator
		{
			get { return ((char)cma.query.cLfeAntSttInd[(int)LNDUtils.LifeNumber.LIFE2]); }
		}

		public char Output_ChildAnnuitantStatusIndicator
		{
			get { return ((char)cma.query.cLfeAntSttInd[(int)LNDUtils.LifeNumber.CHILD]); }
		}

		public char Output_ParentAnnuitantStatusIndicator
		{
			get { return ((char)cma.query.cLfeAntSttInd[(int)LNDUtils.LifeNumber.PARENT]); }
		}

		/// <summary>
		/// The five BeneficiaryOwner getters read the same cLfeBnySttInd positions as the matching
		/// Beneficiary getters above, so each pair returns equal values.
		/// </summary>
		public char Output_Life1BeneficiaryOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.LIFE1]); }
		}

		public char Output_Life2BeneficiaryOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.LIFE2]); }
		}

		public char Output_ChildBeneficiaryOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.CHILD]); }
		}

		public char Output_ParentBeneficiaryOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.PARENT]); }
		}

		public char Output_OtherBeneficiaryOwnerStatusIndicator
		{
			get { return ((char)cma.query.cLfeBnySttInd[(int)LNDUtils.LifeNumber.OTHER]); }
		}

        /// <summary>
        /// Runs validate, Populate, function code, then Execute999, in that order. An early return
        /// leaves Output_ResultCount unchanged, and the indicator getters keep reading whatever
        /// cma.query held.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
                return;

            if (Populate(ref _Error) != 0)
                return;

            // This query's function code is written into cma.query after Populate and immediately
            // before Execute999.
            cma.query.liQryFncCde = (uint) LNDCMA.QueryFunctionCodes.liQryFncCdeGetClientProductRelationOptions;
            if (Execute999(ref _Error) != 0)
                return;
				
			Output_ResultCount	= (int)cma.liRltOccCnr;
        }

        /// <summary>
        /// Only QuoteDate, PackageGroupCode and PackageCode are required, checked in that order
        /// with only the first failure reported. QuoteDate fails on zero and the two strings fail
        /// on null or empty. CompanyCode, CapitalSourceCode and the remaining inputs may be left
        /// unset.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetClientProductRelationOptions", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetClientProductRelationOptions", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetClientProductRelationOptions", "PackageCode", 0, "");
                return false;
            }
            return true;
        }
	}
}
