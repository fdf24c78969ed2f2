/*
 * Captures a term assurance quote through eight work items that all share one temporary quote,
 * each loading it, changing it and storing it back. The process registers the work items and
 * starts on the insured lives list. On entry it shows the special quote details item, and on a
 * confirmed cancel it deletes the temporary quote and pops. The benefit details and policy details
 * items load, initialise and store the quote on activation, then read their screen into it,
 * process it and store it again on deactivation. The benefit list item opens a benefit maintenance
 * process and takes back the key that process ends with, and the policy details item reruns
 * service rules whenever a policy field changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;
using DalroRel.Business.Service;
using DalroRel.GUI.Process.CaptureDynamicLife;

namespace DalroRel.GUI.Process.CaptureTermAssurance
{
    /// <summary>
    /// All work items are built once in the constructor and kept for the life of the process.
    /// </summary>
    [ProcessInd("Capture Term Assurance", "Tasks", "Details")]
    public class CaptureTermAssuranceProcess : AbstractQuoteProcess
    {
        #region Work Items
        private SpecialQuoteDetailsWorkItem m_specialQuoteDetailsItem = null;
        private InsuredLivesListWorkItem m_insuredLivesListItem = null;
        private QuoteDetailsWorkItem m_quoteDetailsItem = null;
        private DynamicLifePaymentDetailsWorkItem m_paymentDetails = null;
        private TermAssurancePolicyDetailsWorkItem m_policyDetails = null;
        private CommissionWorkItem m_commissionWorkItem = null;
        private EHPBenefitListWorkItem m_benefitListWorkItem = null;
        /// <summary>
        /// Declared as the abstract preview type, but it holds a dynamic life preview work item.
        /// </summary>
        private AbstractPreviewDetailsWorkItem m_previewWorkItem = null;
        #endregion Work Items

        public CaptureTermAssuranceProcess(IProcessController controller)
            : base(controller)
        {
            this.m_specialQuoteDetailsItem = new SpecialQuoteDetailsWorkItem(this);
            this.m_insuredLivesListItem = new InsuredLivesListWorkItem(this);
            this.m_quoteDetailsItem = new QuoteDetailsWorkItem(this);
            this.m_paymentDetails = new DynamicLifePaymentDetailsWorkItem(this);
            this.m_policyDetails = new TermAssurancePolicyDetailsWorkItem(this);
            this.m_benefitListWorkItem = new EHPBenefitListWorkItem(this);
            this.m_commissionWorkItem = new CommissionWorkItem(this);
            this.m_previewWorkItem = new DynamicLifePreviewDetailsWorkItem(this);

            this.AddWorkItem(this.m_specialQuoteDetailsItem); // "SpecialQuoteDetails" : CaptureSpecialQuoteDetails
            this.AddWorkItem(this.m_insuredLivesListItem);    // "InsuredLivesList" : InsuredLives
            this.AddWorkItem(this.m_quoteDetailsItem);        // "QuoteDetails" : CapturePrimaryDetailsProcess:QuoteDetails
            this.AddWorkItem(this.m_paymentDetails);          // "PaymentDetails" : CapturePrimaryDetails:PaymentDetails
            this.AddWorkItem(this.m_policyDetails);           // "PolicyDetails" : CapturePrimaryDetails:PolicyDetails
            this.AddWorkItem(this.m_benefitListWorkItem);     // "BenefitsList" : CapturePrimaryDetails:IncludeBenefits
            this.AddWorkItem(this.m_commissionWorkItem);      // "Commission" : CaptureCommission
            this.AddWorkItem(this.m_previewWorkItem);

            // The process starts on the insured lives list, not on the first work item added.
            this.ActiveItem = this.m_insuredLivesListItem;
        }

        #region Process Activate and Deactivate
        protected override void EnterInternal()
        {
            //In case of editing existing quote, AbstractQuoteProcess's method will initialize
            ShowSpecialQuoteDetailsWorkItem(this.m_specialQuoteDetailsItem);
        }
        #endregion Process Activate and Deactivate      

        #region Action Handlers
        /// <summary>
        /// Builds a three-part confirmation from catalogue messages and offers Yes/No;
        /// OptionSelected handles the answer.
        /// </summary>
        [ActionItem("NewQuoteCancel", "Cancel", "Cancel this process and close the screen.", (int)ImageList.Cancel)]
        private void NewQuoteGoBack(string actionId)
        {
            UserMessageProcess userMessageProcess = new UserMessageProcess(this.Controller);

            StringBuilder message = new StringBuilder();
            message.Append((MsgAgent.Instance.GetErrorMsg("/General/MessageCancelProcess")).ToString() );
            message.Append(Environment.NewLine);
            message.Append((MsgAgent.Instance.GetErrorMsg("/General/MessageDataWillBeLost")).ToString());
            message.Append(Environment.NewLine);
            message.Append(Environment.NewLine);
            message.Append((MsgAgent.Instance.GetErrorMsg("/General/MessageContinueCancel")).ToString());
            userMessageProcess.Message = message.ToString();
            userMessageProcess.MessageOption = new ProcessItemInfo[] {  UserMessageOption.YES,  
                            UserMessageOption.NO };
            this.EnterProcess(userMessageProcess, new ProcessPoppedHandler(OptionSelected), null);            
        }
        #endregion Action Handlers
        #region WorkItem Handler

        /// <summary>
        /// The body is empty; each attribute binds a work item id to its label, hint and image. The
        /// "EHPBenefitList" and "PolicyDetails" ids match the ID constants of the work item classes
        /// below.
        /// </summary>
        [WorkItemSelection("SpecialQuoteDetails", "Special Quote", "Special Quote", (int) ImageList.Task)]
        [WorkItemSelection("InsuredLivesList", "Insured lives", "Show all insured lives for this Quote", (int)ImageList.Task)]
        [WorkItemSelection("QuoteDetails", "Quote", "Quote", (int)ImageList.Task)]
        [WorkItemSelection("PaymentDetails", "Payment details", "Payment details", (int)ImageList.Task)]
        [WorkItemSelection("PolicyDetails", "Policy details", "Policy details", (int)ImageList.Task)]
        [WorkItemSelection("EHPBenefitList", "Benefits", "Show all benefits for this Quote", (int)ImageList.Task)]
        [WorkItemSelection("Commission", "Commission details", "Commission details", (int)ImageList.Task)]
        [WorkItemSelection("PreviewDetails", "Preview details", "Preview details", (int)ImageList.Task)]
        private void WorkItemSelection(string detailId)
        {
        }
        
        #endregion WorkItem Handlers

        private void OptionSelected(IProcess srcProcess, params object[] state)
        {
            // Only Yes discards the temporary quote and closes the process; No leaves the capture
            // open.
            if (((UserMessageProcess)srcProcess).SelectedOption == UserMessageOption.YES)
            {
                this.DeleteTempQuote();
                this.PopProcess();
            }
        }
    }
   

    #region Quote Detail Work Item
    /// <summary>
    /// The work item id and the screen id are the same string.
    /// </summary>
    [WorkItemInd("Benefits", "Benefit List")]
    public class BenefitDetailsWorkItem : AbstractQuoteWorkItem
    {
        public const string ID = "TermAssuranceBenefitDetails";
        public const string SCREEN_ID = "TermAssuranceBenefitDetails";
        public const string TEXT = "Benefit";
        public const string HINT = "Benefit Details for this quote";
        public const int IMAGEINDEX = (int)ImageList.Task;

        public BenefitDetailsWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        #region Process Activate and Deactivate
        /// <summary>
        /// Initialisation runs before the store, so both the stored copy and the screen reflect the
        /// initialised benefit.
        /// </summary>
        protected override void ActivateInternal()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            this.InitWorkItem(new CaptureQuoteCtx(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
            this.CurrentScreen.UpdateScreen(quote);
        }

        protected override void DeactivateInternal()
        {
            Quote quote;
            DalroRelResultList resultList = this.GetTempQuote(out quote);

            // On a failed load it stops before reading the screen or storing, so the stored quote
            // is left as it was.
            if (resultList.HasError)
            {
                this.ErrorList.AddAll(resultList);
                return;
            }

            // Screen values are applied before processing, so ProcessBenefit sees the user's
            // edits.
            this.CurrentScreen.UpdateData(quote);
            this.ProcessWorkItem(new CaptureQuoteCtx(quote));

            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        #endregion Process Activate and Deactivate       

        #region WorkItem Implementation

        public override void InitWorkItem(ProcessCtx ctx)
        {
            // The quote is taken from the context under the "_QUOTE_" key that CaptureQuoteCtx
            // supplies.
            Quote quote = ctx["_QUOTE_"] as Quote;
             QuoteService quoteSvc = new QuoteService();
             // Initialises the first detail of the basic benefit with isNew false, so the basic
             // benefit needs at least one detail. The base initialisation runs afterwards.
             this.ErrorList.AddAll(quoteSvc.InitialiseBenefit(quote, quote.Benefits.BasicBenefit.BenefitDetailList[0], false));
             base.InitWorkItem(ctx);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;            
            QuoteService quoteSvc = new QuoteService();
            // Processes the whole benefit collection rather than a single detail.
            this.ErrorList.AddAll(quoteSvc.ProcessBenefit(quote, quote.Benefits));
        }
        #endregion
        #region Private Members

        /// <summary>
        /// An explicit cast, so it throws InvalidCastException if the bound screen does not
        /// implement this interface.
        /// </summary>
        private ITermAssuranceBenefitDetails CurrentScreen
        {
            get
            {
                return (ITermAssuranceBenefitDetails)this.Screen;
            }
        }

        /// <summary>
        /// Returns null when the code is null or the lookup reports an error. Lookup results are
        /// added to ErrorList in both cases.
        /// </summary>
        public string GetInsuredLifeDescription(string prodRelCode)
        {
            if (prodRelCode == null)
            {
                return null;
            }

            // This will be used to obtain the description to be displayed on the IncludeBenefit screen
            LookupService lookupSvc = new LookupService();
            string prodRelCodeDescription;
            DalroRelResultList resultList = lookupSvc.GetProductRelationCodeDescription(prodRelCode, out prodRelCodeDescription);

            this.ErrorList.AddAll(resultList);

            if (resultList.HasError)
            {
                return null;
            }

            return prodRelCodeDescription;
        }
        #endregion Private Members
    }
    #endregion Quote Detail Work Item

    #region EHP Benefit List Work Item
    [WorkItemInd("Benefits", "Benefit Tasks")]
    public class EHPBenefitListWorkItem : AbstractBenefitListWorkItem
    {
        public const string ID = "EHPBenefitList";
        public const string SCREEN_ID = "EHPBenefitList";
        public const string TEXT = "Benefits";
        public const string HINT = "Show all benefits for this Quote";
        public const int IMAGEINDEX = (int) ImageList.Task;

        public EHPBenefitListWorkItem(AbstractQuoteProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        /// <summary>
        /// For a new benefit no indexes are passed, so the maintenance process works without an
        /// existing detail. benefitDetail is only read when isNew is false.
        /// </summary>
        public override void GotoBenefitMaintenanceProcess(bool isNew, ClientBenefitDetail benefitDetail)
        {
            EHPBenefitMaintenance.EHPBenefitMaintenanceProcess benefitMaintenanceProcess = new
            EHPBenefitMaintenance.EHPBenefitMaintenanceProcess(this.Process.Controller);

            benefitMaintenanceProcess.CurrentQuoteKey = this.CurrentQuoteKey;
            benefitMaintenanceProcess.IsNew = isNew;

            if (isNew == false)
            {
                benefitMaintenanceProcess.CurrentBenefitIndex = benefitDetail.OwningBenefit.ObjectId;
                benefitMaintenanceProcess.CurrentBenefitDetailIndex = benefitDetail.ObjectId;
            }

            // ProcessReturned runs when the maintenance process pops.
            EnterProcess(benefitMaintenanceProcess, new ProcessPoppedHandler(ProcessReturned));
        }

        public void ProcessReturned(IProcess process, params object[] state)
        {
            EHPBenefitMaintenance.EHPBenefitMaintenanceProcess benefitMaintenanceProcess = (EHPBenefitMaintenance.EHPBenefitMaintenanceProcess)process;

            // Adopts the key the maintenance process ends with, so later temporary-quote reads in
            // this item use that key.
            this.CurrentQuoteKey = benefitMaintenanceProcess.CurrentQuoteKey;
        }

        private IBenefitListScreen CurrentScreen
        {
            get
            {
                return (IBenefitListScreen)this.Screen;
            }
        }

        /// <summary>
        /// Returns null when the quote has no benefit collection or the screen reports no
        /// selection. No selection means an empty Guid or an empty-string detail index; the detail
        /// is looked up by its string index.
        /// </summary>
        public override ClientBenefitDetail GetSelectedBenefitDetail(Quote currQuote)
        {
            // This operation depend on the implement of EHP_Attr
            Guid benefitIndex;
            string benefitDetailIndex;
            if (currQuote.Benefits != null)
            {
                this.CurrentScreen.GetSelectedBenefit(out benefitIndex, out benefitDetailIndex);

                if (benefitIndex == Guid.Empty || benefitDetailIndex == "")
                {
                    return null;
                }                
                return currQuote.Benefits.GetBenefit(benefitIndex).BenefitDetailList.GetBenefitDetail(benefitDetailIndex);
            }
            return null;
        }

        public override void InitWorkItem(ProcessCtx ctx)
        {
            base.InitWorkItem(ctx);
        }

        #region Process Activate and Deactivate
        /// <summary>
        /// Follows the same load, initialise, store and refresh order as the other items; the
        /// load's own results are not added to ErrorList.
        /// </summary>
        protected override void ActivateInternal()
        {
            Quote quote;
            this.GetTempQuote(out quote);

            this.InitWorkItem(new CaptureQuoteCtx(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
            this.CurrentScreen.UpdateScreen(quote);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;
            QuoteService quoteSvc = new QuoteService();
            // Processes the whole benefit collection, the same call the benefit details item uses.
            this.ErrorList.AddAll(quoteSvc.ProcessBenefit(quote, quote.Benefits));
        }

        #endregion Process Activate          
    }
    #endregion EHP Benefit List Work Item

    #region Policy Details WorkItem
    /// <summary>
    /// Its ID "PolicyDetails" is the id registered in the process's selection attributes.
    /// </summary>
    public class TermAssurancePolicyDetailsWorkItem : AbstractQuoteWorkItem
    {
        #region Constants

        public const string ID = "PolicyDetails";
        public const string SCREEN_ID = "TermAssurancePolicyDetails";
        public const string TEXT = "Policy details";
        public const string HINT = "Policy details";
        public const int IMAGEINDEX = (int)ImageList.Task;

        #endregion Constants

        public TermAssurancePolicyDetailsWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        #region Private Methods

        private ITermAssurancePolicyDetailsScreen CurrentScreen
        {
            get
            {
                return (ITermAssurancePolicyDetailsScreen)this.Screen;
            }
        }
        #endregion Private Methods

        #region Work Item Implementation
        /// <summary>
        /// Unlike the benefit details item, it does not call base.InitWorkItem.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;
            QuoteService quoteSvc = new QuoteService();
            
            // Determine and set indicators to disable/enable fields
            this.ErrorList.AddAll(quoteSvc.InitialiseDynamicLifePolicyDetails(quote));
        }

        #endregion Work Item Implementation

        #region Process Activate And Deactivate Function

        protected override void ActivateInternal()
        {
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            this.InitWorkItem(new CaptureQuoteCtx(quote));
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
            this.CurrentScreen.UpdateScreen(quote);
        }

        protected override void DeactivateInternal()
        {
            // Cleared first, so the list holds only this deactivation's results. Load errors are
            // recorded but do not stop the update and store steps.
            this.ErrorList.Clear();

            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            this.CurrentScreen.UpdateData(quote);
            this.ProcessWorkItem(new CaptureQuoteCtx(quote));

            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;            
            QuoteService quoteSvc = new QuoteService();
            // The policy details are processed before the lives are linked, so the linking sees
            // the processed policy data.
            this.ErrorList.AddAll(quoteSvc.ProcessDynamicLifePolicyDetails(quote));

            // Link all lives to H1 benefit if one life exists and single life flag is true.
            this.ErrorList.AddAll(quoteSvc.LinkLivesToH1Benefit(quote));
        }

        #endregion Process Activate And Deactivate Function

        #region Public Methods

        /// <summary>
        /// Returns null after copying the errors to ErrorList when loading the quote reaches
        /// Exception severity. Lower severities carry on to the lookup, and its results are
        /// collected only in the local list.
        /// </summary>
        public DynamicLifePolicyDetailLookupData GetLookupData()
        {
            DalroRelResultList errors = new DalroRelResultList();
            Quote quote;
            QuoteService quoteService = new QuoteService();

            // Apply UI data to the quote
            errors.AddAll(quoteService.GetTemporaryQuote(this.CurrentQuoteKey, out quote));

            if (errors.ErrorLevel == Severity.Exception)
            {
                this.ErrorList.AddAll(errors);
                return null;
            }

            DynamicLifePolicyDetailLookupData lookupData;

            LookupService lookupService = new LookupService();
            DalroRelResultList resultList = lookupService.GetDynamicLifePolicyDetailLookupData(quote, out lookupData);

            errors.AddAll(resultList);

            return lookupData;
        }

        /// <summary>
        /// Field-change handlers share one order. Screen data goes into the quote before the
        /// service rule, the screen is refreshed after it to show what the rule changed, and the
        /// store comes last so the next load sees those changes.
        /// </summary>
        public void PolicyOptionsChanged()
        {
            Quote quote;

            // Apply UI data to the quote
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();

            this.ErrorList.AddAll(quoteService.DynamicLifePolicyOptionChanged(quote));

            // Update UI as required by the business rule changes
            this.CurrentScreen.UpdateScreen(quote);

            // Store Quote for next use
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Uses the same order as PolicyOptionsChanged, with the package-units rule in the middle.
        /// </summary>
        public void PackageUnitsChanged()
        {
            Quote quote;

            // Apply UI data to the quote
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            DalroRelResultList results = quoteService.DynamicLifePackageUnitsChanged(quote);
            this.ErrorList.AddAll(results);

            this.CurrentScreen.UpdateScreen(quote);

            // Store Quote for next use
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Uses the same order, with the basic-term rule in the middle.
        /// </summary>
        public void BasicTermChanged()
        {
            Quote quote;

            // Apply UI data to the quote
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            DalroRelResultList results = quoteService.DynamicLifeBasicTermChanged(quote);
            this.ErrorList.AddAll(results);

            this.CurrentScreen.UpdateScreen(quote);

            // Store Quote for next use
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Uses the same order, with the sum-insured rule in the middle.
        /// </summary>
        public void SumInsuredChanged()
        {
            Quote quote;
            // Apply UI data to the quote
            this.ErrorList.AddAll(this.GetTempQuote(out quote));
            this.CurrentScreen.UpdateData(quote);

            QuoteService quoteService = new QuoteService();
            DalroRelResultList results = quoteService.DynamicLifeSumInsuredChanged(quote);
            this.ErrorList.AddAll(results);

            this.CurrentScreen.UpdateScreen(quote);

            // Store Quote for next use
            this.ErrorList.AddAll(this.StoreTempQuote(quote));
        }

        /// <summary>
        /// Maps 1199 to 99 and otherwise uses integer division. Example: 120 gives 10, and 125 also
        /// gives 10.
        /// </summary>
        public int GetTermAsYears(int termInMonths)
        {
            if (termInMonths == 1199)
            {
                return 99;
            }
            return termInMonths / 12;
        }

        /// <summary>
        /// Maps 99 to 1199 and otherwise multiplies by 12. Example: 10 gives 120, so 125 months
        /// taken through GetTermAsYears and back comes out as 120.
        /// </summary>
        public int GetTermAsMonths(int termInYears)
        {
            if (termInYears == 99)
            {
                return 1199;
            }
            return termInYears * 12;
        }

        /// <summary>
        /// Results from both the load and the service call go to ErrorList. The returned text is
        /// whatever the service writes to its out argument.
        /// </summary>
        public string GetTermDisplay()
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Quote quote;
            QuoteService quoteService = new QuoteService();

            resultList.AddAll(this.GetTempQuote(out quote));

            string decription;
            resultList.AddAll(quoteService.GetPackagePremiumTermDisplay(quote, out decription));
            this.ErrorList.AddAll(resultList);

            return decription;
        }

        /// <summary>
        /// coverOptionCodes starts as null and is then set to whatever GetCoverOptionCodes outputs.
        /// </summary>
        public void LoadCoverOptionCodes(out IList<DataPair> coverOptionCodes)
        {
            // Default the return value to null
            coverOptionCodes = null;

            // Create and fill a quote object based on the quote data that has
            // been collected
            Quote quote;
            this.ErrorList.AddAll(this.GetTempQuote(out quote));

            LookupService lookupService = new LookupService();
            // A throwaway detail that carries only the basic benefit's code into the lookup. It is
            // never added to the quote.
            ClientBenefitDetail tempClientBenefitDetail = new ClientBenefitDetail();
            tempClientBenefitDetail.OwningBenefit.BenefitCode.Val = quote.Benefits.BasicBenefit.BenefitCode.Val;

            // The false argument is passed unchanged to the lookup service.
            DalroRelResultList results = lookupService.GetCoverOptionCodes(quote, tempClientBenefitDetail, false, out coverOptionCodes);
            this.ErrorList.AddAll(results);
        }

        #endregion Public Methods
    }
    #endregion             
}
