/*
 * Builds section P either for one quote, through the PopulateData override, or for a portfolio of
 * quotes, through the PopulateData(Portfolio) overload. The portfolio path splits the quotes into
 * sub-portfolios by payment frequency, by GR1 group membership and by benefit code. It binds one
 * PG subreport for each non-empty subset, each with a fixed annexure number rather than the
 * running count. The fields m_annexureNb and displayHeader carry state between the steps, and
 * CurrentQuote is reassigned while the frequency tables are built, so the call order matters.
 */
using System;
using DalroRel.Reports;

namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// Summary description for Section_P.
    /// </summary>
    public partial class Section_P : AbstractReport
    {
        #region Private Variables

        /// <summary>
        /// Holds the annexure number last handed to a subreport. It starts at 0, is incremented in
        /// the quote path, and is overwritten with fixed values in the portfolio path.
        /// </summary>
        int m_annexureNb;
        /// <summary>
        /// Stays true until a PG1 premium table has been given the header. The quote path clears it
        /// when no annexure was added.
        /// </summary>
        bool displayHeader = true;

        #endregion
        /// <summary>
        /// Constructor for Section_P
        /// </summary>
        /// <param name="quote"></param>
        public Section_P(DalroRel.Reports.Model.Quote quote)
        {
            // CurrentQuote must be set before PopulateData reads it. InitializeComponent must run
            // first so the headers and subreport controls exist when they are made visible.
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Constructor for Section_P
        /// </summary>
        /// <param name="portfolio"></param>
        public Section_P(DalroRel.Reports.Model.Portfolio portfolio)
        {
            CurrentPortfolio = portfolio;
            // The first quote becomes CurrentQuote. The frequency steps later replace it, and
            // DisplayCriticalIllnessBenefit reads whichever quote it is left pointing at.
            CurrentQuote = portfolio[0];
            InitializeComponent();
            PopulateData(portfolio);
        }
        /// <summary>
        /// The first of the monthly, annual, quarterly and half-yearly steps to find a matching
        /// quote gets displayHeader true. After those four steps, CurrentQuote is the last quote
        /// matched by the last step that found any, or still portfolio[0] if none did.
        /// </summary>
        private void PopulateData(DalroRel.Reports.Model.Portfolio portfolio)
        {
            PopulateMonthly(portfolio);
            PopulateAnual(portfolio);
            PopulateQuarterly(portfolio);
            PopulateHalfYearly(portfolio);
            PopulateCoverExcludeGR1(portfolio);
            PopulateCoverGR1(portfolio);
            PopulateCashBackBonus(portfolio);
            DisplayCriticalIllnessBenefit(portfolio);
        }
        private void PopulateCashBackBonus(DalroRel.Reports.Model.Portfolio portfolio)
        {
            // Collects the quotes that carry benefit code RB into a new portfolio. PG3 is shown
            // only if at least one quote does.
            int count = 0;
            DalroRel.Reports.Model.Portfolio portfolioNew = new DalroRel.Reports.Model.Portfolio();

            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                if (BenefitPresent(portQuote.Benefits,"RB"))
                {
                    portfolioNew.Add(portQuote);
                    count = count + 1;
                }
            }

            if (count > 0)
            {
                this.ghPG3.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                this.ghPG3.Visible = true;
                m_annexureNb = 3;
                this.SubReport_PG3.Report = new DalroRel.Reports.SubReports.Section_P.PG3_CashBackBonus(portfolioNew,m_annexureNb);
            }
        }
        private void DisplayCriticalIllnessBenefit(DalroRel.Reports.Model.Portfolio portfolio)
        {
            // Stops at the first quote with C1 or DD, or with LP when the country is BWA. The
            // country test reads CurrentQuote, not the quote being scanned.
            bool beneitFound = false;
            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                if (BenefitPresent(portQuote.Benefits, "C1") || BenefitPresent(portQuote.Benefits, "DD") || (BenefitPresent(portQuote.Benefits, "LP") && CurrentQuote.CountryCode.Code == "BWA"))
                {
                    beneitFound = true;
                    break;
                }
            }

            if (beneitFound)
            {
                // BWA gets its own class and number 4, while every other country gets number 3.
                // Neither branch sets NewPage on ghPG4.
                if (CurrentQuote.CountryCode.Code == "BWA")
                {
                    this.ghPG4.Visible = true;
                    m_annexureNb = 4;
                    this.SubReport_PG4.Report = new DalroRel.Reports.SubReports.Section_P.PG5_CriticalIllnessBenefitBotswana(m_annexureNb);
                }
                else
                {
                    this.ghPG4.Visible = true;
                    m_annexureNb = 3;
                    this.SubReport_PG4.Report = new DalroRel.Reports.SubReports.Section_P.PG4_CriticalIllnessBenefit(m_annexureNb);
                }
                
            }
        }
        private bool BenefitPresent(DalroRel.Reports.Model.BenefitList benefitList, string benCode)
        {
            // Scans the list in order and returns true at the first benefit whose code matches; an
            // empty list gives false.
            foreach (DalroRel.Reports.Model.Benefit benefit in benefitList)
            {
                if (benefit.BenefitCode.Code == benCode)
                {
                    return true;
                }
            }
            return false;
        }
        private void PopulateCoverGR1(DalroRel.Reports.Model.Portfolio portfolio)
        {
            int count = 0;
            DalroRel.Reports.Model.Portfolio portfolioNew = new DalroRel.Reports.Model.Portfolio();

            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                // Together with PopulateCoverExcludeGR1, this splits the portfolio on group GR1.
                // Each quote therefore lands in exactly one of the two PG2 tables, and both tables
                // are numbered 2.
                if (portQuote.PackageGroupCode == "GR1")
                {
                    portfolioNew.Add(portQuote);
                    count = count + 1;
                }
            }

            if (count > 0)
            {
                this.ghPG2GR1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                this.ghPG2GR1.Visible = true;
                m_annexureNb = 2;
                this.SubReport_PG2GR1.Report = new DalroRel.Reports.SubReports.Section_P.PG2_Cover(portfolioNew, m_annexureNb);
            }
        }
        private void PopulateCoverExcludeGR1(DalroRel.Reports.Model.Portfolio portfolio)
        {
            int count = 0;
            DalroRel.Reports.Model.Portfolio portfolioNew = new DalroRel.Reports.Model.Portfolio();

            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                if (portQuote.PackageGroupCode != "GR1")
                {
                    portfolioNew.Add(portQuote);
                    count = count + 1;
                }
            }

            if (count > 0)
            {
                this.ghPG2.Visible = true;
                this.ghPG2.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                m_annexureNb = 2;
                this.SubReport_PG2.Report = new DalroRel.Reports.SubReports.Section_P.PG2_Cover(portfolioNew, m_annexureNb);
            }
        }
        private void PopulateHalfYearly(DalroRel.Reports.Model.Portfolio portfolio)
        {
            int count = 0;
            DalroRel.Reports.Model.Portfolio portfolioNew = new DalroRel.Reports.Model.Portfolio();

            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                // CurrentQuote is switched to each matching quote so that CreateTermPremiums fills
                // that quote's own TermPremiums before it joins the sub-portfolio.
                if (portQuote.FrequencyCode.Code == "6")
                {
                    CurrentQuote = portQuote;
                    CreateTermPremiums();
                    portfolioNew.Add(portQuote);
                    count = count + 1;
                }
            }

            if (count > 0)
            {
                this.ghPG1HalfYearly.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                this.ghPG1HalfYearly.Visible = true;
                m_annexureNb = 1;
                // displayHeader is passed as it stands and then cleared, so only the first PG1
                // table built receives true.
                this.SubReport_PGHalfYearly.Report = new DalroRel.Reports.SubReports.Section_P.PG1_PremiumPayable(portfolioNew, m_annexureNb, displayHeader);
                if (displayHeader)
                {
                    displayHeader = false;
                }
            }
        }
        private void PopulateQuarterly(DalroRel.Reports.Model.Portfolio portfolio)
        {
            int count = 0;
            DalroRel.Reports.Model.Portfolio portfolioNew = new DalroRel.Reports.Model.Portfolio();

            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                if (portQuote.FrequencyCode.Code == "3")
                {
                    CurrentQuote = portQuote;
                    CreateTermPremiums();
                    portfolioNew.Add(portQuote);
                    count = count + 1;
                }
            }

            if (count > 0)
            {
                this.ghPG1Quarterly.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                this.ghPG1Quarterly.Visible = true;
                m_annexureNb = 1;
                this.SubReport_PGQuarterly.Report = new DalroRel.Reports.SubReports.Section_P.PG1_PremiumPayable(portfolioNew, m_annexureNb, displayHeader);
                if (displayHeader)
                {
                    displayHeader = false;
                }
            }
        }
        private void PopulateAnual(DalroRel.Reports.Model.Portfolio portfolio)
        {
            int count = 0;
            DalroRel.Reports.Model.Portfolio portfolioNew = new DalroRel.Reports.Model.Portfolio();

            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                // Quotes with frequency codes other than 0, 1, 3 and 6 appear in none of the four
                // PG1 tables.
                if (portQuote.FrequencyCode.Code == ((int)0).ToString())
                {
                    CurrentQuote = portQuote;
                    CreateTermPremiums();
                    portfolioNew.Add(portQuote);
                    count = count + 1;
                }
            }

            if (count > 0)
            {
                this.ghPG1Annualy.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                this.ghPG1Annualy.Visible = true;
                m_annexureNb = 1;
                this.SubReport_PGAnnualy.Report = new DalroRel.Reports.SubReports.Section_P.PG1_PremiumPayable(portfolioNew, m_annexureNb, displayHeader);
                if (displayHeader)
                {
                    displayHeader = false;
                }
            }
        }
        private void PopulateMonthly(DalroRel.Reports.Model.Portfolio portfolio)
        {
            int count = 0;
            DalroRel.Reports.Model.Portfolio portfolioNew = new DalroRel.Reports.Model.Portfolio();

            foreach (DalroRel.Reports.Model.Quote portQuote in portfolio)
            {
                if (portQuote.FrequencyCode.Code == ((int)1).ToString())
                {
                    CurrentQuote = portQuote;
                    CreateTermPremiums();
                    portfolioNew.Add(portQuote);
                    count = count + 1;
                }
            }

            if (count > 0)
            {
                this.ghPG1Monthly.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                this.ghPG1Monthly.Visible = true;
                m_annexureNb = 1;
                this.SubReport_PGMonthly.Report = new DalroRel.Reports.SubReports.Section_P.PG1_PremiumPayable(portfolioNew, m_annexureNb, displayHeader);
                if (displayHeader)
                {
                    displayHeader = false;
                }
            }
        }
        /// <summary>
        /// Wired to ReportStart in InitializeComponent. It does nothing, so all setup happens in
        /// the constructors.
        /// </summary>
        private void Section_P_ReportStart(object sender, EventArgs eArgs)
        {
        }
        /// <summary>
        /// Within one FB benefit, only the first client detail related as V01 or V02 counts,
        /// because the inner loop breaks after it. For example, details V01 then V02 on the same
        /// benefit set only the life 1 flag. The outer loop ends once both flags are true.
        /// </summary>
        private void CheckFuneralBenefit(out bool life1FuneralBenefitPresent, out bool life2FuneralBenefitPresent)
        {
            life1FuneralBenefitPresent = false;
            life2FuneralBenefitPresent = false;

            foreach (DalroRel.Reports.Model.Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == "FB")
                {
                    foreach (DalroRel.Reports.Model.ClientBenefitDetail clientBenefitDetail in benefit.ClientBenefitDetails)
                    {
                        if (clientBenefitDetail.ProductRelationCode.Code == "V01")
                        {
                            life1FuneralBenefitPresent = true;
                            break;
                        }
                        if (clientBenefitDetail.ProductRelationCode.Code == "V02")
                        {
                            life2FuneralBenefitPresent = true;
                            break;
                        }
                    }
                }
                if (life1FuneralBenefitPresent & life2FuneralBenefitPresent)
                {
                    break;
                }
            }
        }
    }
}
