namespace DalroRel.Reports {
    internal partial class ReportsRes {
        
        internal static string A21_InvestmentFund {
            get {
                return ResourceManager.GetString("A21_InvestmentFund", resourceCulture);
            }
        }

        internal static string A21_LevelOfCover {
            get {
                return ResourceManager.GetString("A21_LevelOfCover", resourceCulture);
            }
        }

        internal static string A21_NonTaxableIndividual {
            get {
                return ResourceManager.GetString("A21_NonTaxableIndividual", resourceCulture);
            }
        }

        internal static string A21_NonTaxableInstitution {
            get {
                return ResourceManager.GetString("A21_NonTaxableInstitution", resourceCulture);
            }
        }

        internal static string A21_NotApplicable {
            get {
                return ResourceManager.GetString("A21_NotApplicable", resourceCulture);
            }
        }

        internal static string A21_PolicyDetails {
            get {
                return ResourceManager.GetString("A21_PolicyDetails", resourceCulture);
            }
        }

        internal static string A21_PolicyDetailsEAC {
            get {
                return ResourceManager.GetString("A21_PolicyDetailsEAC", resourceCulture);
            }
        }

        internal static string A21_PolicyTerm {
            get {
                return ResourceManager.GetString("A21_PolicyTerm", resourceCulture);
            }
        }

        internal static string A21_RateOfReturn {
            get {
                return ResourceManager.GetString("A21_RateOfReturn", resourceCulture);
            }
        }

        internal static string A21_RetirementFundTaxable {
            get {
                return ResourceManager.GetString("A21_RetirementFundTaxable", resourceCulture);
            }
        }

        internal static string A21_RiskProfile {
            get {
                return ResourceManager.GetString("A21_RiskProfile", resourceCulture);
            }
        }

        internal static string A21_TaxableIndividual {
            get {
                return ResourceManager.GetString("A21_TaxableIndividual", resourceCulture);
            }
        }

        internal static string A21_TaxableInstitution {
            get {
                return ResourceManager.GetString("A21_TaxableInstitution", resourceCulture);
            }
        }

        internal static string A21_TaxStatus {
            get {
                return ResourceManager.GetString("A21_TaxStatus", resourceCulture);
            }
        }

        internal static string A21_URO_Package_Description {
            get {
                return ResourceManager.GetString("A21_URO_Package_Description", resourceCulture);
            }
        }

        internal static string A21_Year {
            get {
                return ResourceManager.GetString("A21_Year", resourceCulture);
            }
        }

        internal static string A21_Years {
            get {
                return ResourceManager.GetString("A21_Years", resourceCulture);
            }
        }

        internal static string A22_AdditionalInvest {
            get {
                return ResourceManager.GetString("A22_AdditionalInvest", resourceCulture);
            }
        }

        internal static string A22_AimAmountTap {
            get {
                return ResourceManager.GetString("A22_AimAmountTap", resourceCulture);
            }
        }

        internal static string A22_AimCover {
            get {
                return ResourceManager.GetString("A22_AimCover", resourceCulture);
            }
        }

        internal static string A22_AimCoverTap {
            get {
                return ResourceManager.GetString("A22_AimCoverTap", resourceCulture);
            }
        }

        internal static string A22_AimCPI {
            get {
                return ResourceManager.GetString("A22_AimCPI", resourceCulture);
            }
        }

        internal static string A22_AimIncrease {
            get {
                return ResourceManager.GetString("A22_AimIncrease", resourceCulture);
            }
        }

        internal static string A22_AimNone {
            get {
                return ResourceManager.GetString("A22_AimNone", resourceCulture);
            }
        }

        internal static string A22_AimSalary {
            get {
                return ResourceManager.GetString("A22_AimSalary", resourceCulture);
            }
        }

        internal static string A22_AimSelected {
            get {
                return ResourceManager.GetString("A22_AimSelected", resourceCulture);
            }
        }

        internal static string A22_AnnualIncrease {
            get {
                return ResourceManager.GetString("A22_AnnualIncrease", resourceCulture);
            }
        }

        internal static string A22_AnnualIncreaseTAP {
            get {
                return ResourceManager.GetString("A22_AnnualIncreaseTAP", resourceCulture);
            }
        }

