namespace DalroRel.Reports {
    
    
    internal partial class ReportsRes {
        
        internal static string F30_Ln15 {
            get {
                return ResourceManager.GetString("F30_Ln15", resourceCulture);
            }
        }
        
        internal static string F30_Ln17 {
            get {
                return ResourceManager.GetString("F30_Ln17", resourceCulture);
            }
        }
        
        internal static string F30_Ln18 {
            get {
                return ResourceManager.GetString("F30_Ln18", resourceCulture);
            }
        }
        
        internal static string F30_Ln8 {
            get {
                return ResourceManager.GetString("F30_Ln8", resourceCulture);
            }
        }
        
        internal static string F30_Ln8_5 {
            get {
                return ResourceManager.GetString("F30_Ln8_5", resourceCulture);
            }
        }
        
        internal static string F30_Ln9 {
            get {
                return ResourceManager.GetString("F30_Ln9", resourceCulture);
            }
        }
        
        internal static string F30_Ln9_5 {
            get {
                return ResourceManager.GetString("F30_Ln9_5", resourceCulture);
            }
        }
        
        internal static string F4_Header {
            get {
                return ResourceManager.GetString("F4_Header", resourceCulture);
            }
        }
        
        internal static string F4_InvestmentIncomePlan {
            get {
                return ResourceManager.GetString("F4_InvestmentIncomePlan", resourceCulture);
            }
        }
        
        internal static string F4_InvestmentText {
            get {
                return ResourceManager.GetString("F4_InvestmentText", resourceCulture);
            }
        }
        
        internal static string F4_RetirementIncomePlan {
            get {
                return ResourceManager.GetString("F4_RetirementIncomePlan", resourceCulture);
            }
        }
        
        internal static string F4_RetirementText {
            get {
                return ResourceManager.GetString("F4_RetirementText", resourceCulture);
            }
        }
        
        internal static string F5_CPC {
            get {
                return ResourceManager.GetString("F5_CPC", resourceCulture);
            }
        }
        
        internal static string F5_CPV {
            get {
                return ResourceManager.GetString("F5_CPV", resourceCulture);
            }
        }
        
        internal static string F5_Header {
            get {
                return ResourceManager.GetString("F5_Header", resourceCulture);
            }
        }
        
        internal static string F6_AdminCharge {
            get {
                return ResourceManager.GetString("F6_AdminCharge", resourceCulture);
            }
        }
        
        internal static string F6_AssetManagementFee {
            get {
                return ResourceManager.GetString("F6_AssetManagementFee", resourceCulture);
            }
        }
        
        internal static string F6_ChargesAndFees {
            get {
                return ResourceManager.GetString("F6_ChargesAndFees", resourceCulture);
            }
        }
        
        internal static string F6_FundCharge {
            get {
                return ResourceManager.GetString("F6_FundCharge", resourceCulture);
            }
        }
        
        internal static string F6_FundChargeNonSmoothBonus {
            get {
                return ResourceManager.GetString("F6_FundChargeNonSmoothBonus", resourceCulture);
            }
        }
        
        internal static string F6_FundChargeSmoothBonus {
            get {
                return ResourceManager.GetString("F6_FundChargeSmoothBonus", resourceCulture);
            }
        }
        
        internal static string F6_GuaranteeCharge {
            get {
                return ResourceManager.GetString("F6_GuaranteeCharge", resourceCulture);
            }
        }
        
        internal static string F6_HeaderNote {
            get {
                return ResourceManager.GetString("F6_HeaderNote", resourceCulture);
            }
        }
        
        internal static string F6_InitialCharge {
            get {
                return ResourceManager.GetString("F6_InitialCharge", resourceCulture);
            }
        }
        
        internal static string F6_ManagementFee {
            get {
                return ResourceManager.GetString("F6_ManagementFee", resourceCulture);
            }
        }
        
        internal static string F6_PP_AdminCharge {
            get {
                return ResourceManager.GetString("F6_PP_AdminCharge", resourceCulture);
            }
        }
        
