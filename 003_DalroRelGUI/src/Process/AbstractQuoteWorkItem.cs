using DalroRel.Business.Service;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process
{
	/// <summary>
	/// An abstract work item that is guaranteed to contain a
	/// current quote key
	/// </summary>
	public abstract class AbstractQuoteWorkItem : AbstractWorkItem, IQuoteAware
	{
		/// <summary>
		/// used for quote- aware workitems that dont want to use the parent process' key
		/// </summary>
		private QuoteKey m_currQuoteKey;
		
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="id"></param>
		/// <param name="screenId"></param>
		/// <param name="process"></param>
		protected AbstractQuoteWorkItem( string id, string screenId, IProcess process ) : base( id, screenId, process ) 
		{}

		#region IQuoteAware Members

		/// <summary>
		/// Uses the process' quote key if the process is quote- aware,
		/// otherwise uses the workitem's own key
		/// </summary>
		public virtual QuoteKey CurrentQuoteKey
		{
			// Delegates to the process so that all quote-aware workitems of one process share a
			// single key.
			get
			{
				if ( Process is IQuoteAware )
				{
					return ((IQuoteAware)Process).CurrentQuoteKey;
				}
				else
				{
					return m_currQuoteKey;
				}
			}
			// Writes to the process key when there is one, which changes the key for every sibling
			// workitem too.
			set
			{
				if ( Process is IQuoteAware )
				{
					((IQuoteAware)Process).CurrentQuoteKey = value;
				}
				else
				{
					m_currQuoteKey = value;
				}
			}
		}

		#endregion

		#region temporary quote methods 
		/// <summary>
		/// These helpers always use CurrentQuoteKey, so they follow the process key when the
		/// process is quote-aware.
		/// </summary>
		protected DalroRelResultList StoreTempQuote( Quote currQuote )
		{
			QuoteService tempHandler = new QuoteService();
			return tempHandler.StoreTemporaryQuote( currQuote, CurrentQuoteKey );
		}

		/// <summary>
		/// get the current temp quote
		/// </summary>
		/// <param name="currQuote"></param>
		/// <returns></returns>
		protected DalroRelResultList GetTempQuote( out Quote currQuote )
		{
			QuoteService tempHandler = new QuoteService();
			return tempHandler.GetTemporaryQuote( CurrentQuoteKey, out currQuote );
		}

		protected DalroRelResultList DelTempQuote()
		{
			QuoteService tempHandler = new QuoteService();
			return tempHandler.DeleteTemporaryQuote( CurrentQuoteKey );
		}
		#endregion

	}
}
