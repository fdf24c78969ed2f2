/*
 * Backs the special quote screen. On activation it loads the temporary quote by CurrentQuoteKey,
 * applies the service's special quote values, stores the quote back and shows it. On deactivation
 * it reads the quote again, copies the screen's edits into it and stores it. Processing does
 * nothing, so only activation and deactivation change the quote.
 */
using System.Windows.Forms;

using DalroRel.GUI.Process.Interfaces;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Interfaces.Screen;

namespace DalroRel.GUI.Process.CaptureProcess
{
    public class SpecialQuoteDetailsWorkItem : AbstractQuoteWorkItem
    {
        #region Constants
        public const string ID = "SpecialQuoteDetails";
        public const string SCREEN_ID = "SpecialQuoteDetails";
        public const string TEXT = "Special Quote";
        public const string HINT = "Special Quote";
        public const int IMAGEINDEX = 6;
        #endregion
        
        public SpecialQuoteDetailsWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {            
        }

        #region Properties
        private ISpecialQuoteDetails CurrentScreen
        {
            get { return (ISpecialQuoteDetails)Screen; }
        }        
        #endregion

        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote currQuote = ctx[CaptureQuoteCtx.QUOTE_KEY] as Quote;                        
            QuoteService bServ = new QuoteService();
            ErrorList.AddAll(bServ.SetSpecialQuoteValues(currQuote));
        }

        protected override void ActivateInternal()
        {
            Quote currquote = null;
            
            // With no screen attached, activation neither reads nor initialises the quote.
            if (CurrentScreen != null)
            {
                QuoteService bServ = new QuoteService();
                ErrorList.Clear();
                ErrorList.AddAll(bServ.GetTemporaryQuote(CurrentQuoteKey, out currquote));
                InitWorkItem(new CaptureQuoteCtx(currquote));
                // The quote is stored before the screen is filled, so the values set by
                // InitWorkItem are kept even if the user leaves without editing.
                ErrorList.AddAll(bServ.StoreTemporaryQuote(currquote, CurrentQuoteKey));
                CurrentScreen.UpdateScreen(currquote);
            }
        }

        protected override void DeactivateInternal()
        {
            Quote currQuote;
            

            QuoteService bServ = new QuoteService();
            ErrorList.Clear();
            ErrorList.AddAll(bServ.GetTemporaryQuote(CurrentQuoteKey, out currQuote));

            // The screen's edits go onto a freshly read copy of the stored quote, not onto the
            // object shown at activation.
            CurrentScreen.UpdateData(currQuote);
            ErrorList.AddAll(bServ.StoreTemporaryQuote(currQuote, CurrentQuoteKey));
        }

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            //do nothing!
        }
    }
}
