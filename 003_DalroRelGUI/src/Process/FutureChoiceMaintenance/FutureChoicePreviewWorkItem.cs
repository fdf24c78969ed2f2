/*
 * Builds the portfolio preview, a grid with one row per distinct benefit code and one column per
 * quote in the portfolio. ActivateInternal loads the portfolio's quote views using the parent
 * process's reference number, and CreateFutureChoicePreviewView turns them into a one-table
 * DataSet that is passed to the screen. Each quote is fetched in full to collect its benefits and
 * premium. Cells are marked "X" where a quote carries a benefit, and a final row holds each
 * quote's premium. With no reference number, or no list, the screen still gets the table, but with
 * no columns or rows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.View;
using DalroRel.Util.Containers;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.FutureChoiceMaintenance
{
    [WorkItemInd("Preview", "Portfolio preview")]
    public class FutureChoicePreviewWorkItem : AbstractQuoteWorkItem
    {
        /// <summary>
        /// ID and TEXT are also read by the process's WorkItemSelection attribute.
        /// </summary>
        public const string ID = "PortfolioPreview";
        public const string SCREEN_ID = "FutureChoicePortfolioPreview";
        public const string TEXT = "Portfolio preview";
        public const string HINT = TEXT;
        public const int IMAGEINDEX = 6;

        public FutureChoicePreviewWorkItem(IProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }

        private IFutureChoicePortfolioPreview CurrentScreen
        {
            get { return (IFutureChoicePortfolioPreview)Screen; }
        }

        protected override void ActivateInternal()
        {
            IList<QuoteView> quoteViews = null;

            QuoteService service = new QuoteService();

            // An empty reference skips the lookup and leaves quoteViews null. The preview builder
            // accepts null and yields an empty table.
            if (CurrentProcess.PortfolioReferenceNumber != "")
            {
                // Service errors are collected, but the grid is still built and shown from
                // whatever list came back.
                ErrorList.AddAll(service.GetPortfolioQuoteList(CurrentProcess.PortfolioReferenceNumber, out quoteViews));
            }

            DataSet portfolioViewDataSet;
            CreateFutureChoicePreviewView(quoteViews, out portfolioViewDataSet);

            CurrentScreen.UpdateScreen(portfolioViewDataSet);
        }

        private void CreateFutureChoicePreviewView(IList<QuoteView> portfolioList, out DataSet viewDataSet)
        {
            QuoteService quoteSvs = new QuoteService();

            Quote quote = null;

            // Each entry joins a quote's column name to its trimmed benefit code. For example,
            // column "P1" with code "B7 " gives "P1B7", and the row loop rebuilds the same string
            // to decide whether to mark the cell.
            List<string> quoteBenefits = new List<string>();
            // Distinct codes in first-seen order across all quotes; each becomes one grid row.
            List<string> benefitCodes = new List<string>();

            // Maps each quote's column name to its premium text, which the total row reads.
            Hashtable premium = new Hashtable();
            
            viewDataSet = new DataSet();

            DataTable portfolioViewTable = new DataTable();
            portfolioViewTable.TableName = "portfolioViewTable";

            if (portfolioList != null)
            {
                // The caption column is always at index 0, so the quote columns start at index 1,
                // and both row loops start there.
                DataColumn col = new DataColumn();
                col.Caption = ColumnNames.BENEFIT_CODES;
                col.ColumnName = ColumnNames.BENEFIT_CODES;
                col.DataType = Type.GetType("System.String");
                portfolioViewTable.Columns.Add(col);

                //add new columns
                foreach (QuoteView line in portfolioList)
                {
                    // PolicyNbDelimited is used as the column name and the premium key. DataTable
                    // column names must be unique, and Hashtable.Add throws on a duplicate key.
                    col = new DataColumn();
                    col.Caption = line.PolicyNbDelimited;
                    col.ColumnName = line.PolicyNbDelimited;
                    col.DataType = Type.GetType("System.String");
                    col.ReadOnly = true;
                    col.DefaultValue = false;
                    portfolioViewTable.Columns.Add(col);

                    // One full quote fetch per portfolio line, needed for its premium and benefit
                    // list.
                    quoteSvs.GetQuote(line.PortfolioNb, line.PolicyNb, line.QuoteNb, out quote);

                    premium.Add(line.PolicyNbDelimited,quote.Premium.Val.ToString());

                    foreach (DalroRel.Model.Benefit benefit in quote.Benefits)
                    {
                        if (!benefitCodes.Contains(benefit.BenefitCode))
                        {
                            benefitCodes.Add(benefit.BenefitCode);
                        }

                        string quoteBenefit = line.PolicyNbDelimited + benefit.BenefitCode.Val.Trim();

                        quoteBenefits.Add(quoteBenefit);
                    }
                }

                IList<DataPair> benefitLookupList;
                // The lookup list turns each benefit code into display text for the first cell of
                // its row.
                new LookupService().GetBenefitCodes(out benefitLookupList);

                DataRow row = null;

                foreach (string benefitCode in benefitCodes)
                {
                    row = portfolioViewTable.NewRow();

                    row[ColumnNames.BENEFIT_CODES] = ContainersUtil.GetLookupText(benefitLookupList, benefitCode);

                    for (int i = 1; i < portfolioViewTable.Columns.Count; i++)
                    {
                        // The column name is trimmed here, and the stored key was built from the
                        // untrimmed name, so the two agree only when PolicyNbDelimited has no
                        // padding.
                        string columnName = portfolioViewTable.Columns[i].ColumnName.Trim() + benefitCode.Trim();

                        row[i] = quoteBenefits.Contains(columnName) ? "X" : "";
                    }

                    portfolioViewTable.Rows.Add(row);
                }

                //add total premium row
                row = portfolioViewTable.NewRow();

                // The last row holds each quote's premium under the same column.
                row[ColumnNames.BENEFIT_CODES] = "Total premium";

                for (int i = 1; i < portfolioViewTable.Columns.Count; i++)
                {
                    row[i] = premium[portfolioViewTable.Columns[i].ColumnName];
                }

                portfolioViewTable.Rows.Add(row);

            }

            // The table is added even when it has no columns, so the screen always receives a
            // DataSet with portfolioViewTable.
            viewDataSet.Tables.Add(portfolioViewTable);

        }

        private FutureChoiceMaintenanceProcess CurrentProcess
        {
            get { return (FutureChoiceMaintenanceProcess)this.Process; }
        }
    }

    /// <summary>
    /// The same text serves as column name, caption and row indexer for the benefit column.
    /// </summary>
    internal class ColumnNames
    {
        public ColumnNames()
        {
        }

        public static string BENEFIT_CODES = "Benefit code";
    }
}
