/*
 * A quote row for review, with its own selection flag and a Transfer flag.
 */
using DalroRel.Model.Container;

using DalroRel.Util;

namespace DalroRel.Model.View
{
    public class ReviewQuoteView : QuoteView
    {
        private bool m_selected;
        public bool Selected
        {
            get { return m_selected; }
            set { m_selected = value; }
        }

        public bool Transfer
        {
            // Goes through the getter, so reading Transfer creates the underlying item if it is
            // missing.
            get { return TransferToAce.Val; }
            set { TransferToAce.Val = value; }
        }
    }
}
