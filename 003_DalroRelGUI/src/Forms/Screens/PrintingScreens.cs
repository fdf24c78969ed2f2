using System.Windows.Forms;
using DalroRel.Interfaces.Screen;
using DalroRel.Reports.Interop;
using ReportsModel = DalroRel.Reports.Model;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// Runs the report engine on the quote or portfolio, which writes the document as a PDF and
    /// opens it; the screen shows the engine's error text, if any.
    /// </summary>
    public class PrintingQuoteScreen : BaseScreen, IPrintingQuoteScreen
    {
        private Label m_result = new Label();

        public PrintingQuoteScreen()
        {
            m_result.Dock = DockStyle.Fill;
            Controls.Add(m_result);
        }

        public void UpdateScreen(ReportsModel.Portfolio portfolioReport)
        {
            Result(new Report().ExecutePortfolioPrintReport(portfolioReport));
        }

        public void UpdateScreen(ReportsModel.Quote quoteReport)
        {
            Result(new Report().ExecutePrintReport(quoteReport));
        }

        private void Result(string error)
        {
            m_result.Text = error.Length == 0 ? "The document has been produced and opened." : error;
        }
    }

    /// <summary>
    /// The letter chosen and the quote it is for.
    /// </summary>
    public class PrintingLettersScreen : BaseScreen, IPrintingLettersScreen
    {
        private Label m_letter = new Label();

        public PrintingLettersScreen()
        {
            m_letter.Name = "Letter";
            m_letter.Dock = DockStyle.Top;
            Controls.Add(m_letter);
        }

        public void UpdateScreen(int documentType, ReportsModel.Quote quoteReport)
        {
            m_letter.Text = ((DalroRel.GUI.Process.Printing.PrintingLettersWorkItem)WorkItem).GetLetterDescription(documentType);
            Editable = false;
            Show(quoteReport);
        }
    }
}
