/*
 * Describes a work item: the inherited id, text, hint and image id, plus its own action group
 * caption and list of action definitions. ProcessDef.GetWorkItemActionDef reaches these actions
 * through GetActionDef, which scans the lazily created list by Id.
 */
namespace DalroRel.GUI.Process.Interfaces.ViewDef
{
    using System.Collections.Generic;

    /// <summary>
    /// Definition of a work item with its actions.
    /// </summary>
    public class WorkItemDef : DefaultItemDef, IActionContainer
    {
        // Property values
        private string m_actionGroupText;
        private  IList<ActionDef> m_actionList;
		
        /// <summary>
        /// Constructor for WorkItemDef.
        /// </summary>
        public WorkItemDef() 
        {
        }

        /// <summary>
		/// Constructor for WorkItemDef.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        /// <param name="hint"></param>
        /// <param name="imgId"></param>
         public WorkItemDef(
            string id,
            string text,
            string hint, 
            string imgId)
        : base(id, text, hint, imgId)
		{
		}

        #region Implement IActionContainer
        /// <param name="actionId"></param>
        /// <returns></returns>
        public ActionDef GetActionDef(string actionId)
        {
            // Linear scan that returns the first action with an equal Id. It returns null when
            // none matches or the list is empty.
            foreach (ActionDef actionDef in ActionList)
            {
                if (actionDef.Id == actionId)
                {
                    return actionDef;
                }
            }
            return null;
        }
        #endregion


        public IList<ActionDef> ActionList
        {
            get
            {
                // Created on first read, so the list is never null, either for callers adding
                // actions or for the lookup above.
                if (m_actionList == null)
                {
                    m_actionList = new List<ActionDef>();
                }
                return m_actionList;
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


    }
}
