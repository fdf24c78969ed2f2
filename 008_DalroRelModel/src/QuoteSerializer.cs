/*
 * Turns any object graph into indented XML-like text by reflection. Each readable public property
 * becomes an element: simple values and DataItems become text, lists and dictionaries become child
 * elements, and other objects are walked recursively. Three pieces of state travel through the
 * recursion: the Indent level, a stack of element names giving the current path, and a map from
 * each object already written to that path. A second encounter with the same object writes only
 * the stored path, which also stops cycles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;
using DalroRel.Util;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// Provides functions to serialise a Quote object to a string.
    /// </summary>
    public class QuoteSerializer
    {
        #region Static Variables

        // The data types that will "end" the serialisation of a particular property.
        private static IDictionary s_baseTypes = new Dictionary<Type, bool>();

        /// <summary>
        /// Contains all those props to exclude from the serialisation.
        /// Populated in static constructor.
        /// </summary>
        private static IDictionary<string, bool> s_propsToExclude = new Dictionary<string, bool>();

        #endregion

        #region Static Constructors

        /// <summary>
        /// Both tables are filled here once per process; values are matched by exact runtime type,
        /// and excluded properties by exact name on every type walked.
        /// </summary>
        static QuoteSerializer()
        {
            s_baseTypes.Add(typeof(string), true);
            s_baseTypes.Add(typeof(int), true);
            s_baseTypes.Add(typeof(double), true);
            s_baseTypes.Add(typeof(decimal), true);
            s_baseTypes.Add(typeof(char), true);
            s_baseTypes.Add(typeof(bool), true);
            s_baseTypes.Add(typeof(IDataItem), true);

            s_propsToExclude.Add("IsNew", true);
            s_propsToExclude.Add("ObjectId", true);
        }

        #endregion

        #region Public Static Functions

        public static void Serialize(Object obj, string filename)
        {
            string strRepresentation = Serialize(obj);
            // FileMode.Create overwrites any existing file, and FileShare.ReadWrite lets other
            // processes open it while it is being written.
            StreamWriter sw = new StreamWriter(new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite));
            sw.Write(strRepresentation);
            sw.Close();
        }

        /// <summary>
        /// Returns a representation as a string.
        /// </summary>
        public static string Serialize(Object quote)
        {
            StringBuilder strRep = new StringBuilder();
            Indent indent = new Indent(3);//3 spaces at a time

            strRep.Append(String.Format("<{0}>{1}", quote.GetType(), Environment.NewLine));
            Stack<string> pathStack = new Stack<string>();
            pathStack.Push(quote.GetType().ToString());

            // Dictionary containing all those objects that have been serialized so far.
            IDictionary<Object, string> objCompleted = new Dictionary<Object, string>();//stores path as key
            // The root is registered before its properties are walked, so a property pointing back
            // to it is written as the root's type name rather than recursing.
            objCompleted[quote] = QuoteSerializer.AsString(pathStack);

            indent++;
            QuoteSerializer.Serialize(indent, quote, strRep, objCompleted, pathStack);
            indent--;

            strRep.Append(String.Format("</{0}>{1}", quote.GetType(), Environment.NewLine));

            return strRep.ToString();
        }

        #endregion

        #region Private Static Functions

        private static void Serialize(Indent indent, Object obj, StringBuilder strRep, IDictionary<Object, string> objCompleted
            , Stack<string> pathStack)
        {
            // Uses the runtime type, so a subclass's properties are included even when the
            // declared type is a base class.
            PropertyInfo[] props = obj.GetType().GetProperties();
            foreach (PropertyInfo prop in props)
            {
                if (!prop.CanRead)
                    continue;

                if (s_propsToExclude.ContainsKey(prop.Name))
                    continue;

                Object propVal = prop.GetValue(obj, null);

                // Do not perform serialisation on properties that are dictionaries
                // as we do not want to "transfer" all the contents of the dictionary
                // to the UI.
                // These will typically be private RelationDictionarys in a BO class.
                if (propVal is IDictionary)
                    continue;

                OutputObject(indent, strRep, prop.Name, propVal, objCompleted, pathStack);
            }
        }

        private static void OutputObject(Indent indent, StringBuilder strRep, string propName, Object propVal
            , IDictionary<Object, string> objCompleted, Stack<string> pathStack)
        {
            // A null value becomes an empty self-closing element, e.g. <RiskList/>.
            if (propVal == null)
            {
                OutputXml(indent, strRep, propName, null);
                return;
            }

            // Leaf values are tested before the repeat check, so a string or DataItem reached
            // twice is written in full both times and never replaced by a path.
            if (s_baseTypes.Contains(propVal.GetType()) || (propVal is IDataItem))
            {
                OutputXml(indent, strRep, propName, propVal);
                return;
            }

            // Lists and dictionaries are never entered in objCompleted; only their elements can
            // be.
            if (propVal is IList)
            {
                strRep.Append(String.Format("{0}<{1}>{2}", indent, propName, Environment.NewLine));
                pathStack.Push(propName);
                indent++;
                IList list = (IList)propVal;
                for (int lsti = 0; lsti < list.Count; lsti++)
                {
                    object obj = list[lsti];
                    // Elements are named item_0, item_1 and so on and go through the same
                    // dispatch, so a null element yields <item_1/>.
                    OutputObject(indent, strRep, "item_" + lsti.ToString(), obj, objCompleted, pathStack);
                }
                indent--;
                pathStack.Pop();
                strRep.Append(String.Format("{0}</{1}>{2}", indent, propName, Environment.NewLine));
                return;
            }

            // Because Serialize skips dictionary-valued properties, this branch is reached only
            // for dictionaries found as list elements or dictionary values; each key's ToString
            // becomes the element name.
            if (propVal is IDictionary)
            {
                strRep.Append(String.Format("{0}<{1}>{2}", indent, propName, Environment.NewLine));
                pathStack.Push(propName);
                indent++;
                foreach (DictionaryEntry kvp in (IDictionary)propVal)
                {
                    OutputObject(indent, strRep, kvp.Key.ToString(), kvp.Value, objCompleted, pathStack);
                }
                indent--;
                pathStack.Pop();
                strRep.Append(String.Format("{0}</{1}>{2}", indent, propName, Environment.NewLine));
                return;
            }

            // If the object has already been serialized, we do not need to serialize it again,
            // so just output the location in the object tree of where we found it earlier.
            if (objCompleted.ContainsKey(propVal))
            {
                // Lookups use the objects' Equals and GetHashCode, so a distinct object that
                // compares equal to one already written is also output as that earlier path.
                OutputXml(indent, strRep, propName, objCompleted[propVal]);
                return;
            }

            // The path is stored before recursing, e.g. "Ns.Root/Policy" for property Policy of a
            // root whose type name is Ns.Root, so a cycle back to this object during the walk
            // writes that path.
            objCompleted[propVal] = QuoteSerializer.AsString(pathStack) + "/" + propName;

            strRep.Append(String.Format("{0}<{1}>{2}", indent, propName, Environment.NewLine));

            pathStack.Push(propName);
            indent++;
            Serialize(indent, propVal, strRep, objCompleted, pathStack);
            indent--;
            pathStack.Pop();

            strRep.Append(String.Format("{0}</{1}>{2}", indent, propName, Environment.NewLine));


        }

        private static void OutputXml(Indent indent, StringBuilder strRep, string propName, Object propVal)
        {
            string format = "";

            // Empty text is treated like null, so a value whose ToString is empty also gives a
            // self-closing element; String.Format ignores the unused value argument in that
            // format.
            if ((propVal == null) || (propVal.ToString().Length == 0))
            {
                format = "{0}<{1}/>{3}";
            }
            else
            {
                format = "{0}<{1}>{2}</{1}>{3}";
            }

            strRep.Append(String.Format(format, indent, propName, propVal, Environment.NewLine));
        }

        /// <summary>
        /// Stack.CopyTo fills the array from the top of the stack down, so walking it backwards
        /// yields root-first order: pushing "Ns.Root" then "RiskList" gives "Ns.Root/RiskList".
        /// </summary>
        private static string AsString(Stack<string> pathStack)
        {
            StringBuilder strPath = new StringBuilder(pathStack.Count * 10);

            string[] parts = new String[pathStack.Count];
            pathStack.CopyTo(parts, 0);
            for (int partsi = parts.Length - 1; partsi >= 0; partsi--)
            {
                if (strPath.Length > 0)
                {
                    strPath.Append("/");
                }
                strPath.Append(parts[partsi]);
            }

            return strPath.ToString();
        }

        #endregion
    }
}
