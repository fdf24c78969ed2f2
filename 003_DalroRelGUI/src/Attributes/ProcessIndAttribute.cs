/*
 * Declares two class-level attributes that tag a process class and a work item class with display
 * names. ProcessInd carries a process name plus optional action-group and work-item-group names,
 * and WorkItemInd carries a work item name plus an optional action-group name. The shorter
 * constructors chain to the full one and leave the omitted names null. Every setter returns early
 * when the new value equals the current one, so assigning the same string again does nothing.
 */
using System;

namespace DalroRel.GUI.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ProcessIndAttribute : Attribute
	{
		private string m_processName;
		private string m_actionGroupName;
		private string m_workItemGroupName;

		public ProcessIndAttribute(string processName, string actionGroupName, string workItemGroupName)
		{
			this.m_processName = processName;
			this.m_workItemGroupName = workItemGroupName;
			this.m_actionGroupName = actionGroupName;
		}
		/// <summary>
		/// For example, ProcessInd("About", "Tasks") sets ActionGroupName to "Tasks" and leaves
		/// WorkItemGroupName null.
		/// </summary>
		public ProcessIndAttribute(string processName, string actionGroupName) : this(processName, actionGroupName, null){}
		public ProcessIndAttribute(string processName) : this(processName, null, null){}

		public string ProcessName
		{
			get
			{
				return m_processName;
			}
			set
			{
				if(m_processName == value)
					return;
				m_processName = value;
			}
		}

		public string ActionGroupName
		{
			get
			{
				return m_actionGroupName;
			}
			set
			{
				if(m_actionGroupName == value)
					return;
				m_actionGroupName = value;
			}
		}

		public string WorkItemGroupName
		{
			get
			{
				return m_workItemGroupName;
			}
			set
			{
				if(m_workItemGroupName == value)
					return;
				m_workItemGroupName = value;
			}
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class WorkItemIndAttribute : Attribute
	{
        

		private string m_workItemName;
		private string m_actionGroupName;

        public WorkItemIndAttribute(string workItemName, string actionGroupName)
		{
			this.m_workItemName = workItemName;
			this.m_actionGroupName = actionGroupName;
        }
        /// <summary>
        /// The single argument is stored as WorkItemName, and ActionGroupName stays null.
        /// </summary>
        public WorkItemIndAttribute(string processName)
            : this(processName, null) { }

		public string WorkItemName
		{
			get
			{
				return m_workItemName;
			}
			set
			{
				if(m_workItemName == value)
					return;
				m_workItemName = value;
			}
		}

		public string ActionGroupName
		{
			get
			{
				return m_actionGroupName;
			}
			set
			{
				if(m_actionGroupName == value)
					return;
				m_actionGroupName = value;
			}
		}
	}


}
