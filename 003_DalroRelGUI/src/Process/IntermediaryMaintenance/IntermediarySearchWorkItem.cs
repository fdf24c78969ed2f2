/*
 * Runs intermediary searches and the add, edit and delete actions on the search screen. It keeps
 * the last criteria and result list so the screen can be redrawn. GetIntermediaryList queries
 * EntityService, fills the list, adds a count or no-match message and redraws through
 * ActivateInternal. After the first search, returning from a details process or deleting repeats
 * that search with the stored criteria. New and Edit push a details capture process. Delete asks
 * for confirmation, asks again if the intermediary has quotes, and only then calls DoRealDelete.
 */
namespace DalroRel.GUI.Process.IntermediaryMaintenance
{
    using System;
    using System.Collections.Generic;

    using DalroRel.Business.Service;
	using DalroRel.GUI.Attributes;
	using DalroRel.GUI.Process.Interfaces;
	using DalroRel.GUI.Process.UserMessage;
	using DalroRel.Interfaces.Screen;
	using DalroRel.Model;
	using DalroRel.Model.SearchCriteria;
	using DalroRel.GUI.Process.CaptureIntermediaryDetails;

	[WorkItemInd(
	"Search Intermediary",
	"Intermediary")]


    /// <summary>
    /// Work item for searching, adding, editing and deleting intermediaries.
    /// </summary>
    public class IntermediarySearchWorkItem : AbstractWorkItem
    {

        #region Constants private

        /// <summary>
        /// ID is passed to the base constructor as the work item id. SCREEN_ID names the screen,
        /// which CurrentScreen casts to IIntermediarySearchScreen.
        /// </summary>
        public const string ID = "Search";
        public const string SCREEN_ID = "SearchIntermediary";
        public const string TEXT = "Search";
        public const string HINT = "Search for an intermediary on the database";
        public const int IMAGEINDEX = 6;
        #endregion

        #region Private members
        /// <summary>
        /// Cleared and refilled in place on every search and never replaced, so ActivateInternal
        /// always hands the screen a non-null list.
        /// </summary>
        private IList<Intermediary> m_intermediaryList = new List<Intermediary>();
        private IntermediarySearchCriteria m_searchCriteria= new IntermediarySearchCriteria();
        /// <summary>
        /// False until the first search has run. It stops New, Edit and Delete from running a
        /// search with the initial empty criteria before the user has searched.
        /// </summary>
        private bool m_findOnRecMaintenanceEnabled = false;
        #endregion

        /// <summary>
        /// Constructor for Intermediary Search Work Item.
        /// </summary>
        /// <param name="process"></param>
        public IntermediarySearchWorkItem(IntermediaryMaintenanceProcess process) :
        base(ID, SCREEN_ID, process)
        {
        }
 
        #region CurrentScreen Property

        /// <summary>
        /// CurrentScreen value.
        /// </summary>
        private IIntermediarySearchScreen CurrentScreen
        {
            get
            {
                // The cast throws InvalidCastException if the bound screen does not implement
                // IIntermediarySearchScreen.
                return (IIntermediarySearchScreen)Screen;
            }
        }
        #endregion


        #region Action Method

        [ActionItem("New",
        "New",
        "Enter new intermediary details.",
        7)]
        private void DoNew(string actionId)
        {

            CaptureIntermediaryDetailsProcess process = new CaptureIntermediaryDetailsProcess(this.Process.Controller);
            process.CanEdit = true;
            // RecordMaintenanceReturned refreshes the results when the details process returns, so
            // a newly added intermediary can appear if it matches the last search.
            this.EnterProcess(
                process,
                new ProcessPoppedHandler(this.RecordMaintenanceReturned));
        }

        [ActionItem("Edit",
        "Edit",
        "Edit the selected intermediary details.",
        8)]
        private void DoEdit(string actionId)
        {
            Intermediary currIntermediary = CurrentScreen.GetSelectedIntermediary();

            // With nothing selected on the screen, Edit does nothing and shows no message. Delete
            // below follows the same rule.
            if (currIntermediary == null)
            {
                return;
            }
               

                CaptureIntermediaryDetailsProcess process = new CaptureIntermediaryDetailsProcess(this.Process.Controller);
                process.CanEdit = true;
                process.CurrentIntermediary = currIntermediary;
                this.EnterProcess(
                    process,
                    new ProcessPoppedHandler(this.RecordMaintenanceReturned));
  
        }

        [ActionItem("DoDelete",
        "Delete",
        "Remove the selected intermediary from the list.",
        1)]
        private void DoDelete(string actionId)
        {
            Intermediary currIntermediary = CurrentScreen.GetSelectedIntermediary();

            if (currIntermediary == null)
            {
                return;
            }

            UserMessageProcess msgProcess = new UserMessageProcess(this.Process.Controller);
            msgProcess.Message = "The selected intermediary ("
                + currIntermediary.FirstName + " " + currIntermediary.Surname
                + ") will be removed from your database. Please confirm.";
            msgProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            // The intermediary travels as state, so the callback deletes the one named in the
            // message even if the screen selection changes meanwhile.
            this.EnterProcess(
                msgProcess,
                new ProcessPoppedHandler(this.UserAllowDeleteReturned),
                new object[] { currIntermediary });

     
        }

