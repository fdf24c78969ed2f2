/*
 * Sets up FLIP quote details: the base quote initialisation runs first, and then FLIP-specific
 * settings are applied on top of it.
 */
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util.Message;

namespace DalroRel.Business.Components
{
    public class FLIPQuoteDetailsBC : QuoteDetailsBC
    {
        public override DalroRelResultList InitialiseQuoteDetails(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();
            result.AddAll(base.InitialiseQuoteDetails(currQuote));
            result.AddAll(this.InitialiseFLIPQuoteDetials(currQuote));
            return result;
        }

        internal DalroRelResultList InitialiseFLIPQuoteDetials(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();
            // Adds the personal brand name setup result, then clears the URO review flag and locks
            // it together with the package code.
            result.AddAll(this.SetCanCapturePersonalBrandName(currQuote));

            //IsUro
            currQuote.IsUroReview.Val = false;
            currQuote.IsUroReview.ReadOnly = true;

            //PackageCode
            currQuote.PackageCode.ReadOnly = true;
            return result;
        }
    }//end of class
}
