/*
 * Lists the quotes that are flagged for transfer for the current intermediary, and lets the user
 * flag or unflag portfolios. Activation fetches the transfer portfolio from QuoteService, replaces
 * each package class code with its description and hands the list to the screen. Deactivation
 * reads the screen's per-portfolio flags into PortfolioDictionary, which TransferQuoteProcess
 * reads when it transfers. Add and Remove start a search or a Yes/No subprocess with a return
 * handler, and that handler calls UpdateTransferFlag with true or false for the chosen portfolios.
 */
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.FindExistingQuote;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Printing;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;

namespace DalroRel.GUI.Process.TransferQuotes 
{
  /// <summary>
  /// QuoteTransferListWorkItem - work item listing the quotes selected for transfer
  /// </summary>
  [WorkItemInd("Quotation", "Quotation Tasks")]
  public class QuoteTransferListWorkItem : AbstractWorkItem
  {
    public const string ID = "Quotations";

    private const string SCREEN_ID = "QuoteTransferList";
    public const string TEXT = "Quotations";
    public const string HINT = "Quotation listings";
    public const int IMAGEINDEX = 6;
    /// <summary>
    /// The owning TransferQuoteProcess sets this to true each time that process is entered.
    /// </summary>
    private bool m_canSelect = false;

    public QuoteTransferListWorkItem(IProcess process) :
      base(ID, SCREEN_ID, process)
    {
    }
	/// <summary>
	/// While this is null, LoadTransferList skips the service call and shows an empty list.
	/// </summary>
	private Intermediary m_intermediary = null;
	/// <summary>
	/// Filled on the first lookup and then reused. While it stays null, each lookup calls the
	/// lookup service again.
	/// </summary>
	private IDictionary<string, PackageClass> m_packageClassList = null;
	private IDictionary<string, bool> m_portfolioDictionary;
      /// <summary>
      /// CanSelect - returns true if the current process allows the user to select a quote.
      /// This prevents users from clicking on quotes when they are setting up a process like 
      /// Create Client, Attach Client, etc
      /// 
      /// This was really a hack to come up with a quick solution to a defect in the time frame available
      /// </summary>
      public bool CanSelect
    {
      get
      {
        return this.m_canSelect;
      }
      set
      {
        m_canSelect = value;
      }
    }
    public Intermediary CurrentIntermediary
	{
		get { return m_intermediary; }
		set { m_intermediary = value; }
	}
	/// <summary>
	/// Created empty on first read, so callers get a dictionary even before any deactivation. After
	/// a deactivation it is whatever dictionary the screen returned.
	/// </summary>
	public IDictionary<string, bool> PortfolioDictionary
	{
		get
		{
			if (m_portfolioDictionary == null)
			{
				m_portfolioDictionary = new Dictionary<string, bool>();
			}

			return m_portfolioDictionary;
		}
	}
	#region init/activate

	private IQuoteTransferListScreen CurrentScreen
	{
		get
		{
			return (IQuoteTransferListScreen)this.Screen;
		}
	}

	protected override void ActivateInternal()
	{
		LoadTransferList();
	}

	protected override void DeactivateInternal()
	{
		// The screen's dictionary replaces the stored one outright, so only the flags from the
		// latest deactivation count.
		m_portfolioDictionary = CurrentScreen.GetPortfiolioTransferFlag();
	}
	#endregion
	public void LoadTransferList()
	{
		ErrorList.Clear();

        // Starts as an empty list, so the screen gets an empty list rather than null when there is
        // no intermediary.
        IList<TransferQuoteView> transferList = new List<TransferQuoteView>();

		if(m_intermediary != null)
		{
			QuoteService svc = new QuoteService();
			// The service fills transferList through the out parameter, and its results are added
			// to ErrorList under the "Quotations" key.
			ErrorList.AddAll("Quotations", svc.GetTransferPortfolio((int)m_intermediary.IntermediaryNb, out transferList));
		}

		if(transferList != null)
   {
     foreach (TransferQuoteView item in transferList)
     {
       // Replaces the code with its description. A code with no match in the lookup is kept as it
       // is.
       item.PackageClassDescription = ResolvePackageClass(item.PackageClassCode);
     }
   }
     CurrentScreen.UpdateScreen(transferList);
    
  }

    /// <summary>
    /// Compares each key to the code by exact string equality. For a code "X" that is not a key,
    /// the method returns "X" unchanged.
    /// </summary>
    private string ResolvePackageClass(string packageClassCode)
	{
		LoadPackageClassList();

		if(m_packageClassList != null)
		{
			foreach (string key in m_packageClassList.Keys)
			{
				if(key == packageClassCode)
				{
					return ((PackageClass)m_packageClassList[key]).Description;
				}
			}
		}

		return packageClassCode;
	}