        internal static string F6_PP_AdminCharge2 {
            get {
                return ResourceManager.GetString("F6_PP_AdminCharge2", resourceCulture);
            }
        }
        
        internal static string F6_PP_ChargesAndFees {
            get {
                return ResourceManager.GetString("F6_PP_ChargesAndFees", resourceCulture);
            }
        }
        
        internal static string F6_PP_HeaderNote {
            get {
                return ResourceManager.GetString("F6_PP_HeaderNote", resourceCulture);
            }
        }
        
        internal static string F6_PP_InitialCharge {
            get {
                return ResourceManager.GetString("F6_PP_InitialCharge", resourceCulture);
            }
        }
        
        internal static string F6_PP_Ln7_5 {
            get {
                return ResourceManager.GetString("F6_PP_Ln7_5", resourceCulture);
            }
        }
        
        internal static string F6_PP_Ln8_5 {
            get {
                return ResourceManager.GetString("F6_PP_Ln8_5", resourceCulture);
            }
        }
        
        internal static string F6_PP_Ln9 {
            get {
                return ResourceManager.GetString("F6_PP_Ln9", resourceCulture);
            }
        }
        
        internal static string F6_TransactionFee {
            get {
                return ResourceManager.GetString("F6_TransactionFee", resourceCulture);
            }
        }
        
        internal static string F7_Header {
            get {
                return ResourceManager.GetString("F7_Header", resourceCulture);
            }
        }
        
        internal static string Frequency_Annually {
            get {
                return ResourceManager.GetString("Frequency_Annually", resourceCulture);
            }
        }
        
        internal static string Fund_member {
            get {
                return ResourceManager.GetString("Fund_member", resourceCulture);
            }
        }
        
        internal static string Fund_members {
            get {
                return ResourceManager.GetString("Fund_members", resourceCulture);
            }
        }
        
        internal static string G1_Address {
            get {
                return ResourceManager.GetString("G1_Address", resourceCulture);
            }
        }
        
        internal static string G1_CallCentre {
            get {
                return ResourceManager.GetString("G1_CallCentre", resourceCulture);
            }
        }
        
        internal static string G1_CallCentreTel1 {
            get {
                return ResourceManager.GetString("G1_CallCentreTel1", resourceCulture);
            }
        }
        
        internal static string G1_CallCentreTel2 {
            get {
                return ResourceManager.GetString("G1_CallCentreTel2", resourceCulture);
            }
        }
        
        internal static string G1_Campus {
            get {
                return ResourceManager.GetString("G1_Campus", resourceCulture);
            }
        }
        
        internal static string G1_Company {
            get {
                return ResourceManager.GetString("G1_Company", resourceCulture);
            }
        }
        
        internal static string G1_EmailAddress {
            get {
                return ResourceManager.GetString("G1_EmailAddress", resourceCulture);
            }
        }
        
        internal static string G1_Fax {
            get {
                return ResourceManager.GetString("G1_Fax", resourceCulture);
            }
        }
        
        internal static string G1_FaxNb {
            get {
                return ResourceManager.GetString("G1_FaxNb", resourceCulture);
            }
        }
        
        internal static string G1_Header {
            get {
                return ResourceManager.GetString("G1_Header", resourceCulture);
            }
        }
        
        internal static string G1_HeaderCPO {
            get {
                return ResourceManager.GetString("G1_HeaderCPO", resourceCulture);
            }
        }
        
        internal static string G1_PO_Box {
            get {
                return ResourceManager.GetString("G1_PO_Box", resourceCulture);
            }
        }
        
        internal static string G1_PO_Box_Code {
            get {
                return ResourceManager.GetString("G1_PO_Box_Code", resourceCulture);
            }
        }
        
        internal static string G1_PostalCode {
            get {
                return ResourceManager.GetString("G1_PostalCode", resourceCulture);
            }
        }
        
        internal static string G1_Street {
            get {
                return ResourceManager.GetString("G1_Street", resourceCulture);
            }
        }
        
