/*
 * Reads and writes contact rows by running named iBatis statements, keyed either by a client
 * absolute key or by an intermediary number. Reads and updates go through the shared Mapper().
 * Deletes and inserts run on the SqlMapper the caller passes in, so they take part in that
 * mapper's transaction, as IntermediaryDAO.Save does when it rewrites an intermediary's contacts.
 */
using IBatisNet.DataMapper;

using DalroRel.Model;

namespace DalroRel.IO 
{
    /// <summary>
    /// Data interface for operations on contact information.
    /// </summary>
    public class ContactInfoDAO : BaseDAO
    {
        internal static AbstractBOList<ContactInfo> SelectForClient <ContactInfo>(int? clientAbsoluteKey) {
            return (AbstractBOList<ContactInfo>)Mapper().QueryForList<ContactInfo>
                ("ContactInfo.SelectForClient", clientAbsoluteKey);
        }

		internal static AbstractBOList<DalroRel.Model.ContactInfo> SelectForIntermediary<T>(int? intermediaryNb)
		{
			return (AbstractBOList<DalroRel.Model.ContactInfo>)Mapper().QueryForList<DalroRel.Model.ContactInfo>
				("ContactInfo.SelectForIntermediary", intermediaryNb);
		}

        internal static void DeleteForClient(SqlMapper mapper, int? clientAbsoluteKey) {
            mapper.Delete("ContactInfo.DeleteForClient", clientAbsoluteKey);
        }

        internal static void DeleteForIntermediary(SqlMapper mapper, int? intermediaryNb) {
            mapper.Delete("ContactInfo.DeleteForIntermediary", intermediaryNb);
        }

        internal static int UpdateForClient(ClientContactInfoParameter parameter) {
            return Mapper().Update("ContactInfo.UpdateForClient", parameter);
        }

        internal static int UpdateForIntermediary(IntermediaryContactInfoParameter parameter) {
            return Mapper().Update("ContactInfo.UpdateForIntermediary", parameter);
        }

        internal static void InsertForClient(SqlMapper mapper, ClientContactInfoParameter parameter) {
            // This is an upsert. The update runs through Mapper(), and the insert runs on the
            // given mapper only when the update matched zero rows, so an existing client contact
            // row is overwritten instead of being added again.
            if (UpdateForClient(parameter) == 0) {
                mapper.Insert("ContactInfo.InsertForClient", parameter);
            }
        }

        /// <summary>
        /// This inserts without checking first. Callers that replace contacts delete the old ones
        /// beforehand, as IntermediaryDAO.InsertContactInfoList does for an existing intermediary.
        /// </summary>
        internal static void InsertForIntermediary(SqlMapper mapper, IntermediaryContactInfoParameter parameter) {
            mapper.Insert("ContactInfo.InsertForIntermediary", parameter);
        }
    }
}
