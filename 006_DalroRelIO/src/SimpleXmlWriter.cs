using System.IO;
using System.Collections.Generic;
using DalroRel.Util;

namespace DalroRel.IO
{
	/// <summary>
	/// Write out simple well-formed XML, no comments or sections
	/// Primarily for testing: so contents can be written as XML and diffed vs
	/// benchmark.
	/// </summary>
	public class SimpleXmlWriter
	{
		private TextWriter m_out;
		/// <summary>
		/// Indent prints as the current leading text through ToString, and ++ and -- change the
		/// depth.
		/// </summary>
		private Indent m_indent = new Indent(3);
		private Stack<string> m_tagStack = new Stack<string>();

		/// <summary>
		/// CTOR
		/// </summary>
		/// <param name="output"></param>
		public SimpleXmlWriter(TextWriter output)
		{
			m_out = output;
		}

		public void Close()
		{
			m_out.Close();
		}

		/// <summary>
		/// Output a single value on its own indented line
		/// </summary>
		/// <param name="val"></param>
		public void Value(object val)
		{
			m_indent++;
			m_out.WriteLine("{0}{1}", m_indent, ValAsString(val));
			m_indent--;
		}

		/// <summary>
		/// Open an XML tag
		/// </summary>
		/// <param name="tag"></param>
		public void OpenTag(string tag)
		{
			m_out.WriteLine("{0}<{1}>", m_indent, tag);
			m_tagStack.Push(tag);
			m_indent++;
		}
		
		/// <summary>
		/// Open an XML tag with attribute
		/// </summary>
		/// <param name="tag"></param>
		/// <param name="attrName"></param>
		/// <param name="attrVal"></param>
		public void OpenTag(string tag, string attrName, object attrVal)
		{
			// The attribute value is written between single quotes without escaping, so a value
			// holding a quote or "<" would break the XML.
			m_out.WriteLine("{0}<{1} {2}='{3}'>", new object[] 
					{m_indent, tag, attrName, attrVal});
			m_tagStack.Push(tag);
			m_indent++;
		}

		public void CloseTag()
		{
			m_indent--;
			// Tags close in the reverse order they were opened; a close with no open tag throws on
			// the empty stack.
			string closeTag = m_tagStack.Pop();
			m_out.WriteLine("{0}</{1}>", m_indent, closeTag);
		}

		public void TagValue(string tag, object val)
		{
			// A zero char is written as "0x0", since the raw character can't appear in XML text.
			if (val is char && (char)val == 0)
			{
				// assign value for clarity
				val = "0x0";
			}
			// Values are not escaped, so text holding "<" or "&" is written as is.
			m_out.WriteLine("{0}<{1}>{2}</{1}>", m_indent, tag, ValAsString(val));
		}

		/// <summary>
		/// Manually increment level for special cases
		/// </summary>
		public void IncLevel()
		{
			m_indent++;
		}
		
		public void DecLevel()
		{
			m_indent--;
		}
		
		private static string ValAsString(object val)
		{
			if (val == null)
			{
				return "null";
			}
			if (val is char && (char)val == 0)
			{
				return "0x0";
			}
	
			return val.ToString();
		}
	}
}
