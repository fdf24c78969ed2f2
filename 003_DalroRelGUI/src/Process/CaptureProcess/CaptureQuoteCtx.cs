/*
 * Carries a quote between work item steps in a ProcessCtx under the fixed QUOTE_KEY; CurrQuote
 * reads and writes that same entry, which is what ctx[CaptureQuoteCtx.QUOTE_KEY] lookups elsewhere
 * retrieve.
 */
using DalroRel.Model;

namespace DalroRel.GUI.Process.CaptureProcess
{
    public class CaptureQuoteCtx : ProcessCtx
    {
        #region Constants
        public const string QUOTE_KEY = "_QUOTE_";
        #endregion
        #region Constructor(s)
        public CaptureQuoteCtx()
        {
        }

        public CaptureQuoteCtx(Quote quote)
        {
            CurrQuote = quote;
        }
        #endregion
        #region Public properties
        public Quote CurrQuote
        {
            get
            {
                return (Quote)this[QUOTE_KEY];
            }
            set
            {
                this[QUOTE_KEY] = value;
            }
        }
        #endregion
    }
}
