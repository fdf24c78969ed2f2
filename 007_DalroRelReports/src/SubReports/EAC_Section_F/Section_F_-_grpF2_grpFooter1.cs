/*
 * Both constructors set the quote before building the layout and choosing visible parts, because
 * PopulateData reads CurrentQuote and the subreport fields.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    public partial class Section_F
    {
        public Section_F(DalroRel.Reports.Model.Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public Section_F(Portfolio portfolio)
        {
            // The portfolio's first entry drives which parts are shown.
            CurrentQuote = portfolio[0];
            CurrentPortfolio = portfolio;
            InitializeComponent();
            PopulateData();
        }

        private void Section_F_ReportStart(object sender, EventArgs eArgs)
        {
        }
    }
}
