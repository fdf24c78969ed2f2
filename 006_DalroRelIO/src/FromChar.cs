/*
 * Wraps a database char in a DataItem<char>. Null or DBNull gives null, and a non-char value fails
 * the cast.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

using DalroRel.Model.Container;

namespace DalroRel.IO
{
    public class FromChar : IFromDb
    {
        public object Convert(object objSrc)
        {
            if (objSrc == null || objSrc == DBNull.Value)
            {
                return null;
            }

            return new DataItem<char>((char)objSrc);
        }
    }
}