        internal static string G1_Tel {
            get {
                return ResourceManager.GetString("G1_Tel", resourceCulture);
            }
        }
        
        internal static string G1_TelephoneNb {
            get {
                return ResourceManager.GetString("G1_TelephoneNb", resourceCulture);
            }
        }
        
        internal static string G1_Town {
            get {
                return ResourceManager.GetString("G1_Town", resourceCulture);
            }
        }
        
        internal static string G10_AdminCharge1 {
            get {
                return ResourceManager.GetString("G10_AdminCharge1", resourceCulture);
            }
        }
        
        internal static string G10_AdminCharge2 {
            get {
                return ResourceManager.GetString("G10_AdminCharge2", resourceCulture);
            }
        }
        
        internal static string G10_AdminCharge3 {
            get {
                return ResourceManager.GetString("G10_AdminCharge3", resourceCulture);
            }
        }
        
        internal static string G10_EAC {
            get {
                return ResourceManager.GetString("G10_EAC", resourceCulture);
            }
        }
        
        internal static string G10_EAC_J1 {
            get {
                return ResourceManager.GetString("G10_EAC_J1", resourceCulture);
            }
        }
        
        internal static string G10_EAC_URO_Review {
            get {
                return ResourceManager.GetString("G10_EAC_URO_Review", resourceCulture);
            }
        }
        
        internal static string G10_EarlyTermination_10_1 {
            get {
                return ResourceManager.GetString("G10_EarlyTermination_10_1", resourceCulture);
            }
        }
        
        internal static string G10_EarlyTermination_10_2 {
            get {
                return ResourceManager.GetString("G10_EarlyTermination_10_2", resourceCulture);
            }
        }
        
        internal static string G10_FinalYear {
            get {
                return ResourceManager.GetString("G10_FinalYear", resourceCulture);
            }
        }
        
        internal static string G10_GrowthRate {
            get {
                return ResourceManager.GetString("G10_GrowthRate", resourceCulture);
            }
        }
        
        internal static string G10_Header {
            get {
                return ResourceManager.GetString("G10_Header", resourceCulture);
            }
        }
        
        internal static string G10_HowItWorks {
            get {
                return ResourceManager.GetString("G10_HowItWorks", resourceCulture);
            }
        }
        
        internal static string G10_Note14 {
            get {
                return ResourceManager.GetString("G10_Note14", resourceCulture);
            }
        }
        
        internal static string G10_Note14_02_1 {
            get {
                return ResourceManager.GetString("G10_Note14_02_1", resourceCulture);
            }
        }
        
        internal static string G10_Note14_02_2 {
            get {
                return ResourceManager.GetString("G10_Note14_02_2", resourceCulture);
            }
        }
        
        internal static string G10_Note14_03_1_1 {
            get {
                return ResourceManager.GetString("G10_Note14_03_1_1", resourceCulture);
            }
        }
        
        internal static string G10_Note14_03_1_2 {
            get {
                return ResourceManager.GetString("G10_Note14_03_1_2", resourceCulture);
            }
        }
        
        internal static string G10_Note14_03_1_3 {
            get {
                return ResourceManager.GetString("G10_Note14_03_1_3", resourceCulture);
            }
        }
        
        internal static string G10_Note14_03_1_4 {
            get {
                return ResourceManager.GetString("G10_Note14_03_1_4", resourceCulture);
            }
        }
        
        internal static string G10_Note14_03_1_5 {
            get {
                return ResourceManager.GetString("G10_Note14_03_1_5", resourceCulture);
            }
        }
        
        internal static string G10_Note14_06 {
            get {
                return ResourceManager.GetString("G10_Note14_06", resourceCulture);
            }
        }
        
        internal static string G10_Note14_08 {
            get {
                return ResourceManager.GetString("G10_Note14_08", resourceCulture);
            }
        }
        
        internal static string G10_Note14_09_0 {
            get {
                return ResourceManager.GetString("G10_Note14_09_0", resourceCulture);
            }
        }
        
