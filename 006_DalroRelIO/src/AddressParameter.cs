/*
 * Bundles a client key, an address type letter and an Address into one object, so the address
 * statements can take all three as a single parameter.
 */
namespace DalroRel.IO
{
	public class AddressParameter
	{
		private int? m_absoluteKey;
		private char? m_addressType;
		private DalroRel.Model.Address m_address;

		public AddressParameter()
		{
		}

        /// <summary>
        /// For lookups ClientDAO passes a null address, so only the key and the type matter.
        /// </summary>
        public AddressParameter(int? absoluteKey, char? type, DalroRel.Model.Address address)
		{
			this.m_absoluteKey = absoluteKey;
            this.m_addressType = type; 
            m_address = address; 
		}

		public int? AbsoluteKey
		{
			get
			{
				return this.m_absoluteKey;
			}
			set
			{
				this.m_absoluteKey = value;
			}
		}

        public char? AddressType
		{
			get
			{
                return this.m_addressType;
			}
			set
			{
                this.m_addressType = value;
			}
		}

        public DalroRel.Model.Address Address
        {
            get { return m_address; }
            set { m_address = value; }
        }
	}
}
