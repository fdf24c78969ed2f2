/*
 * Reads a one-character availability flag for a package, class and platform. It runs Populate and
 * function code 270 without validation, then reads the first result entry.
 */
using System;

namespace Product.Rules {
	public class GetPortfolioAvailable : LNDWrapper {
		public Char Output_PortfolioAvailable;
		public String PackageCode {
			set {Q_PackageCode=value;}
			get {return Q_PackageCode;}
		}
		public String PackageGroupCode {
			set {Q_PackageGroupCode=value;}
			get {return Q_PackageGroupCode;}
		}
		public UInt32 QuoteDate {
			set {Q_QuoteDate=value;}
			get {return Q_QuoteDate;}
		}
		public String PackageClassCode {
			set {Q_PackageClassCode=value;}
			get {return Q_PackageClassCode;}
		}
		public String PlatformCode {
			set {Q_PlatformCode=value;}
			get {return Q_PlatformCode;}
		}
		public void Execute(ref ErrorStructure _Error) {
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=270;
			if (Execute999(ref _Error) != 0) return;
			// The flag is cOtpCde from cma.results[0]. It is assigned only when Execute999 returns
			// 0.
			Output_PortfolioAvailable=cma.results[0].cOtpCde;
		}
	}
}
