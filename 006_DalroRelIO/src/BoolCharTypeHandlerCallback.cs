/*
 * Maps booleans to and from single-letter 'Y'/'N' database values for iBATIS. Reads give true only
 * for the exact text "Y", writes store 'Y' or 'N', and the handler cannot supply a null-value
 * replacement.
 */
using System;
using IBatisNet.DataMapper.TypeHandlers;

namespace DalroRel.IO
{
	public class BoolCharTypeHandlerCallback : ITypeHandlerCallback
	{
		private const char	CHAR_YES = 'Y';
		private const char	CHAR_NO  = 'N';

		private const string	STR_YES = "Y";
		private const string	STR_NO  = "N";


		public object ValueOf( string nullValue )
		{
			if ( CHAR_YES.Equals( nullValue ) || STR_YES.Equals(nullValue) )
				return true;
			else
				return false;
		}

		/// <summary>
		/// A column value that is not a string, or any text other than "Y" (such as "y" or "N"),
		/// reads as false.
		/// </summary>
		public object GetResult( IResultGetter getter )
		{
			string val = getter.Value as string;
			if ( CHAR_YES.Equals( val ) || STR_YES.Equals(val) )
				return true;
			else
				return false;
		}

		/// <summary>
		/// A null parameter, or one whose text is empty, is stored as 'N'. Otherwise
		/// Convert.ToBoolean decides, so true or 1 gives 'Y' and false or 0 gives 'N'.
		/// </summary>
		public void SetParameter(IParameterSetter setter, object parameter)
		{
            if (parameter == null || parameter.ToString().Equals(String.Empty))
            {
                setter.Value = CHAR_NO;
            }
            else
            {

                // Values that Convert.ToBoolean cannot convert, such as the text "maybe", are
                // rethrown as a plain Exception that names the value.
                try
                {
                    if (Convert.ToBoolean(parameter))
                        setter.Value = CHAR_YES;
                    else
                        setter.Value = CHAR_NO;
                }
                catch (Exception)
                {
                    throw new Exception("Unexpected value " + parameter.ToString() + " found where Y or N was expected.");
                }
            }
		}

		/// <summary>
		/// Reading this property always throws.
		/// </summary>
		public object NullValue
		{
			get
			{
				throw new InvalidCastException( "CustomInheritance TypeHandlerCallback could not cast a null value in the field.");
			}
		}

	}
}