        internal static string A22_CashPremiums {
            get {
                return ResourceManager.GetString("A22_CashPremiums", resourceCulture);
            }
        }

        internal static string A22_CoverIncreaseTAP {
            get {
                return ResourceManager.GetString("A22_CoverIncreaseTAP", resourceCulture);
            }
        }

        internal static string A22_Discount {
            get {
                return ResourceManager.GetString("A22_Discount", resourceCulture);
            }
        }

        internal static string A22_DiscountNoteNAM1 {
            get {
                return ResourceManager.GetString("A22_DiscountNoteNAM1", resourceCulture);
            }
        }

        internal static string A22_DiscountNoteNAM2 {
            get {
                return ResourceManager.GetString("A22_DiscountNoteNAM2", resourceCulture);
            }
        }

        internal static string A22_DiscountNoteNAM3 {
            get {
                return ResourceManager.GetString("A22_DiscountNoteNAM3", resourceCulture);
            }
        }

        internal static string A22_DiscountNoteNAM4 {
            get {
                return ResourceManager.GetString("A22_DiscountNoteNAM4", resourceCulture);
            }
        }

        internal static string A22_DiscountNoteRSA {
            get {
                return ResourceManager.GetString("A22_DiscountNoteRSA", resourceCulture);
            }
        }

        internal static string A22_FinalPremium {
            get {
                return ResourceManager.GetString("A22_FinalPremium", resourceCulture);
            }
        }

        internal static string A22_Frequency {
            get {
                return ResourceManager.GetString("A22_Frequency", resourceCulture);
            }
        }

        internal static string A22_FundBooster {
            get {
                return ResourceManager.GetString("A22_FundBooster", resourceCulture);
            }
        }

        internal static string A22_Header {
            get {
                return ResourceManager.GetString("A22_Header", resourceCulture);
            }
        }

        internal static string A22_InterestAmount {
            get {
                return ResourceManager.GetString("A22_InterestAmount", resourceCulture);
            }
        }

        internal static string A22_MethodOfPaying {
            get {
                return ResourceManager.GetString("A22_MethodOfPaying", resourceCulture);
            }
        }

        internal static string A22_DrataTiaStaff {
            get {
                return ResourceManager.GetString("A22_DrataTiaStaff", resourceCulture);
            }
        }

        internal static string A22_MomentumStaff {
            get {
                return ResourceManager.GetString("A22_MomentumStaff", resourceCulture);
            }
        }

        internal static string A22_MOP_Tap {
            get {
                return ResourceManager.GetString("A22_MOP_Tap", resourceCulture);
            }
        }

        internal static string A22_PackageUnits {
            get {
                return ResourceManager.GetString("A22_PackageUnits", resourceCulture);
            }
        }

        internal static string A22_PercentageHeader {
            get {
                return ResourceManager.GetString("A22_PercentageHeader", resourceCulture);
            }
        }

        internal static string A22_PremiumCoverIncrease {
            get {
                return ResourceManager.GetString("A22_PremiumCoverIncrease", resourceCulture);
            }
        }

        internal static string A22_PremiumHeader {
            get {
                return ResourceManager.GetString("A22_PremiumHeader", resourceCulture);
            }
        }

        internal static string A22_PremiumIncrease {
            get {
                return ResourceManager.GetString("A22_PremiumIncrease", resourceCulture);
            }
        }

        internal static string A22_PremiumsPayable {
            get {
                return ResourceManager.GetString("A22_PremiumsPayable", resourceCulture);
            }
        }

        internal static string A22_PremiumTerm {
            get {
                return ResourceManager.GetString("A22_PremiumTerm", resourceCulture);
            }
        }

        internal static string A22_ReferToAnnex1 {
            get {
                return ResourceManager.GetString("A22_ReferToAnnex1", resourceCulture);
            }
        }

        internal static string A22_ReferToAnnex2 {
            get {
                return ResourceManager.GetString("A22_ReferToAnnex2", resourceCulture);
            }
        }

        internal static string A22_SalaryHeader {
            get {
                return ResourceManager.GetString("A22_SalaryHeader", resourceCulture);
            }
        }

