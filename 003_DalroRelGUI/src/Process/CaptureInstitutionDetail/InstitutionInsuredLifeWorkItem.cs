/*
 * Work item for the institution's insured-life screen in quote flows. It keeps one InsuredLife,
 * which InitWorkItem fetches from the temporary quote by quote key only while none is held.
 * Activation shows it, and InsuredLifeChanged sends screen values through QuoteService validation
 * and back. On deactivation in FLIP flows it initialises FLIP data for qualifying non-owner lives
 * and points the process's CurrentInstitution at the life's client. The owning process reads
 * CurrentInsuredLife when saving.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Resource;
using DalroRel.GUI.Attributes;

using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;

using DalroRel.Business.Service;


namespace DalroRel.GUI.Process.CaptureInstitutionDetail
{
    [WorkItemInd("Insured Details", "Insured Details")]
    public class InstitutionInsuredLifeWorkItem : AbstractInstitutionDetailWorkItem
    {
        #region Constants

        public new const string ID = "InsuredLife";
        public const string SCREEN_ID = "InstitutionInsuredLife";

        public new const string TEXT = "Insured details";
        public new const string HINT = "";
        public new const int IMAGEINDEX = (int)ImageIndex.InsuredLife;
        #endregion

        #region Attributes
        /// <summary>
        /// Null until InitWorkItem finds or creates a life; once set it is never reloaded, so edits
        /// survive switching screens.
        /// </summary>
        private InsuredLife m_insuredLife;
        /// <summary>
        /// Set by the process on entry; used both to find the life and to load the quote for
        /// lookups.
        /// </summary>
        private QuoteKey m_currentQuoteKey;
        #endregion

        #region Constructors
        public InstitutionInsuredLifeWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }
        #endregion

        #region Properties
        #region Screen properties
        IInstitutionInsuredLifeScreen CurrentScreen
        {
            get
            {
                return (IInstitutionInsuredLifeScreen)Screen;
            }
        }
        #endregion
        public InsuredLife CurrentInsuredLife
        {
            get { return m_insuredLife; }
            set { m_insuredLife = value; }
        }

        #region Process properties
        /// <summary>
        /// Assumes the owner is a CaptureInstitutionDetailProcess; any other process throws
        /// InvalidCastException here.
        /// </summary>
        private CaptureInstitutionDetailProcess CurrentProcess
        {
            get { return (CaptureInstitutionDetailProcess)Process; }
        }
        #endregion
        #endregion

        #region Events and Validation

        #region Events
        /// <summary>
        /// Errors are added without clearing, so results from earlier changes stay on the list.
        /// </summary>
        public void InsuredLifeChanged()
        {
            InsuredLife insuredLife = this.CurrentInsuredLife;

            CurrentScreen.UpdateData(insuredLife);

            //Business Logic - child-parent rules
            QuoteService service = new QuoteService();

            ErrorList.AddAll(service.InsuredLifeChangedValidation(insuredLife));
            CurrentScreen.UpdateScreen(insuredLife);
        }

        #region 20070501 - Quote (Proposal) revisited
        public QuoteKey CurrentQuoteKey
        {
            set { m_currentQuoteKey = value; }
            get { return m_currentQuoteKey; }
        }

        #endregion

        #endregion
        #endregion


        #region AbstractWorkItem

        /// <summary>
        /// The institution's life on the temporary quote, or a new one for an institution not on
        /// it yet.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            // Fetches only while no life is held, so later activations keep the edited life.
            if (m_insuredLife == null) m_insuredLife = GetQuoteLife(m_currentQuoteKey, CurrentInstitution, null);
        }

        protected override void ActivateInternal()
        {
            
            //Set Screen Title
            ScreenTitle = TEXT;
            
            InitWorkItem(null);
            
            
            // With no life found the screen is left as it was.
            if (m_insuredLife != null)
            {
                CurrentScreen.UpdateScreen(m_insuredLife);
            }
        }
        protected override void DeactivateInternal()
        {
            // Screen values are copied into the life in every flow; the FLIP steps below run only
            // when the process came from a FLIP quote.
            CurrentScreen.UpdateData(CurrentInsuredLife);
            
            Quote temporaryQuote = null;

            
            if (CurrentProcess.FromFLIPQuote)
            {
                //Business Logic - child-parent rules
                QuoteService quoteService = new QuoteService();
                ErrorList.AddAll(quoteService.GetTemporaryQuote(CurrentQuoteKey, out temporaryQuote));
                
                // An empty ProductRelationCode does not start with "V". Only non-owner lives whose
                // code does not start with "V" are initialised.
                if (!(bool)CurrentInsuredLife.IsOwner && (string.IsNullOrEmpty(CurrentInsuredLife.ProductRelationCode.Val) || CurrentInsuredLife.ProductRelationCode.Val.Substring(0, 1) != "V"))
                {
                    // Example: a non-owner life with code "VA" is skipped, while one with code
                    // "M1" or no code is initialised; owner lives are never initialised here.
                    ErrorList.AddAll(quoteService.InitialiseFLIPInsuredLife(CurrentInsuredLife, false));

                    //Open Client Maintenance
                    CurrentProcess.CurrentInstitution = (Institution)CurrentInsuredLife.InsuredClient;
                }
                
            }
            
            
        }
        #endregion

        #region Lookup data
        /// <summary>
        /// packageClass stays empty when the quote fails to load, has errors, is null or has no
        /// package class, and the lookup still runs with that empty value.
        /// </summary>
        public InsuredLifeLookupData GetInsuredLifeLookupData()
        {
            Quote temporaryQuote = null;
            InsuredLifeLookupData temp = null;
            string packageClass = string.Empty;

            LookupService entityService = new LookupService();

            QuoteService quoteService = new QuoteService();
            if (!quoteService.GetTemporaryQuote(m_currentQuoteKey, out temporaryQuote).HasError && temporaryQuote != null && temporaryQuote.PackageClass.HasValue)
            {
                packageClass = (string)temporaryQuote.PackageClass;
            }

            DalroRelResultList results = entityService.GetInsuredLifeLookupData(packageClass, out temp);
            ErrorList.AddAll(results);
            return temp;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Reads the name from the insured life's client, not from CurrentInstitution, casting it
        /// to Institution; the bracket format matches the contact screen's heading.
        /// </summary>
        public string InstitutionName
        {
            get
            {
                if (CurrentInsuredLife == null)
                {
                    return "";
                }
                Institution institution = (Institution)CurrentInsuredLife.InsuredClient;
                if (institution == null)
                {
                    return "";
                }

                string temp = "";

                if (!institution.Name.HasValue)
                {
                    temp = "[Insitution Name Not Entered]";
                }
                else
                {
                    temp = "[" + institution.Name + "]";
                }

                return temp;
            }
        }

        /// <summary>
        /// Delegates to the owning process, so it reflects the flag at the time it is read.
        /// </summary>
        public bool FromFLIPQuote
        {
            get { return CurrentProcess.FromFLIPQuote;}
        }
        #endregion
    }
}
