/*
 * Holds the client who owns the quotes, which is either a Person or an Institution. It is first
 * taken from the application context and written back to it when the item is deactivated. The
 * screen id and title follow the owner's exact type, and the detail screen is filled from m_owner
 * on each activation. Actions start sub-processes to create, edit, find or download a client.
 * Their return handlers replace m_owner: with the selected client, or with a fully reloaded person
 * or institution fetched by its key. When the reload fails, its messages go to the error list
 * instead.
 */
using System;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.ClientMaintenance;


using DalroRel.GUI.Process.CapturePersonDetail;
using DalroRel.GUI.Process.CaptureInstitutionDetail;


using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Util;
using DalroRel.Model.Errors;
using DalroRel.Interfaces.Screen;
using DalroRel.GUI.Process.PortfolioDownload;


namespace DalroRel.GUI.Process.ManageQuotes
{
    [WorkItemInd("Owner", "Owner Tasks" )]
    public class OwnerWorkItem : AbstractClientDetailWorkItem
    {
        #region Public Constants

        public const    string  ID          = "SelectedOwner";
        public const    string  TEXT        = "Client";
        public const    string  HINT        = "Selected owner details";
        public const    int     IMAGEINDEX  = 6;

        private const   string  SCREEN_PERSON_ID            = "SelectedOwnerPerson";
        private const   string  SCREEN_INSTITUTION_ID       = "SelectedOwnerInstitution";
        private const   string  SCREEN_EMPTY_ID             = "SelectedOwnerEmpty";
        private const   string  SCREEN_TITLE_PERSON         = "Owner Details - Person";
        private const   string  SCREEN_TITLE_INSTITUTION    = "Owner Details - Institution";

        #endregion

        #region Private Member Fields
        
        private Client              m_owner = null;
        #endregion

        #region Constructors

        public OwnerWorkItem(IProcess process)
            : base(OwnerWorkItem.ID, SCREEN_EMPTY_ID, process)
        {
            // The owning process also sets CurrentOwner from the same context value right after
            // constructing this item.
            m_owner = Process.Controller.App.AppContext.ActiveClient;
        }

        public Client CurrentOwner
        {
            get { return m_owner; }
            set { m_owner = value; }
        }

        #endregion

        #region ScreenId Override

        public override string ScreenId
        {
            get
            {
                if (m_owner == null)
                {
                    return base.ScreenId;
                }
                else
                {
                    // This is an exact type comparison, not `is`. An owner whose runtime type is a
                    // subclass of Person or Institution gets the fallback screen id, while
                    // EditDetail below still treats it as a person or institution.
                    if (m_owner.GetType() == typeof(Person))
                    {
                        return OwnerWorkItem.SCREEN_PERSON_ID;
                    }
                    else if (m_owner.GetType() == typeof(Institution))
                    {
                        return OwnerWorkItem.SCREEN_INSTITUTION_ID;
                    }
                    else
                    {
                        return base.ScreenId;
                    }
                }
            }
        }

        #endregion

        #region Internal Convenience Properties

        private IClientDetailScreen CurrentScreen
        {
            // Screen is cast to IClientDetailScreen. A null screen stays null, which the null
            // check in ActivateInternal relies on.
            get { return (IClientDetailScreen)Screen; }
        }

        #endregion

        #region ProcessWorkItem

        protected override void ActivateInternal()
        {
            // Set the intermediary object for use in validation within the detail screens

            CurrentIntermediary = Process.Controller.App.AppContext.ActiveIntermediary;
            
            // Cannot edit on this screen

            CanEdit = false;

            // Set the screen details and update the screen

            if (CurrentScreen != null)
            {
                // Any screen id other than the person one gets the institution title, including
                // the fallback id used when there is no owner.
                if (ScreenId == OwnerWorkItem.SCREEN_PERSON_ID)
                {
                    ScreenTitle = OwnerWorkItem.SCREEN_TITLE_PERSON;
                }
                else
                {
                    ScreenTitle = OwnerWorkItem.SCREEN_TITLE_INSTITUTION;
                }

                CurrentScreen.UpdateScreen(m_owner);
            }
        }
        protected override void DeactivateInternal()
        {
            // ProcessWorkItem ignores its context argument, so passing null only triggers the
            // write-back of the owner.
            this.ProcessWorkItem(null);
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            // A null owner is never written, so clearing the owner here does not clear the client
            // held in the context.
            if (m_owner != null)
            {
                Process.Controller.App.AppContext.ActiveClient = m_owner;
            }
        }

        #endregion

        #region Required Actions

        [ActionItem("NewPerson", "New person", "50080", 7)]
        private void NewPerson(String actionId)
        {
            CapturePersonDetailProcess process = new CapturePersonDetailProcess(Process.Controller);

            process.CurrentPerson = null;                       // Create a new person
            process.CurrentIntermediary = CurrentIntermediary;  // Set the intermediary for validation
            EnterProcess(process, NewPersonProcessReturned);
        }

        [ActionItem("NewInstitution", "New institution", "50081", 10)]
        private void NewInstitution(String actionId)
        {
            CaptureInstitutionDetailProcess process = new CaptureInstitutionDetailProcess(Process.Controller);

            process.CurrentInstitution = null;                  // Create a new institution
            process.CurrentIntermediary = CurrentIntermediary;  // Set the intermediary for validation
            EnterProcess(process, NewInstitutionProcessReturned);
        }
        
