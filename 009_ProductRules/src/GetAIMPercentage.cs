/*
 * Fetches the allowed range for an AIM percentage and its step size. Package, date, company,
 * frequency and policy codes go into the base's Q_ fields, and the lives count and per-life rater
 * codes go into iLivesCount and LIVES_SocialEconomicRaterCode. Execute validates, populates, runs
 * function code 6 and then copies three doubles out of cma.query.
 */
using System;

namespace Product.Rules {
	public class GetAIMPercentage : LNDWrapper {
		public Double Output_MinimumAimPercentage;
		public Double Output_MaximumAimPercentage;
		public Double Output_AimIncrement;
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
		public Char AimTypeCode {
			set {Q_AimTypeCode=value;}
			get {return Q_AimTypeCode;}
		}
		public Char CompanyCode {
			set {Q_CompanyCode=value;}
			get {return Q_CompanyCode;}
		}
		public Char FrequencyCode {
			set {Q_FrequencyCode=value;}
			get {return Q_FrequencyCode;}
		}
		public Char CompulsoryAimIndicator {
			set {Q_CompulsoryAimIndicator=value;}
			get {return Q_CompulsoryAimIndicator;}
		}
		public String SystemTypeCode {
			set {Q_SystemTypeCode=value;}
			get {return Q_SystemTypeCode;}
		}
		public UInt32 StopOrderAgencyCode {
			set {Q_StopOrderAgencyCode=value;}
			get {return Q_StopOrderAgencyCode;}
		}
		public Double AimIncreasePercentage {
			set {Q_AimIncreasePercentage=value;}
			get {return Q_AimIncreasePercentage;}
		}
		public Char PolicyTypeCode {
			set {Q_PolicyTypeCode=value;}
			get {return Q_PolicyTypeCode;}
		}
		public UInt32 Lives_Count {
			set {iLivesCount=value;}
			get {return (uint)iLivesCount;}
		}
		public Char[] Lives_SocialEconomicRaterCode {
			set {LIVES_SocialEconomicRaterCode=value;}
			get {return LIVES_SocialEconomicRaterCode;}
		}
		public void Execute(ref ErrorStructure _Error) {
			if (!InputsValid(ref _Error)) return;
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=6;
			// The outputs are assigned only after Execute999 returns 0. The maximum comes from
			// dMaxAmt, the minimum from dMinAmt and the increment from dIcmAmt.
			if (Execute999(ref _Error) != 0) return;
			Output_MaximumAimPercentage=cma.query.dMaxAmt;
			Output_MinimumAimPercentage=cma.query.dMinAmt;
			Output_AimIncrement=cma.query.dIcmAmt;
		}
		/// <summary>
		/// The checks run in a fixed order and the first failure wins. For example, QuoteDate 0
		/// together with an empty PackageCode reports only QuoteDate. Each failure sets error 1000
		/// and names the class and the field.
		/// </summary>
		public Boolean InputsValid(ref ErrorStructure _Error) {
			if (Q_QuoteDate==(UInt32)0) {_Error.SetError(1000,"Invalid field value",
				"GetAIMPercentage","QuoteDate",0,"");return false;}
			if (Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetAIMPercentage","PackageGroupCode",0,"");return false;}
			if (Q_PackageCode==null || Q_PackageCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetAIMPercentage","PackageCode",0,"");return false;}
			// A Char equals 0 only when it is '\0', so only that value is rejected. Any other
			// character, even a space, passes.
			if (Q_AimTypeCode==0 ) {
				_Error.SetError(1000,"Invalid field value","GetAIMPercentage","AimTypeCode",0,"");return false;}
			if (Q_CompulsoryAimIndicator==0 ) {
				_Error.SetError(1000,"Invalid field value","GetAIMPercentage","CompulsoryAimIndicator",0,"");return false;}
			return true;
		}
	}
}
