/*
 * Quote, client, intermediary and print-from-head-office screens, each a BaseScreen whose
 * UpdateScreen methods push model objects or view lists into the inherited Show and ShowList
 * helpers, while the Get and UpdateData methods read selections, check-box maps or edited fields
 * back out. Some screens keep state between those calls. IntermediaryScreen builds its
 * contact-number wrapper in UpdateScreen and uses it again in UpdateData. PrintHOScreen and
 * ExistingQuoteSearchScreen each hold one model object that the Show and Save calls fill, and a
 * search reads from it.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DalroRel.GUI.Process.CaptureIntermediaryDetails;
using DalroRel.GUI.Process.FindExistingQuote;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// The intermediary's details ("Intermediary" in Manage Quotes, "IntermediaryDetails" in
    /// Intermediary Maintenance) and contact numbers; company, region and broker type (Status) are
    /// drop-downs.
    /// </summary>
    public class IntermediaryScreen : BaseScreen, IIntermediaryScreen
    {
        /// <summary>
        /// Only set by UpdateScreen, so UpdateData must not be called before a screen update.
        /// </summary>
        private ContactNumbers m_numbers;

        public void CanEdit(bool canEdit)
        {
            Editable = canEdit;
        }

        public void UpdateScreen(Intermediary intermediary)
        {
            IIntermediaryDetailWorkItem workItem = (IIntermediaryDetailWorkItem)WorkItem;
            IList<DalroRel.Util.KeyValuePair> companies = workItem.GetCompanies();
            Lookup("CompanyCode", companies);
            // Regions depend on the company, so they are loaded for the intermediary's own code or
            // else the first company offered; with no code and no companies the lookup gets a
            // blank character.
            char company = intermediary.CompanyCode.HasValue ? (char)intermediary.CompanyCode :
                (companies != null && companies.Count > 0 ? System.Convert.ToChar(companies[0].Key) : ' ');
            Lookup("RegionCode", workItem.GetRegions(company));
            Lookup("Status", workItem.GetBrokerTypes());
            // Creating an empty list on the intermediary itself means the wrapper and the saved
            // intermediary share one list.
            if (intermediary.ContactInfoList == null) intermediary.ContactInfoList = new AbstractBOList<ContactInfo>();
            m_numbers = new ContactNumbers(intermediary.ContactInfoList);
            Show(intermediary, m_numbers);
        }

        public void UpdateData(Intermediary intermediary)
        {
            Save(intermediary, m_numbers);
            // Apply follows Save and works on the list captured in UpdateScreen, so UpdateData
            // assumes it gets the intermediary that was last shown.
            m_numbers.Apply();
        }
    }

    /// <summary>
    /// The selected owner in Manage Quotes (person, institution or none), shown read-only.
    /// </summary>
    public class ClientDetailScreen : BaseScreen, IClientDetailScreen
    {
        public void UpdateScreen(Client owner)
        {
            Editable = false;
            Show(owner);
        }
    }

    /// <summary>
    /// The owner's quotes; the check box is the portfolio's transfer flag.
    /// </summary>
    public class QuoteListScreen : BaseScreen, IQuoteListScreen
    {
        /// <summary>
        /// Keys are the rows' PortfolioNb values and each bool is that row's Transfer check box.
        /// </summary>
        public IDictionary<string, bool> GetPortfiolioTransferFlag()
        {
            return CheckedMap("PortfolioNb");
        }

        public ExistingQuoteView GetSelectedQuote()
        {
            return Selected<ExistingQuoteView>();
        }

        /// <summary>
        /// The export is the quote's XML text, written to the file the user chooses.
        /// </summary>
        public void Save3rdPartySelectedQuote(string exportedQuoteXml)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.DefaultExt = "xml";
                // Cancelling writes nothing. A chosen existing file is overwritten, and a name
                // typed without an extension gets .xml.
                if (dialog.ShowDialog(this) == DialogResult.OK) File.WriteAllText(dialog.FileName, exportedQuoteXml);
            }
        }

        public void UpdateScreen(IList<ExistingQuoteView> quotes)
        {
            // The Transfer column is the check box that GetPortfiolioTransferFlag reads.
            ShowList(quotes, "Transfer");
        }
    }

    public class ClientPolicyListScreen : BaseScreen, IClientPolicyListScreen
    {
        public ExistingQuoteView GetSelectedPolicy()
        {
            return Selected<ExistingQuoteView>();
        }

        public void UpdateScreen(IList<ExistingQuoteView> policies)
        {
            ShowList(policies);
        }
    }

    public class ReviewQuoteListScreen : BaseScreen, IReviewQuoteListScreen
    {
        public IDictionary<string, bool> GetPortfiolioTransferFlag()
        {
            return CheckedMap("PortfolioNb");
        }

        public IList<PortfolioQuoteKey> GetSelected()
        {
            IList<PortfolioQuoteKey> keys = new List<PortfolioQuoteKey>();
            // One key per selected row in the order returned; no selection gives an empty list.
            foreach (ReviewQuoteView view in SelectedAll<ReviewQuoteView>())
            {
                keys.Add(new PortfolioQuoteKey((string)view.PortfolioNb, (string)view.PolicyNb, (string)view.QuoteNb));
            }
            return keys;
        }

        public void UpdateScreen(IList<ReviewQuoteView> quotes)
        {
            ShowList(quotes, "Transfer");
        }
    }

    public class QuoteTransferListScreen : BaseScreen, IQuoteTransferListScreen
    {
        public IDictionary<string, bool> GetPortfiolioTransferFlag()
        {
            return CheckedMap("PortfolioNb");
        }

        public QuoteView GetSelectedQuote()
        {
            return Selected<QuoteView>();
        }

        public void UpdateScreen(IList<TransferQuoteView> quotes)
        {
            // Here the check-box column is Selected, yet the transfer map is still keyed by
            // PortfolioNb.
            ShowList(quotes, "Selected");
        }
    }

    /// <summary>
    /// The policy number of the offer to print from head office.
    /// </summary>
    public class PrintHOScreen : BaseScreen, IPrintHOScreen
    {
        public class Offer
        {
            private string m_policyNumber;

            public string PolicyNumber
            {
                get { return m_policyNumber; }
                set { m_policyNumber = value; }
            }
        }

        /// <summary>
        /// Kept for the screen's lifetime, so GetPolicyNumber returns whatever the last UpdateData
        /// saved, or null before any save.
        /// </summary>
        private Offer m_offer = new Offer();

        public string GetPolicyNumber()
        {
            return m_offer.PolicyNumber;
        }

        public void UpdateData()
        {
            Save(m_offer);
        }

        public void UpdateScreen()
        {
            Show(m_offer);
        }
    }

    /// <summary>
    /// Find Existing Quote: the search fields, Find, and the quotes found.
    /// </summary>
    public class ExistingQuoteSearchScreen : BaseScreen, IExistingQuoteSearchScreen
    {
        /// <summary>
        /// One criteria object is reused for every search, so its fields carry over from one Find
        /// to the next.
        /// </summary>
        private QuoteSearchCriteria m_criteria = new QuoteSearchCriteria();

        public ExistingQuoteSearchScreen()
        {
            Button("Find", delegate
            {
                // Saving first copies the current field values into the criteria before the work
                // item runs the search.
                Save(m_criteria);
                ((SearchExistingQuoteWorkItem)WorkItem).FindExistingQuote(m_criteria);
            });
        }

        public IList<ExistingQuoteView> GetSelectedQuoteList()
        {
            return SelectedAll<ExistingQuoteView>();
        }

        public void UpdateScreen(IList<ExistingQuoteView> quotes)
        {
            // Showing the criteria again with the results keeps the search fields matching what
            // was searched.
            Show(m_criteria);
            ShowList(quotes, "Selected");
        }
    }
}
