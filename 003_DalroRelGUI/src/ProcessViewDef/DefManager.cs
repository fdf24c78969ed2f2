/*
 * Reads ProcessViewDef.xml once, when the type is first used, into a static dictionary of process
 * definitions keyed by process id. Each Process node becomes a ProcessDef holding its ActionItem
 * and WorkItem entries, and each WorkItem entry can hold its own ActionItem list. The lookup
 * methods find the ProcessDef by id and pass the request on to it. The lazily created Instance
 * holds no state of its own; all data lives in the static dictionary.
 */
using System.Collections.Generic;
using System.Xml;

using DalroRel.Util;
using DalroRel.GUI.Process.Interfaces.ViewDef;
using DalroRel.Resources.XmlConfig;

namespace DalroRel.GUI.ProcessViewDef
{
	public class DefManager
	{
		#region Static Members
		/// <summary>
		/// Keyed by each Process node's id attribute. A repeated id makes Add throw inside the
		/// static constructor, and any later use of DefManager then fails with
		/// TypeInitializationException.
		/// </summary>
		private static IDictionary<string, ProcessDef> s_defList;
		
		/// <summary>
		/// Runs once, before Instance or any other static member is first used, so the XML is
		/// parsed a single time.
		/// </summary>
		static DefManager()
		{
			s_defList = new Dictionary<string, ProcessDef>();
			LoadDefs();
		}
		#endregion

		#region Singleton
		private static DefManager s_instance;
		public static DefManager Instance
		{
			get
			{
				if(s_instance == null)
				{
					s_instance = new DefManager();
				}
				return s_instance;
			}
		}
		#endregion

		#region Methods
		public ActionDef GetWorkItemActionDef(string procId, string workItemId, string actionId)
		{
			ProcessDef procDef;
			// TryGetValue leaves procDef null for an unknown process id, so this method and the
			// two below return null instead of throwing.
			s_defList.TryGetValue(procId, out procDef);
			if(procDef == null)
			{
				return null;
			}
			return procDef.GetWorkItemActionDef(workItemId, actionId);
		}

		public WorkItemDef GetWorkItemDef(string procId, string workItemId)
		{
			ProcessDef procDef;
			s_defList.TryGetValue(procId, out procDef);
			if(procDef == null)
			{
				return null;
			}
			return procDef.GetWorkItemDef(workItemId);
		}

		public ActionDef GetActionDef(string procId, string actionId)
		{
			ProcessDef procDef;
			s_defList.TryGetValue(procId, out procDef);
			if(procDef == null)
			{
				return null;
			}
			return procDef.GetActionDef(actionId);			
		}

		public ProcessDef GetProcessDef(string procId)
		{
			// Unlike the other lookups, this uses the indexer, so an unknown id throws
			// KeyNotFoundException.
			return s_defList[procId];
		}
		#endregion

		/// <summary>
		/// Load:
		/// Process and it's work items
		/// </summary>
		private static void LoadDefs()
		{
            XmlDocument doc = XmlConfigDoc.Instance.GetDocument("ProcessViewDef.xml");
			// Processes are read in document order, each Process directly under the ViewDef root.
			foreach(XmlNode processNode in doc.SelectNodes("/ViewDef/Process"))
			{
				AddProcess(processNode);
			}
		}

		/// <summary>
		/// Load the definisions for a process
		/// </summary>
		/// <param name="processNode"></param>
		private static void AddProcess(XmlNode processNode)
		{
			ProcessDef procDef = new ProcessDef();
			procDef.Id = XmlUtil.GetAttributeValue(processNode, "id");
			procDef.Name = XmlUtil.GetAttributeValue(processNode,"name");

			XmlNodeList actionItems = processNode.SelectNodes("ActionList/ActionItem");
			// The group text is read only when at least one ActionItem exists. Otherwise
			// ActionGroupText keeps its default.
			if(actionItems.Count > 0)
			{
				procDef.ActionGroupText = XmlUtil.GetAttributeValue(processNode.SelectSingleNode("ActionList"),"text");
				foreach(XmlNode actionNode in actionItems)
				{
					AddAction(procDef, actionNode);
				}
			}

			XmlNodeList workitems = processNode.SelectNodes("WorkItemList/WorkItem");
			if(workitems.Count > 0)
			{
				procDef.WiGroupText = XmlUtil.GetAttributeValue(processNode.SelectSingleNode("WorkItemList"),"text");
				foreach(XmlNode workItemNode in workitems)
				{
					AddWorkItem(procDef, workItemNode);
				}
			}
			// The process is stored only after all its actions and work items are attached.
			s_defList.Add(procDef.Id, procDef);
		}

		/// <summary>
		/// Both ProcessDef and WorkItemDef are passed in as IActionContainer, so process-level and
		/// work-item-level actions are built the same way.
		/// </summary>
		private static void AddAction(IActionContainer actionContainer, XmlNode actionDefSource)
		{
			ActionDef actionDef = new ActionDef();
			actionDef.Hint = XmlUtil.GetAttributeValue(actionDefSource, "hint");
			actionDef.Id = XmlUtil.GetAttributeValue(actionDefSource, "id");
			// The image id is kept as the raw attribute string, with no conversion to a number.
			actionDef.ImgId = XmlUtil.GetAttributeValue(actionDefSource, "imgId");
			actionDef.Text = XmlUtil.GetAttributeValue(actionDefSource, "text");

			actionContainer.ActionList.Add(actionDef);

		}

		private static void AddWorkItem(IWorkItemContainer workItemContainer, XmlNode workItemDefSource)
		{
			WorkItemDef workItemDef = new WorkItemDef();
			workItemDef.Hint = XmlUtil.GetAttributeValue(workItemDefSource, "hint");
			workItemDef.Id = XmlUtil.GetAttributeValue(workItemDefSource, "id");
			workItemDef.ImgId = XmlUtil.GetAttributeValue(workItemDefSource, "imgId");
			workItemDef.Text = XmlUtil.GetAttributeValue(workItemDefSource, "text");

			// Actions nested under a WorkItem attach to that work item, not to the process.
			XmlNodeList actionItems = workItemDefSource.SelectNodes("ActionList/ActionItem");
			if(actionItems.Count > 0)
			{
				workItemDef.ActionGroupText = XmlUtil.GetAttributeValue(workItemDefSource.SelectSingleNode("ActionList"),"text");
				foreach(XmlNode actionNode in actionItems)
				{
					AddAction(workItemDef, actionNode);
				}
			}
		
			workItemContainer.WorkItemList.Add(workItemDef);
		}
		
	}
}
