/*
 * Reads whether a home postal code is compulsory for a package. Execute runs Populate, sets the
 * query function code and calls Execute999, then copies the result count and the first result's
 * cOtpCde into the outputs. A failing step returns early.
 */
namespace Product.Rules {
	public class CheckHomePostalCodeCompulsory :LNDWrapper {
		public uint Output_ResultCount;
		public char Output_HomePostalCodeCompulsory;
		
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
			cma.query.liQryFncCde = 349;  //  cmename="ReadHomePostalCodeCompulsory" nr="349"
			if (Execute999(ref _Error) != 0) return;
			Output_ResultCount = cma.liRltOccCnr;
			Output_HomePostalCodeCompulsory = cma.results[0].cOtpCde;
		}

	}
}
