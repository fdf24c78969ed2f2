/*
 * A mutable pair of an untyped key and value, used as an entry in the lookup lists that DataCheck
 * searches.
 */
namespace DalroRel.Util
{
    public class KeyValuePair 
    {
		/// <summary>
		/// Constructor
		/// </summary>
		public KeyValuePair() 
        {
            
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~KeyValuePair(){}

        /// <summary>
        /// Dispose
        /// </summary>
        public virtual void Dispose() 
        {
            
        }

        private object m_value;
        public object Value
        {
            get { return this.m_value; }
            set { this.m_value = value; }
        }

        /// <summary>
        /// Key is the field that LookupExists compares with Equals, and the one
        /// GetDefaultValueFromLookup returns from the first entry as the fallback.
        /// </summary>
        private object m_key;
        public object Key
        {
            get { return this.m_key; }
            set { this.m_key = value; }
        }
    }
}
