namespace DalroRel.Reports {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class ReportsRes {

        internal static string E1_Future_ChoiceExclude {
            get {
                return ResourceManager.GetString("E1_Future_ChoiceExclude", resourceCulture);
            }
        }

        internal static string E1_Future_ChoiceRevolveOnly {
            get {
                return ResourceManager.GetString("E1_Future_ChoiceRevolveOnly", resourceCulture);
            }
        }

        internal static string E1_Future_ChoiceRevolveOnly_Intntnl {
            get {
                return ResourceManager.GetString("E1_Future_ChoiceRevolveOnly_Intntnl", resourceCulture);
            }
        }

        internal static string E1_Future_ChoiceRevolvePresent {
            get {
                return ResourceManager.GetString("E1_Future_ChoiceRevolvePresent", resourceCulture);
            }
        }

        internal static string E1_Header {
            get {
                return ResourceManager.GetString("E1_Header", resourceCulture);
            }
        }

        internal static string E1_Notes_10 {
            get {
                return ResourceManager.GetString("E1_Notes_10", resourceCulture);
            }
        }

        internal static string E1_Notes_2 {
            get {
                return ResourceManager.GetString("E1_Notes_2", resourceCulture);
            }
        }

        internal static string E1_Notes_3 {
            get {
                return ResourceManager.GetString("E1_Notes_3", resourceCulture);
            }
        }

        internal static string E1_Notes_4 {
            get {
                return ResourceManager.GetString("E1_Notes_4", resourceCulture);
            }
        }

        internal static string E1_Notes_5 {
            get {
                return ResourceManager.GetString("E1_Notes_5", resourceCulture);
            }
        }

        internal static string E1_Notes_6 {
            get {
                return ResourceManager.GetString("E1_Notes_6", resourceCulture);
            }
        }

        internal static string E1_Notes_7 {
            get {
                return ResourceManager.GetString("E1_Notes_7", resourceCulture);
            }
        }

        internal static string E1_Notes_8 {
            get {
                return ResourceManager.GetString("E1_Notes_8", resourceCulture);
            }
        }

        internal static string E1_Notes_9 {
            get {
                return ResourceManager.GetString("E1_Notes_9", resourceCulture);
            }
        }

        internal static string F_Percentage {
            get {
                return ResourceManager.GetString("F_Percentage", resourceCulture);
            }
        }

        internal static string F10_Header {
            get {
                return ResourceManager.GetString("F10_Header", resourceCulture);
            }
        }

        internal static string F10_Ln2 {
            get {
                return ResourceManager.GetString("F10_Ln2", resourceCulture);
            }
        }

        internal static string F10_Ln3 {
            get {
                return ResourceManager.GetString("F10_Ln3", resourceCulture);
            }
        }

        internal static string F10_Ln4 {
            get {
                return ResourceManager.GetString("F10_Ln4", resourceCulture);
            }
        }

        internal static string F10_Ln5 {
            get {
                return ResourceManager.GetString("F10_Ln5", resourceCulture);
            }
        }

        internal static string F10_Ln5_2 {
            get {
                return ResourceManager.GetString("F10_Ln5_2", resourceCulture);
            }
        }

        internal static string F10_Ln5_3 {
            get {
                return ResourceManager.GetString("F10_Ln5_3", resourceCulture);
            }
        }

        internal static string F10_Ln5_4 {
            get {
                return ResourceManager.GetString("F10_Ln5_4", resourceCulture);
            }
        }

        internal static string F10_Ln5_5 {
            get {
                return ResourceManager.GetString("F10_Ln5_5", resourceCulture);
            }
        }

        internal static string F10_Ln5_51 {
            get {
                return ResourceManager.GetString("F10_Ln5_51", resourceCulture);
            }
        }

        internal static string F10_Ln5_52 {
            get {
                return ResourceManager.GetString("F10_Ln5_52", resourceCulture);
            }
        }

        internal static string F10_Ln5_6 {
            get {
                return ResourceManager.GetString("F10_Ln5_6", resourceCulture);
            }
        }

        internal static string F10_Ln6 {
            get {
                return ResourceManager.GetString("F10_Ln6", resourceCulture);
            }
        }

        internal static string F10_Ln7 {
            get {
                return ResourceManager.GetString("F10_Ln7", resourceCulture);
            }
        }

