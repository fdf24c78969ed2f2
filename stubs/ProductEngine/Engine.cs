// Stands in for the native engine DLLs (LND999, LNDCOMN, LNDVAL, LND998, LNDDATA) that the Extern
// runners of Product.Rules, Product.Values and Product.Forms load with kernel32 LoadLibrary and
// GetProcAddress: it hands out library and entry-point handles, and turns an entry point into a
// delegate of the runner's own type that passes the call's structs, boxed, to the class here named
// after the DLL, and copies them back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ProductEngine
{
    public static class Engine
    {
        /// <summary>
        /// The engine's return codes: a check the inputs fail; no row for the query's keys (03, the
        /// rules' Exceptions.NO_RECORDS_FOUND); a code it does not know; an input it can't use.
        /// </summary>
        public const uint CheckFailed = 1;
        public const uint NoRecordsFound = 3;
        public const uint InvalidCode = 4;
        public const uint InvalidInput = 5;

        /// <summary>Fills the boxed ERRORSTRUCT as the engine reports an error.</summary>
        internal static void Fail(object error, uint code, string description, string module, string field, string detail)
        {
            Fields.Set(error, "liReturnCode", code);
            Fields.Set(error, "szErrorDesc", description);
            Fields.Set(error, "szErrorModule", module);
            Fields.Set(error, "szErrorField", field);
            Fields.Set(error, "szErrorDetails", detail);
            if (code == NoRecordsFound) Fields.Set(error, "liErrorSQLcode", 100);
        }

        static readonly string[] Libraries = { "LND999", "LNDCOMN", "LNDVAL", "LND998", "LNDDATA" };
        static readonly List<string> Entries = new List<string>();

        /// <summary>Zero when the file names none of the engine's libraries, as LoadLibrary does.</summary>
        public static IntPtr LoadLibrary(string path)
        {
            int i = Array.IndexOf(Libraries, Path.GetFileNameWithoutExtension(path).ToUpperInvariant());
            return new IntPtr(i + 1);
        }

        /// <summary>Zero when the library has no such entry point.</summary>
        public static IntPtr GetProcAddress(IntPtr library, string name)
        {
            int lib = library.ToInt32() - 1;
            if (lib < 0 || lib >= Libraries.Length || Entry(Libraries[lib] + "!" + name) == null) return IntPtr.Zero;
            lock (Entries)
            {
                string key = Libraries[lib] + "!" + name;
                if (!Entries.Contains(key)) Entries.Add(key);
                return new IntPtr(Entries.IndexOf(key) + 1);
            }
        }

        public static bool FreeLibrary(IntPtr library)
        {
            return library != IntPtr.Zero;
        }

        /// <summary>
        /// Builds a delegate of the runner's type: its arguments go boxed, in order, to the entry
        /// point; ref arguments are copied back from the boxes, and the entry's answer is returned.
        /// </summary>
        public static Delegate GetDelegateForFunctionPointer(IntPtr entry, Type type)
        {
            string key;
            lock (Entries) key = Entries[entry.ToInt32() - 1];
            MethodInfo invoke = type.GetMethod("Invoke");
            ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            ParameterExpression args = Expression.Variable(typeof(object[]), "args");
            ParameterExpression answer = Expression.Variable(typeof(object), "answer");
            var body = new List<Expression>();
            body.Add(Expression.Assign(args, Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object))))));
            body.Add(Expression.Assign(answer, Expression.Call(typeof(Engine).GetMethod("Call", BindingFlags.NonPublic | BindingFlags.Static), Expression.Constant(key), args)));
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].IsByRef) body.Add(Expression.Assign(ps[i], Expression.Convert(Expression.ArrayIndex(args, Expression.Constant(i)), ps[i].Type)));
            if (invoke.ReturnType != typeof(void))
                body.Add(Expression.Convert(Expression.Call(typeof(Convert).GetMethod("ChangeType", new[] { typeof(object), typeof(Type) }), answer, Expression.Constant(invoke.ReturnType)), invoke.ReturnType));
            else
                body.Add(Expression.Empty());
            return Expression.Lambda(type, Expression.Block(new[] { args, answer }, body), ps).Compile();
        }

        static MethodInfo Entry(string key)
        {
            string[] parts = key.Split('!');
            Type lib = typeof(Engine).Assembly.GetType("ProductEngine." + parts[0] + "Library");
            return lib == null ? null : lib.GetMethod(parts[1], BindingFlags.Public | BindingFlags.Static);
        }

        static object Call(string key, object[] args)
        {
            try
            {
                return Entry(key).Invoke(null, new object[] { args }) ?? 0;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
