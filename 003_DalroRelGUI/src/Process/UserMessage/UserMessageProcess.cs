using System ;
using System.Text ;

using DalroRel.GUI.Attributes ;
using DalroRel.GUI.Process.Interfaces ;
using DalroRel.GUI.Process.Interfaces.ViewDef ;
using DalroRel.Model.Errors;
using DalroRel.Util.Message;

namespace DalroRel.GUI.Process.UserMessage
{
  /// <summary>
  /// UserMessageProcess - a process to interact with the user. Use for simple user messages
  /// </summary>
  /// <param name="controller"></param>
  [ProcessInd("User Message", "Action", "Message")]
  public class UserMessageProcess : AbstractProcess
  {
    private UserMessageWorkItem m_workItem ;
    private ProcessItemInfo[] m_optionList;
    private string m_message ;
    private ProcessItemInfo m_selectedOption ;
    private DalroRelResultList m_errors;
    private Severity m_severity;

    /// <summary>
    /// The message work item is created and made active at construction, so it exists before Enter
    /// runs.
    /// </summary>
    public UserMessageProcess(IProcessController controller) : base(controller)
    {
      m_workItem = new UserMessageWorkItem(this) ;
      AddWorkItem(m_workItem) ;
      ActiveItem = m_workItem;
    }

    /// <summary>
    /// This method gets executed when another process invokes this one. 
    /// This one gets 'entered'
    /// </summary>
    protected override void EnterInternal()
    {
      // With errors present, the message becomes the text plus the filtered error block, separated
      // by blank lines; otherwise it is the plain message, which may be null.
      if (m_errors != null && m_errors.Count>0)
      {
          
          if (m_message != null && m_message.Length > 0)
          {
              m_workItem.Message = m_message + Environment.NewLine + Environment.NewLine + Environment.NewLine + GetNiceErrorMessage(m_errors);
          }
          else
          {
              m_workItem.Message = GetNiceErrorMessage(m_errors);
          }
      }
      else
      {
          m_workItem.Message = m_message;
      }
      // MessageOption must be set before entering; AddActionItems enumerates it without a null
      // check.
      AddActionItems();
    }

    public ProcessItemInfo [] MessageOption
    {
      set
      {
        m_optionList = value ;
      }
    }

    public string Message
    {
      set
      {
        m_message = value ;
      }
    }

    public DalroRelResultList Errors
    {
        set
        {
            m_errors = value;
        }
    }

    public Severity ErrorSeverity
    {
        set
        {
            m_severity = value;
        }
    }

    public ProcessItemInfo SelectedOption
    {
      get
      {
        return m_selectedOption ;
      }
    }

    private void AddActionItems()
    {
      ItemClickHandler handler = new ItemClickHandler(UserSelection) ;
      // Each option becomes a button whose action id is the option's Id, and that Id is what
      // UserSelection matches on.
      foreach (ProcessItemInfo messageOption in m_optionList)
      {
        ActionDef actionDef = new ActionDef();
        actionDef.Hint = messageOption.Hint;
        actionDef.Id = messageOption.Id;
        // The image index goes into ImgId as a string, for example 1 becomes "1".
        actionDef.ImgId = messageOption.DefaultImage.ToString();
        actionDef.Text = messageOption.Text;

        AddActionDef(actionDef, handler) ;
       }
    }

    /// <summary>
    /// MessageItem - process the select of the workitem. 
    /// Note - this is needed to prevent the base class from complaining about no handler
    /// defined FOR THIS METHOD ONLY
    /// </summary>
    /// <param name="detailid"></param>
    [ WorkItemSelection(UserMessageWorkItem.ID, UserMessageWorkItem.WORKITEM_TEXT, UserMessageWorkItem.HINT, UserMessageWorkItem.IMAGEINDEX)]
      private void MessageItem(string detailid)
    {
    }

    /// <summary>
    /// This is a "Button Press" handler. It looks like an event handler, and
    /// gets executed when the user pushes a button that's bound to this method.
    /// 
    /// It gets included in the actionItemDef from the invokation "AddActionItems" method
    /// (AddActionDef(actionDef, okHandler) ;
    /// </summary>
    /// <param name="actionId"></param>
    private void UserSelection(string actionId)
    {
      // Only a known option id closes the dialog; any other id leaves the process active and
      // SelectedOption unchanged.
      foreach (ProcessItemInfo option in m_optionList)
      {
        if (option.Id == actionId)
        {
          // The selection is stored before PopProcess, so the return handler can already read it.
          m_selectedOption = option ;
          PopProcess() ;
          return ;
        }
      }
      return ;
    }

      private string GetNiceErrorMessage(DalroRelResultList errors)
      {
          StringBuilder sb = new StringBuilder();
          sb.Append("-------------------------------------------------------------");
          sb.Append(Environment.NewLine);
          foreach (DalroRelResult error in errors)
          {
              // An error is listed only when its level is at most m_severity. m_severity starts at
              // the enum default unless ErrorSeverity is set.
              if (m_severity >= error.ErrorLevel)
              {
                  sb.Append(error.Message);
                  sb.Append(Environment.NewLine);
              }
          }
          sb.Append("-------------------------------------------------------------");
          return sb.ToString();
      }
  }
}
