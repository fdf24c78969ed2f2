/*
 * Builds a report for one quote, or for a portfolio of quotes, and hands it to the printing
 * screen. InitWorkItem picks the source quote in a fixed order: the temporary quote under
 * CurrentQuoteKey, then SelectedQuoteView, then the first quote number of OfferCriteria. It maps
 * that quote with QuoteMapper; for package class "L" it first gathers every quote of the portfolio
 * and maps them with PortfolioMapper. The report and a "true"/"false" print flag are stored in a
 * ProcessCtx. ActivateInternal builds a fresh context on each activation, runs InitWorkItem and
 * shows the report only when the flag is "true". For offer prints it can show a second,
 * head-office quote instead, and afterwards deletes the offer quotes through DeleteHOQuotes.
 */
using System;
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Model.View;
using DalroRel.Reports.Mapper;

namespace DalroRel.GUI.Process.Printing
{
    [WorkItemInd("Printing Reports", "Printing Reports")]
    public class PrintingReportsWorkItem : AbstractQuoteWorkItem
    {
        public const string ID = "PrintingReports";
        public const string SCREEN_ID = "PrintingReports";
        public const string TEXT = "Reports";
        public const string HINT = "Reports";
        public const int IMAGEINDEX = 6;

        /// <summary>
        /// Context key under which InitWorkItem stores the mapped report, either a
        /// Reports.Model.Quote or a Reports.Model.Portfolio; ActivateInternal tells them apart by
        /// type.
        /// </summary>
        const String REPORT_KEY = "P_REPORT_KEY";
        /// <summary>
        /// Context key holding the string "true" or "false"; ActivateInternal reads it with
        /// ToString when it is set and treats an unset key as nothing to print.
        /// </summary>
        const String PRINT_KEY = "P_PRINT_REPORT";

        private bool m_previewOnly;
        private ExistingQuoteView m_selectedQuoteView;
        private OfferSearchCriteria m_offerCriteria;
        /// <summary>
        /// Passed to both mappers and to the head-office mapping in ActivateInternal.
        /// </summary>
        private bool m_exHeadOffice;

        /// <summary>
        /// constructor setting the process
        /// </summary>
        /// <param name="process"></param>
        public PrintingReportsWorkItem(PrintingProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        /// <summary>
        /// get the current screen as generic type
        /// </summary>
        private IPrintingQuoteScreen CurrentScreen
        {
            get
            {
                return (IPrintingQuoteScreen)Screen;
            }
        }

        /// <summary>
        /// gets or sets whether only preview or on printer as well
        /// </summary>
        public bool PreviewOnly
        {
            get { return m_previewOnly; }
            set { m_previewOnly = value; }
        }

        /// <summary>
        /// Gets or sets the key identifying the quote to print
        /// </summary>
        public ExistingQuoteView SelectedQuoteView
        {
            get { return m_selectedQuoteView; }
            set { m_selectedQuoteView = value; }
        }

        public OfferSearchCriteria OfferCriteria
        {
            get { return m_offerCriteria; }
            set { m_offerCriteria = value; }
        }

        public bool ExHeadOffice
        {
            get { return m_exHeadOffice; }
            set { m_exHeadOffice = value; }
        }

        /// <summary>
        /// Writes REPORT_KEY and PRINT_KEY only when a quote was found. The early returns leave
        /// both keys unset, which ActivateInternal treats as nothing to print.
        /// </summary>
        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote currentQuote = null;

            DalroRel.Reports.Model.Quote currentQuoteReport = null;
            DalroRel.Reports.Model.Portfolio currentPortfolioReport = null;
            
            // clear error list
            ErrorList.Clear();

            // verify portfolio has been selected
            if ((SelectedQuoteView == null) && (CurrentQuoteKey == null) && (OfferCriteria == null))
            {
                // Returning here leaves PRINT_KEY unset, which ActivateInternal treats as nothing
                // to print.
                return;
            }

            QuoteService service = new QuoteService();
            DalroRelResultList resultList = new DalroRelResultList();

            //Get the quote
            if (CurrentQuoteKey != null)
            {// get current quote	

                // A temporary quote under CurrentQuoteKey takes priority over SelectedQuoteView
                // and OfferCriteria, even when those are also set.
                resultList = GetTempQuote(out currentQuote);
            }
            else
            {//get db quote
                 if (SelectedQuoteView != null)
                {//get quote from db
                    //Store quote
                    resultList = service.GetQuote((string)SelectedQuoteView.PortfolioNb,
                                                (string)SelectedQuoteView.PolicyNb,
                                                (string)SelectedQuoteView.QuoteNb,
                                                out currentQuote);
                }
                else if(OfferCriteria != null)
                {
                    // Only the first offer quote number is printed here; a second one, when
                    // present, is handled in ActivateInternal.
                    resultList = service.GetQuote(OfferCriteria.PortfolioNb,
                                                OfferCriteria.PolicyNb,
                                                OfferCriteria.QuoteNb[0], out currentQuote);
                }
            }

            // Reached when no source produced a quote; the ctx keys stay unset.
            if (currentQuote == null)
            {
                return;
            }

            // determine if this is going to be an annuity quote, is packageclass 'A'.
            if (Process.Controller.App.AppType == App.DalroRelApp.ApplicationType.Win)
            {
                // In the Win application only, package classes A, F and O set the AppDomain-wide
                // IS_ANNUITY_QUOTE flag to true and any other class sets it to false. Other
                // application types leave the flag as it was.
                if ((currentQuote.PackageClass == "A" || currentQuote.PackageClass == "F" ||
                    currentQuote.PackageClass == "O"))
                {
                    AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", true);
                }
                else
                {
                    AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", false);
                }
            }

            // An offer print is any print driven by OfferCriteria. The flag goes to the mapper,
            // which reports through isPrintQuote whether there is anything to print.
            bool isOfferPrint = OfferCriteria != null;
            bool isPrintQuote = false;

            //Check if future choice
            if (currentQuote.PackageClass == "L")
            {//get list of quotes

                // Package class "L" prints the whole portfolio, so all its quotes are loaded and
                // mapped together.
                Portfolio currPortfolio = GetFutureChoicePortfolio(currentQuote);

                //map to reporting models
                resultList.AddAll(PortfolioMapper.MapPortfolio(currPortfolio,
                  isOfferPrint,
                   ExHeadOffice,
                    Process.Controller.App.AppType.ToString(),
                    out currentPortfolioReport,
                    out isPrintQuote));

                // add to error list
                ErrorList.AddAll(resultList);

                // store on process context
                ctx[REPORT_KEY] = currentPortfolioReport;
            }
            else //Normal Single Quote
            {
                //map to reporting models
                resultList.AddAll(QuoteMapper.MapQuote(currentQuote,
                                isOfferPrint,
                                ExHeadOffice, 
                                 Process.Controller.App.AppType.ToString(), 
                                 out currentQuoteReport, 
                                 out isPrintQuote));

                // add to error list
                ErrorList.AddAll(resultList);

                // store on process context
                ctx[REPORT_KEY] = currentQuoteReport;
            }

            // Mapping errors are already in ErrorList, but only isPrintQuote decides the flag. It
            // is stored as a string because ActivateInternal compares its ToString form.
            if(isPrintQuote)
            {
                ctx[PRINT_KEY] = "true";
            }
            else
            {
                ctx[PRINT_KEY] = "false";
            }
        }

