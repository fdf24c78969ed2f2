using System;

using IBatisNet.DataMapper.TypeHandlers;

namespace DalroRel.IO
{
    /// <summary>
    /// Maps nullable char properties to and from char columns, with DBNull standing for null.
    /// </summary>
    public class NullCharTypeHandlerCallback : ITypeHandlerCallback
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

            // the value read back from a database char(1) type read back as a String.
            // IBatisNet will not assign a String value to a nullable char? type, so here it is managed
            // manually. 
            if(getter.Value is String)
            {
                // Only the first character is kept, so "AB" reads back as 'A'; an empty string
                // throws IndexOutOfRangeException.
                return Convert.ToChar(getter.Value.ToString()[0]);
            }
            
            return (char?)getter.Value;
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
                // Always throws, since this handler has no null replacement value.
                throw new InvalidCastException("CustomInheritance TypeHandlerCallback could not cast a null value in the field.");
            }
        }
    }
}
