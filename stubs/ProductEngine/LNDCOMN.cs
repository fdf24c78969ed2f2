// Stands in for LNDCOMN.DLL, the native engine's code conversion and dump library: a package
// group, package or benefit code converts to the value of its member in the rules' own
// ePackageGroupCode, ePackageCode or eBenefitCode ("pgc", "pc", "bc" + code) and back; "?", the
// program's unknown code (a benefit taken on from none), is no code; a code with no member is the
// engine's invalid-code error. The dumps write the structure, field by field.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ProductEngine
{
    public static class LNDCOMNLibrary
    {
        /// <summary>The enum of the rules assembly that passed the call (its ERRORSTRUCT's assembly).</summary>
        static Type Codes(object error, string name)
        {
            return error.GetType().Assembly.GetType("Product.Rules." + name);
        }

        /// <summary>(char[] code, ref VALSTRUCT, ref ERRORSTRUCT): all NUL or "?" is the NULL member, blanks the Empty one.</summary>
        static uint Enum(object[] a, string name, string prefix)
        {
            string code = new string((char[])a[0]);
            Type type = Codes(a[2], name);
            if (code.Trim('\0', ' ') == "?") return 0;
            if (code.Trim('\0', ' ') == "") return code.Trim('\0') == "" ? 0u : 1u;
            FieldInfo member = type.GetField(prefix + code.Trim('\0', ' '), BindingFlags.Public | BindingFlags.Static);
            if (member != null) return Convert.ToUInt32(member.GetValue(null));
            Engine.Fail(a[2], Engine.InvalidCode, "Invalid code", "LNDCOMN", name, "no " + name + " " + code.Trim('\0', ' '));
            return 0;
        }

        public static object EnumPackageGroupCode(object[] a) { return Enum(a, "ePackageGroupCode", "pgc"); }
        public static object EnumPackageCode(object[] a) { return Enum(a, "ePackageCode", "pc"); }
        public static object EnumBenefitCode(object[] a) { return Enum(a, "eBenefitCode", "bc"); }

        /// <summary>(ref XxxUnEnum, ref VALSTRUCT, ref ERRORSTRUCT): writes the member's code into the text field.</summary>
        static void UnEnum(object[] a, string codeField, string textField)
        {
            object value = Fields.Get(a[0], codeField);
            if (!System.Enum.IsDefined(value.GetType(), value))
            {
                Engine.Fail(a[2], Engine.InvalidCode, "Invalid code", "LNDCOMN", codeField, "no " + value.GetType().Name + " " + Convert.ToInt64(value));
                return;
            }
            Fields.Set(a[0], textField, Fields.Code(value));
        }

        public static void UnEnumBenefitCode2(object[] a) { UnEnum(a, "eBnfCde", "szBenefit"); }
        public static void UnEnumPackageCode2(object[] a) { UnEnum(a, "ePcgCde", "szPackage"); }
        public static void UnEnumPackageGroupCode2(object[] a) { UnEnum(a, "ePcgGrpCde", "szPackageGroup"); }

        /// <summary>(ref LND999_CMA, int, ref VALSTRUCT, ref ERRORSTRUCT): CMADUMP.TXT in the temp folder.</summary>
        public static void MakeCMADumpFile(object[] a) { Dump(a[0], "CMADUMP.TXT"); }

        /// <summary>(ref LND717INP, int, ref VALSTRUCT, ref ERRORSTRUCT): LND717.DMP in the temp folder.</summary>
        public static void Make17DumpFile(object[] a) { Dump(a[0], "LND717.DMP"); }

        static void Dump(object box, string file)
        {
            using (var writer = new StreamWriter(Path.Combine(Path.GetTempPath(), file)))
                Dump(writer, "", box);
        }

        static void Dump(TextWriter writer, string path, object value)
        {
            if (value == null || value is string || value is char[] || value.GetType().IsPrimitive || value.GetType().IsEnum)
                writer.WriteLine("{0} = {1}", path, value is char[] c ? new string(c).TrimEnd('\0') : value);
            else if (value is Array array)
                for (int i = 0; i < array.Length; i++) Dump(writer, path + "[" + i + "]", array.GetValue(i));
            else
                foreach (FieldInfo f in value.GetType().GetFields()) Dump(writer, path == "" ? f.Name : path + "." + f.Name, f.GetValue(value));
        }
    }
}
