/*
 * Provides a trim that removes trailing null and space characters from a string.
 */
using System;
using Product.Rules.Util;
using Product.Rules.Properties;
namespace Product.Rules.Util
{
    public class Utils
    {
        /// <summary>
        /// Trim String at the end
        /// </summary>
        /// <param name="srcString">String to be trimmed</param>
        /// <returns>trimmed</returns>
        public static String TrimS(String srcString)
        {
            if (srcString == null || srcString.Length == 0)
                return srcString;

            // Counts trailing '\0' and ' ' characters from the end and stops at the first other
            // character; tabs and leading spaces are kept. Example: "AB" followed by a space and
            // two nulls gives nCount 3 and returns "AB". Three spaces return an empty string.
            int i = srcString.Length - 1;
            int nCount = 0;

            for (; i >= 0; i--)
            {
                if (srcString[i] != '\0' && srcString[i] != ' ')
                    break;
                nCount++;
            }
            String dstString = srcString.Substring(0, srcString.Length - nCount);
            return dstString;
        }
    }
}