        internal static string A22_SinglePremiumInvest {
            get {
                return ResourceManager.GetString("A22_SinglePremiumInvest", resourceCulture);
            }
        }

        internal static string A22_TapDiscount {
            get {
                return ResourceManager.GetString("A22_TapDiscount", resourceCulture);
            }
        }

        internal static string A22_TapTotalPremium_1 {
            get {
                return ResourceManager.GetString("A22_TapTotalPremium_1", resourceCulture);
            }
        }

        internal static string A22_TapTotalPremium_2 {
            get {
                return ResourceManager.GetString("A22_TapTotalPremium_2", resourceCulture);
            }
        }

        internal static string A22_TapTotalPremium_3 {
            get {
                return ResourceManager.GetString("A22_TapTotalPremium_3", resourceCulture);
            }
        }

        internal static string A22_TapTotalPremium_4 {
            get {
                return ResourceManager.GetString("A22_TapTotalPremium_4", resourceCulture);
            }
        }

        internal static string A22_TotalAdditionalLumpSum {
            get {
                return ResourceManager.GetString("A22_TotalAdditionalLumpSum", resourceCulture);
            }
        }

        internal static string A22_TotalContractualPremium_1 {
            get {
                return ResourceManager.GetString("A22_TotalContractualPremium_1", resourceCulture);
            }
        }

        internal static string A22_TotalContractualPremium_2 {
            get {
                return ResourceManager.GetString("A22_TotalContractualPremium_2", resourceCulture);
            }
        }

        internal static string A22_TotalContractualPremium_3 {
            get {
                return ResourceManager.GetString("A22_TotalContractualPremium_3", resourceCulture);
            }
        }

        internal static string A22_TotalContractualPremium_4 {
            get {
                return ResourceManager.GetString("A22_TotalContractualPremium_4", resourceCulture);
            }
        }

        internal static string A22_TotalInitialPremium {
            get {
                return ResourceManager.GetString("A22_TotalInitialPremium", resourceCulture);
            }
        }

        internal static string A22_TotalInvest {
            get {
                return ResourceManager.GetString("A22_TotalInvest", resourceCulture);
            }
        }

        internal static string A22_TotalPremium_1 {
            get {
                return ResourceManager.GetString("A22_TotalPremium_1", resourceCulture);
            }
        }

        internal static string A22_TotalPremium_2 {
            get {
                return ResourceManager.GetString("A22_TotalPremium_2", resourceCulture);
            }
        }

        internal static string A22_TotalPremium_3 {
            get {
                return ResourceManager.GetString("A22_TotalPremium_3", resourceCulture);
            }
        }

        internal static string A22_TotalPremium_4 {
            get {
                return ResourceManager.GetString("A22_TotalPremium_4", resourceCulture);
            }
        }

        internal static string A22_TotalTapContractualPremium_1 {
            get {
                return ResourceManager.GetString("A22_TotalTapContractualPremium_1", resourceCulture);
            }
        }

        internal static string A22_TotalTapContractualPremium_2 {
            get {
                return ResourceManager.GetString("A22_TotalTapContractualPremium_2", resourceCulture);
            }
        }

        internal static string A22_TotalTapContractualPremium_3 {
            get {
                return ResourceManager.GetString("A22_TotalTapContractualPremium_3", resourceCulture);
            }
        }

        internal static string A22_TotalTapContractualPremium_4 {
            get {
                return ResourceManager.GetString("A22_TotalTapContractualPremium_4", resourceCulture);
            }
        }

        internal static string A22_Year {
            get {
                return ResourceManager.GetString("A22_Year", resourceCulture);
            }
        }

        internal static string A22_Years {
            get {
                return ResourceManager.GetString("A22_Years", resourceCulture);
            }
        }

        internal static string A23_5_CapitalContribution {
            get {
                return ResourceManager.GetString("A23_5_CapitalContribution", resourceCulture);
            }
        }

        internal static string A23_5_CommissionPaid {
            get {
                return ResourceManager.GetString("A23_5_CommissionPaid", resourceCulture);
            }
        }

