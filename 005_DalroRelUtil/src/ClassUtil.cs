/*
 * Creates an object from a "type, assembly" string by splitting it on the comma and passing both
 * trimmed parts to Activator; the generic overload casts that result to T.
 */
using System;

namespace DalroRel.Util
{
    public class ClassUtil
    {
        public static Object CreateInstance(String classInfo)
        {
            string[] splitInfo = classInfo.Split(new char[] { ',' });
            // A string without exactly one comma gives null, not an exception; for example, "A.B,
            // Lib" creates type A.B from assembly Lib.
            if (splitInfo == null || splitInfo.Length != 2)
            {
                return null;
            }
            try
            {
                return System.Activator.CreateInstance(splitInfo[1].Trim(), splitInfo[0].Trim()).Unwrap();
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        public static T CreateInstance<T>(String classInfo)
        {
            return (T)CreateInstance(classInfo);
        }
    }
}
