/*
 * Deletes and inserts client tax identifications through named mapped statements, run on a mapper
 * the caller passes in rather than one the class fetches itself.
 */
using IBatisNet.DataMapper;

using DalroRel.Model;

namespace DalroRel.IO 
{
    /// <summary>
    /// Data interface for operations on client tax identifications.
    /// </summary>
    public class TaxIdentificationDAO : BaseDAO
    {
        internal static void DeleteForClient(SqlMapper mapper, int? clientAbsoluteKey) {
            mapper.Delete("TaxIdentification.DeleteForClient", clientAbsoluteKey);
        }

        /// <summary>
        /// Each call inserts one identification.
        /// </summary>
        internal static void InsertForClient(SqlMapper mapper, TaxIdentificationParameter parameter) {
            mapper.Insert("TaxIdentification.InsertForClient", parameter);
        }
    }
}
