namespace DalroRel.GUI.Process.CaptureAnnuityInterestCodes
{
    using Util;
    using Attributes;
    using Business.Service;
    using DalroRel.Interfaces.Screen;
    using Interfaces = GUI.Process.Interfaces;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// The Work item class for the Annuity Interest Codes screen.
    /// </summary>
    [WorkItemInd("AnnuityInterestCode","Annuity Interest Code")]
    public class AnnuityInterestCodesWorkItem : AbstractWorkItem
    {
        #region Constants
        /// <summary>
        /// The id of the work item.
        /// </summary>
        public const string ID = "AnnuityInterestCodes";

        /// <summary>
        /// The id of the screen the work item is using.
        /// </summary>
        public const string SCREEN_ID = "AnnuityInterestCodes";

        /// <summary>
        /// The default text to appear in the menu item.
        /// </summary>
        public const string TEXT = "Interest codes";

        /// <summary>
        /// The default hint to appear in the status bar.
        /// </summary>
        public const string HINT = "Display the Annuity Interest Code screen";

        /// <summary>
        /// The default image for the corresponding menu item.
        /// </summary>
        public const int IMAGEINDEX = 6;

        /// <summary>
        /// The action id for the save button.
        /// </summary>
        public const string SAVE_ACTION_ID = "Save";
        #endregion

        #region Member Variables
        /// <summary>
        /// The company code selected.
        /// </summary>
        private char m_companyCode;

        /// <summary>
        /// First line of the reference space for Annuity Codes
        /// </summary>
        private string m_strAnnuityCodesLine1 = "";

        /// <summary>
        /// Second line of the reference space for Annuity Codes
        /// </summary>
        private string m_strAnnuityCodesLine2 = "";

        /// <summary>
        /// Third line of the reference space for Annuity Codes
        /// </summary>
        private string m_strAnnuityCodesLine3 = "";
        #endregion

        #region Constructors

        /// <summary>
        /// Instantiate a new instance of the AnnuityInterestCodesWorkItem class.
        /// </summary>
        /// <param name="process">The process controlling this work item.</param>
        public AnnuityInterestCodesWorkItem(Interfaces.IProcess process) : base(ID, SCREEN_ID, process) { }
        #endregion
        #region Properties

        /// <summary>
        /// The cast fails if the screen bound to this work item does not implement
        /// IAnnuityInterestCodesScreen.
        /// </summary>
        private IAnnuityInterestCodesScreen CurrentScreen
        {
            get { return (IAnnuityInterestCodesScreen)Screen; }
        }

        /// <summary>
        /// Access the first line of the reference space for annuity codes.
        /// </summary>
        public string AnnuityCodesLine1
        {
            get { return m_strAnnuityCodesLine1;}
        }

        /// <summary>
        /// Access the second line of the reference space for annuity codes.
        /// </summary>
        public string AnnuityCodesLine2
        {
            get { return m_strAnnuityCodesLine2;}
        }

        /// <summary>
        /// Access the third line of the reference space for annuity codes.
        /// </summary>
        public string AnnuityCodesLine3
        {
            get { return m_strAnnuityCodesLine3;}
        }

        /// <summary>
        /// Access the company code selected.
        /// </summary>
        public char CompanyCode
        {
            get { return m_companyCode;}
        }
        #endregion

        #region Overrides
        protected override void DeactivateInternal()
        {
            // The codes and company are copied off the screen on deactivation so the properties
            // still hold the last entered values after the screen is gone.
            CurrentScreen.GetAnnuityInterestCodes(ref m_strAnnuityCodesLine1,ref m_strAnnuityCodesLine2,ref m_strAnnuityCodesLine3);
            m_companyCode = CurrentScreen.GetSelectedCompany();
        }
        #endregion

        /// <summary>
        /// Returns the currently available companies for the intermediary.
        /// </summary>
        public IList<KeyValuePair> GetCompanies()
        {
            // Stays null if the lookup fails; callers should check ErrorList before using the
            // result.
            IList<KeyValuePair> list = null;
            LookupService service = new LookupService();
            ErrorList.AddAll( service.GetCompanies(out list) );
            return list;
        }
        #region Actions
        /// <summary>
        /// Called to edit and validate the annuity fixed interest rate codes.
        /// </summary>
        /// <param name="actionId"></param>
        [ActionItem(SAVE_ACTION_ID, "Save", "Save", 0)]
        private void DoSave(string actionId)
        {
            // Cleared first so errors from an earlier save do not block this one or show again.
            this.ErrorList.Clear();
            string strAnnuity = string.Empty;
            string strAnnuity2 = string.Empty;
            string strAnnuity3 = string.Empty;
            //get the fields from the UI
            this.CurrentScreen.GetAnnuityInterestCodes(ref strAnnuity,ref strAnnuity2,ref strAnnuity3);
            char chrCompanyCode = this.CurrentScreen.GetSelectedCompany();

            // Validation runs on the three lines separately and with the company; saving only
            // happens if none of them raised an error.
            QuoteService quote = new QuoteService();
            this.ErrorList.AddAll( ID, quote.ValidateAnnuityInterestCodes(chrCompanyCode,strAnnuity,strAnnuity2,strAnnuity3) );

            if( !this.ErrorList.HasError )
            {
                // The three lines are joined with no separator, so the stored value is simply
                // their concatenation, for example "AB" + "CD" + "" gives "ABCD".
                StringBuilder sbCodes = new StringBuilder();
                sbCodes.Append(strAnnuity);
                sbCodes.Append(strAnnuity2);
                sbCodes.Append(strAnnuity3);
                LookupService lookup = new LookupService();
                //save the interest codes
                this.ErrorList.AddAll( ID, lookup.SaveAnnuityInterestCodes(sbCodes.ToString()));
            }
            // Warnings from validation or saving suppress the success message even though the save
            // itself went ahead.
            if( !this.ErrorList.HasError && !this.ErrorList.HasWarning )
            {
                //success save
                this.ErrorList.Add("/Annuity/AnnuityInterestCodeSaveSuccess");
            }
        }
        #endregion
    }
}
