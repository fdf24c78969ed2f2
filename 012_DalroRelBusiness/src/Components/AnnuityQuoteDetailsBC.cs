/*
 * Handles a package code change on an annuity quote by gathering the messages from the inherited
 * package-code processing into a fresh result list and returning it.
 */
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.IO;
using DalroRel.Business.Util;
using DalroRel.Model.Errors;
using DalroRel.Util;

namespace DalroRel.Business.Components
{
    public class AnnuityQuoteDetailsBC : QuoteDetailsBC
    {
        internal override DalroRelResultList PackageCodeChanged(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(ProcessPackageCodeChanged(currQuote));

            return errorList;
        }

        
    }
}