        internal static string A23_5_CommissionSacrificed {
            get {
                return ResourceManager.GetString("A23_5_CommissionSacrificed", resourceCulture);
            }
        }

        internal static string A23_5_Header {
            get {
                return ResourceManager.GetString("A23_5_Header", resourceCulture);
            }
        }

        internal static string A23_5_InitialCapital {
            get {
                return ResourceManager.GetString("A23_5_InitialCapital", resourceCulture);
            }
        }

        internal static string A23_5_InvestmentIncomePlan {
            get {
                return ResourceManager.GetString("A23_5_InvestmentIncomePlan", resourceCulture);
            }
        }

        internal static string A23_5_Life {
            get {
                return ResourceManager.GetString("A23_5_Life", resourceCulture);
            }
        }

        internal static string A23_5_Plan {
            get {
                return ResourceManager.GetString("A23_5_Plan", resourceCulture);
            }
        }

        internal static string A23_5_PolicyTerm {
            get {
                return ResourceManager.GetString("A23_5_PolicyTerm", resourceCulture);
            }
        }

        internal static string A23_5_RetirementIncomePlan {
            get {
                return ResourceManager.GetString("A23_5_RetirementIncomePlan", resourceCulture);
            }
        }

        internal static string A23_CommReinvested_Label {
            get {
                return ResourceManager.GetString("A23_CommReinvested_Label", resourceCulture);
            }
        }

        internal static string A23_CommSacrificed_Label {
            get {
                return ResourceManager.GetString("A23_CommSacrificed_Label", resourceCulture);
            }
        }

        internal static string A23_CommSacrificed_Nil {
            get {
                return ResourceManager.GetString("A23_CommSacrificed_Nil", resourceCulture);
            }
        }

        internal static string A23_Header {
            get {
                return ResourceManager.GetString("A23_Header", resourceCulture);
            }
        }

        internal static string A23_Header_EAC {
            get {
                return ResourceManager.GetString("A23_Header_EAC", resourceCulture);
            }
        }

        internal static string A24_Annexure {
            get {
                return ResourceManager.GetString("A24_Annexure", resourceCulture);
            }
        }

        internal static string A24_BasicCoverLevels {
            get {
                return ResourceManager.GetString("A24_BasicCoverLevels", resourceCulture);
            }
        }

        internal static string A24_BonusHistory {
            get {
                return ResourceManager.GetString("A24_BonusHistory", resourceCulture);
            }
        }

        internal static string A24_CashBackBonus {
            get {
                return ResourceManager.GetString("A24_CashBackBonus", resourceCulture);
            }
        }

        internal static string A24_CashValues {
            get {
                return ResourceManager.GetString("A24_CashValues", resourceCulture);
            }
        }

        internal static string A24_CashWithdrawal {
            get {
                return ResourceManager.GetString("A24_CashWithdrawal", resourceCulture);
            }
        }

        internal static string A24_CompountInterest {
            get {
                return ResourceManager.GetString("A24_CompountInterest", resourceCulture);
            }
        }

        internal static string A24_CriticalIllnessBenefit {
            get {
                return ResourceManager.GetString("A24_CriticalIllnessBenefit", resourceCulture);
            }
        }

        internal static string A24_EarlyTerminationCharges {
            get {
                return ResourceManager.GetString("A24_EarlyTerminationCharges", resourceCulture);
            }
        }

        internal static string A24_FirstLifeDefaultName {
            get {
                return ResourceManager.GetString("A24_FirstLifeDefaultName", resourceCulture);
            }
        }

        internal static string A24_FundAccountSchedule {
            get {
                return ResourceManager.GetString("A24_FundAccountSchedule", resourceCulture);
            }
        }

        internal static string A24_FundValues {
            get {
                return ResourceManager.GetString("A24_FundValues", resourceCulture);
            }
        }

        internal static string A24_FundValuesProjected {
            get {
                return ResourceManager.GetString("A24_FundValuesProjected", resourceCulture);
            }
        }

        internal static string A24_FuneralBenefits {
            get {
                return ResourceManager.GetString("A24_FuneralBenefits", resourceCulture);
            }
        }

