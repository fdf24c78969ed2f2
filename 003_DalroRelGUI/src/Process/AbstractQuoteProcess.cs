using DalroRel.Business.Service;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process
{
	/// <summary>
	/// a process that carries the current quote
	/// </summary>
	public abstract class AbstractQuoteProcess : AbstractProcess, IQuoteAware
	{
		/// <summary>
		/// Set through IQuoteAware by the controller or by quote-aware workitems; every
		/// temporary-quote call here is keyed by it.
		/// </summary>
		private QuoteKey m_currentQuoteKey;

		protected AbstractQuoteProcess(IProcessController processController) : base(processController)
		{
		}

		protected AbstractQuoteProcess( IProcessController controller, bool removeIfReplaced )
			: base( controller, removeIfReplaced )
		{
		}
	
		#region HBO
		/// <summary>
		/// Builds the context shared by the workitems that MoveToWorkItem runs through lazily; the
		/// current temporary quote is loaded into it.
		/// </summary>
		protected override ProcessCtx GetProcessContext()
		{
			CaptureQuoteCtx quoteCtx = new CaptureQuoteCtx();

			Quote quote;
			// Service errors go to the process error list, so they show up in GetProcessErrors
			// under the empty list id.
			DalroRelResultList errorList = new QuoteService().GetTemporaryQuote( CurrentQuoteKey, out quote );
			ErrorList.AddAll( errorList );

			// note: if there is an error, we still need all the workitems to load so the gui is fully intact
			// so we will return a quote ctx regardless
			if (!errorList.HasError)
			{
				// On error CurrQuote is left unset, so workitems must tolerate a context without a
				// quote.
				quoteCtx.CurrQuote = quote;
			}

			return quoteCtx;
		}

		/// <summary>
		/// Runs once after the lazy pass over intermediate workitems, writing the context quote
		/// back to temporary storage.
		/// </summary>
		protected override void DestroyContext(ProcessCtx ctx)
		{
			// A missing key or a value of another type gives null here, since the indexer returns
			// null and "as" does not throw.
			Quote quote = ctx["_QUOTE_"] as Quote;

			QuoteService qh = new QuoteService();
			ErrorList.AddAll( qh.StoreTemporaryQuote( quote, CurrentQuoteKey ) );
		}
		#endregion

		protected DalroRelResultList DeleteTempQuote()
		{
			QuoteService qh = new QuoteService();
			return qh.DeleteTemporaryQuote( CurrentQuoteKey );
		}

		/// <summary>
		/// show the workitem that contains the special quote questions, but only if the uro review or increase investment questions 
		/// are enabled/editable.
		/// </summary>
		/// <param name="specialQuoteWorkItem"></param>
		protected void ShowSpecialQuoteDetailsWorkItem( AbstractWorkItem specialQuoteWorkItem )
		{
			Quote quote;

			// set the special quote values in the quote
			QuoteService qh = new QuoteService();
			// If no quote can be loaded, the errors are recorded and the item is left as it is.
			ErrorList.AddAll( qh.GetTemporaryQuote( CurrentQuoteKey, out quote ) );
			if ( quote == null )
			{
				return;
			}
			ErrorList.AddAll( qh.SetSpecialQuoteValues( quote ) );

			// The item is shown only when at least one of the two questions is editable; otherwise
			// it is hidden and the active item is left as it is.
			if ( (!quote.IsUroReview.ReadOnly) || (!quote.IsIncreaseInvestmentLimitsAllowed.ReadOnly) )
			{
				this.WorkItemStateList[ specialQuoteWorkItem.Id ].Visible = true;
				this.ActiveItem = specialQuoteWorkItem;
			}
			else
			{
				this.WorkItemStateList[ specialQuoteWorkItem.Id ].Visible = false;
			}
		}

	#region IQuoteAware Members

		public QuoteKey CurrentQuoteKey
		{
			get { return m_currentQuoteKey; }
			set { m_currentQuoteKey = value; }
		}

		#endregion
	}
}
