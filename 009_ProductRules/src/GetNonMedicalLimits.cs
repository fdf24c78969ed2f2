/*
 * Fetches a minimum and a maximum limit for the current life through function code 29. The
 * per-life arrays give each life's age-next-birthday number, rater code and life code. iLivesCount
 * holds how many lives there are, and CurrentLifeCode holds the code for the current life.
 */
using System;

namespace Product.Rules {
	public class GetNonMedicalLimits : LNDWrapper {
		public Double Output_MinimumNonMedicalLimit;
		public Double Output_MaximumNonMedicalLimit;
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
		public Char MiniDynamicLifeIndicator {
			set {Q_MiniDynamicLifeIndicator=value;}
			get {return Q_MiniDynamicLifeIndicator;}
		}
		public UInt32 Lives_Count {
			set {iLivesCount=value;}
			get {return (uint)iLivesCount;}
		}
		public UInt32[] Lives_AgeNextBirthdayNumber {
			set {LIVES_AgeNextBirthdayNumber=value;}
			get {return LIVES_AgeNextBirthdayNumber;}
		}
		public Char[] Lives_SocialEconomicRaterCode {
			set {LIVES_SocialEconomicRaterCode=value;}
			get {return LIVES_SocialEconomicRaterCode;}
		}
		public String CurrentLifeCode {
			set {Q_CurrentLifeCode=value;}
			get {return Q_CurrentLifeCode;}
		}
		public String[] Lives_LifeCode {
			set {LIVES_LifeCode=value;}
			get {return LIVES_LifeCode;}
		}
		public void Execute(ref ErrorStructure _Error) {
			// No InputsValid step runs, so missing codes or an empty lives array reach Populate as
			// they are. The limits come from dMinAmt and dMaxAmt only after a zero return from
			// Execute999.
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=29;
			if (Execute999(ref _Error) != 0) return;
			Output_MinimumNonMedicalLimit=cma.query.dMinAmt;
			Output_MaximumNonMedicalLimit=cma.query.dMaxAmt;
		}
	}
}