        internal static string G10_Note14_09_1 {
            get {
                return ResourceManager.GetString("G10_Note14_09_1", resourceCulture);
            }
        }
        
        internal static string G10_Note14_09_2 {
            get {
                return ResourceManager.GetString("G10_Note14_09_2", resourceCulture);
            }
        }
        
        internal static string G10_Note14_1 {
            get {
                return ResourceManager.GetString("G10_Note14_1", resourceCulture);
            }
        }
        
        internal static string G10_Note14_3_0 {
            get {
                return ResourceManager.GetString("G10_Note14_3_0", resourceCulture);
            }
        }
        
        internal static string G10_Note14_3_1 {
            get {
                return ResourceManager.GetString("G10_Note14_3_1", resourceCulture);
            }
        }
        
        internal static string G10_Note14_3_2 {
            get {
                return ResourceManager.GetString("G10_Note14_3_2", resourceCulture);
            }
        }
        
        internal static string G10_Note14_3_2_1 {
            get {
                return ResourceManager.GetString("G10_Note14_3_2_1", resourceCulture);
            }
        }
        
        internal static string G10_Note14_3_3 {
            get {
                return ResourceManager.GetString("G10_Note14_3_3", resourceCulture);
            }
        }
        
        internal static string G10_Note14_3_4 {
            get {
                return ResourceManager.GetString("G10_Note14_3_4", resourceCulture);
            }
        }
        
        internal static string G10_Note14_3_5 {
            get {
                return ResourceManager.GetString("G10_Note14_3_5", resourceCulture);
            }
        }
        
        internal static string G10_Note14_4_1 {
            get {
                return ResourceManager.GetString("G10_Note14_4_1", resourceCulture);
            }
        }
        
        internal static string G10_Note14_4_2 {
            get {
                return ResourceManager.GetString("G10_Note14_4_2", resourceCulture);
            }
        }
        
        internal static string G10_Note14_4_3 {
            get {
                return ResourceManager.GetString("G10_Note14_4_3", resourceCulture);
            }
        }
        
        internal static string G10_Note14_4_4 {
            get {
                return ResourceManager.GetString("G10_Note14_4_4", resourceCulture);
            }
        }
        
        internal static string G10_Note15 {
            get {
                return ResourceManager.GetString("G10_Note15", resourceCulture);
            }
        }
        
        internal static string G10_Note16 {
            get {
                return ResourceManager.GetString("G10_Note16", resourceCulture);
            }
        }
        
        internal static string G10_Note17 {
            get {
                return ResourceManager.GetString("G10_Note17", resourceCulture);
            }
        }
        
        internal static string G10_Note18 {
            get {
                return ResourceManager.GetString("G10_Note18", resourceCulture);
            }
        }
        
        internal static string G10_Note19 {
            get {
                return ResourceManager.GetString("G10_Note19", resourceCulture);
            }
        }
        
        internal static string G10_Note20 {
            get {
                return ResourceManager.GetString("G10_Note20", resourceCulture);
            }
        }
        
        internal static string G10_Notes {
            get {
                return ResourceManager.GetString("G10_Notes", resourceCulture);
            }
        }
        
        internal static string G10_OtherCharge1 {
            get {
                return ResourceManager.GetString("G10_OtherCharge1", resourceCulture);
            }
        }
        
        internal static string G10_OtherCharge2 {
            get {
                return ResourceManager.GetString("G10_OtherCharge2", resourceCulture);
            }
        }
        
        internal static string G10_OtherCharge3 {
            get {
                return ResourceManager.GetString("G10_OtherCharge3", resourceCulture);
            }
        }

        internal static string G10_Reduction {
            get {
                return ResourceManager.GetString("G10_Reduction", resourceCulture);
            }
        }
        
        internal static string G10_TermValues {
            get {
                return ResourceManager.GetString("G10_TermValues", resourceCulture);
            }
        }
        
        internal static string G10_TermValues_05 {
            get {
                return ResourceManager.GetString("G10_TermValues_05", resourceCulture);
            }
        }
        