        /// <summary>
        /// Returns an empty Portfolio when the quote has no portfolio number. Otherwise it loads
        /// each quote listed for the portfolio and adds whatever GetQuote returned. currQuote is
        /// appended when the list's Contains, which uses Quote equality, does not find it.
        /// </summary>
        private Portfolio GetFutureChoicePortfolio(Quote currQuote)
        {
            Portfolio currPortfolio = new Portfolio();
            IList<QuoteView> portfolioList;
            QuoteService service = new QuoteService();
            Quote quoteDetails;

            if (currQuote != null && currQuote.QuotePortfolio != null && currQuote.QuotePortfolio.PortfolioNb.HasValue)
            {
                service.GetPortfolioQuoteList(
                                        (string)currQuote.QuotePortfolio.PortfolioNb,
                                        out portfolioList);

                if (portfolioList != null && portfolioList.Count > 0)
                {
                    for (int i = 0; i < portfolioList.Count; i++)
                    {
                            service.GetQuote(currQuote.QuotePortfolio.PortfolioNb.Val,
                                                (string)portfolioList[i].PolicyNb,
                                                (string)portfolioList[i].QuoteNb,
                                                    out quoteDetails);

                            currPortfolio.QuoteList.Add(quoteDetails);
                    }
                }

                //Make sure that current quote is added to quote installments
                if (!currPortfolio.QuoteList.Contains(currQuote))
                {
                    currPortfolio.QuoteList.Add(currQuote);
                }

                // The portfolio number is copied only on this path, so the empty-portfolio case
                // leaves it unset.
                currPortfolio.PortfolioNb = currQuote.QuotePortfolio.PortfolioNb;
            }

            return currPortfolio;
        }

