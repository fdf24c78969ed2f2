/*
 * Lists the active client's existing FLIP policies on a screen and offers download, FLIP and
 * delete actions on them. On activation it searches quotes for the client, swaps each package
 * class code for its description from a lookup loaded once and cached, and updates the screen only
 * when no error arose; the errors are added to ErrorList either way. Each action checks its
 * inputs, then enters a child process with a callback that runs when that process returns. The
 * selected policy is kept in a field so the delete confirmation callback can still reach it.
 */
using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureFLIP;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.PortfolioDownload;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalroRel.GUI.Process.ManageQuotes
{
    [WorkItemInd("Policy List", "Policy Tasks")]
    public class PolicyListWorkItem : AbstractWorkItem
    {
        /// <summary>
        /// Passed to the base constructor as this item's id, and used as the key when delete
        /// results are added to ErrorList.
        /// </summary>
        public const string ID = "Policies";
        public const string TEXT = "FLIP Policies";
        public const string HINT = "List of policy for selected owner";
        public const int IMAGEINDEX = 6;
        private const string SCREEN_ID = "ClientPolicyList";

        /// <summary>
        /// Filled by the quote search; each entry's PackageClassDescription is overwritten before
        /// the list reaches the screen.
        /// </summary>
        private IList<ExistingQuoteView> m_existingPolicyList;
        /// <summary>
        /// Package class lookup keyed by code; it is loaded only while null and nothing here resets
        /// it, so later activations reuse it.
        /// </summary>
        private IDictionary<string, PackageClass> m_packageClassList;
        /// <summary>
        /// Set from the screen selection by FLIP and delete; delete relies on it surviving until
        /// DeletePolicyReturned runs, and DoRealDelete clears it.
        /// </summary>
        private ExistingQuoteView m_selectedPolicy;

        public PolicyListWorkItem(ManageQuoteProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        public Intermediary CurrentIntermediary
        {
            get { return CurrentProcess.Controller.App.AppContext.ActiveIntermediary; }
        }

        public Client CurrentOwner
        {
            get { return CurrentProcess.Controller.App.AppContext.ActiveClient; }
        }

        private ManageQuoteProcess CurrentProcess
        {
            get { return (ManageQuoteProcess)Process; }
        }

        private IClientPolicyListScreen CurrentScreen
        {
            get { return (IClientPolicyListScreen)Screen; }
        }

        /// <summary>
        /// Returns the search errors merged with the errors from every package class resolution.
        /// </summary>
        private DalroRelResultList LoadExistingPolicyList()
        {
            DalroRelResultList resultList = new DalroRelResultList();

            QuoteSearchCriteria criteria = new QuoteSearchCriteria();
            criteria.ResultType = QuoteSearchResultType.InSQL;
            if (CurrentOwner != null)
            {
                criteria.ClientAbsKey = (int)CurrentOwner.AbsoluteKey;
            }
            else
            {
                // With no active client the key is set to int.MaxValue instead of being left
                // unset.
                criteria.ClientAbsKey = int.MaxValue;
            }
            // The service result replaces the empty list created above; the null check below
            // covers a search that yields no list.
            resultList = new QuoteService().FindExistingQuote(criteria, out m_existingPolicyList);

            // Resolve package class
            if (m_existingPolicyList != null)
            {
                foreach (ExistingQuoteView existingPolicy in m_existingPolicyList)
                {
                    string packageClassDescription;
                    // Once the lookup is cached, ResolvePackageClass returns an empty result, so
                    // only calls made while it is still null can add load errors.
                    resultList.AddAll(ResolvePackageClass(existingPolicy.PackageClassCode, out packageClassDescription));
                    existingPolicy.PackageClassDescription = packageClassDescription;
                }
            }

            return resultList;
        }

        /// <summary>
        /// Falls back to the code itself when there is no lookup or no key matches, e.g. code "X1"
        /// missing from the lookup leaves the description "X1".
        /// </summary>
        private DalroRelResultList ResolvePackageClass(string packageClassCode, out string packageClassDescription)
        {
            DalroRelResultList resultList = LoadPackageClassList();

            packageClassDescription = packageClassCode;
            if (m_packageClassList != null)
            {
                // Linear scan over the keys with string equality; the first match supplies its
                // entry's Description.
                foreach (string packageClass in m_packageClassList.Keys)
                {
                    if (packageClass == packageClassCode)
                    {
                        packageClassDescription = m_packageClassList[packageClass].Description;
                        break;
                    }
                }
            }

            return resultList;
        }

        private DalroRelResultList LoadPackageClassList()
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // Calls the service only on first use; a cached lookup yields an empty, error-free
            // result.
            if (m_packageClassList == null)
            {
                resultList = new LookupService().SelectAllPackageClasses(out m_packageClassList, DataItemUtil.GetCurrentDate());
            }

            return resultList;
        }

        protected override void ActivateInternal()
        {
            DalroRelResultList resultList = LoadExistingPolicyList();
            // On error the screen keeps its previous contents while the errors are still reported
            // below.
            if (!resultList.HasError)
            {
                CurrentScreen.UpdateScreen(m_existingPolicyList);
            }
            ErrorList.AddAll(resultList);
        }

        protected override void DeactivateInternal()
        {
            // Drops this item's messages when the user leaves it.
            ErrorList.Clear();
        }

        [ActionItem("Download", "Download FLIP policy", "50015", 17)]
        private void DoDownload(string actionId)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // Reads the intermediary from the process rather than from AppContext as
            // CurrentIntermediary does.
            Intermediary currentIntermediary = CurrentProcess.GetIntermediary();
            Client currentOwner = CurrentProcess.GetOwner();
            if (currentIntermediary == null || !currentIntermediary.IntermediaryNb.HasValue)
            {
                resultList.Add("/QuoteDetail/InvalidIntermediary");
            }
            if (!resultList.HasError)
            {
                PortfolioDownloadProcess process = new PortfolioDownloadProcess(Process.Controller);
                // Client type code 'P' selects the Person work item and any other code
                // Institution; with no active client the download process keeps its own default.
                if (CurrentOwner != null)
                {
                    if (CurrentOwner.TypeCode.Equals('P'))
                    {
                        process.SetDefaultWorkItem(DefaultWorkItem.Person);
                    }
                    else
                    {
                        process.SetDefaultWorkItem(DefaultWorkItem.Institution);
                    }
                }
                process.CanSelect = true;
                process.FromPolicy = true;
                process.SelectedClient = CurrentOwner;
                // DownloadPolicyReturned runs when the download process finishes.
                EnterProcess(process, DownloadPolicyReturned);
            }
            ErrorList.AddAll(resultList);
        }

        [ActionItem("FLIP", "FLIP selected policy", "50014", 15)]
        private void DoFlip(string actionId)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            Intermediary currentIntermediary = CurrentProcess.GetIntermediary();
            Client currentOwner = CurrentProcess.GetOwner();
            if (currentIntermediary == null || !currentIntermediary.IntermediaryNb.HasValue)
            {
                resultList.Add("/QuoteDetail/InvalidIntermediary");
            }
            // Both checks run, so a missing intermediary and a missing client are reported
            // together.
            if (currentOwner == null || !currentOwner.AbsoluteKey.HasValue)
            {
                resultList.Add("/QuoteDetail/InvalidClient");
            }
            if (!resultList.HasError)
            {
                CaptureFLIPProcess process = new CaptureFLIPProcess(Process.Controller);
                QuoteService quoteService = new QuoteService();
                
                // The selection is read only after the checks pass; no selection gives the
                // InvalidChosenPolicyForFlip message.
                m_selectedPolicy = CurrentScreen.GetSelectedPolicy();
                if (m_selectedPolicy != null)
                {
                    Quote currentFlipQuote = null;
                    // Fetch, FLIP initialisation and storing a temporary copy each run only if no
                    // error has built up so far; the capture process is entered only after all
                    // three succeed, and gets the new temporary quote's key.
                    resultList.AddAll(quoteService.GetQuote(m_selectedPolicy.PortfolioNb, m_selectedPolicy.PolicyNb, m_selectedPolicy.QuoteNb, out currentFlipQuote));
                    if (!resultList.HasError)
                    {
                        resultList.AddAll(quoteService.InitialiseFLIP(currentIntermediary, currentOwner, currentFlipQuote));
                        if (!resultList.HasError)
                        {
                            QuoteKey newFlipQuoteKey = null;
                            resultList.AddAll(quoteService.StoreNewTemporaryQuote(currentFlipQuote, out newFlipQuoteKey));
                            if (!resultList.HasError)
                            {
                                process.CurrentQuoteKey = newFlipQuoteKey;
                                EnterProcess(process, FlipPolicyReturned);
                            }
                        }
                    }
                }
                else
                {
                    resultList.Add("/Flip/InvalidChosenPolicyForFlip");
                }
            }
            ErrorList.AddAll(resultList);
        }

        [ActionItem("Delete", "Delete", "50016", 12)]
        private void DoDelete(string actionId)
        {
            // With no selection the action does nothing and shows no message.
            m_selectedPolicy = CurrentScreen.GetSelectedPolicy();
            if (m_selectedPolicy != null)
            {
                UserMessageProcess process = new UserMessageProcess(Process.Controller);
                process.Message = string.Format("The selected portfolio ({0}) for chosen policy, {1}, will be deleted from the database. Please confirm.", m_selectedPolicy.PortfolioNb, m_selectedPolicy.PolicyNb);
                process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                // The delete itself is deferred to DeletePolicyReturned, after the user answers.
                EnterProcess(process, DeletePolicyReturned);
            }
        }

        private void DeletePolicyReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess userMessage = (UserMessageProcess)srcProcess;
            // Any answer other than YES leaves the portfolio and the selected policy untouched.
            if (userMessage.SelectedOption == UserMessageOption.YES)
            {
                DoRealDelete(m_selectedPolicy);
            }
        }

        private void DoRealDelete(ExistingQuoteView policy)
        {
            // Clears earlier messages so only the delete result is shown.
            ErrorList.Clear();

            Portfolio portfolio = new Portfolio();
            // Only the portfolio number is filled in before the object is passed to
            // DeletePortfolio.
            portfolio.PortfolioNb.Val = policy.PortfolioNb;

            QuoteService quoteService = new QuoteService();
            // Delete the portfolio
            ErrorList.AddAll(ID, quoteService.DeletePortfolio(portfolio));

            // Clear the selected policy
            m_selectedPolicy = null;
        }

        /// <summary>
        /// A client chosen in the download becomes both the application's active client and the
        /// process owner, so the next policy search uses it.
        /// </summary>
        private void DownloadPolicyReturned(IProcess srcProcess, params object[] state)
        {
            PortfolioDownloadProcess process = (PortfolioDownloadProcess)srcProcess;
            if (process.SelectedClient != null)
            {
                Process.Controller.App.AppContext.ActiveClient = process.SelectedClient;
                CurrentProcess.SetOwner(process.SelectedClient);
            }
        }

        private void FlipPolicyReturned(IProcess srcProcess, params object[] state)
        {
            // A cancelled capture leaves this item current; otherwise the process switches to its
            // quote item.
            if (!((CaptureFLIPProcess)srcProcess).ProcessCancelled)
            {
                CurrentProcess.SetQuoteItemActive();
            }
        }
    }
}
