// Part of the stand-in for the native product engine: reads and writes the communication structs
// the runners pass (boxed), field by field through reflection, by paths such as
// "query.dMinAmt" or "results[2].szOtpRlt"; fixed char buffers read and write as strings and the
// code enums (ePackageCode, ...) read as their code text ("pc7E" reads "7E").
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ProductEngine
{
    static class Fields
    {
        static readonly Regex Step = new Regex(@"^(\w+)(?:\[(\d+)\])?$");

        public static object Get(object box, string path)
        {
            foreach (string step in path.Split('.'))
            {
                Match m = Step.Match(step);
                box = box.GetType().GetField(m.Groups[1].Value).GetValue(box);
                if (m.Groups[2].Success) box = ((Array)box).GetValue(int.Parse(m.Groups[2].Value));
            }
            return box;
        }

        /// <summary>Writes value into the boxed struct; nested structs are copied back up the path.</summary>
        public static void Set(object box, string path, object value)
        {
            int dot = path.IndexOf('.');
            Match m = Step.Match(dot < 0 ? path : path.Substring(0, dot));
            var field = box.GetType().GetField(m.Groups[1].Value);
            if (field == null) throw new ArgumentException("no field " + path + " in " + box.GetType().Name);
            if (m.Groups[2].Success)
            {
                var array = (Array)field.GetValue(box);
                int i = int.Parse(m.Groups[2].Value);
                if (dot < 0) { array.SetValue(Convert(value, array.GetType().GetElementType(), array.GetValue(i)), i); return; }
                object item = array.GetValue(i);
                Set(item, path.Substring(dot + 1), value);
                array.SetValue(item, i);
                return;
            }
            if (dot < 0) { field.SetValue(box, Convert(value, field.FieldType, field.GetValue(box))); return; }
            object inner = field.GetValue(box);
            Set(inner, path.Substring(dot + 1), value);
            field.SetValue(box, inner);
        }

        static object Convert(object value, Type type, object old)
        {
            if (type.IsInstanceOfType(value) && !(value is string)) return value;
            if (type == typeof(char[]))
            {
                string s = System.Convert.ToString(value, CultureInfo.InvariantCulture);
                char[] buffer = new char[old is char[] a ? a.Length : s.Length];
                s.CopyTo(0, buffer, 0, Math.Min(s.Length, buffer.Length));
                return buffer;
            }
            if (type == typeof(char))
            {
                string s = System.Convert.ToString(value, CultureInfo.InvariantCulture);
                return s.Length == 0 ? '\0' : s[0];
            }
            if (type.IsEnum && value is string code && Enum.GetValues(type).Cast<object>().Any(member => Code(member) == code))
                return Enum.GetValues(type).Cast<object>().First(member => Code(member) == code);
            if (type.IsEnum) return Enum.ToObject(type, System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The field as text: buffers trimmed of padding, code enums as their code.</summary>
        public static string Text(object box, string path)
        {
            object v = Get(box, path);
            if (v is char[] chars) return new string(chars).TrimEnd('\0', ' ');
            if (v is char c) return c == '\0' ? "" : c.ToString();
            if (v is Enum) return Code(v);
            return System.Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>ePackageCode.pc7E reads "7E"; the NULL and Empty members read "".</summary>
        public static string Code(object member)
        {
            string name = Regex.Replace(member.ToString(), "^[a-z]+", "");
            return name == "NULL" || name == "Empty" || !Enum.IsDefined(member.GetType(), member) ? "" : name;
        }

        public static double Number(object box, string path)
        {
            object v = Get(box, path);
            if (v is char c) return char.IsDigit(c) ? c - '0' : 0;
            return System.Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Empties every entry of an array of structs, keeping each char buffer's length.</summary>
        public static void Clear(object box, string path)
        {
            var array = Get(box, path) as Array;
            if (array == null) return;
            for (int i = 0; i < array.Length; i++)
            {
                object old = array.GetValue(i), fresh = Activator.CreateInstance(old.GetType());
                foreach (var f in old.GetType().GetFields())
                    if (f.GetValue(old) is char[] c) f.SetValue(fresh, new char[c.Length]);
                array.SetValue(fresh, i);
            }
        }

        public static int Count(object box, string path)
        {
            return (int)Number(box, path);
        }
    }
}
