using System;
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Interfaces.ViewDef;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process
{
	/// <summary>
	/// A process is the manager of work items.
	/// A process may have its own actions that apply only
	/// to that process. A process also may own several work
	/// items. When the action is selected on the menu,
	/// the active work item handles the action.
	/// When the process displays itself for the first time,
	/// it gets its items from its own code.
	/// When it is called to activate the workitem, control
	/// is passed to the workitem.
	/// </summary>
	public abstract class AbstractProcess : IProcess
	{
		/// <summary>
		/// this controls the OS/ menu handling
		/// </summary>
		private IProcessController m_controller;
		
		/// <summary>
		/// the handler to be called after this process is popped
		/// </summary>
		private ProcessPoppedHandler m_popHandler;

		/// <summary>
		/// this also controls the GUI handling
		/// </summary>
		private IProcessWorkItem m_activeItem;
		
		/// <summary>
		/// the list of actions that this process is to perform
		/// </summary>
		// action id, action
		private IDictionary<string, ItemClickHandler> m_actionHandlers;
		
		// detail id, work item id
        private IDictionary<string, ItemClickHandler> m_detailHandlers;
		private IList<string> m_workItemOrder;

		// detail id, work item definition
		private IDictionary<string, AbstractWorkItem> m_workItemList;
		
		// the display information for the actions/ workitems
		private ItemStateInfoList<IItemDef> m_workItemStateList;
		private ItemStateInfoList<IItemDef> m_actionStateList;
		
		// the display information for the process
		private ProcessDef m_procDef;
		
		// whether or not to remove this process from the stack should
		// it be pushed by the same kind of process twice.
		private bool m_removeIfReplaced;
		
		/// <summary>
		/// the error list
		/// </summary>
		private DalroRelResultList m_errorList;

		/// <summary>
		/// Create an instance of an abstract process object
		/// </summary>
		protected AbstractProcess( IProcessController controller, bool removeIfReplaced)
		{
			// The controller may be null with the parameterless constructors; it must be set
			// before Push, Pop or CheckForPatchUpdate.
			m_controller = controller;
			m_actionHandlers = new Dictionary<string, ItemClickHandler>();
			m_detailHandlers = new Dictionary<string, ItemClickHandler>();
			m_workItemOrder = new List<string>();
			m_workItemList = new Dictionary<string, AbstractWorkItem>();
			m_errorList = new DalroRelResultList();
			m_removeIfReplaced = removeIfReplaced;

			// Runs in the base constructor, so the ProcessInd attribute must be on the concrete
			// type; ProcDef stays null without it.
			ConfigureProcessDef();
		}

		/// <summary>
		/// default constructor
		/// </summary>
		/// <param name="controller"></param>
		protected AbstractProcess( IProcessController controller ) : this( controller, false )
		{}

		/// <summary>
		/// default constructor
		/// </summary>
		protected AbstractProcess() : this( null, false)
		{}

		/// <summary>
		/// do not popup now if already popped
		/// </summary>
		/// <param name="removeIfReplaced"></param>
		protected AbstractProcess( bool removeIfReplaced )
			: this(null, removeIfReplaced)
		{
		}
		
		public bool RemoveIfReplaced
		{
			get { return m_removeIfReplaced; }
		}
		
		/// <summary>
		/// this function allows us to add a workitem dynamically
		/// </summary>
		/// <param name="workItem"></param>
		protected void AddWorkItem( AbstractWorkItem workItem )
		{
			AddWorkItem( workItem.Id, workItem );
		}

		/// <summary>
		/// this function allows us to add a workitem dynamically
		/// </summary>
		/// <param name="workItem"></param>
		protected void AddWorkItem( string id, AbstractWorkItem workItem )
		{
			// Adding an existing id is ignored, so the first instance and its place in the order
			// are kept.
			if ( m_workItemList.ContainsKey(id) ) 
			{
				return;
			}
			
			m_workItemList.Add( id, workItem );
			m_workItemOrder.Add( id );
			
			// Nulling the cached state list forces WorkItemStateList to rebuild from attributes
			// and the new order.
			m_workItemStateList = null;
		}
	
		/// <summary>
		/// this function allows us to set a workitem dynamically
		/// </summary>
		/// <param name="workItem"></param>
		protected void SetWorkItem( AbstractWorkItem workItem )
		{
			SetWorkItem( workItem.Id, workItem );
		}
		
		/// <summary>
		/// this function allows us to set a workitem dynamically
		/// </summary>
		/// <param name="workItem"></param>
		protected void SetWorkItem( string id, AbstractWorkItem workItem )
		{
			if ( m_workItemList.ContainsKey(id) ) 
			{
				// Replacing keeps the original position in the order; unlike Add and Remove, the
				// cached state list is not reset.
				m_workItemList[ id ] = workItem;
			}
			else
			{
				m_workItemList.Add( id, workItem );
				m_workItemOrder.Add( id );
			}
		}
		
		/// <summary>
		/// this function allows us to remove a workitem dynamically
		/// </summary>
		/// <param name="workItem"></param>
		protected void RemoveWorkItem( AbstractWorkItem workItem )
		{
			RemoveWorkItem( workItem.Id );
		}

		/// <summary>
		/// this function allows us to remove a workitem dynamically
		/// </summary>
		/// <param name="workItem"></param>
		protected void RemoveWorkItem( string id )
		{
			if ( ! m_workItemList.ContainsKey(id) ) 
			{
				return;
			}

            m_workItemList.Remove( id );
			// Removal from the order keeps lazy traversal in MoveToWorkItem from reaching a
			// missing item.
			m_workItemOrder.Remove( id );

			m_workItemStateList = null;
		}

		public ProcessDef ProcDef
		{
			get { return m_procDef; }
		}

		public IProcessWorkItem ActiveItem
		{
			get
			{
				return m_activeItem;
			}
			protected set
			{
				m_activeItem = value;
			}
		}

		/// <summary>
		/// this function collates the error information of the current process
		/// as well as all the actions in the flow.
		/// 
		/// This function is implemented to simply process the process state
		/// </summary>
		/// <returns></returns>
		public IList<ResultListDetails> GetProcessErrors()
		{
			bool hasError;
			return this.GetProcessErrors( out hasError );
		}

		/// <summary>
		/// Only entries that have content are returned; hasError counts workitem errors only, not
		/// the process list.
		/// </summary>
		public IList<ResultListDetails> GetProcessErrors( out bool hasError )
		{
			IList<ResultListDetails> results = new List<ResultListDetails>();
			hasError = false;
			if ( m_errorList.Count > 0 )
			{
				// The process list uses an empty id so callers can tell it apart from workitem
				// lists.
				results.Add( new ResultListDetails( "", ErrorList ) );
			}        
			
			// for each work item, build up the process error data
			// each time the work item presents data to the process
			// the process aggregates it
			// the process will then be queried by the controller
			// for details of errors
			foreach ( AbstractWorkItem workItem in m_workItemList.Values )
			{
				if ( workItem.ErrorList.Count > 0 )
				{
					results.Add( new ResultListDetails( workItem.Id, workItem.ErrorList ) );

					if ( workItem.ErrorList.HasError )
					{
						hasError = true;
					}
				}
			}
			return results;
		}

		/// <summary>
		/// Creates a list containing all the work item errors and the process error list
		/// </summary>
		private DalroRelResultList ProcessErrorList
		{
			get
			{
				// A new merged list is built on each read; changes to it do not reach the source
				// lists.
				DalroRelResultList dalroRelErrorList = new DalroRelResultList();
				dalroRelErrorList.AddAll( m_errorList );

				foreach ( AbstractWorkItem workItem in m_workItemList.Values )
				{
					dalroRelErrorList.AddAll( workItem.ErrorList );
				}
				return dalroRelErrorList;
			}
		}

		protected void ClearWorkItemErrors()
		{
			foreach ( AbstractWorkItem workItem in m_workItemList.Values )
			{
				workItem.ErrorList.Clear();
			}
		}

		/// <summary>
		/// this is the primary error list - not the consolidated one
		/// </summary>
		protected DalroRelResultList ErrorList
		{
			get { return m_errorList; }
		}
        
		/// <summary>
		/// Are there any errors in this process?
		/// </summary>
		protected bool ProcessHasError
		{
			get
			{
				foreach ( AbstractWorkItem workItem in m_workItemList.Values )
				{
					if ( workItem.ErrorList.HasError )
					{
						return true;
					}
				}
				
				// now check our own
				return ErrorList.HasError;
			}
		}

		/// <summary>
		/// Are there any warnings in this process, but not the errors?
		/// </summary>
		protected bool ProcessHasWarning
		{
			get
			{
				// only care about warnings if we don't have any errors
				if ( ProcessHasError ) 
				{
					return false;
				}
				
				foreach ( AbstractWorkItem workItem in m_workItemList.Values )
				{
					if ( workItem.ErrorList.HasWarning ) 
					{
						return true;
					}
				}
				
				// now check our own
				return ErrorList.HasWarning;
			}
		}

		public void ClearErrorList()
		{
			// Only the active workitem is cleared; errors on other workitems remain.
			if ( m_activeItem != null ) 
			{
				m_activeItem.ErrorList.Clear();
			}
				
			ErrorList.Clear();
		}
  
		public IProcessController Controller
		{
			get {return m_controller;}
			set {m_controller = value;}
		}

		public bool ActionPerformed(string taskId, bool canMoveToNextOnError)
		{
			// if the item is already selected, 
			// we dont want to un- select it
			if ( m_activeItem != null && m_activeItem.Id == taskId )
			{
				return false;
			}

			// Lookup order is process actions, then the active workitem's actions, then workitem
			// selections; on an id clash the first wins.
			if ( m_actionHandlers.ContainsKey( taskId ) )
			{
				ItemStateInfo<IItemDef> actionItem = ActionStateList[ taskId ];
				// Disabled or missing menu entries block the handler even when it is registered.
				if ( actionItem == null || !actionItem.Enabled ) 
				{
					return false; 
				}
				
				m_actionHandlers[ taskId ]( taskId );
				return true;
			}
			else if ( m_activeItem != null && m_activeItem.ActionPerformed( taskId ) ) 
			{
				// if the action was not handled, let the workitem try to process it
				return true;
			}
			else if ( m_detailHandlers.ContainsKey( taskId ) )
			{
				ItemStateInfo<IItemDef> workItem = WorkItemStateList[ taskId ];
				if ( workItem == null || !workItem.Enabled )
				{
					return false; 
				}

				DetailSelected( taskId, canMoveToNextOnError );
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// call our handler
		/// </summary>
		/// <param name="detailId"></param>
		protected virtual void DetailSelected( string detailId, bool canMoveToNextOnError ) 
		{
			if ( m_detailHandlers.ContainsKey( detailId ) )
			{
				SetActiveWorkItem( detailId, canMoveToNextOnError );
			}
		}
		
		/// <summary>
		/// this sets the display schema of all actions available for this process
		/// </summary>
		public ItemStateInfoList<IItemDef> ActionStateList
		{
			get
			{
				if ( m_actionStateList == null )
				{
					// The list is assigned before ConfigureActions, because AddActionDef reads
					// ActionStateList and would otherwise recurse.
					m_actionStateList = new ItemStateInfoList<IItemDef>( ProcDef.ActionGroupText );
					ConfigureActions();
				}
				return m_actionStateList;
			}
		}
		
		private void ConfigureActions()
		{
			// Without ProcDef or an action group, no handlers are registered and process actions
			// are never matched.
			if ( ProcDef == null || ProcDef.ActionGroupText == null )
			{
				return;
			}
			// the action infos will be the ones that map the handlers to menu actions
			// get the process action info
			System.Reflection.BindingFlags bf = (  System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance );
			System.Reflection.MethodInfo[] methodInfoArray = GetType().GetMethods( bf );
			
			foreach ( System.Reflection.MethodInfo methodInfo in methodInfoArray )
			{
				foreach (ActionItemAttribute actionItemAttribute in methodInfo.GetCustomAttributes(typeof(ActionItemAttribute), true))
				{
					ItemClickHandler handler = (ItemClickHandler) Delegate.CreateDelegate( typeof(ItemClickHandler), this, methodInfo.Name );           

					// and the display info
					ActionDef actionItemDef = new ActionDef();

					actionItemDef.Hint	 = actionItemAttribute.Hint;
					actionItemDef.Id	 = actionItemAttribute.ActionId;
					actionItemDef.ImgId	 = "" + actionItemAttribute.DefaultImage;
					actionItemDef.Text	 = actionItemAttribute.Text;

					AddActionDef( actionItemDef, handler );
				}
			}
		}

		/// <summary>
		/// add an action definition to the list of actions for this process
		/// </summary>
		/// <param name="actionDef"></param>
		/// <param name="clickHandler"></param>
		protected void AddActionDef( ActionDef actionDef, ItemClickHandler clickHandler )
		{
			// Throws on a duplicate action id within the process.
			m_actionHandlers.Add( actionDef.Id, clickHandler );
			ItemStateInfo<IItemDef> itemStateInfo = new ItemStateInfo<IItemDef>();
			itemStateInfo.ItemDef = actionDef;
	
			ActionStateList.Add( itemStateInfo );
		}
		
		/// <summary>
		/// this sets the display schema of all the work items in this process
		/// </summary>
		public ItemStateInfoList<IItemDef> WorkItemStateList
		{
			get
			{
				if ( m_workItemStateList == null )
				{
					// ConfigureWorkItems returns early without ProcDef or a group name, leaving
					// the list null, so the indexer below would throw.
					ConfigureWorkItems();
				}
				
				// this may have changed on state change 
				// we need some way of detecting data state and realizing whether
				// this is set to error inside the foreach loop
				foreach ( AbstractWorkItem workItem in m_workItemList.Values )
				{
					// Error flags are recomputed on every read so the menu follows the current
					// workitem error lists.
					ItemStateInfo<IItemDef> wiInfo = m_workItemStateList[ workItem.Id ];
					if ( wiInfo != null )
					{
						if ( workItem.ErrorList.HasError )
						{
							wiInfo.Errored = true;
						}
						else
						{
							wiInfo.Errored = false;
						}
					}
				}

				return m_workItemStateList;
			}
		}
		
		private void ConfigureWorkItems()
		{
			if ( ProcDef == null || ProcDef.WiGroupText == null )
			{
				return;
			}
			
			m_workItemStateList = new ItemStateInfoList<IItemDef>( ProcDef.WiGroupText );
			
			// use images from the work items
			// the work items will be the ones that map their details to the screen - which will
			// in turn map the screen state to the menu state.
			
			System.Reflection.BindingFlags bf = (  System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance );
			System.Reflection.MethodInfo[] methodInfoArray = GetType().GetMethods( bf );

            IDictionary<string, ItemStateInfo<IItemDef>> definedWorkItems = new Dictionary<string,ItemStateInfo<IItemDef>>();

			foreach ( System.Reflection.MethodInfo methodInfo in methodInfoArray )
			{
				foreach ( WorkItemSelectionAttribute workItemIndAttribute in methodInfo.GetCustomAttributes( typeof(WorkItemSelectionAttribute), true ) )
				{
					ItemClickHandler handler = (ItemClickHandler) Delegate.CreateDelegate( typeof(ItemClickHandler), this, methodInfo.Name );           
					
					// and the display info
					WorkItemDef workItemDef = new WorkItemDef();

					workItemDef.Hint	 = workItemIndAttribute.Hint;
					workItemDef.Id		 = workItemIndAttribute.WorkItemId;
					workItemDef.ImgId	 = "" + workItemIndAttribute.DefaultImage; ;
					workItemDef.Text	 = workItemIndAttribute.Text;
					AddWorkItemDef( definedWorkItems, workItemDef, handler );
				}
			}

            // Only selection attributes whose ids are in m_workItemOrder appear, and in that
            // order; the rest register handlers but stay hidden.
            foreach ( string workItemId  in m_workItemOrder )
                foreach ( KeyValuePair<string, ItemStateInfo<IItemDef>> pair in definedWorkItems )
                    if (pair.Key == workItemId)
                        m_workItemStateList.Add(pair.Value);                      
		}

		protected void AddWorkItemDef( IDictionary<string, ItemStateInfo<IItemDef>> definedWorkItems, WorkItemDef workItemDef, ItemClickHandler clickHandler )
		{
			// Handlers already registered are never removed; a rebuild replaces the handler for
			// the same id.
			m_detailHandlers[ workItemDef.Id ] = clickHandler;
			ItemStateInfo<IItemDef> itemStateInfo = new ItemStateInfo<IItemDef>();
			itemStateInfo.ItemDef = workItemDef;

			definedWorkItems[ workItemDef.Id ] = itemStateInfo;
		}
		
		/// <summary>
		/// updates internal data with name of process
		/// </summary>
		public void ConfigureProcessDef()
		{
			// Only the first ProcessInd attribute is read; inherit is false, so a base class
			// attribute is not used.
			ProcessIndAttribute[] continuableIndAttributes = (ProcessIndAttribute[]) GetType().GetCustomAttributes(typeof(ProcessIndAttribute), false);
			if ( continuableIndAttributes == null || continuableIndAttributes.Length == 0 )
			{
				return;
			}
			
			m_procDef = new ProcessDef();
			m_procDef.Name = continuableIndAttributes[0].ProcessName;
			m_procDef.WiGroupText = continuableIndAttributes[0].WorkItemGroupName;
			m_procDef.ActionGroupText = continuableIndAttributes[0].ActionGroupName;
		}
  
		public void Enter()
		{
            // Subclass setup runs before the menu is refreshed.
            EnterInternal();

			// for each workitem, we process the workitem
			// whether or not the workitem actually chooses to display information
			// is its own business
			UpdateMenu();
		}

		public ProcessPoppedHandler PopHandler
		{
			get { return m_popHandler; }
			set { m_popHandler = value; }
		}

		/// <summary>
		/// view the new continuable
		/// </summary>
		/// <param name="newProcess"></param>
		/// <param name="popHandler"></param>
		/// <param name="state"></param>
		protected void EnterProcess( IProcess newProcess, ProcessPoppedHandler popHandler, params object[] state )
		{
			Controller.Push( newProcess, popHandler, state );
		}

		/// <summary>
		/// view the new continuable
		/// </summary>
		/// <param name="newProcess"></param>
		protected void EnterProcess( IProcess newProcess )
		{
			Controller.Push( newProcess );
		}

		/// <summary>
		/// pop this work item
		/// </summary>
		protected void PopProcess()
		{
			this.Controller.Pop();
		}

		virtual protected void EnterInternal()
		{}
  
		virtual protected void UpdateMenu()
		{}

    	/// <summary>
		/// does this process have this work item?
		/// </summary>
       	protected ICollection<AbstractWorkItem> WorkItemList
		{
			get { return m_workItemList.Values; }
		}

		/// <summary>
		/// signal that the active work item is different
		/// and we want to put it in an active state
		/// </summary>
		/// <param name="workItemId"></param>
		private void SetActiveWorkItem( string workItemId, bool canMoveToNextOnError )
		{
			MoveToWorkItem( workItemId, canMoveToNextOnError );
		}

		protected void MoveToWorkItem( string newWorkItemId, bool canMoveToNextOnError )
		{
			// Without an active item there is nothing to save, so the move is ignored.
			if ( ActiveItem == null ) 
			{
				return;
			}

			if ( ActiveItem.Id == newWorkItemId ) 
			{
				return;
			}

			// update data from screen in orginal item

			ActiveItem.UpdateDataFromScreen();

			// When moving on error is not allowed, errors from the screen update keep the current
			// item active with its screen loaded.
			if ( !canMoveToNextOnError && ActiveItem.ErrorList.HasError )
				return;
			
			// do the workitem destroy
			ActiveItem.Screen.UnLoad();
			ActiveItem.Screen.SaveControlConfig(); 
			ActiveItem.Screen = null;

			// store the process context
			ProcessCtx ctx = GetProcessContext();

			// do the workitem init
			// lazy activation of workitems going from begin-target with no validation
			bool start = false;
			// Items strictly between the current and target positions run without screens; e.g.
			// order A,B,C,D moving A to D runs B and C. Moving backwards runs none.
			foreach ( string workItemId in m_workItemOrder )
			{
				if ( workItemId == newWorkItemId )
				{
					break;
				}

				if ( !start )
				{
					if ( workItemId == ActiveItem.Id )
					{
						start = true;
					}
				}
				else
				{
					// The selection handler runs first so that it can prepare the workitem before
					// it is initialised and processed.
					m_detailHandlers[ workItemId ]( workItemId );

					AbstractWorkItem workItem = m_workItemList[ workItemId ];

					// Errors are cleared so that each intermediate item reports only the result of
					// this pass.
					workItem.ErrorList.Clear();
					workItem.InitWorkItem( ctx );
					workItem.ProcessWorkItem( ctx );

					// Saved after each intermediate item so the next item sees the changes.
					PersistContext( ctx );
				}
			}
		
			DestroyContext( ctx );
						
			// actual activation of target with validation
			m_detailHandlers[ newWorkItemId ]( newWorkItemId );
			AbstractWorkItem newItem = m_workItemList[ newWorkItemId ];
			ActiveItem = newItem;
		}

	#region HBO

		/// <summary>
		/// @HACK
		/// The method returns a generic ProcessCtx that does not contain quote-aware objects.
		/// Concrete classes should override this method if additional information is needed
		/// between an individual process' workitems.
		/// </summary>
		/// <returns></returns>
		protected virtual ProcessCtx GetProcessContext()
		{
			// The base returns an empty context; quote processes override this to load the quote.
			return new ProcessCtx();
		}
		
		/// <summary>
		/// dummy method that concrete classed should implement to persist the context between
		/// activations of each of the process' workitems
		/// </summary>
		/// <param name="ctx"></param>
		protected virtual void DestroyContext( ProcessCtx ctx )
		{}

		/// <summary>
		/// dummy method that concrete classes should implement to persist the context between
		/// activations of each of the process' workitems
		/// </summary>
		/// <param name="ctx"></param>
		protected virtual void PersistContext( ProcessCtx ctx )
		{}

		public void CheckForPatchUpdate()
		{
			DalroRel.GUI.App.DalroRelApp guiApp    = Controller.App;

			// The check runs only for agency installs and at most once per app instance, as the
			// flag is kept on the shared app.
			if (( guiApp.AppType       == DalroRel.GUI.App.DalroRelApp.ApplicationType.Win ) &&
			    ( guiApp.IsPatchUpdateChecked == false ) )
			{
				SystemService sysSvc = new SystemService();
				sysSvc.CheckForPatchUpdate();

				guiApp.IsPatchUpdateChecked = true;
			}
		}

	#endregion
   }
}