        internal static string G10_TermValues_10 {
            get {
                return ResourceManager.GetString("G10_TermValues_10", resourceCulture);
            }
        }
        
        internal static string G10_TermValues_20 {
            get {
                return ResourceManager.GetString("G10_TermValues_20", resourceCulture);
            }
        }
        
        internal static string G10_TermValues_Bkp {
            get {
                return ResourceManager.GetString("G10_TermValues_Bkp", resourceCulture);
            }
        }

        internal static string G10_Year {
            get {
                return ResourceManager.GetString("G10_Year", resourceCulture);
            }
        }
        
        internal static string G10_Years {
            get {
                return ResourceManager.GetString("G10_Years", resourceCulture);
            }
        }
        
        internal static string G2_1_Company {
            get {
                return ResourceManager.GetString("G2_1_Company", resourceCulture);
            }
        }
        
        internal static string G2_1_Floor {
            get {
                return ResourceManager.GetString("G2_1_Floor", resourceCulture);
            }
        }
        
        internal static string G2_1_Mall {
            get {
                return ResourceManager.GetString("G2_1_Mall", resourceCulture);
            }
        }
        
        internal static string G2_1_Private_Bag {
            get {
                return ResourceManager.GetString("G2_1_Private_Bag", resourceCulture);
            }
        }
        
        internal static string G2_Building {
            get {
                return ResourceManager.GetString("G2_Building", resourceCulture);
            }
        }
        
        internal static string G2_Company {
            get {
                return ResourceManager.GetString("G2_Company", resourceCulture);
            }
        }
        
        internal static string G2_Country {
            get {
                return ResourceManager.GetString("G2_Country", resourceCulture);
            }
        }
        
        internal static string G2_FaxNb {
            get {
                return ResourceManager.GetString("G2_FaxNb", resourceCulture);
            }
        }
        
        internal static string G2_Header {
            get {
                return ResourceManager.GetString("G2_Header", resourceCulture);
            }
        }
        
        internal static string G2_House {
            get {
                return ResourceManager.GetString("G2_House", resourceCulture);
            }
        }
        
        internal static string G2_Plot {
            get {
                return ResourceManager.GetString("G2_Plot", resourceCulture);
            }
        }
        
        internal static string G2_Private_Bag {
            get {
                return ResourceManager.GetString("G2_Private_Bag", resourceCulture);
            }
        }
        
        internal static string G2_Street {
            get {
                return ResourceManager.GetString("G2_Street", resourceCulture);
            }
        }
        
        internal static string G2_TelephoneNb {
            get {
                return ResourceManager.GetString("G2_TelephoneNb", resourceCulture);
            }
        }
        
        internal static string G2_Tower {
            get {
                return ResourceManager.GetString("G2_Tower", resourceCulture);
            }
        }
        
        internal static string G2_Town {
            get {
                return ResourceManager.GetString("G2_Town", resourceCulture);
            }
        }
        
        internal static string G2_Website {
            get {
                return ResourceManager.GetString("G2_Website", resourceCulture);
            }
        }
        
        internal static string G20_Header {
            get {
                return ResourceManager.GetString("G20_Header", resourceCulture);
            }
        }
        
        internal static string G20_Text {
            get {
                return ResourceManager.GetString("G20_Text", resourceCulture);
            }
        }
        
        internal static string G3_Building {
            get {
                return ResourceManager.GetString("G3_Building", resourceCulture);
            }
        }
        
        internal static string G3_Company {
            get {
                return ResourceManager.GetString("G3_Company", resourceCulture);
            }
        }
        
        internal static string G3_Country {
            get {
                return ResourceManager.GetString("G3_Country", resourceCulture);
            }
        }
        
        internal static string G3_FaxNb {
            get {
                return ResourceManager.GetString("G3_FaxNb", resourceCulture);
            }
        }
        
        internal static string G3_Header {
            get {
                return ResourceManager.GetString("G3_Header", resourceCulture);
            }
        }
        
        internal static string G3_PO_Box {
            get {
                return ResourceManager.GetString("G3_PO_Box", resourceCulture);
            }
        }
        
