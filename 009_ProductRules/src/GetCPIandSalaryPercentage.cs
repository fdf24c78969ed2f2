/*
 * Reads a salary percentage and a CPI percentage from the base's query, run under function code
 * 300 after Populate. No validation step runs first.
 */
using System;

namespace Product.Rules {
	public class GetCPIandSalaryPercentage : LNDWrapper {
		public Double Output_SalaryPercentage;
		public Double Output_CPIPercentage;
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
		public Char CompanyCode {
			set {Q_CompanyCode=value;}
			get {return Q_CompanyCode;}
		}
		public void Execute(ref ErrorStructure _Error) {
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=300;
			if (Execute999(ref _Error) != 0) return;
			// Salary is read from dMinAmt and CPI from dMaxAmt.
			Output_SalaryPercentage=cma.query.dMinAmt;
			Output_CPIPercentage=cma.query.dMaxAmt;
		}
	}
}