	private void LoadPackageClassList()
	{
		if(m_packageClassList == null)
		{
			LookupService svc = new LookupService();
			// The lookup is loaded for the current date, and any results go into ErrorList without
			// a key.
			ErrorList.AddAll(svc.SelectAllPackageClasses(out m_packageClassList, DataItemUtil.GetCurrentDate()));
		}
	}
 
	[ActionItem("AddQuote", "Add", "50071", (int)PresentationImageIndex.ADDQUOTE_IMAGE_INDEX)]
    private void AddQuote(string actionId)
	{
		FindExistingQuoteProcess process = new FindExistingQuoteProcess(Process.Controller);

        process.ResultType = QuoteSearchResultType.T_I;
        process.CurrentOwner = null;

		// AddQuoteProcessReturned runs when the search process returns control to this process.
		EnterProcess(process, new ProcessPoppedHandler(AddQuoteProcessReturned));
	}

	[ActionItem("PrintPreview", "Print / Preview", "50012", (int)PresentationImageIndex.QUOTEPRINT_IMAGE_INDEX)]
    private void PrintPreview(string actionId)
	{
		TransferQuoteView transferQuote = CurrentScreen.GetSelectedQuote() as TransferQuoteView;
		// With nothing selected, the action does nothing.
		if(transferQuote != null)
		{
			//create a pseudo existing quote view because at the moment the print process onlu accepts existing quote view
			ExistingQuoteView tempExistingQuote = new ExistingQuoteView();
			// The print process takes an ExistingQuoteView, so only the portfolio, policy and
			// quote numbers are copied across.
			tempExistingQuote.PortfolioNb = transferQuote.PortfolioNb;
			tempExistingQuote.PolicyNb = transferQuote.PolicyNb;
			tempExistingQuote.QuoteNb = transferQuote.QuoteNb;
            PrintingProcess printingProcess = new PrintingProcess(Process.Controller);
			printingProcess.PreviewOnly = false;
			printingProcess.SelectedQuoteView	 = tempExistingQuote;
			EnterProcess(printingProcess);
		}
	}

    [ActionItem("RemoveQuote", "Remove", "50057", (int)PresentationImageIndex.REMOVEQUOTE_IMAGE_INDEX)]
    private void RemoveQuote(string actionId)
	{
		TransferQuoteView transferQuote = CurrentScreen.GetSelectedQuote() as TransferQuoteView;
		if(transferQuote != null)
		{
			UserMessageProcess process = new UserMessageProcess(Process.Controller) ;

			process.Message =  string.Format("The selected transfer quote ({0} - {1}) will be removed from the list. Please confirm.", transferQuote.OwnerName, transferQuote.PortfolioNbDelimited);
			// The remove itself waits for RemoveSelectionReturned, which acts only on the Yes
			// option.
			process.MessageOption = new ProcessItemInfo[]{ UserMessageOption.YES, UserMessageOption.NO } ;
			EnterProcess(process, new ProcessPoppedHandler(RemoveSelectionReturned));
		}
	}

	private void AddQuoteProcessReturned(IProcess srcProcess,  params object[] state)
	{
		FindExistingQuoteProcess findExistingProcess = srcProcess as FindExistingQuoteProcess;

        // srcProcess is taken to be the search process started by AddQuote.
        IList<ExistingQuoteView> selectedQuoteList = findExistingProcess.SelectedQuoteList;

		ErrorList.Clear();

		// Removes repeated portfolio numbers. Three selected quotes from portfolios A, A and B
		// give {A: true, B: true}.
		IDictionary<string, bool> portfolioDictionary = new Dictionary<string, bool>();
		foreach (ExistingQuoteView view in selectedQuoteList)
		{
			if(!portfolioDictionary.ContainsKey(view.PortfolioNb))
			{
				portfolioDictionary.Add(view.PortfolioNb, true);
			}
		}

		QuoteService svc = new QuoteService();
		ErrorList.AddAll("Quotations", svc.UpdateTransferFlag(portfolioDictionary));
    }

	private void RemoveSelectionReturned(IProcess srcProcess, params object[] state)
	{
		UserMessageProcess userConfProcess = srcProcess as UserMessageProcess;

		// A reference comparison with the shared YES instance.
		if(userConfProcess.SelectedOption == UserMessageOption.YES)
		{
			// Reads the selection again at return time, so the quote selected on the screen now is
			// the one removed.
			TransferQuoteView transferQuote = CurrentScreen.GetSelectedQuote() as TransferQuoteView;
			DoRealRemove(transferQuote);
		}
	}

    private void DoRealRemove(TransferQuoteView transferQuote)
    {
		ErrorList.Clear();

		QuoteService svc = new QuoteService();
		IDictionary<string, bool> portfolioDictionary = new Dictionary<string, bool>();
		// Setting the flag to false takes the portfolio off the transfer list.
		portfolioDictionary.Add(transferQuote.PortfolioNb, false);

		ErrorList.AddAll("Quotations", svc.UpdateTransferFlag(portfolioDictionary));
    }
   }
}
