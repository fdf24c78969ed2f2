/*
 * Wraps a numeric value in a DataItem<int> via Convert.ToInt32, so a short 7 becomes DataItem<int>
 * holding 7. Null or DBNull gives null.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

using DalroRel.Model.Container;

namespace DalroRel.IO
{
    public class FromInt : IFromDb
    {
        public object Convert(object objSrc)
        {
            if (objSrc == null || objSrc == DBNull.Value)
            {
                return null;
            }

            return new DataItem<int>(System.Convert.ToInt32(objSrc));
        }
    }
}