        internal static string G3_Street {
            get {
                return ResourceManager.GetString("G3_Street", resourceCulture);
            }
        }
        
        internal static string G3_TelephoneNb {
            get {
                return ResourceManager.GetString("G3_TelephoneNb", resourceCulture);
            }
        }
        
        internal static string G3_Town {
            get {
                return ResourceManager.GetString("G3_Town", resourceCulture);
            }
        }
        
        internal static string G3_Website {
            get {
                return ResourceManager.GetString("G3_Website", resourceCulture);
            }
        }
        
        internal static string G30_Contact {
            get {
                return ResourceManager.GetString("G30_Contact", resourceCulture);
            }
        }
        
        internal static string G30_Fax {
            get {
                return ResourceManager.GetString("G30_Fax", resourceCulture);
            }
        }
        
        internal static string G30_Header {
            get {
                return ResourceManager.GetString("G30_Header", resourceCulture);
            }
        }
        
        internal static string G30_Ln10 {
            get {
                return ResourceManager.GetString("G30_Ln10", resourceCulture);
            }
        }
        
        internal static string G30_Ln11 {
            get {
                return ResourceManager.GetString("G30_Ln11", resourceCulture);
            }
        }
        
        internal static string G30_Ln12 {
            get {
                return ResourceManager.GetString("G30_Ln12", resourceCulture);
            }
        }
        
        internal static string G30_Ln14 {
            get {
                return ResourceManager.GetString("G30_Ln14", resourceCulture);
            }
        }
        
        internal static string G30_Ln2 {
            get {
                return ResourceManager.GetString("G30_Ln2", resourceCulture);
            }
        }
        
        internal static string G30_Ln2_2 {
            get {
                return ResourceManager.GetString("G30_Ln2_2", resourceCulture);
            }
        }
        
        internal static string G30_Ln2_5 {
            get {
                return ResourceManager.GetString("G30_Ln2_5", resourceCulture);
            }
        }
        
        internal static string G30_Ln3 {
            get {
                return ResourceManager.GetString("G30_Ln3", resourceCulture);
            }
        }
        
        internal static string G30_Ln4 {
            get {
                return ResourceManager.GetString("G30_Ln4", resourceCulture);
            }
        }
        
        internal static string G30_Ln5 {
            get {
                return ResourceManager.GetString("G30_Ln5", resourceCulture);
            }
        }
        
        internal static string G30_Ln5_2 {
            get {
                return ResourceManager.GetString("G30_Ln5_2", resourceCulture);
            }
        }
        
        internal static string G30_Ln5_5 {
            get {
                return ResourceManager.GetString("G30_Ln5_5", resourceCulture);
            }
        }
        
        internal static string G30_Ln6 {
            get {
                return ResourceManager.GetString("G30_Ln6", resourceCulture);
            }
        }
        
        internal static string G30_Ln7 {
            get {
                return ResourceManager.GetString("G30_Ln7", resourceCulture);
            }
        }
        
        internal static string G30_Ln8 {
            get {
                return ResourceManager.GetString("G30_Ln8", resourceCulture);
            }
        }
        
        internal static string G30_Ln9 {
            get {
                return ResourceManager.GetString("G30_Ln9", resourceCulture);
            }
        }
        
        internal static string G30_Ln9_2 {
            get {
                return ResourceManager.GetString("G30_Ln9_2", resourceCulture);
            }
        }
        
        internal static string G30_Telephone {
            get {
                return ResourceManager.GetString("G30_Telephone", resourceCulture);
            }
        }
        
        internal static string G4_1_Company {
            get {
                return ResourceManager.GetString("G4_1_Company", resourceCulture);
            }
        }
        
        internal static string G4_1_Country {
            get {
                return ResourceManager.GetString("G4_1_Country", resourceCulture);
            }
        }
        
        internal static string G4_1_HeadOffice {
            get {
                return ResourceManager.GetString("G4_1_HeadOffice", resourceCulture);
            }
        }
        
