/*
 * Reads nullable int columns, turning DBNull into null and converting anything else with
 * Convert.ToInt32, so a decimal 12 or a short 12 both give int 12. On write, null is sent as
 * DBNull and every other value is sent unchanged.
 */
using System;

using IBatisNet.DataMapper.TypeHandlers;

namespace DalroRel.IO
{
    public class NullIntTypeHandlerCallback : ITypeHandlerCallback
    {
        public object ValueOf(string nullValue)
        {
            // convert a string into the null object of our choice. 
            return nullValue;
        }

        public object GetResult(IResultGetter getter)
        {
            if (getter.Value.Equals(DBNull.Value))
            {
                return null;
            }
            // Convert.ToInt32 rounds a fractional value to the nearest even number, so 2.5 gives 2
            // and 3.5 gives 4.
            return Convert.ToInt32(getter.Value);
        }

        public void SetParameter(IParameterSetter setter, object parameter)
        {
            if (parameter == null)
            {
                setter.Value = DBNull.Value;
            }
            else
            {
                setter.Value = parameter;
            }
        }

        public object NullValue
        {
            get
            {
                throw new InvalidCastException("CustomInheritance TypeHandlerCallback could not cast a null value in the field.");
            }
        }
    }
}
