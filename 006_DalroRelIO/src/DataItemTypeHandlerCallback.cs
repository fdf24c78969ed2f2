/*
 * Converts column values to DataItem containers when reading and back to plain values when
 * writing. The converter is picked by the value's exact runtime type from two static tables, which
 * the static constructor fills once. On read DBNull becomes null, and on write null becomes
 * DBNull. A value whose type has no converter passes through unchanged in either direction.
 */
using System;
using System.Collections.Generic;

using DalroRel.Model.Container;

using IBatisNet.DataMapper.TypeHandlers;

namespace DalroRel.IO
{
    public class DataItemTypeHandlerCallback : ITypeHandlerCallback
    {
        static IDictionary<Type, IToDb> s_toDbConverters;
        static IDictionary<Type, IFromDb> s_fromDbConverters;

        static DataItemTypeHandlerCallback()
        {
            s_toDbConverters = new Dictionary<Type, IToDb>();
            s_fromDbConverters = new Dictionary<Type, IFromDb>();

            s_fromDbConverters[typeof(string)] = new FromString();
            s_fromDbConverters[typeof(int)] = new FromInt();
            // A short also goes to FromInt, so a smallint column holding 5 comes back as
            // DataItem<int> holding 5, not as a short.
            s_fromDbConverters[typeof(short)] = new FromInt();
            s_fromDbConverters[typeof(char)] = new FromChar();

            s_toDbConverters[typeof(DataItem<string>)] = new ToString();
            s_toDbConverters[typeof(DataItem<int>)] = new ToInt();
        }

        public object ValueOf(string nullValue)
        {
            // convert a string into the null object of our choice. 
            return nullValue;
        }

        public object GetResult(IResultGetter getter)
        {
            if(getter.Value.Equals(DBNull.Value))
            {
                return null;
            }
            
            object value = getter.Value;

            IFromDb from;

            if (s_fromDbConverters.TryGetValue(value.GetType(), out from))
            {
                return from.Convert(value);
            }
            else
            {
                return getter.Value;
            }
        }

        public void SetParameter(IParameterSetter setter, object parameter)
        {
            if (parameter == null)
            {
                setter.Value = DBNull.Value;
                return;
            }

            IToDb to;

            // Only DataItem<string> and DataItem<int> are unwrapped. Any other parameter,
            // including a plain int, is handed to the setter as is.
            if (s_toDbConverters.TryGetValue(parameter.GetType(), out to))
            {
               to.Convert(parameter, setter);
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
