/*
 * Unwraps a DataItem<char> into its char for the parameter. Null sets DBNull, and any other type
 * fails the cast.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

using DalroRel.Model.Container;

namespace DalroRel.IO
{
    public class ToChar : IToDb
    {
        public void Convert(object objSrc, IParameterSetter target)
        {
            if (objSrc == null)
            {
                target.Value = DBNull.Value;
                return;
            }

            DataItem<char> data = (DataItem<char>)objSrc;

            target.Value = data.Val;
        }
    }
}
