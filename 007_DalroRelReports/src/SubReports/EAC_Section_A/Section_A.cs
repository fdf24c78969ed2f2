/*
 * Builds section A of a quote document as an ActiveReports sub-report, for either one quote or
 * every quote in a portfolio. For a single quote, CreateReportBenefits first rebuilds
 * CurrentQuote.ReportBenefits from the quote's benefits (skipped for package group GH1).
 * PopulateData then reveals group sections and attaches child reports based on form type, package,
 * class and proposal codes. The Initialise methods match the Life1, Life2, Kids and Parents
 * structures to ReportBenefits rows, stamp header, Id and display values onto them, and append
 * options and loadings to the quote's lists, all keyed by the shared benefitCounter. The portfolio
 * path repeats the rebuild and initialisation for each quote, stacks the resulting child reports
 * inside grpAG1, and fills the portfolio-wide sections from the first quote.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model; 
using DalroRel.Reports.Util;
namespace DalroRel.Reports.SubReports.EAC_Section_A
{
	/// <summary>
	/// Section report whose content comes from CurrentQuote or CurrentPortfolio. The constructor
	/// that is used sets one of them before anything else. Every helper below reads and mutates the
	/// quote held in CurrentQuote instead of taking it as a parameter.
	/// </summary>
	public class Section_A : AbstractReport 
	{
		/// <summary>
		/// Designer fields. Each grpXxx header or footer holds one SubReport whose Report is null
		/// until PopulateData assigns a concrete report. Most of these sections start hidden, and a
		/// rule below must set Visible to true for them to print.
		/// </summary>
		private GroupHeader grpAA1;
		private SubReport SubReport_AA1;
		private GroupHeader grpA1;
		private SubReport SubReport_A1;
		private GroupHeader grpA2;
		private SubReport SubReport_A2;
		private GroupHeader grpA3;
		private SubReport SubReport_A3;
		private GroupHeader grpA4;
		private SubReport SubReport_A4;
		private GroupHeader grpA5;
		private SubReport SubReport_A5;
		private GroupHeader grpA51;
		private SubReport SubReport_A5_1;
		private GroupHeader grpA55;
		private SubReport SubReport_A5_5;
		private GroupHeader grpA6;
		private SubReport SubReport_A6;
		private GroupHeader grpA7;
		private SubReport SubReport_A7;
		private GroupHeader grpA8;
		private SubReport SubReport_A8;
		private GroupHeader grpA81;
		private SubReport SubReport_A81;
		private GroupHeader grpA9;
		private SubReport SubReport_A9;
		private GroupHeader grpA10;
		private SubReport SubReport_A10;
		private GroupHeader grpA11;
		private SubReport SubReport_A11;
		private GroupHeader grpA12;
		private SubReport SubReport_A12;
		private GroupHeader grpA13;
		private SubReport SubReport_A13;
		private GroupHeader grpA14;
		private SubReport SubReport_A14;
		private GroupHeader grpA15;
		private SubReport SubReport_A15;
		private GroupHeader grpA16;
		private SubReport SubReport_A16;
		private GroupHeader grpA17;
		private SubReport SubReport_A17;
		private GroupHeader grpA18;
		private SubReport SubReport_A18;
		private GroupHeader grpA19;
		private SubReport SubReport_A19;
		private GroupHeader grpA20;
		private SubReport SubReport_A20;
		private GroupHeader grpA20_5;
		private SubReport SubReport_A20_5;
		private GroupHeader grpA21;
		private SubReport SubReport_A21;
		private GroupHeader grpA22;
		private SubReport SubReport_A22;
		private GroupHeader grpA23;
		private SubReport SubReport_A23;
		/// <summary>
		/// Of the AG headers, only grpAG2 has a designer sub-report. grpAG1 receives one SubReport
		/// per portfolio quote at run time. The single-quote path never shows grpAG1.
		/// </summary>
		private GroupHeader grpAG1;
		private GroupHeader grpAG5;
		private GroupHeader grpAG6;
		private GroupHeader grpAG2;
		/// <summary>
		/// Zero height with CanShrink, so it adds no space between the header groups and the footer
		/// groups.
		/// </summary>
		private Detail Detail;
		private GroupFooter grpAG3;
		private GroupFooter grpA24;
		private GroupFooter grpA25;
		private GroupFooter GroupFooter30;
		private GroupFooter grpA26;
		private GroupFooter grpA27;
		private GroupFooter GroupFooter26;
		private GroupFooter GroupFooter25;
		private GroupFooter GroupFooter24;
		private GroupFooter GroupFooter23;
		private GroupFooter GroupFooter22;
		private GroupFooter GroupFooter21;
		private GroupFooter GroupFooter20;
		private GroupFooter GroupFooter19;
		private GroupFooter GroupFooter18;
		private GroupFooter GroupFooter17;
		private GroupFooter GroupFooter16;
		private GroupFooter GroupFooter15;
		private GroupFooter GroupFooter14;
		private GroupFooter GroupFooter13;
		private GroupFooter GroupFooter12;
		private GroupFooter GroupFooter11;
		private GroupFooter GroupFooter10;
		private GroupFooter GroupFooter9;
		private GroupFooter GroupFooter33;
		private GroupFooter GroupFooter8;
		private GroupFooter GroupFooter7;
		private GroupFooter GroupFooter5;
		private GroupFooter GroupFooter4;
		private GroupFooter GroupFooter3;
		private GroupFooter GroupFooter2;
		/// <summary>
		/// These sub-reports sit in footers. Footers are registered after Detail in
		/// InitializeComponent, so A24, A25, A26, A27 and AG3 print after all the header-group
		/// sections.
		/// </summary>
		private SubReport SubReport_A25;
		private SubReport SubReport_A24;
		private SubReport SubReport_AG3;
		private SubReport SubReport_AG2;
		private SubReport SubReport_A26;
		private SubReport SubReport_A27;
		private GroupFooter GroupFooter1;

		/// <summary>
		/// Running Id shared by all the Initialise methods. Each initialised benefit takes the
		/// current value, and the options and loadings added for it carry the same Id. The value
		/// then increments. Only the portfolio path resets it, once per quote.
		/// </summary>
		private int benefitCounter;
		/// <summary>
		/// Rebuilt by MakeClientBenefitList on every CreateReportBenefits call.
		/// InitialiseForKidsBenefits reads it to append the names of covered children.
		/// </summary>
		private IList<BenefitClient> clientBenefitList; 

        /// <summary>
        /// Single-quote path. The sections must exist (InitializeComponent) before PopulateData
        /// toggles them. ReportBenefits must also be rebuilt before PopulateData runs the
        /// Initialise methods that look rows up in it.
        /// </summary>
        public Section_A(Quote quote)
		{
            this.CurrentQuote = quote;

			InitializeComponent();

            // Package group GH1 skips the rebuild, so PopulateData then works on whatever
            // ReportBenefits list the quote already carries.
            if (this.CurrentQuote.PackageGroupCode != "GH1")
            {
                this.CreateReportBenefits();
            }

			PopulateData();  
		}

        /// <summary>
        /// Portfolio path. It never calls the parameterless PopulateData, so none of the per-quote
        /// section rules apply. The sections it turns on are grpAG1, grpAG2 and grpAG3, plus the
        /// A24 report slot.
        /// </summary>
        public Section_A(Portfolio portfolio)
		{
            this.CurrentPortfolio = portfolio;

			InitializeComponent();

			PopulateData(portfolio);
		}

        /// <summary>
        /// For each quote, this method rebuilds ReportBenefits and initialises each populated life
        /// group, creating a child report for it. It optionally adds FCCO variants, then hands the
        /// list to one AG1_FutureChoiceBenefits placed in grpAG1. Example: quote 0 with Life1 and
        /// Kids gets children at top 0 and 0.3, and its wrapper at subTop 0. top is never reset, so
        /// quote 1's first child starts at 0.6 while its wrapper sits at 0.3.
        /// </summary>
        private void PopulateData(Portfolio portfolio)
        {
            // Offsets step by 0.3. Each control is created 0.25 high, leaving a 0.05 gap, and
            // CanGrow lets rendered content exceed that nominal height.
            float top = 0;
            float subTop = 0;

            for (int q = 0; q < portfolio.Count; q++)
            {
                // Restarting at 0 per quote means option and loading Ids are unique only within
                // one quote's lists.
                this.benefitCounter = 0;
                List<SubReport> subReportList = new List<SubReport>();

                // Every helper reads CurrentQuote, so switching it here retargets
                // CreateReportBenefits and the Initialise calls. After the loop it is left on the
                // last quote of the portfolio.
                this.CurrentQuote = portfolio[q];
                // Unlike the single-quote constructor, there is no GH1 exception here; every
                // portfolio quote is rebuilt.
                this.CreateReportBenefits();

                if (this.CurrentQuote.Life1.Count > 0)
                {
                    // Initialise runs before the child report is constructed. That way the matched
                    // ReportBenefits rows, BenefitOptionList and BenefitLoadingList already hold
                    // this life's entries when A1_Benefits receives the quote.
                    InitialiseForLife1Benefits();

                    SubReport SubReport_Life1 = new SubReport();
                    SubReport_Life1.Name = "BenefitsLife1_" + q.ToString();
                    SubReport_Life1.Top = top;
                    SubReport_Life1.Width = this.PrintWidth;
                    SubReport_Life1.Height = 0.25f;
                    SubReport_Life1.CanGrow = true;
                    // Passed false here. The FCPP block below builds the same report type with
                    // true, reusing the rows initialised in this step.
                    SubReport_Life1.Report = new A1_Benefits(this.CurrentQuote, false);

                    subReportList.Add(SubReport_Life1);

                    top += 0.3f;
                }

                // A second-life child needs both IsSecondLife, which CreateReportBenefits may just
                // have recomputed from the kept rows, and at least one Life2 structure.
                if (this.CurrentQuote.IsSecondLife && this.CurrentQuote.Life2.Count > 0)
                {
                    InitialiseForLife2Benefits();

                    SubReport SubReport_Life2 = new SubReport();
                    SubReport_Life2.Name = "BenefitsLife2_" + q.ToString();
                    SubReport_Life2.Top = top;
                    SubReport_Life2.Width = this.PrintWidth;
                    SubReport_Life2.Height = 0.25f;
                    SubReport_Life2.CanGrow = true;
                    SubReport_Life2.Report = new A2_Benefits(this.CurrentQuote, false);

                    subReportList.Add(SubReport_Life2);

                    top += 0.3f;
                }

                // In this path parents are initialised before kids. PopulateData() does kids
                // first, so the Ids given to the two groups differ between the two paths.
                if (this.CurrentQuote.Parents.Count > 0)
                {
                    InitialiseForParentsBenefits();

                    SubReport SubReport_Life3 = new SubReport();
                    SubReport_Life3.Name = "BenefitsLife3_" + q.ToString();
                    SubReport_Life3.Top = top;
                    SubReport_Life3.Width = this.PrintWidth;
                    SubReport_Life3.Height = 0.25f;
                    SubReport_Life3.CanGrow = true;
                    SubReport_Life3.Report = new SubReports.Section_A.A3_Benefits(this.CurrentQuote);

                    subReportList.Add(SubReport_Life3);

                    top += 0.3f;
                }

                if (this.CurrentQuote.Kids.Count > 0)
                {
                    InitialiseForKidsBenefits();

                    SubReport SubReport_Life3 = new SubReport();
                    SubReport_Life3.Name = "BenefitsLife3_" + q.ToString();
                    SubReport_Life3.Top = top;
                    SubReport_Life3.Width = this.PrintWidth;
                    SubReport_Life3.Height = 0.25f;
                    SubReport_Life3.CanGrow = true;
                    SubReport_Life3.Report = new SubReports.Section_A.A4_Benefits(this.CurrentQuote);

                    subReportList.Add(SubReport_Life3);

                    top += 0.3f;
                }

                // FCPP children are added only when one of the portfolio PHC/PLC/RHC/RLC flags is
                // set or the package code is FBL. Even then, the summed FCCO premium must be
                // strictly below the normal premium. The Initialise methods are not called again;
                // these children rely on the rows and lists already filled above.
                if (this.CurrentQuote.PortfolioHasPHC || this.CurrentQuote.PortfolioHasPLC || 
                    this.CurrentQuote.PortfolioHasRHC || this.CurrentQuote.PortfolioHasRLC || 
                    this.CurrentQuote.PackageCode.Code == "FBL")
                {
                    if (this.FccoPremiumIsLower())
                    {
                        if (this.CurrentQuote.Life1.Count > 0)
                        {
                            SubReport SubReport_FCPP_Life1 = new SubReport();
                            SubReport_FCPP_Life1.Name = "FCPP_BenefitsLife1_" + q.ToString();

                            SubReport_FCPP_Life1.Top = top;
                            SubReport_FCPP_Life1.Width = this.PrintWidth;
                            SubReport_FCPP_Life1.Height = 0.25f;
                            SubReport_FCPP_Life1.CanGrow = true;
                            SubReport_FCPP_Life1.Report = new A1_Benefits(this.CurrentQuote, true);

                            subReportList.Add(SubReport_FCPP_Life1);

                            top += 0.3f;
                        }

                        if (this.CurrentQuote.IsSecondLife && this.CurrentQuote.Life2.Count > 0)
                        {
                            SubReport SubReport_FCPP_Life2 = new SubReport();
                            SubReport_FCPP_Life2.Name = "FCPP_BenefitsLife2_" + q.ToString();

                            SubReport_FCPP_Life2.Top = top;
                            SubReport_FCPP_Life2.Width = this.PrintWidth;
                            SubReport_FCPP_Life2.Height = 0.25f;
                            SubReport_FCPP_Life2.CanGrow = true;
                            SubReport_FCPP_Life2.Report = new A2_Benefits(this.CurrentQuote, true);

                            subReportList.Add(SubReport_FCPP_Life2);

                            top += 0.3f;
                        }
                    }
                }

                // One wrapper per quote, positioned by subTop inside grpAG1. The children
                // collected above go into the wrapper's constructor, not into a section of this
                // report.
                SubReport SubReport_Benefits = new SubReport();
                SubReport_Benefits.Top = subTop;
                SubReport_Benefits.Width = this.PrintWidth;
                SubReport_Benefits.Height = 0.25f;
                SubReport_Benefits.CanGrow = true;
                SubReport_Benefits.Report = new SubReports.Section_A.AG1_FutureChoiceBenefits(this.CurrentQuote, subReportList);

                this.grpAG1.Controls.Add(SubReport_Benefits);

                subTop += 0.3f;
            }      

            // After the loop the AG headers and the AG3 footer are switched on. grpAG1 is shown
            // even when a quote produced an empty child list.
            this.grpAG1.Visible = true;
            this.grpAG2.Visible = true;
            // AG2 receives the whole portfolio through CurrentPortfolio. AG3 and A24 below use
            // only portfolio[0], so the portfolio must contain at least one quote.
            SubReport_AG2.Report = new SubReports.Section_A.AG2_FutureChoicePortfolioView(this.CurrentPortfolio);
            this.grpAG3.Visible = true;
            this.SubReport_AG3.Report = new SubReports.Section_A.AG3_FutureChoiceGuarantees(portfolio[0]);

            // A24 needs a non-null Annexures list with at least one entry, and a proposal type
            // other than F, both on the first quote.
            if (portfolio[0].Annexures != null)
            {
                if (portfolio[0].Annexures.Count > 0 && portfolio[0].ProposalTypeCode.Code != "F")
                {
                    this.grpAG2.Visible = true;
                    this.SubReport_A24.Report = new A24_AdditionalPolicyInfo(portfolio[0]);
                }
            }
        }

        /// <summary>
        /// Compares two premium totals over CurrentQuote.ReportBenefits, which must already be
        /// rebuilt. Both sides are parsed back with Convert.ToDecimal from strings stored earlier,
        /// so the current culture must read the "n" format. Example: FCCO premiums 100 and 150
        /// total 250. Premiums 120 and 140 plus one loading of 20 total 280. Since 250 &lt; 280,
        /// the result is true unless ProductRuleValues.HasFccoError is set.
        /// </summary>
        private bool FccoPremiumIsLower()
        {
            decimal fccoPremium = new decimal();
            decimal premium = new decimal();

            for (int f = 0; f < this.CurrentQuote.ReportBenefits.Count; f++)
            {
                fccoPremium += Convert.ToDecimal(this.CurrentQuote.ReportBenefits[f].FCCO_Premium);
            }

            // The normal side also adds each row's loadings' LoadingOfficePremium. A row whose
            // Loadings is null or empty contributes only its Premium.
            for (int g = 0; g < this.CurrentQuote.ReportBenefits.Count; g++)
            {
                premium += Convert.ToDecimal(this.CurrentQuote.ReportBenefits[g].Premium);

                if (this.CurrentQuote.ReportBenefits[g].Loadings != null && this.CurrentQuote.ReportBenefits[g].Loadings.Count > 0)
                {
                    for (int h = 0; h < this.CurrentQuote.ReportBenefits[g].Loadings.Count; h++)
                    {
                        premium += Convert.ToDecimal(this.CurrentQuote.ReportBenefits[g].Loadings[h].LoadingOfficePremium);
                    }
                }
            }

            // Strict comparison: equal totals give false, and so does any FCCO error flag.
            if (fccoPremium < premium && !this.CurrentQuote.ProductRuleValues.HasFccoError)
            {
                return true;
            }

            return false;
        }

        private void Section_A_ReportStart(object sender, EventArgs eArgs)
        {

        }

		private void Detail_Format(object sender, EventArgs eArgs)
		{

		}

		private void grpAG1_Format(object sender, EventArgs eArgs)
		{

		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Creates every section and sets most of them to Visible = false, so PopulateData reveals
		/// only what applies. grpA20_5, grpAG5 and grpA25 are never hidden here. Each
		/// SubReport.Report starts null. ReportName is only a label; for example, A13 carries the
		/// A6 label yet is given A13_IllustrativeMaturityValues in code. Sections.Add fixes print
		/// order: all group headers, then Detail, then footers as listed. MasterReport = false
		/// marks it for embedding. PrintWidth 8.5 is the width the portfolio path gives run-time
		/// sub-reports.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_A));

			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.grpAA1 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_AA1 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA1 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A1 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA2 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A2 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA3 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A3 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA4 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A4 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA5 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A5 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA51 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A5_1 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA55 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A5_5 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter33 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA6 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A6 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter9 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA7 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A7 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter10 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA8 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A8 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter11 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA81 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A81 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter12 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA9 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A9 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter13 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA10 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A10 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter14 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA11 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A11 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter15 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA12 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A12 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter16 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA13 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A13 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter17 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA14 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A14 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter18 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA15 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A15 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter19 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA16 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A16 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter20 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA17 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A17 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter21 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA18 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A18 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter22 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA19 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A19 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter23 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA20 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A20 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter24 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA20_5 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A20_5 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter25 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA21 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A21 = new DataDynamics.ActiveReports.SubReport();
			this.GroupFooter26 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpA22 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A22 = new DataDynamics.ActiveReports.SubReport();
			this.grpA27 = new DataDynamics.ActiveReports.GroupFooter();
			this.SubReport_A27 = new DataDynamics.ActiveReports.SubReport();
			this.grpA23 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_A23 = new DataDynamics.ActiveReports.SubReport();
			this.grpA26 = new DataDynamics.ActiveReports.GroupFooter();
			this.SubReport_A26 = new DataDynamics.ActiveReports.SubReport();
			this.grpAG1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter30 = new DataDynamics.ActiveReports.GroupFooter();
			this.grpAG5 = new DataDynamics.ActiveReports.GroupHeader();
			this.grpA25 = new DataDynamics.ActiveReports.GroupFooter();
			this.SubReport_A25 = new DataDynamics.ActiveReports.SubReport();
			this.grpAG6 = new DataDynamics.ActiveReports.GroupHeader();
			this.grpA24 = new DataDynamics.ActiveReports.GroupFooter();
			this.SubReport_A24 = new DataDynamics.ActiveReports.SubReport();
			this.grpAG2 = new DataDynamics.ActiveReports.GroupHeader();
			this.SubReport_AG2 = new DataDynamics.ActiveReports.SubReport();
			this.grpAG3 = new DataDynamics.ActiveReports.GroupFooter();
			this.SubReport_AG3 = new DataDynamics.ActiveReports.SubReport();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			// 
			// grpAA1
			// 
			this.grpAA1.CanShrink = true;
			this.grpAA1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_AA1});
			this.grpAA1.Height = 0.25F;
			this.grpAA1.Name = "grpAA1";
			this.grpAA1.Visible = false;
			// 
			// SubReport_AA1
			// 
			this.SubReport_AA1.CloseBorder = false;
			this.SubReport_AA1.Height = 0.25F;
			this.SubReport_AA1.Left = 0F;
			this.SubReport_AA1.Name = "SubReport_AA1";
			this.SubReport_AA1.Report = null;
			this.SubReport_AA1.ReportName = "AA1_PolicyDescription";
			this.SubReport_AA1.Top = 0F;
			this.SubReport_AA1.Width = 8.4375F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Visible = false;
			// 
			// grpA1
			// 
			this.grpA1.CanShrink = true;
			this.grpA1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A1});
			this.grpA1.Height = 0.25F;
			this.grpA1.Name = "grpA1";
			this.grpA1.Visible = false;
			// 
			// SubReport_A1
			// 
			this.SubReport_A1.CloseBorder = false;
			this.SubReport_A1.Height = 0.25F;
			this.SubReport_A1.Left = 0F;
			this.SubReport_A1.Name = "SubReport_A1";
			this.SubReport_A1.Report = null;
			this.SubReport_A1.ReportName = "A1_Benefits";
			this.SubReport_A1.Top = 0F;
			this.SubReport_A1.Width = 8.4375F;
			// 
			// GroupFooter2
			// 
			this.GroupFooter2.CanShrink = true;
			this.GroupFooter2.Height = 0F;
			this.GroupFooter2.Name = "GroupFooter2";
			this.GroupFooter2.Visible = false;
			// 
			// grpA2
			// 
			this.grpA2.CanShrink = true;
			this.grpA2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A2});
			this.grpA2.Height = 0.25F;
			this.grpA2.Name = "grpA2";
			this.grpA2.Visible = false;
			// 
			// SubReport_A2
			// 
			this.SubReport_A2.CloseBorder = false;
			this.SubReport_A2.Height = 0.25F;
			this.SubReport_A2.Left = 0F;
			this.SubReport_A2.Name = "SubReport_A2";
			this.SubReport_A2.Report = null;
			this.SubReport_A2.ReportName = "A2_Benefits";
			this.SubReport_A2.Top = 0F;
			this.SubReport_A2.Width = 8.4375F;
			// 
			// GroupFooter3
			// 
			this.GroupFooter3.CanShrink = true;
			this.GroupFooter3.Height = 0F;
			this.GroupFooter3.Name = "GroupFooter3";
			this.GroupFooter3.Visible = false;
			// 
			// grpA3
			// 
			this.grpA3.CanShrink = true;
			this.grpA3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A3});
			this.grpA3.Height = 0.25F;
			this.grpA3.Name = "grpA3";
			this.grpA3.Visible = false;
			// 
			// SubReport_A3
			// 
			this.SubReport_A3.CloseBorder = false;
			this.SubReport_A3.Height = 0.25F;
			this.SubReport_A3.Left = 0F;
			this.SubReport_A3.Name = "SubReport_A3";
			this.SubReport_A3.Report = null;
			this.SubReport_A3.ReportName = "A3_Benefits";
			this.SubReport_A3.Top = 0F;
			this.SubReport_A3.Width = 8.4375F;
			// 
			// GroupFooter4
			// 
			this.GroupFooter4.CanShrink = true;
			this.GroupFooter4.Height = 0F;
			this.GroupFooter4.Name = "GroupFooter4";
			this.GroupFooter4.Visible = false;
			// 
			// grpA4
			// 
			this.grpA4.CanShrink = true;
			this.grpA4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A4});
			this.grpA4.Height = 0.25F;
			this.grpA4.Name = "grpA4";
			this.grpA4.Visible = false;
			// 
			// SubReport_A4
			// 
			this.SubReport_A4.CloseBorder = false;
			this.SubReport_A4.Height = 0.25F;
			this.SubReport_A4.Left = 0F;
			this.SubReport_A4.Name = "SubReport_A4";
			this.SubReport_A4.Report = null;
			this.SubReport_A4.ReportName = "A4_Benefits";
			this.SubReport_A4.Top = 0F;
			this.SubReport_A4.Width = 8.4375F;
			// 
			// GroupFooter5
			// 
			this.GroupFooter5.CanShrink = true;
			this.GroupFooter5.Height = 0F;
			this.GroupFooter5.Name = "GroupFooter5";
			this.GroupFooter5.Visible = false;
			// 
			// grpA5
			// 
			this.grpA5.CanShrink = true;
			this.grpA5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A5});
			this.grpA5.Height = 0.25F;
			this.grpA5.Name = "grpA5";
			this.grpA5.Visible = false;
			// 
			// SubReport_A5
			// 
			this.SubReport_A5.CloseBorder = false;
			this.SubReport_A5.Height = 0.25F;
			this.SubReport_A5.Left = 0F;
			this.SubReport_A5.Name = "SubReport_A5";
			this.SubReport_A5.Report = null;
			this.SubReport_A5.ReportName = "A5_2_PolicyBenefits";
			this.SubReport_A5.Top = 0F;
			this.SubReport_A5.Width = 8.4375F;
			// 
			// GroupFooter7
			// 
			this.GroupFooter7.CanShrink = true;
			this.GroupFooter7.Height = 0F;
			this.GroupFooter7.Name = "GroupFooter7";
			this.GroupFooter7.Visible = false;
			// 
			// grpA51
			// 
			this.grpA51.CanShrink = true;
			this.grpA51.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A5_1});
			this.grpA51.Height = 0.25F;
			this.grpA51.Name = "grpA51";
			this.grpA51.Visible = false;
			// 
			// SubReport_A5_1
			// 
			this.SubReport_A5_1.CloseBorder = false;
			this.SubReport_A5_1.Height = 0.25F;
			this.SubReport_A5_1.Left = 0F;
			this.SubReport_A5_1.Name = "SubReport_A5_1";
			this.SubReport_A5_1.Report = null;
			this.SubReport_A5_1.ReportName = "A5_1_DepPolicyBenefits";
			this.SubReport_A5_1.Top = 0F;
			this.SubReport_A5_1.Width = 8.4375F;
			// 
			// GroupFooter8
			// 
			this.GroupFooter8.CanShrink = true;
			this.GroupFooter8.Height = 0F;
			this.GroupFooter8.Name = "GroupFooter8";
			this.GroupFooter8.Visible = false;
			// 
			// grpA55
			// 
			this.grpA55.CanShrink = true;
			this.grpA55.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A5_5});
			this.grpA55.Height = 0.25F;
			this.grpA55.Name = "grpA55";
			this.grpA55.Visible = false;
			// 
			// SubReport_A5_5
			// 
			this.SubReport_A5_5.CloseBorder = false;
			this.SubReport_A5_5.Height = 0.25F;
			this.SubReport_A5_5.Left = 0F;
			this.SubReport_A5_5.Name = "SubReport_A5_5";
			this.SubReport_A5_5.Report = null;
			this.SubReport_A5_5.ReportName = "A5_1_DepPolicyBenefits";
			this.SubReport_A5_5.Top = 0F;
			this.SubReport_A5_5.Width = 8.4375F;
			// 
			// GroupFooter33
			// 
			this.GroupFooter33.CanShrink = true;
			this.GroupFooter33.Height = 0F;
			this.GroupFooter33.Name = "GroupFooter33";
			this.GroupFooter33.Visible = false;
			// 
			// grpA6
			// 
			this.grpA6.CanShrink = true;
			this.grpA6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A6});
			this.grpA6.Height = 0.25F;
			this.grpA6.Name = "grpA6";
			this.grpA6.Visible = false;
			// 
			// SubReport_A6
			// 
			this.SubReport_A6.CloseBorder = false;
			this.SubReport_A6.Height = 0.25F;
			this.SubReport_A6.Left = 0F;
			this.SubReport_A6.Name = "SubReport_A6";
			this.SubReport_A6.Report = null;
			this.SubReport_A6.ReportName = "A6_IllustrativeRetirementValues";
			this.SubReport_A6.Top = 0F;
			this.SubReport_A6.Width = 8.4375F;
			// 
			// GroupFooter9
			// 
			this.GroupFooter9.CanShrink = true;
			this.GroupFooter9.Height = 0F;
			this.GroupFooter9.Name = "GroupFooter9";
			this.GroupFooter9.Visible = false;
			// 
			// grpA7
			// 
			this.grpA7.CanShrink = true;
			this.grpA7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A7});
			this.grpA7.Height = 0.25F;
			this.grpA7.Name = "grpA7";
			this.grpA7.Visible = false;
			// 
			// SubReport_A7
			// 
			this.SubReport_A7.CloseBorder = false;
			this.SubReport_A7.Height = 0.25F;
			this.SubReport_A7.Left = 0F;
			this.SubReport_A7.Name = "SubReport_A7";
			this.SubReport_A7.Report = null;
			this.SubReport_A7.ReportName = "A7_InvestmentDetails";
			this.SubReport_A7.Top = 0F;
			this.SubReport_A7.Width = 8.4375F;
			// 
			// GroupFooter10
			// 
			this.GroupFooter10.CanShrink = true;
			this.GroupFooter10.Height = 0F;
			this.GroupFooter10.Name = "GroupFooter10";
			this.GroupFooter10.Visible = false;
			// 
			// grpA8
			// 
			this.grpA8.CanShrink = true;
			this.grpA8.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A8});
			this.grpA8.Height = 0.25F;
			this.grpA8.Name = "grpA8";
			this.grpA8.Visible = false;
			// 
			// SubReport_A8
			// 
			this.SubReport_A8.CloseBorder = false;
			this.SubReport_A8.Height = 0.25F;
			this.SubReport_A8.Left = 0F;
			this.SubReport_A8.Name = "SubReport_A8";
			this.SubReport_A8.Report = null;
			this.SubReport_A8.ReportName = "A8_AnnuityDetails";
			this.SubReport_A8.Top = 0F;
			this.SubReport_A8.Width = 8.4375F;
			// 
			// GroupFooter11
			// 
			this.GroupFooter11.CanShrink = true;
			this.GroupFooter11.Height = 0F;
			this.GroupFooter11.Name = "GroupFooter11";
			this.GroupFooter11.Visible = false;
			// 
			// grpA81
			// 
			this.grpA81.CanShrink = true;
			this.grpA81.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A81});
			this.grpA81.Height = 0.25F;
			this.grpA81.Name = "grpA81";
			this.grpA81.Visible = false;
			// 
			// SubReport_A81
			// 
			this.SubReport_A81.CloseBorder = false;
			this.SubReport_A81.Height = 0.25F;
			this.SubReport_A81.Left = 0F;
			this.SubReport_A81.Name = "SubReport_A81";
			this.SubReport_A81.Report = null;
			this.SubReport_A81.ReportName = "A81_AnnuityDetails";
			this.SubReport_A81.Top = 0F;
			this.SubReport_A81.Width = 8.4375F;
			// 
			// GroupFooter12
			// 
			this.GroupFooter12.CanShrink = true;
			this.GroupFooter12.Height = 0F;
			this.GroupFooter12.Name = "GroupFooter12";
			this.GroupFooter12.Visible = false;
			// 
			// grpA9
			// 
			this.grpA9.CanShrink = true;
			this.grpA9.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						this.SubReport_A9});
			this.grpA9.Height = 0.25F;
			this.grpA9.Name = "grpA9";
			this.grpA9.Visible = false;
			// 
			// SubReport_A9
			// 
			this.SubReport_A9.CloseBorder = false;
			this.SubReport_A9.Height = 0.25F;
			this.SubReport_A9.Left = 0F;
			this.SubReport_A9.Name = "SubReport_A9";
			this.SubReport_A9.Report = null;
			this.SubReport_A9.ReportName = "A9_PolicyDescription";
			this.SubReport_A9.Top = 0F;
			this.SubReport_A9.Width = 8.4375F;
			// 
			// GroupFooter13
			// 
			this.GroupFooter13.CanShrink = true;
			this.GroupFooter13.Height = 0F;
			this.GroupFooter13.Name = "GroupFooter13";
			this.GroupFooter13.Visible = false;
			// 
			// grpA10
			// 
			this.grpA10.CanShrink = true;
			this.grpA10.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A10});
			this.grpA10.Height = 0.25F;
			this.grpA10.Name = "grpA10";
			this.grpA10.Visible = false;
			// 
			// SubReport_A10
			// 
			this.SubReport_A10.CloseBorder = false;
			this.SubReport_A10.Height = 0.25F;
			this.SubReport_A10.Left = 0F;
			this.SubReport_A10.Name = "SubReport_A10";
			this.SubReport_A10.Report = null;
			this.SubReport_A10.ReportName = "A10_PolicyDetails";
			this.SubReport_A10.Top = 0F;
			this.SubReport_A10.Width = 8.4375F;
			// 
			// GroupFooter14
			// 
			this.GroupFooter14.CanShrink = true;
			this.GroupFooter14.Height = 0F;
			this.GroupFooter14.Name = "GroupFooter14";
			this.GroupFooter14.Visible = false;
			// 
			// grpA11
			// 
			this.grpA11.CanShrink = true;
			this.grpA11.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A11});
			this.grpA11.Height = 0.25F;
			this.grpA11.Name = "grpA11";
			this.grpA11.Visible = false;
			// 
			// SubReport_A11
			// 
			this.SubReport_A11.CloseBorder = false;
			this.SubReport_A11.Height = 0.25F;
			this.SubReport_A11.Left = 0F;
			this.SubReport_A11.Name = "SubReport_A11";
			this.SubReport_A11.Report = null;
			this.SubReport_A11.ReportName = "A11_LifeCoverBenefits";
			this.SubReport_A11.Top = 0F;
			this.SubReport_A11.Width = 8.4375F;
			// 
			// GroupFooter15
			// 
			this.GroupFooter15.CanShrink = true;
			this.GroupFooter15.Height = 0F;
			this.GroupFooter15.Name = "GroupFooter15";
			this.GroupFooter15.Visible = false;
			// 
			// grpA12
			// 
			this.grpA12.CanShrink = true;
			this.grpA12.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A12});
			this.grpA12.Height = 0.25F;
			this.grpA12.Name = "grpA12";
			this.grpA12.Visible = false;
			// 
			// SubReport_A12
			// 
			this.SubReport_A12.CloseBorder = false;
			this.SubReport_A12.Height = 0.25F;
			this.SubReport_A12.Left = 0F;
			this.SubReport_A12.Name = "SubReport_A12";
			this.SubReport_A12.Report = null;
			this.SubReport_A12.ReportName = "A12_AnnuityBenefits";
			this.SubReport_A12.Top = 0F;
			this.SubReport_A12.Width = 8.4375F;
			// 
			// GroupFooter16
			// 
			this.GroupFooter16.CanShrink = true;
			this.GroupFooter16.Height = 0F;
			this.GroupFooter16.Name = "GroupFooter16";
			this.GroupFooter16.Visible = false;
			// 
			// grpA13
			// 
			this.grpA13.CanShrink = true;
			this.grpA13.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A13});
			this.grpA13.Height = 0.25F;
			this.grpA13.Name = "grpA13";
			this.grpA13.Visible = false;
			// 
			// SubReport_A13
			// 
			this.SubReport_A13.CloseBorder = false;
			this.SubReport_A13.Height = 0.25F;
			this.SubReport_A13.Left = 0F;
			this.SubReport_A13.Name = "SubReport_A13";
			this.SubReport_A13.Report = null;
			this.SubReport_A13.ReportName = "A6_IllustrativeRetirementValues";
			this.SubReport_A13.Top = 0F;
			this.SubReport_A13.Width = 8.4375F;
			// 
			// GroupFooter17
			// 
			this.GroupFooter17.CanShrink = true;
			this.GroupFooter17.Height = 0F;
			this.GroupFooter17.Name = "GroupFooter17";
			this.GroupFooter17.Visible = false;
			// 
			// grpA14
			// 
			this.grpA14.CanShrink = true;
			this.grpA14.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A14});
			this.grpA14.Height = 0.25F;
			this.grpA14.Name = "grpA14";
			this.grpA14.Visible = false;
			// 
			// SubReport_A14
			// 
			this.SubReport_A14.CloseBorder = false;
			this.SubReport_A14.Height = 0.25F;
			this.SubReport_A14.Left = 0F;
			this.SubReport_A14.Name = "SubReport_A14";
			this.SubReport_A14.Report = null;
			this.SubReport_A14.ReportName = "A7_InvestmentDetails";
			this.SubReport_A14.Top = 0F;
			this.SubReport_A14.Width = 8.4375F;
			// 
			// GroupFooter18
			// 
			this.GroupFooter18.CanShrink = true;
			this.GroupFooter18.Height = 0F;
			this.GroupFooter18.Name = "GroupFooter18";
			this.GroupFooter18.Visible = false;
			// 
			// grpA15
			// 
			this.grpA15.CanShrink = true;
			this.grpA15.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A15});
			this.grpA15.Height = 0.25F;
			this.grpA15.Name = "grpA15";
			this.grpA15.Visible = false;
			// 
			// SubReport_A15
			// 
			this.SubReport_A15.CloseBorder = false;
			this.SubReport_A15.Height = 0.25F;
			this.SubReport_A15.Left = 0F;
			this.SubReport_A15.Name = "SubReport_A15";
			this.SubReport_A15.Report = null;
			this.SubReport_A15.ReportName = "A8_AnnuityDetails";
			this.SubReport_A15.Top = 0F;
			this.SubReport_A15.Width = 8.4375F;
			// 
			// GroupFooter19
			// 
			this.GroupFooter19.CanShrink = true;
			this.GroupFooter19.Height = 0F;
			this.GroupFooter19.Name = "GroupFooter19";
			this.GroupFooter19.Visible = false;
			// 
			// grpA16
			// 
			this.grpA16.CanShrink = true;
			this.grpA16.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A16});
			this.grpA16.Height = 0.25F;
			this.grpA16.Name = "grpA16";
			this.grpA16.Visible = false;
			// 
			// SubReport_A16
			// 
			this.SubReport_A16.CloseBorder = false;
			this.SubReport_A16.Height = 0.25F;
			this.SubReport_A16.Left = 0F;
			this.SubReport_A16.Name = "SubReport_A16";
			this.SubReport_A16.Report = null;
			this.SubReport_A16.ReportName = "A81_AnnuityDetails";
			this.SubReport_A16.Top = 0F;
			this.SubReport_A16.Width = 8.4375F;
			// 
			// GroupFooter20
			// 
			this.GroupFooter20.CanShrink = true;
			this.GroupFooter20.Height = 0F;
			this.GroupFooter20.Name = "GroupFooter20";
			this.GroupFooter20.Visible = false;
			// 
			// grpA17
			// 
			this.grpA17.CanShrink = true;
			this.grpA17.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A17});
			this.grpA17.Height = 0.25F;
			this.grpA17.Name = "grpA17";
			this.grpA17.Visible = false;
			// 
			// SubReport_A17
			// 
			this.SubReport_A17.CloseBorder = false;
			this.SubReport_A17.Height = 0.25F;
			this.SubReport_A17.Left = 0F;
			this.SubReport_A17.Name = "SubReport_A17";
			this.SubReport_A17.Report = null;
			this.SubReport_A17.ReportName = "A9_PolicyDescription";
			this.SubReport_A17.Top = 0F;
			this.SubReport_A17.Width = 8.4375F;
			// 
			// GroupFooter21
			// 
			this.GroupFooter21.CanShrink = true;
			this.GroupFooter21.Height = 0F;
			this.GroupFooter21.Name = "GroupFooter21";
			this.GroupFooter21.Visible = false;
			// 
			// grpA18
			// 
			this.grpA18.CanShrink = true;
			this.grpA18.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A18});
			this.grpA18.Height = 0.25F;
			this.grpA18.Name = "grpA18";
			this.grpA18.Visible = false;
			// 
			// SubReport_A18
			// 
			this.SubReport_A18.CloseBorder = false;
			this.SubReport_A18.Height = 0.25F;
			this.SubReport_A18.Left = 0F;
			this.SubReport_A18.Name = "SubReport_A18";
			this.SubReport_A18.Report = null;
			this.SubReport_A18.ReportName = "A10_PolicyDetails";
			this.SubReport_A18.Top = 0F;
			this.SubReport_A18.Width = 8.4375F;
			// 
			// GroupFooter22
			// 
			this.GroupFooter22.CanShrink = true;
			this.GroupFooter22.Height = 0F;
			this.GroupFooter22.Name = "GroupFooter22";
			this.GroupFooter22.Visible = false;
			// 
			// grpA19
			// 
			this.grpA19.CanShrink = true;
			this.grpA19.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A19});
			this.grpA19.Height = 0.25F;
			this.grpA19.Name = "grpA19";
			this.grpA19.Visible = false;
			// 
			// SubReport_A19
			// 
			this.SubReport_A19.CloseBorder = false;
			this.SubReport_A19.Height = 0.25F;
			this.SubReport_A19.Left = 0F;
			this.SubReport_A19.Name = "SubReport_A19";
			this.SubReport_A19.Report = null;
			this.SubReport_A19.ReportName = "A19";
			this.SubReport_A19.Top = 0F;
			this.SubReport_A19.Width = 8.4375F;
			// 
			// GroupFooter23
			// 
			this.GroupFooter23.CanShrink = true;
			this.GroupFooter23.Height = 0F;
			this.GroupFooter23.Name = "GroupFooter23";
			this.GroupFooter23.Visible = false;
			// 
			// grpA20
			// 
			this.grpA20.CanShrink = true;
			this.grpA20.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A20});
			this.grpA20.Height = 0.25F;
			this.grpA20.Name = "grpA20";
			this.grpA20.Visible = false;
			// 
			// SubReport_A20
			// 
			this.SubReport_A20.CloseBorder = false;
			this.SubReport_A20.Height = 0.25F;
			this.SubReport_A20.Left = 0F;
			this.SubReport_A20.Name = "SubReport_A20";
			this.SubReport_A20.Report = null;
			this.SubReport_A20.ReportName = "A4_Benefits";
			this.SubReport_A20.Top = 0F;
			this.SubReport_A20.Width = 8.4375F;
			// 
			// GroupFooter24
			// 
			this.GroupFooter24.CanShrink = true;
			this.GroupFooter24.Height = 0F;
			this.GroupFooter24.Name = "GroupFooter24";
			this.GroupFooter24.Visible = false;
			// 
			// grpA20_5
			// 
			this.grpA20_5.CanShrink = true;
			this.grpA20_5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						   this.SubReport_A20_5});
			this.grpA20_5.Height = 0.25F;
			this.grpA20_5.Name = "grpA20_5";
			// 
			// SubReport_A20_5
			// 
			this.SubReport_A20_5.CloseBorder = false;
			this.SubReport_A20_5.Height = 0.25F;
			this.SubReport_A20_5.Left = 0F;
			this.SubReport_A20_5.Name = "SubReport_A20_5";
			this.SubReport_A20_5.Report = null;
			this.SubReport_A20_5.ReportName = "A3_Benefits";
			this.SubReport_A20_5.Top = 0F;
			this.SubReport_A20_5.Width = 8.4375F;
			// 
			// GroupFooter25
			// 
			this.GroupFooter25.CanShrink = true;
			this.GroupFooter25.Height = 0F;
			this.GroupFooter25.Name = "GroupFooter25";
			this.GroupFooter25.Visible = false;
			// 
			// grpA21
			// 
			this.grpA21.CanShrink = true;
			this.grpA21.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A21});
			this.grpA21.Height = 0.25F;
			this.grpA21.Name = "grpA21";
			this.grpA21.Visible = false;
			// 
			// SubReport_A21
			// 
			this.SubReport_A21.CloseBorder = false;
			this.SubReport_A21.Height = 0.25F;
			this.SubReport_A21.Left = 0F;
			this.SubReport_A21.Name = "SubReport_A21";
			this.SubReport_A21.Report = null;
			this.SubReport_A21.ReportName = "A10_PolicyDetails";
			this.SubReport_A21.Top = 0F;
			this.SubReport_A21.Width = 8.4375F;
			// 
			// GroupFooter26
			// 
			this.GroupFooter26.CanShrink = true;
			this.GroupFooter26.Height = 0F;
			this.GroupFooter26.Name = "GroupFooter26";
			this.GroupFooter26.Visible = false;
			// 
			// grpA22
			// 
			this.grpA22.CanShrink = true;
			this.grpA22.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A22});
			this.grpA22.Height = 0.25F;
			this.grpA22.Name = "grpA22";
			this.grpA22.Visible = false;
			// 
			// SubReport_A22
			// 
			this.SubReport_A22.CloseBorder = false;
			this.SubReport_A22.Height = 0.25F;
			this.SubReport_A22.Left = 0F;
			this.SubReport_A22.Name = "SubReport_A22";
			this.SubReport_A22.Report = null;
			this.SubReport_A22.ReportName = "A11_LifeCoverBenefits";
			this.SubReport_A22.Top = 0F;
			this.SubReport_A22.Width = 8.4375F;
			// 
			// grpA27
			// 
			this.grpA27.CanShrink = true;
			this.grpA27.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A27});
			this.grpA27.Height = 0.2708334F;
			this.grpA27.Name = "grpA27";
			this.grpA27.Visible = false;
			// 
			// SubReport_A27
			// 
			this.SubReport_A27.CloseBorder = false;
			this.SubReport_A27.Height = 0.25F;
			this.SubReport_A27.Left = 0F;
			this.SubReport_A27.Name = "SubReport_A27";
			this.SubReport_A27.Report = null;
			this.SubReport_A27.ReportName = "A27_PayingFinancialAdviser";
			this.SubReport_A27.Top = 0F;
			this.SubReport_A27.Width = 8.4375F;
			// 
			// grpA23
			// 
			this.grpA23.CanShrink = true;
			this.grpA23.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A23});
			this.grpA23.Height = 0.25F;
			this.grpA23.Name = "grpA23";
			this.grpA23.Visible = false;
			// 
			// SubReport_A23
			// 
			this.SubReport_A23.CloseBorder = false;
			this.SubReport_A23.Height = 0.25F;
			this.SubReport_A23.Left = 0F;
			this.SubReport_A23.Name = "SubReport_A23";
			this.SubReport_A23.Report = null;
			this.SubReport_A23.ReportName = "A4_Benefits";
			this.SubReport_A23.Top = 0F;
			this.SubReport_A23.Width = 8.4375F;
			// 
			// grpA26
			// 
			this.grpA26.CanShrink = true;
			this.grpA26.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A26});
			this.grpA26.Height = 0.2604167F;
			this.grpA26.Name = "grpA26";
			this.grpA26.Visible = false;
			// 
			// SubReport_A26
			// 
			this.SubReport_A26.CloseBorder = false;
			this.SubReport_A26.Height = 0.25F;
			this.SubReport_A26.Left = 0F;
			this.SubReport_A26.Name = "SubReport_A26";
			this.SubReport_A26.Report = null;
			this.SubReport_A26.ReportName = "A26_InvestmentFundInfo";
			this.SubReport_A26.Top = 0F;
			this.SubReport_A26.Width = 8.4375F;
			// 
			// grpAG1
			// 
			this.grpAG1.CanShrink = true;
			this.grpAG1.Height = 0.25F;
			this.grpAG1.Name = "grpAG1";
			this.grpAG1.Visible = false;
			this.grpAG1.Format += new System.EventHandler(this.grpAG1_Format);
			// 
			// GroupFooter30
			// 
			this.GroupFooter30.CanShrink = true;
			this.GroupFooter30.Height = 0F;
			this.GroupFooter30.Name = "GroupFooter30";
			this.GroupFooter30.Visible = false;
			// 
			// grpAG5
			// 
			this.grpAG5.CanShrink = true;
			this.grpAG5.Height = 0.25F;
			this.grpAG5.Name = "grpAG5";
			// 
			// grpA25
			// 
			this.grpA25.CanShrink = true;
			this.grpA25.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A25});
			this.grpA25.Height = 0.25F;
			this.grpA25.Name = "grpA25";
			// 
			// SubReport_A25
			// 
			this.SubReport_A25.CloseBorder = false;
			this.SubReport_A25.Height = 0.25F;
			this.SubReport_A25.Left = 0F;
			this.SubReport_A25.Name = "SubReport_A25";
			this.SubReport_A25.Report = null;
			this.SubReport_A25.ReportName = "A25_CriticalIllnessBenefitDisclosure";
			this.SubReport_A25.Top = 0F;
			this.SubReport_A25.Width = 8.4375F;
			// 
			// grpAG6
			// 
			this.grpAG6.CanShrink = true;
			this.grpAG6.Height = 0.25F;
			this.grpAG6.Name = "grpAG6";
			this.grpAG6.Visible = false;
			// 
			// grpA24
			// 
			this.grpA24.CanShrink = true;
			this.grpA24.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_A24});
			this.grpA24.Height = 0.25F;
			this.grpA24.Name = "grpA24";
			this.grpA24.Visible = false;
			// 
			// SubReport_A24
			// 
			this.SubReport_A24.CloseBorder = false;
			this.SubReport_A24.Height = 0.25F;
			this.SubReport_A24.Left = 0F;
			this.SubReport_A24.Name = "SubReport_A24";
			this.SubReport_A24.Report = null;
			this.SubReport_A24.ReportName = "A3_Benefits";
			this.SubReport_A24.Top = 0F;
			this.SubReport_A24.Width = 8.4375F;
			// 
			// grpAG2
			// 
			this.grpAG2.CanShrink = true;
			this.grpAG2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.SubReport_AG2});
			this.grpAG2.Height = 0.25F;
			this.grpAG2.Name = "grpAG2";
			this.grpAG2.Visible = false;
			// 
			// SubReport_AG2
			// 
			this.SubReport_AG2.CloseBorder = false;
			this.SubReport_AG2.Height = 0.25F;
			this.SubReport_AG2.Left = 0F;
			this.SubReport_AG2.Name = "SubReport_AG2";
			this.SubReport_AG2.Report = null;
			this.SubReport_AG2.ReportName = "AG2_FutureChoicePortfolioView";
			this.SubReport_AG2.Top = 0F;
			this.SubReport_AG2.Width = 8.4375F;
			// 
			// grpAG3
			// 
			this.grpAG3.CanShrink = true;
			this.grpAG3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.SubReport_AG3});
			this.grpAG3.Height = 0.25F;
			this.grpAG3.Name = "grpAG3";
			this.grpAG3.Visible = false;
			// 
			// SubReport_AG3
			// 
			this.SubReport_AG3.CloseBorder = false;
			this.SubReport_AG3.Height = 0.25F;
			this.SubReport_AG3.Left = 0F;
			this.SubReport_AG3.Name = "SubReport_AG3";
			this.SubReport_AG3.Report = null;
			this.SubReport_AG3.ReportName = "AG3_FutureChoiceGuarantees";
			this.SubReport_AG3.Top = 0F;
			this.SubReport_AG3.Width = 8.4375F;
			// 
			// Section_A
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.grpAA1);
			this.Sections.Add(this.grpA1);
			this.Sections.Add(this.grpA2);
			this.Sections.Add(this.grpA3);
			this.Sections.Add(this.grpA4);
			this.Sections.Add(this.grpA5);
			this.Sections.Add(this.grpA51);
			this.Sections.Add(this.grpA55);
			this.Sections.Add(this.grpA6);
			this.Sections.Add(this.grpA7);
			this.Sections.Add(this.grpA8);
			this.Sections.Add(this.grpA81);
			this.Sections.Add(this.grpA9);
			this.Sections.Add(this.grpA10);
			this.Sections.Add(this.grpA11);
			this.Sections.Add(this.grpA12);
			this.Sections.Add(this.grpA13);
			this.Sections.Add(this.grpA14);
			this.Sections.Add(this.grpA15);
			this.Sections.Add(this.grpA16);
			this.Sections.Add(this.grpA17);
			this.Sections.Add(this.grpA18);
			this.Sections.Add(this.grpA19);
			this.Sections.Add(this.grpA20);
			this.Sections.Add(this.grpA20_5);
			this.Sections.Add(this.grpA21);
			this.Sections.Add(this.grpA22);
			this.Sections.Add(this.grpA23);
			this.Sections.Add(this.grpAG1);
			this.Sections.Add(this.grpAG5);
			this.Sections.Add(this.grpAG6);
			this.Sections.Add(this.grpAG2);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.grpAG3);
			this.Sections.Add(this.grpA24);
			this.Sections.Add(this.grpA25);
			this.Sections.Add(this.GroupFooter30);
			this.Sections.Add(this.grpA26);
			this.Sections.Add(this.grpA27);
			this.Sections.Add(this.GroupFooter26);
			this.Sections.Add(this.GroupFooter25);
			this.Sections.Add(this.GroupFooter24);
			this.Sections.Add(this.GroupFooter23);
			this.Sections.Add(this.GroupFooter22);
			this.Sections.Add(this.GroupFooter21);
			this.Sections.Add(this.GroupFooter20);
			this.Sections.Add(this.GroupFooter19);
			this.Sections.Add(this.GroupFooter18);
			this.Sections.Add(this.GroupFooter17);
			this.Sections.Add(this.GroupFooter16);
			this.Sections.Add(this.GroupFooter15);
			this.Sections.Add(this.GroupFooter14);
			this.Sections.Add(this.GroupFooter13);
			this.Sections.Add(this.GroupFooter12);
			this.Sections.Add(this.GroupFooter11);
			this.Sections.Add(this.GroupFooter10);
			this.Sections.Add(this.GroupFooter9);
			this.Sections.Add(this.GroupFooter33);
			this.Sections.Add(this.GroupFooter8);
			this.Sections.Add(this.GroupFooter7);
			this.Sections.Add(this.GroupFooter5);
			this.Sections.Add(this.GroupFooter4);
			this.Sections.Add(this.GroupFooter3);
			this.Sections.Add(this.GroupFooter2);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(((string)(resources.GetObject("$this.StyleSheet"))), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
				" font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
				" bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
				" font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.Section_A_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

        #region Public / Private Methods

        /// <summary>
        /// Applies a long run of independent rules to CurrentQuote. The rules run in sequence, and
        /// several assign the same SubReport (AA1, A5_5, A21, A22, A23), so the last matching rule
        /// decides what that slot shows. Apart from the A6 else branch, no rule here hides a
        /// section once shown. Each Initialise method is called just before the child report that
        /// needs its output, and all of them depend on ReportBenefits having been built.
        /// </summary>
        public override void PopulateData()
        {
            // Handle any section A stuff here

            if (this.CurrentQuote.QuoteFormType == QuoteFormType.Application)
            {
                // The first-life block needs at least one Life1 structure and excludes proposal
                // type F, package WMM and frequency code 9.
                if (this.CurrentQuote.Life1.Count > 0 && this.CurrentQuote.ProposalTypeCode.Code != "F" && this.CurrentQuote.PackageCode.Code != "WMM" && this.CurrentQuote.FrequencyCode.Code != "9")
                {
                    this.InitialiseForLife1Benefits();
                    this.grpA1.Visible = true;
                    SubReport_A1.Report = new A1_Benefits(this.CurrentQuote, false);
                }

                // The second-life block also needs IsSecondLife, which the rebuild derives from
                // whether any second-life row was kept.
                if (this.CurrentQuote.IsSecondLife && this.CurrentQuote.Life2.Count > 0 && this.CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    this.InitialiseForLife2Benefits();
                    this.grpA2.Visible = true;
                    SubReport_A2.Report = new A2_Benefits(this.CurrentQuote, false);
                }

                // Kids are initialised before parents in this path, so kid rows take the lower
                // benefitCounter Ids.
                if (this.CurrentQuote.Kids.Count > 0 && this.CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    this.InitialiseForKidsBenefits();
                    this.grpA4.Visible = true;
                    SubReport_A4.Report = new SubReports.Section_A.A4_Benefits(this.CurrentQuote);
                }

                if (this.CurrentQuote.Parents.Count > 0 && this.CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    this.InitialiseForParentsBenefits();
                    this.grpA3.Visible = true;
                    this.SubReport_A3.Report = new SubReports.Section_A.A3_Benefits(this.CurrentQuote);
                    this.SubReport_A3.Visible = true;
                }

                // The HP packages call InitialiseForPolicyBenefits before A5_2 is built; it
                // updates HB rows and appends hospital-cash rows to ReportBenefits. The TAP/ZAF
                // and DEP branches are exclusive alternatives to this one.
                if (this.CurrentQuote.PackageCode.Code == "EHP" || this.CurrentQuote.PackageCode.Code == "FHP" || 
                    this.CurrentQuote.PackageCode.Code == "SHP" || this.CurrentQuote.PackageCode.Code == "DHP" || 
                    this.CurrentQuote.PackageCode.Code == "NHP")
                {
                    this.InitialiseForPolicyBenefits();

                    this.grpA5.Visible = true;
                    this.SubReport_A5.Report = new SubReports.Section_A.A5_2_PolicyBenefits(this.CurrentQuote);
                }
                else if (this.CurrentQuote.PackageCode.Code == "TAP" && this.CurrentQuote.CountryCode.Code == "ZAF")
                {
                    // AA1 can be reassigned further down by the package-class P rule or the
                    // CPP/CPC/CPV rule, which run later and therefore win.
                    this.grpAA1.Visible = true;
                    this.SubReport_AA1.Report = new SubReports.Section_A.AA1_PolicyDescription(this.CurrentQuote);
                }
                else if (this.CurrentQuote.PackageCode.Code == "DEP")
                {
                    this.grpA51.Visible = true;
                    this.SubReport_A5_1.Report = new SubReports.Section_A.A5_1_DepPolicyBenefits(this.CurrentQuote);
                }
            }

            // The FLIP report applies to proposal type F whatever the form type.
            if (this.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                this.grpA55.Visible = true;
                this.SubReport_A5_5.Report = new SubReports.Section_A.A5_4_FLIPChanges(this.CurrentQuote);
            }

            // A non-empty ConvertedPolicies overwrites this slot, so conversions take precedence
            // over the FLIP report assigned just above.
            if (this.CurrentQuote.ConvertedPolicies.Count > 0)
            {
                this.grpA55.Visible = true;
                this.SubReport_A5_5.Report = new A5_5_Conversions(this.CurrentQuote);
            }

            if (this.CurrentQuote.QuoteFormType == QuoteFormType.Application)
            {
                // Retirement values need one of groups G7R, GURA or G4F, and a company code other
                // than 0. Otherwise grpA6 is explicitly hidden, the only explicit hide in this
                // method.
                if ((this.CurrentQuote.PackageGroupCode == "G7R" || this.CurrentQuote.PackageGroupCode == "GURA" || 
                    this.CurrentQuote.PackageGroupCode == "G4F") && this.CurrentQuote.CompanyCode.Code != "0")
                {
                    // Fills RetirementBenefitList on the quote before A6 is constructed from it.
                    this.InitialiseForIllustrativeRetirementValues();
                    this.grpA6.Visible = true;
                    this.SubReport_A6.Report = new SubReports.Section_A.A6_IllustrativeRetirementValues(this.CurrentQuote);
                }
                else
                {
                    this.grpA6.Visible = false;
                }
            }

            // Annuity details apply only to Quotation and BenefitSummaryComparison forms, with
            // package URO or group GJ1.
            if (this.CurrentQuote.QuoteFormType == QuoteFormType.Quotation || this.CurrentQuote.QuoteFormType == QuoteFormType.BenefitSummaryComparison)
            {
                if (this.CurrentQuote.PackageCode.Code == "URO" || this.CurrentQuote.PackageGroupCode == "GJ1")
                {
                    this.grpA8.Visible = true;
                    this.SubReport_A8.Report = new A8_AnnuityDetails(this.CurrentQuote);
                }
            }

            // Package class P puts the investment-plan report into the AA1 slot, replacing the
            // TAP/ZAF choice above. The CPP/CPC/CPV rule further down can still replace it.
            if (this.CurrentQuote.PackageClass.Code == "P")
            {
                this.grpAA1.Visible = true;
                this.SubReport_AA1.Report = new SubReports.Section_A.AA2_FutureChoiceInvestmentPlan(this.CurrentQuote);
            }

            if (this.CurrentQuote.ConvertedPolicies.Count > 0)
            {
                this.grpA55.Visible = true;
                this.SubReport_A5_5.Report = new A5_5_Conversions(this.CurrentQuote);
            }

            // grpA20_5 is never hidden in InitializeComponent, so its visibility does not depend
            // on this rule. For FCE, FCR and FCS only the guarantees report is left out, so the
            // slot's Report stays null.
            if (this.CurrentQuote.PackageCode.Code != "FCE" && this.CurrentQuote.PackageCode.Code != "FCR" && this.CurrentQuote.PackageCode.Code != "FCS")
            {
                this.SubReport_A20_5.Report = new A20_5_Guarantees(this.CurrentQuote);
            }

            // First A21 choice: class P gets A21_5, and any class other than O gets A21. The later
            // A21 rule can assign this slot again.
            if (this.CurrentQuote.PackageClass.Code == "P")
            {
                this.grpA21.Visible = true;
                this.SubReport_A21.Report = new A21_5_PolicyDetails(this.CurrentQuote);
            }
            else if (this.CurrentQuote.PackageClass.Code != "O")
            {
                this.grpA21.Visible = true;
                this.SubReport_A21.Report = new A21_PolicyDetails(this.CurrentQuote);
            }

            // Frequency code 9 branch, excluding classes P and F and package group J1.
            if (this.CurrentQuote.FrequencyCode.Code == "9" && this.CurrentQuote.PackageClass.Code != "P" && 
                this.CurrentQuote.PackageClass.Code != "F" && this.CurrentQuote.PackageGroupCode != "J1")
            {
                this.grpA22.Visible = true;
                // A single premium that earned interest shows the premium, the interest and the
                // total invested.
                if (this.CurrentQuote.PremiumInterest > decimal.Zero)
                    this.SubReport_A22.Report = new A380_PremiumDetails(this.CurrentQuote);
                else
                    this.SubReport_A22.Report = new A22_PremiumDetails(this.CurrentQuote);
            }
            else if (this.CurrentQuote.FrequencyCode.Code != "9" && this.CurrentQuote.PackageClass.Code != "P" && 
                    this.CurrentQuote.PackageClass.Code != "F" && this.CurrentQuote.PackageClass.Code != "O")
            {
                // All other frequencies, excluding classes P, F and O, get A22_PremiumDetails.
                this.grpA22.Visible = true;
                this.SubReport_A22.Report = new A22_PremiumDetails(this.CurrentQuote);
                this.SubReport_A22.Visible = true;
            }

            // Commission details apply unless the commission payment basis code is 04. The
            // form-specific commission rules below may reassign the same slot.
            if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04")
            {
                this.grpA23.Visible = true;
                this.SubReport_A23.Report = new A23_CommissionDetails(this.CurrentQuote);
            }

            // CPP, CPC and CPV turn on three sections at once. AA1 gets the policy-description
            // report, overriding both earlier AA1 assignments.
            if (this.CurrentQuote.PackageCode.Code == "CPP" || this.CurrentQuote.PackageCode.Code == "CPC" || this.CurrentQuote.PackageCode.Code == "CPV")
            {
                this.grpAA1.Visible = true;
                this.SubReport_AA1.Report = new SubReports.Section_A.AA1_PolicyDescription(this.CurrentQuote);
                this.grpA11.Visible = true;
                this.SubReport_A11.Report = new SubReports.Section_A.A11_LifeCoverBenefits(this.CurrentQuote);
                this.grpA12.Visible = true;
                this.SubReport_A12.Report = new SubReports.Section_A.A12_AnnuityBenefits(this.CurrentQuote);
            }

            if (this.CurrentQuote.QuoteFormType == QuoteFormType.Application)
            {
                // Starts true, and any matching exclusion below turns it off; no rule turns it
                // back on. Example: an Application in group GL1 whose PersonalBrandName contains
                // Compulsory gets no A13, and neither does any quote with company code 0.
                bool showIllustrativeMaturityValues = true;
                if (this.CurrentQuote.PackageGroupCode == "GH1" || this.CurrentQuote.PackageGroupCode == "G7R" || 
                    this.CurrentQuote.PackageGroupCode == "GURA" || this.CurrentQuote.PackageGroupCode == "GURO" || 
                    this.CurrentQuote.PackageCode.Code == "MWP" ||
                    this.CurrentQuote.PackageCode.Code == "DCP" ||
                    this.CurrentQuote.PackageCode.Code == "SWC" ||
                    this.CurrentQuote.PackageCode.Code == "ECP" ||
                    this.CurrentQuote.PackageCode.Code == "FEP" ||
                    this.CurrentQuote.PackageCode.Code == "FCP" ||
                    this.CurrentQuote.PackageCode.Code == "SWB" ||
                    this.CurrentQuote.PackageCode.Code == "EPA" ||
                    this.CurrentQuote.PackageCode.Code == "EPB" ||
                    this.CurrentQuote.PackageCode.Code == "EPS")
                {
                    showIllustrativeMaturityValues = false;
                }
                if (this.CurrentQuote.PackageGroupCode == "GL1" || this.CurrentQuote.PackageGroupCode == "GJ1")
                {
                    // string.Contains is case-sensitive, so only these exact spellings exclude the
                    // maturity values.
                    if (this.CurrentQuote.PersonalBrandName.Contains("Compulsory") || this.CurrentQuote.PersonalBrandName.Contains("Verpligte"))
                    {
                        showIllustrativeMaturityValues = false;
                    }
                }
                if (this.CurrentQuote.PackageCode.Code == "F1" || this.CurrentQuote.PackageCode.Code == "F2" || this.CurrentQuote.PackageCode.Code == "F3")
                {
                    showIllustrativeMaturityValues = false;
                }

                if (this.CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199 && this.CurrentQuote.PackageGroupCode == "G7E")
                {
                    if (this.CurrentQuote.PackageCode.Code == "F1" || this.CurrentQuote.PackageCode.Code == "F2" || this.CurrentQuote.PackageCode.Code == "F3")
                    {
                        if (this.CurrentQuote.ProposalTypeCode.Code == "F")
                        {
                            showIllustrativeMaturityValues = false;
                        }
                    }
                }

                if (this.CurrentQuote.ProposalTypeCode.Code == "F" && this.CurrentQuote.TypeCode.Code == "E" && this.CurrentQuote.PackageCode.Code == "TAP")
                {
                    showIllustrativeMaturityValues = false;
                }

                if (this.CurrentQuote.CompanyCode.Code == "0")
                {
                    showIllustrativeMaturityValues = false;
                }

                if (showIllustrativeMaturityValues)
                {
                    this.grpA13.Visible = true;
                    this.SubReport_A13.Report = new SubReports.Section_A.A13_IllustrativeMaturityValues(this.CurrentQuote);
                }
            }

            // The cash-withdrawal report depends on Data.BenefitPresent finding an RC benefit,
            // plus a company code other than 0. It applies to every form type.
            if (Data.BenefitPresent(this.CurrentQuote, "RC") && this.CurrentQuote.CompanyCode.Code != "0")
            {
                    this.grpA14.Visible = true;
                    this.SubReport_A14.Report = new SubReports.Section_A.A14_IllustrativeCashWithdrawel(this.CurrentQuote);
            }

            // The package list matches the one that suppresses A13 for applications. These
            // packages get A15 whenever the company code is not 0.
            if (this.CurrentQuote.PackageCode.Code == "MWP" ||
                    this.CurrentQuote.PackageCode.Code == "DCP" ||
                    this.CurrentQuote.PackageCode.Code == "SWC" ||
                    this.CurrentQuote.PackageCode.Code == "ECP" ||
                    this.CurrentQuote.PackageCode.Code == "FCP" ||
                    this.CurrentQuote.PackageCode.Code == "FEP" ||
                    this.CurrentQuote.PackageCode.Code == "SWB" ||
                    this.CurrentQuote.PackageCode.Code == "EPA" ||
                    this.CurrentQuote.PackageCode.Code == "EPB" ||
                    this.CurrentQuote.PackageCode.Code == "EPS")
            {
                if (this.CurrentQuote.CompanyCode.Code != "0")
                {
                    this.grpA15.Visible = true;
                    this.SubReport_A15.Report = new SubReports.Section_A.A15_IllustrativeBasicInvestment(this.CurrentQuote);
                }
            }
            
            // F1, F2 and F3, also excluded from A13 above, get A18 when the company code is not 0.
            if (this.CurrentQuote.PackageCode.Code == "F1" || this.CurrentQuote.PackageCode.Code == "F2" ||
                   this.CurrentQuote.PackageCode.Code == "F3")
            {
                if (this.CurrentQuote.CompanyCode.Code != "0")
                {
                    this.grpA18.Visible = true;
                    this.SubReport_A18.Report = new SubReports.Section_A.A18_IllustrativeValuesAtEnd(this.CurrentQuote);
                }
            }

            // WMM and WMS get the special-features report unless the proposal type is F.
            if (this.CurrentQuote.PackageCode.Code == "WMM" || this.CurrentQuote.PackageCode.Code == "WMS")
            {
                if (this.CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    this.grpA20.Visible = true;
                    this.SubReport_A20.Report = new SubReports.Section_A.A20_SpecialFeatures(this.CurrentQuote);
                }
            }

            // Reassigns A21 with the same P / non-P split, under stricter conditions: no proposal
            // type F, no BenefitSummaryComparison form, and a class other than O. When this rule
            // does not match, the earlier A21 choice stands.
            if (this.CurrentQuote.ProposalTypeCode.Code != "F" && this.CurrentQuote.QuoteFormType != QuoteFormType.BenefitSummaryComparison && this.CurrentQuote.PackageClass.Code != "O")
            {
                this.grpA21.Visible = true;

                if (this.CurrentQuote.PackageClass.Code != "P")
                {
                    this.SubReport_A21.Report = new A21_PolicyDetails(this.CurrentQuote);
                }
                else
                {
                    this.SubReport_A21.Report = new A21_5_PolicyDetails(this.CurrentQuote);
                }
            }

            // A22 per form type, running after the frequency-based rules above. Example: an
            // Illustration with class L and a proposal type other than F ends with
            // A22_PremiumDetails, whatever the earlier rules chose.
            if (this.CurrentQuote.QuoteFormType == QuoteFormType.Application)
            {
                if (this.CurrentQuote.ProposalTypeCode.Code != "F" && this.CurrentQuote.PackageClass.Code != "P")
                {
                    this.grpA22.Visible = true;
                    this.SubReport_A22.Report = new A22_PremiumDetails(this.CurrentQuote);
                }
            }
            else if (this.CurrentQuote.QuoteFormType == QuoteFormType.Illustration)
            {
                if (this.CurrentQuote.ProposalTypeCode.Code != "F" && this.CurrentQuote.PackageClass.Code != "O")
                {
                    this.grpA22.Visible = true;
                    this.SubReport_A22.Report = new A22_PremiumDetails(this.CurrentQuote);
                }
            }

            // Application forms need a basis other than 04, a class other than P, and either a
            // reinvested commission percentage above 0 or a proposal type other than F. So an F
            // proposal shows commission only when some is reinvested. BenefitSummaryComparison
            // shows it unless the status is BenefitSummaryOnly, and Illustration shows it unless
            // the class is O.
            if (this.CurrentQuote.QuoteFormType == QuoteFormType.Application)
            {
                if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" &&
                    (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage > 0 || 
                    this.CurrentQuote.ProposalTypeCode.Code != "F"))
                {
                    if (this.CurrentQuote.PackageClass.Code != "P")
                    {
                        this.grpA23.Visible = true;
                        this.SubReport_A23.Report = new A23_CommissionDetails(this.CurrentQuote);
                    }
                }
            }
            else if (this.CurrentQuote.QuoteFormType == QuoteFormType.BenefitSummaryComparison && this.CurrentQuote.QuoteStatus != StatusTypes.BenefitSummaryOnly)
            {
                this.grpA23.Visible = true;
                this.SubReport_A23.Report = new A23_CommissionDetails(this.CurrentQuote);
            }
            else if (this.CurrentQuote.QuoteFormType == QuoteFormType.Illustration && this.CurrentQuote.PackageClass.Code != "O")
            {
                this.grpA23.Visible = true;
                this.SubReport_A23.Report = new A23_CommissionDetails(this.CurrentQuote);
            }           

            // Class O always ends with A23_5_PolicyDetailsCPO in the A23 slot, because this rule
            // follows all other A23 assignments.
            if (this.CurrentQuote.PackageClass.Code == "O")
            {
                this.grpA23.Visible = true;
                this.SubReport_A23.Report = new SubReports.Section_A.A23_5_PolicyDetailsCPO(this.CurrentQuote);
            }

            // A24 and grpAG2 apply to every quote outside classes P and N, proposal type F, groups
            // GJ1 and GL1, and frequency 9. In this path grpAG2's own sub-report is not given a
            // Report.
            if (this.CurrentQuote.PackageClass.Code != "P" && this.CurrentQuote.PackageClass.Code != "N" && 
                this.CurrentQuote.ProposalTypeCode.Code != "F" && this.CurrentQuote.PackageGroupCode != "GJ1" && 
                this.CurrentQuote.PackageGroupCode != "GL1" && this.CurrentQuote.FrequencyCode.Code != "9")
            {
                this.grpAG2.Visible = true;
                this.grpA24.Visible = true;
                this.SubReport_A24.Report = new A24_AdditionalPolicyInfo(this.CurrentQuote);
            }
        }

        /// <summary>
        /// Rebuilds CurrentQuote.ReportBenefits with one candidate row per client detail of every
        /// benefit. Each row gets a report code, life role, description, term, premium, sum
        /// assured, options and loadings, then passes through a chain of inclusion rules.
        /// Afterwards, for class L, the RB premiums are folded into the main row, IsSecondLife is
        /// recomputed, and Data.ParseBenefits is called. The Initialise methods and
        /// FccoPremiumIsLower all read these rows, so this must run first.
        /// </summary>
        private void CreateReportBenefits()
        {
            // Also reused after the loop as the flag for whether any second-life row was kept.
            bool includeBenefit = false;

            // These flags persist across the whole rebuild, so only the first row of each kind
            // survives: PVI rows, kid MMLAT, HCEQ and KV rows, and MainBenefitType rows.
            bool listHasParentsProductRelation = false;
            bool listHasMedicalProductRelation = false;
            bool listHasMedicalEquitableProductRelation = false;
            bool listHasOtherChildrenProductRelation = false;
            bool listHasMainBenefitType = false;

            // Captured from the RB benefit and added to the main row after the loop.
            decimal addLifeOfficePremium = 0;
            decimal addLifeGuaranteesTemOfficePremiumAmount = 0;

            // Cleared first so repeated calls, as in the portfolio loop, do not accumulate rows.
            this.CurrentQuote.ReportBenefits.Clear();

            this.MakeClientBenefitList();

            //loop through benefits
            for (int i = 0; i < this.CurrentQuote.Benefits.Count; i++)
            {
                // Checked once per benefit, outside the client loop. With several RB benefits, the
                // last one's values are the ones used.
                if (this.CurrentQuote.Benefits[i].BenefitCode.Code == "RB" && this.CurrentQuote.PackageClass.Code == "L" && this.CurrentQuote.CompanyCode.Code != "0")
                {
                    addLifeOfficePremium = this.CurrentQuote.Benefits[i].OfficePremium;
                    addLifeGuaranteesTemOfficePremiumAmount = this.CurrentQuote.Benefits[i].GuaranteedTemOfficePremiumAmount;
                }

                //loop through client_benefit_details
                for (int j = 0; j < this.CurrentQuote.Benefits[i].ClientBenefitDetails.Count; j++)
                {

                    //declare new bene
                    ReportBenefit reportBenefit = new ReportBenefit();

                    Benefit bene = this.CurrentQuote.Benefits[i];
                    ClientBenefitDetail clientBene = bene.ClientBenefitDetails[j];

                    reportBenefit.OldBenefitCode = this.CurrentQuote.Benefits[i].BenefitCode;
                    reportBenefit.GuaranteedTermOfficePremium = this.CurrentQuote.Benefits[i].GuaranteedTemOfficePremiumAmount.ToString();
                    // FCCO values are stored already formatted with "n", the same form
                    // FccoPremiumIsLower later parses back.
                    reportBenefit.FCCO_Premium = this.CurrentQuote.Benefits[i].FCCO_OfficePremium.ToString("n");
                    reportBenefit.FCCO_SumAssured = this.CurrentQuote.Benefits[i].FCCO_GuaranteedTermOfficePremiumAmount.ToString("n");

                    string code = bene.BenefitCode.Code;
                    string taKenOnProductTypeCode = null;
                    if (bene.TakenOnCode != null)
                    {
                        taKenOnProductTypeCode = bene.TakenOnCode.Code;
                    }

                    // Role by relation code, first match wins: V01 is the first life, V02 the
                    // second life, a code starting with M (or benefit KV) a kid, a code starting
                    // with I (or benefit FP) a parent, and anything else None. Example: an FP
                    // benefit on a V01 detail is FirstLife, because V01 is tested first.
                    if (clientBene.ProductRelationCode.Code == "V01")
                        reportBenefit.BenefitLife = Model.BenefitLives.FirstLife;
                    else if (clientBene.ProductRelationCode.Code == "V02")
                        reportBenefit.BenefitLife = Model.BenefitLives.SecondLife;
                    else if (clientBene.ProductRelationCode.Code.Substring(0, 1) == "M" || code == "KV")
                        reportBenefit.BenefitLife = Model.BenefitLives.Kid;
                    else if (clientBene.ProductRelationCode.Code.Substring(0, 1) == "I" || code == "FP")
                        reportBenefit.BenefitLife = Model.BenefitLives.Parent;
                    else
                        reportBenefit.BenefitLife = Model.BenefitLives.None;

                    reportBenefit.Option1 = false;
                    reportBenefit.Option2 = 0;

                    // aids and aimAfter only enable the Yes/No answers computed further down. When
                    // they stay false, the row reports NotApplicable.
                    bool aids = false;
                    bool aimAfter = false;

                    // Totals of the child details' premiums for MM and HC. Kid MMLAT and HCEQ rows
                    // use them as their premium.
                    decimal medicalPremium = 0;
                    decimal medequitablePremium = 0;

                    decimal premium = 0;

                    // Depends only on the quote, so it gives the same answer for every pair.
                    bool dtexists = DTExists();
                    // Maps the raw benefit code to the enum member with the same name. A code with
                    // no such member becomes None, which drops the row later unless the switch
                    // below assigns another code. Example: GVE is handled by the switch, which
                    // assigns GLE whatever the lookup produced.
                    if (Array.Find(Enum.GetNames(typeof(BenefitReportCodes)), s => s == bene.BenefitCode.Code) != null)
                    {
                        reportBenefit.BenefitCode = (BenefitReportCodes)Enum.Parse(typeof(BenefitReportCodes), bene.BenefitCode.Code);
                    }
                    else
                    {
                        reportBenefit.BenefitCode = BenefitReportCodes.None;
                    }

                    reportBenefit.Description = bene.BenefitCode.Text;

                    switch (code)
                    {
                        // These codes become MainBenefitType only when DTExists is false, which is
                        // always the case for frequency code 9. Otherwise they keep the enum
                        // lookup's result.
                        case "A1":
                        case "51":
                        case "61":
                        case "D1":
                        case "K1":
                        case "N1":
                        case "4R":
                        case "4T":
                        case "4Q":
                            if (!dtexists)
                            {
                                reportBenefit.BenefitCode = BenefitReportCodes.MainBenefitType;
                            }
                            break;
                        // C1, Q1 and DT are always treated as the main benefit.
                        case "C1":
                        case "Q1":
                        case "DT":
                            reportBenefit.BenefitCode = BenefitReportCodes.MainBenefitType;
                            break;
                        // Riders OA, OL, DO and DD are refined by the code they are taken on: the
                        // listed main codes give the plain member, and CB gives the CB member. Any
                        // other taken-on code, including null, matches no case and leaves the
                        // lookup result.
                        case "OA":
                            switch (taKenOnProductTypeCode)
                            {
                                case "4R":
                                case "A1":
                                case "K1":
                                case "C1":
                                case "N1":
                                case "D1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4T":
                                    reportBenefit.BenefitCode = BenefitReportCodes.OA;
                                    break;
                                case "CB":
                                    reportBenefit.BenefitCode = BenefitReportCodes.OACB;
                                    break;
                            }
                            break;
                        // EF becomes CEF only in package group GR2, and only when taken on one of
                        // the listed main codes.
                        case "EF":
                            {
                                if (this.CurrentQuote.PackageGroupCode == "GR2")
                                {
                                    switch (taKenOnProductTypeCode)
                                    {
                                        case "51":
                                        case "A1":
                                        case "61":
                                        case "4R":
                                        case "C1":
                                        case "D1":
                                        case "K1":
                                        case "N1":
                                        case "Q1":
                                        case "4T":
                                            reportBenefit.BenefitCode = BenefitReportCodes.CEF;
                                            break;
                                    }
                                }
                            }
                            break;
                        case "OL":
                            switch (taKenOnProductTypeCode)
                            {
                                case "4R":
                                case "A1":
                                case "K1":
                                case "C1":
                                case "N1":
                                case "D1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4T":
                                    reportBenefit.BenefitCode = BenefitReportCodes.OL;
                                    break;
                                case "CB":
                                    reportBenefit.BenefitCode = BenefitReportCodes.OLCB;
                                    break;
                            }
                            break;
                        case "DO":
                            switch (taKenOnProductTypeCode)
                            {
                                case "4R":
                                case "A1":
                                case "K1":
                                case "C1":
                                case "N1":
                                case "D1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4T":
                                    reportBenefit.BenefitCode = BenefitReportCodes.DO;
                                    break;
                                case "CB":
                                    reportBenefit.BenefitCode = BenefitReportCodes.DOCB;
                                    break;
                                case "FB":
                                    // DO taken on FB is split by life role. A kid or parent row
                                    // keeps the lookup result.
                                    if (reportBenefit.BenefitLife == Model.BenefitLives.FirstLife)
                                        reportBenefit.BenefitCode = BenefitReportCodes.DOFB;
                                    else if (reportBenefit.BenefitLife == Model.BenefitLives.SecondLife)
                                        reportBenefit.BenefitCode = BenefitReportCodes.DOFBP;
                                    break;
                            }
                            break;
                        case "DD":
                        case "DDE":
                            switch (taKenOnProductTypeCode)
                            {
                                case "4R":
                                case "A1":
                                case "K1":
                                case "C1":
                                case "N1":
                                case "D1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4T":
                                    reportBenefit.BenefitCode = BenefitReportCodes.DD;
                                    break;
                                case "CB":
                                    reportBenefit.BenefitCode = BenefitReportCodes.DDCB;
                                    break;
                            }
                            break;
                        case "GVE":
                            reportBenefit.BenefitCode = BenefitReportCodes.GLE;
                            break;
                        // MM: this loop starts at index 1, so the first client detail is never
                        // examined. Both branches assign the same NumberOfChildren, so Option2
                        // takes that value whenever there are at least two details. With a single
                        // detail it stays 0.
                        case "MM":
                            reportBenefit.Option1 = false;
                            for (int q = 1; q < bene.ClientBenefitDetails.Count; q++)
                            {
                                if (bene.ClientBenefitDetails[q].ProductRelationCode.Code.Substring(0, 1) == "M")
                                {
                                    reportBenefit.Option2 = this.CurrentQuote.Benefits[i].NumberOfChildren;
                                    break;
                                }
                                else
                                {
                                    reportBenefit.Option2 = bene.NumberOfChildren;
                                }
                            }

                            // Second pass from index 1: any V02 detail sets Option1, and premiums
                            // of M-prefixed details are summed. Example: details V01, V02, then
                            // M01 and M02 at 50 each give Option1 true and medicalPremium 100.
                            for (int q = 1; q < bene.ClientBenefitDetails.Count; q++)
                            {
                                if (bene.ClientBenefitDetails[q].ProductRelationCode.Code == "V02")
                                {
                                    reportBenefit.Option1 = true;
                                }

                                if (bene.ClientBenefitDetails[q].ProductRelationCode.Code.Substring(0, 1) == "M")
                                {
                                    medicalPremium += bene.ClientBenefitDetails[q].Premium;
                                }
                            }
                            break;
                        // HC mirrors MM for Option2 and Option1 and sums child premiums into
                        // medequitablePremium. It also records the waiting-period text, and
                        // enables the AIDS answer when the row has a report code.
                        case "HC":
                            reportBenefit.Option1 = false;
                            for (int q = 1; q < bene.ClientBenefitDetails.Count; q++)
                            {
                                if (bene.ClientBenefitDetails[q].ProductRelationCode.Code.Substring(0, 1) == "M")
                                {
                                    reportBenefit.Option2 = this.CurrentQuote.Benefits[i].NumberOfChildren;
                                    break;
                                }
                                else
                                {
                                    reportBenefit.Option2 = bene.NumberOfChildren;
                                }
                            }
                            {
                                // Stored on every HC row. The Initialise methods add a
                                // waiting-period option when this text is non-empty.
                                reportBenefit.WaitingPeriod = (Data.ConvertString(bene.BenefitWaitingPeriodCode.Text));                              

                                for (int q = 1; q < bene.ClientBenefitDetails.Count; q++)
                                {
                                    if (bene.ClientBenefitDetails[q].ProductRelationCode.Code == "V02")
                                    {
                                        reportBenefit.Option1 = true;
                                    }

                                    if (bene.ClientBenefitDetails[q].ProductRelationCode.Code.Substring(0, 1) == "M")
                                    {
                                        medequitablePremium += bene.ClientBenefitDetails[q].Premium;
                                    }
                                }

                                if (reportBenefit.BenefitCode != BenefitReportCodes.None)
                                {
                                    aids = true;
                                }
                            }
                            break;
                        // ET takes the child count straight from the benefit, without scanning
                        // details.
                        case "ET":
                            reportBenefit.Option2 = this.CurrentQuote.Benefits[i].NumberOfChildren;
                            break;
                        // LP and FB split into separate codes for the first and second life. Other
                        // roles keep the lookup result.
                        case "LP":
                            if (reportBenefit.BenefitLife == Model.BenefitLives.FirstLife)
                                reportBenefit.BenefitCode = BenefitReportCodes.LFLIFE;
                            else if (reportBenefit.BenefitLife == Model.BenefitLives.SecondLife)
                                reportBenefit.BenefitCode = BenefitReportCodes.LFLIFEP;
                            break;
                        case "FB":
                            if (reportBenefit.BenefitLife == Model.BenefitLives.FirstLife)
                                reportBenefit.BenefitCode = BenefitReportCodes.TFLIFE;
                            else if (reportBenefit.BenefitLife == Model.BenefitLives.SecondLife)
                                reportBenefit.BenefitCode = BenefitReportCodes.TFLIFEP;
                            break;
                        // PV on a listed main code splits by life. On FB or RC it gets a single
                        // code and copies IsAfterClaimAIMOption into Option1. aimAfter is then
                        // enabled whenever the final code is not None, even if the switch left the
                        // code unchanged.
                        case "PV":
                            switch (taKenOnProductTypeCode)
                            {
                                case "4R":
                                case "A1":
                                case "K1":
                                case "C1":
                                case "N1":
                                case "D1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4T":
                                    if (reportBenefit.BenefitLife == Model.BenefitLives.FirstLife)
                                        reportBenefit.BenefitCode = BenefitReportCodes.RFLIFE;
                                    else if (reportBenefit.BenefitLife == Model.BenefitLives.SecondLife)
                                        reportBenefit.BenefitCode = BenefitReportCodes.RFLIFEP;

                                    break;
                                case "FB":
                                    reportBenefit.BenefitCode = BenefitReportCodes.PVFLIFE;
                                    reportBenefit.Option1 = bene.IsAfterClaimAIMOption;
                                    break;
                                case "RC":
                                    reportBenefit.BenefitCode = BenefitReportCodes.PVRLIFE;
                                    reportBenefit.Option1 = bene.IsAfterClaimAIMOption;
                                    break;
                            }

                            if (reportBenefit.BenefitCode != BenefitReportCodes.None)
                            {
                                aimAfter = true;
                            }

                            break;
                        case "KV":
                            reportBenefit.Option2 = this.CurrentQuote.Benefits[i].NumberOfOthers;
                            break;
                        // FP uses NumberOfParents when positive, otherwise the number of client
                        // details. Example: no parent count recorded with three details gives 3.
                        case "FP":
                            if (this.CurrentQuote.Benefits[i].NumberOfParents > 0)
                            {
                                reportBenefit.Option2 = this.CurrentQuote.Benefits[i].NumberOfParents;
                            }
                            else
                            {
                                reportBenefit.Option2 = bene.ClientBenefitDetails.Count;
                            }
                            break;
                        // OB splits by life, and always copies IsAfterClaimAIMOption into Option1.
                        case "OB":
                            if (reportBenefit.BenefitLife == Model.BenefitLives.FirstLife)
                            {
                                reportBenefit.BenefitCode = BenefitReportCodes.TFLIFE1;
                            }
                            else if (reportBenefit.BenefitLife == Model.BenefitLives.SecondLife)
                            {
                                reportBenefit.BenefitCode = BenefitReportCodes.TFLIFEP1;
                            }
                            reportBenefit.Option1 = bene.IsAfterClaimAIMOption;

                            if (reportBenefit.BenefitCode != BenefitReportCodes.None)
                            {
                                aimAfter = true;
                            }
                            break;
                    }

                    string wpCode = "";

                    // Main rows take a fixed description, with this precedence: a level-of-cover
                    // code P on the quote's first benefit (not this benefit), then package TAP,
                    // then any class other than L. Class L keeps the benefit text.
                    if (reportBenefit.BenefitCode == BenefitReportCodes.MainBenefitType)
                    {
                        if (this.CurrentQuote.Benefits[0].LevelOfLifeCoverCode.Code == "P")
                        {
                            reportBenefit.Description = ReportsRes.Shell_BasicInvestment;
                        }
                        else if (this.CurrentQuote.PackageCode.Code == "TAP")
                        {
                            reportBenefit.Description = ReportsRes.Shell_BasicLifeCover;
                        }
                        else if (this.CurrentQuote.PackageClass.Code != "L")
                        {
                            reportBenefit.Description = ReportsRes.Shell_BasicInvestmentAndLifeCover;
                        }
                    }

                    // Class L uses the benefit term and other classes the premium term, each
                    // divided by 12 with integer division. Example: 246 gives 20.
                    int term = 0;
                    if (this.CurrentQuote.PackageClass.Code == "L")
                    {
                        term = bene.BenefitTerm / 12;
                    }
                    else
                    {
                        term = bene.PremiumTerm / 12;
                    }

                    // A benefit term of 1199 shows Shell_Life for any class. Otherwise a computed
                    // term of 0 shows "-".
                    if (bene.BenefitTerm == 1199)
                    {
                        wpCode = ReportsRes.Shell_Life;
                    }
                    else if (term == 0)
                    {
                        wpCode = "-";
                    }
                    else
                    {
                        wpCode = term.ToString();
                    }
                    reportBenefit.Term = wpCode;

                    // Premium source: KV and PVI use the benefit-level OfficePremium, and kid HCEQ
                    // and MMLAT rows use the child totals summed in the switch. Every other row
                    // uses its own client detail's premium.
                    if ((reportBenefit.BenefitLife != Model.BenefitLives.FirstLife && reportBenefit.BenefitCode == BenefitReportCodes.ETMAT))
                    {
                        reportBenefit.Premium = "";
                    }
                    else if (reportBenefit.BenefitCode == BenefitReportCodes.KV || reportBenefit.BenefitCode == BenefitReportCodes.PVI)
                    {
                        premium = bene.OfficePremium;
                    }
                    else if (reportBenefit.BenefitLife == Model.BenefitLives.Kid && reportBenefit.BenefitCode == BenefitReportCodes.HCEQ)
                    {
                        premium = medequitablePremium;
                    }
                    else if (reportBenefit.BenefitLife == Model.BenefitLives.Kid && reportBenefit.BenefitCode == BenefitReportCodes.MMLAT)
                    {
                        premium = medicalPremium;
                    }
                    else
                    {
                        premium = clientBene.Premium;
                    }
                    reportBenefit.Premium = premium.ToString("n");

                    // Sum assured is per benefit, except DOICB, which shows the client detail's
                    // premium in this column.
                    decimal sumAssured = this.CurrentQuote.Benefits[i].SumInsured;
                    if (reportBenefit.BenefitCode == BenefitReportCodes.DOICB)
                    {
                        sumAssured = clientBene.Premium; 
                    }

                    reportBenefit.SumAssured = sumAssured.ToString("n");
                    // The lump sum comes from the quote's basic benefit. It appears only on main
                    // rows and only when positive; other rows get an empty string.
                    sumAssured = this.CurrentQuote.Benefits.BasicBenefit.LumpsumSumInsured;
                    if (sumAssured > 0 && reportBenefit.BenefitCode == BenefitReportCodes.MainBenefitType)
                    {
                        reportBenefit.SumAssuredLumpsum = sumAssured.ToString("n");
                    }
                    else
                    {
                        reportBenefit.SumAssuredLumpsum = "";
                    }

                    // Tri-state answer: NotApplicable unless the switch enabled the question, then
                    // Yes or No from the benefit's own flag.
                    Response answer = Response.NotApplicable;
                    if (aimAfter == true)
                    {
                        if (bene.IsAfterClaimAIMOption == true)
                        {
                            answer = Response.Yes;
                        }
                        else
                        {
                            answer = Response.No;
                        }
                    }
                    reportBenefit.AimAfterClaim = answer;

                    answer = Response.NotApplicable;
                    if (aids == true)
                    {
                        if (bene.HasAidsCoverOnBenefit == true)
                        {
                            answer = Response.Yes;
                        }
                        else
                        {
                            answer = Response.No;
                        }
                    }

                    // Company code 2 never reports AIDS cover, whatever the benefit says.
                    if (this.CurrentQuote.CompanyCode.Code == "2")
                        reportBenefit.CoversAids = Response.NotApplicable;
                    else
                        reportBenefit.CoversAids = answer;


                    reportBenefit.ShowTerm = true;
                    reportBenefit.ShowSumAssured = true;

                    // Sum assured is hidden for ETMAT, KV and DOICB rows. ShowPremium simply
                    // follows whether Premium is empty.
                    if (reportBenefit.SumAssured.Length == 0 || reportBenefit.BenefitCode == BenefitReportCodes.ETMAT || reportBenefit.BenefitCode == BenefitReportCodes.KV || reportBenefit.BenefitCode == BenefitReportCodes.DOICB)
                        reportBenefit.ShowSumAssured = false;

                    reportBenefit.ShowPremium = true;
                    if (reportBenefit.Premium.Length == 0)
                    {
                        reportBenefit.ShowPremium = false;
                    }

                    // Loadings with type code "?" are skipped. For the rest, a display string is
                    // built from the type text, formatted premium and term, where Term is divided
                    // by 12, 99 shows Shell_Life and 0 shows nothing. Example: Term 120 gives
                    // "10", while any Term from 1188 to 1199 gives 99 and shows Shell_Life.
                    for (int k = 0; k < clientBene.BenefitLoading.Count; k++)
                    {
                        if (clientBene.BenefitLoading[k].TypeCode.Code != "?")
                        {
                            premium = clientBene.BenefitLoading[k].LoadingOfficePremium;
                            string prem = premium.ToString("n");
                            term = clientBene.BenefitLoading[k].Term / 12;
                            if (term == 99)
                            {
                                wpCode = ReportsRes.Shell_Life;
                            }
                            else if (term == 0)
                            {
                                wpCode = "";
                            }
                            else
                            {
                                wpCode = term.ToString("g");
                            }

                            string tm = wpCode;
                            // wpCode is cleared so the main term string, already stored in Term,
                            // is not carried into the next loading.
                            wpCode = "";

                            clientBene.BenefitLoading[k].ReportString = ReportsRes.Shell_Loading + Data.ConvertString(clientBene.BenefitLoading[k].TypeCode.Text + prem + tm);
                            reportBenefit.Loadings.Add(clientBene.BenefitLoading[k]);
                        }
                    }

                    #region New Stuff
                    // Inclusion rules, applied in order. Rows with code None are dropped, then
                    // duplicate kinds tracked by the flags above. Class C quotes without a
                    // matching insured-life relation are dropped next, then every row in groups
                    // G7D and GURA. A flag is set by the first row of its kind even if a later
                    // rule drops that row.
                    includeBenefit = true;

                    if (reportBenefit.BenefitCode == BenefitReportCodes.None)
                    {
                        includeBenefit = false;
                    }

                    if (reportBenefit.BenefitCode == BenefitReportCodes.PVI)
                    {
                        if (!listHasParentsProductRelation)
                        {
                            listHasParentsProductRelation = true;
                        }
                        else
                        {
                            includeBenefit = false;
                        }
                    }

                    if (reportBenefit.BenefitLife == BenefitLives.Kid)   
                    {
                        if (reportBenefit.BenefitCode == BenefitReportCodes.MMLAT)
                        {
                            if (!listHasMedicalProductRelation)
                            {
                                listHasMedicalProductRelation = true;
                            }
                            else
                            {
                                includeBenefit = false;
                            }
                        }

                        if (reportBenefit.BenefitCode == BenefitReportCodes.HCEQ)
                        {
                            if (!listHasMedicalEquitableProductRelation)
                            {
                                listHasMedicalEquitableProductRelation = true;
                            }
                            else
                            {
                                includeBenefit = false;
                            }
                        }

                        if (reportBenefit.BenefitCode == BenefitReportCodes.KV)
                        {
                            if (!listHasOtherChildrenProductRelation)
                            {
                                listHasOtherChildrenProductRelation = true;
                            }
                            else
                            {
                                includeBenefit = false;
                            }
                        }


                    }

                    // The first main row survives and shows BasicPackagePremium instead of its own
                    // detail premium.
                    if (reportBenefit.BenefitCode == BenefitReportCodes.MainBenefitType)
                    {
                        if (!listHasMainBenefitType)
                        {
                            reportBenefit.Premium = (this.CurrentQuote.ProductRuleValues.BasicPackagePremium).ToString("n");
                            listHasMainBenefitType = true;
                        }
                        else
                        {
                            includeBenefit = false;
                        }
                    }

                    // For class C only: scans insured lives with a relation code other than "?". A
                    // life with O01 or P01 qualifies at once, and any other qualifies when some
                    // benefit detail carries the same relation code. The scan ignores the current
                    // row, so it gives the same answer for every row of the quote. Other classes
                    // keep the row regardless.
                    bool productRelationOnBene = false;
                    if (includeBenefit)
                    {
                        for (int q = 0; q < this.CurrentQuote.InsuredLives.Count; q++)
                        {
                            if (this.CurrentQuote.InsuredLives[q].ProductRelationCode.Code != "?")
                            {
                                if (this.CurrentQuote.InsuredLives[q].ProductRelationCode.Code == "O01" ||
                                    this.CurrentQuote.InsuredLives[q].ProductRelationCode.Code == "P01")
                                {
                                    productRelationOnBene = true;
                                }
                                else
                                {
                                    productRelationOnBene = false;

                                    for (int z = 0; z < this.CurrentQuote.Benefits.Count; z++)
                                    {
                                        if (this.CurrentQuote.Benefits[z].BenefitCode.Code != "?")
                                        {
                                            for (int p = 0; p < this.CurrentQuote.Benefits[z].ClientBenefitDetails.Count; p++)
                                            {
                                                if (this.CurrentQuote.Benefits[z].ClientBenefitDetails[p].ProductRelationCode.Code
                                                    == this.CurrentQuote.InsuredLives[q].ProductRelationCode.Code)
                                                {
                                                    productRelationOnBene = true;
                                                    break;
                                                }
                                            }
                                            if (productRelationOnBene)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (productRelationOnBene) { break; }
                            }
                        }

                        if (productRelationOnBene || this.CurrentQuote.PackageClass.Code != "C")
                        {
                            includeBenefit = true;
                        }
                        else
                        {
                            includeBenefit = false;
                        }
                    }
                    // Quotes in groups G7D and GURA end with an empty ReportBenefits list.
                    if (this.CurrentQuote.PackageGroupCode == "G7D" || this.CurrentQuote.PackageGroupCode == "GURA")
                    {
                        includeBenefit = false;
                    }
                    if (includeBenefit == true)
                    {
                        this.CurrentQuote.ReportBenefits.Add(reportBenefit);
                    }
                    #endregion New Stuff
                }//end of client_benefit_detail
            }//end of benefit

            // For class L with a company code other than 0, the RB premiums captured above are
            // added to the main row. Values round-trip through their formatted strings: Premium
            // "1,000.00" plus 50 becomes "1,050.00". Parsing therefore relies on the current
            // culture reading the "n" format back.
            if (this.CurrentQuote.PackageClass.Code == "L" && this.CurrentQuote.CompanyCode.Code != "0")
            {
                foreach (ReportBenefit reportBenefit in this.CurrentQuote.ReportBenefits)
                {
                    if (reportBenefit.BenefitCode == BenefitReportCodes.MainBenefitType)
                    {
                        decimal premium = Convert.ToDecimal(reportBenefit.Premium);
                        premium += addLifeOfficePremium;
                        reportBenefit.Premium = premium.ToString("n");

                        premium = Convert.ToDecimal(reportBenefit.GuaranteedTermOfficePremium);
                        premium += addLifeGuaranteesTemOfficePremiumAmount;
                        reportBenefit.GuaranteedTermOfficePremium = premium.ToString("n");
                    }
                }
            }

            // IsSecondLife becomes true only if some kept row belongs to the second life. For
            // group DEP, or a quote with no benefits, the existing value is left unchanged.
            if (this.CurrentQuote.PackageGroupCode != "DEP" && this.CurrentQuote.Benefits.Count > 0)
            {
                includeBenefit = false;
                for (int i = 0; i < this.CurrentQuote.ReportBenefits.Count; i++)
                {
                    if (this.CurrentQuote.ReportBenefits[i].BenefitLife == BenefitLives.SecondLife)
                    {
                        includeBenefit = true;
                        break;
                    }
                }

                this.CurrentQuote.IsSecondLife = includeBenefit;
            }

            // Runs last, after IsSecondLife is final, on the finished ReportBenefits list.
            Data.ParseBenefits(this.CurrentQuote);
        }

        /// <summary>
        /// Lists one entry per client detail, other than V01 and V02, of FP, KV, ET, MM and HC
        /// benefits. Each entry holds the raw benefit code and the insured life's Client, or a null
        /// Client when no InsuredLife is attached.
        /// </summary>
        private void MakeClientBenefitList()
        {
           
            this.clientBenefitList = new List<BenefitClient>();

            foreach (Model.Benefit bene in this.CurrentQuote.Benefits)
            {
                foreach (Model.ClientBenefitDetail client in bene.ClientBenefitDetails)
                {
                    if (client.ProductRelationCode.Code != "V01" && client.ProductRelationCode.Code != "V02")
                    {
                        if (bene.BenefitCode.Code == "FP" || bene.BenefitCode.Code == "KV" || bene.BenefitCode.Code == "ET" || bene.BenefitCode.Code == "MM" || bene.BenefitCode.Code == "HC")
                        {
                                BenefitClient bClient = new BenefitClient();
                                bClient.BenefitCode = bene.BenefitCode.Code;
                                if (client.InsuredLife != null)
                                {
                                    bClient.Client = client.InsuredLife.Client;
                                }

                                this.clientBenefitList.Add(bClient);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each Kids structure, this method finds the first ReportBenefits row with the same
        /// code and life. It stamps that row's fields, blanking term, sum and premium when their
        /// Show flag is false, then adds options and loadings under the current benefitCounter. The
        /// first structure with no matching row ends the whole loop, so later structures are not
        /// initialised. Loadings, AIM, AIDS and waiting period are read from the row at the
        /// structure's BenefitIndex.
        /// </summary>
        private void InitialiseForKidsBenefits()
        {
            int numberCovered;
            string benefitHeaderDescription = "";

            for (int i = 0; i < this.CurrentQuote.Kids.Count; i++)
            {
                Model.ReportBenefitStructure kidBenefit = this.CurrentQuote.Kids[i];

                Model.ReportBenefit benefit = null;

                foreach (Model.ReportBenefit report in this.CurrentQuote.ReportBenefits)
                {
                    if (report.BenefitCode == kidBenefit.BenefitCode && report.BenefitLife == kidBenefit.ClientBenefitLife)
                    {
                        benefit = report;
                        break;
                    }
                }

                if (benefit == null)
                {
                    break;
                }

                // Kid rows use header id 4. The first-life, second-life and parent methods use 1,
                // 2 and 3.
                benefit.HeaderID = 4;
                benefit.Header = String.Format(ReportsRes.A4_Header, new object[] { });

                benefit.Id = this.benefitCounter;
                // Replaces the description set during the rebuild with the structure's text.
                benefit.Description = kidBenefit.BenefitDescription;

                if (kidBenefit.ShowTerm)
                {
                    benefit.Term = kidBenefit.Term;
                }
                else
                {
                    benefit.Term = "";
                }
                if (kidBenefit.ShowSumAssured)
                {
                    benefit.SumAssured = kidBenefit.SumAssured;
                    benefit.SumAssuredLumpsum = kidBenefit.SumAssuredLumpsum;
                }
                else
                {
                    benefit.SumAssured = "";
                    benefit.SumAssuredLumpsum = "";
                }

                if (kidBenefit.ShowPremium)
                {
                    benefit.Premium = kidBenefit.Premium;
                }
                else
                {
                    benefit.Premium = "";
                }

                // KV adds a heading option "(n" + A4_Other + the child or children text. It is
                // followed by one option per age band present in ProductRuleValues.KVSumAssured.
                // Sums use "# ##0", so 25000 shows as "25 000". For country BWA, two bands keep
                // their keys but use different descriptions.
                if (kidBenefit.BenefitCode == BenefitReportCodes.KV)
                {
                    numberCovered = benefit.Option2;

                    if (numberCovered > 0)
                    {
                        benefitHeaderDescription = "(" + numberCovered.ToString("0") + ReportsRes.A4_Other;
                        if (numberCovered == 1)
                        {
                            benefitHeaderDescription += ReportsRes.A4_OtherChild;
                        }
                        else
                        {
                            benefitHeaderDescription += ReportsRes.A4_OtherChildren;
                        }
                    }

                    BenefitOption bOption = new BenefitOption();
                    bOption.Id = this.benefitCounter;
                    bOption.Description = benefitHeaderDescription + Environment.NewLine + Environment.NewLine;
                    this.CurrentQuote.BenefitOptionList.Add(bOption);

                    DecimalDictionary dic = this.CurrentQuote.ProductRuleValues.KVSumAssured;

                    if (dic.ContainsKey("0TO6"))
                    {
                        BenefitOption bOption1 = new BenefitOption();
                        bOption1.Description = ReportsRes.A4_Age6;
                        bOption1.Id = this.benefitCounter;
                        bOption1.Sum = dic["0TO6"].ToString("# ##0");
                        this.CurrentQuote.BenefitOptionList.Add(bOption1);
                    }
                    if (dic.ContainsKey("7TO14"))
                    {
                        BenefitOption bOption1 = new BenefitOption();
                        if (this.CurrentQuote.CountryCode.Code != "BWA")
                        {
                            bOption1.Description = ReportsRes.A4_Age7to14;
                        }
                        else
                        {
                            bOption1.Description = ReportsRes.A4_Age7to16;
                        }
                        bOption1.Id = this.benefitCounter;
                        bOption1.Sum = dic["7TO14"].ToString("# ##0");
                        this.CurrentQuote.BenefitOptionList.Add(bOption1);
                    }
                    if (dic.ContainsKey("15TO21"))
                    {
                        BenefitOption bOption1 = new BenefitOption();
                        if (this.CurrentQuote.CountryCode.Code != "BWA")
                        {
                            bOption1.Description = ReportsRes.A4_Age15to21;
                        }
                        else
                        {
                            bOption1.Description = ReportsRes.A4_Age17to21;
                        }
                        bOption1.Id = this.benefitCounter;
                        bOption1.Sum = dic["15TO21"].ToString("# ##0");
                        this.CurrentQuote.BenefitOptionList.Add(bOption1);
                    }
                    if (dic.ContainsKey("22TO26"))
                    {
                        BenefitOption bOption1 = new BenefitOption();
                        bOption1.Description = ReportsRes.A4_Age22to26;
                        bOption1.Id = this.benefitCounter;
                        bOption1.Sum = dic["22TO26"].ToString("# ##0");
                        this.CurrentQuote.BenefitOptionList.Add(bOption1);
                    }
                }

                else if (kidBenefit.BenefitCode == BenefitReportCodes.HCEQ ||
                    kidBenefit.BenefitCode == BenefitReportCodes.MMLAT || kidBenefit.BenefitCode == BenefitReportCodes.ETMAT)
                {
                    // HCEQ, MMLAT and ETMAT take the count from Option2 of the row at
                    // BenefitIndex. When positive, the option text is "(n" plus the covered-child
                    // text, then one line per named child in clientBenefitList whose raw code is
                    // HC, MM or ET respectively. Example: two children on MM give "(2" +
                    // A4_ChildrenCovered followed by two name lines. A count of 0 adds no option.
                    numberCovered = this.CurrentQuote.ReportBenefits[kidBenefit.BenefitIndex].Option2;
                    if (numberCovered > 0)
                    {
                        benefitHeaderDescription = "(" + numberCovered.ToString("0");

                        if (numberCovered == 1)
                        {
                            benefitHeaderDescription += ReportsRes.A4_ChildCovered;
                        }
                        else
                        {
                            benefitHeaderDescription += ReportsRes.A4_ChildrenCovered;
                        }

                        for (int z = 0; z < this.clientBenefitList.Count; z++)
                        {
                            if (kidBenefit.BenefitCode == BenefitReportCodes.HCEQ && this.clientBenefitList[z].BenefitCode == "HC" && this.clientBenefitList[z].Client != null)
                            {
                                benefitHeaderDescription += Environment.NewLine + this.clientBenefitList[z].Client.DisplayName;
                            }
                            if (kidBenefit.BenefitCode == BenefitReportCodes.MMLAT && this.clientBenefitList[z].BenefitCode == "MM" && this.clientBenefitList[z].Client != null)
                            {
                                benefitHeaderDescription += Environment.NewLine + this.clientBenefitList[z].Client.DisplayName;
                            }
                            if (kidBenefit.BenefitCode == BenefitReportCodes.ETMAT && this.clientBenefitList[z].BenefitCode == "ET" && this.clientBenefitList[z].Client != null)
                            {
                                benefitHeaderDescription += Environment.NewLine + this.clientBenefitList[z].Client.DisplayName;
                            }
                        }

                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = benefitHeaderDescription;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                // Each loading becomes a ReportBenefitLoadingStructure keyed by benefitCounter.
                // Class L uses the stored Term as-is and other classes divide it by 12; 99 then
                // shows Shell_Life and 0 shows nothing.
                if (this.CurrentQuote.ReportBenefits[kidBenefit.BenefitIndex].Loadings.Count > 0)
                {
                    for (int j = 0; j < this.CurrentQuote.ReportBenefits[kidBenefit.BenefitIndex].Loadings.Count; j++)
                    {
                        DalroRel.Reports.Model.BenefitLoading loading = this.CurrentQuote.ReportBenefits[kidBenefit.BenefitIndex].Loadings[j];

                        ReportBenefitLoadingStructure bLoadStruct = new ReportBenefitLoadingStructure();
                        bLoadStruct.LoadBenID = this.benefitCounter;
                        bLoadStruct.LoadDescr = loading.TypeCode.Text;
                        bLoadStruct.LoadSum = loading.LoadingOfficePremium.ToString("n");

                        decimal term = 0;
                        if (this.CurrentQuote.PackageClass.Code == "L")
                        {
                            term = loading.Term;
                        }
                        else
                        {
                            term = loading.Term / 12;
                        }

                        if (term == Convert.ToDecimal(99))
                        {
                            bLoadStruct.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (term == 0)
                        {
                            bLoadStruct.LoadTerm = "";
                        }
                        else
                        {
                            bLoadStruct.LoadTerm = term.ToString();
                        }

                        this.CurrentQuote.BenefitLoadingList.Add(bLoadStruct);
                    }
                }

                // AIM after claim adds A1_AIMAfter for Yes, A1_NoAIMAfter for No, and nothing for
                // NotApplicable. The AIDS answer below follows the same pattern.
                Response response = this.CurrentQuote.ReportBenefits[kidBenefit.BenefitIndex].AimAfterClaim;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                response = this.CurrentQuote.ReportBenefits[kidBenefit.BenefitIndex].CoversAids;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                // A waiting-period option is added only when the text is non-null and non-empty,
                // formatted into A1_WaitingPeriod.
                string waitingPeriod = this.CurrentQuote.ReportBenefits[kidBenefit.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption bOption = new BenefitOption();
                    bOption.Id = this.benefitCounter;
                    bOption.Description = String.Format(ReportsRes.A1_WaitingPeriod, new object[] { waitingPeriod });
                    this.CurrentQuote.BenefitOptionList.Add(bOption);
                }

                // Incremented once per initialised kid; every option and loading added above used
                // the value before this increment.
                this.benefitCounter++;
            }
        }

        /// <summary>
        /// Returns the first option whose Description equals match exactly (ordinal,
        /// case-sensitive), or null when the list is empty or nothing matches.
        /// </summary>
        private BenefitOption GetOption(IList<BenefitOption> tempList, string match)
        {
            BenefitOption bo = null;
            foreach (BenefitOption op in tempList)
            {
                if (op.Description == match)
                {
                    bo = op;
                    break;
                }
            }

            return bo;
        }

        /// <summary>
        /// Parents are matched to the first ReportBenefits row by code alone, ignoring life role,
        /// and that row's Option2 is the number covered. The loop stops at the first unmatched
        /// structure. A field whose Show flag is false keeps its existing value; the kids path
        /// blanks it instead.
        /// </summary>
        private void InitialiseForParentsBenefits()
        {
            for (int i = 0; i < this.CurrentQuote.Parents.Count; i++)
            {
                Model.ReportBenefitStructure parentBenefit = this.CurrentQuote.Parents[i];

                int numberCovered = 0;

                DalroRel.Reports.Model.ReportBenefit benefit = null;

                foreach (Model.ReportBenefit report in this.CurrentQuote.ReportBenefits)
                {
                    if (report.BenefitCode == parentBenefit.BenefitCode)
                    {
                        benefit = report;
                        numberCovered = benefit.Option2;
                        break;
                    }
                }

                if (benefit == null)
                {
                    break;
                }

                string benefitHeader = parentBenefit.BenefitDescription;
                // PVI adds a count line to the description. Two parents give description + newline
                // + " (2" + A3_ParentsCovered + newline. Exactly one uses A3_ParentCovered, and 0
                // falls into the plural form.
                if (parentBenefit.BenefitCode == BenefitReportCodes.PVI)
                {
                    if (numberCovered == 1)
                    {
                        benefitHeader = benefitHeader + Environment.NewLine + " (" + numberCovered.ToString() + ReportsRes.A3_ParentCovered + Environment.NewLine;
                    }
                    else
                    {
                        benefitHeader = benefitHeader + Environment.NewLine + " (" + numberCovered.ToString() + ReportsRes.A3_ParentsCovered + Environment.NewLine;
                    }

                    benefit.HeaderID = 3;
                    benefit.Header = String.Format(ReportsRes.A3_Header, new object[] { });
                    benefit.Id = this.benefitCounter;
                    benefit.Description = benefitHeader;

                    if (parentBenefit.ShowTerm)
                    {
                        benefit.Term = parentBenefit.Term;
                    }
                    if (parentBenefit.ShowSumAssured)
                    {
                        benefit.SumAssured = parentBenefit.SumAssured;
                        benefit.SumAssuredLumpsum = parentBenefit.SumAssuredLumpsum;
                    }
                    if (parentBenefit.ShowPremium)
                    {
                        benefit.Premium = parentBenefit.Premium;
                    }
                }
                else
                {
                    benefit.HeaderID = 3;
                    benefit.Header = String.Format(ReportsRes.A3_Header, new object[] { });
                    benefit.Id = this.benefitCounter;
                    benefit.Description = parentBenefit.BenefitDescription;

                    if (parentBenefit.ShowTerm)
                    {
                        benefit.Term = parentBenefit.Term;
                    }
                    if (parentBenefit.ShowSumAssured)
                    {
                        benefit.SumAssured = parentBenefit.SumAssured;
                        benefit.SumAssuredLumpsum = parentBenefit.SumAssuredLumpsum;
                    }
                    if (parentBenefit.ShowPremium)
                    {
                        benefit.Premium = parentBenefit.Premium;
                    }
                }

                // Loadings and the AIM, AIDS and waiting-period options follow the same rules as
                // the kids path, read from the row at BenefitIndex.
                if (this.CurrentQuote.ReportBenefits[parentBenefit.BenefitIndex].Loadings.Count > 0)
                {
                    for (int j = 0; j < this.CurrentQuote.ReportBenefits[parentBenefit.BenefitIndex].Loadings.Count; j++)
                    {
                        Model.BenefitLoading loading = this.CurrentQuote.ReportBenefits[parentBenefit.BenefitIndex].Loadings[j];

                        ReportBenefitLoadingStructure bLoadStruct = new ReportBenefitLoadingStructure();
                        bLoadStruct.LoadBenID = this.benefitCounter;
                        bLoadStruct.LoadDescr = loading.TypeCode.Text;
                        bLoadStruct.LoadSum = loading.LoadingOfficePremium.ToString("n");
                        decimal term = 0;
                        if (this.CurrentQuote.PackageClass.Code == "L")
                        {
                            term = loading.Term;
                        }
                        else
                        {
                            term = loading.Term / 12;
                        }

                        if (term == Convert.ToDecimal(99))
                        {
                            bLoadStruct.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (term == 0)
                        {
                            bLoadStruct.LoadTerm = "";
                        }
                        else
                        {
                            bLoadStruct.LoadTerm = term.ToString();
                        }

                        this.CurrentQuote.BenefitLoadingList.Add(bLoadStruct);
                    }
                }

                Response response = this.CurrentQuote.ReportBenefits[parentBenefit.BenefitIndex].AimAfterClaim;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                response = this.CurrentQuote.ReportBenefits[parentBenefit.BenefitIndex].CoversAids;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                string waitingPeriod = this.CurrentQuote.ReportBenefits[parentBenefit.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption bOption = new BenefitOption();
                    bOption.Id = this.benefitCounter;
                    bOption.Description = String.Format(ReportsRes.A1_WaitingPeriod, new object[] { waitingPeriod });
                    this.CurrentQuote.BenefitOptionList.Add(bOption);
                }

                this.benefitCounter++;
            }
        }

        /// <summary>
        /// The header is "Title FirstName Surname" of the second insured life, whose Client is cast
        /// to Person; a client of another type throws InvalidCastException. Each Life2 structure is
        /// matched by code and life. When nothing matches, a fresh ReportBenefit that is in no list
        /// receives the values. Even then, options and loadings are still added and benefitCounter
        /// still advances.
        /// </summary>
        private void InitialiseForLife2Benefits()
        {
            StringBuilder benefitHeader = new StringBuilder();

            Person client = (Person)this.CurrentQuote.InsuredLives.SecondLife.Client;

            StringBuilder mySaText = new StringBuilder();

            benefitHeader.Append(client.TitleCode.Text + " ");
            benefitHeader.Append(client.FirstName + " ");
            benefitHeader.Append(client.Surname);
            mySaText.Append(client.DOB.ToString());

            for (int i = 0; i < this.CurrentQuote.Life2.Count; i++)
            {
                int j = 0;

                ReportBenefit benefit = new ReportBenefit();

                for (j = 0; j < this.CurrentQuote.ReportBenefits.Count; j++)
                {
                    if (this.CurrentQuote.Life2[i].BenefitCode == this.CurrentQuote.ReportBenefits[j].BenefitCode && this.CurrentQuote.Life2[i].ClientBenefitLife == this.CurrentQuote.ReportBenefits[j].BenefitLife)
                    {
                        benefit = this.CurrentQuote.ReportBenefits[j];
                        break;
                    }
                }

                ReportBenefitStructure structure = this.CurrentQuote.Life2[i];
                benefit.DOB = client.DOB.ToString();
                benefit.HeaderID = 2;
                benefit.Header = String.Format(ReportsRes.A1_EAC_Header, benefitHeader.ToString());
                benefit.Id = this.benefitCounter;
                benefit.Description = structure.BenefitDescription;
                // The matched row's BenefitCode is overwritten with the structure's code.
                benefit.BenefitCode = structure.BenefitCode;

                // Show flags only copy values: a false flag leaves the row's existing text. Here
                // ShowSumAssured also governs the lump sum.
                if (structure.ShowTerm == true)
                {
                    benefit.Term = structure.Term;
                }
                if (structure.ShowSumAssured == true)
                {
                    benefit.SumAssured = structure.SumAssured;
                    benefit.SumAssuredLumpsum = structure.SumAssuredLumpsum;
                }
                if (structure.ShowPremium == true)
                {
                    benefit.Premium = structure.Premium;
                }

                if (this.CurrentQuote.ReportBenefits[structure.BenefitIndex].Loadings.Count > 0)
                {
                    for (int y = 0; y < this.CurrentQuote.ReportBenefits[structure.BenefitIndex].Loadings.Count; y++)
                    {
                        DalroRel.Reports.Model.BenefitLoading loading = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].Loadings[y];

                        ReportBenefitLoadingStructure bLoadStruct = new ReportBenefitLoadingStructure();
                        bLoadStruct.LoadBenID = this.benefitCounter;
                        bLoadStruct.LoadDescr = loading.TypeCode.Text;
                        bLoadStruct.LoadSum = loading.LoadingOfficePremium.ToString("n");

                        decimal term = 0;
                        if (this.CurrentQuote.PackageClass.Code == "L")
                        {
                            term = loading.Term;
                        }
                        else
                        {
                            term = loading.Term / 12;
                        }

                        if (term == Convert.ToDecimal(99))
                        {
                            bLoadStruct.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (term == 0)
                        {
                            bLoadStruct.LoadTerm = "";
                        }
                        else
                        {
                            bLoadStruct.LoadTerm = term.ToString();
                        }

                        this.CurrentQuote.BenefitLoadingList.Add(bLoadStruct);
                    }
                }

                Response response = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].AimAfterClaim;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                response = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].CoversAids;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                string waitingPeriod = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption bOption = new BenefitOption();
                    bOption.Id = this.benefitCounter;
                    bOption.Description = String.Format(ReportsRes.A1_WaitingPeriod, new object[] { waitingPeriod });
                    this.CurrentQuote.BenefitOptionList.Add(bOption);
                }

                this.benefitCounter++;
            }
        }

        /// <summary>
        /// Same pattern as the second-life method, plus FCCO sum and premium texts and an extra
        /// option when the structure is PVFLIFE and IsSecondLife is set. The title is prefixed only
        /// when its text is non-empty.
        /// </summary>
        private void InitialiseForLife1Benefits()
        {
            StringBuilder benefitHeader = new StringBuilder();
            StringBuilder mySaText = new StringBuilder();

            Person client = (Person)this.CurrentQuote.InsuredLives.FirstLife.Client;
            if (client.TitleCode.Text != "")
                benefitHeader.Append(client.TitleCode.Text + " ");
            benefitHeader.Append(client.FirstName + " ");
            benefitHeader.Append(client.Surname);
            mySaText.Append(client.DOB.ToString());

            for (int i = 0; i < this.CurrentQuote.Life1.Count; i++)
            {
                int j = 0;

                ReportBenefit benefit = new ReportBenefit();

                for (j = 0; j < this.CurrentQuote.ReportBenefits.Count; j++)
                {
                    // If the ReportBenefit matches the BenefitStructure
                    if ((this.CurrentQuote.Life1[i].BenefitCode == this.CurrentQuote.ReportBenefits[j].BenefitCode) && (this.CurrentQuote.Life1[i].ClientBenefitLife == this.CurrentQuote.ReportBenefits[j].BenefitLife))
                    {
                        benefit = this.CurrentQuote.ReportBenefits[j];
                        break;
                    }
                }

                DalroRel.Reports.Model.ReportBenefitStructure structure = this.CurrentQuote.Life1[i];
                benefit.HeaderID = 1;
                benefit.DOB = client.DOB.ToString();
                // Class L headers name the package, as "<title> <first name> <surname>: <package
                // text> (<package code>)". Other classes use the A1_EAC_Header template.
                if (this.CurrentQuote.PackageClass.Code == "L")
                    benefit.Header = string.Concat(benefitHeader, ": ", this.CurrentQuote.PackageCode.Text, " (", this.CurrentQuote.PackageCode.Code, ")");
                else
                    benefit.Header = String.Format(ReportsRes.A1_EAC_Header, benefitHeader.ToString());
                benefit.BenefitCode = structure.BenefitCode;
                benefit.Id = this.benefitCounter;

                if (structure.BenefitDescription.Contains(" E"))
                    structure.BenefitDescription.Replace(" E", "  ");
                benefit.Description = structure.BenefitDescription;

                // Unlike the second-life method, ShowTerm governs the lump sum here.
                // ShowSumAssured and ShowPremium also copy the FCCO values.
                if (structure.ShowTerm == true)
                {
                    benefit.Term = structure.Term;
                    benefit.SumAssuredLumpsum = structure.SumAssuredLumpsum;
                }
                if (structure.ShowSumAssured == true)
                {
                    benefit.SumAssured = structure.SumAssured;
                    benefit.FCCO_SumAssured = structure.FCCO_SumAssured;
                }
                if (structure.ShowPremium == true)
                {
                    benefit.Premium = structure.Premium;
                    benefit.FCCO_Premium = structure.FCCO_Premium;
                }

                //loadings
                if (this.CurrentQuote.ReportBenefits[structure.BenefitIndex].Loadings.Count > 0)
                {
                    for (int y = 0; y < this.CurrentQuote.ReportBenefits[structure.BenefitIndex].Loadings.Count; y++)
                    {
                        DalroRel.Reports.Model.BenefitLoading loading = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].Loadings[y];

                        ReportBenefitLoadingStructure bLoadStruct = new ReportBenefitLoadingStructure();
                        bLoadStruct.LoadBenID = this.benefitCounter;
                        bLoadStruct.LoadDescr = loading.TypeCode.Text;
                        bLoadStruct.LoadSum = loading.LoadingOfficePremium.ToString("n");

                        decimal term = 0;
                        if (this.CurrentQuote.PackageClass.Code == "L")
                        {
                            term = loading.Term;
                        }
                        else
                        {
                            term = loading.Term / 12;
                        }

                        if (term == Convert.ToDecimal(99))
                        {
                            bLoadStruct.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (term == 0)
                        {
                            bLoadStruct.LoadTerm = "";
                        }
                        else
                        {
                            bLoadStruct.LoadTerm = term.ToString();
                        }

                        this.CurrentQuote.BenefitLoadingList.Add(bLoadStruct);
                    }
                }

                //second life covered?
                if (structure.BenefitCode == BenefitReportCodes.PVFLIFE && this.CurrentQuote.IsSecondLife == true)
                {
                    // The second life's name fills A1_OptAllDescription. This option is added
                    // before the AIM and AIDS options that share the same Id.
                    Person p = (Person)this.CurrentQuote.InsuredLives.SecondLife.Client;
                    string coverDescription = p.TitleCode.Text + " " + p.FirstName + " " + p.Surname;

                    BenefitOption bOption = new BenefitOption();
                    bOption.Id = this.benefitCounter;
                    bOption.Description = String.Format(ReportsRes.A1_OptAllDescription, coverDescription);
                    this.CurrentQuote.BenefitOptionList.Add(bOption);
                }

                Response response = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].AimAfterClaim;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIMAfter;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                response = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].CoversAids;

                if (response != Response.NotApplicable)
                {
                    if (response == Response.Yes)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_AIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                    else if (response == Response.No)
                    {
                        BenefitOption bOption = new BenefitOption();
                        bOption.Id = this.benefitCounter;
                        bOption.Description = ReportsRes.A1_NoAIDSCover;
                        this.CurrentQuote.BenefitOptionList.Add(bOption);
                    }
                }

                string waitingPeriod = this.CurrentQuote.ReportBenefits[structure.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption bOption = new BenefitOption();
                    bOption.Id = this.benefitCounter;
                    bOption.Description = String.Format(ReportsRes.A1_WaitingPeriod, new object[] { waitingPeriod });
                    this.CurrentQuote.BenefitOptionList.Add(bOption);
                }

                this.benefitCounter++;
            }
        }


        /// <summary>
        /// Two passes over hospital-cash data. First, every HB row is updated in place with a
        /// header naming its life (or A5_Children for kid rows), the date of birth when the client
        /// is a Person, header id 2, and the next benefitCounter. Then, if the quote has a basic
        /// benefit, the second pass appends new rows as described below.
        /// </summary>
        private void InitialiseForPolicyBenefits()
        {
            string benefitHeader = "";
            string dateOfBirth = "";

            benefitHeader = ReportsRes.A5_Header + " ";

            // Hospi Benefit
            for (int i = 0; i < this.CurrentQuote.ReportBenefits.Count; i++)
            {
                if (this.CurrentQuote.ReportBenefits[i].BenefitCode == BenefitReportCodes.HB)
                {
                    if (this.CurrentQuote.ReportBenefits[i].BenefitLife == DalroRel.Reports.Model.BenefitLives.FirstLife)
                    {
                        Client client = CurrentQuote.InsuredLives.FirstLife.Client;
                        Model.Person p = null;
                        string title = "";
                        // The title and date of birth come only from a client with type code P
                        // that is also a Person. Otherwise the title is empty and dateOfBirth
                        // keeps the value from an earlier row.
                        if (client.TypeCode.Code == "P")
                        {
                            p = client as Person;
                            dateOfBirth = p.DOB.ToString();
                        }
                        if (p != null)
                        {
                            title = p.TitleCode.Text;
                            dateOfBirth = p.DOB.ToString();
                        }
                        benefitHeader = title + " " + client.DisplayName;
                    }
                    else if (this.CurrentQuote.ReportBenefits[i].BenefitLife == DalroRel.Reports.Model.BenefitLives.SecondLife)
                    {
                        Client client = CurrentQuote.InsuredLives.SecondLife.Client;
                        Model.Person p = null;
                        string title = "";
                        if (client.TypeCode.Code == "P")
                        {
                            p = client as Person;
                            dateOfBirth = p.DOB.ToString();
                        }
                        if (p != null)
                        {
                            title = p.TitleCode.Text;
                            dateOfBirth = p.DOB.ToString();
                        }
                        benefitHeader = title + " " + client.DisplayName;
                    }
                    else if (this.CurrentQuote.ReportBenefits[i].BenefitLife == DalroRel.Reports.Model.BenefitLives.Kid)
                    {
                        benefitHeader = ReportsRes.A5_Children;
                    }

                    // The HB row at index i is updated in place.
                    ReportBenefit hospiBenefit = this.CurrentQuote.ReportBenefits[i];
                    hospiBenefit.DOB = dateOfBirth;
                    hospiBenefit.HeaderID = 2;
                    hospiBenefit.Header = String.Format(ReportsRes.A1_EAC_Header, benefitHeader.ToString());
                    hospiBenefit.Id = this.benefitCounter;
                    hospiBenefit.Description = ReportsRes.A5_HospitalCash;
                    hospiBenefit.Term = this.CurrentQuote.ReportBenefits[i].Term;
                    hospiBenefit.SumAssured = this.CurrentQuote.ReportBenefits[i].SumAssured;

                    this.benefitCounter++;
                }
            }

            int counter = 0;
            DalroRel.Reports.Model.Benefit basicBenefit = null;
            if (this.CurrentQuote.Benefits.BasicBenefit != null)
            {
                basicBenefit = this.CurrentQuote.Benefits.BasicBenefit;
            }
            else
            {
                // Without a basic benefit, no rows are appended; the HB updates above still stand.
                return;
            }

            //download from benefits
            int term = basicBenefit.PremiumTerm / 12;

            // Appended rows, one per present life plus one when IsKvNoChildren is true, get
            // HeaderID 1, 2, 3 in that order. They use the basic benefit's premium term divided by
            // 12 (240 shows "20") and its sum insured. They are not given an Id here.
            if (this.CurrentQuote.InsuredLives.FirstLife != null)
            {
                ReportBenefit benefit = new ReportBenefit();

                counter++;

                Person p = (Person)this.CurrentQuote.InsuredLives.FirstLife.Client;
                benefit.Header = p.TitleCode.Text + " " + p.DisplayName;
                benefit.DOB = p.DOB.ToString();
                benefit.HeaderID = counter;
                benefit.Description = ReportsRes.A5_HospitalCash;
                benefit.Term = term.ToString();
                benefit.SumAssured = basicBenefit.SumInsured.ToString("n");
                benefit.SumAssuredLumpsum = "";
                this.CurrentQuote.ReportBenefits.Add(benefit);

            }
            if (this.CurrentQuote.InsuredLives.SecondLife != null)
            {
                ReportBenefit benefit = new ReportBenefit();

                counter++;
                Person p = (Person)this.CurrentQuote.InsuredLives.SecondLife.Client;
                benefit.Header = p.TitleCode.Text + " " + p.DisplayName;
                benefit.DOB = p.DOB.ToString();
                benefit.HeaderID = counter;
                benefit.Description = ReportsRes.A5_HospitalCash;
                benefit.Term = term.ToString();
                benefit.SumAssured = basicBenefit.SumInsured.ToString("n");
                benefit.SumAssuredLumpsum = "";
                this.CurrentQuote.ReportBenefits.Add(benefit);

            }
            if (this.CurrentQuote.IsKvNoChildren == true)
            {
                ReportBenefit benefit = new ReportBenefit();

                counter++;
                benefit.Header = ReportsRes.A5_ChildrensFutureBenefit;
                benefit.HeaderID = counter;
                benefit.Description = ReportsRes.A5_HospitalCash;
                benefit.Term = term.ToString();
                benefit.SumAssured = basicBenefit.SumInsured.ToString("n");
                benefit.SumAssuredLumpsum = "";
                this.CurrentQuote.ReportBenefits.Add(benefit);
            }
        }

        /// <summary>
        /// Fills the quote's RetirementBenefitList with a low and a high entry that share one
        /// retirement year.
        /// </summary>
        private void InitialiseForIllustrativeRetirementValues()
        {
            // Example: age next birthday 45, less 1, plus an early-retirement duration of 20 gives
            // 64. Type "F" proposals with annuity entries instead take the first entry's year.
            int retirementAge = this.CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1 + this.CurrentQuote.ProductRuleValues.EarlyRetirementDuration;
            if (this.CurrentQuote.ProposalTypeCode.Code == "F" && this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts != null && this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts.Count > 0)
            {
                //get the first years retirement age
                retirementAge = this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].LastBirthdayYear;
            }
            // Annuity amounts are copied only when at least two RetirementAnnuityAmounts exist,
            // entry 0 to the low entry and entry 1 to the high one. With a single entry, both keep
            // their default amounts.
            RetirementBenefit retBen1 = new RetirementBenefit();
            RetirementBenefit retBen2 = new RetirementBenefit();

            retBen1.Year = retirementAge;
            retBen2.Year = retirementAge;


            if (this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts != null && this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts.Count > 1)
            {
                retBen1.FullMonthlyPension = this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].ZeroCashAnnuityAmount;
                retBen1.ThirdCash = this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].OneThirdCashAmount;
                retBen1.ReducedMonthlyPension = this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].OneThirdCashAnnuityAmount;

                retBen2.FullMonthlyPension = this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[1].ZeroCashAnnuityAmount;
                retBen2.ThirdCash = this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[1].OneThirdCashAmount;
                retBen2.ReducedMonthlyPension = this.CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[1].OneThirdCashAnnuityAmount;
            }

            // MaturityValue takes the net lower and higher projection rates, when
            // NetProjectionRates is present.
            if (this.CurrentQuote.ProductRuleValues.NetProjectionRates != null)
            {
                retBen1.MaturityValue = this.CurrentQuote.ProductRuleValues.NetProjectionRates.NetLowerProjectionRate;
                retBen2.MaturityValue = this.CurrentQuote.ProductRuleValues.NetProjectionRates.NetHigherProjectionRate;
            }

            this.CurrentQuote.RetirementBenefitList.LowBenefit = retBen1;
            this.CurrentQuote.RetirementBenefitList.HighBenefit = retBen2;
        }

        /// <summary>
        /// True when the frequency code is not 9 and some benefit has code DT. Frequency 9 returns
        /// false without looking at the benefits.
        /// </summary>
        private bool DTExists()
        {
            bool dtexists = false;
            if (this.CurrentQuote.FrequencyCode.Code != "9")
            {
                dtexists = false;
                for (int q = 0; q < this.CurrentQuote.Benefits.Count; q++)
                {
                    if (this.CurrentQuote.Benefits[q].BenefitCode.Code == "DT")
                    {
                        dtexists = true;
                        break;
                    }
                }
            }
            return dtexists;
        }

        /// <summary>
        /// Overwrites existing ReportBenefits rows by position: the first life at index 0, the
        /// second life at the next index, then one row per Kids structure, each with Id equal to
        /// its index. The list must already hold that many rows. Term is PremiumTerm as stored, not
        /// divided. Second-life and kid rows get an empty description, and kid rows reuse the last
        /// date of birth found.
        /// </summary>
        private void CompleteForPolicyBenefits()
        {
            int counter = 0;
            String dateOfBirth = "";
            if (this.CurrentQuote.InsuredLives.FirstLife != null)
            {
                ReportBenefit benefit = this.CurrentQuote.ReportBenefits[counter];

                Client client = CurrentQuote.InsuredLives.FirstLife.Client;
                Model.Person p = null;
                string title = "";
                if (client.TypeCode.Code == "P")
                {
                    p = client as Person;
                    dateOfBirth = p.DOB.ToString();
                }
                if (p != null)
                {
                    title = p.TitleCode.Text;
                    dateOfBirth = p.DOB.ToString();
                }
                string header = title + " " + client.DisplayName;

                benefit.DOB = dateOfBirth;
                benefit.Header = header;
                benefit.Id = counter;
                benefit.Description = ReportsRes.A5_HospitalCash;
                benefit.Term = this.CurrentQuote.PremiumTerm.ToString();
                benefit.SumAssured = this.CurrentQuote.Benefits.BasicBenefit.SumInsured.ToString("n");
                counter++;
            }

            if (this.CurrentQuote.InsuredLives.SecondLife != null)
            {
                ReportBenefit benefit = this.CurrentQuote.ReportBenefits[counter];

                Client client = CurrentQuote.InsuredLives.SecondLife.Client;
                Model.Person p = null;
                string title = "";
                if (client.TypeCode.Code == "P")
                {
                    p = client as Person;
                    dateOfBirth = p.DOB.ToString();
                }
                if (p != null)
                {
                    title = p.TitleCode.Text;
                    dateOfBirth = p.DOB.ToString();
                }
                string header = title + " " + client.DisplayName;

                benefit.DOB = dateOfBirth;
                benefit.Header = header;
                benefit.Id = counter;
                benefit.Description = "";
                benefit.Term = this.CurrentQuote.PremiumTerm.ToString();
                benefit.SumAssured = this.CurrentQuote.Benefits.BasicBenefit.SumInsured.ToString("n");
                counter++;
            }

            for (int i = 0; i < this.CurrentQuote.Kids.Count; i++)
            {
                ReportBenefit benefit = this.CurrentQuote.ReportBenefits[counter];

                benefit.Header = ReportsRes.A5_ChildrensFutureBenefit;
                benefit.DOB = dateOfBirth;
                benefit.Id = counter;
                benefit.Description = "";
                benefit.Term = this.CurrentQuote.PremiumTerm.ToString();
                benefit.SumAssured = this.CurrentQuote.Benefits.BasicBenefit.SumInsured.ToString("n");

                counter++;
            }
        }

        #endregion Private Methods
    }
}