        internal static string F2_Advice_11_5 {
            get {
                return ResourceManager.GetString("F2_Advice_11_5", resourceCulture);
            }
        }

        internal static string F2_Advice_2 {
            get {
                return ResourceManager.GetString("F2_Advice_2", resourceCulture);
            }
        }

        internal static string F2_Header {
            get {
                return ResourceManager.GetString("F2_Header", resourceCulture);
            }
        }

        internal static string F2_HeadingAnnuityIntermediary {
            get {
                return ResourceManager.GetString("F2_HeadingAnnuityIntermediary", resourceCulture);
            }
        }

        internal static string F2_Notes {
            get {
                return ResourceManager.GetString("F2_Notes", resourceCulture);
            }
        }

        internal static string F20_2 {
            get {
                return ResourceManager.GetString("F20_2", resourceCulture);
            }
        }

        internal static string F20_3 {
            get {
                return ResourceManager.GetString("F20_3", resourceCulture);
            }
        }

        internal static string F20_4 {
            get {
                return ResourceManager.GetString("F20_4", resourceCulture);
            }
        }

        internal static string F20_5 {
            get {
                return ResourceManager.GetString("F20_5", resourceCulture);
            }
        }

        internal static string F20_Header {
            get {
                return ResourceManager.GetString("F20_Header", resourceCulture);
            }
        }

