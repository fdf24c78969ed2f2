namespace DalroRel.Reports {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ReportsRes {
        
        internal static string H10_3 {
            get {
                return ResourceManager.GetString("H10_3", resourceCulture);
            }
        }
        
        internal static string H10_4 {
            get {
                return ResourceManager.GetString("H10_4", resourceCulture);
            }
        }
        
        internal static string H10_5 {
            get {
                return ResourceManager.GetString("H10_5", resourceCulture);
            }
        }
        
        internal static string H10_6 {
            get {
                return ResourceManager.GetString("H10_6", resourceCulture);
            }
        }
        
        internal static string H10_7 {
            get {
                return ResourceManager.GetString("H10_7", resourceCulture);
            }
        }
        
        internal static string H10_8 {
            get {
                return ResourceManager.GetString("H10_8", resourceCulture);
            }
        }
        
        internal static string H10_9 {
            get {
                return ResourceManager.GetString("H10_9", resourceCulture);
            }
        }
        
        internal static string H10_Header {
            get {
                return ResourceManager.GetString("H10_Header", resourceCulture);
            }
        }
        
        internal static string H10_Ln2 {
            get {
                return ResourceManager.GetString("H10_Ln2", resourceCulture);
            }
        }
        
        internal static string H20_1_3 {
            get {
                return ResourceManager.GetString("H20_1_3", resourceCulture);
            }
        }
        
        internal static string H20_1_4 {
            get {
                return ResourceManager.GetString("H20_1_4", resourceCulture);
            }
        }
        
        internal static string H20_1_5 {
            get {
                return ResourceManager.GetString("H20_1_5", resourceCulture);
            }
        }
        
        internal static string H20_1_6 {
            get {
                return ResourceManager.GetString("H20_1_6", resourceCulture);
            }
        }
        
        internal static string H20_1_7 {
            get {
                return ResourceManager.GetString("H20_1_7", resourceCulture);
            }
        }
        
        internal static string H20_1_8 {
            get {
                return ResourceManager.GetString("H20_1_8", resourceCulture);
            }
        }
        
        internal static string H20_1_8_4_1 {
            get {
                return ResourceManager.GetString("H20_1_8_4_1", resourceCulture);
            }
        }
        
        internal static string H20_1_8_4_2 {
            get {
                return ResourceManager.GetString("H20_1_8_4_2", resourceCulture);
            }
        }
        
        internal static string H20_1_8_5 {
            get {
                return ResourceManager.GetString("H20_1_8_5", resourceCulture);
            }
        }
        
        internal static string H20_1_9 {
            get {
                return ResourceManager.GetString("H20_1_9", resourceCulture);
            }
        }
        
        internal static string H20_1_9_5_1 {
            get {
                return ResourceManager.GetString("H20_1_9_5_1", resourceCulture);
            }
        }
        
        internal static string H20_1_9_5 {
            get {
                return ResourceManager.GetString("H20_1_9_5", resourceCulture);
            }
        }
        
        internal static string H20_1_9_6 {
            get {
                return ResourceManager.GetString("H20_1_9_6", resourceCulture);
            }
        }
        
        internal static string H20_10 {
            get {
                return ResourceManager.GetString("H20_10", resourceCulture);
            }
        }
        
        internal static string H20_12 {
            get {
                return ResourceManager.GetString("H20_12", resourceCulture);
            }
        }
        
        internal static string H20_12_2_1 {
            get {
                return ResourceManager.GetString("H20_12_2_1", resourceCulture);
            }
        }
        
        internal static string H20_12_2_2 {
            get {
                return ResourceManager.GetString("H20_12_2_2", resourceCulture);
            }
        }
        
        internal static string H20_12_3_1 {
            get {
                return ResourceManager.GetString("H20_12_3_1", resourceCulture);
            }
        }
        
        internal static string H20_12_3_2 {
            get {
                return ResourceManager.GetString("H20_12_3_2", resourceCulture);
            }
        }
        
        internal static string H20_13_5 {
            get {
                return ResourceManager.GetString("H20_13_5", resourceCulture);
            }
        }
        
        internal static string H20_14 {
            get {
                return ResourceManager.GetString("H20_14", resourceCulture);
            }
        }
        
        internal static string H20_14_02 {
            get {
                return ResourceManager.GetString("H20_14_02", resourceCulture);
            }
        }
        
        internal static string H20_14_1 {
            get {
                return ResourceManager.GetString("H20_14_1", resourceCulture);
            }
        }
        
        internal static string H20_14_2 {
            get {
                return ResourceManager.GetString("H20_14_2", resourceCulture);
            }
        }
        
        internal static string H20_14_3 {
            get {
                return ResourceManager.GetString("H20_14_3", resourceCulture);
            }
        }
        
        internal static string H20_14_4 {
            get {
                return ResourceManager.GetString("H20_14_4", resourceCulture);
            }
        }
        
        internal static string H20_14_5 {
            get {
                return ResourceManager.GetString("H20_14_5", resourceCulture);
            }
        }
        
        internal static string H20_14_6 {
            get {
                return ResourceManager.GetString("H20_14_6", resourceCulture);
            }
        }
        
        internal static string H20_14_7_1 {
            get {
                return ResourceManager.GetString("H20_14_7_1", resourceCulture);
            }
        }
        
        internal static string H20_14_7_2 {
            get {
                return ResourceManager.GetString("H20_14_7_2", resourceCulture);
            }
        }
        
        internal static string H20_14_8 {
            get {
                return ResourceManager.GetString("H20_14_8", resourceCulture);
            }
        }
        
        internal static string H20_17_2 {
            get {
                return ResourceManager.GetString("H20_17_2", resourceCulture);
            }
        }
        
        internal static string H20_18 {
            get {
                return ResourceManager.GetString("H20_18", resourceCulture);
            }
        }
        
        internal static string H20_19_1 {
            get {
                return ResourceManager.GetString("H20_19_1", resourceCulture);
            }
        }
        
        internal static string H20_2 {
            get {
                return ResourceManager.GetString("H20_2", resourceCulture);
            }
        }
        
        internal static string H20_2_2_2 {
            get {
                return ResourceManager.GetString("H20_2_2_2", resourceCulture);
            }
        }
        
        internal static string H20_2_2_3 {
            get {
                return ResourceManager.GetString("H20_2_2_3", resourceCulture);
            }
        }
        
        internal static string H20_2_2_4 {
            get {
                return ResourceManager.GetString("H20_2_2_4", resourceCulture);
            }
        }
        
        internal static string H20_2_2_5 {
            get {
                return ResourceManager.GetString("H20_2_2_5", resourceCulture);
            }
        }
        
        internal static string H20_2_2_6 {
            get {
                return ResourceManager.GetString("H20_2_2_6", resourceCulture);
            }
        }
        
        internal static string H20_2_2_7 {
            get {
                return ResourceManager.GetString("H20_2_2_7", resourceCulture);
            }
        }
        
        internal static string H20_2_2_8 {
            get {
                return ResourceManager.GetString("H20_2_2_8", resourceCulture);
            }
        }
        
        internal static string H20_2_2_9 {
            get {
                return ResourceManager.GetString("H20_2_2_9", resourceCulture);
            }
        }
        
        internal static string H20_2_3 {
            get {
                return ResourceManager.GetString("H20_2_3", resourceCulture);
            }
        }
        
        internal static string H20_2_3_2 {
            get {
                return ResourceManager.GetString("H20_2_3_2", resourceCulture);
            }
        }
        
        internal static string H20_2_3_5 {
            get {
                return ResourceManager.GetString("H20_2_3_5", resourceCulture);
            }
        }
        
        internal static string H20_2_4 {
            get {
                return ResourceManager.GetString("H20_2_4", resourceCulture);
            }
        }
        
        internal static string H20_2_4_1 {
            get {
                return ResourceManager.GetString("H20_2_4_1", resourceCulture);
            }
        }
        
        internal static string H20_2_4_3 {
            get {
                return ResourceManager.GetString("H20_2_4_3", resourceCulture);
            }
        }
        
        internal static string H20_2_4_4 {
            get {
                return ResourceManager.GetString("H20_2_4_4", resourceCulture);
            }
        }
        
        internal static string H20_2_4_5 {
            get {
                return ResourceManager.GetString("H20_2_4_5", resourceCulture);
            }
        }
        
        internal static string H20_2_7_1_1 {
            get {
                return ResourceManager.GetString("H20_2_7_1_1", resourceCulture);
            }
        }
        
        internal static string H20_2_7_1_2 {
            get {
                return ResourceManager.GetString("H20_2_7_1_2", resourceCulture);
            }
        }
        
        internal static string H20_2_7_2 {
            get {
                return ResourceManager.GetString("H20_2_7_2", resourceCulture);
            }
        }
        
        internal static string H20_2_7_2_1 {
            get {
                return ResourceManager.GetString("H20_2_7_2_1", resourceCulture);
            }
        }
        
        internal static string H20_2_9_1_1 {
            get {
                return ResourceManager.GetString("H20_2_9_1_1", resourceCulture);
            }
        }
        
        internal static string H20_2_9_1_2 {
            get {
                return ResourceManager.GetString("H20_2_9_1_2", resourceCulture);
            }
        }
        
        internal static string H20_2_9_2 {
            get {
                return ResourceManager.GetString("H20_2_9_2", resourceCulture);
            }
        }
        
        internal static string H20_20 {
            get {
                return ResourceManager.GetString("H20_20", resourceCulture);
            }
        }
        
        internal static string H20_7a_1 {
            get {
                return ResourceManager.GetString("H20_7a_1", resourceCulture);
            }
        }
        
        internal static string H20_7a_2 {
            get {
                return ResourceManager.GetString("H20_7a_2", resourceCulture);
            }
        }
        
        internal static string H20_8_1 {
            get {
                return ResourceManager.GetString("H20_8_1", resourceCulture);
            }
        }
        
        internal static string H20_8_2 {
            get {
                return ResourceManager.GetString("H20_8_2", resourceCulture);
            }
        }
        
        internal static string H20_9_1 {
            get {
                return ResourceManager.GetString("H20_9_1", resourceCulture);
            }
        }
        
        internal static string H20_9_2 {
            get {
                return ResourceManager.GetString("H20_9_2", resourceCulture);
            }
        }
        
        internal static string H20_9_5 {
            get {
                return ResourceManager.GetString("H20_9_5", resourceCulture);
            }
        }
        
        internal static string H20_Header {
            get {
                return ResourceManager.GetString("H20_Header", resourceCulture);
            }
        }
        
        internal static string J1_1_Advice_Text {
            get {
                return ResourceManager.GetString("J1_1_Advice_Text", resourceCulture);
            }
        }
        
        internal static string J1_1_Advice_Text_FLIP {
            get {
                return ResourceManager.GetString("J1_1_Advice_Text_FLIP", resourceCulture);
            }
        }
        
        internal static string J1_1_NoAdvice_Text {
            get {
                return ResourceManager.GetString("J1_1_NoAdvice_Text", resourceCulture);
            }
        }
        
        internal static string J1_2_Text {
            get {
                return ResourceManager.GetString("J1_2_Text", resourceCulture);
            }
        }
        
        internal static string J1_2_Text_G7R {
            get {
                return ResourceManager.GetString("J1_2_Text_G7R", resourceCulture);
            }
        }
        
        internal static string J1_Header {
            get {
                return ResourceManager.GetString("J1_Header", resourceCulture);
            }
        }
        
        internal static string J2_1_Text {
            get {
                return ResourceManager.GetString("J2_1_Text", resourceCulture);
            }
        }
        
        internal static string J2_Header {
            get {
                return ResourceManager.GetString("J2_Header", resourceCulture);
            }
        }
        
        internal static string J2_Text {
            get {
                return ResourceManager.GetString("J2_Text", resourceCulture);
            }
        }
        
        internal static string J3_1_Text {
            get {
                return ResourceManager.GetString("J3_1_Text", resourceCulture);
            }
        }
        
        internal static string J3_Header {
            get {
                return ResourceManager.GetString("J3_Header", resourceCulture);
            }
        }
        
        internal static string J3_New_Text {
            get {
                return ResourceManager.GetString("J3_New_Text", resourceCulture);
            }
        }
        
        internal static string J3_Text {
            get {
                return ResourceManager.GetString("J3_Text", resourceCulture);
            }
        }
        
        internal static string J4_Complaints {
            get {
                return ResourceManager.GetString("J4_Complaints", resourceCulture);
            }
        }
        
        internal static string J4_Header {
            get {
                return ResourceManager.GetString("J4_Header", resourceCulture);
            }
        }
        
        internal static string J5_Complaints {
            get {
                return ResourceManager.GetString("J5_Complaints", resourceCulture);
            }
        }
        
        internal static string J5_Header {
            get {
                return ResourceManager.GetString("J5_Header", resourceCulture);
            }
        }
        
        internal static string K1_2_4 {
            get {
                return ResourceManager.GetString("K1_2_4", resourceCulture);
            }
        }
        
        internal static string K1_Cancel_2 {
            get {
                return ResourceManager.GetString("K1_Cancel_2", resourceCulture);
            }
        }
        
        internal static string K1_Cancel_3 {
            get {
                return ResourceManager.GetString("K1_Cancel_3", resourceCulture);
            }
        }
        
        internal static string K1_CancelFlip {
            get {
                return ResourceManager.GetString("K1_CancelFlip", resourceCulture);
            }
        }
        
        internal static string K1_CancelHospitalCare {
            get {
                return ResourceManager.GetString("K1_CancelHospitalCare", resourceCulture);
            }
        }
        
        internal static string K1_Header {
            get {
                return ResourceManager.GetString("K1_Header", resourceCulture);
            }
        }
        
        internal static string K1_Member {
            get {
                return ResourceManager.GetString("K1_Member", resourceCulture);
            }
        }
        
        internal static string K1_Par5 {
            get {
                return ResourceManager.GetString("K1_Par5", resourceCulture);
            }
        }
        
        internal static string K1_Par6 {
            get {
                return ResourceManager.GetString("K1_Par6", resourceCulture);
            }
        }
        
        internal static string K1_Period_Int {
            get {
                return ResourceManager.GetString("K1_Period_Int", resourceCulture);
            }
        }
        
        internal static string K1_Period_RSA {
            get {
                return ResourceManager.GetString("K1_Period_RSA", resourceCulture);
            }
        }
        
        internal static string K1_PolicyOwner {
            get {
                return ResourceManager.GetString("K1_PolicyOwner", resourceCulture);
            }
        }
        
        internal static string K1_URO {
            get {
                return ResourceManager.GetString("K1_URO", resourceCulture);
            }
        }
        
        internal static string L1_Compulsory {
            get {
                return ResourceManager.GetString("L1_Compulsory", resourceCulture);
            }
        }
        
        internal static string L1_Header_Loans {
            get {
                return ResourceManager.GetString("L1_Header_Loans", resourceCulture);
            }
        }
        
        internal static string L1_Header_Loans_Cash {
            get {
                return ResourceManager.GetString("L1_Header_Loans_Cash", resourceCulture);
            }
        }
        
        internal static string L1_Header_Surrender {
            get {
                return ResourceManager.GetString("L1_Header_Surrender", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2 {
            get {
                return ResourceManager.GetString("L1_New_Note2", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_1 {
            get {
                return ResourceManager.GetString("L1_New_Note2_1", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_2 {
            get {
                return ResourceManager.GetString("L1_New_Note2_2", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_4 {
            get {
                return ResourceManager.GetString("L1_New_Note2_4", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_5 {
            get {
                return ResourceManager.GetString("L1_New_Note2_5", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_6 {
            get {
                return ResourceManager.GetString("L1_New_Note2_6", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_7 {
            get {
                return ResourceManager.GetString("L1_New_Note2_7", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_8 {
            get {
                return ResourceManager.GetString("L1_New_Note2_8", resourceCulture);
            }
        }
        
        internal static string L1_New_Note2_9 {
            get {
                return ResourceManager.GetString("L1_New_Note2_9", resourceCulture);
            }
        }
        
        internal static string L1_New_Note3 {
            get {
                return ResourceManager.GetString("L1_New_Note3", resourceCulture);
            }
        }
        
        internal static string L1_Note1 {
            get {
                return ResourceManager.GetString("L1_Note1", resourceCulture);
            }
        }
        
        internal static string L1_Note10 {
            get {
                return ResourceManager.GetString("L1_Note10", resourceCulture);
            }
        }
        
        internal static string L1_Note11 {
            get {
                return ResourceManager.GetString("L1_Note11", resourceCulture);
            }
        }
        
        internal static string L1_Note12 {
            get {
                return ResourceManager.GetString("L1_Note12", resourceCulture);
            }
        }
        
        internal static string L1_Note13 {
            get {
                return ResourceManager.GetString("L1_Note13", resourceCulture);
            }
        }
        
        internal static string L1_Note14 {
            get {
                return ResourceManager.GetString("L1_Note14", resourceCulture);
            }
        }
        
        internal static string L1_Note2 {
            get {
                return ResourceManager.GetString("L1_Note2", resourceCulture);
            }
        }
        
        internal static string L1_Note3 {
            get {
                return ResourceManager.GetString("L1_Note3", resourceCulture);
            }
        }
        
        internal static string L1_Note4 {
            get {
                return ResourceManager.GetString("L1_Note4", resourceCulture);
            }
        }
        
        internal static string L1_Note5 {
            get {
                return ResourceManager.GetString("L1_Note5", resourceCulture);
            }
        }
        
        internal static string L1_Note6 {
            get {
                return ResourceManager.GetString("L1_Note6", resourceCulture);
            }
        }
        
        internal static string L1_Note7 {
            get {
                return ResourceManager.GetString("L1_Note7", resourceCulture);
            }
        }
        
        internal static string L1_Note8 {
            get {
                return ResourceManager.GetString("L1_Note8", resourceCulture);
            }
        }
        
        internal static string L1_Note9 {
            get {
                return ResourceManager.GetString("L1_Note9", resourceCulture);
            }
        }
        
        internal static string M_1uOtherInsurability {
            get {
                return ResourceManager.GetString("M_1uOtherInsurability", resourceCulture);
            }
        }
        
        internal static string M_Acceptance {
            get {
                return ResourceManager.GetString("M_Acceptance", resourceCulture);
            }
        }
        
        internal static string M_AIDS {
            get {
                return ResourceManager.GetString("M_AIDS", resourceCulture);
            }
        }
        
        internal static string M_Annuity {
            get {
                return ResourceManager.GetString("M_Annuity", resourceCulture);
            }
        }
        
        internal static string M_AnnuityEnhancement {
            get {
                return ResourceManager.GetString("M_AnnuityEnhancement", resourceCulture);
            }
        }
        
        internal static string M_AnnuityFLIP {
            get {
                return ResourceManager.GetString("M_AnnuityFLIP", resourceCulture);
            }
        }
        
        internal static string M_AnnuityGuaranteed {
            get {
                return ResourceManager.GetString("M_AnnuityGuaranteed", resourceCulture);
            }
        }
        
        internal static string M_AnnuityLumpsum {
            get {
                return ResourceManager.GetString("M_AnnuityLumpsum", resourceCulture);
            }
        }
        
        internal static string M_AnnuityPreTax {
            get {
                return ResourceManager.GetString("M_AnnuityPreTax", resourceCulture);
            }
        }
        
        internal static string M_AnnuityReview {
            get {
                return ResourceManager.GetString("M_AnnuityReview", resourceCulture);
            }
        }
        
        internal static string M_AnnuityTax {
            get {
                return ResourceManager.GetString("M_AnnuityTax", resourceCulture);
            }
        }
        
        internal static string M_AnnuityTransfer {
            get {
                return ResourceManager.GetString("M_AnnuityTransfer", resourceCulture);
            }
        }
        
        internal static string M_AuthorisedCapacity {
            get {
                return ResourceManager.GetString("M_AuthorisedCapacity", resourceCulture);
            }
        }
        
        internal static string M_BotswanaRevenue {
            get {
                return ResourceManager.GetString("M_BotswanaRevenue", resourceCulture);
            }
        }
        
        internal static string M_Cash {
            get {
                return ResourceManager.GetString("M_Cash", resourceCulture);
            }
        }
        
        internal static string M_Commencement {
            get {
                return ResourceManager.GetString("M_Commencement", resourceCulture);
            }
        }
        
        internal static string M_Conversion {
            get {
                return ResourceManager.GetString("M_Conversion", resourceCulture);
            }
        }
        
        internal static string M_ConversionNote {
            get {
                return ResourceManager.GetString("M_ConversionNote", resourceCulture);
            }
        }
        
        internal static string M_ConversionNoteOffer {
            get {
                return ResourceManager.GetString("M_ConversionNoteOffer", resourceCulture);
            }
        }
        
        internal static string M_ConversionValues {
            get {
                return ResourceManager.GetString("M_ConversionValues", resourceCulture);
            }
        }
        
        internal static string M_CountryBotswana {
            get {
                return ResourceManager.GetString("M_CountryBotswana", resourceCulture);
            }
        }
        
        internal static string M_CountryLesotho {
            get {
                return ResourceManager.GetString("M_CountryLesotho", resourceCulture);
            }
        }
        
        internal static string M_CountryNamibia {
            get {
                return ResourceManager.GetString("M_CountryNamibia", resourceCulture);
            }
        }
        
        internal static string M_CountrySouthAfrica {
            get {
                return ResourceManager.GetString("M_CountrySouthAfrica", resourceCulture);
            }
        }
        
        internal static string M_CoverIncrease {
            get {
                return ResourceManager.GetString("M_CoverIncrease", resourceCulture);
            }
        }
        
        internal static string M_Currency {
            get {
                return ResourceManager.GetString("M_Currency", resourceCulture);
            }
        }
        
        internal static string M_CurrencyBotswana {
            get {
                return ResourceManager.GetString("M_CurrencyBotswana", resourceCulture);
            }
        }
        
        internal static string M_CurrencyLesotho {
            get {
                return ResourceManager.GetString("M_CurrencyLesotho", resourceCulture);
            }
        }
        
        internal static string M_CurrencyNamibia {
            get {
                return ResourceManager.GetString("M_CurrencyNamibia", resourceCulture);
            }
        }
        
        internal static string M_CurrencySouthAfrica {
            get {
                return ResourceManager.GetString("M_CurrencySouthAfrica", resourceCulture);
            }
        }
        
        internal static string M_Day {
            get {
                return ResourceManager.GetString("M_Day", resourceCulture);
            }
        }
        
        internal static string M_DeathGuarantee {
            get {
                return ResourceManager.GetString("M_DeathGuarantee", resourceCulture);
            }
        }
        
        internal static string M_Disclaimer {
            get {
                return ResourceManager.GetString("M_Disclaimer", resourceCulture);
            }
        }
        
        internal static string M_FlipCover {
            get {
                return ResourceManager.GetString("M_FlipCover", resourceCulture);
            }
        }
        
        internal static string M_GMV {
            get {
                return ResourceManager.GetString("M_GMV", resourceCulture);
            }
        }
        
        internal static string M_GMV_LumpSum {
            get {
                return ResourceManager.GetString("M_GMV_LumpSum", resourceCulture);
            }
        }
        
        internal static string M_GMV_PaidUp {
            get {
                return ResourceManager.GetString("M_GMV_PaidUp", resourceCulture);
            }
        }
        
        internal static string M_GMV_PolicyLapse {
            get {
                return ResourceManager.GetString("M_GMV_PolicyLapse", resourceCulture);
            }
        }
        
        internal static string M_GMV_PremiumReduced {
            get {
                return ResourceManager.GetString("M_GMV_PremiumReduced", resourceCulture);
            }
        }
        
        internal static string M_GMV_PremiumsUnpaid {
            get {
                return ResourceManager.GetString("M_GMV_PremiumsUnpaid", resourceCulture);
            }
        }
        
        internal static string M_GMV_Surrendered {
            get {
                return ResourceManager.GetString("M_GMV_Surrendered", resourceCulture);
            }
        }
        
        internal static string M_GMV_WMM {
            get {
                return ResourceManager.GetString("M_GMV_WMM", resourceCulture);
            }
        }
        
        internal static string M_GMV_WMMFLIP {
            get {
                return ResourceManager.GetString("M_GMV_WMMFLIP", resourceCulture);
            }
        }
        
        internal static string M_GMV_WMS {
            get {
                return ResourceManager.GetString("M_GMV_WMS", resourceCulture);
            }
        }
        
        internal static string M_GMVFLIP {
            get {
                return ResourceManager.GetString("M_GMVFLIP", resourceCulture);
            }
        }
        
        internal static string M_Guardian {
            get {
                return ResourceManager.GetString("M_Guardian", resourceCulture);
            }
        }
        
        internal static string M_Header {
            get {
                return ResourceManager.GetString("M_Header", resourceCulture);
            }
        }
        
        internal static string M_HIV {
            get {
                return ResourceManager.GetString("M_HIV", resourceCulture);
            }
        }
        
        internal static string M_HospitalCare {
            get {
                return ResourceManager.GetString("M_HospitalCare", resourceCulture);
            }
        }
        
        internal static string M_IncomeTax {
            get {
                return ResourceManager.GetString("M_IncomeTax", resourceCulture);
            }
        }
        
        internal static string M_IncomeTaxFLIP {
            get {
                return ResourceManager.GetString("M_IncomeTaxFLIP", resourceCulture);
            }
        }
        
        internal static string M_LesothoRevenue {
            get {
                return ResourceManager.GetString("M_LesothoRevenue", resourceCulture);
            }
        }
        
        internal static string M_LumpSum {
            get {
                return ResourceManager.GetString("M_LumpSum", resourceCulture);
            }
        }
        
        internal static string M_LumpSumAim {
            get {
                return ResourceManager.GetString("M_LumpSumAim", resourceCulture);
            }
        }
        
        internal static string M_DalroRelAIM {
            get {
                return ResourceManager.GetString("M_DalroRelAIM", resourceCulture);
            }
        }
        
        internal static string M_Month {
            get {
                return ResourceManager.GetString("M_Month", resourceCulture);
            }
        }
        
        internal static string M_NamibiaRevenue {
            get {
                return ResourceManager.GetString("M_NamibiaRevenue", resourceCulture);
            }
        }
        
        internal static string M_NonPay {
            get {
                return ResourceManager.GetString("M_NonPay", resourceCulture);
            }
        }
        
        internal static string M_Note_7A {
            get {
                return ResourceManager.GetString("M_Note_7A", resourceCulture);
            }
        }
        
        internal static string M_Note7_1 {
            get {
                return ResourceManager.GetString("M_Note7_1", resourceCulture);
            }
        }
        
        internal static string M_Offer {
            get {
                return ResourceManager.GetString("M_Offer", resourceCulture);
            }
        }
        
        internal static string M_OfferFLIP {
            get {
                return ResourceManager.GetString("M_OfferFLIP", resourceCulture);
            }
        }
        
        internal static string M_PremierCover {
            get {
                return ResourceManager.GetString("M_PremierCover", resourceCulture);
            }
        }
        
        internal static string M_PremierCoverBotswana {
            get {
                return ResourceManager.GetString("M_PremierCoverBotswana", resourceCulture);
            }
        }
        
        internal static string M_Signature {
            get {
                return ResourceManager.GetString("M_Signature", resourceCulture);
            }
        }
        
        internal static string M_SignatureFLIP {
            get {
                return ResourceManager.GetString("M_SignatureFLIP", resourceCulture);
            }
        }
        
        internal static string M_SouthAfricaRevenue {
            get {
                return ResourceManager.GetString("M_SouthAfricaRevenue", resourceCulture);
            }
        }
        
        internal static string M_Tax {
            get {
                return ResourceManager.GetString("M_Tax", resourceCulture);
            }
        }
        
        internal static string M_Tax_Hospital {
            get {
                return ResourceManager.GetString("M_Tax_Hospital", resourceCulture);
            }
        }
        
        internal static string M_Tax_Ln5_1 {
            get {
                return ResourceManager.GetString("M_Tax_Ln5_1", resourceCulture);
            }
        }
        
        internal static string M_Tax_Ln5_2 {
            get {
                return ResourceManager.GetString("M_Tax_Ln5_2", resourceCulture);
            }
        }
        
        internal static string M_Tax_Ln6 {
            get {
                return ResourceManager.GetString("M_Tax_Ln6", resourceCulture);
            }
        }
        
        internal static string M_Tax_RSA {
            get {
                return ResourceManager.GetString("M_Tax_RSA", resourceCulture);
            }
        }
        
        internal static string M_TaxFLIP_International {
            get {
                return ResourceManager.GetString("M_TaxFLIP_International", resourceCulture);
            }
        }
        
        internal static string M_TaxFLIP_RSA {
            get {
                return ResourceManager.GetString("M_TaxFLIP_RSA", resourceCulture);
            }
        }
        
        internal static string M_Underwriting {
            get {
                return ResourceManager.GetString("M_Underwriting", resourceCulture);
            }
        }
        
        internal static string M_UroAssets {
            get {
                return ResourceManager.GetString("M_UroAssets", resourceCulture);
            }
        }
        
        internal static string M_ValidQuote1 {
            get {
                return ResourceManager.GetString("M_ValidQuote1", resourceCulture);
            }
        }
        
        internal static string M_ValidQuote1FLIP {
            get {
                return ResourceManager.GetString("M_ValidQuote1FLIP", resourceCulture);
            }
        }
        
        internal static string M_ValidQuote2 {
            get {
                return ResourceManager.GetString("M_ValidQuote2", resourceCulture);
            }
        }
        
        internal static string M_ValuesOther {
            get {
                return ResourceManager.GetString("M_ValuesOther", resourceCulture);
            }
        }
        
        internal static string M_ValuesOtherFLIP {
            get {
                return ResourceManager.GetString("M_ValuesOtherFLIP", resourceCulture);
            }
        }
        
        internal static string M_ValuesRSA {
            get {
                return ResourceManager.GetString("M_ValuesRSA", resourceCulture);
            }
        }
        
        internal static string M_ValuesRSAFLIP {
            get {
                return ResourceManager.GetString("M_ValuesRSAFLIP", resourceCulture);
            }
        }
        
        internal static string M_ValuesRSATested {
            get {
                return ResourceManager.GetString("M_ValuesRSATested", resourceCulture);
            }
        }
        
        internal static string M_ValuesRSATestedFLIP {
            get {
                return ResourceManager.GetString("M_ValuesRSATestedFLIP", resourceCulture);
            }
        }
        
        internal static string M_Withdrawal {
            get {
                return ResourceManager.GetString("M_Withdrawal", resourceCulture);
            }
        }
        
        internal static string M_Year {
            get {
                return ResourceManager.GetString("M_Year", resourceCulture);
            }
        }
        
        internal static string M1_2_3 {
            get {
                return ResourceManager.GetString("M1_2_3", resourceCulture);
            }
        }
        
        internal static string M1_2_3_NoAdvice {
            get {
                return ResourceManager.GetString("M1_2_3_NoAdvice", resourceCulture);
            }
        }
        
        internal static string M1_2_3_to_2_6_NoAdvice {
            get {
                return ResourceManager.GetString("M1_2_3_to_2_6_NoAdvice", resourceCulture);
            }
        }
        
        internal static string M1_2_3_to_2_6_Obsolete {
            get {
                return ResourceManager.GetString("M1_2_3_to_2_6_Obsolete", resourceCulture);
            }
        }
        
        internal static string M1_2_4 {
            get {
                return ResourceManager.GetString("M1_2_4", resourceCulture);
            }
        }
        
        internal static string M1_2_4_NoAdvice {
            get {
                return ResourceManager.GetString("M1_2_4_NoAdvice", resourceCulture);
            }
        }
        
        internal static string M1_2_5 {
            get {
                return ResourceManager.GetString("M1_2_5", resourceCulture);
            }
        }
        
        internal static string M1_2_5_NoAdvice {
            get {
                return ResourceManager.GetString("M1_2_5_NoAdvice", resourceCulture);
            }
        }
        
        internal static string M1_2_6 {
            get {
                return ResourceManager.GetString("M1_2_6", resourceCulture);
            }
        }
        
        internal static string M1_2_6_2 {
            get {
                return ResourceManager.GetString("M1_2_6_2", resourceCulture);
            }
        }
        
        internal static string M1_2_6_3 {
            get {
                return ResourceManager.GetString("M1_2_6_3", resourceCulture);
            }
        }
        
        internal static string M1_2_6_4 {
            get {
                return ResourceManager.GetString("M1_2_6_4", resourceCulture);
            }
        }
        
        internal static string M1_2_6_4_NoAdvice {
            get {
                return ResourceManager.GetString("M1_2_6_4_NoAdvice", resourceCulture);
            }
        }
    }
}