        internal static string A24_FutureChoicePremiumsPayable {
            get {
                return ResourceManager.GetString("A24_FutureChoicePremiumsPayable", resourceCulture);
            }
        }

        internal static string A24_GrossAnnuity {
            get {
                return ResourceManager.GetString("A24_GrossAnnuity", resourceCulture);
            }
        }

        internal static string A24_Header {
            get {
                return ResourceManager.GetString("A24_Header", resourceCulture);
            }
        }

        internal static string A24_Header_EAC {
            get {
                return ResourceManager.GetString("A24_Header_EAC", resourceCulture);
            }
        }

        internal static string A24_HospitalCare {
            get {
                return ResourceManager.GetString("A24_HospitalCare", resourceCulture);
            }
        }

        internal static string A24_IncomeSchedule {
            get {
                return ResourceManager.GetString("A24_IncomeSchedule", resourceCulture);
            }
        }

        internal static string A24_LifeCoverValues {
            get {
                return ResourceManager.GetString("A24_LifeCoverValues", resourceCulture);
            }
        }

        internal static string A24_LifePolicyValuesProjected {
            get {
                return ResourceManager.GetString("A24_LifePolicyValuesProjected", resourceCulture);
            }
        }

        internal static string A24_PolicyValues {
            get {
                return ResourceManager.GetString("A24_PolicyValues", resourceCulture);
            }
        }

        internal static string A24_PolicyValuesProjected {
            get {
                return ResourceManager.GetString("A24_PolicyValuesProjected", resourceCulture);
            }
        }

        internal static string A24_Premiums_Payable {
            get {
                return ResourceManager.GetString("A24_Premiums_Payable", resourceCulture);
            }
        }

        internal static string A24_Refer {
            get {
                return ResourceManager.GetString("A24_Refer", resourceCulture);
            }
        }

        internal static string A24_SecondLifeDefaultName {
            get {
                return ResourceManager.GetString("A24_SecondLifeDefaultName", resourceCulture);
            }
        }

        internal static string A24_URO {
            get {
                return ResourceManager.GetString("A24_URO", resourceCulture);
            }
        }

        internal static string A25_A {
            get {
                return ResourceManager.GetString("A25_A", resourceCulture);
            }
        }

        internal static string A25_AlmostFullRecovery {
            get {
                return ResourceManager.GetString("A25_AlmostFullRecovery", resourceCulture);
            }
        }

        internal static string A25_B {
            get {
                return ResourceManager.GetString("A25_B", resourceCulture);
            }
        }

        internal static string A25_C {
            get {
                return ResourceManager.GetString("A25_C", resourceCulture);
            }
        }

        internal static string A25_Cancer {
            get {
                return ResourceManager.GetString("A25_Cancer", resourceCulture);
            }
        }

        internal static string A25_CoronaryArtery {
            get {
                return ResourceManager.GetString("A25_CoronaryArtery", resourceCulture);
            }
        }

        internal static string A25_CriticalIllnessBenefitDisclosure {
            get {
                return ResourceManager.GetString("A25_CriticalIllnessBenefitDisclosure", resourceCulture);
            }
        }

        internal static string A25_D {
            get {
                return ResourceManager.GetString("A25_D", resourceCulture);
            }
        }

        internal static string A25_Event {
            get {
                return ResourceManager.GetString("A25_Event", resourceCulture);
            }
        }

        internal static string A25_FiftyIrreversible {
            get {
                return ResourceManager.GetString("A25_FiftyIrreversible", resourceCulture);
            }
        }

        internal static string A25_Header {
            get {
                return ResourceManager.GetString("A25_Header", resourceCulture);
            }
        }

        internal static string A25_HeartAttack {
            get {
                return ResourceManager.GetString("A25_HeartAttack", resourceCulture);
            }
        }

        internal static string A25_MildImpairment {
            get {
                return ResourceManager.GetString("A25_MildImpairment", resourceCulture);
            }
        }

        internal static string A25_ModerateImpairment {
            get {
                return ResourceManager.GetString("A25_ModerateImpairment", resourceCulture);
            }
        }

        internal static string A25_MostSevere {
            get {
                return ResourceManager.GetString("A25_MostSevere", resourceCulture);
            }
        }