        internal static string G4_1_Street {
            get {
                return ResourceManager.GetString("G4_1_Street", resourceCulture);
            }
        }
        
        internal static string G4_Building {
            get {
                return ResourceManager.GetString("G4_Building", resourceCulture);
            }
        }
        
        internal static string G4_CallCentre {
            get {
                return ResourceManager.GetString("G4_CallCentre", resourceCulture);
            }
        }
        
        internal static string G4_CallCentreTel {
            get {
                return ResourceManager.GetString("G4_CallCentreTel", resourceCulture);
            }
        }
        
        internal static string G4_Company {
            get {
                return ResourceManager.GetString("G4_Company", resourceCulture);
            }
        }
        
        internal static string G4_Country {
            get {
                return ResourceManager.GetString("G4_Country", resourceCulture);
            }
        }
        
        internal static string G4_Fax {
            get {
                return ResourceManager.GetString("G4_Fax", resourceCulture);
            }
        }
        
        internal static string G4_FaxNb {
            get {
                return ResourceManager.GetString("G4_FaxNb", resourceCulture);
            }
        }
        
        internal static string G4_Header {
            get {
                return ResourceManager.GetString("G4_Header", resourceCulture);
            }
        }
        
        internal static string G4_PO_Box {
            get {
                return ResourceManager.GetString("G4_PO_Box", resourceCulture);
            }
        }
        
        internal static string G4_Street {
            get {
                return ResourceManager.GetString("G4_Street", resourceCulture);
            }
        }
        
        internal static string G4_Tel {
            get {
                return ResourceManager.GetString("G4_Tel", resourceCulture);
            }
        }
        
        internal static string G4_Tel1 {
            get {
                return ResourceManager.GetString("G4_Tel1", resourceCulture);
            }
        }
        
        internal static string G4_TelephoneNb {
            get {
                return ResourceManager.GetString("G4_TelephoneNb", resourceCulture);
            }
        }
        
        internal static string G4_Town {
            get {
                return ResourceManager.GetString("G4_Town", resourceCulture);
            }
        }
        
        internal static string G40_MainHeader {
            get {
                return ResourceManager.GetString("G40_MainHeader", resourceCulture);
            }
        }
        
        internal static string G40_MainHeaderPreservation {
            get {
                return ResourceManager.GetString("G40_MainHeaderPreservation", resourceCulture);
            }
        }
        
        internal static string G50_Header {
            get {
                return ResourceManager.GetString("G50_Header", resourceCulture);
            }
        }
        
        internal static string G50_Notes {
            get {
                return ResourceManager.GetString("G50_Notes", resourceCulture);
            }
        }
        
        internal static string G60_Ln2 {
            get {
                return ResourceManager.GetString("G60_Ln2", resourceCulture);
            }
        }
        
        internal static string G60_Ln2_1 {
            get {
                return ResourceManager.GetString("G60_Ln2_1", resourceCulture);
            }
        }
        
        internal static string G60_URO {
            get {
                return ResourceManager.GetString("G60_URO", resourceCulture);
            }
        }
        
        internal static string G70_Note2 {
            get {
                return ResourceManager.GetString("G70_Note2", resourceCulture);
            }
        }
        
        internal static string G8_Cell {
            get {
                return ResourceManager.GetString("G8_Cell", resourceCulture);
            }
        }
        
        internal static string G8_Email {
            get {
                return ResourceManager.GetString("G8_Email", resourceCulture);
            }
        }
        
        internal static string G8_MainHeader {
            get {
                return ResourceManager.GetString("G8_MainHeader", resourceCulture);
            }
        }
        
        internal static string G8_MainHeaderPreservation {
            get {
                return ResourceManager.GetString("G8_MainHeaderPreservation", resourceCulture);
            }
        }
        
