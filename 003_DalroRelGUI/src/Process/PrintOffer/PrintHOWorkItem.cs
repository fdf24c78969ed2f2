/*
 * Backs the head-office print screen. On activation it refreshes the screen, on deactivation it
 * copies the screen's values back, and GetPolicyNumber returns the number typed on the screen,
 * which PrintFromHOProcess reads before it validates and downloads.
 */
using System.Windows.Forms;



using DalroRel.Interfaces.Screen;


using DalroRel.GUI.Attributes;

namespace DalroRel.GUI.Process.PrintOffer
{
    [WorkItemInd("Printing Reports", "Tasks")]
	public class PrintHOWorkItem : AbstractWorkItem
	{
		#region Constants definitions

        public const string ID = "PrintHO";
        public const string SCREEN_ID = "PrintingHO";
        public const string TEXT = "Printing From Head Office";
        public const string HINT = "Printing From Head Office";
        public const int IMAGEINDEX = 6;
        #endregion

        #region Constructors

        // ------------------
        public PrintHOWorkItem(PrintFromHOProcess process) :
            base(ID, SCREEN_ID, process)
		{
        }

        #endregion

        #region Implementation helper property

        // ------------------
        private IPrintHOScreen CurrentScreen
		{
			// ------------------
			get
			{
                // Throws InvalidCastException if the attached screen does not implement
                // IPrintHOScreen.
                return (IPrintHOScreen)this.Screen;
			}
		}
		#endregion
        
        #region Overridden methods

        protected override void ActivateInternal()
        {
            this.CurrentScreen.UpdateScreen();
        }

        protected override void DeactivateInternal()
        {
            this.CurrentScreen.UpdateData();
        }        

        #endregion
		#region Work Item Implementation

        public string GetPolicyNumber()
        {
            // Reads the screen directly each time, so the value is whatever is on the screen at
            // the moment of the call.
            return this.CurrentScreen.GetPolicyNumber();
        }
        #endregion
	}
}