        internal static string A25_PercentagePayouts {
            get {
                return ResourceManager.GetString("A25_PercentagePayouts", resourceCulture);
            }
        }

        internal static string A25_PrimaryMalignantCancers {
            get {
                return ResourceManager.GetString("A25_PrimaryMalignantCancers", resourceCulture);
            }
        }

        internal static string A25_SeverityLevel {
            get {
                return ResourceManager.GetString("A25_SeverityLevel", resourceCulture);
            }
        }

        internal static string A25_Stroke {
            get {
                return ResourceManager.GetString("A25_Stroke", resourceCulture);
            }
        }

        internal static string A26_Frequency {
            get {
                return ResourceManager.GetString("A26_Frequency", resourceCulture);
            }
        }

        internal static string A26_Header {
            get {
                return ResourceManager.GetString("A26_Header", resourceCulture);
            }
        }

        internal static string A26_Note_FCIO {
            get {
                return ResourceManager.GetString("A26_Note_FCIO", resourceCulture);
            }
        }

        internal static string A26_Note1 {
            get {
                return ResourceManager.GetString("A26_Note1", resourceCulture);
            }
        }

        internal static string A26_Note2 {
            get {
                return ResourceManager.GetString("A26_Note2", resourceCulture);
            }
        }

        internal static string A26_Note3 {
            get {
                return ResourceManager.GetString("A26_Note3", resourceCulture);
            }
        }

        internal static string A26_NotesHeader {
            get {
                return ResourceManager.GetString("A26_NotesHeader", resourceCulture);
            }
        }

        internal static string A26_PP_Header {
            get {
                return ResourceManager.GetString("A26_PP_Header", resourceCulture);
            }
        }

        internal static string A26a_AnnualAssetManagementFee {
            get {
                return ResourceManager.GetString("A26a_AnnualAssetManagementFee", resourceCulture);
            }
        }

        internal static string A26a_PortfolioName {
            get {
                return ResourceManager.GetString("A26a_PortfolioName", resourceCulture);
            }
        }

        internal static string A26a_PP_RiskProfile {
            get {
                return ResourceManager.GetString("A26a_PP_RiskProfile", resourceCulture);
            }
        }

        internal static string A27_Header {
            get {
                return ResourceManager.GetString("A27_Header", resourceCulture);
            }
        }

        internal static string A27_Text {
            get {
                return ResourceManager.GetString("A27_Text", resourceCulture);
            }
        }

        internal static string A3_Header {
            get {
                return ResourceManager.GetString("A3_Header", resourceCulture);
            }
        }

        internal static string A3_ParentCovered {
            get {
                return ResourceManager.GetString("A3_ParentCovered", resourceCulture);
            }
        }

        internal static string A3_ParentsCovered {
            get {
                return ResourceManager.GetString("A3_ParentsCovered", resourceCulture);
            }
        }

        internal static string A380_Header {
            get {
                return ResourceManager.GetString("A380_Header", resourceCulture);
            }
        }

        internal static string A4_Age15to21 {
            get {
                return ResourceManager.GetString("A4_Age15to21", resourceCulture);
            }
        }

        internal static string A4_Age17to21 {
            get {
                return ResourceManager.GetString("A4_Age17to21", resourceCulture);
            }
        }

        internal static string A4_Age22to26 {
            get {
                return ResourceManager.GetString("A4_Age22to26", resourceCulture);
            }
        }

        internal static string A4_Age6 {
            get {
                return ResourceManager.GetString("A4_Age6", resourceCulture);
            }
        }

        internal static string A4_Age7to14 {
            get {
                return ResourceManager.GetString("A4_Age7to14", resourceCulture);
            }
        }

        internal static string A4_Age7to16 {
            get {
                return ResourceManager.GetString("A4_Age7to16", resourceCulture);
            }
        }

        internal static string A4_ChildCovered {
            get {
                return ResourceManager.GetString("A4_ChildCovered", resourceCulture);
            }
        }

        internal static string A4_ChildrenCovered {
            get {
                return ResourceManager.GetString("A4_ChildrenCovered", resourceCulture);
            }
        }

