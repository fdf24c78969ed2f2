/*
 * Unwraps a DataItem<int> and sends its value narrowed to short. Null sets DBNull, and any other
 * type fails the cast.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

using DalroRel.Model.Container;

namespace DalroRel.IO
{
    public class ToSmallInt : IToDb
    {
        public void Convert(object objSrc, IParameterSetter target)
        {
            if (objSrc == null)
            {
                target.Value = DBNull.Value;
                return;
            }

            DataItem<int> data = (DataItem<int>)objSrc;

            target.Value = (short)data.Val;
        }
    }
}
