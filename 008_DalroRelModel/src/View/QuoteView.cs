/*
 * Holds one quote's display data, shared by the existing, review and transfer quote views. Almost
 * every field is a DataItem that its getter creates on first read and that its setter can replace;
 * PackageClassDescription is a plain string. Two read-only properties derive delimited forms of
 * the policy and portfolio numbers through ModelUtil, and QuoteDateDisplay formats the quote date
 * as text.
 */
using System;
using DalroRel.Util;
using DalroRel.Model.Container;

namespace DalroRel.Model.View
{
	public class QuoteView
	{
		private DataItem<string> m_ownerName;
		private DataItem<int> m_clientAbsKey;
		private DataItem<bool> m_transferToAce;
		
		private DataItem<string> m_packageClassCode;
		private DataItem<string> m_packageCode;
		private DataItem<string> m_policyStatusCode;
		/// <summary>
		/// Policy type is a single char, unlike the string-held status and package codes.
		/// </summary>
		private DataItem<char> m_policyTypeCode;
		private DataItem<string> m_portfolioNb;
		private DataItem<string> m_policyNb;
		private DataItem<string> m_quoteNb;
		private DataItem<DateTime> m_quoteDate;
		private DataItem<string> m_policyTerm;
		private DataItem<string> m_description;
		private DataItem<decimal> m_premium;
        private DataItem<bool> m_specialQuote;
        private DataItem<string> m_dalrorelVersionNb;
		/// <summary>
		/// Plain string rather than a DataItem, so copies assign it directly instead of through
		/// Val.
		/// </summary>
		private string m_packageClassDescription;

		#region Properties
		public DataItem<string> OwnerName
		{
			get 
			{
				if (m_ownerName == null) { m_ownerName = new DataItem<string>(); }
				return m_ownerName; 
			}
			set { m_ownerName = value; }
		}

		public DataItem<int> ClientAbsKey
		{
			get 
			{
				if (m_clientAbsKey == null) { m_clientAbsKey = new DataItem<int>(); }
				return m_clientAbsKey;
			}
			set { m_clientAbsKey = value; }
		}

		/// <summary>
		/// Backs the Transfer property of the review and existing quote views, which read and write
		/// its Val.
		/// </summary>
		public DataItem<bool> TransferToAce 
		{
			get 
			{
				if (m_transferToAce == null) { m_transferToAce = new DataItem<bool>(); }
				return m_transferToAce; 
			}
			set { m_transferToAce = value; }
		}

		public DataItem<string> PackageClassCode
		{
			get 
			{
				if (m_packageClassCode == null) { m_packageClassCode = new DataItem<string>(); }
				return m_packageClassCode; 
			}
			set { m_packageClassCode = value; }
		}

		public DataItem<string> PackageCode
		{
			get 
			{
				if (m_packageCode == null) { m_packageCode = new DataItem<string>(); }
				return m_packageCode; 
			}
			set { m_packageCode = value; }
		}

		public DataItem<string> PolicyStatusCode
		{
			get 
			{
				if (m_policyStatusCode == null) { m_policyStatusCode = new DataItem<string>(); }
				return m_policyStatusCode; 
			}
			set { m_policyStatusCode = value; }
		}

		public DataItem<char> PolicyTypeCode
		{
			get 
			{
				if (m_policyTypeCode == null) { m_policyTypeCode = new DataItem<char>(); }
				return m_policyTypeCode; 
			}
			set { m_policyTypeCode = value; }
		}

		public DataItem<string> PortfolioNb
		{
			get 
			{
				if (m_portfolioNb == null) { m_portfolioNb = new DataItem<string>(); }
				return m_portfolioNb; 
			}
			set { m_portfolioNb = value; }
		}

		public DataItem<string> PortfolioNbDelimited
		{
			// Passes the lazily created item, "-" and the array {5, 11} to ModelUtil on every
			// read; a new array is built on each call and the result is not cached.
			get { return ModelUtil.PolicyNbAsDelimitedString(PortfolioNb, "-", new int[] {5,11}); }
		}

		public DataItem<string> PolicyNb
		{
			get 
			{
				if (m_policyNb == null) { m_policyNb = new DataItem<string>();}
				return m_policyNb; 
			}
			set { m_policyNb = value; }
		}

		public DataItem<string> PolicyNbDelimited
		{
			
			get
			{
				// Reading this also creates the PolicyNb item if it does not exist yet, because it
				// goes through the PolicyNb getter rather than the field.
				return ModelUtil.PolicyNbAsDelimitedString(PolicyNb, "-", new int[] { 5, 11 });
			}
		}

		public DataItem<string> QuoteNb
		{
			get 
			{
				if (m_quoteNb == null) { m_quoteNb = new DataItem<string>(); }
				return m_quoteNb; 
			}
			set { m_quoteNb = value; }
		}

		public DataItem<DateTime> QuoteDate
		{
			get
			{
				if (m_quoteDate == null) { m_quoteDate = new DataItem<DateTime>(); }
				return m_quoteDate;
			}
			set { m_quoteDate = value; }
		}

        public DataItem<string> PolicyTerm
        {
            get 
            {
                if (m_policyTerm == null) { m_policyTerm = new DataItem<string>(); }
                return m_policyTerm; 
            }
            set { m_policyTerm = value; }
        }

        public string QuoteDateDisplay
        {
            get 
            {
                // Reads the field, not the QuoteDate getter, so it does not allocate; "[Not Set]"
                // appears only while the item has never been created or has been set to null.
                if (m_quoteDate == null) { return "[Not Set]"; } 
                // Once the item exists, its Val is formatted even if no date was assigned. In this
                // custom pattern "/" is replaced by the current culture's date separator, and the
                // output is a two-digit day, a two-digit month and a four-digit year, in that
                // order.
                return m_quoteDate.Val.ToString("dd/MM/yyyy"); 
            }
        }

		public DataItem<string> Description
		{
			get 
			{
				if (m_description == null) { m_description = new DataItem<string>(); }
				return m_description; 
			}
			set { m_description = value; }
		}

		public DataItem<decimal> Premium
		{
			get 
			{
				if (m_premium == null) { m_premium = new DataItem<decimal>(); }
				return m_premium; 
			}
			set { m_premium = value; }
		}

        public DataItem<bool> SpecialQuote
        {
            get 
            {
                if (m_specialQuote == null) { m_specialQuote = new DataItem<bool>(); }
                return m_specialQuote; 
            }
            set { m_specialQuote = value; }
        }

        public DataItem<string> DalroRelVersionNb
        {
            get 
            {
                if (m_dalrorelVersionNb == null) { m_dalrorelVersionNb = new DataItem<string>(); }
                return m_dalrorelVersionNb; 
            }
            set { m_dalrorelVersionNb = value; }
        }

		public string PackageClassDescription
		{
			get { return m_packageClassDescription; }
			set { m_packageClassDescription = value; }
		}
		#endregion Properties
	}
}
