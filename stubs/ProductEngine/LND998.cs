// Stands in for LND998.DLL, the native application-forms engine: answers the form queries (115 form
// type, 139 form version, 177 insurability form) from the rows of ProductEngine.dat matched on the
// query's package group, package, basic benefit, company and proposal quote date, and on the
// conditions the rows put on the query's other fields (lives present, premium payer, ...).
namespace ProductEngine
{
    public static class LND998Library
    {
        /// <summary>LND998(ref cma, ref temp, ref VALSTRUCT, ref ERRORSTRUCT).</summary>
        public static void LND998(object[] a)
        {
            object cma = a[0], error = a[3];
            Fields.Clear(cma, "results");
            Fields.Set(cma, "liRltOccCnr", 0);
            string code = Fields.Text(cma, "query.liQryFncCde");
            foreach (Row row in LND999Library.Rows(cma, error, "LND998", code, Fields.Text(cma, "query.eBasBnfCde"), null))
                LND999Library.Apply(cma, row, error);
        }
    }
}
