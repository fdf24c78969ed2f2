using System;
using System.Collections.Generic;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// The screen for each screen id the work items name.
    /// </summary>
    public static class ScreenFactory
    {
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
        };

        /// <summary>
        /// A new screen for the id; an id without a screen yet gets the plain base screen.
        /// </summary>
        public static BaseScreen Create(string screenId)
        {
            Type type;
            return s_screens.TryGetValue(screenId, out type) ? (BaseScreen)Activator.CreateInstance(type) : new BaseScreen();
        }
    }
}
