using System;
using System.Text;

namespace DalroRel.Util
{
    /// <summary>
    /// Simple utility class for indenting documents
    /// </summary>
    public class Indent
    {
        private String m_indentString;
        private String m_totalIndentString = "";

        /// <summary>
        /// Default constructor that sets the indent size to 3 characters
        /// </summary>
        public Indent()
            : this(3)
        {
        }

        /// <summary>
        /// Constructor that takes the indent size as argument
        /// </summary>
        /// <param name="indentSize">Number of spaces to indent by.</param>
        public Indent(int indentSize)
        {
            // A negative indentSize throws from the StringBuilder capacity.
            StringBuilder sb = new StringBuilder(indentSize);
            for (int i = 0; i < indentSize; i++)
            {
                sb.Append(' ');
            }
            m_indentString = sb.ToString();
        }


        /// <summary>
        /// Overload to increase the indentation.
        /// </summary>
        /// <param name="indent">indent string</param>
        /// <returns>Indent object.</returns>
        public static Indent operator ++(Indent indent)
        {
            // The operator changes the instance it receives, so every reference to this Indent
            // sees the new depth.
            indent.m_totalIndentString += indent.m_indentString;
            return indent;
        }

        /// <summary>
        /// Overload to decrease the indentation
        /// </summary>
        /// <param name="indent"></param>
        /// <returns>Indent object.</returns>
        public static Indent operator --(Indent indent)
        {
            // Removes one level from the end. Decrementing at zero depth throws from Substring.
            indent.m_totalIndentString = indent.m_totalIndentString.Substring(0, indent.m_totalIndentString.Length - indent.m_indentString.Length);
            return indent;
        }

        /// <summary>
        /// Overload to implicitly convert to a string
        /// </summary>
        /// <returns>String value of total indentation</returns>
        public static implicit operator String(Indent indent)
        {
            return indent.ToString();
        }

        /// <summary>
        /// Explicit converter to string
        /// </summary>
        /// <returns>String value of total indentation</returns>
        public override string ToString()
        {
            return this.m_totalIndentString;
        }
    }
}
