/*
 * Asks the native rules engine for a single output code on whether a tax reference number is
 * compulsory, using the package, company, owner type and instalment inputs set through the
 * properties. Execute populates cma, sets the query function code and runs Execute999, then takes
 * the answer from the first result entry. No inputs are checked before the call, and a failure at
 * either step returns with the output unchanged and the reason in _Error.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	public class CheckCompulsoryTaxReferenceNumber : LNDWrapper
	{

		public char Output_CompulsoryTaxReferenceNumer;

		public string PackageCode { set { Q_PackageCode = value; } get { return Q_PackageCode; } }
		public string PackageGroupCode { set { Q_PackageGroupCode = value; } get { return Q_PackageGroupCode; } }
		public uint QuoteDate { set { Q_QuoteDate = value; } get { return Q_QuoteDate; } }
		public char CompanyCode { set { Q_CompanyCode = value; } get { return Q_CompanyCode; } }
		public char OwnerClientTypeCode { set { Q_OwnerClientTypeCode = value; } get { return Q_OwnerClientTypeCode; } }
		public char PackageClaimFrequencyCode { set { Q_PackageClaimFrequencyCode = value; } get { return Q_PackageClaimFrequencyCode; } }
		public double PackageBenefitInstalmentAmount { set { Q_PackageBenefitInstalmentAmount = value; } get { return Q_PackageBenefitInstalmentAmount; } }

		/// <summary>
		/// Create a LNDCOMU999 query array
		/// </summary>
		/// <param name="_Error"></param>
		public void Execute(ref ErrorStructure _Error)
		{
			if (this.Populate(ref _Error) != 0) return;
			cma.query.liQryFncCde = (uint)eQryFncCde.QueryCheckCompulsoryTaxReferenceNumber;
			if (this.Execute999(ref _Error) != 0) return;

			// Only results[0] is read, and its cOtpCde character is the whole answer, so any
			// further result entries are ignored.
			Output_CompulsoryTaxReferenceNumer = cma.results[0].cOtpCde;
		}
	
	}
}
