/*
 * Shared option items for user message prompts: OK and Yes use image 0, and Cancel and No use
 * image 1. Callers compare SelectedOption to these instances by reference.
 */
namespace DalroRel.GUI.Process.UserMessage
{
  public class UserMessageOption
  {
    public UserMessageOption()
    {

    }

    public static readonly ProcessItemInfo OK = new ProcessItemInfo("OK_ID", "OK", 0) ;
    public static readonly ProcessItemInfo CANCEL = new ProcessItemInfo("CANCEL_ID", "Cancel", 1) ;

    public static readonly ProcessItemInfo YES = new ProcessItemInfo("YES_ID", "Yes", 0) ;
    public static readonly ProcessItemInfo NO = new ProcessItemInfo("NO_ID", "No", 1) ;
  }
}
