using System;
using DalroRel.Model.Container;

using DalroRel.Util;

namespace DalroRel.Model.View
{
	/// <summary>
	/// Existing quote row with a selection flag. Transfer is a plain bool view of TransferToAce.Val
	/// for grid binding.
	/// </summary>
	public class ExistingQuoteView : QuoteView
	{
		private bool m_selected;
		public bool Selected
		{
			get { return m_selected; }
			set { m_selected = value; }
		}

        public bool Transfer
        {
            get { return TransferToAce.Val; }
            set { TransferToAce.Val = value; }
        }

        /// <summary>
        /// Field-by-field copy into new DataItem instances, so the copy does not share any item
        /// with the source. Anything added later must be added here by hand or it is dropped.
        /// </summary>
        public ExistingQuoteView Copy()
        {
            ExistingQuoteView view = new ExistingQuoteView();
            view.ClientAbsKey.Val = (int)this.ClientAbsKey;
            view.Description.Val = this.Description;
            view.OwnerName.Val = this.OwnerName;
            view.PackageClassCode.Val = this.PackageClassCode;
            // PackageClassDescription is a plain string, so it is assigned directly rather than
            // through Val.
            view.PackageClassDescription = this.PackageClassDescription;
            view.PackageCode.Val = this.PackageCode;
            view.PolicyNb.Val = this.PolicyNb;
            view.PolicyStatusCode.Val = this.PolicyStatusCode;
            view.PolicyTerm.Val = this.PolicyTerm;
            view.PolicyTypeCode.Val = (char)this.PolicyTypeCode;
            view.PortfolioNb.Val = this.PortfolioNb;
            view.Premium.Val = (decimal)this.Premium;
            view.QuoteDate.Val = (DateTime)this.QuoteDate;
            view.QuoteNb.Val = this.QuoteNb;
            view.TransferToAce.Val = this.TransferToAce;
            view.SpecialQuote.Val = this.SpecialQuote.Val;
            view.DalroRelVersionNb.Val = this.DalroRelVersionNb;
            return view;
        }
    }
}