        internal static string A4_Header {
            get {
                return ResourceManager.GetString("A4_Header", resourceCulture);
            }
        }

        internal static string A4_Other {
            get {
                return ResourceManager.GetString("A4_Other", resourceCulture);
            }
        }

        internal static string A4_OtherChild {
            get {
                return ResourceManager.GetString("A4_OtherChild", resourceCulture);
            }
        }

        internal static string A4_OtherChildren {
            get {
                return ResourceManager.GetString("A4_OtherChildren", resourceCulture);
            }
        }

        internal static string A5_2_AccidentBenefit {
            get {
                return ResourceManager.GetString("A5_2_AccidentBenefit", resourceCulture);
            }
        }

        internal static string A5_2_ChildrenSumInsured {
            get {
                return ResourceManager.GetString("A5_2_ChildrenSumInsured", resourceCulture);
            }
        }

        internal static string A5_2_DOB {
            get {
                return ResourceManager.GetString("A5_2_DOB", resourceCulture);
            }
        }

        internal static string A5_2_FamilyFuneralBenefit {
            get {
                return ResourceManager.GetString("A5_2_FamilyFuneralBenefit", resourceCulture);
            }
        }

        internal static string A5_2_FutureChildrensBenefit {
            get {
                return ResourceManager.GetString("A5_2_FutureChildrensBenefit", resourceCulture);
            }
        }

        internal static string A5_2_FutureSpouseBenefit {
            get {
                return ResourceManager.GetString("A5_2_FutureSpouseBenefit", resourceCulture);
            }
        }

        internal static string A5_2_HospitalCash {
            get {
                return ResourceManager.GetString("A5_2_HospitalCash", resourceCulture);
            }
        }

        internal static string A5_2_Premium {
            get {
                return ResourceManager.GetString("A5_2_Premium", resourceCulture);
            }
        }

        internal static string A5_2_PremiumWaiverDeathBenefit {
            get {
                return ResourceManager.GetString("A5_2_PremiumWaiverDeathBenefit", resourceCulture);
            }
        }

        internal static string A5_2_SumInsured {
            get {
                return ResourceManager.GetString("A5_2_SumInsured", resourceCulture);
            }
        }

        internal static string A5_3_BenefitAmount {
            get {
                return ResourceManager.GetString("A5_3_BenefitAmount", resourceCulture);
            }
        }

        internal static string A5_3_Daily_Cash_Benefit {
            get {
                return ResourceManager.GetString("A5_3_Daily_Cash_Benefit", resourceCulture);
            }
        }

        internal static string A5_3_DOB {
            get {
                return ResourceManager.GetString("A5_3_DOB", resourceCulture);
            }
        }

        internal static string A5_3_Insured {
            get {
                return ResourceManager.GetString("A5_3_Insured", resourceCulture);
            }
        }

        internal static string A5_3_Premium {
            get {
                return ResourceManager.GetString("A5_3_Premium", resourceCulture);
            }
        }

        internal static string A5_3_PremiumTerm {
            get {
                return ResourceManager.GetString("A5_3_PremiumTerm", resourceCulture);
            }
        }

        internal static string A5_3_Term {
            get {
                return ResourceManager.GetString("A5_3_Term", resourceCulture);
            }
        }

        internal static string A5_4_AdditionalLumpsum {
            get {
                return ResourceManager.GetString("A5_4_AdditionalLumpsum", resourceCulture);
            }
        }

        internal static string A5_4_AimAdded {
            get {
                return ResourceManager.GetString("A5_4_AimAdded", resourceCulture);
            }
        }

        internal static string A5_4_AimChanged {
            get {
                return ResourceManager.GetString("A5_4_AimChanged", resourceCulture);
            }
        }

        internal static string A5_4_AimFacility {
            get {
                return ResourceManager.GetString("A5_4_AimFacility", resourceCulture);
            }
        }

        internal static string A5_4_AIMonPremiumAndCover {
            get {
                return ResourceManager.GetString("A5_4_AIMonPremiumAndCover", resourceCulture);
            }
        }

        internal static string A5_4_AIMonPremiumOnly {
            get {
                return ResourceManager.GetString("A5_4_AIMonPremiumOnly", resourceCulture);
            }
        }

