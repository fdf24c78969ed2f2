/*
 * Wraps a database string in a DataItem<string>. Null or DBNull gives null, and a non-string value
 * fails the cast.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

using DalroRel.Model.Container;

namespace DalroRel.IO
{
    public class FromString : IFromDb
    {
        public object Convert(object objSrc)
        {
            if (objSrc == null || objSrc == DBNull.Value)
            {
                return null;
            }

            return new DataItem<string>((string)objSrc);
        }
    }
}