        internal static string F3_4_5 {
            get {
                return ResourceManager.GetString("F3_4_5", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_1 {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_1", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_2 {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_2", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_3 {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_3", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_4 {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_4", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_5 {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_5", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_5_Intntl {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_5_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_International {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_International", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_Intntl {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_AdministrativeCharge_Label {
            get {
                return ResourceManager.GetString("F3_A_AdministrativeCharge_Label", resourceCulture);
            }
        }

        internal static string F3_A_FundChange_1 {
            get {
                return ResourceManager.GetString("F3_A_FundChange_1", resourceCulture);
            }
        }

        internal static string F3_A_FundChange_2 {
            get {
                return ResourceManager.GetString("F3_A_FundChange_2", resourceCulture);
            }
        }

        internal static string F3_A_FundCharge_Label {
            get {
                return ResourceManager.GetString("F3_A_FundCharge_Label", resourceCulture);
            }
        }

        internal static string F3_A_GL1 {
            get {
                return ResourceManager.GetString("F3_A_GL1", resourceCulture);
            }
        }

        internal static string F3_A_GL1_Label {
            get {
                return ResourceManager.GetString("F3_A_GL1_Label", resourceCulture);
            }
        }

        internal static string F3_A_Guarantee_Death_Benefit_Charge {
            get {
                return ResourceManager.GetString("F3_A_Guarantee_Death_Benefit_Charge", resourceCulture);
            }
        }

        internal static string F3_A_HeaderNote_1 {
            get {
                return ResourceManager.GetString("F3_A_HeaderNote_1", resourceCulture);
            }
        }

        internal static string F3_A_HeaderNote_2 {
            get {
                return ResourceManager.GetString("F3_A_HeaderNote_2", resourceCulture);
            }
        }

        internal static string F3_A_HeaderNote_3 {
            get {
                return ResourceManager.GetString("F3_A_HeaderNote_3", resourceCulture);
            }
        }

        internal static string F3_A_HeaderNote_4 {
            get {
                return ResourceManager.GetString("F3_A_HeaderNote_4", resourceCulture);
            }
        }

        internal static string F3_A_Heading_Annuity_Intermediary {
            get {
                return ResourceManager.GetString("F3_A_Heading_Annuity_Intermediary", resourceCulture);
            }
        }

        internal static string F3_A_Heading_Annuity_Representative {
            get {
                return ResourceManager.GetString("F3_A_Heading_Annuity_Representative", resourceCulture);
            }
        }

        internal static string F3_A_Heading_Intermediary {
            get {
                return ResourceManager.GetString("F3_A_Heading_Intermediary", resourceCulture);
            }
        }

        internal static string F3_A_Heading_Representative {
            get {
                return ResourceManager.GetString("F3_A_Heading_Representative", resourceCulture);
            }
        }

        internal static string F3_A_ManagementFee {
            get {
                return ResourceManager.GetString("F3_A_ManagementFee", resourceCulture);
            }
        }

        internal static string F3_A_MarketExpense_1 {
            get {
                return ResourceManager.GetString("F3_A_MarketExpense_1", resourceCulture);
            }
        }

        internal static string F3_A_MarketingExpenses_Label {
            get {
                return ResourceManager.GetString("F3_A_MarketingExpenses_Label", resourceCulture);
            }
        }

        internal static string F3_A_Note_1 {
            get {
                return ResourceManager.GetString("F3_A_Note_1", resourceCulture);
            }
        }

        internal static string F3_A_PolicyAlterations_1 {
            get {
                return ResourceManager.GetString("F3_A_PolicyAlterations_1", resourceCulture);
            }
        }

        internal static string F3_A_PolicyAlterations_1_Intntl {
            get {
                return ResourceManager.GetString("F3_A_PolicyAlterations_1_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_PolicyAlterations_2 {
            get {
                return ResourceManager.GetString("F3_A_PolicyAlterations_2", resourceCulture);
            }
        }

        internal static string F3_A_PolicyAlterations_Label {
            get {
                return ResourceManager.GetString("F3_A_PolicyAlterations_Label", resourceCulture);
            }
        }

        internal static string F3_A_PremiumCharge_1 {
            get {
                return ResourceManager.GetString("F3_A_PremiumCharge_1", resourceCulture);
            }
        }

        internal static string F3_A_PremiumCharge_2 {
            get {
                return ResourceManager.GetString("F3_A_PremiumCharge_2", resourceCulture);
            }
        }

        internal static string F3_A_PremiumCharge_3 {
            get {
                return ResourceManager.GetString("F3_A_PremiumCharge_3", resourceCulture);
            }
        }

        internal static string F3_A_PremiumCharge_4 {
            get {
                return ResourceManager.GetString("F3_A_PremiumCharge_4", resourceCulture);
            }
        }

        internal static string F3_A_PremiumCharge_5 {
            get {
                return ResourceManager.GetString("F3_A_PremiumCharge_5", resourceCulture);
            }
        }

        internal static string F3_A_PremiumCharge_6 {
            get {
                return ResourceManager.GetString("F3_A_PremiumCharge_6", resourceCulture);
            }
        }

        internal static string F3_A_PremiumCharge_Label {
            get {
                return ResourceManager.GetString("F3_A_PremiumCharge_Label", resourceCulture);
            }
        }

        internal static string F3_A_PremiumDiscount_1 {
            get {
                return ResourceManager.GetString("F3_A_PremiumDiscount_1", resourceCulture);
            }
        }

        internal static string F3_A_PremiumDiscount_2 {
            get {
                return ResourceManager.GetString("F3_A_PremiumDiscount_2", resourceCulture);
            }
        }

        internal static string F3_A_PremiumDiscount_Label {
            get {
                return ResourceManager.GetString("F3_A_PremiumDiscount_Label", resourceCulture);
            }
        }

        internal static string F3_A_Renum_1 {
            get {
                return ResourceManager.GetString("F3_A_Renum_1", resourceCulture);
            }
        }

        internal static string F3_A_Renum_10 {
            get {
                return ResourceManager.GetString("F3_A_Renum_10", resourceCulture);
            }
        }

        internal static string F3_A_Renum_11 {
            get {
                return ResourceManager.GetString("F3_A_Renum_11", resourceCulture);
            }
        }

        internal static string F3_A_Renum_12 {
            get {
                return ResourceManager.GetString("F3_A_Renum_12", resourceCulture);
            }
        }

        internal static string F3_A_Renum_13 {
            get {
                return ResourceManager.GetString("F3_A_Renum_13", resourceCulture);
            }
        }

        internal static string F3_A_Renum_13_Intntl {
            get {
                return ResourceManager.GetString("F3_A_Renum_13_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_Renum_14 {
            get {
                return ResourceManager.GetString("F3_A_Renum_14", resourceCulture);
            }
        }

        internal static string F3_A_Renum_15 {
            get {
                return ResourceManager.GetString("F3_A_Renum_15", resourceCulture);
            }
        }

        internal static string F3_A_Renum_15_Intntl {
            get {
                return ResourceManager.GetString("F3_A_Renum_15_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_Renum_16 {
            get {
                return ResourceManager.GetString("F3_A_Renum_16", resourceCulture);
            }
        }

        internal static string F3_A_Renum_16_Intntl {
            get {
                return ResourceManager.GetString("F3_A_Renum_16_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_Renum_17 {
            get {
                return ResourceManager.GetString("F3_A_Renum_17", resourceCulture);
            }
        }

        internal static string F3_A_Renum_18 {
            get {
                return ResourceManager.GetString("F3_A_Renum_18", resourceCulture);
            }
        }

        internal static string F3_A_Renum_2 {
            get {
                return ResourceManager.GetString("F3_A_Renum_2", resourceCulture);
            }
        }

        internal static string F3_A_Renum_3 {
            get {
                return ResourceManager.GetString("F3_A_Renum_3", resourceCulture);
            }
        }

        internal static string F3_A_Renum_4 {
            get {
                return ResourceManager.GetString("F3_A_Renum_4", resourceCulture);
            }
        }

        internal static string F3_A_Renum_5 {
            get {
                return ResourceManager.GetString("F3_A_Renum_5", resourceCulture);
            }
        }

        internal static string F3_A_Renum_5_Intntl {
            get {
                return ResourceManager.GetString("F3_A_Renum_5_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_Renum_6 {
            get {
                return ResourceManager.GetString("F3_A_Renum_6", resourceCulture);
            }
        }

        internal static string F3_A_Renum_7 {
            get {
                return ResourceManager.GetString("F3_A_Renum_7", resourceCulture);
            }
        }

        internal static string F3_A_Renum_7_Intntl {
            get {
                return ResourceManager.GetString("F3_A_Renum_7_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_Renum_8 {
            get {
                return ResourceManager.GetString("F3_A_Renum_8", resourceCulture);
            }
        }

        internal static string F3_A_Renum_8_Intntl {
            get {
                return ResourceManager.GetString("F3_A_Renum_8_Intntl", resourceCulture);
            }
        }

        internal static string F3_A_Renum_9 {
            get {
                return ResourceManager.GetString("F3_A_Renum_9", resourceCulture);
            }
        }

        internal static string F3_A_StampDuty_Label {
            get {
                return ResourceManager.GetString("F3_A_StampDuty_Label", resourceCulture);
            }
        }

        internal static string F3_A_UnderwritingFees {
            get {
                return ResourceManager.GetString("F3_A_UnderwritingFees", resourceCulture);
            }
        }

        internal static string F3_A_UnderwritingFees_Label {
            get {
                return ResourceManager.GetString("F3_A_UnderwritingFees_Label", resourceCulture);
            }
        }

        internal static string F3_A_URA {
            get {
                return ResourceManager.GetString("F3_A_URA", resourceCulture);
            }
        }

        internal static string F3_A_URA_CompulsoryFee {
            get {
                return ResourceManager.GetString("F3_A_URA_CompulsoryFee", resourceCulture);
            }
        }

        internal static string F3_A_URA_FundManagement {
            get {
                return ResourceManager.GetString("F3_A_URA_FundManagement", resourceCulture);
            }
        }

        internal static string F3_A_URA_InitialFee {
            get {
                return ResourceManager.GetString("F3_A_URA_InitialFee", resourceCulture);
            }
        }

        internal static string F3_A_URO {
            get {
                return ResourceManager.GetString("F3_A_URO", resourceCulture);
            }
        }

        internal static string F3_A_URO_FundManagement {
            get {
                return ResourceManager.GetString("F3_A_URO_FundManagement", resourceCulture);
            }
        }

        internal static string F3_A_URO_InitialFee {
            get {
                return ResourceManager.GetString("F3_A_URO_InitialFee", resourceCulture);
            }
        }

        internal static string F3_A_Year {
            get {
                return ResourceManager.GetString("F3_A_Year", resourceCulture);
            }
        }

        internal static string F3_A_YearOnwards {
            get {
                return ResourceManager.GetString("F3_A_YearOnwards", resourceCulture);
            }
        }

        internal static string F3_A_YearTo {
            get {
                return ResourceManager.GetString("F3_A_YearTo", resourceCulture);
            }
        }

        internal static string F3_A_YearValue {
            get {
                return ResourceManager.GetString("F3_A_YearValue", resourceCulture);
            }
        }

        internal static string F3_C_10 {
            get {
                return ResourceManager.GetString("F3_C_10", resourceCulture);
            }
        }

        internal static string F3_C_11 {
            get {
                return ResourceManager.GetString("F3_C_11", resourceCulture);
            }
        }

        internal static string F3_C_12 {
            get {
                return ResourceManager.GetString("F3_C_12", resourceCulture);
            }
        }

        internal static string F3_C_13 {
            get {
                return ResourceManager.GetString("F3_C_13", resourceCulture);
            }
        }

        internal static string F3_C_13_5 {
            get {
                return ResourceManager.GetString("F3_C_13_5", resourceCulture);
            }
        }

        internal static string F3_C_14 {
            get {
                return ResourceManager.GetString("F3_C_14", resourceCulture);
            }
        }

        internal static string F3_C_15 {
            get {
                return ResourceManager.GetString("F3_C_15", resourceCulture);
            }
        }

        internal static string F3_C_16 {
            get {
                return ResourceManager.GetString("F3_C_16", resourceCulture);
            }
        }

        internal static string F3_C_2 {
            get {
                return ResourceManager.GetString("F3_C_2", resourceCulture);
            }
        }

        internal static string F3_C_2_Advice {
            get {
                return ResourceManager.GetString("F3_C_2_Advice", resourceCulture);
            }
        }

        internal static string F3_C_2_NoAdvice {
            get {
                return ResourceManager.GetString("F3_C_2_NoAdvice", resourceCulture);
            }
        }

        internal static string F3_C_3 {
            get {
                return ResourceManager.GetString("F3_C_3", resourceCulture);
            }
        }

        internal static string F3_C_4 {
            get {
                return ResourceManager.GetString("F3_C_4", resourceCulture);
            }
        }

        internal static string F3_C_4_FLIP {
            get {
                return ResourceManager.GetString("F3_C_4_FLIP", resourceCulture);
            }
        }

        internal static string F3_C_4_FLIP_RSA {
            get {
                return ResourceManager.GetString("F3_C_4_FLIP_RSA", resourceCulture);
            }
        }

        internal static string F3_C_4_RSA {
            get {
                return ResourceManager.GetString("F3_C_4_RSA", resourceCulture);
            }
        }

        internal static string F3_C_5 {
            get {
                return ResourceManager.GetString("F3_C_5", resourceCulture);
            }
        }

        internal static string F3_C_5_FLIP {
            get {
                return ResourceManager.GetString("F3_C_5_FLIP", resourceCulture);
            }
        }

        internal static string F3_C_5_FLIP_RSA {
            get {
                return ResourceManager.GetString("F3_C_5_FLIP_RSA", resourceCulture);
            }
        }

        internal static string F3_C_6 {
            get {
                return ResourceManager.GetString("F3_C_6", resourceCulture);
            }
        }

        internal static string F3_C_6_FLIP {
            get {
                return ResourceManager.GetString("F3_C_6_FLIP", resourceCulture);
            }
        }

        internal static string F3_C_6_FLIP_RSA {
            get {
                return ResourceManager.GetString("F3_C_6_FLIP_RSA", resourceCulture);
            }
        }

        internal static string F3_C_7 {
            get {
                return ResourceManager.GetString("F3_C_7", resourceCulture);
            }
        }

        internal static string F3_C_8 {
            get {
                return ResourceManager.GetString("F3_C_8", resourceCulture);
            }
        }

        internal static string F3_C_8_5 {
            get {
                return ResourceManager.GetString("F3_C_8_5", resourceCulture);
            }
        }

        internal static string F3_C_8_7 {
            get {
                return ResourceManager.GetString("F3_C_8_7", resourceCulture);
            }
        }

        internal static string F3_C_8_RSA {
            get {
                return ResourceManager.GetString("F3_C_8_RSA", resourceCulture);
            }
        }

        internal static string F3_C_9 {
            get {
                return ResourceManager.GetString("F3_C_9", resourceCulture);
            }
        }

        internal static string F3_C_9_5 {
            get {
                return ResourceManager.GetString("F3_C_9_5", resourceCulture);
            }
        }

        internal static string F3_C_9_RSA {
            get {
                return ResourceManager.GetString("F3_C_9_RSA", resourceCulture);
            }
        }

        internal static string F3_D_Above300 {
            get {
                return ResourceManager.GetString("F3_D_Above300", resourceCulture);
            }
        }

        internal static string F3_D_AdminCharge {
            get {
                return ResourceManager.GetString("F3_D_AdminCharge", resourceCulture);
            }
        }

        internal static string F3_D_AdminChargeText1 {
            get {
                return ResourceManager.GetString("F3_D_AdminChargeText1", resourceCulture);
            }
        }

        internal static string F3_D_AdminChargeText2 {
            get {
                return ResourceManager.GetString("F3_D_AdminChargeText2", resourceCulture);
            }
        }

        internal static string F3_D_AdministrativeCharge_1 {
            get {
                return ResourceManager.GetString("F3_D_AdministrativeCharge_1", resourceCulture);
            }
        }

        internal static string F3_D_AssetManagementCharge {
            get {
                return ResourceManager.GetString("F3_D_AssetManagementCharge", resourceCulture);
            }
        }

        internal static string F3_D_AssetManagementFee {
            get {
                return ResourceManager.GetString("F3_D_AssetManagementFee", resourceCulture);
            }
        }

        internal static string F3_D_AssetManagementFeeText {
            get {
                return ResourceManager.GetString("F3_D_AssetManagementFeeText", resourceCulture);
            }
        }

        internal static string F3_D_First100 {
            get {
                return ResourceManager.GetString("F3_D_First100", resourceCulture);
            }
        }

        internal static string F3_D_FundAdminFee {
            get {
                return ResourceManager.GetString("F3_D_FundAdminFee", resourceCulture);
            }
        }

        internal static string F3_D_FundAdviceFee {
            get {
                return ResourceManager.GetString("F3_D_FundAdviceFee", resourceCulture);
            }
        }

        internal static string F3_D_FundCharge {
            get {
                return ResourceManager.GetString("F3_D_FundCharge", resourceCulture);
            }
        }

        internal static string F3_D_FundChargeNewText {
            get {
                return ResourceManager.GetString("F3_D_FundChargeNewText", resourceCulture);
            }
        }

        internal static string F3_D_FundChargeText {
            get {
                return ResourceManager.GetString("F3_D_FundChargeText", resourceCulture);
            }
        }

        internal static string F3_D_FundSize {
            get {
                return ResourceManager.GetString("F3_D_FundSize", resourceCulture);
            }
        }

        internal static string F3_D_HeaderNote {
            get {
                return ResourceManager.GetString("F3_D_HeaderNote", resourceCulture);
            }
        }

        internal static string F3_D_Heading {
            get {
                return ResourceManager.GetString("F3_D_Heading", resourceCulture);
            }
        }

        internal static string F3_D_ManagementFee {
            get {
                return ResourceManager.GetString("F3_D_ManagementFee", resourceCulture);
            }
        }

        internal static string F3_D_ManagementFee_FLIP {
            get {
                return ResourceManager.GetString("F3_D_ManagementFee_FLIP", resourceCulture);
            }
        }

        internal static string F3_D_Next100 {
            get {
                return ResourceManager.GetString("F3_D_Next100", resourceCulture);
            }
        }

        internal static string F3_D_PremChargeText {
            get {
                return ResourceManager.GetString("F3_D_PremChargeText", resourceCulture);
            }
        }

        internal static string F3_D_PremChargeText_FLIP {
            get {
                return ResourceManager.GetString("F3_D_PremChargeText_FLIP", resourceCulture);
            }
        }

        internal static string F3_D_PremChargeText2 {
            get {
                return ResourceManager.GetString("F3_D_PremChargeText2", resourceCulture);
            }
        }

        internal static string F3_D_PremChargeText3 {
            get {
                return ResourceManager.GetString("F3_D_PremChargeText3", resourceCulture);
            }
        }

        internal static string F3_D_PremChargeText4 {
            get {
                return ResourceManager.GetString("F3_D_PremChargeText4", resourceCulture);
            }
        }

        internal static string F3_D_PremChargeTextSingle {
            get {
                return ResourceManager.GetString("F3_D_PremChargeTextSingle", resourceCulture);
            }
        }

        internal static string F3_D_PremiumCharge {
            get {
                return ResourceManager.GetString("F3_D_PremiumCharge", resourceCulture);
            }
        }

        internal static string F3_E_Heading {
            get {
                return ResourceManager.GetString("F3_E_Heading", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_1 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_1", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_2 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_2", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_3 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_3", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_4 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_4", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_5 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_5", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_6 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_6", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_7 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_7", resourceCulture);
            }
        }

        internal static string F3_E_LoyaltyBonus_8 {
            get {
                return ResourceManager.GetString("F3_E_LoyaltyBonus_8", resourceCulture);
            }
        }

        internal static string F3_EAC_Header {
            get {
                return ResourceManager.GetString("F3_EAC_Header", resourceCulture);
            }
        }

        internal static string F3_PCaF_AdminChargeText1 {
            get {
                return ResourceManager.GetString("F3_PCaF_AdminChargeText1", resourceCulture);
            }
        }

        internal static string F3_PCaF_AdminChargeText2 {
            get {
                return ResourceManager.GetString("F3_PCaF_AdminChargeText2", resourceCulture);
            }
        }

        internal static string F3_PCaF_AssetManagementCharge {
            get {
                return ResourceManager.GetString("F3_PCaF_AssetManagementCharge", resourceCulture);
            }
        }

        internal static string F3_PCaF_AssetManagementFee {
            get {
                return ResourceManager.GetString("F3_PCaF_AssetManagementFee", resourceCulture);
            }
        }

        internal static string F3_PCaF_AssetManagementFee_WMM {
            get {
                return ResourceManager.GetString("F3_PCaF_AssetManagementFee_WMM", resourceCulture);
            }
        }

        internal static string F3_PCaF_FundChargeNewText {
            get {
                return ResourceManager.GetString("F3_PCaF_FundChargeNewText", resourceCulture);
            }
        }

        internal static string F3_PCaF_FundChargeText {
            get {
                return ResourceManager.GetString("F3_PCaF_FundChargeText", resourceCulture);
            }
        }

        internal static string F3_PCaF_HeaderNote {
            get {
                return ResourceManager.GetString("F3_PCaF_HeaderNote", resourceCulture);
            }
        }

        internal static string F3_PCaF_HeaderNote_FCIP {
            get {
                return ResourceManager.GetString("F3_PCaF_HeaderNote_FCIP", resourceCulture);
            }
        }

        internal static string F3_PCaF_Ln_7_3 {
            get {
                return ResourceManager.GetString("F3_PCaF_Ln_7_3", resourceCulture);
            }
        }

        internal static string F3_PCaF_Ln_7_4 {
            get {
                return ResourceManager.GetString("F3_PCaF_Ln_7_4", resourceCulture);
            }
        }

        internal static string F3_PCaF_Ln_7_5 {
            get {
                return ResourceManager.GetString("F3_PCaF_Ln_7_5", resourceCulture);
            }
        }

        internal static string F3_PCaF_Ln_7_6 {
            get {
                return ResourceManager.GetString("F3_PCaF_Ln_7_6", resourceCulture);
            }
        }

        internal static string F3_PCaF_Ln_7_9 {
            get {
                return ResourceManager.GetString("F3_PCaF_Ln_7_9", resourceCulture);
            }
        }

        internal static string F3_PCaF_Ln8 {
            get {
                return ResourceManager.GetString("F3_PCaF_Ln8", resourceCulture);
            }
        }

        internal static string F3_PCaF_Ln9 {
            get {
                return ResourceManager.GetString("F3_PCaF_Ln9", resourceCulture);
            }
        }

        internal static string F3_URO_ChargePerPayment {
            get {
                return ResourceManager.GetString("F3_URO_ChargePerPayment", resourceCulture);
            }
        }

        internal static string F3_URO_FundManFee {
            get {
                return ResourceManager.GetString("F3_URO_FundManFee", resourceCulture);
            }
        }

        internal static string F3_URO_FundManFeeText {
            get {
                return ResourceManager.GetString("F3_URO_FundManFeeText", resourceCulture);
            }
        }

        internal static string F3_URO_Header {
            get {
                return ResourceManager.GetString("F3_URO_Header", resourceCulture);
            }
        }

        internal static string F3_URO_HeaderNote {
            get {
                return ResourceManager.GetString("F3_URO_HeaderNote", resourceCulture);
            }
        }

        internal static string F3_URO_Ln10 {
            get {
                return ResourceManager.GetString("F3_URO_Ln10", resourceCulture);
            }
        }

        internal static string F3_URO_Ln9 {
            get {
                return ResourceManager.GetString("F3_URO_Ln9", resourceCulture);
            }
        }

        internal static string F30_Ln10 {
            get {
                return ResourceManager.GetString("F30_Ln10", resourceCulture);
            }
        }
    }
}
