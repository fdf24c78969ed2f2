/*
 * Parameter objects that pair a language code with one lookup value each, so a mapped statement
 * can take them as a single argument. Every class here derives from LanguageCodeParameter, so each
 * carries a LanguageCode that starts as "E" unless a caller sets it. The subclasses only add a
 * value of their own: a Person with a country code, a string, a string with a date, or a string or
 * char array.
 */
using System;

namespace DalroRel.IO
{
	public class LanguageCodeParameter 
	{
		/// <summary>
		/// Derived constructors implicitly call the parameterless base constructor, so new
		/// InStringParameter("x") still has LanguageCode "E".
		/// </summary>
		private string m_languageCode = "E";

		public LanguageCodeParameter(string languageCode)
		{
			// Overwrites the default exactly as given, including with null or an empty string.
			m_languageCode = languageCode;
		}

		#region Default LanguageCode Parameter Class
		public LanguageCodeParameter()
		{
		}

		public string LanguageCode
		{
			get
			{
				return m_languageCode;
			}
			set
			{
				m_languageCode = value;
			}
		}
		#endregion
	}

	internal class InPersonParameter : LanguageCodeParameter
	{
		private DalroRel.Model.Person m_inValue;
		private string m_countryCode;

		public InPersonParameter(DalroRel.Model.Person value)
		{
			m_inValue = value;
		}
		
		#region Default InPersonParameter Parameter Class
		public InPersonParameter()
		{
		}

		public DalroRel.Model.Person Person
		{
			get
			{
				return m_inValue;
			}
			set
			{
				m_inValue = value;
			}
		}

		public string CountryCode
		{
			get
			{
				return m_countryCode;
			}
			set
			{
				m_countryCode = value;
			}
		}
		#endregion
	}

	internal class InStringParameter : LanguageCodeParameter
	{
		private string m_inValue;

		public InStringParameter(string value)
		{
			m_inValue = value;
		}
		
		#region Default InStringParameter Parameter Class
		public InStringParameter()
		{
		}

		public string Value
		{
			get
			{
				return m_inValue;
			}
			set
			{
				m_inValue = value;
			}
		}
		#endregion
	}

	internal class InStringDateParameter : LanguageCodeParameter
	{
		private string m_inValue;
		/// <summary>
		/// Stays DateTime.MinValue until QuoteDate is set, since this class has no constructor that
		/// takes values.
		/// </summary>
		private DateTime m_quoteDate;

		#region Default InStringDateParameter Parameter Class
		public InStringDateParameter()
		{
		}

		public string Value
		{
			get
			{
				return m_inValue;
			}
			set
			{
				m_inValue = value;
			}
		}

		public DateTime QuoteDate
		{
			get
			{
				return m_quoteDate;
			}
			set
			{
				m_quoteDate = value;
			}
		}

		#endregion
	}

	internal class InStringListParameter : LanguageCodeParameter
	{
		private string[] m_inValues;

		/// <summary>
		/// The caller's array is stored by reference, so later changes to its elements show up
		/// through ValueList.
		/// </summary>
		public InStringListParameter(string[] valueList)
		{
			m_inValues = valueList;
		}

		#region Default InStringListParameter Parameter Class
		public InStringListParameter()
		{
		}

		public string[] ValueList
		{
			get
			{
				return m_inValues;
			}
			set
			{
				m_inValues = value;
			}
		}
		#endregion
	}


	internal class InCharListParameter : LanguageCodeParameter
	{
		private char[] m_inValues;

		/// <summary>
		/// Holds the caller's array itself rather than a copy, like InStringListParameter.
		/// </summary>
		public InCharListParameter(char[] valueList)
		{
			m_inValues = valueList;
		}

		#region Default InCharListParameter Parameter Class
		public InCharListParameter()
		{
		}

		public char[] ValueList
		{
			get
			{
				return m_inValues;
			}
			set
			{
				m_inValues = value;
			}
		}
		#endregion
	}

}
