/*
 * Models a client for reports: an integer key, language, tax status and type codes, an address,
 * contact details and portfolio policies. Every code and collection member except Address is
 * created empty on first read when unset, so callers can add to ContactInfo or PortfolioPolicy at
 * once. Address has no such default and reads null until it is assigned. The two display name
 * properties are virtual and read-only, so derived types can supply their own text.
 */
using System;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for Client.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("B0F2B171-0498-402b-B805-069FDA11893F")]
	public class Client
	{		
		public Client()
		{
		}
		#region Properties
		/// <summary>
		/// property getter:의AbsoluteKey
		/// </summary>
		public int AbsoluteKey
		{
			get
			{
				return m_absoluteKey;
			}
			set
			{
				m_absoluteKey = value;
			}
		}
		/// <summary>
		/// property getter/setter예Language
		/// </summary>
		public CodeItem Language
		{
			get
			{
				if(m_language==null) 
				{
					m_language = new CodeItem();
				}
				return m_language;
			}
			set
			{
				m_language = value;
			}
		}
		/// <summary>
		/// property getter/setter예TaxStatusCode
		/// </summary>
		public CodeItem TaxStatusCode
		{
			get
			{
				if(m_taxStatusCode==null) 
				{
					m_taxStatusCode = new CodeItem();
				}
				return m_taxStatusCode;
			}
			set
			{
				m_taxStatusCode = value;
			}
		}
		/// <summary>
		/// property getter/setter예TypeCode
		/// </summary>
		public CodeItem TypeCode
		{
			get
			{
				if(m_typeCode==null) 
				{
					m_typeCode = new CodeItem();
				}
				return m_typeCode;
			}
			set
			{
				m_typeCode = value;
			}
		}
		/// <summary>
		/// property getter/setter예Address;
		/// </summary>
		public Address Address
		{
			// Unlike the other members, no object is created here, so code that reads Address must
			// allow for null.
			get {return m_address;}
			set {m_address=value;}
		}
			
		/// <summary>
		/// property getter/setter예ContactInfo;
		/// </summary>
		public ContactInfoCollection ContactInfo
		{
			get
			{
				if ( m_contactInfo==null)
				{
					m_contactInfo = new DalroRel.Reports.Model.ContactInfoCollection();
				}
				return m_contactInfo;
			}
			set
			{
				m_contactInfo= value;
			}
		}
		
		/// <summary>
		/// property getter/setter예PortfolioPolicy
		/// </summary>
		public PortfolioPolicyCollection PortfolioPolicy
		{
			get
			{
				if   ( m_portfolioPolicy==null)
				{
					m_portfolioPolicy = new DalroRel.Reports.Model.PortfolioPolicyCollection();
				}
				return m_portfolioPolicy;
			}
			set
			{
				m_portfolioPolicy = value;			
			}
		}
		/// <summary>
		/// popertyreadonly:getter예DisplayName
		/// </summary>
		public virtual string DisplayName
		{
			// The base type returns empty text and has no setter; a subtype can override it to
			// build a name from its own fields.
			get{return "" ;}
		}
		/// <summary>
		/// popertyreadonly:getter예QuoteDisplayName
		/// </summary>
		public virtual string QuoteDisplayName
		{
			get{return "" ;}
		}
		#endregion

		#region Private variables
		/// <summary>
		/// The fields are declared after the properties that use them; C# allows this, so their
		/// position has no effect.
		/// </summary>
		private int m_absoluteKey;
		private CodeItem m_language;
		private CodeItem m_taxStatusCode;
		private PortfolioPolicyCollection m_portfolioPolicy;
		private ContactInfoCollection m_contactInfo;
		private Address m_address;
		private CodeItem m_typeCode;
		#endregion
	}
}
