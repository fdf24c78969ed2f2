/*
 * Provides static data access for intermediaries and their contact lists. Save chooses insert or
 * update by IsNew, runs inside a transaction on the mapper from DataMapper.Get(), and writes the
 * intermediary row before its contacts. The reads attach contacts with one extra query for each
 * intermediary found.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using IBatisNet.Common;
using IBatisNet.DataMapper;

using log4net;

using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Util;
using DalroRel.Util.Containers;


namespace DalroRel.IO
{
    /// <summary>
    /// Data interface for Intermediary.
    /// </summary>
    public class IntermediaryDAO : BaseDAO
    {
        

        /// <summary>
        /// Prevent construction.
        /// </summary>
        private IntermediaryDAO()
        {
        }

		/// <summary>
		/// Save an intermediary to the repository
		/// </summary>
		/// <param name="intermediary">intermediary to save</param>
		/// <returns>result list with zero count if successful insert occurred</returns>
		internal static DalroRelResultList Save(Intermediary intermediary)
        {
            // This list stays empty unless Insert reports a duplicate, so the update branch always
            // returns it empty.
            DalroRelResultList results = new DalroRelResultList();

			SqlMapper sqlMap;

			sqlMap = DataMapper.Get();
			if (intermediary.IsNew)
            {
				using (IDalSession session = sqlMap.BeginTransaction())
				{
					results.AddAll(Insert(sqlMap, intermediary));
					// A duplicate key returns before Complete, so the session is disposed
					// uncommitted and IsNew stays true.
					if (results.ErrorLevel == DalroRel.Util.Message.Severity.Error) return results;
					// A new intermediary whose contact list is null or empty writes no contacts at
					// all.
					if (intermediary.ContactInfoList != null && intermediary.ContactInfoList.Count > 0)
					    InsertContactInfoList(sqlMap, intermediary);
					session.Complete();
				}
                // IsNew is set only after the transaction block. InsertContactInfoList reads IsNew
                // and skips deleting stored contacts while it is still true, since a new
                // intermediary has none.
                intermediary.IsNew = false;
            }
            else
            {
				using (IDalSession session = sqlMap.BeginTransaction())
				{
					// The row count returned here is ignored, so an update that matches no row
					// still goes on to commit the contact changes.
					Update(sqlMap, intermediary);
					// Skipped when the contact list is null, so stored contacts are left as they are.
					if (intermediary.ContactInfoList != null)
					    InsertContactInfoList(sqlMap, intermediary);
					session.Complete();
				}
			}
			return results;
		}

		internal static Intermediary SelectWithQuoteNb(string quoteNb)
		{
			return (Intermediary)Mapper().QueryForObject("Intermediary.SelectWithQuoteNb", quoteNb);
		}

        internal static Intermediary Select(int? id)
        {
            Intermediary intermediary = (Intermediary)Mapper().QueryForObject("Intermediary.Select", id);
            // Contacts are queried only when a row is found; an unknown id returns null.
            if (intermediary != null)
                intermediary.ContactInfoList = ContactInfoDAO.SelectForIntermediary<Intermediary>(id);
            return intermediary;
        }

        internal static IList<T> Select<T>()
        {
            // This passes null to the same statement the single-id Select uses and attaches no
            // contact lists.
            return Mapper().QueryForList<T>("Intermediary.Select", null);
        }

		internal static IList<T> Select<T>(IntermediarySearchCriteria searchCriteria)
		{
			// The loop casts every item to Intermediary, so a T that is not Intermediary or a
			// subtype throws InvalidCastException.
			IList<T> list = Mapper().QueryForList<T>("Intermediary.Search", searchCriteria);
			// each found intermediary with its contact details, as Select and SelectForUser give it
			foreach (Intermediary intermediary in (IList)list)
				intermediary.ContactInfoList = ContactInfoDAO.SelectForIntermediary<Intermediary>(intermediary.IntermediaryNb);
			return list;
		}

		internal static Intermediary SelectForUser(int id)
		{
			Intermediary intermediary = (Intermediary)Mapper().QueryForObject("Intermediary.SelectByNbrForUser", id);
			if (intermediary != null)
				intermediary.ContactInfoList = ContactInfoDAO.SelectForIntermediary<Intermediary>(id);
			return intermediary;
		}

        internal static DalroRelResultList Insert(SqlMapper mapper, Intermediary t)
        {
            DalroRelResultList results = new DalroRelResultList();

            try
            {
                // Any SqlException other than error 2627 is rethrown to the caller.
                mapper.Insert("Intermediary.Insert", t);
            }
            catch (SqlException ex)
            {
                // 2627 is SQL Server's unique or primary key violation. It is turned into an
                // IntermediaryAlreadyExists message that carries the intermediary number.
                if (ex.Number == 2627)
                {
                    results.Add("/Intermediary/IntermediaryAlreadyExists", new object[] { t.IntermediaryNb });
                }
                else
                {
                    throw;
                }
            }

            return results;
        }

        internal static int Update(SqlMapper mapper, Intermediary t)
        {
            return mapper.Update("Intermediary.Update", t);
        }

        internal static int Delete(int? id)
        {
            return Mapper().Delete("Intermediary.Delete", id);
        }

        private static void InsertContactInfoList(SqlMapper sqlMap, Intermediary intermediary)
        {
            // One parameter object is reused for every row, and both of its fields are reassigned
            // before each insert.
            IntermediaryContactInfoParameter parameter = new IntermediaryContactInfoParameter();

            // For an existing intermediary, all stored contacts are deleted and the list is
            // reinserted, so an empty but non-null list removes every contact.
            if(!intermediary.IsNew)
            {
                ContactInfoDAO.DeleteForIntermediary(sqlMap, intermediary.IntermediaryNb);
            }

            foreach (DalroRel.Model.ContactInfo ci in intermediary.ContactInfoList)
            {
                parameter.IntermediaryNb = intermediary.IntermediaryNb;
                parameter.ContactInfo = ci;

                ContactInfoDAO.InsertForIntermediary(sqlMap, parameter);
            }
        }

		/// <summary>
		///  This method will save the IntermediaryCommissionInfo of the systemInfo to the database
		/// </summary>
		/// <param name="currQuote" type="DalroRel.Model.Quote">
		///     <para>
		///         Current quote that need to save the INtermediaryCommissionInfo
		///     </para>
		/// </param>
		internal static void SaveIntermediaryCommissionInfo(Quote currQuote)
		{
			// A quote that has no commission info writes nothing.
			if (null == currQuote.IntermediaryCommissionInfo)
				return;
			Mapper().Insert("Quote.IntermediaryCommission.Insert", currQuote);
		}

		internal static IntermediaryCommissionInfo LoadIntermediaryCommissionInfo(Quote newQuote)
		{
			return (IntermediaryCommissionInfo)Mapper().QueryForObject("Quote.IntermediaryCommission.Select", newQuote);
		}
    }
}
