/*
 * Work item that captures the number of the policy to convert. Activation refreshes the screen.
 * Deactivation lets the screen write the entered number into m_policyNo, which PolicyNumber then
 * exposes.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CaptureConversionPolicyDetail
{
	public class CaptureConversionPolicyDetailWorkItem : AbstractQuoteWorkItem
	{
        public const string ID = "ConversionPolicyNo";
        public const string TEXT = "Policy";
        public const string HINT = "Select policy number to be converted";
        public const int IMAGEINDEX = 6;

        private const string SCREEN_ID = "CaptureConversionPolicyNo";

        /// <summary>
        /// Stays empty until the screen first writes a value on deactivation.
        /// </summary>
        private string m_policyNo = "";

		public CaptureConversionPolicyDetailWorkItem(IProcess process) : base(CaptureConversionPolicyDetailWorkItem.ID, CaptureConversionPolicyDetailWorkItem.SCREEN_ID, process)
		{

        }

		private IConversionPolicySeqNoScreen CurrentScreen
		{
			get { return (IConversionPolicySeqNoScreen)this.Screen; }
		}
		protected override void ActivateInternal()
		{
           CurrentScreen.UpdateScreen();
		}

		protected override void DeactivateInternal()
		{   
            // Passing by ref lets the screen replace the stored number directly.
            CurrentScreen.UpdateData(ref m_policyNo);        
        }

		public string PolicyNumber
		{
			get { return m_policyNo; }
		}

    }
}
