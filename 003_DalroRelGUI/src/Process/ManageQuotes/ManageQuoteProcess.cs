/*
 * Hosts the four quote-management work items (intermediary, owner, quote list, policy list) and
 * keeps the application context in step with them. When a work item is selected, its handler
 * writes the other item's current value into AppContext and reads its own value back out of it.
 * This makes the context the shared channel between the items. The constructor hides the quote
 * list's "MelnoFen" action when no install directory is found in the current user's registry. It
 * then opens on the owner item, seeded from the context.
 */
using System;
using System.Collections.Generic;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.App;

using DalroRel.Model;


namespace DalroRel.GUI.Process.ManageQuotes
{
    [ProcessInd("Manage Quotes", "Tasks","Details")]
    public class ManageQuoteProcess : AbstractProcess 
    {

        #region Private Member Fields

        private IntermediaryWorkItem    m_intermediaryItem  = null;
        private OwnerWorkItem           m_ownerItem         = null;
        private QuoteListWorkItem       m_quoteItem         = null;
        private PolicyListWorkItem       m_policyItem         = null;

        #endregion


        #region Constructors

        public ManageQuoteProcess(IProcessController controller) : this(controller, false) { }

        public ManageQuoteProcess(IProcessController controller, bool removeIfReplaced)
            : base(controller, removeIfReplaced)
        {

            //determine if melnofen is configured to be downloaded and viewed
            Microsoft.Win32.RegistryKey regconnect = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Evlevo IT Services\MelnoFen");

            String CapPath = "";

            // If the key is absent, CapPath stays empty. Convert.ToString also returns an empty
            // string for a missing value, so both cases hide the action below.
            if (regconnect != null) CapPath = Convert.ToString(regconnect.GetValue("InstallDir"));

            m_intermediaryItem = new IntermediaryWorkItem(this);
            m_ownerItem = new OwnerWorkItem(this);
            m_quoteItem = new QuoteListWorkItem(this);

            // modify quote list to remove the ReviewInCap option if melnofen is not configured
            if (CapPath == null || CapPath.Length == 0) m_quoteItem.ActionStateList["MelnoFen"].Visible = false;

            m_policyItem = new PolicyListWorkItem(this);

            AddWorkItem(m_intermediaryItem);
            AddWorkItem(m_ownerItem);
            AddWorkItem(m_quoteItem);
            AddWorkItem(m_policyItem);

            // The owner item is active first. Work items are added in the order intermediary,
            // owner, quotes, policies.
            ActiveItem = m_ownerItem;

            m_intermediaryItem.CurrentIntermediary = Controller.App.AppContext.ActiveIntermediary;
           
            m_ownerItem.CurrentOwner = Controller.App.AppContext.ActiveClient;
        }

        #endregion

        #region Properties

        public Intermediary GetIntermediary()
        {
            return m_intermediaryItem.CurrentIntermediary;
        }

        public Client GetOwner()
        {
            return m_ownerItem.CurrentOwner;
        }

        public void SetOwner(Client client)
        {
            m_ownerItem.CurrentOwner = client;
        }

        public void SetQuoteItemActive()
        {
            ActiveItem = m_quoteItem;
        }
        #endregion

        #region Required Actions

        [ActionItem("Back", "Go back", "50006", 5)]
        private void ManageQuoteGoBack(String actionId)
        {

            // Changes still on the active screen are pulled into its work item before the
            // intermediary is copied to the context. Only then is the process popped.
            ActiveItem.UpdateDataFromScreen();
            Controller.App.AppContext.ActiveIntermediary = GetIntermediary();
            
            PopProcess();
        }

        #endregion
        
        #region Workitem Selection

        [WorkItemSelection("Intermediary", "Intermediary", "Selected intermediary details", 6)]
        private void IntermediarySelected(String detailId)
        {
            // The owner is saved to the context before the intermediary item is refreshed from it,
            // so switching items loses neither selection.
            Controller.App.AppContext.ActiveClient = GetOwner();
            m_intermediaryItem.CurrentIntermediary = Controller.App.AppContext.ActiveIntermediary;
        }

        [WorkItemSelection("SelectedOwner", "Client", "Selected owner details", 6)]
        private void OwnerSelected(String detailId)
        {
            Controller.App.AppContext.ActiveIntermediary = GetIntermediary();
            // This mirrors IntermediarySelected: the intermediary goes out to the context, and the
            // owner is read back in.
            m_ownerItem.CurrentOwner = Controller.App.AppContext.ActiveClient;
        }

        [WorkItemSelection("Quotes", "Quotes", "List of quotes for selected owner", 6)]
        private void QuoteList(String detailId)
        {
            // Publishes both current selections to the app context. The handler does nothing else.
            Controller.App.AppContext.ActiveIntermediary = GetIntermediary();
            Controller.App.AppContext.ActiveClient = GetOwner();
            
        }




        [WorkItemSelection("Policies", "FLIP Policies", "List of policy for selected owner", 6)]
        private void PolicyList(String detailId)
        {
            Controller.App.AppContext.ActiveIntermediary = GetIntermediary();
            Controller.App.AppContext.ActiveClient = GetOwner();
        }

        #endregion

        #region Menu Interaction

        protected override void UpdateMenu()
        {
            AppMenu menu = Controller.App.MenuBar;

            menu.Logoff.Enabled = true;
            // Manage Quotes and Print Offer are disabled while this process is shown. Every other
            // listed menu entry is enabled.
            menu.ManageQuotes.Enabled = false;
            menu.ReviewQuotes.Enabled = true;
            menu.TransferQuotes.Enabled = true;
            menu.PrintOffer.Enabled = false;

            menu.ClientMaintenance.Enabled = true;
            menu.IntermediaryMaintenance.Enabled = true;
            menu.QuoteMaintenance.Enabled = true;
            menu.AnnuityInterestCodes.Enabled = true;
            menu.UserMaintenance.Enabled = true;
            menu.About.Enabled = true;
        }

        #endregion

    }
}
