using System.Collections.Generic ;
using System.Reflection ;
using log4net ;
using DalroRel.Util.Containers ;
using DalroRel.GUI.App ;
using DalroRel.GUI.Process.Startup ;
using DalroRel.GUI.Process.Interfaces ;

namespace DalroRel.GUI.Process
{
  /// <summary>
  /// Things that a process controller should be able to do
  /// </summary>
  public class ProcessController : IProcessController
  {
    /// <summary>
    /// One logger for the whole class, named after the declaring type.
    /// </summary>
    private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    #region Constructor
    /// <summary>
    /// Construct process controller
    /// </summary>
    /// <param name="app"></param>
    public ProcessController(DalroRelApp app)
    {
      m_app = app;
    }
    #endregion Constructor
    #region Instance Variables
    /// <summary>
    /// the current process
    /// </summary>
    private IProcess m_currProcess;
    private DalroRelApp m_app;
    /// <summary>
    /// Holds the state of each suspended process; the top entry is the caller to resume on the next
    /// Pop.
    /// </summary>
    private ListStack<ProcessStateData> m_processStack = new ListStack<ProcessStateData>();
    #endregion Instance Variables
    #region Properties

    public DalroRelApp App
    {
      get
      {
        return m_app ;
      }
    }
    #endregion Properties
    #region helper class
    /// <summary>
    /// ProcessStateData - an obect to hold execution state between subprocesses
    /// This objec is used when the DalroRelApp task invokes subprocesses
    /// 
    /// When ProcessControler processes a Push (process) call, the state object is stored ina stack
    /// 
    /// ProcessControler processes a Pop () call, the tems on the top of the stack are retreived
    /// 
    /// </summary>
    /// 
    public class ProcessStateData
    {

      #region Constructor

      public ProcessStateData(IProcess activeProcess, ProcessPoppedHandler returnHandler, object[] handlerParams)
      {
        m_activeProcess = activeProcess ;
        m_returnHandler = returnHandler ;
        m_handlerParams = handlerParams;
      }
      public ProcessStateData(IProcess activeProcess, ProcessPoppedHandler ReturnHandler) :
        this(activeProcess, ReturnHandler, new object[]{})
      {
      }
      #endregion Constructor

      #region Instance Variables
      private IProcess m_activeProcess;
      private ProcessPoppedHandler m_returnHandler;
      private object[] m_handlerParams;
      private AppState m_appState;
      #endregion Instance Variables
      #region Property
      public IProcess PrevProcess
      {
        get
        {
          return m_activeProcess;
        }
        set
        {
          if(m_activeProcess == value)
          {
            return;
          }
          m_activeProcess = value ;
        }
      }
      /// <summary>
      /// Handler (or a delegate) or object which gets control when the 
      /// ProcessController finishes []exits/completes] the current process.
      /// This is the handler specified in the Push call
      /// Allows a calling object to specify a method in the originator's code, 
      /// to return a process output results 0
      /// </summary>
      public ProcessPoppedHandler ReturnHandler
      {
        get
        {
          return m_returnHandler;
        }
        set
        {
          if(m_returnHandler == value)
          {
            return;
          }
          m_returnHandler = value;
        }
      }

      public object[] HandlerParams
      {
        get
        {
          return m_handlerParams;
        }
        set
        {
          if(m_handlerParams == value)
          {
            return ;
          }
          m_handlerParams = value;
        }
      }

      public AppState AppState
      {
        get
        {
          return m_appState ;
        }
        set
        {
          if(m_appState == value)
          {
            return ;
          }
          m_appState = value;
        }
      }
      #endregion
    } //end of helper class ProcessState
    #endregion


    public IList<string> GetProcessTrace()
    {
      IList<string> processTrace  = new List<string>() ;

      // Walks the stack in the order its enumerator yields, then appends the active process last,
      // so the trace always has at least one entry.
      foreach (ProcessController.ProcessStateData stackData in m_processStack)
      {
        processTrace.Add(stackData.PrevProcess.ProcDef.Name) ;
      }

      // Reading ActiveProcess here creates the startup process if none is active yet.
      processTrace.Add(ActiveProcess.ProcDef.Name) ;
 
      return processTrace ;

    }
    /// <summary>
    /// Return the activeProcess to the caller
    /// </summary>
    public IProcess ActiveProcess
    {
      get
      {
        // get the current active process
        if(m_currProcess == null)
        {
          //  we are just starting the program!
          if(LOG.IsDebugEnabled)
          {
            LOG.Debug("Creating startup process");
          }
          m_currProcess = new StartupProcess(this) ;
        }
        return m_currProcess ;
      }
    }

    /// <summary>
    /// Change the "activeProcess" - ie enter another process, then "exit" the 
    /// currenet one
    /// </summary>
    /// <param name="newProcess"></param>
    public void GoTo(IProcess newProcess)
    {
      // The current process is replaced before Enter is called, so code running inside Enter
      // already sees the new process as active.
      m_currProcess = newProcess ;

      if(LOG.IsDebugEnabled)
      {
        // newProcess must not be null; this line and the Enter call below dereference it.
        LOG.DebugFormat("Switched to process {0}", newProcess.GetType().Name) ;
      }
      m_currProcess.Enter() ;
    }
    /// <summary>
    /// Go to another process, remembering what's currently 
    /// active
    /// </summary>
    /// <param name="newProcess"></param>
    public void Push(IProcess newProcess)
    {
      // An empty array rather than null, so a handler reached through this path never receives
      // null parameters.
      Push(newProcess, null, new  object[]{}) ;
    }
    /// <summary>
    /// Go to another process, remembering what's currently 
    /// active
    /// </summary>
    /// <param name="newProcess">Process to activate</param>
    /// <param name="popHandler">Method to invoke when subprocess execution is complete</param>
    public void Push(IProcess newProcess, ProcessPoppedHandler popHandler, params object[] state)
    {
      
      // The calling process is saved, so Pop returns to it (a process marked RemoveIfReplaced
      // is left unsaved only when the menu replaces it: AppMenu.ActivateProcess).
      ProcessStateData pd = new ProcessStateData(ActiveProcess, popHandler, state);
      // The app state is captured at the moment of the push so Pop can put the screen back as it
      // was.
      pd.AppState = App.GetState();

      m_processStack.Push(pd) ;

      // enter the new process
      GoTo(newProcess) ;
    }

    /// <summary>
    /// Return to the process that preceded the pushed process
    /// Also re-enable the calling process in case it was disabled when it did a Push()
    /// Note that there's only one activeProcess, and the calling one is pushed
    /// </summary>
    public void Pop()
    {
      IProcess processBeingPopped = m_currProcess ;
      // Pop on an empty stack is not guarded; every Pop must be paired with a saving Push.
      ProcessStateData processState = m_processStack.Pop() ;

      // The previous process is restored without calling Enter on it again; only the saved app
      // state and the handler run.
      this.m_currProcess = processState.PrevProcess ;
      if(LOG.IsDebugEnabled)
      {
        LOG.DebugFormat("Returning to process {0}", m_currProcess.GetType().Name) ;
      }

      App.RestoreState(processState.AppState) ;
      if(processState.ReturnHandler != null)
      {
        ProcessPoppedHandler returnHandler = processState.ReturnHandler ;
        // The resumed process's PopHandler is cleared before the return handler runs.
        m_currProcess.PopHandler = null ;
        if(returnHandler != null)
        {
          // Note -- activeProcess that does the returning has to look like it's done, 
          // else it's going to get reentered on the cycle from the handler
          returnHandler(processBeingPopped, processState.HandlerParams) ;
        }
      }
    }
  }
}
