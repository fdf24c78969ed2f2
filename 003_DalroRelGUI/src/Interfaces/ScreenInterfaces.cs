/*
 * Declares one IScreen sub-interface per kind of screen, so a work item that holds its screen as
 * IScreen can cast it and reach both the inherited load and unload calls and the calls specific to
 * that screen. Besides showing and writing back model objects, the members fall into a few shapes:
 * Bind…Codes methods hand a screen its option lists as DataPair lists, GetSelected… methods return
 * what the user picked in a list, and ref or out parameters pass single values back to the caller.
 * The interfaces hold no state; every value travels through these parameters and return values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Util.Containers;

namespace DalroRel.Interfaces.Screen
{
    // The screens the work items cast their IScreen to, each with the members its work items
    // call: UpdateScreen shows the object, UpdateData writes the entered values back into it.

    public interface IAnnuityInterestCodesLinkScreen : IScreen
    {
        void UpdateScreen();
    }

    public interface IAnnuityInterestCodesScreen : IScreen
    {
        /// <summary>
        /// The three ref strings carry the codes back to the caller, so the caller must assign its
        /// variables before the call, even if only with empty strings.
        /// </summary>
        void GetAnnuityInterestCodes(ref string codesLine1, ref string codesLine2, ref string codesLine3);
        char GetSelectedCompany();
    }

    public interface IAnnuityPaymentScreen : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IApplicationFormsLinkScreen : IScreen
    {
        void UpdateScreen(string link);
    }

    public interface IBenefitDetailScreen : IScreen
    {
        /// <summary>
        /// Each Bind method gets the option list together with the detail the options belong to;
        /// only BindProductRelationCodes also gets the quote.
        /// </summary>
        void BindBenefitCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail);
        void BindBenefitWaitPeriodCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail);
        void BindCoverOptionCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail);
        void BindProductRelationCodes(Quote quote, IList<DataPair> codes, ClientBenefitDetail benefitDetail);
        void BindTakenOnCodes(IList<DataPair> codes, ClientBenefitDetail benefitDetail);
        void UpdateData(Quote quote, ClientBenefitDetail benefitDetail);
        void UpdateScreen(Quote quote, ClientBenefitDetail benefitDetail);
        void UpdateTerm(ClientBenefitDetail benefitDetail);
    }

    public interface IBenefitListScreen : IScreen
    {
        /// <summary>
        /// Both out values must be set by every implementation before it returns: the benefit comes
        /// back as a Guid and its detail as a string.
        /// </summary>
        void GetSelectedBenefit(out Guid benefitIndex, out string benefitDetailIndex);
        void UpdateScreen(Quote quote);
    }

    public interface IChangeUserPasswordScreen : IScreen
    {
        /// <summary>
        /// The user id travels in its DataItem wrapper, not as a bare string.
        /// </summary>
        void UpdateData(DataItem<string> userId);
        void UpdateScreen(DataItem<string> userId);
    }

    public interface IChildDetailsScreen : IScreen
    {
        void UpdateData(Client client, InsuredLife insuredLife);
        void UpdateScreen(Client client, InsuredLife insuredLife);
    }

    public interface IClaimPayoutScreen : IScreen
    {
        void BindTypeCodes(IList<DataPair> typeCodes);
        void UpdateData(ClaimPayoutPattern pattern);
        /// <summary>
        /// Only the pattern is written back; the benefit detail is passed to UpdateScreen alone.
        /// </summary>
        void UpdateScreen(ClientBenefitDetail benefitDetail, ClaimPayoutPattern pattern);
    }

    public interface IClientDetailScreen : IScreen
    {
        void UpdateScreen(Client owner);
    }

    public interface IClientPolicyListScreen : IScreen
    {
        ExistingQuoteView GetSelectedPolicy();
        void UpdateScreen(IList<ExistingQuoteView> policies);
    }

    public interface ICommissionScreen : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IConventionalAnnuityPolicyScreen : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IConversionDetails : IScreen
    {
        string GetSelectedPolicyNumber();
        void UpdateScreen(Quote quote, decimal totalApprovedPremium, decimal totalOtherPremium);
    }

    public interface IConversionPolicyList : IScreen
    {
        /// <summary>
        /// Takes no argument, so it works on whatever the screen itself holds or has selected.
        /// </summary>
        void DeleteFromList();
        IList<ConversionPolicyListView> GetSelectedConversions();
        void UpdateScreen(IList<ConversionPolicyListView> conversions);
    }

    public interface IConversionPolicySeqNoScreen : IScreen
    {
        /// <summary>
        /// The only UpdateData here that returns its value through a ref string rather than writing
        /// into a model object; the caller's string holds the entered policy number afterwards.
        /// </summary>
        void UpdateData(ref string policyNo);
        void UpdateScreen();
    }

    public interface IDynamicLifePaymentDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IDynamicLifePolicyDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IDynamicLifeQuoteDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IExistingInsuranceScreen : IScreen
    {
        void UpdateData(Person person);
        void UpdateScreen(Person person);
    }

    public interface IExistingQuoteSearchScreen : IScreen
    {
        IList<ExistingQuoteView> GetSelectedQuoteList();
        void UpdateScreen(IList<ExistingQuoteView> quotes);
    }

    public interface IExtendedFamilyDetailScreen : IScreen
    {
        void UpdateData(Client client, InsuredLife insuredLife);
        void UpdateScreen(Client client, InsuredLife insuredLife);
    }

    public interface IFCIPPolicyDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IFLIPPaymentDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IFLIPPolicyDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IFutureChoiceBenefitListScreen : IScreen
    {
        void GetSelectedBenefit(out Guid benefitIndex, out string benefitDetailId);
        /// <summary>
        /// The payment pattern comes back as a type code through an out parameter, separately from
        /// the selected benefit.
        /// </summary>
        void GetSelectedPaymentPattern(out string typeCode);
        void UpdateScreen(Quote quote);
    }

    public interface IFutureChoicePaymentDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IFutureChoicePolicyDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IFutureChoicePortfolioPreview : IScreen
    {
        /// <summary>
        /// Receives a DataSet instead of a model object.
        /// </summary>
        void UpdateScreen(DataSet portfolioView);
    }

    public interface IFutureChoiceQuoteListScreen : IScreen
    {
        /// <summary>
        /// Returns one key, while IReviewQuoteListScreen.GetSelected returns a list of them.
        /// </summary>
        PortfolioQuoteKey GetSelected();
        void UpdateScreen(IList<QuoteView> quotes);
    }

    public interface IInstitutionContactDetailScreen : IScreen
    {
        void UpdateData(Institution institution);
        void UpdateScreen(Institution institution);
    }

    public interface IInstitutionDetailScreen : IScreen
    {
        void UpdateData(Institution institution);
        void UpdateScreen(Institution institution);
    }

    public interface IInstitutionDownloadScreen : IScreen
    {
        IList<InstitutionDownloadView> GetSelectedList();
        bool IsPolicyDownload();
        void SetDefault(Institution owner);
        /// <summary>
        /// Both flags go in with the list; IsPolicyDownload then reports the choice the screen
        /// holds, and SetDefault takes the owner institution. IPersonDownloadScreen has the same
        /// shape for persons.
        /// </summary>
        void UpdateScreen(IList<InstitutionDownloadView> downloads, bool policyDownloadOnly, bool clientDownloadOnly);
    }

    public interface IInstitutionInsuredLifeScreen : IScreen
    {
        void UpdateData(InsuredLife insuredLife);
        void UpdateScreen(InsuredLife insuredLife);
    }

    public interface IInstitutionSearchScreen : IScreen
    {
        Institution GetSelectedInstitution();
        void UpdateScreen(InstitutionSearchCriteria criteria, IList<Institution> institutions);
    }

    public interface IInsuredLivesListScreen : IScreen
    {
        /// <summary>
        /// Settable as well as readable. The lives list work item reads it before deleting and
        /// stops when it is null, so a screen must leave it null when no life is selected.
        /// </summary>
        InsuredLife CurrLife { get; set; }
        /// <summary>
        /// Takes a screen id rather than message text.
        /// </summary>
        void DisplayUserMessage(string screenId);
        void UpdateData();
        void UpdateScreen();
    }

    public interface IIntermediaryScreen : IScreen
    {
        /// <summary>
        /// A method taking a flag, not a property, so the screen's edit state can be switched but
        /// not read back through this interface.
        /// </summary>
        void CanEdit(bool canEdit);
        void UpdateData(Intermediary intermediary);
        void UpdateScreen(Intermediary intermediary);
    }

    public interface IIntermediarySearchScreen : IScreen
    {
        Intermediary GetSelectedIntermediary();
        /// <summary>
        /// The criteria come in together with their results, so the screen can show both.
        /// </summary>
        void UpdateScreen(IntermediarySearchCriteria criteria, IList<Intermediary> intermediaries);
    }

    public interface IPackageClassSelectionScreen : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IParentDetailScreen : IScreen
    {
        void UpdateData(Client client, InsuredLife insuredLife);
        void UpdateScreen(Client client, InsuredLife insuredLife);
    }

    public interface IPersonContactDetailScreen : IScreen
    {
        void UpdateData(Person person);
        /// <summary>
        /// UpdateScreen also receives the owner client, while UpdateData writes back only into the
        /// person.
        /// </summary>
        void UpdateScreen(Person person, Client owner);
    }

    public interface IPersonDetailScreen : IScreen
    {
        void UpdateData(Person person);
        void UpdateScreen(Person person);
    }

    public interface IPersonDownloadScreen : IScreen
    {
        IList<PersonDownloadView> GetSelectedList();
        bool IsPolicyDownload();
        void SetDefault(Person owner);
        void UpdateScreen(IList<PersonDownloadView> downloads, bool policyDownloadOnly, bool clientDownloadOnly);
    }

    public interface IPersonInsuredLifeScreen : IScreen
    {
        void UpdateData(InsuredLife insuredLife);
        void UpdateScreen(InsuredLife insuredLife);
    }

    public interface IPersonSearchScreen : IScreen
    {
        Person GetSelectedPerson();
        void UpdateScreen(PersonSearchCriteria criteria, IList<Person> persons);
    }

    public interface IPremiumRatingScreen : IScreen
    {
        void UpdateData(Person person);
        void UpdateScreen(Person person);
    }

    public interface IPreviewDetails : IScreen
    {
        void UpdateScreen(Quote quote);
    }

    public interface IPrintHOScreen : IScreen
    {
        string GetPolicyNumber();
        void UpdateData();
        void UpdateScreen();
    }

    public interface IPrintLettersScreen : IScreen
    {
        void BindDocumentTypeCodes(IList<DataPair> documentTypes);
        /// <summary>
        /// The letter type comes back as a plain int, not as the DocumentID enum;
        /// IPrintingLettersScreen likewise takes its document type as an int.
        /// </summary>
        int GetLetterType();
        void UpdateScreen(Quote quote);
    }

    public interface IPrintingLettersScreen : IScreen
    {
        /// <summary>
        /// The report model is named in full because the DalroRel.Model import would otherwise make
        /// Quote mean the capture model's quote.
        /// </summary>
        void UpdateScreen(int documentType, DalroRel.Reports.Model.Quote quoteReport);
    }

    public interface IPrintingQuoteScreen : IScreen
    {
        /// <summary>
        /// Two overloads tell the portfolio report apart from the quote report; both types come
        /// from DalroRel.Reports.Model, not the capture model.
        /// </summary>
        void UpdateScreen(DalroRel.Reports.Model.Portfolio portfolioReport);
        void UpdateScreen(DalroRel.Reports.Model.Quote quoteReport);
    }

    public interface IQuoteListScreen : IScreen
    {
        /// <summary>
        /// The same flag dictionary, keyed by string, appears on all three quote list screens.
        /// </summary>
        IDictionary<string, bool> GetPortfiolioTransferFlag();
        ExistingQuoteView GetSelectedQuote();
        /// <summary>
        /// Takes the exported quote as an XML string.
        /// </summary>
        void Save3rdPartySelectedQuote(string exportedQuoteXml);
        void UpdateScreen(IList<ExistingQuoteView> quotes);
    }

    public interface IQuoteTransferListScreen : IScreen
    {
        IDictionary<string, bool> GetPortfiolioTransferFlag();
        /// <summary>
        /// Shows TransferQuoteView items but returns the selection as a QuoteView.
        /// </summary>
        QuoteView GetSelectedQuote();
        void UpdateScreen(IList<TransferQuoteView> quotes);
    }

    public interface IReviewQuoteListScreen : IScreen
    {
        IDictionary<string, bool> GetPortfiolioTransferFlag();
        IList<PortfolioQuoteKey> GetSelected();
        void UpdateScreen(IList<ReviewQuoteView> quotes);
    }

    public interface ISpecialQuoteDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface ITermAssuranceBenefitDetails : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface ITermAssurancePolicyDetailsScreen : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }

    public interface IUserDetailScreen : IScreen
    {
        /// <summary>
        /// Has an UpdateScreen but no UpdateData, so nothing is written back through this
        /// interface.
        /// </summary>
        void UpdateScreen(UserDetail user);
    }

    public interface IVariableAnnuityPolicyScreen : IScreen
    {
        void UpdateData(Quote quote);
        void UpdateScreen(Quote quote);
    }
}
