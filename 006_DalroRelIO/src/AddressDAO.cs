/*
 * Wraps the address statements of the shared iBATIS mapper from BaseDAO. It covers looking up one
 * client's address by key and type, inserting, updating, deleting by client key, and listing
 * addresses either plainly or paged and sorted. Each method is a single stateless call, so callers
 * such as ClientDAO decide the order, for example deleting a client's addresses before reinserting
 * them.
 */
namespace DalroRel.IO
{
	using System;
	using System.Collections.Generic;
	using DalroRel.Model;
	using DalroRel.Util;
	public class AddressDAO : BaseDAO
	{
        #region Get

        /// <summary>
        /// The parameter carries the client key and an address type letter ('H' or 'P' in
        /// ClientDAO). The mapped result is cast to Address, and no matching row gives null.
        /// </summary>
        public static Address GetAddressForClient(AddressParameter param)
        {
            return (Address)Mapper().QueryForObject("Address.SelectForClient", param);
        }

        #endregion Get

        #region Insert 

        public static void Insert(AddressParameter param)
        {
            Mapper().Insert("Address.Insert", param);
        }

        #endregion Insert

        #region Update

        public static int Update(AddressParameter param)
        {
            return Mapper().Update("Address.Update", param);
        }

        #endregion Update

        #region Delete

        /// <summary>
        /// Returns the number of rows the mapper reports as deleted for this client key.
        /// </summary>
        public static int Delete(int? clientAbsoluteKey)
        {
            return Mapper().Delete("Address.Delete", clientAbsoluteKey);
        }

        #endregion Delete

        #region Select

        public static System.Collections.IList Select()
        {
            return Mapper().QueryForList("Address.Select", null);
        }

        /// <summary>
        /// Uses the same Address.Select statement as the overload above, but passes the client key
        /// instead of null.
        /// </summary>
        public static System.Collections.IList Select(int clientAbsKey)
        {
            return Mapper().QueryForList("Address.Select", clientAbsKey);
        }

        public static IList<T> Select<T>(int maximumRows, int startRowIndex)
        {
            return Select<T>(maximumRows, startRowIndex, null);
        }
        
        /// <summary>
        /// Paged listing. For example, maximumRows 20 with startRowIndex 40 skips the first 40 rows
        /// and returns at most the next 20.
        /// </summary>
        public static IList<T> Select<T>(int maximumRows, int startRowIndex, String sortExpression)
        {
            // An empty sort expression is passed on as null, so it behaves the same as the
            // two-argument overload.
            if (sortExpression != null && sortExpression.Length == 0)
            {
                sortExpression = null;
            }
            return Mapper().QueryForList<T>("Address.SelectSorted", sortExpression, startRowIndex, maximumRows);
        }

        #endregion Select
    }

}
