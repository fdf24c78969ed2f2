/*
 * Work item that shows the "Welcome" screen under the id "BlankScreen". Only these two ids and the
 * owning process reach the base constructor.
 */
using DalroRel.GUI.Process.Interfaces ;

namespace  DalroRel.GUI.Process.Startup
{
	public class WelcomeWorkItem : AbstractWorkItem
	{
    		public const string ID = "BlankScreen";
    	private const string SCREEN_ID = "Welcome" ;
    		public const string TEXT = "Welcome";
    		public const string HINT = "Welcome messages";
    		public const int IMAGEINDEX = 6 ;

    		public WelcomeWorkItem(IProcess process) : base(ID, SCREEN_ID, process)
    		{
    		}
    	}
}
