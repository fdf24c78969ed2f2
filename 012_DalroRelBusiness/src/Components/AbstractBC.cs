using System;

using DalroRel.Model;
using DalroRel.IO;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// Base for business components; it holds the shared mandatory-field checks run before any
    /// defaulting.
    /// </summary>
    public abstract class AbstractBC
    {
        #region Common Methods

        #region Validation - CheckMandatoryValues

        protected DalroRelResultList CheckMandatoryValues(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            errorList.AddAll(CheckPackageCode(currQuote));
            return errorList;
        }

        private DalroRelResultList CheckPackageCode(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            // A package code that is present but empty is treated the same as a missing one.
            if (!currQuote.PackageCode.HasValue || currQuote.PackageCode.Equals(String.Empty))
            {
                errorList.Add(MsgConstants.PACKAGE_CODE_NECESSARY_TO_CONTINUE);
            }
            return errorList;
        }

        #endregion

        #endregion

    }
}
