using System.Collections.Generic;

namespace DalroRel.GUI.Process
{  
	/// <summary>
	/// A transient list of objects that is available to all workitems
	/// within a process. This is NOT a persistable application 
	/// object. It is transient to the particular process flow, and
	/// lasts as long as the "instance" of the process lasts.
	/// </summary>
	public class ProcessCtx
	{
		/// <summary>
		/// holds the mesasge in a key-value pair
		/// </summary>
		private IDictionary<string, object> m_dictionary = new Dictionary<string, object>();

		/// <summary>
		/// retrieve an object from the collection
		/// </summary>
		public object this[ string key ]
		{
			// A missing key gives null instead of throwing, so readers must handle null.
			get { object o = null; m_dictionary.TryGetValue(key, out o); return o; }
			// Setting replaces any existing value for the key.
			set { m_dictionary[key] = value; }
		}
	}
}