        /// <summary>
        /// Method to activate the workitem
        /// </summary>
        protected override void ActivateInternal()
        {
            // A new context on every activation means the report is rebuilt from the current
            // source each time.
            ProcessCtx ctx = new ProcessCtx();
            InitWorkItem(ctx);

            // check if errors, return
            if (ctx[PRINT_KEY] == null || ctx[PRINT_KEY].ToString() == "false")
            {
                return;
            }

            // A portfolio report comes from the "L" package class path and never goes through the
            // head-office handling below.
            if (ctx[REPORT_KEY] is DalroRel.Reports.Model.Portfolio)
            {//Portfolio to print

                DalroRel.Reports.Model.Portfolio currPortfolioReport = ctx[REPORT_KEY] as DalroRel.Reports.Model.Portfolio;
                CurrentScreen.UpdateScreen(currPortfolioReport);
            }
            else
            {//Quote to print

                DalroRel.Reports.Model.Quote currQuoteReport = ctx[REPORT_KEY] as DalroRel.Reports.Model.Quote;

                // A quote report numbered "000" is not shown on its own; with two offer quote
                // numbers, the head-office report below replaces it.
                if(currQuoteReport.QuoteNb != "000")
                {
                    CurrentScreen.UpdateScreen(currQuoteReport);
                }

                // Print Exec Head Office Options
                if (OfferCriteria != null && OfferCriteria.QuoteNb.Count == 2)
                {
                    Quote quoteDetailsHO = null;
                    QuoteService service = new QuoteService();
                    service.GetQuote(OfferCriteria.PortfolioNb,
                                                OfferCriteria.PolicyNb,
                                                OfferCriteria.QuoteNb[1], out quoteDetailsHO);

                    Quote quoteDetails = null;
                    service.GetQuote(OfferCriteria.PortfolioNb,
                                                OfferCriteria.PolicyNb,
                                                OfferCriteria.QuoteNb[0], out quoteDetails);

                    // When the first offer quote is numbered "000", InitialiseFLIPExHO receives
                    // both quotes before the head-office quote is mapped.
                    if (quoteDetails.QuoteNb.Val == "000")
                    {//Back-to-Back Flip
                        service.InitialiseFLIPExHO(quoteDetails, quoteDetailsHO);
                    }

                    bool isPrintQuote = false;

                    // The mapper's result list and isPrintQuote are not consulted here, so the
                    // head-office report is shown regardless.
                    DalroRel.Reports.Model.Quote hoQuoteReport = null;

                    //map to reporting models
                    QuoteMapper.MapQuote(quoteDetailsHO, true, ExHeadOffice, Process.Controller.App.AppType.ToString(), out hoQuoteReport, out isPrintQuote);

                    // store on process context
                    ctx[REPORT_KEY] = hoQuoteReport;

                    //Override report
                    currQuoteReport = ctx[REPORT_KEY] as DalroRel.Reports.Model.Quote;

                    //Overriden the HOR report
                    CurrentScreen.UpdateScreen(hoQuoteReport);

                    if (OfferCriteria != null)
                    {
                        // Deletes the offer quotes once the report is on screen, then returns, so
                        // the deletion below does not run a second time.
                        DeleteHOQuotes();
                    }

                    return;
                }
            }

            // Non-offer prints keep their quote; only offer prints delete after display.
            if (OfferCriteria != null)
            {
                DeleteHOQuotes();
            }
        }

        /// <summary>
        /// Looks up the quote again in the same priority as InitWorkItem and deletes it. For an
        /// offer with no other source, it deletes QuoteNb[0] and, when two numbers are given,
        /// QuoteNb[1], returning the lookup result of the last one.
        /// </summary>
        private DalroRelResultList DeleteHOQuotes()
        {
            DalroRelResultList resultList = new DalroRelResultList();

            bool isOfferPrint = OfferCriteria != null;
            bool isIIS = !isOfferPrint;

            if (!isOfferPrint && !isIIS)
            {
                return resultList;
            }
            
            QuoteService service = new QuoteService();

            Quote quoteDetails = null;
            //Get the quote
            if (CurrentQuoteKey != null)
            {//delete temp quote

                // With a temporary quote present, that quote is the one deleted, even for an offer
                // print.
                resultList = GetTempQuote(out quoteDetails);
            }
            else
            {//delete db quote
                if (SelectedQuoteView != null)
                {//get quote from db
                    //Store quote
                    resultList = service.GetQuote((string)SelectedQuoteView.PortfolioNb,
                                                (string)SelectedQuoteView.PolicyNb,
                                                (string)SelectedQuoteView.QuoteNb,
                                                out quoteDetails);
                }
                else if (OfferCriteria != null)
                {
                    resultList = service.GetQuote(OfferCriteria.PortfolioNb,
                                                OfferCriteria.PolicyNb,
                                                OfferCriteria.QuoteNb[0], out quoteDetails);

                    //Delete quote
                    if (quoteDetails != null && !resultList.HasError)
                    {
                        // Each delete runs only if its lookup found the quote without error.
                        service.DeleteQuote(quoteDetails);
                    }

                    // Print Exec Head Office Options
                    if (OfferCriteria.QuoteNb.Count == 2)
                    {
                        quoteDetails = null;
                        resultList = service.GetQuote(OfferCriteria.PortfolioNb,
                                                    OfferCriteria.PolicyNb,
                                                    OfferCriteria.QuoteNb[1], out quoteDetails);

                        //Delete quote
                        if (quoteDetails != null && !resultList.HasError)
                        {
                            service.DeleteQuote(quoteDetails);
                        }
                    }

                    // Returns here so the shared delete step at the end does not delete the last
                    // offer quote again.
                    return resultList;
                }
            }

            //Delete quote
            if (quoteDetails != null && !resultList.HasError)
            {
                // Deletes the temporary or selected quote found above, under the same
                // found-without-error condition.
                service.DeleteQuote(quoteDetails);
            }
            return resultList;
        }
    }
}
