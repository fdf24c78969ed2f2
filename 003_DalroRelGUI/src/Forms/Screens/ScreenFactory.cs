/*
 * Maps each screen id a work item names to a screen class, and creates a new screen for an id on
 * request. The map is a static dictionary built when the class is first used. Create looks up the
 * type and instantiates it by reflection, so every call gives a fresh screen and nothing is
 * cached. Several ids share one class, so a single screen type can serve different processes, such
 * as the benefit lists of two products.
 */
using System;
using System.Collections.Generic;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// The screen for each screen id the work items name.
    /// </summary>
    public static class ScreenFactory
    {
        /// <summary>
        /// Keys use the default, case-sensitive string comparer, so an id must match exactly.
        /// Several ids point at the same type: Default and Welcome both give WelcomeScreen, and
        /// BenefitDetails and EHPBenefitDetails both give BenefitDetailScreen. A duplicate key in
        /// this initializer throws during type initialization, after which every use of
        /// ScreenFactory fails with TypeInitializationException. A work item can name a new screen
        /// only after it has an entry here.
        /// </summary>
        private static readonly IDictionary<string, Type> s_screens = new Dictionary<string, Type>
        {
            { "Default", typeof(WelcomeScreen) },
            { "Welcome", typeof(WelcomeScreen) },
            { "AboutScreen", typeof(AboutScreen) },
            { "UserMessage", typeof(UserMessageScreen) },
            { "Intermediary", typeof(IntermediaryScreen) },
            { "IntermediaryDetails", typeof(IntermediaryScreen) },
            { "SelectedOwnerPerson", typeof(ClientDetailScreen) },
            { "SelectedOwnerInstitution", typeof(ClientDetailScreen) },
            { "SelectedOwnerEmpty", typeof(ClientDetailScreen) },
            { "ListClientQuotes", typeof(QuoteListScreen) },
            { "ClientPolicyList", typeof(ClientPolicyListScreen) },
            { "ReviewQuoteList", typeof(ReviewQuoteListScreen) },
            { "QuoteTransferList", typeof(QuoteTransferListScreen) },
            { "PrintingHO", typeof(PrintHOScreen) },
            { "ExistingQuoteSearch", typeof(ExistingQuoteSearchScreen) },
            { "PersonSearch", typeof(PersonSearchScreen) },
            { "InstitutionSearch", typeof(InstitutionSearchScreen) },
            { "SearchIntermediary", typeof(IntermediarySearchScreen) },
            { "AnnuityInterestCodes", typeof(AnnuityInterestCodesScreen) },
            { "AnnuityInterestCodesLink", typeof(AnnuityInterestCodesLinkScreen) },
            { "UserDetails", typeof(UserDetailScreen) },
            { "ChangeUserPassword", typeof(ChangeUserPasswordScreen) },
            { "ApplicationForms", typeof(ApplicationFormsLinkScreen) },
            { "PersonDetails", typeof(PersonDetailScreen) },
            { "PersonContactDetails", typeof(PersonContactDetailScreen) },
            { "PersonPremiumRating", typeof(PremiumRatingScreen) },
            { "PersonExistingInsurance", typeof(ExistingInsuranceScreen) },
            { "PersonInsuredLife", typeof(PersonInsuredLifeScreen) },
            { "InstitutionDetails", typeof(InstitutionDetailScreen) },
            { "InstitutionContactDetails", typeof(InstitutionContactDetailScreen) },
            { "InstitutionInsuredLife", typeof(InstitutionInsuredLifeScreen) },
            { "PersonDownload", typeof(PersonDownloadScreen) },
            { "InstitutionDownload", typeof(InstitutionDownloadScreen) },
            { "PrintingReports", typeof(PrintingQuoteScreen) },
            { "PrintingLetters", typeof(PrintingLettersScreen) },
            { "PackageClassSelection", typeof(PackageClassSelectionScreen) },
            { "QuoteDetails", typeof(QuoteDetailsScreen) },
            { "SpecialQuoteDetails", typeof(SpecialQuoteDetailsScreen) },
            { "InsuredLivesList", typeof(InsuredLivesListScreen) },
            { "ChildDetails", typeof(ChildDetailsScreen) },
            { "ParentDetails", typeof(ParentDetailScreen) },
            { "ExtendedFamilyDetails", typeof(ExtendedFamilyDetailScreen) },
            { "DynamicLifePolicyDetails", typeof(DynamicLifePolicyDetailsScreen) },
            { "DynamicLifePaymentDetails", typeof(DynamicLifePaymentDetailsScreen) },
            { "DynamicLifeBenefitList", typeof(BenefitListScreen) },
            { "PreviewDetails", typeof(PreviewDetailsScreen) },
            { "ConversionDetails", typeof(ConversionDetailsScreen) },
            { "BenefitDetails", typeof(BenefitDetailScreen) },
            { "EHPBenefitDetails", typeof(BenefitDetailScreen) },
            { "ClaimPayout", typeof(ClaimPayoutScreen) },
            { "FCIPPolicyDetails", typeof(FCIPPolicyDetailsScreen) },
            { "TermAssuranceBenefitDetails", typeof(TermAssuranceBenefitDetailsScreen) },
            { "EHPBenefitList", typeof(BenefitListScreen) },
            { "TermAssurancePolicyDetails", typeof(TermAssurancePolicyDetailsScreen) },
            { "ConventionalAnnuitySinglePolicyDetails", typeof(ConventionalAnnuitySinglePolicyScreen) },
            { "ConventionalAnnuityJointPolicyDetails", typeof(ConventionalAnnuityJointPolicyScreen) },
            { "ConventionalAnnuityCertainPolicyDetails", typeof(ConventionalAnnuityPolicyScreen) },
            { "AnnuityPaymentDetails", typeof(AnnuityPaymentScreen) },
            { "PreviewAnnuityDetails", typeof(PreviewDetailsScreen) },
            { "VariableAnnuityPolicyDetails", typeof(VariableAnnuityPolicyScreen) },
            { "FutureChoicePolicyDetails", typeof(FutureChoicePolicyDetailsScreen) },
            { "FutureChoicePaymentDetails", typeof(FutureChoicePaymentDetailsScreen) },
            { "FutureChoiceBenefitList", typeof(FutureChoiceBenefitListScreen) },
            { "FutureChoiceQuoteList", typeof(FutureChoiceQuoteListScreen) },
            { "FutureChoicePortfolioPreview", typeof(FutureChoicePortfolioPreviewScreen) },
            { "FLIPPolicyDetails", typeof(FLIPPolicyDetailsScreen) },
            { "FLIPPaymentDetails", typeof(FLIPPaymentDetailsScreen) },
            { "CommissionDetails", typeof(CommissionScreen) },
            { "PrintLetters", typeof(PrintLettersScreen) },
            { "ConversionPolicyList", typeof(ConversionPolicyListScreen) },
            { "CaptureConversionPolicyNo", typeof(ConversionPolicySeqNoScreen) },
        };

        /// <summary>
        /// A new screen for the id.
        /// </summary>
        public static BaseScreen Create(string screenId)
        {
            // An unknown id throws KeyNotFoundException and a null id throws
            // ArgumentNullException. Activator.CreateInstance needs a public parameterless
            // constructor on the mapped type, and the cast fails unless that type derives from
            // BaseScreen. Each call builds a separate instance, so asking twice for
            // PrintingReports gives two distinct PrintingQuoteScreen objects.
            return (BaseScreen)Activator.CreateInstance(s_screens[screenId]);
        }
    }
}
