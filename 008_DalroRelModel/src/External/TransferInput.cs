/*
 * Carries a transfer request on top of the shared input: a transaction reference, a commit flag
 * and the quote being transferred. The constructor runs the base first and then sets
 * ServiceRequest to the transfer constant. All three members are created on first read.
 */
using DalroRel.Util;
using DalroRel.Model.Container;

namespace DalroRel.Model.External
{
    public class TransferInput : WSCommonInput
    {
        private DataItem<string> m_transRefNo;
        private DataItem<bool> m_commitTransaction;
        private Quote m_quote;

        public TransferInput() : base()
        {
			ServiceRequest.Val = SERVICE_REQUEST_TRANSFER;
        }

        public DataItem<string> TransactionRefNo
        {
			get
			{
				if (m_transRefNo == null)
				{
					m_transRefNo = new DataItem<string>();
				}

				return m_transRefNo;
			}
			set 
			{
				m_transRefNo = value;
			}
        }

        public DataItem<bool> CommitTransaction
        {
			get 
			{
				if (m_commitTransaction == null)
				{
					m_commitTransaction = new DataItem<bool>();
				}

				return m_commitTransaction;
			}
			set 
			{
				m_commitTransaction = value;
			}
        }

        /// <summary>
        /// The getter builds an empty Quote on first read, so callers can fill in its members in
        /// place. Assigning a new quote replaces the whole object.
        /// </summary>
        public Quote CurrentQuote
        {
			get 
			{
				if (m_quote == null)
				{
					m_quote = new Quote();
				}

				return m_quote;
			}
			set 
			{
				m_quote = value;
			}
		}
	}
}
