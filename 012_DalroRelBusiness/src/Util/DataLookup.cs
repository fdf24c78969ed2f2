/*
 * Declares a callback giving a quote's valid characters plus a result list.
 */
using DalroRel.Model.Errors;

using DalroRel.Model;

namespace DalroRel.Business.Util
{
    public delegate DalroRelResultList DataLookup(Quote currQuote, out char[] validValues);
}
