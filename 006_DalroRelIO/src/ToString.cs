/*
 * Unwraps a DataItem<string> into its string for the parameter.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

using DalroRel.Model.Container;

namespace DalroRel.IO
{
    public class ToString : IToDb
    {
        public void Convert(object objSrc, IParameterSetter target)
        {
            if (objSrc == null)
            {
                target.Value = DBNull.Value;
            }

            // A null source does not return early here. The cast gives null, and the check below
            // then sets DBNull and returns.
            DataItem<string> data = (DataItem<string>)objSrc;

            if (data == null)
            {
                target.Value = DBNull.Value;
                return;
            }

            target.Value = data.Val;
        }
    }
}
