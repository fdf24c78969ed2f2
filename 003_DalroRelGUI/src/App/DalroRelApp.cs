/*
 * Central application object that owns the session Context, the AppMenu and a lazily created
 * process controller. It answers the UI's questions about the active process and that process's
 * active work item. ActionPerformed routes an ActionKey to task pane, menu or navigation handling
 * and reports which screen to show next. Most queries walk from ProcController.ActiveProcess to
 * its ActiveItem and return null when either is missing. GetState and RestoreState save and reload
 * the menu settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using DalroRel.GUI.Process;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Interfaces.ViewDef;


namespace DalroRel.GUI.App
{
    /// <summary>
    /// Summary description for DalroRelApp.
    /// </summary>
    public class DalroRelApp
    {
        public enum ApplicationType
        {
            Win = 0,
            Web = 1
        }

        private static readonly ILog LOG = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private Context m_appCtx = new Context();
        private AppMenu m_menu;

        private IProcessController m_procController;
        private ApplicationType m_appType;
        private bool m_isVersionChecked = false;
        private bool m_isPatchUpdateChecked = false;

        /// <summary>
        /// The menu can be built before the controller exists, because ProcController creates it on
        /// first access.
        /// </summary>
        public DalroRelApp(ApplicationType appType)
        {
            m_menu = new AppMenu(this);
            m_appType = appType;
        }

        public AppMenu MenuBar
        {
            get { return m_menu; }
        }

        /// <summary>
        /// Links the active work item and the screen in both directions. A null screen clears the
        /// work item's screen and leaves any previous screen's WorkItem untouched.
        /// </summary>
        public void SetScreen(DalroRel.Interfaces.Screen.IScreen activeScreen)
        {
            IProcess process = this.ProcController.ActiveProcess;
            if (process == null) return;

            IProcessWorkItem workItem = process.ActiveItem;
            if (workItem == null) return;

            workItem.Screen = activeScreen;
            if (activeScreen != null) activeScreen.WorkItem = workItem;
        }

        public DalroRel.Interfaces.Screen.IScreen GetScreen()
        {
            IProcessWorkItem workItem = this.ActiveItem;
            if (workItem == null) return null;

            return workItem.Screen;
        }

        public string GetCurrentScreenId()
        {
            // "Default" is returned when there is no active process or that process has no
            // active item.
            if (this.ActiveItem != null)
            {
                return ProcController.ActiveProcess.ActiveItem.ScreenId;
            }
            else
            {
                return "Default";
            }
        }

        /// <summary>
        /// Builds NavButton-sourced keys for the neighbours of the active work item in the
        /// process's work item list. A side without a neighbour is null in the result.
        /// </summary>
        public NavButtonInfo GetNavButtonInfo()
        {
            IProcess process = this.ProcController.ActiveProcess;
            if (process == null) return null;

            IProcessWorkItem workItem = this.ActiveItem;
            if (workItem == null) return null;

            ItemStateInfoList<IItemDef>.PosInfo info =
                   process.WorkItemStateList.GetPosInfo(workItem.Id);

            ActionKey nextAction = null;

            if (info.NextItemId != null)
            {
                nextAction = new ActionKey(ActionKey.ActionSource.NavButton, info.NextItemId);
            }

            ActionKey prevAction = null;
            if (info.PrevItemId != null)
            {
                prevAction = new ActionKey(ActionKey.ActionSource.NavButton, info.PrevItemId);
            }

            return new NavButtonInfo(prevAction, nextAction);
        }

        public void ActivateScreen()
        {
            IProcessWorkItem workItem = this.ActiveItem;
            if (workItem == null) return;

            workItem.Activate();
        }

        public IProcessWorkItem ActiveItem
        {
            get
            {
                IProcess process = this.ProcController.ActiveProcess;
                if (process == null) return null;

                IProcessWorkItem activeWorkItem = process.ActiveItem;
                if (activeWorkItem == null) return null;

                return activeWorkItem;
            }
        }

        /// <summary>
        /// Unlike GetActiveWorkItemActionInfo, this method and GetWorkItemInfo use the active
        /// process without a null check, so they expect a process to be active.
        /// </summary>
        public ItemStateInfoList<IItemDef> GetProcessActionInfo()
        {
            IProcess process = this.ProcController.ActiveProcess;

            if (LOG.IsDebugEnabled)
            {
                LOG.DebugFormat("Getting actions for process {0}", process.GetType().Name);
            }
            return process.ActionStateList;
        }

        public ItemStateInfoList<IItemDef> GetWorkItemInfo()
        {
            IProcess process = ProcController.ActiveProcess;

            if (LOG.IsDebugEnabled)
            {
                LOG.DebugFormat("Getting workitems for process {0}", process.GetType().Name);
            }
            return process.WorkItemStateList;
        }

        public ItemStateInfoList<IItemDef> GetActiveWorkItemActionInfo()
        {
            IProcess process = this.ProcController.ActiveProcess;
            if (process == null) return null;

            IProcessWorkItem workItem = process.ActiveItem;
            if (workItem == null) return null;


            return workItem.ActionStateList;
        }

        /// <summary>
        /// Created on first access and then reused for the app's lifetime.
        /// </summary>
        public IProcessController ProcController
        {
            get
            {
                if (m_procController == null)
                {
                    m_procController = new ProcessController(this);
                }
                return m_procController;
            }
        }

        public void EnterProcess(IProcess newProcess, ProcessPoppedHandler returnHandler, params object[] state)
        {
            ProcController.Push(newProcess, returnHandler, state);
        }

        public void EnterProcess(IProcess newProcess)
        {
            ProcController.Push(newProcess);
        }

        public void ExitProcess()
        {
        }

        /// <summary>
        /// Returns the new screen id when the action changed screens, "UserMessage" whenever that
        /// screen is current, and null otherwise. Example: before "A" and after "B" returns "B";
        /// before and after "A" returns null. Global actions fall to the default case and do
        /// nothing.
        /// </summary>
        public string ActionPerformed(ActionKey action)
        {
            string prevScreenId = this.GetCurrentScreenId();

            switch (action.Source)
            {
                case ActionKey.ActionSource.TaskPane:
                    TaskPaneClicked(action);
                    break;
                case ActionKey.ActionSource.Menu:
                    MenuClicked(action);
                    break;
                case ActionKey.ActionSource.NavButton:
                    NavButtonClicked(action);
                    break;
                default:
                    break;
            }

            string scrId = this.GetCurrentScreenId();

            if (prevScreenId != scrId)
            {
                return scrId;
            }
            else if (scrId == "UserMessage")
            {
                return scrId;
            }
            return null;
        }

        private void TaskPaneClicked(ActionKey actionKey)
        {
            // Task pane actions pass true for canMoveToNextOnError, while navigation buttons pass
            // false.
            ProcController.ActiveProcess.ActionPerformed(actionKey.Id, true);
        }

        private void MenuClicked(ActionKey actionKey)
        {
            m_menu.ActionPerformed(actionKey.Id);
        }

        private void NavButtonClicked(ActionKey actionKey)
        {
            ProcController.ActiveProcess.ActionPerformed(actionKey.Id, false);
        }

        /// <summary>
        /// The saved settings are copies from MenuItemList, so later menu changes do not alter a
        /// saved AppState.
        /// </summary>
        public AppState GetState()
        {
            return new AppState() { MenuSettings = MenuBar.MenuItemList };
        }

        /// <summary>
        /// A null state is ignored. Otherwise every menu item, including its handler, is replaced
        /// by copies of the saved settings.
        /// </summary>
        public void RestoreState(AppState state)
        {
            if (state == null) return;
            MenuBar.MenuItemList = state.MenuSettings;
        }

        /// <summary>
        /// With no active process an empty list is returned, not null.
        /// </summary>
        public IList<ResultListDetails> GetCurrentErrors()
        {
            IProcess process = this.ProcController.ActiveProcess;

            if (process == null)
            {
                return new List<ResultListDetails>();
            }

            return process.GetProcessErrors();
        }

        /// <summary>
        /// Picks the work item to show for an error: first the id from ErrorMapper, then a
        /// non-empty listId. Returns null when neither gives an id or when that id equals the
        /// current screen id. Example: an error mapped to "UserDetail" while the current screen is
        /// "UserDetail" gives null.
        /// </summary>
        public string GetScreenForError(string listId, string errorId)
        {
            string currScreenId = this.GetCurrentScreenId();

            string workItemId = ErrorMapper.Instance.GetWorkItemId(errorId);

            if (workItemId == null && listId != null && listId.Length > 0)
            {
                workItemId = listId;
            }

            if (workItemId == null || currScreenId == workItemId)
            {
                return null;
            }
            return workItemId;
        }


        public Context AppContext
        {
            get { return m_appCtx; }
        }

        public ApplicationType AppType
        {
            get { return m_appType; }
        }

        /// <summary>
        /// WinINet.CheckAppVersionValid sets this true after a version check with no errors and
        /// false after a failed check.
        /// </summary>
        public bool IsVersionChecked
        {
            get { return m_isVersionChecked; }
            set
            {
                if (m_isVersionChecked == value) return;
                m_isVersionChecked = value;
            }
        }

        public bool IsPatchUpdateChecked
        {
            get { return m_isPatchUpdateChecked; }
            set
            {
                if (m_isPatchUpdateChecked == value) return;
                m_isPatchUpdateChecked = value;
            }
        }
    }
}
