/*
 * A quote row for transfer lists that adds only a selection flag.
 */
using DalroRel.Util;

namespace DalroRel.Model.View
{
    public class TransferQuoteView : QuoteView
    {
        private bool m_selected;
        public bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }
    }
}
