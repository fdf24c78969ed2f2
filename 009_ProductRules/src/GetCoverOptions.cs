/*
 * Lists a package's cover options, one char per result. After Populate, the query function code
 * and Execute999, Execute sizes Output_CoverOptions to the result count and copies each result's
 * cOtpCde in order.
 */
namespace Product.Rules {
	public class GetCoverOptions :LNDWrapper {
		public uint Output_ResultCount;
		public char[] Output_CoverOptions;
		
		public string PackageCode {
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		
		public string PackageGroupCode {
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		
		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		public void Execute (ref ErrorStructure _Error) {
			if (Populate(ref _Error)!= 0) return;
			cma.query.liQryFncCde = 264;  //  cmename="ReadCoverOptions" nr="264"
			if (Execute999(ref _Error) != 0) return;
			Output_ResultCount = cma.liRltOccCnr;
			// A result count of zero gives an empty array, not null.
			Output_CoverOptions = new char[Output_ResultCount];
			for (int i=0;i<Output_ResultCount;i++) {
				Output_CoverOptions[i] = cma.results[i].cOtpCde;
			}
		}

	}
}
