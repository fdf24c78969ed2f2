/*
 * Unwraps a DataItem<int> into a plain int for the parameter. A null source sets DBNull, and any
 * other type fails the cast.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

using DalroRel.Model.Container;

namespace DalroRel.IO
{
    public class ToInt : IToDb
    {
        public void Convert(object objSrc, IParameterSetter target)
        {
            if (objSrc == null)
            {
                target.Value = DBNull.Value;
                return;
            }
            
            DataItem<int> data = (DataItem<int>)objSrc;
            
            target.Value = data.Val;
        }
    }
}