        /// <param name="srcProcess"></param>
        /// <param name="state"></param>
        private void UserAllowDeleteReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess userMessageProcess = (UserMessageProcess)srcProcess;
            // Any answer other than YES ends the delete with nothing changed.
            if (userMessageProcess.SelectedOption != UserMessageOption.YES)
            {
                return;
            }

            Intermediary currIntermediary = (Intermediary)state[0];
            if (currIntermediary == null)
            {
                return;
            }

            EntityService entityService = new EntityService();

            int noOfQuotes = 0;
            
            // Errors from the quote count go on the error list but do not stop the flow. Only
            // noOfQuotes decides the next step.
            ErrorList.AddAll(entityService.GetNumberOfQuotes(currIntermediary, out noOfQuotes));
            // Example: an intermediary with 2 quotes gets a second yes/no prompt and is deleted
            // only through UserSelectionReturned. With 0 quotes it is deleted at once.
            if (noOfQuotes > 0)
            {
                UserMessageProcess userMessageProcess1 = new UserMessageProcess(this.Process.Controller);
                userMessageProcess1.Message = "Intermediary has quote(s). Do you still want to delete?";
                userMessageProcess1.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
                this.Process.Controller.Push(
                    userMessageProcess1,
                    new ProcessPoppedHandler(this.UserSelectionReturned),
                    new object[] { currIntermediary });
                return;
            }

            DoRealDelete(currIntermediary);
       }

        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess userMessageProcess = (UserMessageProcess)srcProcess;
            if (userMessageProcess.SelectedOption == UserMessageOption.YES)
            {
                DoRealDelete((Intermediary)state[0]);
            }

        }

        /// <param name="srcProcess"></param>
        /// <param name="state"></param>
        private void RecordMaintenanceReturned(IProcess srcProcess, params object[] state)
        {
            // Before any search has run there is nothing to refresh, so returning from New or Edit
            // leaves the screen as it is.
            if (m_findOnRecMaintenanceEnabled)
            {
                GetIntermediaryList(m_searchCriteria);
            }
        }

        /// <summary>
        /// Deletes the intermediary and refreshes the search result.
        /// </summary>
        /// <param name="currIntermediary"></param>
        private void DoRealDelete(Intermediary currIntermediary)
        {
            if (currIntermediary == null)
            {
                return;
            }
            EntityService entityService = new EntityService();
            DalroRel.Model.Errors.DalroRelResultList errors = entityService.DeleteIntermediary(currIntermediary);

            // After a delete, the last search runs again so the removed row disappears from the
            // list; it clears the errors, so the delete's errors are added after it.
            if (m_findOnRecMaintenanceEnabled)
            {
                GetIntermediaryList(m_searchCriteria);
            }
            ErrorList.AddAll(errors);
        }

        /// <summary>
        /// Get the search result based on the search criteria
        /// </summary>
        /// <param name="searchCriteria"></param>
        public void GetIntermediaryList(IntermediarySearchCriteria searchCriteria)
        {
            // Errors are cleared first, so only this search's messages are shown.
            ErrorList.Clear();
            // Stored so that later refreshes after maintenance repeat exactly this search.
            this.m_searchCriteria = searchCriteria;
            // Clear the List.
            m_intermediaryList.Clear();

            IList<Intermediary> intermediaryList;

            EntityService entityService = new EntityService();
            
            ErrorList.AddAll(entityService.GetIntermediaries(searchCriteria, out intermediaryList));

            // On a service error the list stays empty and no count message is added, but the
            // screen is still redrawn.
            if (!ErrorList.HasError)
            {
                // Example: three matches add the count message with 3 and put those three in the
                // list. Zero matches add the no-matching message. A null list adds neither.
                if (intermediaryList != null)
                {
                    if (intermediaryList.Count > 0)
                    {
                        ErrorList.Add("/Search/SearchReturnCount", intermediaryList.Count);

                        foreach (Intermediary partyIntermediary in intermediaryList)
                        {
                            // Add the Intermediary to the List.
                            m_intermediaryList.Add(partyIntermediary);
                        }

                    }
                    else
                    {
                        ErrorList.Add("/Search/SearchNoMatching");
                    }
                }
            }
            // Set even when the search failed, so later maintenance actions repeat the same
            // criteria.
            m_findOnRecMaintenanceEnabled = true;
            this.ActivateInternal(); 
        }


        #endregion

        #region Protected Methods

        /// <summary>
        ///  This will contain the logic to update to the View.
        /// </summary>
        protected override void ActivateInternal()
        {
            // Redraws the screen from the stored criteria and results. GetIntermediaryList calls
            // this after each search.
            CurrentScreen.UpdateScreen(m_searchCriteria, m_intermediaryList);
        }
        #endregion

        /// <returns>The intermediary selected on the screen.</returns>
        public Intermediary GetSelectedIntermediary()
	    {
            // Reads the current screen selection directly. The result may be null, which is why
            // DoEdit and DoDelete check for it.
            return CurrentScreen.GetSelectedIntermediary();
	    }
    }
}
