/*
 * Pairs a code with its text. The code can be changed only through the two-argument constructor or
 * Set, which replace both values together, while Text can be reassigned alone. A default instance
 * holds null for both.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for CodeItem.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("A74C3384-0E3D-4aa1-A408-2EE59CC0443E")]
	public class CodeItem
	{
		private string m_code;
		private string m_text;

		public CodeItem()
		{
		}

		public CodeItem(string code, string text)
		{
			m_code = code;
			m_text = text;
		}

		public void Set(string code, string text)
		{
			m_code = code;
			m_text = text;
		}

		public string Code
		{
			get
			{
				return m_code;
			}
		}

		public string Text
		{
			get
			{
				return m_text;
			}
			set	
			{
				m_text = value;
			}
		}
	}
}
