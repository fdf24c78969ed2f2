/*
 * Writes an object's public state to an XML file for inspection, recursing through properties,
 * fields and arrays. Dump opens the file and writes dump and prodRule tags around the top-level
 * members, then closes them in reverse order. DumpType handles each value: it writes simple values
 * directly, writes "null", lists arrays by position, or opens nested tags for any other object.
 */
using System;
using System.IO;
using System.Reflection;

namespace DalroRel.IO
{
	/// <summary>
	/// Test: dump all rule properties & fields (indenting for arrays)
	/// </summary>
	public class ProdRuleDumper
	{
		/// <summary>
		/// Fixed output folder for the one-argument Dump, which names the file after the object's
		/// type, for example Query17.xml.
		/// </summary>
		private static string m_outDir = @"c:\temp";

		static public void Test()
		{
			Product.Values.Query17 q = new Product.Values.Query17();
			Dump(q);
		}

		public static void Dump(object rule)
		{
			string outFile = m_outDir + @"\" + rule.GetType().Name + ".xml";
			Dump(rule, outFile);
		}

		public static void Dump(object rule, string filename)
		{
			Type type = rule.GetType();
			// FileMode.Create overwrites any earlier dump with the same file name.
			SimpleXmlWriter xml = new SimpleXmlWriter(
				new StreamWriter(new FileStream(filename,
				FileMode.Create, FileAccess.Write, FileShare.ReadWrite)));
			xml.OpenTag("dump");
			xml.OpenTag("prodRule", "class", type.Name);

			// DeclaredOnly limits top-level properties to those the rule's own class declares; the
			// field pass below drops that flag, so inherited public fields are included.
			BindingFlags flags = BindingFlags.DeclaredOnly 
				| BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;
			
			// do properties
			foreach (PropertyInfo prop in type.GetProperties(flags))
			{
				if (!prop.CanRead)
					continue;
				object val = prop.GetValue(rule, null);
				DumpType(xml, prop.Name, val);
			}
			
			flags = BindingFlags.Instance | BindingFlags.Public;

			// do fields
			foreach (FieldInfo prop in type.GetFields(flags))
			{
				object val = prop.GetValue(rule);
				DumpType(xml, prop.Name, val);
			}
			// Closes prodRule and then dump, matching the two OpenTag calls, before Close shuts
			// the writer and the file.
			xml.CloseTag();
			xml.CloseTag();
			xml.Close();
		}

		private static void DumpType(SimpleXmlWriter xml, string name, object val)
		{
			Type valType;
			// The simple types are tested before null, since a null never matches these checks;
			// other value types such as bool fall through to reflection.
			if (val is int || val is decimal || val is string
				|| val is char || val is double || val is uint || val is DateTime)
			{
				xml.TagValue(name, val);
				return;

			}
			if (val == null)
			{
				xml.TagValue(name, "null");
				return;
			}

			if (val is Array)
			{
				xml.OpenTag(name);
				Array arr = val as Array;
				// Rank 1 names each element idx_N and rank 2 names it idx_R_C, such as idx_1_0 for
				// row 1, column 0; higher ranks write only their rank, such as Multidim:3.
				if (arr.Rank == 1)
				{
					DumpArray1Dim(xml, arr);
				}
				else if (arr.Rank == 2)
				{
					DumpArray2Dim(xml, arr);
				}
				else
					xml.Value("Multidim:" + arr.Rank);
				xml.CloseTag();
				return;
			}

			xml.OpenTag(name);
			valType = val.GetType();
			BindingFlags flags = BindingFlags.DeclaredOnly 
				| BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;
			// do properties
			foreach (PropertyInfo prop in valType.GetProperties(flags))
			{
				// Indexed properties need arguments to be read, so they are skipped.
				if (!prop.CanRead || prop.GetIndexParameters().Length > 0)
					continue;
				object pval = prop.GetValue(val, null);
				DumpType(xml, prop.Name, pval);
			}

			// do fields
			flags = BindingFlags.Instance | BindingFlags.Public;
			foreach (FieldInfo prop in valType.GetFields(flags))
			{
				object pval = prop.GetValue(val);
				DumpType(xml, prop.Name, pval);
			}
			xml.CloseTag();
		}

		private static void DumpArray1Dim(SimpleXmlWriter xml, Array arrayVal)
		{
			for (int x1 = 0; x1 < arrayVal.GetLength(0); x1++)
			{
				DumpType(xml, "idx_" + x1, arrayVal.GetValue(x1));
			}
		}

		private static void DumpArray2Dim(SimpleXmlWriter xml, Array arrayVal)
		{
			for (int x2 = 0; x2 < arrayVal.GetLength(0); x2++)
			{
				for (int x2a = 0; x2a < arrayVal.GetLength(1); x2a++)
				{
					DumpType(xml, "idx_" + x2 + "_" + x2a, arrayVal.GetValue(x2, x2a));
				}
			}
		}
	}
}
