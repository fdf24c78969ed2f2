using DalroRel.Reports.Model;

namespace DalroRel.Reports
{
    /// <summary>
    /// Base of the report sections: the quote (and, for class L, the portfolio) a section shows.
    /// Each section sets CurrentQuote, builds its controls in InitializeComponent and then calls
    /// PopulateData itself; sections that fill their controls at report start leave it empty.
    /// </summary>
    public class AbstractReport : DataDynamics.ActiveReports.ActiveReport, ISectionReport
    {
        public Quote CurrentQuote { get; set; }

        public Portfolio CurrentPortfolio { get; set; }

        public virtual void PopulateData()
        {
        }
    }
}
