/*
 * Describes one process: its id and name, the group captions for actions and work items, and the
 * lists of action and work item definitions. The lists are created on first access, so the lookups
 * always have a list to walk and return null rather than throwing when nothing matches. Lookups
 * are linear scans by Id. GetWorkItemActionDef chains into the matching WorkItemDef's own
 * GetActionDef, to find actions that belong to a work item rather than to the process.
 */
namespace DalroRel.GUI.Process.Interfaces.ViewDef
{
    using System.Collections.Generic;

    /// <summary>
    /// Definition of a process with its actions and work items.
    /// </summary>
    public class ProcessDef :
        IActionContainer,
        IWorkItemContainer
    {
        // Property values
        private string m_id;
        private string m_name;
        private string m_actionGroupText;
        private string m_wiGroupText;
        /// <summary>
        /// Both lists stay null until their property is first read. Code in this class must go
        /// through ActionList and WorkItemList rather than these fields.
        /// </summary>
        private IList<ActionDef> m_actionList;
        private IList<WorkItemDef> m_workItemList;

        #region Constructors
        public ProcessDef() 
        {
        }
        /// <summary>
        /// Constructor for ProcessDef.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public ProcessDef(
            string id,
            string name)
        {
            m_id = id;
            m_name = name;
        }
        #endregion

        #region Implement IWorkItemContainer
        /// <param name="workItemId"></param>
        /// <returns></returns>
        public WorkItemDef GetWorkItemDef(string workItemId)
        {
            // Returns the first definition whose Id equals workItemId, so with duplicate ids later
            // entries are never found. Example: with items "Search" and "Details", asking for
            // "Details" checks "Search" first, then returns the second item.
            foreach (WorkItemDef wiDef in WorkItemList)
            {
                if (wiDef.Id == workItemId)
                {
                    return wiDef;
                }
            }
            return null;
        }
        #endregion
        #region Implement IActionContainer
        /// <param name="actionId"></param>
        /// <returns></returns>
        public ActionDef GetActionDef(string actionId)
        {
            // Same first-match scan as GetWorkItemDef, over the process-level actions only.
            // Actions held by work items are not searched here.
            foreach (ActionDef actionDef in ActionList)
            {
                if (actionDef.Id == actionId)
                {
                    return actionDef;
                }
            }
            return null;
        }

        /// <param name="workItemId"></param>
        /// <param name="actionId"></param>
        /// <returns></returns>
        public ActionDef GetWorkItemActionDef(string workItemId, string actionId)
        {
            // Stops at the first work item with a matching id, even if that item has no such
            // action. A null result can therefore mean either no matching work item or no matching
            // action in it.
            foreach (WorkItemDef wiDef in WorkItemList)
            {
                if (wiDef.Id == workItemId)
                {
                    return wiDef.GetActionDef(actionId);
                }
            }
            return null;
        }
        #endregion

        public string Id
        {
            set
            {
                if (m_id != value)
                {
                    m_id = value;
                }
            }
            get
            {
                return m_id;
            }
        }

        public string Name
        {
            set
            {
                if (m_name != value)
                {
                    m_name = value;
                }
            }
            get
            {
                return m_name;
            }
        }

        public string ActionGroupText
        {
            set
            {
                if (m_actionGroupText != value)
                {
                    m_actionGroupText = value;
                }
            }
            get
            {
                return m_actionGroupText;
            }
        }

        public string WiGroupText
        {
            set
            {
                if (m_wiGroupText != value)
                {
                    m_wiGroupText = value;
                }
            }
            get
            {
                return m_wiGroupText;
            }
        }

        /// <summary>
        /// Reading this property also creates the list, so it never returns null. Callers add
        /// definitions through the returned list.
        /// </summary>
        public IList<WorkItemDef> WorkItemList
        {
            get
            {
                if (m_workItemList == null)
                {
                    m_workItemList = new List<WorkItemDef>();
                }
                return m_workItemList;
            }
        }

        public IList<ActionDef> ActionList
        {
            get
            {
                if (m_actionList == null)
                {
                    m_actionList = new List<ActionDef>();
                }
                return m_actionList;
            }
        }

    }
}
