using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using log4net;
using DalroRel.GUI.Attributes;
using DalroRel.Interfaces.Process;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Interfaces.ViewDef;
using DalroRel.Interfaces.Screen;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process
{
	/// <summary>
	/// A generic implementation of a workitem.
	///
	/// Workitem is a "bundle" that is a segment of an overall
	/// process. Its bundle attributes include context sensitive/
	/// menu action items, screen type, and data.
	/// </summary>
	public abstract class AbstractWorkItem : IProcessWorkItem, IWorkItem
	{
		private IDictionary<string, ItemClickHandler> m_actionHandlers;
        private ItemStateInfoList<IItemDef> m_actionStateList;
        
		private IScreen m_screen;
		private IProcess m_process;

		private string m_id;
		private string m_screenId;
        private IDictionary m_cache = new Hashtable();
		private bool m_activated;
		private DalroRelResultList m_errorInfoList;

		/// <summary>
		/// One logger for the base type, shared by every workitem subclass.
		/// </summary>
		private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The constructor. We pass in the task id and the screen id
        /// so that this workitem owns the screen completely.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="screenId"></param>
		/// <param name="process"></param>
		protected AbstractWorkItem ( string id, string screenId, IProcess process )
		{
			m_id = id;
			m_screenId = screenId;
			m_process = process;
			m_actionHandlers = new Dictionary<string, ItemClickHandler>();
			// Action handlers are collected from attributes during construction, so virtual
			// members of a subclass run before its constructor body.
			ConfigureActions();
		}

		/// <summary>
		/// The process that "owns" this workitem
		/// </summary>
		public IProcess Process
		{
			get {return m_process;}
			set {m_process = value; }
		}

		/// <summary>
		/// The actual screen object corresponding to the workitem
		/// We can dynamically change this object to implement
		/// a change in screens
		/// </summary>
		public IScreen Screen
		{
			get {return m_screen;}
			set {m_screen = value;}
		}

		/// <summary>
		/// each work item has its own error list. In addition, the
		/// parent has a process error list
		/// </summary>
		public DalroRelResultList ErrorList
		{
			get
			{
				// The list is created on first access and tagged with the workitem id.
				if ( m_errorInfoList == null )
				{
					m_errorInfoList = new DalroRelResultList( m_id );
				}
				return m_errorInfoList;
			}
		}
  
		/// <summary>
		/// check if the action has been invoked
		/// if it has, then perform the action
		/// </summary>
		/// <param name="taskId"></param>
		/// <returns></returns>
		public bool ActionPerformed( string taskId )
		{
			if ( m_actionHandlers.ContainsKey( taskId ) )
			{
				// Handlers receive the id they were registered under, so one method can serve
				// several actions.
				m_actionHandlers[ taskId ]( taskId );
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// returns the cache object that this workitem will put back into the 
		/// process context.
		/// </summary>
		public IDictionary Cache
		{
			get { return m_cache; }
		}
        
		/// <summary>
		/// retrieves the list of actions available for this work item
		/// and their various display states
		/// </summary>
		public ItemStateInfoList<IItemDef> ActionStateList
		{
			get
			{
				if ( m_actionStateList == null )
				{
					// Already set by the constructor; this only rebuilds it if it is null.
					ConfigureActions();
				}
				return m_actionStateList;
			}
		}

		private void ConfigureActions()
		{
			// Without a WorkItemInd attribute the workitem gets an empty "No Actions" group, and
			// methods marked ActionItem are not scanned.
			WorkItemIndAttribute[] workItemIndAttributes = (WorkItemIndAttribute[]) GetType().GetCustomAttributes(typeof(WorkItemIndAttribute), false);
			if ( workItemIndAttributes == null || workItemIndAttributes.Length == 0 )
			{
				m_actionStateList = new ItemStateInfoList<IItemDef>( "No Actions" );
				return;
			}

			m_actionStateList = new ItemStateInfoList<IItemDef>( workItemIndAttributes[0].ActionGroupName );

			// get the workitem action info
            BindingFlags bf = (  BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance );
			// Public and non-public instance methods are scanned, so a private handler also
			// registers; inherited private ones are not returned.
			MethodInfo[] methodInfoArray = GetType().GetMethods( bf );
			
			foreach ( MethodInfo methodInfo in methodInfoArray )
			{
				foreach (ActionItemAttribute actionItemAttribute in methodInfo.GetCustomAttributes(typeof(ActionItemAttribute), true))
				{
					// The method must match ItemClickHandler, or CreateDelegate throws while the
					// workitem is being built.
					ItemClickHandler handler = (ItemClickHandler) Delegate.CreateDelegate( typeof(ItemClickHandler), this, methodInfo.Name );           

					// and the display info
					ActionDef actionItemDef = new ActionDef();

					actionItemDef.Hint	 = actionItemAttribute.Hint;
					actionItemDef.Id	 = actionItemAttribute.ActionId;
					// The image index becomes a string, e.g. 13 becomes "13".
					actionItemDef.ImgId	 = "" + actionItemAttribute.DefaultImage;
					actionItemDef.Text	 = actionItemAttribute.Text;

					AddActionDef( actionItemDef, handler );
				}
			}
		}

        /// <summary>
        /// this method will add an action to the process
        /// its intended use is programmatically and not through attributes,
        /// which is used by the other methods
        /// </summary>
        /// <param name="actionDef">the display information of the action</param>
        /// <param name="clickHandler">the actual function that will be called after the ActionPerformed method is invoked
        /// from the controller</param>
		protected void AddActionDef( ActionDef actionDef, ItemClickHandler clickHandler )
		{
			// Dictionary.Add throws on a duplicate action id, so each ActionId may appear only
			// once per workitem.
			m_actionHandlers.Add( actionDef.Id, clickHandler );
			ItemStateInfo<IItemDef> itemStateInfo = new ItemStateInfo<IItemDef>();
			itemStateInfo.ItemDef = actionDef;
	
			m_actionStateList.Add( itemStateInfo );
		}

		/// <summary>
		/// what is this workitem's id?
		/// </summary>
		public string Id
		{
			get {return m_id;}
		}

		/// <summary>
		/// what is this workitem's screen id?
		/// </summary>
		public virtual string ScreenId
		{
			get {return m_screenId;}
		}

		/// <summary>
		/// the activate event
		/// </summary>
		public void Activate()
		{
			if (LOG.IsDebugEnabled)
			{
				LOG.DebugFormat("Activating workitem {0}", GetType().Name);
			}
		
			// Set even without a screen, so a later Deactivate still runs DeactivateInternal.
			m_activated = true;
			if ( m_screen != null )
			{
				// Config and static data load before ActivateInternal so subclasses see a prepared
				// screen.
				m_screen.LoadControlConfig();
                m_screen.LoadScreenStatic();
                
				ActivateInternal();
			}
		}

		/// <summary>
		/// the deactivate event
		/// </summary>
		public void Deactivate()
		{
			if (LOG.IsDebugEnabled)
			{
				LOG.DebugFormat("Deactivating workitem {0}", GetType().Name);
			}

			// already deactivated?
			if ( ! m_activated )
			{
				return;
			}
			
            // Clearing happens before DeactivateInternal, so errors it reports stay on the list
            // after deactivation.
            ErrorList.Clear();
			DeactivateInternal();

			if ( m_screen != null )
			{
				// Unload comes before SaveControlConfig; the screen is then released so the next
				// Activate needs a new one.
				m_screen.UnLoad();
				m_screen.SaveControlConfig();
				m_screen = null;
			}
			m_activated = false;
		}
		
		/// <summary>
		/// this does nothing by default 
		/// </summary>
		virtual protected void DeactivateInternal()
		{}

		/// <summary>
		/// does nothing by default
		/// </summary>
		virtual protected void ActivateInternal()
		{}

		/// <summary>
		/// This method is a non- validating update. we call this when we first enter
		/// the workitem because the workitem may already have data populated
		/// from a previous session.
		/// </summary>
		/// <returns></returns>
		public DalroRelResultList UpdateDataFromScreen()
		{
			// if there is an active screen, update data from screen
			if ( m_screen != null )
			{
				// Reuses DeactivateInternal to copy screen data without unloading the screen or
				// clearing errors.
				DeactivateInternal();
			}
			return ErrorList;
		}

		/// <summary>
		/// inheritors can disable the "activated" flag so it
		/// does not deactivate when going to a different process
		/// </summary>
		protected bool Activated
		{
			get { return m_activated; }
			set 
			{ 
				// Setting the same value again has no effect.
				if ( m_activated == value ) 
				{
					return;
				}
				else
				{
					m_activated = value; 
				}
			}
		}

		/// <summary>
		/// view the new continuable
		/// </summary>
		/// <param name="newProcess"></param>
		/// <param name="popHandler"></param>
		/// <param name="state"></param>
		protected void EnterProcess( IProcess newProcess, ProcessPoppedHandler popHandler, params object[] state )
		{
			// Marks the workitem inactive before the push so that Deactivate returns early and
			// does not unload its screen.
			Activated = false;
			Process.Controller.Push( newProcess, popHandler, state  );
		}

		/// <summary>
		/// view the new continuable
		/// </summary>
		/// <param name="newProcess"></param>
		protected void EnterProcess( IProcess newProcess )
		{
			Activated = false;
			Process.Controller.Push( newProcess );
		}

		/// <summary>
		/// pop this work item
		/// </summary>
		protected void PopProcess()
		{
			// Pops the owning process, not just this workitem.
			Process.Controller.Pop();
		}

		/// <summary>
		/// by default, does nothing
		/// </summary>
		/// <param name="ctx"></param>
		public virtual void InitWorkItem(ProcessCtx ctx)
		{
		}

		/// <summary>
		/// by default, does nothing
		/// </summary>
		/// <param name="ctx"></param>
		public virtual void ProcessWorkItem( ProcessCtx ctx )
		{
		}
	}
}
