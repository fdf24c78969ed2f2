namespace DalroRel.Reports {
    internal partial class ReportsRes {
        
        internal static string M1_2_6_5 {
            get {
                return ResourceManager.GetString("M1_2_6_5", resourceCulture);
            }
        }
        
        internal static string M1_2_6_FCIO {
            get {
                return ResourceManager.GetString("M1_2_6_FCIO", resourceCulture);
            }
        }
        
        internal static string M1_2_6_NoAdvice_FCIO {
            get {
                return ResourceManager.GetString("M1_2_6_NoAdvice_FCIO", resourceCulture);
            }
        }
        
        internal static string M1_2_7_A {
            get {
                return ResourceManager.GetString("M1_2_7_A", resourceCulture);
            }
        }
        
        internal static string M1_2_7_A1 {
            get {
                return ResourceManager.GetString("M1_2_7_A1", resourceCulture);
            }
        }
        
        internal static string M1_2_7_B {
            get {
                return ResourceManager.GetString("M1_2_7_B", resourceCulture);
            }
        }
        
        internal static string M1_2_7_C {
            get {
                return ResourceManager.GetString("M1_2_7_C", resourceCulture);
            }
        }
        
        internal static string M1_2_8_to_2_9 {
            get {
                return ResourceManager.GetString("M1_2_8_to_2_9", resourceCulture);
            }
        }
        
        internal static string M1_2_9_A {
            get {
                return ResourceManager.GetString("M1_2_9_A", resourceCulture);
            }
        }
        
        internal static string M1_AnnualIncome {
            get {
                return ResourceManager.GetString("M1_AnnualIncome", resourceCulture);
            }
        }
        
        internal static string M1_AssetClass {
            get {
                return ResourceManager.GetString("M1_AssetClass", resourceCulture);
            }
        }
        
        internal static string M1_Bonds {
            get {
                return ResourceManager.GetString("M1_Bonds", resourceCulture);
            }
        }
        
        internal static string M1_Cash {
            get {
                return ResourceManager.GetString("M1_Cash", resourceCulture);
            }
        }
        
        internal static string M1_ContarctualPremium {
            get {
                return ResourceManager.GetString("M1_ContarctualPremium", resourceCulture);
            }
        }
        
        internal static string M1_Equity {
            get {
                return ResourceManager.GetString("M1_Equity", resourceCulture);
            }
        }
        
        internal static string M1_Foreign {
            get {
                return ResourceManager.GetString("M1_Foreign", resourceCulture);
            }
        }
        
        internal static string M1_FundName {
            get {
                return ResourceManager.GetString("M1_FundName", resourceCulture);
            }
        }
        
        internal static string M1_Future_Choice {
            get {
                return ResourceManager.GetString("M1_Future_Choice", resourceCulture);
            }
        }
        
        internal static string M1_Future_Choice_Offer {
            get {
                return ResourceManager.GetString("M1_Future_Choice_Offer", resourceCulture);
            }
        }
        
        internal static string M1_IndicativeRates {
            get {
                return ResourceManager.GetString("M1_IndicativeRates", resourceCulture);
            }
        }
        
        internal static string M1_InvestmentPerAnnum {
            get {
                return ResourceManager.GetString("M1_InvestmentPerAnnum", resourceCulture);
            }
        }
        
        internal static string M1_Other {
            get {
                return ResourceManager.GetString("M1_Other", resourceCulture);
            }
        }
        
        internal static string M1_Property {
            get {
                return ResourceManager.GetString("M1_Property", resourceCulture);
            }
        }
        
        internal static string M1_ReplaceInvestment {
            get {
                return ResourceManager.GetString("M1_ReplaceInvestment", resourceCulture);
            }
        }
        
        internal static string M1_ReplaceInvestment_NoAdvice {
            get {
                return ResourceManager.GetString("M1_ReplaceInvestment_NoAdvice", resourceCulture);
            }
        }
        
        internal static string M1_ReplaceRisk {
            get {
                return ResourceManager.GetString("M1_ReplaceRisk", resourceCulture);
            }
        }
        
        internal static string M1_Total {
            get {
                return ResourceManager.GetString("M1_Total", resourceCulture);
            }
        }
        
        internal static string M1_YearsIncomeReduce {
            get {
                return ResourceManager.GetString("M1_YearsIncomeReduce", resourceCulture);
            }
        }
        
        internal static string M1G_CPIDetail_AimType_3 {
            get {
                return ResourceManager.GetString("M1G_CPIDetail_AimType_3", resourceCulture);
            }
        }
        
        internal static string M1G_CPIDetail_AimType_6 {
            get {
                return ResourceManager.GetString("M1G_CPIDetail_AimType_6", resourceCulture);
            }
        }
        
        internal static string M1G_CPIFooter {
            get {
                return ResourceManager.GetString("M1G_CPIFooter", resourceCulture);
            }
        }
        
        internal static string M1G_EscalationFooter {
            get {
                return ResourceManager.GetString("M1G_EscalationFooter", resourceCulture);
            }
        }
        
        internal static string M1G_FreeBenefitFooter {
            get {
                return ResourceManager.GetString("M1G_FreeBenefitFooter", resourceCulture);
            }
        }
        
        internal static string M1G_StopOrderDetail {
            get {
                return ResourceManager.GetString("M1G_StopOrderDetail", resourceCulture);
            }
        }
        
        internal static string M2_Header {
            get {
                return ResourceManager.GetString("M2_Header", resourceCulture);
            }
        }
        
        internal static string M2_Ln2 {
            get {
                return ResourceManager.GetString("M2_Ln2", resourceCulture);
            }
        }
        
        internal static string M2_Ln3 {
            get {
                return ResourceManager.GetString("M2_Ln3", resourceCulture);
            }
        }
        
        internal static string M2_Ln4 {
            get {
                return ResourceManager.GetString("M2_Ln4", resourceCulture);
            }
        }
        
        internal static string M2_Ln5 {
            get {
                return ResourceManager.GetString("M2_Ln5", resourceCulture);
            }
        }
        
        internal static string M2_Ln6 {
            get {
                return ResourceManager.GetString("M2_Ln6", resourceCulture);
            }
        }
        
        internal static string M2_Ln7 {
            get {
                return ResourceManager.GetString("M2_Ln7", resourceCulture);
            }
        }
        
        internal static string M3_Ln10 {
            get {
                return ResourceManager.GetString("M3_Ln10", resourceCulture);
            }
        }
        
        internal static string M3_Ln2 {
            get {
                return ResourceManager.GetString("M3_Ln2", resourceCulture);
            }
        }
        
        internal static string M3_Ln3 {
            get {
                return ResourceManager.GetString("M3_Ln3", resourceCulture);
            }
        }
        
        internal static string M3_Ln4 {
            get {
                return ResourceManager.GetString("M3_Ln4", resourceCulture);
            }
        }
        
        internal static string M3_Ln5 {
            get {
                return ResourceManager.GetString("M3_Ln5", resourceCulture);
            }
        }
        
        internal static string M3_Ln6 {
            get {
                return ResourceManager.GetString("M3_Ln6", resourceCulture);
            }
        }
        
        internal static string M3_Ln7 {
            get {
                return ResourceManager.GetString("M3_Ln7", resourceCulture);
            }
        }
        
        internal static string M3_Ln8 {
            get {
                return ResourceManager.GetString("M3_Ln8", resourceCulture);
            }
        }
        
        internal static string M3_Ln9 {
            get {
                return ResourceManager.GetString("M3_Ln9", resourceCulture);
            }
        }
        
        internal static string MaskHeader_BranchCode {
            get {
                return ResourceManager.GetString("MaskHeader_BranchCode", resourceCulture);
            }
        }
        
        internal static string MaskHeader_CommenceDate {
            get {
                return ResourceManager.GetString("MaskHeader_CommenceDate", resourceCulture);
            }
        }
        
        internal static string MaskHeader_CommenceDate_Preservation {
            get {
                return ResourceManager.GetString("MaskHeader_CommenceDate_Preservation", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Compulsory {
            get {
                return ResourceManager.GetString("MaskHeader_Compulsory", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Date {
            get {
                return ResourceManager.GetString("MaskHeader_Date", resourceCulture);
            }
        }
        
        internal static string MaskHeader_DynamicLife {
            get {
                return ResourceManager.GetString("MaskHeader_DynamicLife", resourceCulture);
            }
        }
        
        internal static string MaskHeader_EffectiveDate {
            get {
                return ResourceManager.GetString("MaskHeader_EffectiveDate", resourceCulture);
            }
        }
        
        internal static string MaskHeader_EHP_RSA {
            get {
                return ResourceManager.GetString("MaskHeader_EHP_RSA", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Expiry {
            get {
                return ResourceManager.GetString("MaskHeader_Expiry", resourceCulture);
            }
        }
        
        internal static string MaskHeader_FCIP {
            get {
                return ResourceManager.GetString("MaskHeader_FCIP", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Flip {
            get {
                return ResourceManager.GetString("MaskHeader_Flip", resourceCulture);
            }
        }
        
        internal static string MaskHeader_FutureBuilder {
            get {
                return ResourceManager.GetString("MaskHeader_FutureBuilder", resourceCulture);
            }
        }
        
        internal static string MaskHeader_FutureChoice {
            get {
                return ResourceManager.GetString("MaskHeader_FutureChoice", resourceCulture);
            }
        }
        
        internal static string MaskHeader_FutureChoice_Botswana {
            get {
                return ResourceManager.GetString("MaskHeader_FutureChoice_Botswana", resourceCulture);
            }
        }
        
        internal static string MaskHeader_FutureChoice_Lesotho {
            get {
                return ResourceManager.GetString("MaskHeader_FutureChoice_Lesotho", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Illustration {
            get {
                return ResourceManager.GetString("MaskHeader_Illustration", resourceCulture);
            }
        }
        
        internal static string MaskHeader_MaturityDate {
            get {
                return ResourceManager.GetString("MaskHeader_MaturityDate", resourceCulture);
            }
        }
        
        internal static string MaskHeader_MyLegacy {
            get {
                return ResourceManager.GetString("MaskHeader_MyLegacy", resourceCulture);
            }
        }
        
        internal static string MaskHeader_NHP_RSA {
            get {
                return ResourceManager.GetString("MaskHeader_NHP_RSA", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Number {
            get {
                return ResourceManager.GetString("MaskHeader_Number", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Number_Offer {
            get {
                return ResourceManager.GetString("MaskHeader_Number_Offer", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Offer {
            get {
                return ResourceManager.GetString("MaskHeader_Offer", resourceCulture);
            }
        }
        
        internal static string MaskHeader_OfferDate {
            get {
                return ResourceManager.GetString("MaskHeader_OfferDate", resourceCulture);
            }
        }
        
        internal static string MaskHeader_PolicyNb {
            get {
                return ResourceManager.GetString("MaskHeader_PolicyNb", resourceCulture);
            }
        }
        
        internal static string MaskHeader_PolicyOwner {
            get {
                return ResourceManager.GetString("MaskHeader_PolicyOwner", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Preparation {
            get {
                return ResourceManager.GetString("MaskHeader_Preparation", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Quote {
            get {
                return ResourceManager.GetString("MaskHeader_Quote", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Reference {
            get {
                return ResourceManager.GetString("MaskHeader_Reference", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Review {
            get {
                return ResourceManager.GetString("MaskHeader_Review", resourceCulture);
            }
        }
        
        internal static string MaskHeader_ReviewDate {
            get {
                return ResourceManager.GetString("MaskHeader_ReviewDate", resourceCulture);
            }
        }
        
        internal static string MaskHeader_StartDateOfPolicy {
            get {
                return ResourceManager.GetString("MaskHeader_StartDateOfPolicy", resourceCulture);
            }
        }
        
        internal static string MaskHeader_TermCertainAnnuity {
            get {
                return ResourceManager.GetString("MaskHeader_TermCertainAnnuity", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Version {
            get {
                return ResourceManager.GetString("MaskHeader_Version", resourceCulture);
            }
        }
        
        internal static string MaskHeader_Voluntary {
            get {
                return ResourceManager.GetString("MaskHeader_Voluntary", resourceCulture);
            }
        }
        
        internal static string MaskHeader_WholeLife {
            get {
                return ResourceManager.GetString("MaskHeader_WholeLife", resourceCulture);
            }
        }
        
        internal static string N1_Header {
            get {
                return ResourceManager.GetString("N1_Header", resourceCulture);
            }
        }
        
        internal static string P_AnnexureNumber {
            get {
                return ResourceManager.GetString("P_AnnexureNumber", resourceCulture);
            }
        }
        
        internal static string P1_Premium {
            get {
                return ResourceManager.GetString("P1_Premium", resourceCulture);
            }
        }
        
        internal static string P1_PremiumHeaderFLIP {
            get {
                return ResourceManager.GetString("P1_PremiumHeaderFLIP", resourceCulture);
            }
        }
        
        internal static string P1_PremiumIncreaseRate {
            get {
                return ResourceManager.GetString("P1_PremiumIncreaseRate", resourceCulture);
            }
        }
        
        internal static string P1_PremiumPayableMainHeader {
            get {
                return ResourceManager.GetString("P1_PremiumPayableMainHeader", resourceCulture);
            }
        }
        
        internal static string P1_PremiumPayableMainHeaderFLIP {
            get {
                return ResourceManager.GetString("P1_PremiumPayableMainHeaderFLIP", resourceCulture);
            }
        }
        
        internal static string P1_Year {
            get {
                return ResourceManager.GetString("P1_Year", resourceCulture);
            }
        }
        
        internal static string P1_YearFLIP {
            get {
                return ResourceManager.GetString("P1_YearFLIP", resourceCulture);
            }
        }
        
        internal static string P10_1_FundAccount {
            get {
                return ResourceManager.GetString("P10_1_FundAccount", resourceCulture);
            }
        }
        
        internal static string P10_1_GrossAnnuity {
            get {
                return ResourceManager.GetString("P10_1_GrossAnnuity", resourceCulture);
            }
        }
        
        internal static string P10_1_GrossAnnuityAnnual {
            get {
                return ResourceManager.GetString("P10_1_GrossAnnuityAnnual", resourceCulture);
            }
        }
        
        internal static string P10_1_LifeExpectancy {
            get {
                return ResourceManager.GetString("P10_1_LifeExpectancy", resourceCulture);
            }
        }
        
        internal static string P10_1_MainHeader {
            get {
                return ResourceManager.GetString("P10_1_MainHeader", resourceCulture);
            }
        }
        
        internal static string P10_1_Year {
            get {
                return ResourceManager.GetString("P10_1_Year", resourceCulture);
            }
        }
        
        internal static string P10_2_FundAccount {
            get {
                return ResourceManager.GetString("P10_2_FundAccount", resourceCulture);
            }
        }
        
        internal static string P10_2_GrossAnnuity {
            get {
                return ResourceManager.GetString("P10_2_GrossAnnuity", resourceCulture);
            }
        }
        
        internal static string P10_2_GrossAnnuityAnnual {
            get {
                return ResourceManager.GetString("P10_2_GrossAnnuityAnnual", resourceCulture);
            }
        }
        
        internal static string P10_2_LifeExpectancy {
            get {
                return ResourceManager.GetString("P10_2_LifeExpectancy", resourceCulture);
            }
        }
        
        internal static string P10_2_MainHeader {
            get {
                return ResourceManager.GetString("P10_2_MainHeader", resourceCulture);
            }
        }
        
        internal static string P10_2_RateHigh {
            get {
                return ResourceManager.GetString("P10_2_RateHigh", resourceCulture);
            }
        }
        
        internal static string P10_2_RateLow {
            get {
                return ResourceManager.GetString("P10_2_RateLow", resourceCulture);
            }
        }
        
        internal static string P10_2_Year {
            get {
                return ResourceManager.GetString("P10_2_Year", resourceCulture);
            }
        }
        
        internal static string P11_BonusHistoryMainHeader {
            get {
                return ResourceManager.GetString("P11_BonusHistoryMainHeader", resourceCulture);
            }
        }
        
        internal static string P11_ColHeader {
            get {
                return ResourceManager.GetString("P11_ColHeader", resourceCulture);
            }
        }
        
        internal static string P11_Note {
            get {
                return ResourceManager.GetString("P11_Note", resourceCulture);
            }
        }
        
        internal static string P11_NoteHeader {
            get {
                return ResourceManager.GetString("P11_NoteHeader", resourceCulture);
            }
        }
        
        internal static string P11_Year {
            get {
                return ResourceManager.GetString("P11_Year", resourceCulture);
            }
        }
        
        internal static string P12_Annuity {
            get {
                return ResourceManager.GetString("P12_Annuity", resourceCulture);
            }
        }
        
        internal static string P12_MainHeader {
            get {
                return ResourceManager.GetString("P12_MainHeader", resourceCulture);
            }
        }
        
        internal static string P12_Year {
            get {
                return ResourceManager.GetString("P12_Year", resourceCulture);
            }
        }
        
        internal static string P13_1_Benefit {
            get {
                return ResourceManager.GetString("P13_1_Benefit", resourceCulture);
            }
        }
        
        internal static string P13_1_BenefitRC {
            get {
                return ResourceManager.GetString("P13_1_BenefitRC", resourceCulture);
            }
        }
        
        internal static string P13_1_Cash {
            get {
                return ResourceManager.GetString("P13_1_Cash", resourceCulture);
            }
        }
        
        internal static string P13_1_HighScenario {
            get {
                return ResourceManager.GetString("P13_1_HighScenario", resourceCulture);
            }
        }
        
        internal static string P13_1_Inflation {
            get {
                return ResourceManager.GetString("P13_1_Inflation", resourceCulture);
            }
        }
        
        internal static string P13_1_LowScenario {
            get {
                return ResourceManager.GetString("P13_1_LowScenario", resourceCulture);
            }
        }
        
        internal static string P13_1_MaturityValues {
            get {
                return ResourceManager.GetString("P13_1_MaturityValues", resourceCulture);
            }
        }
        
        internal static string P13_1_Net {
            get {
                return ResourceManager.GetString("P13_1_Net", resourceCulture);
            }
        }
        
        internal static string P13_1_Percentage {
            get {
                return ResourceManager.GetString("P13_1_Percentage", resourceCulture);
            }
        }
        
        internal static string P13_1_Range {
            get {
                return ResourceManager.GetString("P13_1_Range", resourceCulture);
            }
        }
        
        internal static string P13_1_Reduction {
            get {
                return ResourceManager.GetString("P13_1_Reduction", resourceCulture);
            }
        }
        
        internal static string P13_1_Return {
            get {
                return ResourceManager.GetString("P13_1_Return", resourceCulture);
            }
        }
        
        internal static string P13_8_1 {
            get {
                return ResourceManager.GetString("P13_8_1", resourceCulture);
            }
        }
        
        internal static string P13_8_2 {
            get {
                return ResourceManager.GetString("P13_8_2", resourceCulture);
            }
        }
        
        internal static string P13_AccidentBenefit {
            get {
                return ResourceManager.GetString("P13_AccidentBenefit", resourceCulture);
            }
        }
        
        internal static string P13_BenefitIncreaseLimit {
            get {
                return ResourceManager.GetString("P13_BenefitIncreaseLimit", resourceCulture);
            }
        }
        
        internal static string P13_BenefitIncreaseLimit_NHP {
            get {
                return ResourceManager.GetString("P13_BenefitIncreaseLimit_NHP", resourceCulture);
            }
        }
        
        internal static string P13_DailyBenefitAmountMemberFamily {
            get {
                return ResourceManager.GetString("P13_DailyBenefitAmountMemberFamily", resourceCulture);
            }
        }
        
        internal static string P13_DailyBenefitAmountParents {
            get {
                return ResourceManager.GetString("P13_DailyBenefitAmountParents", resourceCulture);
            }
        }
        
        internal static string P13_FamilyFuneralBenefit {
            get {
                return ResourceManager.GetString("P13_FamilyFuneralBenefit", resourceCulture);
            }
        }
        
        internal static string P13_MainHeader {
            get {
                return ResourceManager.GetString("P13_MainHeader", resourceCulture);
            }
        }
        
        internal static string P13_Note {
            get {
                return ResourceManager.GetString("P13_Note", resourceCulture);
            }
        }
        
        internal static string P13_NoteHeader {
            get {
                return ResourceManager.GetString("P13_NoteHeader", resourceCulture);
            }
        }
        
        internal static string P13_NoteHeaderTwo {
            get {
                return ResourceManager.GetString("P13_NoteHeaderTwo", resourceCulture);
            }
        }
        
        internal static string P13_Premium {
            get {
                return ResourceManager.GetString("P13_Premium", resourceCulture);
            }
        }
        
        internal static string P13_Year {
            get {
                return ResourceManager.GetString("P13_Year", resourceCulture);
            }
        }
        
        internal static string P14_5 {
            get {
                return ResourceManager.GetString("P14_5", resourceCulture);
            }
        }
        
        internal static string P14_6 {
            get {
                return ResourceManager.GetString("P14_6", resourceCulture);
            }
        }
        
        internal static string P14_7 {
            get {
                return ResourceManager.GetString("P14_7", resourceCulture);
            }
        }
        
        internal static string P14_Loyalty {
            get {
                return ResourceManager.GetString("P14_Loyalty", resourceCulture);
            }
        }
        
        internal static string P14_MainHeader {
            get {
                return ResourceManager.GetString("P14_MainHeader", resourceCulture);
            }
        }
        
        internal static string P14_NoClaim {
            get {
                return ResourceManager.GetString("P14_NoClaim", resourceCulture);
            }
        }
        
        internal static string P14_Year {
            get {
                return ResourceManager.GetString("P14_Year", resourceCulture);
            }
        }
        
        internal static string P15_11 {
            get {
                return ResourceManager.GetString("P15_11", resourceCulture);
            }
        }
        
        internal static string P15_12 {
            get {
                return ResourceManager.GetString("P15_12", resourceCulture);
            }
        }
        
        internal static string P15_EarlyMaturityColumn {
            get {
                return ResourceManager.GetString("P15_EarlyMaturityColumn", resourceCulture);
            }
        }
        
        internal static string P15_FullSurrenderColumn {
            get {
                return ResourceManager.GetString("P15_FullSurrenderColumn", resourceCulture);
            }
        }
        
        internal static string P15_MainHeader {
            get {
                return ResourceManager.GetString("P15_MainHeader", resourceCulture);
            }
        }
        
        internal static string P15_Note {
            get {
                return ResourceManager.GetString("P15_Note", resourceCulture);
            }
        }
        
        internal static string P15_Note2 {
            get {
                return ResourceManager.GetString("P15_Note2", resourceCulture);
            }
        }
        
        internal static string P15_PremiumToZeroColumn {
            get {
                return ResourceManager.GetString("P15_PremiumToZeroColumn", resourceCulture);
            }
        }
        
        internal static string P15_Section14Column {
            get {
                return ResourceManager.GetString("P15_Section14Column", resourceCulture);
            }
        }
        
        internal static string P15_SubHeader {
            get {
                return ResourceManager.GetString("P15_SubHeader", resourceCulture);
            }
        }
        
        internal static string P15_YearColumn {
            get {
                return ResourceManager.GetString("P15_YearColumn", resourceCulture);
            }
        }
        
        internal static string P16_CompoundInterestHeader {
            get {
                return ResourceManager.GetString("P16_CompoundInterestHeader", resourceCulture);
            }
        }
        
        internal static string P16_CompoundInterestSubHeader {
            get {
                return ResourceManager.GetString("P16_CompoundInterestSubHeader", resourceCulture);
            }
        }
        
        internal static string P16_GrowthRate {
            get {
                return ResourceManager.GetString("P16_GrowthRate", resourceCulture);
            }
        }
        
        internal static string P16_Monthly_Premium {
            get {
                return ResourceManager.GetString("P16_Monthly_Premium", resourceCulture);
            }
        }
        
        internal static string P16_Note_Header {
            get {
                return ResourceManager.GetString("P16_Note_Header", resourceCulture);
            }
        }
        
        internal static string P16_NoteText {
            get {
                return ResourceManager.GetString("P16_NoteText", resourceCulture);
            }
        }
        
        internal static string P16_PremiumIncreaseHeader {
            get {
                return ResourceManager.GetString("P16_PremiumIncreaseHeader", resourceCulture);
            }
        }
        
        internal static string P16_ProjectedValue_No_Increase {
            get {
                return ResourceManager.GetString("P16_ProjectedValue_No_Increase", resourceCulture);
            }
        }
        
        internal static string P16_ProjecteValue_Increasing {
            get {
                return ResourceManager.GetString("P16_ProjecteValue_Increasing", resourceCulture);
            }
        }
        
        internal static string P2_1_AfterYear {
            get {
                return ResourceManager.GetString("P2_1_AfterYear", resourceCulture);
            }
        }
        
        internal static string P2_1_AssumeHigh {
            get {
                return ResourceManager.GetString("P2_1_AssumeHigh", resourceCulture);
            }
        }
        
        internal static string P2_1_AtPercentage {
            get {
                return ResourceManager.GetString("P2_1_AtPercentage", resourceCulture);
            }
        }
        
        internal static string P2_1_FundValues {
            get {
                return ResourceManager.GetString("P2_1_FundValues", resourceCulture);
            }
        }
        
        internal static string P2_1_HighScenario {
            get {
                return ResourceManager.GetString("P2_1_HighScenario", resourceCulture);
            }
        }
        
        internal static string P2_1_Inflation {
            get {
                return ResourceManager.GetString("P2_1_Inflation", resourceCulture);
            }
        }
        
        internal static string P2_1_LowScenario {
            get {
                return ResourceManager.GetString("P2_1_LowScenario", resourceCulture);
            }
        }
        
        internal static string P2_1_NetRateAssumed {
            get {
                return ResourceManager.GetString("P2_1_NetRateAssumed", resourceCulture);
            }
        }
        
        internal static string P2_1_Percentage {
            get {
                return ResourceManager.GetString("P2_1_Percentage", resourceCulture);
            }
        }
        
        internal static string P2_1_PolicyValues {
            get {
                return ResourceManager.GetString("P2_1_PolicyValues", resourceCulture);
            }
        }
        
        internal static string P2_1_Range {
            get {
                return ResourceManager.GetString("P2_1_Range", resourceCulture);
            }
        }
        
        internal static string P2_1_Return {
            get {
                return ResourceManager.GetString("P2_1_Return", resourceCulture);
            }
        }
        
        internal static string P2_1_YearEnding {
            get {
                return ResourceManager.GetString("P2_1_YearEnding", resourceCulture);
            }
        }
        
        internal static string P2_1_Yield {
            get {
                return ResourceManager.GetString("P2_1_Yield", resourceCulture);
            }
        }
        
        internal static string P3_ColHeaderHigh {
            get {
                return ResourceManager.GetString("P3_ColHeaderHigh", resourceCulture);
            }
        }
        
        internal static string P3_ColHeaderLow {
            get {
                return ResourceManager.GetString("P3_ColHeaderLow", resourceCulture);
            }
        }
        
        internal static string P3_ColHeaderOther {
            get {
                return ResourceManager.GetString("P3_ColHeaderOther", resourceCulture);
            }
        }
        
        internal static string P3_MainHeader {
            get {
                return ResourceManager.GetString("P3_MainHeader", resourceCulture);
            }
        }
        
        internal static string P3_Year {
            get {
                return ResourceManager.GetString("P3_Year", resourceCulture);
            }
        }
        
        internal static string P4_1_AfterYear {
            get {
                return ResourceManager.GetString("P4_1_AfterYear", resourceCulture);
            }
        }
        
        internal static string P4_1_AssumedProjection {
            get {
                return ResourceManager.GetString("P4_1_AssumedProjection", resourceCulture);
            }
        }
        
        internal static string P4_1_CashValues {
            get {
                return ResourceManager.GetString("P4_1_CashValues", resourceCulture);
            }
        }
        
        internal static string P4_1_HighScenario {
            get {
                return ResourceManager.GetString("P4_1_HighScenario", resourceCulture);
            }
        }
        
        internal static string P4_1_HiScenario {
            get {
                return ResourceManager.GetString("P4_1_HiScenario", resourceCulture);
            }
        }
        
        internal static string P4_1_Infaltion {
            get {
                return ResourceManager.GetString("P4_1_Infaltion", resourceCulture);
            }
        }
        
        internal static string P4_1_LoScenario {
            get {
                return ResourceManager.GetString("P4_1_LoScenario", resourceCulture);
            }
        }
        
        internal static string P4_1_MainHeaderFund {
            get {
                return ResourceManager.GetString("P4_1_MainHeaderFund", resourceCulture);
            }
        }
        
        internal static string P4_1_MainHeaderPolicy {
            get {
                return ResourceManager.GetString("P4_1_MainHeaderPolicy", resourceCulture);
            }
        }
        
        internal static string P4_1_Note {
            get {
                return ResourceManager.GetString("P4_1_Note", resourceCulture);
            }
        }
        
        internal static string P4_1_NoteHeader {
            get {
                return ResourceManager.GetString("P4_1_NoteHeader", resourceCulture);
            }
        }
        
        internal static string P4_1_Percentage {
            get {
                return ResourceManager.GetString("P4_1_Percentage", resourceCulture);
            }
        }
        
        internal static string P4_1_Range {
            get {
                return ResourceManager.GetString("P4_1_Range", resourceCulture);
            }
        }
        
        internal static string P4_1_Rate {
            get {
                return ResourceManager.GetString("P4_1_Rate", resourceCulture);
            }
        }
        
        internal static string P4_1_Reduction {
            get {
                return ResourceManager.GetString("P4_1_Reduction", resourceCulture);
            }
        }
        
        internal static string P4_1_Return {
            get {
                return ResourceManager.GetString("P4_1_Return", resourceCulture);
            }
        }
        
        internal static string P4_1_SurrenderValues {
            get {
                return ResourceManager.GetString("P4_1_SurrenderValues", resourceCulture);
            }
        }
        
        internal static string P4_1_YearEnding {
            get {
                return ResourceManager.GetString("P4_1_YearEnding", resourceCulture);
            }
        }
        
        internal static string P4_2_AfterYear {
            get {
                return ResourceManager.GetString("P4_2_AfterYear", resourceCulture);
            }
        }
        
        internal static string P4_2_AssumedRate {
            get {
                return ResourceManager.GetString("P4_2_AssumedRate", resourceCulture);
            }
        }
        
        internal static string P4_2_HiScenario {
            get {
                return ResourceManager.GetString("P4_2_HiScenario", resourceCulture);
            }
        }
        
        internal static string P4_2_Infaltion {
            get {
                return ResourceManager.GetString("P4_2_Infaltion", resourceCulture);
            }
        }
        
        internal static string P4_2_Intntl_NoteText {
            get {
                return ResourceManager.GetString("P4_2_Intntl_NoteText", resourceCulture);
            }
        }
        
        internal static string P4_2_LoScenario {
            get {
                return ResourceManager.GetString("P4_2_LoScenario", resourceCulture);
            }
        }
        
        internal static string P4_2_NoteHeader {
            get {
                return ResourceManager.GetString("P4_2_NoteHeader", resourceCulture);
            }
        }
        
        internal static string P4_2_NoteText {
            get {
                return ResourceManager.GetString("P4_2_NoteText", resourceCulture);
            }
        }
        
        internal static string P4_2_ProjectedCover {
            get {
                return ResourceManager.GetString("P4_2_ProjectedCover", resourceCulture);
            }
        }
        
        internal static string P4_2_ProjectedFund {
            get {
                return ResourceManager.GetString("P4_2_ProjectedFund", resourceCulture);
            }
        }
        
        internal static string P4_2_ProjectedSurrender {
            get {
                return ResourceManager.GetString("P4_2_ProjectedSurrender", resourceCulture);
            }
        }
        
        internal static string P4_2_ProjectedValues {
            get {
                return ResourceManager.GetString("P4_2_ProjectedValues", resourceCulture);
            }
        }
        
        internal static string P4_2_Return {
            get {
                return ResourceManager.GetString("P4_2_Return", resourceCulture);
            }
        }
        
        internal static string P4_2_YearEnding {
            get {
                return ResourceManager.GetString("P4_2_YearEnding", resourceCulture);
            }
        }
        
        internal static string P4_2_YieldReduction {
            get {
                return ResourceManager.GetString("P4_2_YieldReduction", resourceCulture);
            }
        }
    }
}