        internal static string G8_Tel {
            get {
                return ResourceManager.GetString("G8_Tel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_CashbackBonus {
            get {
                return ResourceManager.GetString("GRiP_Ben_CashbackBonus", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_CompDisabilityPlanAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_CompDisabilityPlanAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_ComprehensiveDisabilityPlan {
            get {
                return ResourceManager.GetString("GRiP_Ben_ComprehensiveDisabilityPlan", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_CriticalIllness {
            get {
                return ResourceManager.GetString("GRiP_Ben_CriticalIllness", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_CriticalIllnessPlanComp {
            get {
                return ResourceManager.GetString("GRiP_Ben_CriticalIllnessPlanComp", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_CriticalIllnessPlanCompAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_CriticalIllnessPlanCompAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_CriticalIllnessPlanCore {
            get {
                return ResourceManager.GetString("GRiP_Ben_CriticalIllnessPlanCore", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_CriticalIllnessPlanCoreAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_CriticalIllnessPlanCoreAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_DeathPremiumWaiver {
            get {
                return ResourceManager.GetString("GRiP_Ben_DeathPremiumWaiver", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_DisabilityPremiumWaiver {
            get {
                return ResourceManager.GetString("GRiP_Ben_DisabilityPremiumWaiver", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_FunctionalImpairPlan {
            get {
                return ResourceManager.GetString("GRiP_Ben_FunctionalImpairPlan", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_FunctionalImpairPlanAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_FunctionalImpairPlanAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_FuneralAndImmediateNeeds {
            get {
                return ResourceManager.GetString("GRiP_Ben_FuneralAndImmediateNeeds", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_FuneralAssistanceAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_FuneralAssistanceAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_FutureCoverBenefit {
            get {
                return ResourceManager.GetString("GRiP_Ben_FutureCoverBenefit", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_LifeCoverPlanAccDeath {
            get {
                return ResourceManager.GetString("GRiP_Ben_LifeCoverPlanAccDeath", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_LifeCoverPlanAllCauses {
            get {
                return ResourceManager.GetString("GRiP_Ben_LifeCoverPlanAllCauses", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_LifeCoverPlanAllCausesDecreasing {
            get {
                return ResourceManager.GetString("GRiP_Ben_LifeCoverPlanAllCausesDecreasing", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_OccupationDisabilityPlan {
            get {
                return ResourceManager.GetString("GRiP_Ben_OccupationDisabilityPlan", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_OccupationDisabilityPlanAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_OccupationDisabilityPlanAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_PhysicalImpairPlanAccidental {
            get {
                return ResourceManager.GetString("GRiP_Ben_PhysicalImpairPlanAccidental", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_PhysicalImpairPlanAccidentCauseAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_PhysicalImpairPlanAccidentCauseAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_PhysicalImpairPlanAllCauses {
            get {
                return ResourceManager.GetString("GRiP_Ben_PhysicalImpairPlanAllCauses", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_PhysicalImpairPlanAllCausesAccel {
            get {
                return ResourceManager.GetString("GRiP_Ben_PhysicalImpairPlanAllCausesAccel", resourceCulture);
            }
        }
        
        internal static string GRiP_Ben_RetrenchmentPremiumWaiver {
            get {
                return ResourceManager.GetString("GRiP_Ben_RetrenchmentPremiumWaiver", resourceCulture);
            }
        }
        
        internal static string H1_Header {
            get {
                return ResourceManager.GetString("H1_Header", resourceCulture);
            }
        }
        
        internal static string H1_Notes {
            get {
                return ResourceManager.GetString("H1_Notes", resourceCulture);
            }
        }
        
        internal static string H10_1 {
            get {
                return ResourceManager.GetString("H10_1", resourceCulture);
            }
        }
        
        internal static string H10_10 {
            get {
                return ResourceManager.GetString("H10_10", resourceCulture);
            }
        }
        
        internal static string H10_11 {
            get {
                return ResourceManager.GetString("H10_11", resourceCulture);
            }
        }

        internal static string H10_12 {
            get {
                return ResourceManager.GetString("H10_12", resourceCulture);
            }
        }
        

        internal static string H10_2 {
            get {
                return ResourceManager.GetString("H10_2", resourceCulture);
            }
        }
    }
}