        [ActionItem("ChangeClient", "Find existing client", "50008", 19)]
        private void ChangeOwner(String actionId)
        {
            ClientMaintenanceProcess process = new ClientMaintenanceProcess(Process.Controller);

            process.CanSelect = true;
            process.CurrentIntermediary = CurrentIntermediary;
            // Runs in select mode and passes the intermediary along. The chosen client comes back
            // through ProcessReturned.
            EnterProcess(process, ProcessReturned);
        }

        [ActionItem("EditDetail", "Edit details", "50049", 8)]
        private void EditDetail(String actionId)
        {
            // Does nothing with no owner. A client that is neither a Person nor an Institution
            // also falls through both branches without starting any process.
            if (m_owner == null) return;

            if (m_owner is Person)
            {
                CapturePersonDetailProcess process = new CapturePersonDetailProcess(Process.Controller);

                process.CurrentPerson = (Person)m_owner;               // Edit the existing person
                process.CurrentIntermediary = CurrentIntermediary;  // Set the intermediary for validation
                // Editing reuses the same return handler as creating, so an edited person is
                // reloaded in full in the same way as a new one.
                EnterProcess(process, NewPersonProcessReturned);
            }
            else
            {
                if (m_owner is Institution)
                {
                    CaptureInstitutionDetailProcess process = new CaptureInstitutionDetailProcess(Process.Controller);

                    process.CurrentInstitution = (Institution)m_owner;  // Edit the existing institution
                    process.CurrentIntermediary = CurrentIntermediary;  // Set the intermediary for validation
                    EnterProcess(process, NewInstitutionProcessReturned);
                }
            }
        }

        [ActionItem("DownloadClient", "Portfolio download", "50050", 17)]
        private void DownloadClient(String actionId)
        {
            PortfolioDownloadProcess process = new PortfolioDownloadProcess(Process.Controller);

            process.CanSelect = true;
            process.CurrentIntermediary = CurrentIntermediary;
            // The current owner, possibly null, is handed to the download process as its
            // preselected client.
            process.SelectedClient = m_owner;

            EnterProcess(process, DownloadProcessReturned);
        }

        #endregion

        #region Process Returned Handlers

        private void ProcessReturned(IProcess srcProcess, params object[] state)
        {
            // The cast holds because this handler is registered only by ChangeOwner for a
            // ClientMaintenanceProcess.
            ClientMaintenanceProcess p = (ClientMaintenanceProcess)srcProcess;

            if (p.SelectedClient != null)
            {
                m_owner = p.SelectedClient;
            }
            // Clearing first drops all earlier messages, so after a find the error list holds at
            // most the mandatory-owner message. For example, cancelling with no owner yet leaves
            // exactly that one entry.
            ErrorList.Clear();
            if (m_owner == null)
            {
                ErrorList.Add("/Client/OwnerMandatory");
            }

        }

        // Regenerate Person with All Child etc
        private void NewPersonProcessReturned(IProcess srcProcess, params object[] state)
        {
            CapturePersonDetailProcess process = (CapturePersonDetailProcess)srcProcess;
            Person person = process.CurrentPerson;
            Person newPerson;

            // The reload happens only for a person whose AbsoluteKey passes DataCheck.IsSet.
            // Otherwise m_owner and the error list stay unchanged.
            if (person != null && DataCheck.IsSet((int)person.AbsoluteKey))
            {
                DalroRelResultList msgs = new EntityService().LoadFullPerson((int)person.AbsoluteKey, out newPerson);

                // A result below FATAL severity is accepted, and its messages are not recorded. A
                // null person or a FATAL result keeps the old owner and adds the messages to the
                // error list.
                if (newPerson != null && msgs.ErrorLevel != Util.Message.Severity.FATAL)
                {
                    m_owner = newPerson;
                }
                else
                {
                    ErrorList.AddAll(msgs);
                }
            }
        }
        /// <summary>
        /// Follows the same reload-by-key pattern as NewPersonProcessReturned, but reads the person
        /// from a CaptureChildDetailProcess.
        /// </summary>
        private void NewChildProcessReturned(IProcess srcProcess, params object[] state)
        {
            CaptureChildDetailProcess process = (CaptureChildDetailProcess)srcProcess;
			Person person = process.CurrentPerson;
			Person newPerson;

            if (person != null && DataCheck.IsSet((int)person.AbsoluteKey))
            {
                DalroRelResultList msgs = new EntityService().LoadFullPerson((int)person.AbsoluteKey, out newPerson);

                if (newPerson != null && msgs.ErrorLevel != Util.Message.Severity.FATAL)
                {
                    m_owner = newPerson;
                }
                else
                {
                    ErrorList.AddAll(msgs);
                }
            }
        }

        private void NewInstitutionProcessReturned(IProcess srcProcess, params object[] state)
        {
            CaptureInstitutionDetailProcess process = (CaptureInstitutionDetailProcess)srcProcess;
            Institution institution = process.CurrentInstitution;
            Institution newInstitution;


			// Same rule as for persons: no usable key means no reload. A successful load replaces
			// the owner with the freshly loaded institution.
			if (institution != null && DataCheck.IsSet((int)institution.AbsoluteKey))
			{
                DalroRelResultList msgs = new EntityService().LoadFullInstitution((int)institution.AbsoluteKey, out newInstitution);

                if (newInstitution != null && msgs.ErrorLevel != Util.Message.Severity.FATAL)
                {
                    m_owner = newInstitution;
                }
                else
                {
                    ErrorList.AddAll(msgs);
                }
			}
		}

        /// <summary>
        /// Returning from the portfolio download leaves m_owner and the error list as they were.
        /// </summary>
        private void DownloadProcessReturned(IProcess srcProcess, params object[] state)
        {
        }

        #endregion

    }
}
