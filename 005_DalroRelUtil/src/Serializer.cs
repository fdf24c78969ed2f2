using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml;
using System.Text;

namespace DalroRel.Util
{
	/// <summary>
	/// Summary description for Serializer.
	/// </summary>
	public class Serializer
	{
		public Serializer() { }

		public static void BinSerialiseToFile(object obj, string filename)
		{
			byte[] buffer = BinSerialise(obj);
			FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
			fs.Write(buffer, 0, buffer.Length);
			fs.Close();
		}

		/// <summary>
        /// USE WITH CAUTION, we should really move away from this method!
        /// It is inherently insecure.
		/// </summary>
		/// <param name="obj">An object.</param>
		/// <returns>The serialized object.</returns>
		public static byte[] BinSerialise(object obj)
		{
			MemoryStream stream = new MemoryStream();
			BinaryFormatter bf = new BinaryFormatter();
			bf.Serialize(stream, obj);
			stream.Close();
			return stream.GetBuffer();
		}
		
		/// <summary>
		/// Desearialize a file for the given type.
		/// </summary>
		/// <typeparam name="T">The Type to returned.</typeparam>
		/// <param name="filename">The name of the file to desearialize from.</param>
		/// <returns>A desearialized item of unknown type.</returns>
		public static T BinDeSerialiseFromFile<T>(string filename)
		{
			return (T)BinDeSerialiseFromFile(filename);
		}
		
		public static object BinDeSerialiseFromFile(string filename)
		{
			FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			byte [] buffer = new byte[fs.Length];
			fs.Read(buffer, 0, buffer.Length);
			fs.Close();
			return BinDeSerialise(buffer);
		}

		public static object BinDeSerialise(byte[] serialisedData)
		{
			MemoryStream stream = new MemoryStream(serialisedData);
			BinaryFormatter bf = new BinaryFormatter();
			bf.Binder = ProgramTypesBinder;
			object result = bf.Deserialize(stream);
			stream.Close();
			return result;
		}

		/// <summary>
		/// Deserialises an array of bytes into a given type.
		/// </summary>
		/// <typeparam name="T">The gven type.</typeparam>
		/// <param name="serialisedData">THe data to deserialize.</param>
		/// <returns>The deserialized item.</returns>
		public static T BinDeSerialise<T>(byte[] serialisedData)
		{
			return (T)BinDeSerialise(serialisedData);
		}

		public static object XmlDeSerialize(Type reqType, string xmlString)
		{
			XmlSerializer xSrlz = new XmlSerializer(reqType);
			StringReader strReader = new StringReader(xmlString);
			return xSrlz.Deserialize(strReader);
		}
		
		/// <summary> 
		///  Serializes an Object to XML. 
		/// </summary> 
		/// <param name="srcObj"> Object to Serialize. </param> 
		/// <returns> Serialized Object as a String </returns>
		public static string XmlSerialize(object srcObj)
		{
			XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(srcObj.GetType());

			// set up memory stream. 
			MemoryStream memoryStream = new MemoryStream();

			// set up writer. 
			XmlTextWriter writer = new System.Xml.XmlTextWriter(memoryStream, new UTF8Encoding());

			// set up deault namespace info. 
			XmlSerializerNamespaces xsn = new XmlSerializerNamespaces();
			xsn.Add("", "");   // REMOVES xlmns:xsi and xlmns:xsd

			serializer.Serialize(writer, srcObj, xsn);

			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			byte[] buf = memoryStream.GetBuffer();
			int bufLen = (int)memoryStream.Length;
			return System.Text.Encoding.UTF8.GetString(buf, 0, bufLen);
		}

		/// <summary>
		/// Binds only the program's own types and the plain system types that they hold, so that
		/// data that was changed outside the program cannot make the formatter create any other type.
		/// </summary>
		public static readonly SerializationBinder ProgramTypesBinder = new ProgramTypes();

		private static readonly string[] s_systemTypes = { "System.String", "System.Decimal", "System.DateTime", "System.TimeSpan",
			"System.Guid", "System.Nullable`1", "System.Collections.Generic.List`1", "System.Collections.Generic.Dictionary`2",
			"System.Collections.Generic.KeyValuePair`2", "System.Collections.Generic.GenericEqualityComparer`1",
			"System.Collections.Generic.ObjectEqualityComparer`1", "System.Collections.Generic.EnumEqualityComparer`1" };

		private class ProgramTypes : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName);
				if (type == null || !IsProgramType(type))
				{
					throw new SerializationException("The type " + typeName + " may not be deserialised.");
				}
				return type;
			}

			private static bool IsProgramType(Type type)
			{
				if (type.IsArray)
				{
					return IsProgramType(type.GetElementType());
				}
				if (type.IsGenericType)
				{
					foreach (Type argument in type.GetGenericArguments())
					{
						if (!IsProgramType(argument))
						{
							return false;
						}
					}
					type = type.GetGenericTypeDefinition();
				}
				return type.IsPrimitive || type.IsEnum || type.Assembly.GetName().Name.StartsWith("DalroRel.")
					|| Array.IndexOf(s_systemTypes, type.FullName) >= 0;
			}
		}

		/// <summary>
		/// Deserialize a XML into a specific object for the given type
		/// </summary>
		/// <typeparam name="T">Type of the object in which XML to be deserialized</typeparam>
		/// <param name="xmlString">XML string</param>
		/// <returns>Deserialized object of type T</returns>
		public static T XmlDeSerialize<T>(string xmlString)
		{
			return (T)Serializer.XmlDeSerialize(typeof(T), xmlString);
		}
	}
}
