using DalroRel.GUI.Process.Interfaces ;

namespace DalroRel.GUI.Process.UserMessage
{
  /// <summary>
  /// UserMessageWorkItem - a work item to interact with the user. Use for simple user messages
  /// </summary>
  public class UserMessageWorkItem : AbstractWorkItem
  {
    public const string ID = "UserMessage";
    public const string SCREEN_ID = "UserMessage";
    public const string WORKITEM_TEXT = "Message";
    public const string HINT = "";
    /// <summary>
    /// Image index of the message entry in the work item list.
    /// </summary>
    public const int IMAGEINDEX = 6 ;

      private string m_message;
    public UserMessageWorkItem(IProcess process) : 
      base(ID, SCREEN_ID, process)
    {
    }

    protected override void ActivateInternal()
    {
    }

      public string Message
      {
          get { return m_message; }
          // Only code in this assembly can set the text; UserMessageProcess sets it on Enter.
          internal set { m_message = value; }
      }
  }
}
