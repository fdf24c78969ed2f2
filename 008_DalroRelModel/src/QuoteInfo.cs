/*
 * Carries a quote's identifying numbers, status and package codes, premium, description and an
 * opaque serialised payload as plain fields with public get/set properties. It has no logic,
 * validation or lazy creation. Unlike the model classes around it, it is neither marked
 * Serializable nor built on DataItem, so every value is a bare string, char, int, decimal,
 * DateTime or byte array.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    public class QuoteInfo
    {
        #region variables

        /// <summary>
        /// String fields start null; nothing here trims, pads or checks their format.
        /// </summary>
        private string m_portfolioRefNo;
        public string PortfolioRefNo
        {
            set { m_portfolioRefNo = value; }
            get { return m_portfolioRefNo; }
        }

        private string m_policySeqNo;
        public string PolicySeqNo
        {
            set { m_policySeqNo = value; }
            get { return m_policySeqNo; }
        }

        private string m_quoteNo;
        public string QuoteNo
        {
            set { m_quoteNo = value; }
            get { return m_quoteNo; }
        }

        /// <summary>
        /// Char fields such as SpecialQuote, ProposalTypeCode and TransferToAce default to '\0'
        /// until assigned, which is distinct from any printable code.
        /// </summary>
        private char m_specialQuote;
        public char SpecialQuote
        {
            set { m_specialQuote = value; }
            get { return m_specialQuote; }
        }

        /// <summary>
        /// Data keeps the array reference it is given, so later changes to that array show through
        /// this property; nothing here interprets the bytes.
        /// </summary>
        private byte[] m_serialisedData;
        public byte[] Data
        {
            set { m_serialisedData = value; }
            get { return m_serialisedData; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue, not to a missing value, since the field is a non-nullable
        /// DateTime.
        /// </summary>
        private DateTime m_packageQuoteDate;
        public DateTime PackageQuoteDate
        {
            set { m_packageQuoteDate = value; }
            get { return m_packageQuoteDate; }
        }

        private string m_policyStatusCode;
        public string PolicyStatusCode
        {
            set { m_policyStatusCode = value; }
            get { return m_policyStatusCode; }
        }

        private string m_packageClassCode;
        public string PackageClassCode
        {
            set { m_packageClassCode = value; }
            get { return m_packageClassCode; }
        }

        private string m_packageCode;
        public string PackageCode
        {
            set { m_packageCode = value; }
            get { return m_packageCode; }
        }

        private decimal m_totalPremium;
        public decimal TotalPremium
        {
            set { m_totalPremium = value; }
            get { return m_totalPremium; }
        }

        private string m_description;
        public string Description
        {
            set { m_description = value; }
            get { return m_description; }
        }

        private char m_proposalTypeCode;
        public char ProposalTypeCode
        {
            set { m_proposalTypeCode = value; }
            get { return m_proposalTypeCode; }
        }

        /// <summary>
        /// IntermediaryNb and ClientAbsKey are plain ints defaulting to 0, so an unset number
        /// cannot be told from a real 0.
        /// </summary>
        private int m_intermediaryNb;
        public int IntermediaryNb
        {
            set { m_intermediaryNb = value; }
            get { return m_intermediaryNb; }
        }

        private int m_clientAbsKey;
        public int ClientAbsKey
        {
            set { m_clientAbsKey = value; }
            get { return m_clientAbsKey; }
        }

        private char m_transferToAce;
        public char TransferToAce
        {
            set { m_transferToAce = value; }
            get { return m_transferToAce; }
        }
        private string m_policyTerm;
        public string PolicyTerm 
        { 
            set { m_policyTerm = value; }
            get { return m_policyTerm; }
        }

        private string m_dalroRelVersionNo;
        public string DalroRelVersionNo 
        {
            set { m_dalroRelVersionNo = value; }
            get { return m_dalroRelVersionNo; }
        }
        #endregion
        #region constructors
        public QuoteInfo()
        {
        }
        #endregion
        #region properties


        #endregion
    }
}
