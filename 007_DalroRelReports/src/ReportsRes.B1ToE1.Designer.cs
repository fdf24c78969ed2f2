namespace DalroRel.Reports {
    internal partial class ReportsRes {
        
        internal static string B1_2_Name {
            get {
                return ResourceManager.GetString("B1_2_Name", resourceCulture);
            }
        }
        
        internal static string B1_2_SecondLife {
            get {
                return ResourceManager.GetString("B1_2_SecondLife", resourceCulture);
            }
        }
        
        internal static string B1_3_AgeNB {
            get {
                return ResourceManager.GetString("B1_3_AgeNB", resourceCulture);
            }
        }
        
        internal static string B1_3_Country {
            get {
                return ResourceManager.GetString("B1_3_Country", resourceCulture);
            }
        }
        
        internal static string B1_3_DOB {
            get {
                return ResourceManager.GetString("B1_3_DOB", resourceCulture);
            }
        }
        
        internal static string B1_3_Gender {
            get {
                return ResourceManager.GetString("B1_3_Gender", resourceCulture);
            }
        }
        
        internal static string B1_3_Header {
            get {
                return ResourceManager.GetString("B1_3_Header", resourceCulture);
            }
        }
        
        internal static string B1_3_Name {
            get {
                return ResourceManager.GetString("B1_3_Name", resourceCulture);
            }
        }
        
        internal static string B1_4_Accident {
            get {
                return ResourceManager.GetString("B1_4_Accident", resourceCulture);
            }
        }
        
        internal static string B1_4_AgeNB {
            get {
                return ResourceManager.GetString("B1_4_AgeNB", resourceCulture);
            }
        }
        
        internal static string B1_4_AIDS {
            get {
                return ResourceManager.GetString("B1_4_AIDS", resourceCulture);
            }
        }
        
        internal static string B1_4_Code {
            get {
                return ResourceManager.GetString("B1_4_Code", resourceCulture);
            }
        }
        
        internal static string B1_4_Country {
            get {
                return ResourceManager.GetString("B1_4_Country", resourceCulture);
            }
        }
        
        internal static string B1_4_Disable {
            get {
                return ResourceManager.GetString("B1_4_Disable", resourceCulture);
            }
        }
        
        internal static string B1_4_DOB {
            get {
                return ResourceManager.GetString("B1_4_DOB", resourceCulture);
            }
        }
        
        internal static string B1_4_EACHeader {
            get {
                return ResourceManager.GetString("B1_4_EACHeader", resourceCulture);
            }
        }
        
        internal static string B1_4_FirstLife {
            get {
                return ResourceManager.GetString("B1_4_FirstLife", resourceCulture);
            }
        }
        
        internal static string B1_4_Gender {
            get {
                return ResourceManager.GetString("B1_4_Gender", resourceCulture);
            }
        }
        
        internal static string B1_4_Header {
            get {
                return ResourceManager.GetString("B1_4_Header", resourceCulture);
            }
        }
        
        internal static string B1_4_HeaderLives {
            get {
                return ResourceManager.GetString("B1_4_HeaderLives", resourceCulture);
            }
        }
        
        internal static string B1_4_Income {
            get {
                return ResourceManager.GetString("B1_4_Income", resourceCulture);
            }
        }
        
        internal static string B1_4_MonthlyIncome {
            get {
                return ResourceManager.GetString("B1_4_MonthlyIncome", resourceCulture);
            }
        }
        
        internal static string B1_4_Name {
            get {
                return ResourceManager.GetString("B1_4_Name", resourceCulture);
            }
        }
        
        internal static string B1_4_Occ {
            get {
                return ResourceManager.GetString("B1_4_Occ", resourceCulture);
            }
        }
        
        internal static string B1_4_Qualification {
            get {
                return ResourceManager.GetString("B1_4_Qualification", resourceCulture);
            }
        }
        
        internal static string B1_4_SE {
            get {
                return ResourceManager.GetString("B1_4_SE", resourceCulture);
            }
        }
        
        internal static string B1_4_SecondLife {
            get {
                return ResourceManager.GetString("B1_4_SecondLife", resourceCulture);
            }
        }
        
        internal static string B1_4_SEregionCode {
            get {
                return ResourceManager.GetString("B1_4_SEregionCode", resourceCulture);
            }
        }
        
        internal static string B1_4_Smoker {
            get {
                return ResourceManager.GetString("B1_4_Smoker", resourceCulture);
            }
        }
        
        internal static string B1_5_Child {
            get {
                return ResourceManager.GetString("B1_5_Child", resourceCulture);
            }
        }
        
        internal static string B1_5_ExtendedFamily {
            get {
                return ResourceManager.GetString("B1_5_ExtendedFamily", resourceCulture);
            }
        }
        
        internal static string B1_5_Father {
            get {
                return ResourceManager.GetString("B1_5_Father", resourceCulture);
            }
        }
        
        internal static string B1_5_FatherInLaw {
            get {
                return ResourceManager.GetString("B1_5_FatherInLaw", resourceCulture);
            }
        }
        
        internal static string B1_5_Mother {
            get {
                return ResourceManager.GetString("B1_5_Mother", resourceCulture);
            }
        }
        
        internal static string B1_5_MotherInLaw {
            get {
                return ResourceManager.GetString("B1_5_MotherInLaw", resourceCulture);
            }
        }
        
        internal static string B1_5_Owner {
            get {
                return ResourceManager.GetString("B1_5_Owner", resourceCulture);
            }
        }
        
        internal static string B1_EAC_HeaderPreservation {
            get {
                return ResourceManager.GetString("B1_EAC_HeaderPreservation", resourceCulture);
            }
        }
        
        internal static string B1_EAC_HeaderURO {
            get {
                return ResourceManager.GetString("B1_EAC_HeaderURO", resourceCulture);
            }
        }
        
        internal static string B1_HeaderGURO {
            get {
                return ResourceManager.GetString("B1_HeaderGURO", resourceCulture);
            }
        }
        
        internal static string B1_MonthlyIncome {
            get {
                return ResourceManager.GetString("B1_MonthlyIncome", resourceCulture);
            }
        }
        
        internal static string B1_Qualifications {
            get {
                return ResourceManager.GetString("B1_Qualifications", resourceCulture);
            }
        }
        
        internal static string C_ApplicationForm {
            get {
                return ResourceManager.GetString("C_ApplicationForm", resourceCulture);
            }
        }
        
        internal static string C_ApplicationFormFLIP {
            get {
                return ResourceManager.GetString("C_ApplicationFormFLIP", resourceCulture);
            }
        }
        
        internal static string C_HeaderFLIP {
            get {
                return ResourceManager.GetString("C_HeaderFLIP", resourceCulture);
            }
        }
        
        internal static string C1_Ace1 {
            get {
                return ResourceManager.GetString("C1_Ace1", resourceCulture);
            }
        }
        
        internal static string C1_Ace2 {
            get {
                return ResourceManager.GetString("C1_Ace2", resourceCulture);
            }
        }
        
        internal static string C1_Ace3 {
            get {
                return ResourceManager.GetString("C1_Ace3", resourceCulture);
            }
        }
        
        internal static string C1_Ace4 {
            get {
                return ResourceManager.GetString("C1_Ace4", resourceCulture);
            }
        }
        
        internal static string C1_Ace5 {
            get {
                return ResourceManager.GetString("C1_Ace5", resourceCulture);
            }
        }
        
        internal static string C1_AidsCover {
            get {
                return ResourceManager.GetString("C1_AidsCover", resourceCulture);
            }
        }
        
        internal static string C1_AidsNote {
            get {
                return ResourceManager.GetString("C1_AidsNote", resourceCulture);
            }
        }
        
        internal static string C1_Children {
            get {
                return ResourceManager.GetString("C1_Children", resourceCulture);
            }
        }
        
        internal static string C1_CompleteInsurabilitySection {
            get {
                return ResourceManager.GetString("C1_CompleteInsurabilitySection", resourceCulture);
            }
        }
        
        internal static string C1_CompleteInsurabilitySection1 {
            get {
                return ResourceManager.GetString("C1_CompleteInsurabilitySection1", resourceCulture);
            }
        }
        
        internal static string C1_CompleteInsurabilitySection2 {
            get {
                return ResourceManager.GetString("C1_CompleteInsurabilitySection2", resourceCulture);
            }
        }
        
        internal static string C1_CompleteInsurabilitySection3 {
            get {
                return ResourceManager.GetString("C1_CompleteInsurabilitySection3", resourceCulture);
            }
        }
        
        internal static string C1_Compulsory {
            get {
                return ResourceManager.GetString("C1_Compulsory", resourceCulture);
            }
        }
        
        internal static string C1_ExisitingInsurance {
            get {
                return ResourceManager.GetString("C1_ExisitingInsurance", resourceCulture);
            }
        }
        
        internal static string C1_FurtherUnderwritingTests {
            get {
                return ResourceManager.GetString("C1_FurtherUnderwritingTests", resourceCulture);
            }
        }
        
        internal static string C1_FutureChoice {
            get {
                return ResourceManager.GetString("C1_FutureChoice", resourceCulture);
            }
        }
        
        internal static string C1_HIV {
            get {
                return ResourceManager.GetString("C1_HIV", resourceCulture);
            }
        }
        
        internal static string C1_InsurabilityInfo {
            get {
                return ResourceManager.GetString("C1_InsurabilityInfo", resourceCulture);
            }
        }
        
        internal static string C1_MedicalCover {
            get {
                return ResourceManager.GetString("C1_MedicalCover", resourceCulture);
            }
        }
        
        internal static string C1_MedicalQuestions1 {
            get {
                return ResourceManager.GetString("C1_MedicalQuestions1", resourceCulture);
            }
        }
        
        internal static string C1_MedicalQuestions2 {
            get {
                return ResourceManager.GetString("C1_MedicalQuestions2", resourceCulture);
            }
        }
        
        internal static string C1_MedicalQuestions3 {
            get {
                return ResourceManager.GetString("C1_MedicalQuestions3", resourceCulture);
            }
        }
        
        internal static string C1_MedicalRequirements {
            get {
                return ResourceManager.GetString("C1_MedicalRequirements", resourceCulture);
            }
        }
        
        internal static string C1_MedicalUnderwritingRequirements {
            get {
                return ResourceManager.GetString("C1_MedicalUnderwritingRequirements", resourceCulture);
            }
        }
        
        internal static string C1_OtherInsurance {
            get {
                return ResourceManager.GetString("C1_OtherInsurance", resourceCulture);
            }
        }
        
        internal static string C1_Proposal {
            get {
                return ResourceManager.GetString("C1_Proposal", resourceCulture);
            }
        }
        
        internal static string C1_ProposalLabel {
            get {
                return ResourceManager.GetString("C1_ProposalLabel", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_BloodSugar {
            get {
                return ResourceManager.GetString("C1_Revolve_BloodSugar", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_BMI {
            get {
                return ResourceManager.GetString("C1_Revolve_BMI", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_Cholesterol {
            get {
                return ResourceManager.GetString("C1_Revolve_Cholesterol", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_Continine {
            get {
                return ResourceManager.GetString("C1_Revolve_Continine", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_Descr {
            get {
                return ResourceManager.GetString("C1_Revolve_Descr", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_Header {
            get {
                return ResourceManager.GetString("C1_Revolve_Header", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_HeightWeight {
            get {
                return ResourceManager.GetString("C1_Revolve_HeightWeight", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_HIV {
            get {
                return ResourceManager.GetString("C1_Revolve_HIV", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_Note {
            get {
                return ResourceManager.GetString("C1_Revolve_Note", resourceCulture);
            }
        }
        
        internal static string C1_Revolve_Risk {
            get {
                return ResourceManager.GetString("C1_Revolve_Risk", resourceCulture);
            }
        }
        
        internal static string C1_RevolveUnderwritingRequirements {
            get {
                return ResourceManager.GetString("C1_RevolveUnderwritingRequirements", resourceCulture);
            }
        }
        
        internal static string C1_ThisPolicy {
            get {
                return ResourceManager.GetString("C1_ThisPolicy", resourceCulture);
            }
        }
        
        internal static string C1_UnderwritingNote {
            get {
                return ResourceManager.GetString("C1_UnderwritingNote", resourceCulture);
            }
        }
        
        internal static string C1_UnderWritingNote_FutureChoice {
            get {
                return ResourceManager.GetString("C1_UnderWritingNote_FutureChoice", resourceCulture);
            }
        }
        
        internal static string C1_UnderwritingRequirements {
            get {
                return ResourceManager.GetString("C1_UnderwritingRequirements", resourceCulture);
            }
        }
        
        internal static string C1_Voluntary {
            get {
                return ResourceManager.GetString("C1_Voluntary", resourceCulture);
            }
        }
        
        internal static string C2_Or {
            get {
                return ResourceManager.GetString("C2_Or", resourceCulture);
            }
        }
        
        internal static string C3_Warning {
            get {
                return ResourceManager.GetString("C3_Warning", resourceCulture);
            }
        }
        
        internal static string D1_10 {
            get {
                return ResourceManager.GetString("D1_10", resourceCulture);
            }
        }
        
        internal static string D1_11 {
            get {
                return ResourceManager.GetString("D1_11", resourceCulture);
            }
        }
        
        internal static string D1_12 {
            get {
                return ResourceManager.GetString("D1_12", resourceCulture);
            }
        }
        
        internal static string D1_13 {
            get {
                return ResourceManager.GetString("D1_13", resourceCulture);
            }
        }
        
        internal static string D1_14 {
            get {
                return ResourceManager.GetString("D1_14", resourceCulture);
            }
        }
        
        internal static string D1_15 {
            get {
                return ResourceManager.GetString("D1_15", resourceCulture);
            }
        }
        
        internal static string D1_16 {
            get {
                return ResourceManager.GetString("D1_16", resourceCulture);
            }
        }
        
        internal static string D1_16_1 {
            get {
                return ResourceManager.GetString("D1_16_1", resourceCulture);
            }
        }
        
        internal static string D1_17 {
            get {
                return ResourceManager.GetString("D1_17", resourceCulture);
            }
        }
        
        internal static string D1_18 {
            get {
                return ResourceManager.GetString("D1_18", resourceCulture);
            }
        }
        
        internal static string D1_19 {
            get {
                return ResourceManager.GetString("D1_19", resourceCulture);
            }
        }
        
        internal static string D1_2 {
            get {
                return ResourceManager.GetString("D1_2", resourceCulture);
            }
        }
        
        internal static string D1_20 {
            get {
                return ResourceManager.GetString("D1_20", resourceCulture);
            }
        }
        
        internal static string D1_21 {
            get {
                return ResourceManager.GetString("D1_21", resourceCulture);
            }
        }
        
        internal static string D1_22 {
            get {
                return ResourceManager.GetString("D1_22", resourceCulture);
            }
        }
        
        internal static string D1_23 {
            get {
                return ResourceManager.GetString("D1_23", resourceCulture);
            }
        }
        
        internal static string D1_24_Higher {
            get {
                return ResourceManager.GetString("D1_24_Higher", resourceCulture);
            }
        }
        
        internal static string D1_24_Lower {
            get {
                return ResourceManager.GetString("D1_24_Lower", resourceCulture);
            }
        }
        
        internal static string D1_25 {
            get {
                return ResourceManager.GetString("D1_25", resourceCulture);
            }
        }
        
        internal static string D1_26 {
            get {
                return ResourceManager.GetString("D1_26", resourceCulture);
            }
        }
        
        internal static string D1_27 {
            get {
                return ResourceManager.GetString("D1_27", resourceCulture);
            }
        }
        
        internal static string D1_28 {
            get {
                return ResourceManager.GetString("D1_28", resourceCulture);
            }
        }
        
        internal static string D1_29 {
            get {
                return ResourceManager.GetString("D1_29", resourceCulture);
            }
        }
        
        internal static string D1_2FLIP {
            get {
                return ResourceManager.GetString("D1_2FLIP", resourceCulture);
            }
        }
        
        internal static string D1_3 {
            get {
                return ResourceManager.GetString("D1_3", resourceCulture);
            }
        }
        
        internal static string D1_30 {
            get {
                return ResourceManager.GetString("D1_30", resourceCulture);
            }
        }
        
        internal static string D1_31 {
            get {
                return ResourceManager.GetString("D1_31", resourceCulture);
            }
        }
        
        internal static string D1_32 {
            get {
                return ResourceManager.GetString("D1_32", resourceCulture);
            }
        }
        
        internal static string D1_33 {
            get {
                return ResourceManager.GetString("D1_33", resourceCulture);
            }
        }
        
        internal static string D1_34 {
            get {
                return ResourceManager.GetString("D1_34", resourceCulture);
            }
        }
        
        internal static string D1_35 {
            get {
                return ResourceManager.GetString("D1_35", resourceCulture);
            }
        }
        
        internal static string D1_35_1 {
            get {
                return ResourceManager.GetString("D1_35_1", resourceCulture);
            }
        }
        
        internal static string D1_35_2 {
            get {
                return ResourceManager.GetString("D1_35_2", resourceCulture);
            }
        }
        
        internal static string D1_36 {
            get {
                return ResourceManager.GetString("D1_36", resourceCulture);
            }
        }
        
        internal static string D1_37 {
            get {
                return ResourceManager.GetString("D1_37", resourceCulture);
            }
        }
        
        internal static string D1_38 {
            get {
                return ResourceManager.GetString("D1_38", resourceCulture);
            }
        }
        
        internal static string D1_39 {
            get {
                return ResourceManager.GetString("D1_39", resourceCulture);
            }
        }
        
        internal static string D1_4 {
            get {
                return ResourceManager.GetString("D1_4", resourceCulture);
            }
        }
        
        internal static string D1_40 {
            get {
                return ResourceManager.GetString("D1_40", resourceCulture);
            }
        }
        
        internal static string D1_41 {
            get {
                return ResourceManager.GetString("D1_41", resourceCulture);
            }
        }
        
        internal static string D1_5 {
            get {
                return ResourceManager.GetString("D1_5", resourceCulture);
            }
        }
        
        internal static string D1_6 {
            get {
                return ResourceManager.GetString("D1_6", resourceCulture);
            }
        }
        
        internal static string D1_7 {
            get {
                return ResourceManager.GetString("D1_7", resourceCulture);
            }
        }
        
        internal static string D1_8 {
            get {
                return ResourceManager.GetString("D1_8", resourceCulture);
            }
        }
        
        internal static string D1_8FLIP {
            get {
                return ResourceManager.GetString("D1_8FLIP", resourceCulture);
            }
        }
        
        internal static string D1_9 {
            get {
                return ResourceManager.GetString("D1_9", resourceCulture);
            }
        }
        
        internal static string D1_9_1 {
            get {
                return ResourceManager.GetString("D1_9_1", resourceCulture);
            }
        }
        
        internal static string D1_9_2 {
            get {
                return ResourceManager.GetString("D1_9_2", resourceCulture);
            }
        }
        
        internal static string D1_Header {
            get {
                return ResourceManager.GetString("D1_Header", resourceCulture);
            }
        }
        
        internal static string D10_Future_Choice {
            get {
                return ResourceManager.GetString("D10_Future_Choice", resourceCulture);
            }
        }
        
        internal static string D10_Header {
            get {
                return ResourceManager.GetString("D10_Header", resourceCulture);
            }
        }
        
        internal static string D10_Ln10 {
            get {
                return ResourceManager.GetString("D10_Ln10", resourceCulture);
            }
        }
        
        internal static string D10_Ln11 {
            get {
                return ResourceManager.GetString("D10_Ln11", resourceCulture);
            }
        }
        
        internal static string D10_Ln11_5 {
            get {
                return ResourceManager.GetString("D10_Ln11_5", resourceCulture);
            }
        }
        
        internal static string D10_Ln12 {
            get {
                return ResourceManager.GetString("D10_Ln12", resourceCulture);
            }
        }
        
        internal static string D10_Ln13 {
            get {
                return ResourceManager.GetString("D10_Ln13", resourceCulture);
            }
        }
        
        internal static string D10_Ln14 {
            get {
                return ResourceManager.GetString("D10_Ln14", resourceCulture);
            }
        }
        
        internal static string D10_Ln5 {
            get {
                return ResourceManager.GetString("D10_Ln5", resourceCulture);
            }
        }
        
        internal static string D10_Ln6 {
            get {
                return ResourceManager.GetString("D10_Ln6", resourceCulture);
            }
        }
        
        internal static string D10_Ln7_8 {
            get {
                return ResourceManager.GetString("D10_Ln7_8", resourceCulture);
            }
        }
        
        internal static string D10_Ln9 {
            get {
                return ResourceManager.GetString("D10_Ln9", resourceCulture);
            }
        }
        
        internal static string D10_Ln9_5 {
            get {
                return ResourceManager.GetString("D10_Ln9_5", resourceCulture);
            }
        }
        
        internal static string D2_10 {
            get {
                return ResourceManager.GetString("D2_10", resourceCulture);
            }
        }
        
        internal static string D2_11 {
            get {
                return ResourceManager.GetString("D2_11", resourceCulture);
            }
        }
        
        internal static string D2_12 {
            get {
                return ResourceManager.GetString("D2_12", resourceCulture);
            }
        }
        
        internal static string D2_12_1 {
            get {
                return ResourceManager.GetString("D2_12_1", resourceCulture);
            }
        }
        
        internal static string D2_13 {
            get {
                return ResourceManager.GetString("D2_13", resourceCulture);
            }
        }
        
        internal static string D2_14 {
            get {
                return ResourceManager.GetString("D2_14", resourceCulture);
            }
        }
        
        internal static string D2_15 {
            get {
                return ResourceManager.GetString("D2_15", resourceCulture);
            }
        }
        
        internal static string D2_16 {
            get {
                return ResourceManager.GetString("D2_16", resourceCulture);
            }
        }
        
        internal static string D2_17_1 {
            get {
                return ResourceManager.GetString("D2_17_1", resourceCulture);
            }
        }
        
        internal static string D2_17_1_1 {
            get {
                return ResourceManager.GetString("D2_17_1_1", resourceCulture);
            }
        }
        
        internal static string D2_17_1_2 {
            get {
                return ResourceManager.GetString("D2_17_1_2", resourceCulture);
            }
        }
        
        internal static string D2_17_1_3 {
            get {
                return ResourceManager.GetString("D2_17_1_3", resourceCulture);
            }
        }
        
        internal static string D2_17_2 {
            get {
                return ResourceManager.GetString("D2_17_2", resourceCulture);
            }
        }
        
        internal static string D2_18 {
            get {
                return ResourceManager.GetString("D2_18", resourceCulture);
            }
        }
        
        internal static string D2_19 {
            get {
                return ResourceManager.GetString("D2_19", resourceCulture);
            }
        }
        
        internal static string D2_2 {
            get {
                return ResourceManager.GetString("D2_2", resourceCulture);
            }
        }
        
        internal static string D2_20 {
            get {
                return ResourceManager.GetString("D2_20", resourceCulture);
            }
        }
        
        internal static string D2_20_1 {
            get {
                return ResourceManager.GetString("D2_20_1", resourceCulture);
            }
        }
        
        internal static string D2_21 {
            get {
                return ResourceManager.GetString("D2_21", resourceCulture);
            }
        }
        
        internal static string D2_22 {
            get {
                return ResourceManager.GetString("D2_22", resourceCulture);
            }
        }
        
        internal static string D2_23 {
            get {
                return ResourceManager.GetString("D2_23", resourceCulture);
            }
        }
        
        internal static string D2_24 {
            get {
                return ResourceManager.GetString("D2_24", resourceCulture);
            }
        }
        
        internal static string D2_24_1 {
            get {
                return ResourceManager.GetString("D2_24_1", resourceCulture);
            }
        }
        
        internal static string D2_24_2 {
            get {
                return ResourceManager.GetString("D2_24_2", resourceCulture);
            }
        }
        
        internal static string D2_25 {
            get {
                return ResourceManager.GetString("D2_25", resourceCulture);
            }
        }
        
        internal static string D2_26 {
            get {
                return ResourceManager.GetString("D2_26", resourceCulture);
            }
        }
        
        internal static string D2_27 {
            get {
                return ResourceManager.GetString("D2_27", resourceCulture);
            }
        }
        
        internal static string D2_27_5 {
            get {
                return ResourceManager.GetString("D2_27_5", resourceCulture);
            }
        }
        
        internal static string D2_28 {
            get {
                return ResourceManager.GetString("D2_28", resourceCulture);
            }
        }
        
        internal static string D2_28_5 {
            get {
                return ResourceManager.GetString("D2_28_5", resourceCulture);
            }
        }
        
        internal static string D2_29 {
            get {
                return ResourceManager.GetString("D2_29", resourceCulture);
            }
        }
        
        internal static string D2_3 {
            get {
                return ResourceManager.GetString("D2_3", resourceCulture);
            }
        }
        
        internal static string D2_30 {
            get {
                return ResourceManager.GetString("D2_30", resourceCulture);
            }
        }
        
        internal static string D2_31 {
            get {
                return ResourceManager.GetString("D2_31", resourceCulture);
            }
        }
        
        internal static string D2_4 {
            get {
                return ResourceManager.GetString("D2_4", resourceCulture);
            }
        }
        
        internal static string D2_5 {
            get {
                return ResourceManager.GetString("D2_5", resourceCulture);
            }
        }
        
        internal static string D2_6 {
            get {
                return ResourceManager.GetString("D2_6", resourceCulture);
            }
        }
        
        internal static string D2_7 {
            get {
                return ResourceManager.GetString("D2_7", resourceCulture);
            }
        }
        
        internal static string D2_7_5 {
            get {
                return ResourceManager.GetString("D2_7_5", resourceCulture);
            }
        }
        
        internal static string D2_8 {
            get {
                return ResourceManager.GetString("D2_8", resourceCulture);
            }
        }
        
        internal static string D2_9 {
            get {
                return ResourceManager.GetString("D2_9", resourceCulture);
            }
        }
        
        internal static string D2_Header {
            get {
                return ResourceManager.GetString("D2_Header", resourceCulture);
            }
        }
        
        internal static string D2_Header_GH1 {
            get {
                return ResourceManager.GetString("D2_Header_GH1", resourceCulture);
            }
        }
        
        internal static string D2_HeaderFLIP {
            get {
                return ResourceManager.GetString("D2_HeaderFLIP", resourceCulture);
            }
        }
        
        internal static string DateMonth_Apr {
            get {
                return ResourceManager.GetString("DateMonth_Apr", resourceCulture);
            }
        }
        
        internal static string DateMonth_April {
            get {
                return ResourceManager.GetString("DateMonth_April", resourceCulture);
            }
        }
        
        internal static string DateMonth_Aug {
            get {
                return ResourceManager.GetString("DateMonth_Aug", resourceCulture);
            }
        }
        
        internal static string DateMonth_August {
            get {
                return ResourceManager.GetString("DateMonth_August", resourceCulture);
            }
        }
        
        internal static string DateMonth_Dec {
            get {
                return ResourceManager.GetString("DateMonth_Dec", resourceCulture);
            }
        }
        
        internal static string DateMonth_December {
            get {
                return ResourceManager.GetString("DateMonth_December", resourceCulture);
            }
        }
        
        internal static string DateMonth_Feb {
            get {
                return ResourceManager.GetString("DateMonth_Feb", resourceCulture);
            }
        }
        
        internal static string DateMonth_February {
            get {
                return ResourceManager.GetString("DateMonth_February", resourceCulture);
            }
        }
        
        internal static string DateMonth_Jan {
            get {
                return ResourceManager.GetString("DateMonth_Jan", resourceCulture);
            }
        }
        
        internal static string DateMonth_January {
            get {
                return ResourceManager.GetString("DateMonth_January", resourceCulture);
            }
        }
        
        internal static string DateMonth_Jul {
            get {
                return ResourceManager.GetString("DateMonth_Jul", resourceCulture);
            }
        }
        
        internal static string DateMonth_July {
            get {
                return ResourceManager.GetString("DateMonth_July", resourceCulture);
            }
        }
        
        internal static string DateMonth_Jun {
            get {
                return ResourceManager.GetString("DateMonth_Jun", resourceCulture);
            }
        }
        
        internal static string DateMonth_June {
            get {
                return ResourceManager.GetString("DateMonth_June", resourceCulture);
            }
        }
        
        internal static string DateMonth_Mar {
            get {
                return ResourceManager.GetString("DateMonth_Mar", resourceCulture);
            }
        }
        
        internal static string DateMonth_March {
            get {
                return ResourceManager.GetString("DateMonth_March", resourceCulture);
            }
        }
        
        internal static string DateMonth_May {
            get {
                return ResourceManager.GetString("DateMonth_May", resourceCulture);
            }
        }
        
        internal static string DateMonth_MayShort {
            get {
                return ResourceManager.GetString("DateMonth_MayShort", resourceCulture);
            }
        }
        
        internal static string DateMonth_Nov {
            get {
                return ResourceManager.GetString("DateMonth_Nov", resourceCulture);
            }
        }
        
        internal static string DateMonth_November {
            get {
                return ResourceManager.GetString("DateMonth_November", resourceCulture);
            }
        }
        
        internal static string DateMonth_Oct {
            get {
                return ResourceManager.GetString("DateMonth_Oct", resourceCulture);
            }
        }
        
        internal static string DateMonth_October {
            get {
                return ResourceManager.GetString("DateMonth_October", resourceCulture);
            }
        }
        
        internal static string DateMonth_Sep {
            get {
                return ResourceManager.GetString("DateMonth_Sep", resourceCulture);
            }
        }
        
        internal static string DateMonth_September {
            get {
                return ResourceManager.GetString("DateMonth_September", resourceCulture);
            }
        }
        
        internal static string DG1_Add_Change_Beneficiary_Label {
            get {
                return ResourceManager.GetString("DG1_Add_Change_Beneficiary_Label", resourceCulture);
            }
        }
        
        internal static string DG1_Add_Field {
            get {
                return ResourceManager.GetString("DG1_Add_Field", resourceCulture);
            }
        }
        
        internal static string DG1_Add_Label {
            get {
                return ResourceManager.GetString("DG1_Add_Label", resourceCulture);
            }
        }
        
        internal static string DG1_Cancel_Policy_Field {
            get {
                return ResourceManager.GetString("DG1_Cancel_Policy_Field", resourceCulture);
            }
        }
        
        internal static string DG1_Cancel_Policy_Label {
            get {
                return ResourceManager.GetString("DG1_Cancel_Policy_Label", resourceCulture);
            }
        }
        
        internal static string DG1_Change_Label {
            get {
                return ResourceManager.GetString("DG1_Change_Label", resourceCulture);
            }
        }
        
        internal static string DG1_Change_Payout_Pattern_Field {
            get {
                return ResourceManager.GetString("DG1_Change_Payout_Pattern_Field", resourceCulture);
            }
        }
        
        internal static string DG1_Change_Payout_Pattern_Label {
            get {
                return ResourceManager.GetString("DG1_Change_Payout_Pattern_Label", resourceCulture);
            }
        }
        
        internal static string DG1_Claim_Field {
            get {
                return ResourceManager.GetString("DG1_Claim_Field", resourceCulture);
            }
        }
        
        internal static string DG1_Claim_Label {
            get {
                return ResourceManager.GetString("DG1_Claim_Label", resourceCulture);
            }
        }
        
        internal static string DG1_Corona_Field {
            get {
                return ResourceManager.GetString("DG1_Corona_Field", resourceCulture);
            }
        }
        
        internal static string DG1_Corona_Label {
            get {
                return ResourceManager.GetString("DG1_Corona_Label", resourceCulture);
            }
        }
        
        internal static string DG1_MaintenanceHeader {
            get {
                return ResourceManager.GetString("DG1_MaintenanceHeader", resourceCulture);
            }
        }
        
        internal static string DG2_BenefitDefenition_Field {
            get {
                return ResourceManager.GetString("DG2_BenefitDefenition_Field", resourceCulture);
            }
        }
        
        internal static string DG2_Header {
            get {
                return ResourceManager.GetString("DG2_Header", resourceCulture);
            }
        }
        
        internal static string E1_11_5 {
            get {
                return ResourceManager.GetString("E1_11_5", resourceCulture);
            }
        }
        
        internal static string E1_9_5 {
            get {
                return ResourceManager.GetString("E1_9_5", resourceCulture);
            }
        }
        
        internal static string E1_Future_Choice {
            get {
                return ResourceManager.GetString("E1_Future_Choice", resourceCulture);
            }
        }
        
        internal static string E1_Future_Choice_5 {
            get {
                return ResourceManager.GetString("E1_Future_Choice_5", resourceCulture);
            }
        }
        
        internal static string E1_Future_Choice_CI_Intntnl {
            get {
                return ResourceManager.GetString("E1_Future_Choice_CI_Intntnl", resourceCulture);
            }
        }
    }
}