        internal static string A5_4_AimRemoved {
            get {
                return ResourceManager.GetString("A5_4_AimRemoved", resourceCulture);
            }
        }

        internal static string A5_4_AimStatus {
            get {
                return ResourceManager.GetString("A5_4_AimStatus", resourceCulture);
            }
        }

        internal static string A5_4_AimStatusChanged {
            get {
                return ResourceManager.GetString("A5_4_AimStatusChanged", resourceCulture);
            }
        }

        internal static string A5_4_AimStatusChangedToCurrent {
            get {
                return ResourceManager.GetString("A5_4_AimStatusChangedToCurrent", resourceCulture);
            }
        }

        internal static string A5_4_ContractualHeader {
            get {
                return ResourceManager.GetString("A5_4_ContractualHeader", resourceCulture);
            }
        }

        internal static string A5_4_CoverIncreases {
            get {
                return ResourceManager.GetString("A5_4_CoverIncreases", resourceCulture);
            }
        }

        internal static string A5_4_CoverIncreasesChangedExclude {
            get {
                return ResourceManager.GetString("A5_4_CoverIncreasesChangedExclude", resourceCulture);
            }
        }

        internal static string A5_4_CoverIncreasesChangedInclude {
            get {
                return ResourceManager.GetString("A5_4_CoverIncreasesChangedInclude", resourceCulture);
            }
        }

        internal static string A5_4_CPI_AIM {
            get {
                return ResourceManager.GetString("A5_4_CPI_AIM", resourceCulture);
            }
        }

        internal static string A5_4_Current {
            get {
                return ResourceManager.GetString("A5_4_Current", resourceCulture);
            }
        }

        internal static string A5_4_Deferred {
            get {
                return ResourceManager.GetString("A5_4_Deferred", resourceCulture);
            }
        }

        internal static string A5_4_DiscountedHeader {
            get {
                return ResourceManager.GetString("A5_4_DiscountedHeader", resourceCulture);
            }
        }

        internal static string A5_4_FLIPDetails {
            get {
                return ResourceManager.GetString("A5_4_FLIPDetails", resourceCulture);
            }
        }

        internal static string A5_4_FlipDiscount {
            get {
                return ResourceManager.GetString("A5_4_FlipDiscount", resourceCulture);
            }
        }

        internal static string A5_4_FlipDiscount_Intntl {
            get {
                return ResourceManager.GetString("A5_4_FlipDiscount_Intntl", resourceCulture);
            }
        }

        internal static string A5_4_FlipDiscount2 {
            get {
                return ResourceManager.GetString("A5_4_FlipDiscount2", resourceCulture);
            }
        }

        internal static string A5_4_FlipDiscount2_Intntl {
            get {
                return ResourceManager.GetString("A5_4_FlipDiscount2_Intntl", resourceCulture);
            }
        }

        internal static string A5_4_FlipPremiumInc {
            get {
                return ResourceManager.GetString("A5_4_FlipPremiumInc", resourceCulture);
            }
        }

        internal static string A5_4_InterestAccrued {
            get {
                return ResourceManager.GetString("A5_4_InterestAccrued", resourceCulture);
            }
        }

        internal static string A5_4_MainHeader {
            get {
                return ResourceManager.GetString("A5_4_MainHeader", resourceCulture);
            }
        }

        internal static string A5_4_NewPremium {
            get {
                return ResourceManager.GetString("A5_4_NewPremium", resourceCulture);
            }
        }

        internal static string A5_4_NoAIM {
            get {
                return ResourceManager.GetString("A5_4_NoAIM", resourceCulture);
            }
        }

        internal static string A5_4_OldPremium {
            get {
                return ResourceManager.GetString("A5_4_OldPremium", resourceCulture);
            }
        }

        internal static string A5_4_PayMethodBankToBank {
            get {
                return ResourceManager.GetString("A5_4_PayMethodBankToBank", resourceCulture);
            }
        }

        internal static string A5_4_PayMethodChanged {
            get {
                return ResourceManager.GetString("A5_4_PayMethodChanged", resourceCulture);
            }
        }
    }
}
