/*
 * Fetches the minimum, maximum and increment for a fixed commission fee. The scalar properties
 * feed the base's Q_ fields. Lives, benefits, per-benefit loadings and intermediaries are stored
 * in arrays, each with its own count field. The NEW_COMMISSION fields take two option codes.
 * Execute runs InputsValid, Populate and function code 105, then copies dMinAmt, dMaxAmt and
 * dIcmAmt into the three outputs. The validation here covers more inputs than the other rules: it
 * includes the benefit arrays and, conditionally, the loading arrays.
 */
using System;

namespace Product.Rules {
	public class GetFixedCommissionFee : LNDWrapper {
		public Double Output_MinimumCommissionFee;
		public Double Output_MaximumCommissionFee;
		public Double Output_CommissionFeeIncrement;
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
		public Char PolicyTypeCode {
			set {Q_PolicyTypeCode=value;}
			get {return Q_PolicyTypeCode;}
		}
		public Char FrequencyCode {
			set {Q_FrequencyCode=value;}
			get {return Q_FrequencyCode;}
		}
		public Double TotalPremiumAmount {
			set {Q_TotalPremiumAmount=value;}
			get {return Q_TotalPremiumAmount;}
		}
		public String BasicBenefitCode {
			set {Q_BasicBenefitCode=value;}
			get {return Q_BasicBenefitCode;}
		}
		public Double InvestmentAmount {
			set {Q_InvestmentAmount=value;}
			get {return Q_InvestmentAmount;}
		}
		public UInt32 PackagePremiumTermMonth {
			set {Q_PackagePremiumTermMonth=value;}
			get {return Q_PackagePremiumTermMonth;}
		}
		public UInt32 PolicyEffectiveDate {
			set {Q_PolicyEffectiveDate=value;}
			get {return Q_PolicyEffectiveDate;}
		}
		public Char CapitalSourceCode {
			set {Q_CapitalSourceCode=value;}
			get {return Q_CapitalSourceCode;}
		}
		public Char	CommissionCalculationTermCode {
			set {Q_CommissionCalculationTermCode=value;}
			get {return Q_CommissionCalculationTermCode;}
		}
		public Double UpfrontCommissionPercentage {
			set {Q_UpfrontCommissionPercentage=value;}
			get {return Q_UpfrontCommissionPercentage;}
		}
		/// <summary>
		/// The public name CommissionPaymentBasisCode is backed by Q_CommissionPaymentBasisCode2.
		/// Any search for the backing field must use that name.
		/// </summary>
		public String CommissionPaymentBasisCode {
			set {Q_CommissionPaymentBasisCode2=value;}
			get {return Q_CommissionPaymentBasisCode2;}
		}
		public UInt32 MaximumCommissionTermMonth {
			set {Q_MaximumCommissionTermMonth=value;}
			get {return Q_MaximumCommissionTermMonth;}
		}
		public Double CommissionFactor {
			set {Q_CommissionFactor=value;}
			get {return Q_CommissionFactor;}
		}
		public Double BasicPremiumAmount {
			set {Q_BasicPremiumAmount=value;}
			get {return Q_BasicPremiumAmount;}
		}
		public UInt32 PackageTermMonth {
			set {Q_PackageTermMonth=value;}
			get {return Q_PackageTermMonth;}
		}
		public Char LevelOfLifeCoverCode {
			set {Q_LevelOfLifeCoverCode=value;}
			get {return Q_LevelOfLifeCoverCode;}
		}
		public UInt32 PackageQuoteDate {
			set {Q_PackageQuoteDate=value;}
			get {return Q_PackageQuoteDate;}
		}
		public Char FamilyMemberPolicyIndicator {
			set {Q_FamilyMemberPolicyIndicator=value;}
			get {return Q_FamilyMemberPolicyIndicator;}
		}
		public Char AsAndWhenReplacementIndicator {
			set {Q_AsAndWhenReplacementIndicator=value;}
			get {return Q_AsAndWhenReplacementIndicator;}
		}
		public Char TermExtensionIndicator {
			set {Q_TermExtensionIndicator=value;}
			get {return Q_TermExtensionIndicator;}
		}
		public Char TransferTypeCode {
			set {Q_TransferTypeCode=value;}
			get {return Q_TransferTypeCode;}
		}
		public UInt32 Lives_Count {
			set {iLivesCount=value;}
			get {return (uint)iLivesCount;}
		}
		public UInt32[] Lives_DateOfBirthDate {
			set {LIVES_DateOfBirthDate=value;}
			get {return LIVES_DateOfBirthDate;}
		}
		public UInt32 BenefitCount {
			set {iBenefitCount=value;}
			get {return (uint)iBenefitCount;}
		}
		public String[] Benefit_BenefitCode {
			set {BENEFIT_BenefitCode=value;}
			get {return BENEFIT_BenefitCode;}
		}
		public UInt32[] Benefit_TermMonth {
			set {BENEFIT_TermMonth=value;}
			get {return BENEFIT_TermMonth;}
		}
		public UInt32[] Benefit_PremiumTermMonth {
			set {BENEFIT_PremiumTermMonth=value;}
			get {return BENEFIT_PremiumTermMonth;}
		}
		public UInt32[] Benefit_EntryDate {
			set {BENEFIT_EntryDate=value;}
			get {return BENEFIT_EntryDate;}
		}
		public Double[] Benefit_OfficePremiumAmount {
			set {BENEFIT_OfficePremiumAmount=value;}
			get {return BENEFIT_OfficePremiumAmount;}
		}
		/// <summary>
		/// Loadings use two-dimensional arrays beside one count array. The count array decides, in
		/// InputsValid, whether the loading arrays must be present.
		/// </summary>
		public UInt32[] Benefit_Load_Count {
			set {BENEFIT_LOAD_Count=value;}
			get {return BENEFIT_LOAD_Count;}
		}
		public Double[,] Benefit_Load_LoadingOfficePremiumAmount {
			set {BENEFIT_LOAD_LoadingOfficePremiumAmount=value;}
			get {return BENEFIT_LOAD_LoadingOfficePremiumAmount;}
		}
		public UInt32[,] Benefit_Load_LoadingTermMonth {
			set {BENEFIT_LOAD_LoadingTermMonth=value;}
			get {return BENEFIT_LOAD_LoadingTermMonth;}
		}
		public String[] Benefit_LifeLinkCode1 {
			set {BENEFIT_LifeLinkCode1=value;}
			get {return BENEFIT_LifeLinkCode1;}
		}
		public String[] Benefit_LifeLinkCode2 {
			set {BENEFIT_LifeLinkCode2=value;}
			get {return BENEFIT_LifeLinkCode2;}
		}
		public String[] Benefit_LifeLinkCode3 {
			set {BENEFIT_LifeLinkCode3=value;}
			get {return BENEFIT_LifeLinkCode3;}
		}
		public UInt32 IntermediaryCount {
			set {iIntermediaryCount=value;}
			get {return (uint)iIntermediaryCount;}
		}
		public UInt32[] Intermediary_AppointmentDate {
			set {INTERMEDIARY_AppointmentDate=value;}
			get {return INTERMEDIARY_AppointmentDate;}
		}
		public String[] Intermediary_StatusCode {
			set {INTERMEDIARY_StatusCode=value;}
			get {return INTERMEDIARY_StatusCode;}
		}
		public Char New_Commission_CalculationOptionCode {
			set {NEW_COMMISSION_CalculationOptionCode=value;}
			get {return NEW_COMMISSION_CalculationOptionCode;}
		}
		public String New_Commission_NewBusinessTypeCode {
			set {NEW_COMMISSION_NewBusinessTypeCode=value;}
			get {return NEW_COMMISSION_NewBusinessTypeCode;}
		}
		/// <summary>
		/// The three outputs are set together and only when every earlier step returns success.
		/// After any failure all three keep their previous values.
		/// </summary>
		public void Execute(ref ErrorStructure _Error) {
			if (!InputsValid(ref _Error)) return;
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=105;
			if (Execute999(ref _Error) != 0) return;
			Output_MinimumCommissionFee=cma.query.dMinAmt;
			Output_MaximumCommissionFee=cma.query.dMaxAmt;
			Output_CommissionFeeIncrement=cma.query.dIcmAmt;
		}
		/// <summary>
		/// Validation stops at the first failing field and reports error 1000 with the class name
		/// and a field label. Dates and codes are rejected only at zero or '\0'. Required strings
		/// are rejected when null or empty.
		/// </summary>
		public Boolean InputsValid(ref ErrorStructure _Error) {
			if (Q_QuoteDate==(UInt32)0) {_Error.SetError(1000,"Invalid field value",
				"GetFixedCommissionFee","QuoteDate",0,"");return false;}
			if (Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","PackageGroupCode",0,"");return false;}
			if (Q_PackageCode==null || Q_PackageCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","PackageCode",0,"");return false;}
			// CommissionPaymentBasisCode is rejected only when null, so an empty string passes
			// this check. The string checks before and after it also reject empty values.
			if (Q_CommissionPaymentBasisCode2==null) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","CommissionPaymentBasisCode",0,"");return false;}
			if (Q_BasicBenefitCode==null || Q_BasicBenefitCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","BasicBenefitCode",0,"");return false;}
			if (Q_CapitalSourceCode==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","CapitalSourceCode",0,"");return false;}
			// This check reads PolicyEffectiveDate through its property rather than the Q_ field.
			// The getter returns the same Q_PolicyEffectiveDate value, so the result is identical.
			if (PolicyEffectiveDate==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","PolicyEffectiveDate",0,"");return false;}
			if (Q_CompanyCode==0) {_Error.SetError(1000,"Invalid field value",
				"GetFixedCommissionFee","CompanyCode",0,"");return false;}
			if (Q_FrequencyCode==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","FrequencyCode",0,"");return false;}
			if (Q_CommissionCalculationTermCode==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","CommissionCalculationTermCode",0,"");return false;}
			if (Q_PolicyTypeCode==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","PolicyTypeCode",0,"");return false;}
			// BenefitCount must be non-zero, and the benefit code, entry date and term arrays must
			// each hold at least one element. For example, BenefitCount 2 with an empty
			// Benefit_EntryDate array fails here on BENEFIT_EntryDate.
			if (BenefitCount==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","BenefitCount",0,"");return false;}
			if (BENEFIT_BenefitCode==null || BENEFIT_BenefitCode.Length==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","BenefitCode",0,"");return false;}
			if (BENEFIT_EntryDate==null || BENEFIT_EntryDate.Length==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","BENEFIT_EntryDate",0,"");return false;}
			if (BENEFIT_TermMonth==null || BENEFIT_TermMonth.Length==0 ) {
				_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","BENEFIT_TermMonth",0,"");return false;}
			// The two loading arrays are required only when BENEFIT_LOAD_Count is non-null and
			// non-empty. With no load counts supplied, both may be null. The array lengths are
			// compared only with zero, not with each other or with BenefitCount.
			if (BENEFIT_LOAD_Count!=null && BENEFIT_LOAD_Count.Length>0) {
				if (BENEFIT_LOAD_LoadingOfficePremiumAmount==null || BENEFIT_LOAD_LoadingOfficePremiumAmount.Length==0 ) {
					_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","BENEFIT_TermMonth",0,"");return false;}
				if (BENEFIT_LOAD_LoadingTermMonth==null || BENEFIT_LOAD_LoadingTermMonth.Length==0 ) {
					_Error.SetError(1000,"Invalid field value","GetFixedCommissionFee","BENEFIT_TermMonth",0,"");return false;}
			}
			return true;
		}
	}
}
