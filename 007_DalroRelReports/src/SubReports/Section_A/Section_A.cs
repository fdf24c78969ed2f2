/*
 * Builds a composite ActiveReports section from one quote, or from every quote in a portfolio, by
 * showing hidden group sections and attaching sub-reports to them. For a quote,
 * CreateReportBenefits first flattens each benefit's client details into
 * CurrentQuote.ReportBenefits, mapping codes, formatting amounts and keeping one row per repeated
 * kind. PopulateData then picks sections from the form type and the package, class and proposal
 * codes. The Initialise methods fill headers and texts on those rows and append options and
 * loadings to the quote's lists, all tagged with the shared benefitCounter so they line up.
 * InitializeComponent must run before any population step, because population dereferences the
 * designer sections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.SubReports.Section_A;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Section_A reads and writes the quote only through CurrentQuote and CurrentPortfolio, which
    /// the two constructors set. Its helper methods all work on whatever quote CurrentQuote points
    /// to at the moment they run. The portfolio path reassigns CurrentQuote once per quote, so a
    /// helper always describes the quote most recently assigned.
    /// </summary>
    public class Section_A : AbstractReport
    {
        #region Designer generated code

        /// <summary>
        /// The Id given to the next row, option or loading in the Initialise methods. Each of those
        /// methods stamps the current value on a row and on every option and loading it creates for
        /// that row, then increments it. That shared number is what ties a row to its options and
        /// loadings. The portfolio path resets it to 0 for each quote; the single-quote path starts
        /// at the field default of 0 and never resets it.
        /// </summary>
        private int benefitCounter;
        /// <summary>
        /// Pairs of benefit code and client for non-main-life details, rebuilt by
        /// MakeClientBenefitList on every CreateReportBenefits call. InitialiseForKidsBenefits
        /// reads it to list covered names. It holds whatever the last build produced, so it
        /// describes the quote that was current at that build.
        /// </summary>
        private IList<BenefitClient> clientBenefitList;
        /// <summary>
        /// Each grpX header below holds exactly one SubReport_X control whose Report starts null.
        /// InitializeComponent hides every one of them except grpA20_5, and PopulateData shows a
        /// header and assigns its sub-report's Report when the quote's codes select it. Several
        /// sub-reports share a ReportName with another, for example SubReport_A13 and SubReport_A6,
        /// but each gets its own report object at run time.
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
        /// grpAG1 has no designer controls. In the portfolio path one wrapper SubReport per quote
        /// is added to it at run time and stacked by the FG offset.
        /// </summary>
        private GroupHeader grpAG1;
        /// <summary>
        /// grpAG5 and grpAG6 carry no controls and are set hidden in InitializeComponent; no method
        /// here makes them visible.
        /// </summary>
        private GroupHeader grpAG5;
        private GroupHeader grpAG6;
        private GroupHeader grpAG2;
        /// <summary>
        /// The detail band is zero height and its Format handler is empty, so all visible content
        /// comes from the group headers and footers around it.
        /// </summary>
        private Detail Detail;
        /// <summary>
        /// grpAG3 and the grpA24 to grpA27 footers hold sub-reports, so their content prints after
        /// the Detail band in section order. grpAG3 holds SubReport_AG3, which only the portfolio
        /// path fills.
        /// </summary>
        private GroupFooter grpAG3;
        private GroupFooter grpA24;
        private GroupFooter grpA25;
        /// <summary>
        /// These numbered footers carry no controls, have zero height and start hidden. They exist
        /// to pair with the group headers in the Sections list.
        /// </summary>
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
        /// Sub-reports placed in footer sections: A24, A25, A26 and A27 in the grpA24 to grpA27
        /// footers, and AG3 in grpAG3. SubReport_AG2 sits in the grpAG2 header.
        /// </summary>
        private SubReport SubReport_A25;
        private SubReport SubReport_A24;
        private SubReport SubReport_AG3;
        private SubReport SubReport_AG2;
        private SubReport SubReport_A26;
        private SubReport SubReport_A27;
        private GroupFooter GroupFooter1;

        /// <summary>
        /// Single-quote constructor. The steps run in a fixed order: store the quote, build the
        /// designer sections, build the report rows, then choose and fill sections.
        /// </summary>
        public Section_A(Quote quote)
        {
            // CurrentQuote has to be set first, because CreateReportBenefits and PopulateData read
            // nothing but CurrentQuote.
            CurrentQuote = quote;

            // InitializeComponent creates every group and SubReport field. PopulateData sets
            // Visible and Report on them, so calling it earlier would dereference null fields.
            InitializeComponent();

            // For package group "GH1" the rows are not rebuilt, so ReportBenefits, IsSecondLife
            // and the parsed lists keep whatever the quote already held when it was passed in.
            if (CurrentQuote.PackageGroupCode != "GH1")
            {
                CreateReportBenefits();
            }

            PopulateData();
        }

        /// <summary>
        /// Portfolio constructor. It stores the portfolio, builds the designer sections and then
        /// runs the per-quote loop, which sets CurrentQuote itself. No CreateReportBenefits call
        /// happens here because the loop makes one for each quote.
        /// </summary>
        public Section_A(Portfolio portfolio)
        {
            CurrentPortfolio = portfolio;

            InitializeComponent();

            PopulateData(portfolio);
        }

        /// <summary>
        /// Builds one grpAG1 wrapper per portfolio quote. Each wrapper is an
        /// AG1_FutureChoiceBenefits report holding that quote's life, parent, kid and optional
        /// second-premium benefit sub-reports. After the loop it fills the portfolio-wide AG2 and
        /// AG3 sections from the whole portfolio and from its first quote. Requires at least one
        /// quote: with none, the loop body never runs and portfolio[0] then throws.
        /// </summary>
        private void PopulateData(Portfolio portfolio)
        {
            // Top of the next inner sub-report, in inches. It is declared outside the loop, so it
            // keeps growing across quotes. For example, quote 0 with Life1 and Kids rows uses 0
            // and 0.3, and quote 1's first sub-report then starts at 0.6.
            float subReportTop = 0.0f;
            // Top of the next wrapper inside grpAG1. It grows 0.3 per quote, giving 0, 0.3, 0.6
            // and so on, one slot for every quote.
            float FG = 0.0f;

            for (int r = 0; r < portfolio.Count; r++)
            {
                // Resets the Id counter so each quote's rows, options and loadings are numbered
                // from 0 independently of earlier quotes.
                benefitCounter = 0;
                // A fresh list for each quote, so every wrapper receives only its own quote's
                // sub-reports.
                List<SubReport> subReports = new List<SubReport>();
                // Switching CurrentQuote here is what makes CreateReportBenefits, the Initialise
                // methods and FccoPremiumIsLower below work on this quote.
                CurrentQuote = portfolio[r];
                // Rebuilds ReportBenefits and IsSecondLife for this quote. The Life2 check further
                // down depends on IsSecondLife as this call leaves it.
                CreateReportBenefits();

                // Each block follows the same pattern. It fills the rows for one group with the
                // next Ids, creates a 0.25 inch sub-report with CanGrow so it can stretch to its
                // content, and advances the top by 0.3. That step leaves a 0.05 inch gap when
                // nothing grows.
                if (CurrentQuote.Life1.Count > 0)
                {
                    InitialiseForLife1Benefits();
                    SubReport newSR1 = new SubReport();
                    newSR1.Name = "BenefitsLife1_" + r;
                    newSR1.Top = subReportTop;
                    newSR1.Width = this.PrintWidth;
                    newSR1.Height = 0.25f;
                    newSR1.CanGrow = true;
                    newSR1.Report = new A1_Benefits(CurrentQuote, false);
                    subReports.Add(newSR1);
                    subReportTop = subReportTop + 0.3f;
                }

                // The second life counts only when IsSecondLife is set and Life2 has entries;
                // CreateReportBenefits sets IsSecondLife only when a Life2 row survived.
                if (CurrentQuote.IsSecondLife && CurrentQuote.Life2.Count > 0)
                {
                    InitialiseForLife2Benefits();
                    SubReport newSR2 = new SubReport();
                    newSR2.Name = "BenefitsLife2_" + r;
                    newSR2.Top = subReportTop;
                    newSR2.Width = this.PrintWidth;
                    newSR2.Height = 0.25f;
                    newSR2.CanGrow = true;
                    newSR2.Report = new A2_Benefits(CurrentQuote, false);
                    subReports.Add(newSR2);
                    subReportTop = subReportTop + 0.3f;
                }

                // Parents are initialised before Kids here, so parent rows take lower Ids than kid
                // rows. PopulateData() does Kids first, so the Id order differs between the two
                // paths.
                if (CurrentQuote.Parents.Count > 0)
                {
                    InitialiseForParentsBenefits();
                    SubReport newSR3 = new SubReport();
                    newSR3.Name = "BenefitsLife3_" + r;
                    newSR3.Top = subReportTop;
                    newSR3.Width = this.PrintWidth;
                    newSR3.Height = 0.25f;
                    newSR3.CanGrow = true;
                    newSR3.Report = new A3_Benefits(CurrentQuote);
                    subReports.Add(newSR3);
                    subReportTop = subReportTop + 0.30f;
                }

                if (CurrentQuote.Kids.Count > 0)
                {
                    InitialiseForKidsBenefits();
                    SubReport newSR4 = new SubReport();
                    newSR4.Name = "BenefitsLife3_" + r;
                    newSR4.Top = subReportTop;
                    newSR4.Width = this.PrintWidth;
                    newSR4.Height = 0.25f;
                    newSR4.CanGrow = true;
                    newSR4.Report = new A4_Benefits(CurrentQuote);
                    subReports.Add(newSR4);
                    subReportTop = subReportTop + 0.30f;
                }

                // The extra pair of A1 and A2 sub-reports, created with the flag true, is
                // considered only when one of the quote's four portfolio flags is set or its
                // package code is "FBL". Even then it is added only if FccoPremiumIsLower returns
                // true.
                if (CurrentQuote.PortfolioHasPHC ||
                    CurrentQuote.PortfolioHasPLC ||
                    CurrentQuote.PortfolioHasRHC ||
                    CurrentQuote.PortfolioHasRLC ||
                    CurrentQuote.PackageCode.Code == "FBL")
                {
                    // This runs after the Initialise calls above, so the comparison reads each
                    // row's Premium and FCCO_Premium texts as those methods left them.
                    if (FccoPremiumIsLower())
                    {
                        // These copies skip the Initialise step. They reuse the rows and Ids that
                        // were already stamped for this quote, so no new options or loadings are
                        // appended to the quote's lists.
                        if (CurrentQuote.Life1.Count > 0)
                        {
                            SubReport newSR2 = new SubReport();
                            newSR2.Name = "FCPP_BenefitsLife1_" + r;
                            newSR2.Top = subReportTop;
                            newSR2.Width = this.PrintWidth;
                            newSR2.Height = 0.25f;
                            newSR2.CanGrow = true;
                            newSR2.Report = new A1_Benefits(CurrentQuote, true);
                            subReports.Add(newSR2);
                            subReportTop = subReportTop + 0.3f;
                        }

                        if (CurrentQuote.IsSecondLife && CurrentQuote.Life2.Count > 0)
                        {
                            SubReport newSR2 = new SubReport();
                            newSR2.Name = "FCPP_BenefitsLife2_" + r;
                            newSR2.Top = subReportTop;
                            newSR2.Width = this.PrintWidth;
                            newSR2.Height = 0.25f;
                            newSR2.CanGrow = true;
                            newSR2.Report = new A2_Benefits(CurrentQuote, true);
                            subReports.Add(newSR2);
                            subReportTop = subReportTop + 0.3f;
                        }
                    }
                }

                // The wrapper's Name is left at its default, unlike the inner sub-reports, which
                // are named with the quote index r.
                SubReport newSR = new SubReport();
                newSR.Top = FG;
                newSR.Width = this.PrintWidth;
                newSR.Height = 0.25f;
                newSR.CanGrow = true;
                // The wrapper report receives the quote together with its own list of sub-reports,
                // so the inner Top values are offsets inside that wrapper and not inside grpAG1.
                newSR.Report = new AG1_FutureChoiceBenefits(CurrentQuote, subReports);
                // Added to grpAG1's controls at run time, because the designer gives grpAG1 no
                // controls.
                grpAG1.Controls.Add(newSR);
                FG = FG + 0.3f;
            }

            // Shown only after the loop, once every wrapper is in place. grpAG2 holds the
            // portfolio view that is assigned on the next line.
            grpAG1.Visible = true;
            grpAG2.Visible = true;
            // CurrentPortfolio is the same portfolio this constructor stored. After the loop,
            // CurrentQuote is the last quote in it.
            SubReport_AG2.Report = new AG2_FutureChoicePortfolioView(CurrentPortfolio);
            grpAG3.Visible = true;
            // The guarantees section is built from the first quote only, whichever quote the loop
            // handled last.
            SubReport_AG3.Report = new AG3_FutureChoiceGuarantees(portfolio[0]);

            // Annexures may be null here, so the null check comes first and short-circuits before
            // Count. Proposal type "F" excludes the section even when annexures exist.
            if (portfolio[0].Annexures != null && portfolio[0].Annexures.Count > 0 && portfolio[0].ProposalTypeCode.Code != "F")
            {
                grpAG2.Visible = true;
                SubReport_A24.Report = new A24_AdditionalPolicyInfo(portfolio[0]);
            }
        }

        /// <summary>
        /// Sums FCCO_Premium over all report rows and, separately, Premium plus every loading's
        /// LoadingOfficePremium. It returns true only when the first sum is strictly smaller and
        /// the quote has no FCCO error. For example, FCCO texts "100.00" and "50.00" give 150,
        /// while premiums "120.00" with a 40 loading give 160, so the result is true; sums of 150
        /// and 150 give false.
        /// </summary>
        private bool FccoPremiumIsLower()
        {
            decimal standardCalc = default(decimal);
            decimal fcCalc = default(decimal);

            for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
            {
                // Premium texts were written with the "n" format, so Convert.ToDecimal parses them
                // back with the current culture. The format and the parse must see the same
                // culture, or the group separators will not round-trip.
                standardCalc += Convert.ToDecimal(CurrentQuote.ReportBenefits[i].FCCO_Premium);
            }

            for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
            {
                fcCalc += Convert.ToDecimal(CurrentQuote.ReportBenefits[i].Premium);
                // Loadings may be null or empty; in both cases only the base premium is added for
                // that row.
                if (CurrentQuote.ReportBenefits[i].Loadings != null && CurrentQuote.ReportBenefits[i].Loadings.Count > 0)
                {
                    for (int li = 0; li < CurrentQuote.ReportBenefits[i].Loadings.Count; li++)
                    {
                        fcCalc += Convert.ToDecimal(CurrentQuote.ReportBenefits[i].Loadings[li].LoadingOfficePremium);
                    }
                }
            }

            // The error flag overrides the comparison: with HasFccoError set the method returns
            // false whatever the sums are.
            if (standardCalc < fcCalc && !CurrentQuote.ProductRuleValues.HasFccoError)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This empty handler, and the two below it, is wired to an event in InitializeComponent.
        /// Removing a method means removing its handler line there as well.
        /// </summary>
        private void Section_A_ReportStart(object sender, EventArgs eArgs)
        {
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
        }

        private void grpAG1_Format(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.GroupFooter7.Height = 0F;
            this.GroupFooter7.Name = "GroupFooter7";
            this.GroupFooter7.Visible = false;
            // 
            // grpA51
            // 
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
            this.SubReport_A5_5.ReportName = "A5_2_DepPolicyBenefits";
            this.SubReport_A5_5.Top = 0F;
            this.SubReport_A5_5.Width = 8.4375F;
            // 
            // GroupFooter33
            // 
            this.GroupFooter33.Height = 0F;
            this.GroupFooter33.Name = "GroupFooter33";
            this.GroupFooter33.Visible = false;
            // 
            // grpA6
            // 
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
            this.GroupFooter9.Height = 0F;
            this.GroupFooter9.Name = "GroupFooter9";
            this.GroupFooter9.Visible = false;
            // 
            // grpA7
            // 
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
            this.GroupFooter10.Height = 0F;
            this.GroupFooter10.Name = "GroupFooter10";
            this.GroupFooter10.Visible = false;
            // 
            // grpA8
            // 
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
            this.GroupFooter11.Height = 0F;
            this.GroupFooter11.Name = "GroupFooter11";
            this.GroupFooter11.Visible = false;
            // 
            // grpA81
            // 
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
            this.GroupFooter12.Height = 0F;
            this.GroupFooter12.Name = "GroupFooter12";
            this.GroupFooter12.Visible = false;
            // 
            // grpA9
            // 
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
            this.GroupFooter13.Height = 0F;
            this.GroupFooter13.Name = "GroupFooter13";
            this.GroupFooter13.Visible = false;
            // 
            // grpA10
            // 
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
            this.GroupFooter14.Height = 0F;
            this.GroupFooter14.Name = "GroupFooter14";
            this.GroupFooter14.Visible = false;
            // 
            // grpA11
            // 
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
            this.GroupFooter15.Height = 0F;
            this.GroupFooter15.Name = "GroupFooter15";
            this.GroupFooter15.Visible = false;
            // 
            // grpA12
            // 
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
            this.GroupFooter16.Height = 0F;
            this.GroupFooter16.Name = "GroupFooter16";
            this.GroupFooter16.Visible = false;
            // 
            // grpA13
            // 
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
            this.GroupFooter17.Height = 0F;
            this.GroupFooter17.Name = "GroupFooter17";
            this.GroupFooter17.Visible = false;
            // 
            // grpA14
            // 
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
            this.GroupFooter18.Height = 0F;
            this.GroupFooter18.Name = "GroupFooter18";
            this.GroupFooter18.Visible = false;
            // 
            // grpA15
            // 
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
            this.GroupFooter19.Height = 0F;
            this.GroupFooter19.Name = "GroupFooter19";
            this.GroupFooter19.Visible = false;
            // 
            // grpA16
            // 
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
            this.GroupFooter20.Height = 0F;
            this.GroupFooter20.Name = "GroupFooter20";
            this.GroupFooter20.Visible = false;
            // 
            // grpA17
            // 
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
            this.GroupFooter21.Height = 0F;
            this.GroupFooter21.Name = "GroupFooter21";
            this.GroupFooter21.Visible = false;
            // 
            // grpA18
            // 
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
            this.GroupFooter22.Height = 0F;
            this.GroupFooter22.Name = "GroupFooter22";
            this.GroupFooter22.Visible = false;
            // 
            // grpA19
            // 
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
            this.GroupFooter23.Height = 0F;
            this.GroupFooter23.Name = "GroupFooter23";
            this.GroupFooter23.Visible = false;
            // 
            // grpA20
            // 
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
            this.GroupFooter24.Height = 0F;
            this.GroupFooter24.Name = "GroupFooter24";
            this.GroupFooter24.Visible = false;
            // 
            // grpA20_5
            // 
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
            this.GroupFooter25.Height = 0F;
            this.GroupFooter25.Name = "GroupFooter25";
            this.GroupFooter25.Visible = false;
            // 
            // grpA21
            // 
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
            this.GroupFooter26.Height = 0F;
            this.GroupFooter26.Name = "GroupFooter26";
            this.GroupFooter26.Visible = false;
            // 
            // grpA22
            // 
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
            this.grpAG1.Height = 0.25F;
            this.grpAG1.Name = "grpAG1";
            this.grpAG1.Visible = false;
            this.grpAG1.Format += new System.EventHandler(this.grpAG1_Format);
            // 
            // GroupFooter30
            // 
            this.GroupFooter30.Height = 0F;
            this.GroupFooter30.Name = "GroupFooter30";
            this.GroupFooter30.Visible = false;
            // 
            // grpAG5
            // 
            this.grpAG5.CanShrink = true;
            this.grpAG5.Height = 0.25F;
            this.grpAG5.Name = "grpAG5";
            this.grpAG5.Visible = false;
            // 
            // grpA25
            // 
            this.grpA25.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_A25});
            this.grpA25.Height = 0.25F;
            this.grpA25.Name = "grpA25";
            this.grpA25.Visible = false;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
                        "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Section_A_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Runs an ordered series of independent checks on CurrentQuote. Each matching check shows
        /// a group and assigns a new report object to its sub-report. Several checks write the same
        /// control, so a later match replaces an earlier one: SubReport_AA1, SubReport_A5_5,
        /// SubReport_A8, SubReport_A21, SubReport_A23 and SubReport_A24 all have more than one
        /// writer. Reordering checks therefore changes which report appears.
        /// </summary>
        public override void PopulateData()
        {
            // Future Choice quotes get the per-life, kid and parent tables first. Each Initialise
            // call runs before its report object is created, so the rows carry their Ids and the
            // option and loading lists are already filled when the sub-report is constructed.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoice)
            {
                // The first-life table is left out for proposal type "F", package "WMM" or
                // frequency "9". Any one of the three excludes it.
                if (CurrentQuote.Life1.Count > 0 && CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.PackageCode.Code != "WMM"
                    && CurrentQuote.FrequencyCode.Code != "9")
                {
                    InitialiseForLife1Benefits();
                    grpA1.Visible = true;
                    SubReport_A1.Report = new A1_Benefits(CurrentQuote, false);
                }

                if (CurrentQuote.IsSecondLife && CurrentQuote.Life2.Count > 0 && CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    InitialiseForLife2Benefits();
                    grpA2.Visible = true;
                    SubReport_A2.Report = new A2_Benefits(CurrentQuote, false);
                }

                // Kids are initialised before Parents here, the reverse of the portfolio path, so
                // kid rows take the lower benefitCounter Ids in this path.
                if (CurrentQuote.Kids.Count > 0 && CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    InitialiseForKidsBenefits();
                    grpA4.Visible = true;
                    SubReport_A4.Report = new A4_Benefits(CurrentQuote);
                }

                if (CurrentQuote.Parents.Count > 0 && CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    InitialiseForParentsBenefits();
                    grpA3.Visible = true;
                    SubReport_A3.Report = new A3_Benefits(CurrentQuote);
                }

                // A chain of exclusive choices on package code. The five listed codes fill the
                // policy-benefit rows and show A5; TAP in country "ZAF" shows the AA1 description;
                // DEP shows the A5_1 section. Any other package shows none of the three.
                if (CurrentQuote.PackageCode.Code == "EHP" ||
                    CurrentQuote.PackageCode.Code == "FHP" ||
                    CurrentQuote.PackageCode.Code == "SHP" ||
                    CurrentQuote.PackageCode.Code == "DHP" ||
                    CurrentQuote.PackageCode.Code == "NHP")
                {
                    InitialiseForPolicyBenefits();
                    grpA5.Visible = true;
                    SubReport_A5.Report = new A5_2_PolicyBenefits(CurrentQuote);
                }
                else if (CurrentQuote.PackageCode.Code == "TAP" && CurrentQuote.CountryCode.Code == "ZAF")
                {
                    grpAA1.Visible = true;
                    SubReport_AA1.Report = new AA1_PolicyDescription(CurrentQuote);
                }
                else if (CurrentQuote.PackageCode.Code == "DEP")
                {
                    grpA51.Visible = true;
                    SubReport_A5_1.Report = new A5_1_DepPolicyBenefits(CurrentQuote);
                }
            }

            // The FLIP-changes and conversion reports share SubReport_A5_5. When a type "F"
            // proposal also has converted policies, the conversions report assigned next replaces
            // the FLIP one.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                grpA55.Visible = true;
                SubReport_A5_5.Report = new A5_4_FLIPChanges(CurrentQuote);
            }

            if (CurrentQuote.ConvertedPolicies.Count > 0)
            {
                grpA55.Visible = true;
                SubReport_A5_5.Report = new A5_5_Conversions(CurrentQuote);
            }

            // The retirement table appears only for the three listed package groups and only when
            // the company code is not "0". The explicit hides repeat the designer default and keep
            // the group hidden in every other case.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoice)
            {
                if (CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "GURA" || CurrentQuote.PackageGroupCode == "G4F")
                {
                    if (CurrentQuote.CompanyCode.Code != "0")
                    {
                        // Fills RetirementBenefitList on the quote before the A6 report object is
                        // built from it.
                        InitialiseForIllustrativeRetirementValues();
                        grpA6.Visible = true;
                        SubReport_A6.Report = new A6_IllustrativeRetirementValues(CurrentQuote);
                    }
                    else
                    {
                        grpA6.Visible = false;
                    }
                }
                else
                {
                    grpA6.Visible = false;
                }
            }

            if (CurrentQuote.PackageCode.Code == "IPI")
            {
                grpA7.Visible = true;
                SubReport_A7.Report = new A7_InvestmentDetails(CurrentQuote);
            }

            // Annuity quotes show exactly one annuity section: package ILA takes A81, and every
            // other annuity package takes A8.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoiceAnnuity)
            {
                if (CurrentQuote.PackageCode.Code == "ILA")
                {
                    grpA81.Visible = true;
                    SubReport_A81.Report = new A8_1_AnnuityDetails(CurrentQuote);
                }
                else
                {
                    grpA8.Visible = true;
                    SubReport_A8.Report = new A8_AnnuityDetails(CurrentQuote);
                }
            }

            // Investment quotes get A21 and A8 here. The later A21 check skips the investment
            // form, so this A21 report is not replaced there.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoiceInvestment)
            {
                grpA21.Visible = true;
                SubReport_A21.Report = new A21_PolicyDetails(CurrentQuote);

                grpA8.Visible = true;
                SubReport_A8.Report = new A8_AnnuityDetails(CurrentQuote);
            }

            // The three listed package codes turn on four sections together. The class N or P
            // check below can still replace the AA1 report with the investment-plan one.
            if (CurrentQuote.PackageCode.Code == "CPP" ||
                CurrentQuote.PackageCode.Code == "CPC" ||
                CurrentQuote.PackageCode.Code == "CPV")
            {
                grpAA1.Visible = true;
                SubReport_AA1.Report = new AA1_PolicyDescription(CurrentQuote);

                grpA10.Visible = true;
                SubReport_A10.Report = new A10_PolicyDetails(CurrentQuote);

                grpA11.Visible = true;
                SubReport_A11.Report = new A11_LifeCoverBenefits(CurrentQuote);

                grpA12.Visible = true;
                SubReport_A12.Report = new A12_AnnuityBenefits(CurrentQuote);
            }

            // Classes N and P always use AA2 in the AA1 slot, overriding any AA1 description
            // assigned above for the same quote.
            if (CurrentQuote.PackageClass.Code == "N" || CurrentQuote.PackageClass.Code == "P")
            {
                grpAA1.Visible = true;
                SubReport_AA1.Report = new AA2_FutureChoiceInvestmentPlan(CurrentQuote);
            }

            // processHD starts true, and each check that follows can only turn it off. The
            // maturity-values table is shown only when no exclusion matched.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoice)
            {
                bool processHD = true;

                // Excludes a fixed set of package groups and package codes. Most of these package
                // codes are the ones that get the basic-investment table A15 further down.
                if (CurrentQuote.PackageGroupCode == "GH1" || CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "GURA" ||
                    CurrentQuote.PackageGroupCode == "GURO" || CurrentQuote.PackageCode.Code == "MWP" || CurrentQuote.PackageCode.Code == "DCP" ||
                    CurrentQuote.PackageCode.Code == "SWC" ||
                    CurrentQuote.PackageCode.Code == "ECP" || CurrentQuote.PackageCode.Code == "FEP" || CurrentQuote.PackageCode.Code == "FCP" ||
                    CurrentQuote.PackageCode.Code == "SWB" ||
                    CurrentQuote.PackageCode.Code == "EPA" || CurrentQuote.PackageCode.Code == "EPB" || CurrentQuote.PackageCode.Code == "EPS")
                {
                    processHD = false;
                }

                if (CurrentQuote.PackageGroupCode == "GL1" || CurrentQuote.PackageGroupCode == "GJ1")
                {
                    // String.Contains is ordinal and case-sensitive, so the brand name must
                    // contain the words exactly as written. A null PersonalBrandName would throw
                    // here for groups GL1 and GJ1.
                    if (CurrentQuote.PersonalBrandName.Contains("Compulsory") || CurrentQuote.PersonalBrandName.Contains("Verpligte"))
                    {
                        processHD = false;
                    }
                }

                if (CurrentQuote.PackageCode.Code == "F1" || CurrentQuote.PackageCode.Code == "F2" || CurrentQuote.PackageCode.Code == "F3")
                {
                    processHD = false;
                }

                // Applies only when the basic benefit's term is 1199 months, the value the row
                // builder treats as whole of life.
                if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199 && CurrentQuote.PackageGroupCode == "G7E")
                {
                    if (CurrentQuote.PackageCode.Code == "F1" || CurrentQuote.PackageCode.Code == "F2" || CurrentQuote.PackageCode.Code == "F3")
                    {
                        if (CurrentQuote.ProposalTypeCode.Code == "F")
                        {
                            processHD = false;
                        }
                    }
                }

                if (CurrentQuote.ProposalTypeCode.Code == "F" && CurrentQuote.TypeCode.Code == "E" && CurrentQuote.PackageCode.Code == "TAP")
                {
                    processHD = false;
                }

                // Company code "0" suppresses this table, and the retirement, cash-withdrawal,
                // basic-investment and end-value tables as well.
                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    processHD = false;
                }

                if (processHD)
                {
                    grpA13.Visible = true; // Illustrative maturity values table
                    SubReport_A13.Report = new A13_IllustrativeMaturityValues(CurrentQuote);
                }
            }

            // Data.BenefitPresent decides whether the quote has an RC benefit, and the loop then
            // takes the first one. The cash-withdrawal table needs that benefit's term to exceed
            // five whole years. With integer division, 72 months gives 6 and shows the table,
            // while 71 months gives 5 and does not.
            if (DalroRel.Reports.Util.Data.BenefitPresent(CurrentQuote, "RC") && CurrentQuote.CompanyCode.Code != "0")
            {
                Benefit benefit = null;

                for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
                {
                    if (CurrentQuote.Benefits[i].BenefitCode.Code == "RC")
                    {
                        benefit = CurrentQuote.Benefits[i];
                        break;
                    }
                }

                // The null check covers the case where BenefitPresent reports RC but the loop
                // finds no benefit with that code.
                if (benefit != null && benefit.BenefitTerm / 12 > 5)
                {
                    grpA14.Visible = true;
                    SubReport_A14.Report = new A14_IllustrativeCashWithdrawel(CurrentQuote);
                }
            }

            // The ten package codes listed here get the basic-investment table, unless the company
            // code is "0".
            if (CurrentQuote.PackageCode.Code == "MWP" ||
                CurrentQuote.PackageCode.Code == "DCP" ||
                CurrentQuote.PackageCode.Code == "SWC" ||
                CurrentQuote.PackageCode.Code == "ECP" ||
                CurrentQuote.PackageCode.Code == "FCP" ||
                CurrentQuote.PackageCode.Code == "FEP" ||
                CurrentQuote.PackageCode.Code == "SWB" ||
                CurrentQuote.PackageCode.Code == "EPA" ||
                CurrentQuote.PackageCode.Code == "EPB" ||
                CurrentQuote.PackageCode.Code == "EPS")
            {
                if (CurrentQuote.CompanyCode.Code != "0")
                {
                    grpA15.Visible = true;
                    SubReport_A15.Report = new A15_IllustrativeBasicInvestment(CurrentQuote);
                }
            }

            if (CurrentQuote.PackageCode.Code == "F1" || CurrentQuote.PackageCode.Code == "F2" || CurrentQuote.PackageCode.Code == "F3")
            {
                if (CurrentQuote.CompanyCode.Code != "0")
                {
                    grpA18.Visible = true;
                    SubReport_A18.Report = new A18_IllustrativeValuesAtEnd(CurrentQuote);
                }
            }

            // Every TAP package gets the cash-values table, whatever its form type or country.
            if (CurrentQuote.PackageCode.Code == "TAP")
            {
                grpA17.Visible = true;
                SubReport_A17.Report = new A17_IllustrativeCashValues(CurrentQuote);
            }

            // G7E Future Choice quotes get the life-cover values table unless the basic benefit's
            // level-of-cover code is "P".
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoice && CurrentQuote.PackageGroupCode == "G7E" &&
                CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code != "P")
            {
                grpA19.Visible = true;
                SubReport_A19.Report = new A19_IllustrativeLifeCoverValues(CurrentQuote);
            }

            if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
            {
                if (CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    grpA20.Visible = true;
                    SubReport_A20.Report = new A20_SpecialFeatures(CurrentQuote);
                }
            }

            // grpA20_5 is the one header the designer leaves visible. Its report is assigned for
            // every package except FCE, FCR and FCS, and its visibility is not changed here.
            if (CurrentQuote.PackageCode.Code != "FCE" && CurrentQuote.PackageCode.Code != "FCR" && CurrentQuote.PackageCode.Code != "FCS")
            {
                SubReport_A20_5.Report = new A20_5_Guarantees(CurrentQuote);
            }

            // Shows policy details for every quote except type "F" proposals, the investment form,
            // which is handled above, and class "O". Class "P" uses the A21_5 layout in place of
            // A21.
            if (CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.QuoteFormType != QuoteFormType.FutureChoiceInvestment &&
                CurrentQuote.PackageClass.Code != "O")
            {
                grpA21.Visible = true;

                if (CurrentQuote.PackageClass.Code != "P")
                {
                    SubReport_A21.Report = new A21_PolicyDetails(CurrentQuote);
                }
                else
                {
                    SubReport_A21.Report = new A21_5_PolicyDetails(CurrentQuote);
                }
            }

            // The premium section depends on the form type. Future Choice excludes class "P", the
            // CPO form excludes class "O", and both exclude type "F" proposals.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoice)
            {
                if (CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.PackageClass.Code != "P")
                {
                    grpA22.Visible = true;
                    SubReport_A22.Report = new A22_PremiumDetails(CurrentQuote);
                }
            }
            else if (CurrentQuote.QuoteFormType == QuoteFormType.CpoQuote)
            {
                if (CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.PackageClass.Code != "O")
                {
                    grpA22.Visible = true;
                    SubReport_A22.Report = new A22_PremiumDetails(CurrentQuote);
                }
            }

            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoice)
            {
                // For Future Choice, the commission section needs a payment basis other than "04"
                // and a class other than "P". It is also dropped for type "F" proposals whose
                // reinvested percentage is zero or less. For example, type "F" with 0 percent
                // reinvested hides it, and type "F" with 10 percent shows it.
                if (CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" &&
                    !(CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage <= 0 &&
                      CurrentQuote.ProposalTypeCode.Code == "F") && CurrentQuote.PackageClass.Code != "P")
                {
                    grpA23.Visible = true;
                    SubReport_A23.Report = new A23_CommissionDetails(CurrentQuote);
                }
            }
            else if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoiceInvestment && CurrentQuote.QuoteStatus != StatusTypes.DLI)
            {
                grpA23.Visible = true;
                SubReport_A23.Report = new A23_CommissionDetails(CurrentQuote);
            }
            else if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoiceAnnuity)
            {
                grpA23.Visible = true;
                SubReport_A23.Report = new A23_CommissionDetails(CurrentQuote);
            }
            else if (CurrentQuote.QuoteFormType == QuoteFormType.CpoQuote && CurrentQuote.PackageClass.Code != "O")
            {
                grpA23.Visible = true;
                SubReport_A23.Report = new A23_CommissionDetails(CurrentQuote);
            }

            // Class "O" always ends with the CPO policy-details report in the A23 slot, replacing
            // any commission report assigned above.
            if (CurrentQuote.PackageClass.Code == "O")
            {
                grpA23.Visible = true;
                SubReport_A23.Report = new A23_5_PolicyDetailsCPO(CurrentQuote);
            }

            // For Future Choice and investment quotes, annexures show both grpAG2 and grpA24 and
            // fill SubReport_A24. The null check guards Annexures before Count is read.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoice || CurrentQuote.QuoteFormType == QuoteFormType.FutureChoiceInvestment)
            {
                if (CurrentQuote.Annexures != null && CurrentQuote.Annexures.Count > 0 && CurrentQuote.PackageClass.Code != "P" &&
                    CurrentQuote.ProposalTypeCode.Code != "F")
                {
                    grpAG2.Visible = true;
                    grpA24.Visible = true;
                    SubReport_A24.Report = new A24_AdditionalPolicyInfo(CurrentQuote);
                }
            }

            // For annuity quotes outside groups GJ1 and GL1, Annexures is read without a null
            // check, so it must be non-null here. This branch shows grpAG2 and assigns the A24
            // report.
            if (CurrentQuote.QuoteFormType == QuoteFormType.FutureChoiceAnnuity && CurrentQuote.PackageGroupCode != "GJ1" &&
                CurrentQuote.PackageGroupCode != "GL1")
            {
                if (CurrentQuote.Annexures.Count > 0)
                {
                    grpAG2.Visible = true;
                    SubReport_A24.Report = new A24_AdditionalPolicyInfo(CurrentQuote);
                }
            }

            // CPO quotes with annexures fill the A24 slot unless their package is CPP, CPC or CPV.
            // Annexures must be non-null for CPO quotes.
            if (CurrentQuote.QuoteFormType == QuoteFormType.CpoQuote && CurrentQuote.Annexures.Count > 0 && CurrentQuote.PackageCode.Code != "CPP" &&
                CurrentQuote.PackageCode.Code != "CPC" && CurrentQuote.PackageCode.Code != "CPV")
            {
                grpAG2.Visible = true;
                SubReport_A24.Report = new A24_AdditionalPolicyInfo(CurrentQuote);
            }

            // The critical-illness disclosure is added once, on the first benefit with code DD;
            // the break stops the search so later DD benefits change nothing.
            foreach (Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == "DD")
                {
                    grpA25.Visible = true;
                    SubReport_A25.Report = new A25_CriticalIllnessBenefitDisclosure(CurrentQuote);
                    break;
                }
            }

            // Classes N and P get the fund information section, and class "P" alone also gets the
            // financial-adviser section below.
            if (CurrentQuote.PackageClass.Code == "N" || CurrentQuote.PackageClass.Code == "P")
            {
                grpA26.Visible = true;
                SubReport_A26.Report = new A26_InvestmentFundInfo(CurrentQuote);
            }

            if (CurrentQuote.PackageClass.Code == "P")
            {
                grpA27.Visible = true;
                SubReport_A27.Report = new A27_FinancialAdviserServices(CurrentQuote);
            }
        }

        /// <summary>
        /// Rebuilds CurrentQuote.ReportBenefits with one candidate row per benefit client detail.
        /// It maps the source code to a report code, picks the life group, formats term, premium
        /// and sum assured as text, and attaches loadings. It then drops rows that have no report
        /// code, repeat an allowed-once kind, belong to no qualifying life, or sit in package group
        /// G7D or GURA. Afterwards it adds rider premiums for class L, recomputes IsSecondLife and
        /// hands the quote to Data.ParseBenefits.
        /// </summary>
        private void CreateReportBenefits()
        {
            // Reused after the main loop as the "any Life2 row" result, so its value at that point
            // comes from the later scan, not from the last detail.
            bool addBenefit = false;
            // One flag per allowed-once row kind: FP for wpDdFcCreated, the kid rows MM, HC and KV
            // for the next three, and Level2 for fcppCreated. Each flag lets the first row of its
            // kind through and drops the rest.
            bool wpDdFcCreated = false;
            bool wpPvFcCreated = false;
            bool fcppPvFcCreated = false;
            bool rbFcHCCreated = false;
            bool fcppCreated = false;
            // Premium and guaranteed-term premium of the RB benefit, added to the Level2 row after
            // the loop. They stay 0 unless the class is L and the company code is not "0".
            decimal riderPremium = default(decimal);
            decimal riderGuaranteedTermOfficePremium = default(decimal);

            // Clearing first lets the portfolio path call this once per quote without piling rows
            // from earlier calls onto the same list.
            CurrentQuote.ReportBenefits.Clear();
            MakeClientBenefitList();

            for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
            {
                // When several RB benefits exist, the last one in Benefits order supplies the
                // rider amounts.
                if (CurrentQuote.Benefits[i].BenefitCode.Code == "RB" && CurrentQuote.PackageClass.Code == "L" && CurrentQuote.CompanyCode.Code != "0")
                {
                    riderPremium = CurrentQuote.Benefits[i].OfficePremium;
                    riderGuaranteedTermOfficePremium = CurrentQuote.Benefits[i].GuaranteedTemOfficePremiumAmount;
                }

                // A benefit with no client details produces no rows at all; one with three details
                // produces three candidate rows.
                foreach (ClientBenefitDetail detail in CurrentQuote.Benefits[i].ClientBenefitDetails)
                {
                    ReportBenefit rBenefit = new ReportBenefit();
                    Benefit currentBenefit = CurrentQuote.Benefits[i];
                    ClientBenefitDetail currentDetail = detail;

                    // OldBenefitCode keeps the source code, because BenefitCode below is replaced
                    // by the mapped report code.
                    rBenefit.OldBenefitCode = CurrentQuote.Benefits[i].BenefitCode;
                    // This figure uses the default ToString format, not "n". For class L the
                    // Level2 row's value is parsed and reformatted with "n" after the loop.
                    rBenefit.GuaranteedTermOfficePremium = CurrentQuote.Benefits[i].GuaranteedTemOfficePremiumAmount.ToString();
                    rBenefit.FCCO_Premium = CurrentQuote.Benefits[i].FCCO_OfficePremium.ToString("n");
                    rBenefit.FCCO_SumAssured = CurrentQuote.Benefits[i].FCCO_GuaranteedTermOfficePremiumAmount.ToString("n");

                    string benefitCode = currentBenefit.BenefitCode.Code;
                    string takenonCode = "";

                    // With no taken-on benefit the code stays empty, so none of the taken-on cases
                    // in the inner switches match and their default branch leaves the parsed code
                    // unchanged.
                    if (currentBenefit.TakenOnCode != null)
                    {
                        takenonCode = currentBenefit.TakenOnCode.Code;
                    }

                    if (currentDetail.ProductRelationCode.Code == "V01")
                    {
                        rBenefit.BenefitLife = BenefitLives.Life1;
                    }
                    else if (currentDetail.ProductRelationCode.Code == "V02")
                    {
                        rBenefit.BenefitLife = BenefitLives.Life2;
                    }
                    else if (currentDetail.ProductRelationCode.Code.Substring(0, 1) == "M01".Substring(0, 1) || benefitCode == "KV")
                    {
                        rBenefit.BenefitLife = BenefitLives.Kids;
                    }
                    else if (currentDetail.ProductRelationCode.Code.Substring(0, 1) == "I01".Substring(0, 1) || benefitCode == "FP")
                    {
                        rBenefit.BenefitLife = BenefitLives.Parents;
                    }
                    else
                    {
                        rBenefit.BenefitLife = BenefitLives.None;
                    }

                    rBenefit.Option1 = false;
                    rBenefit.Option2 = 0;

                    bool covers_hd = false;
                    bool covers_mf = false;
                    decimal mfPremium = 0.0M;
                    decimal hdPremium = 0.0M;
                    decimal premium = 0.0M;

                    // DTExists scans the whole benefit list and gives the same answer for every
                    // detail; it is true only when a DT benefit exists and the frequency code is
                    // not "9".
                    bool addDT = DTExists();

                    // The source code becomes a report code only when it exactly matches an enum
                    // member name, case included. Any other code gets None, and a row that is
                    // still None after the switch is dropped.
                    if (Array.Find(System.Enum.GetNames(typeof(BenefitReportCodes)), (s) => s == currentBenefit.BenefitCode.Code) != null)
                    {
                        rBenefit.BenefitCode = (BenefitReportCodes)System.Enum.Parse(typeof(BenefitReportCodes), currentBenefit.BenefitCode.Code);
                    }
                    else
                    {
                        rBenefit.BenefitCode = BenefitReportCodes.None;
                    }

                    rBenefit.Description = currentBenefit.BenefitCode.Text;

                    // The switch overrides the parsed code for codes whose report code depends on
                    // the taken-on benefit, the life group or a DT benefit. It also collects the
                    // option counts and kid premiums used later. Codes with no case keep their
                    // parsed report code.
                    switch (benefitCode)
                    {
                        // Basic-benefit codes become Level2 only when no DT benefit exists. With
                        // DT present, these keep their parsed code and the DT row below becomes
                        // Level2.
                        case "A1":
                        case "D1":
                        case "K1":
                        case "N1":
                        case "51":
                        case "61":
                        case "4Q":
                        case "4R":
                        case "4T":
                        // LV: the basic benefit of the stand-in's Dynamic Life, Future Choice and annuity packages
                        case "LV":
                        // L1 and FU: the basic benefits of the stand-in's Term Assurance and FCIP
                        case "L1":
                        case "FU":
                            if (!addDT)
                            {
                                rBenefit.BenefitCode = BenefitReportCodes.Level2;
                            }

                            break;

                        // DT, C1 and Q1 are always the Level2 row. Only the first Level2 row
                        // survives the dedupe further down.
                        case "DT":
                        case "C1":
                        case "Q1":
                            rBenefit.BenefitCode = BenefitReportCodes.Level2;
                            break;

                        // OA maps to OA when taken on one of the listed basic codes, and to OC
                        // when taken on CB. Any other taken-on code keeps the parsed report code.
                        case "OA":

                            switch (takenonCode)
                            {
                                case "A1":
                                case "C1":
                                case "D1":
                                case "K1":
                                case "N1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4R":
                                case "4T":
                                    rBenefit.BenefitCode = BenefitReportCodes.OA;
                                    break;

                                case "CB":
                                    rBenefit.BenefitCode = BenefitReportCodes.OC;
                                    break;

                                default:
                                    break;
                            }

                            break;

                        case "EF":

                            // EF is remapped to EG only in package group GR2 and only when taken
                            // on a listed basic code. In every other case it keeps its parsed
                            // code.
                            if (CurrentQuote.PackageGroupCode == "GR2")
                            {
                                switch (takenonCode)
                                {
                                    case "A1":
                                    case "C1":
                                    case "D1":
                                    case "K1":
                                    case "N1":
                                    case "Q1":
                                    case "51":
                                    case "61":
                                    case "4R":
                                    case "4T":
                                        rBenefit.BenefitCode = BenefitReportCodes.EG;
                                        break;

                                    default:
                                        break;
                                }
                            }

                            break;

                        // OL maps to OL for the listed basic taken-on codes and to OD when taken
                        // on CB.
                        case "OL":

                            switch (takenonCode)
                            {
                                case "A1":
                                case "C1":
                                case "D1":
                                case "K1":
                                case "N1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4R":
                                case "4T":
                                    rBenefit.BenefitCode = BenefitReportCodes.OL;
                                    break;

                                case "CB":
                                    rBenefit.BenefitCode = BenefitReportCodes.OD;
                                    break;
                                default:
                                    break;
                            }

                            break;

                        // DO maps to DO for basic taken-on codes and to OE for CB. When taken on
                        // FB it maps to OG or OI by life, and a row that is on neither main life
                        // keeps its parsed code.
                        case "DO":

                            switch (takenonCode)
                            {
                                case "A1":
                                case "C1":
                                case "D1":
                                case "K1":
                                case "N1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4R":
                                case "4T":
                                    rBenefit.BenefitCode = BenefitReportCodes.DO;
                                    break;

                                case "CB":
                                    rBenefit.BenefitCode = BenefitReportCodes.OE;
                                    break;

                                case "FB":

                                    if (rBenefit.BenefitLife == BenefitLives.Life1)
                                    {
                                        rBenefit.BenefitCode = BenefitReportCodes.OG;
                                    }
                                    else if (rBenefit.BenefitLife == BenefitLives.Life2)
                                    {
                                        rBenefit.BenefitCode = BenefitReportCodes.OI;
                                    }

                                    break;

                                default:
                                    break;
                            }

                            break;

                        // DD and DDE map to DD for basic taken-on codes and to OF for CB.
                        case "DD":
                        case "DDE":

                            switch (takenonCode)
                            {
                                case "A1":
                                case "C1":
                                case "D1":
                                case "K1":
                                case "N1":
                                case "Q1":
                                case "51":
                                case "61":
                                case "4R":
                                case "4T":
                                    rBenefit.BenefitCode = BenefitReportCodes.DD;
                                    break;

                                case "CB":
                                    rBenefit.BenefitCode = BenefitReportCodes.OF;
                                    break;

                                default:
                                    break;
                            }

                            break;

                        case "GVE":
                            rBenefit.BenefitCode = BenefitReportCodes.DE;
                            break;

                        // For MM, Option2 becomes the benefit's NumberOfChildren, but only when
                        // the benefit has at least two client details. Both branches read the same
                        // value, because Benefits[i] is currentBenefit. With a single detail the
                        // loop never runs and Option2 stays 0.
                        case "MM":
                            {
                                int k;
                                rBenefit.Option1 = false;

                        for (k = 1; k < currentBenefit.ClientBenefitDetails.Count; k++)
                        {
                            if (currentBenefit.ClientBenefitDetails[k].ProductRelationCode.Code.Substring(0, 1) == "M01".Substring(0, 1))
                            {
                                rBenefit.Option2 = CurrentQuote.Benefits[i].NumberOfChildren;
                                break;
                            }
                            else
                            {
                                rBenefit.Option2 = currentBenefit.NumberOfChildren;
                            }
                        }

                        // Starting at index 1 skips the first detail. Option1 becomes true if any
                        // later detail is the second life, and mfPremium sums the premiums of
                        // later details whose code starts with M. For example, details V01, M01 at
                        // 100 and M02 at 50 give mfPremium 150 and Option1 false.
                        for (k = 1; k < currentBenefit.ClientBenefitDetails.Count; k++)
                        {
                                if (currentBenefit.ClientBenefitDetails[k].ProductRelationCode.Code == "V02")
                                {
                                    rBenefit.Option1 = true;
                                }

                                if (currentBenefit.ClientBenefitDetails[k].ProductRelationCode.Code.Substring(0, 1) == "M01".Substring(0, 1))
                                {
                                    mfPremium += currentBenefit.ClientBenefitDetails[k].Premium;
                                }
                            }
                        }

                        break;
                    // HC follows the MM pattern for Option2, Option1 and the summed kid premium,
                    // here hdPremium. It also records the waiting period text.
                    case "HC":
                        {
                            int k;
                            rBenefit.Option1 = false;

                            for (k = 1; k < currentBenefit.ClientBenefitDetails.Count; k++)
                            {
                                if (currentBenefit.ClientBenefitDetails[k].ProductRelationCode.Code.Substring(0, 1) == "M01".Substring(0, 1))
                                {
                                    rBenefit.Option2 = CurrentQuote.Benefits[i].NumberOfChildren;
                                    break;
                                }
                                else
                                {
                                    rBenefit.Option2 = currentBenefit.NumberOfChildren;
                                }
                            }

                            // The waiting period text is passed through Data.ConvertString. A
                            // non-empty result later becomes a waiting-period option line for this
                            // row.
                            rBenefit.WaitingPeriod = DalroRel.Reports.Util.Data.ConvertString(currentBenefit.BenefitWaitingPeriodCode.Text);

                            for (k = 1; k < currentBenefit.ClientBenefitDetails.Count; k++)
                            {
                                if (currentBenefit.ClientBenefitDetails[k].ProductRelationCode.Code == "V02")
                                {
                                    rBenefit.Option1 = true;
                                }

                                if (currentBenefit.ClientBenefitDetails[k].ProductRelationCode.Code.Substring(0, 1) == "M01".Substring(0, 1))
                                {
                                    hdPremium += currentBenefit.ClientBenefitDetails[k].Premium;
                                }
                            }

                            // covers_hd is set only when HC matched a report code, and it decides
                            // whether the AIDS-cover answer is recorded below.
                            if (rBenefit.BenefitCode != BenefitReportCodes.None)
                            {
                                covers_hd = true;
                            }
                        }

                        break;
                    // ET rows carry the benefit's NumberOfChildren in Option2.
                    case "ET":
                        rBenefit.Option2 = currentBenefit.NumberOfChildren;
                        break;

                    // LP and FB rows take a life-specific code: WO or WP for LP, and WQ or WS for
                    // FB. Rows on neither main life keep the parsed code.
                    case "LP":

                        if (rBenefit.BenefitLife == BenefitLives.Life1)
                        {
                            rBenefit.BenefitCode = BenefitReportCodes.WO;
                        }
                        else if (rBenefit.BenefitLife == BenefitLives.Life2)
                        {
                            rBenefit.BenefitCode = BenefitReportCodes.WP;
                        }

                        break;

                    case "FB":

                        if (rBenefit.BenefitLife == BenefitLives.Life1)
                        {
                            rBenefit.BenefitCode = BenefitReportCodes.WQ;
                        }
                        else if (rBenefit.BenefitLife == BenefitLives.Life2)
                        {
                            rBenefit.BenefitCode = BenefitReportCodes.WS;
                        }

                        break;

                    // PV maps by taken-on code. Basic codes give WY or WZ by life; FB gives WT; RC
                    // gives WX. Both FB and RC also copy the after-claim AIM flag into Option1.
                    case "PV":

                        switch (takenonCode)
                        {
                            case "A1":
                            case "C1":
                            case "D1":
                            case "K1":
                            case "N1":
                            case "Q1":
                            case "51":
                            case "61":
                            case "4R":
                            case "4T":

                                if (rBenefit.BenefitLife == BenefitLives.Life1)
                                {
                                    rBenefit.BenefitCode = BenefitReportCodes.WY;
                                }
                                else if (rBenefit.BenefitLife == BenefitLives.Life2)
                                {
                                    rBenefit.BenefitCode = BenefitReportCodes.WZ;
                                }

                                break;

                            case "FB":
                                rBenefit.BenefitCode = BenefitReportCodes.WT;
                                rBenefit.Option1 = currentBenefit.IsAfterClaimAIMOption;
                                break;

                            case "RC":
                                rBenefit.BenefitCode = BenefitReportCodes.WX;
                                rBenefit.Option1 = currentBenefit.IsAfterClaimAIMOption;
                                break;
                        }

                        // covers_mf decides whether the AIM-after-claim answer is recorded below;
                        // it is set only when PV or OB ends with a report code.
                        if (rBenefit.BenefitCode != BenefitReportCodes.None)
                        {
                            covers_mf = true;
                        }

                        break;

                    // KV rows carry NumberOfOthers in Option2, which InitialiseForKidsBenefits
                    // turns into the count of other children.
                    case "KV":
                        rBenefit.Option2 = currentBenefit.NumberOfOthers;
                        break;

                    // FP counts parents from NumberOfParents when it is positive, and otherwise
                    // from the number of client details. For example, 0 parents with two details
                    // gives 2.
                    case "FP":
                        if (currentBenefit.NumberOfParents > 0)
                        {
                            rBenefit.Option2 = currentBenefit.NumberOfParents;
                        }
                        else
                        {
                            rBenefit.Option2 = currentBenefit.ClientBenefitDetails.Count;
                        }
                        break;

                    // OB maps to WW for Life1 or WV for Life2 and always copies the AIM flag. It
                    // sets covers_mf only when one of the two mappings applied.
                    case "OB":
                        if (rBenefit.BenefitLife == BenefitLives.Life1)
                        {
                            rBenefit.BenefitCode = BenefitReportCodes.WW;
                        }
                        else if (rBenefit.BenefitLife == BenefitLives.Life2)
                        {
                            rBenefit.BenefitCode = BenefitReportCodes.WV;
                        }

                        rBenefit.Option1 = currentBenefit.IsAfterClaimAIMOption;

                        if (rBenefit.BenefitCode != BenefitReportCodes.None)
                        {
                            covers_mf = true;
                        }

                        break;
                }

                    // The Level2 description depends on the quote. A basic benefit whose level
                    // code is "P" gives the investment text, the TAP package gives the life-cover
                    // text, and any class other than L gives the combined text; class L keeps the
                    // source text. Benefits[0] is read, so this assumes the first benefit is the
                    // basic one.
                    if (rBenefit.BenefitCode == BenefitReportCodes.Level2)
                    {
                        if (CurrentQuote.Benefits[0].LevelOfLifeCoverCode.Code == "P")
                        {
                            rBenefit.Description = ReportsRes.Shell_BasicInvestment;
                        }
                        else if (CurrentQuote.PackageCode.Code == "TAP")
                        {
                            rBenefit.Description = ReportsRes.Shell_BasicLifeCover;
                        }
                        else if (CurrentQuote.PackageClass.Code != "L")
                        {
                            rBenefit.Description = ReportsRes.Shell_BasicInvestmentAndLifeCover;
                        }
                    }

                    string premstr = "";
                    int term = 0;

                // Class L takes the term from BenefitTerm and every other class from PremiumTerm,
                // both in months and divided with integer division. For example, 240 months gives
                // 20 and 11 months gives 0.
                if (CurrentQuote.PackageClass.Code == "L")
                {
                    term = currentBenefit.BenefitTerm / 12;
                }
                else
                {
                    term = currentBenefit.PremiumTerm / 12;
                }

                // A BenefitTerm of 1199 prints the Life text whatever the class. A whole-year
                // count of 0 prints "-", and any other count prints the number.
                if (currentBenefit.BenefitTerm == 1199)
                {
                    premstr = ReportsRes.Shell_Life;
                }
                else if (term == 0)
                {
                        premstr = "-";
                    }
                    else
                    {
                        premstr = term.ToString();
                    }

                    rBenefit.Term = premstr;

                    // The premium depends on the kind of row. KV and FP rows take the benefit's
                    // office premium, kid HC and MM rows take the summed kid premiums, and all
                    // other rows take this detail's own premium.
                    if (rBenefit.BenefitLife != BenefitLives.Life1 && rBenefit.BenefitCode == BenefitReportCodes.ET)
                    {
                        rBenefit.Premium = "";
                    }
                    else if (rBenefit.BenefitCode == BenefitReportCodes.KV || rBenefit.BenefitCode == BenefitReportCodes.FP)
                    {
                        premium = currentBenefit.OfficePremium;
                    }
                    else if (rBenefit.BenefitLife == BenefitLives.Kids && rBenefit.BenefitCode == BenefitReportCodes.HC)
                    {
                        premium = hdPremium;
                    }
                    else if (rBenefit.BenefitLife == BenefitLives.Kids && rBenefit.BenefitCode == BenefitReportCodes.MM)
                    {
                        premium = mfPremium;
                    }
                    else
                    {
                        premium = detail.Premium;
                    }

                    // Premium text uses the "n" format, which FccoPremiumIsLower and the class L
                    // rider step parse back with Convert.ToDecimal.
                    rBenefit.Premium = premium.ToString("n");
                    // The premium variable is reused here for the sum insured. For WU rows the
                    // detail premium is shown in its place.
                    premium = currentBenefit.SumInsured;

                    if (rBenefit.BenefitCode == BenefitReportCodes.WU)
                    {
                        premium = detail.Premium;
                    }

                    rBenefit.SumAssured = premium.ToString("n");

                    // The lump sum comes from the basic benefit and is shown only on the Level2
                    // row when it is positive; every other row gets an empty string.
                    premium = CurrentQuote.Benefits.BasicBenefit.LumpsumSumInsured;

                    if (premium > 0 && rBenefit.BenefitCode == BenefitReportCodes.Level2)
                    {
                        rBenefit.SumAssuredLumpsum = premium.ToString("n");
                    }
                    else
                    {
                        rBenefit.SumAssuredLumpsum = "";
                    }

                    // The answer starts Unanswered, so rows without covers_mf record no
                    // AIM-after-claim choice and get no AIM option line later.
                    Response option1 = Response.Unanswered;

                    if (covers_mf)
                    {
                        if (currentBenefit.IsAfterClaimAIMOption)
                        {
                            option1 = Response.Yes;
                        }
                        else
                        {
                            option1 = Response.No;
                        }
                    }

                    rBenefit.AimAfterClaim = option1;

                    option1 = Response.Unanswered;

                    if (covers_hd)
                    {
                        if (currentBenefit.HasAidsCoverOnBenefit)
                        {
                            option1 = Response.Yes;
                        }
                        else
                        {
                            option1 = Response.No;
                    }
                    }

                    // Company code "2" never records an AIDS-cover answer. The other companies
                    // record it only for HC rows, through covers_hd.
                    if (CurrentQuote.CompanyCode.Code == "2")
                    {
                        rBenefit.CoversAids = Response.Unanswered;
                    }
                    else
                    {
                        rBenefit.CoversAids = option1;
                    }

                    rBenefit.ShowTerm = true;
                    rBenefit.ShowSumAssured = true;

                    // The sum assured column is hidden for ET, KV and WU rows and for an empty
                    // sum.
                    if (rBenefit.SumAssured.Length == 0 || rBenefit.BenefitCode == BenefitReportCodes.ET || rBenefit.BenefitCode == BenefitReportCodes.KV ||
                        rBenefit.BenefitCode == BenefitReportCodes.WU)
                    {
                        rBenefit.ShowSumAssured = false;
                    }

                    rBenefit.ShowPremium = true;

                    if (rBenefit.Premium.Length == 0)
                    {
                        rBenefit.ShowPremium = false;
                    }

                    // Build benefit loadings
                    for (int k = 0; k < detail.BenefitLoading.Count; k++)
                    {
                        // Loadings whose type code is "?" are left off the row.
                        if (detail.BenefitLoading[k].TypeCode.Code != "?")
                        {
                            premium = detail.BenefitLoading[k].LoadingOfficePremium;
                            string premium_str = premium.ToString("n");

                            // The loading term is in months. 1188 months gives 99, which prints
                            // the Life text; under 12 months gives 0, which prints nothing; any
                            // other count prints the whole years.
                            term = detail.BenefitLoading[k].Term / 12;

                            if (term == 99)
                            {
                                premstr = ReportsRes.Shell_Life;
                            }
                            else if (term == 0)
                            {
                                premstr = "";
                            }
                            else
                            {
                                premstr = term.ToString("g");
                            }

                            string term_str = premstr;
                            premstr = "";

                            // The report string joins the loading prefix with the converted text
                            // of the type, the amount and the term, and it is stored on the
                            // detail's loading before that loading is attached to the row.
                            detail.BenefitLoading[k].ReportString = ReportsRes.Shell_Loading +
                                DalroRel.Reports.Util.Data.ConvertString(detail.BenefitLoading[k].TypeCode.Text + premium_str + term_str);
                            rBenefit.Loadings.Add(detail.BenefitLoading[k]);
                        }
                    }

                    // Rows without a report code are dropped first; the dedupe and qualifying-life
                    // checks below can drop more.
                    addBenefit = true;

                    if (rBenefit.BenefitCode == BenefitReportCodes.None)
                    {
                        addBenefit = false;
                    }

                    // Only the first FP row is kept, whatever life it is on.
                    if (rBenefit.BenefitCode == BenefitReportCodes.FP)
                    {
                        if (!wpDdFcCreated)
                        {
                            wpDdFcCreated = true;
                        }
                        else
                        {
                            addBenefit = false;
                        }
                    }

                    // For kid rows, only the first MM, HC and KV row of each kind is kept. Each
                    // carries the combined kid premium or count, so one row per kind covers all
                    // the children.
                    if (rBenefit.BenefitLife == BenefitLives.Kids)
                    {
                        if (rBenefit.BenefitCode == BenefitReportCodes.MM)
                        {
                            if (!wpPvFcCreated)
                            {
                                wpPvFcCreated = true;
                            }
                            else
                            {
                                addBenefit = false;
                            }
                        }

                        if (rBenefit.BenefitCode == BenefitReportCodes.HC)
                        {
                            if (!fcppPvFcCreated)
                            {
                                fcppPvFcCreated = true;
                            }
                            else
                            {
                                addBenefit = false;
                            }
                        }

                        if (rBenefit.BenefitCode == BenefitReportCodes.KV)
                        {
                            if (!rbFcHCCreated)
                            {
                                rbFcHCCreated = true;
                            }
                            else
                            {
                                addBenefit = false;
                            }
                        }
                    }

                    // Only the first Level2 row is kept, and its premium is replaced by the
                    // quote's basic package premium. That replacement is why a DT benefit and a
                    // basic benefit together still give a single Level2 row.
                    if (rBenefit.BenefitCode == BenefitReportCodes.Level2)
                    {
                        if (!fcppCreated)
                        {
                            rBenefit.Premium = CurrentQuote.ProductRuleValues.BasicPackagePremium.ToString("n");
                            fcppCreated = true;
                        }
                        else
                        {
                            addBenefit = false;
                        }
                    }

                    // Only add benefits of qualifying lives
                    bool qualifyingLife = false;

                    // This check runs only for rows still marked for adding. It looks for the
                    // first insured life whose relation code is not "?" and that qualifies.
                    if (addBenefit)
                    {
                        for (int k = 0; k < CurrentQuote.InsuredLives.Count; k++)
                        {
                            if (CurrentQuote.InsuredLives[k].ProductRelationCode.Code != "?")
                            {
                                // Relation codes O01 and P01 qualify at once. Any other code
                                // qualifies only when some benefit with a code other than "?" has
                                // a client detail with the same relation code.
                                if (CurrentQuote.InsuredLives[k].ProductRelationCode.Code == "O01" ||
                                    CurrentQuote.InsuredLives[k].ProductRelationCode.Code == "P01")
                                {
                                    qualifyingLife = true;
                                }
                                else
                                {
                                    qualifyingLife = false;

                                    for (int m = 0; m < CurrentQuote.Benefits.Count; m++)
                                    {
                                        if (CurrentQuote.Benefits[m].BenefitCode.Code != "?")
                                        {
                                            for (int j = 0; j < CurrentQuote.Benefits[m].ClientBenefitDetails.Count; j++)
                                            {
                                                if (CurrentQuote.Benefits[m].ClientBenefitDetails[j].ProductRelationCode.Code ==
                                                    CurrentQuote.InsuredLives[k].ProductRelationCode.Code)
                                                {
                                                    qualifyingLife = true;
                                                    break;
                                                }
                                            }

                                            if (qualifyingLife)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (qualifyingLife)
                                {
                                    break;
                                }
                            }
                        }

                        // Only class "C" drops a row for lack of a qualifying life. In every other
                        // class the row is kept even when no life qualifies.
                        if (!qualifyingLife && CurrentQuote.PackageClass.Code == "C")
                        {
                            addBenefit = false;
                        }
                        else
                        {
                            addBenefit = true;
                        }
                    }

                    // Package groups G7D and GURA keep no rows at all, so their ReportBenefits
                    // ends up empty.
                    if (CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "GURA")
                    {
                        addBenefit = false;
                    }

                    if (addBenefit)
                    {
                        CurrentQuote.ReportBenefits.Add(rBenefit);
                    }
                }
            }

            // For class L, the RB rider amounts are added to the Level2 row's premium and
            // guaranteed-term premium. For example, "1,000.00" plus a rider of 250 gives
            // "1,250.00". The texts are parsed with the current culture, so that culture must
            // match the one used when they were formatted.
            if (CurrentQuote.PackageClass.Code == "L" && CurrentQuote.CompanyCode.Code != "0")
            {
                foreach (ReportBenefit rB in CurrentQuote.ReportBenefits)
                {
                    if (rB.BenefitCode == BenefitReportCodes.Level2)
                    {
                        decimal temp = Convert.ToDecimal(rB.Premium);
                        temp += riderPremium;
                        rB.Premium = temp.ToString("n");

                        temp = Convert.ToDecimal(rB.GuaranteedTermOfficePremium);
                        temp += riderGuaranteedTermOfficePremium;
                        rB.GuaranteedTermOfficePremium = temp.ToString("n");
                    }
                }
            }

            // IsSecondLife becomes true exactly when at least one kept row is on Life2. Package
            // group DEP, or a quote with no benefits, leaves the flag as it was.
            if (CurrentQuote.PackageGroupCode != "DEP" && CurrentQuote.Benefits.Count > 0)
            {
                addBenefit = false;

                for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
                {
                    if (CurrentQuote.ReportBenefits[i].BenefitLife == BenefitLives.Life2)
                    {
                        addBenefit = true;
                        break;
                    }
                }

                CurrentQuote.IsSecondLife = addBenefit;
            }

            // Runs last, so it sees the finished ReportBenefits and the recomputed IsSecondLife.
            DalroRel.Reports.Util.Data.ParseBenefits(CurrentQuote);
        }

        /// <summary>
        /// Replaces clientBenefitList with one entry per client detail of the FP, KV, ET, MM and HC
        /// benefits, skipping the two main-life details V01 and V02. An entry's Client stays null
        /// when its detail has no insured life.
        /// </summary>
        private void MakeClientBenefitList()
        {
            clientBenefitList = new List<BenefitClient>();

            foreach (Benefit benefit in CurrentQuote.Benefits)
            {
                foreach (ClientBenefitDetail detail in benefit.ClientBenefitDetails)
                {
                    if (detail.ProductRelationCode.Code != "V01" && detail.ProductRelationCode.Code != "V02")
                    {
                        if (benefit.BenefitCode.Code == "FP" || benefit.BenefitCode.Code == "KV" || benefit.BenefitCode.Code == "ET" ||
                            benefit.BenefitCode.Code == "MM" || benefit.BenefitCode.Code == "HC")
                        {
                            BenefitClient benefitClient = new BenefitClient();
                            benefitClient.BenefitCode = benefit.BenefitCode.Code;

                            if (detail.InsuredLife != null)
                            {
                                benefitClient.Client = detail.InsuredLife.Client;
                            }

                            clientBenefitList.Add(benefitClient);
                        }
                    }
                }
            }
        }

        #region Init Report Details

        /// <summary>
        /// For each entry in CurrentQuote.Kids, the display fields are written on the first report
        /// row with the same code and life. Options and loadings are read from the row at the
        /// entry's BenefitIndex. The KV, HC, MM and ET kinds add a count line, and every row can
        /// add loading, AIM, AIDS and waiting-period entries, all tagged with the same
        /// benefitCounter value. If no row matches an entry, the loop stops, so later entries get
        /// nothing.
        /// </summary>
        private void InitialiseForKidsBenefits()
        {
            int kvOptions;
            string strKVOptions = "";

            for (int i = 0; i < CurrentQuote.Kids.Count; i++)
            {
                ReportBenefitStructure benefitStructure = CurrentQuote.Kids[i];

                ReportBenefit benefit = null;

                for (int j = 0; j < CurrentQuote.ReportBenefits.Count; j++)
                {
                    if (CurrentQuote.ReportBenefits[j].BenefitCode == CurrentQuote.Kids[i].BenefitCode &&
                        CurrentQuote.ReportBenefits[j].BenefitLife == CurrentQuote.Kids[i].ClientBenefitLife)
                    {
                        benefit = CurrentQuote.ReportBenefits[j];
                        break;
                    }
                }

                if (benefit == null)
                {
                    break;
                }

                benefit.HeaderID = 4;
                benefit.Header = string.Format(ReportsRes.A4_Header);
                benefit.Id = benefitCounter;
                benefit.Description = benefitStructure.BenefitDescription;

                // Unlike the Parents and Life methods, fields whose Show flag is off are blanked
                // here rather than left as they were.
                if (benefitStructure.ShowTerm)
                {
                    benefit.Term = benefitStructure.Term;
                }
                else
                {
                    benefit.Term = "";
                }

                if (benefitStructure.ShowSumAssured)
                {
                    benefit.SumAssured = benefitStructure.SumAssured;
                    benefit.SumAssuredLumpsum = benefitStructure.SumAssuredLumpsum;
                }
                else
                {
                    benefit.SumAssured = "";
                    benefit.SumAssuredLumpsum = "";
                }

                if (benefitStructure.ShowPremium)
                {
                    benefit.Premium = benefitStructure.Premium;
                }
                else
                {
                    benefit.Premium = "";
                }

                // KV reads its count from the matched row's Option2. A count of 2 gives "(2", the
                // others text and the plural children text; a count of 1 uses the singular. Two
                // blank lines follow the count.
                if (benefitStructure.BenefitCode == BenefitReportCodes.KV)
                {
                    kvOptions = benefit.Option2;

                    if (kvOptions > 0)
                    {
                        strKVOptions = "(" + kvOptions.ToString("0") + ReportsRes.A4_Other;

                        if (kvOptions == 1)
                        {
                            strKVOptions = strKVOptions + ReportsRes.A4_OtherChild;
                        }
                        else
                        {
                            strKVOptions = strKVOptions + ReportsRes.A4_OtherChildren;
                        }
                    }

                    BenefitOption benefitOption = new BenefitOption();
                    benefitOption.Id = benefitCounter;
                    benefitOption.Description = strKVOptions + Environment.NewLine + Environment.NewLine;
                    CurrentQuote.BenefitOptionList.Add(benefitOption);

                    // One option line is added per age band present in the KV dictionary, each
                    // with the same Id. Botswana, code "BWA", uses different band labels for the
                    // 7TO14 and 15TO21 keys. The "# ##0" format puts a space between thousands, so
                    // 25000 prints as "25 000".
                    DecimalDictionary kvSumAssured = CurrentQuote.ProductRuleValues.KVSumAssured;

                    if (kvSumAssured.ContainsKey("0TO6"))
                    {
                        BenefitOption benefitOption1 = new BenefitOption();
                        benefitOption1.Description = ReportsRes.A4_Age6;
                        benefitOption1.Id = benefitCounter;
                        benefitOption1.Sum = kvSumAssured["0TO6"].ToString("# ##0");
                        CurrentQuote.BenefitOptionList.Add(benefitOption1);
                    }

                    if (kvSumAssured.ContainsKey("7TO14"))
                    {
                        BenefitOption benefitOption2 = new BenefitOption();

                        if (CurrentQuote.CountryCode.Code != "BWA")
                        {
                            benefitOption2.Description = ReportsRes.A4_Age7to14;
                        }
                        else
                        {
                            benefitOption2.Description = ReportsRes.A4_Age7to16;
                        }

                        benefitOption2.Id = benefitCounter;
                        benefitOption2.Sum = kvSumAssured["7TO14"].ToString("# ##0");
                        CurrentQuote.BenefitOptionList.Add(benefitOption2);
                    }

                    if (kvSumAssured.ContainsKey("15TO21"))
                    {
                        BenefitOption benefitOption3 = new BenefitOption();

                        if (CurrentQuote.CountryCode.Code != "BWA")
                        {
                            benefitOption3.Description = ReportsRes.A4_Age15to21;
                        }
                        else
                        {
                            benefitOption3.Description = ReportsRes.A4_Age17to21;
                        }

                        benefitOption3.Id = benefitCounter;
                        benefitOption3.Sum = kvSumAssured["15TO21"].ToString("# ##0");
                        CurrentQuote.BenefitOptionList.Add(benefitOption3);
                    }

                    if (kvSumAssured.ContainsKey("22TO26"))
                    {
                        BenefitOption benefitOption4 = new BenefitOption();
                        benefitOption4.Description = ReportsRes.A4_Age22to26;
                        benefitOption4.Id = benefitCounter;
                        benefitOption4.Sum = kvSumAssured["22TO26"].ToString("# ##0");
                        CurrentQuote.BenefitOptionList.Add(benefitOption4);
                    }
                }
                else if (benefitStructure.BenefitCode == BenefitReportCodes.HC || benefitStructure.BenefitCode == BenefitReportCodes.MM ||
                         benefitStructure.BenefitCode == BenefitReportCodes.ET)
                {
                    // HC, MM and ET read the count from the row at BenefitIndex. A count of 2 with
                    // two HC clients gives the count text followed by each client's display name
                    // on its own line. Entries with a null client add no name, and a count of 0
                    // adds no option.
                    kvOptions = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Option2;

                    if (kvOptions > 0)
                    {
                        strKVOptions = "(" + kvOptions.ToString("0");

                        if (kvOptions == 1)
                        {
                            strKVOptions = strKVOptions + ReportsRes.A4_ChildCovered;
                        }
                        else
                        {
                            strKVOptions = strKVOptions + ReportsRes.A4_ChildrenCovered;
                        }

                        for (int j = 0; j < clientBenefitList.Count; j++)
                        {
                            if (benefitStructure.BenefitCode == BenefitReportCodes.HC && clientBenefitList[j].BenefitCode == "HC")
                            {
                                if (clientBenefitList[j].Client != null)
                                {
                                    strKVOptions = strKVOptions + Environment.NewLine + clientBenefitList[j].Client.DisplayName;
                                }
                            }

                            if (benefitStructure.BenefitCode == BenefitReportCodes.MM && clientBenefitList[j].BenefitCode == "MM")
                            {
                                if (clientBenefitList[j].Client != null)
                                {
                                    strKVOptions = strKVOptions + Environment.NewLine + clientBenefitList[j].Client.DisplayName;
                                }
                            }

                            if (benefitStructure.BenefitCode == BenefitReportCodes.ET && clientBenefitList[j].BenefitCode == "ET")
                            {
                                if (clientBenefitList[j].Client != null)
                                {
                                    strKVOptions = strKVOptions + Environment.NewLine + clientBenefitList[j].Client.DisplayName;
                                }
                            }
                        }

                        var benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = strKVOptions;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                // Each loading becomes a loading entry with this row's Id. Class L uses the term
                // as stored, and other classes divide it by 12 with integer division. For example,
                // 60 gives 5 and 1188 gives 99, which prints the Life text, while 0 prints
                // nothing.
                if (CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count > 0)
                {
                    for (int j = 0; j < CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count; j++)
                    {
                        BenefitLoading loading = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings[j];
                        ReportBenefitLoadingStructure loadingbenefit = new ReportBenefitLoadingStructure();
                        loadingbenefit.LoadBenID = benefitCounter;
                        loadingbenefit.LoadDescr = loading.TypeCode.Text;
                        loadingbenefit.LoadSum = loading.LoadingOfficePremium.ToString("n");

                        decimal temp = default(decimal);

                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            temp = loading.Term;
                        }
                        else
                        {
                            temp = loading.Term / 12;
                        }

                        if (temp == 99)
                        {
                            loadingbenefit.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (temp == 0)
                        {
                            loadingbenefit.LoadTerm = "";
                        }
                        else
                        {
                            loadingbenefit.LoadTerm = temp.ToString();
                        }

                        CurrentQuote.BenefitLoadingList.Add(loadingbenefit);
                    }
                }

                // The AIM-after-claim and AIDS-cover answers add a line only when they are Yes or
                // No; Unanswered adds nothing.
                Response aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].AimAfterClaim;

                if (aim_option != Response.Unanswered)
                {

                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].CoversAids;

                if (aim_option != Response.Unanswered)
                {
                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                string waitingPeriod = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption benefitOption = new BenefitOption();
                    benefitOption.Id = benefitCounter;
                    benefitOption.Description = string.Format(ReportsRes.A1_WaitingPeriod, waitingPeriod);
                    CurrentQuote.BenefitOptionList.Add(benefitOption);
                }

                // The counter moves on only after every option and loading of this row has been
                // stamped, so all of them share one Id.
                benefitCounter++;
            }
        }

        /// <summary>
        /// Returns the first option whose Description equals match exactly, and null when none does
        /// or the list is empty.
        /// </summary>
        private BenefitOption GetOption(IList<BenefitOption> tempList, string match)
        {
            BenefitOption benefitOption = null;

            foreach (BenefitOption b in tempList)
            {
                if (b.Description == match)
                {
                    benefitOption = b;
                    break;
                }
            }

            return benefitOption;
        }

        /// <summary>
        /// Parent entries are matched to the first report row with the same code; the life is not
        /// compared, unlike for Kids and the main lives. The Show flags only overwrite fields when
        /// set, so hidden fields keep what CreateReportBenefits wrote. A missing match ends the
        /// loop.
        /// </summary>
        private void InitialiseForParentsBenefits()
        {
            for (int i = 0; i < CurrentQuote.Parents.Count; i++)
            {
                ReportBenefitStructure benefitStructure = CurrentQuote.Parents[i];
                int kvOptions = 0;

                ReportBenefit benefit = null;

                for (int j = 0; j < CurrentQuote.ReportBenefits.Count; j++)
                {
                    if (CurrentQuote.ReportBenefits[j].BenefitCode == CurrentQuote.Parents[i].BenefitCode)
                    {
                        benefit = CurrentQuote.ReportBenefits[j];
                        kvOptions = benefit.Option2;
                        break;
                    }
                }

                if (benefit == null)
                {
                    break;
                }

                string parentDesc = CurrentQuote.Parents[i].BenefitDescription;

                // FP adds a count line to the description. One parent gives the singular covered
                // text and any other count gives the plural. For example, 2 gives a new line, "
                // (2" and the plural text.
                if (CurrentQuote.Parents[i].BenefitCode == BenefitReportCodes.FP)
                {
                    if (kvOptions == 1)
                    {
                        parentDesc = parentDesc + Environment.NewLine + " (" + kvOptions.ToString() + ReportsRes.A3_ParentCovered +
                                     Environment.NewLine;
                    }
                    else
                    {
                        parentDesc = parentDesc + Environment.NewLine + " (" + kvOptions.ToString() + ReportsRes.A3_ParentsCovered +
                                     Environment.NewLine;
                    }

                    benefit.HeaderID = 3;
                    benefit.Header = string.Format(ReportsRes.A3_Header);
                    benefit.Id = benefitCounter;
                    benefit.Description = parentDesc;

                    if (CurrentQuote.Parents[i].ShowTerm)
                    {
                        benefit.Term = CurrentQuote.Parents[i].Term;
                    }

                    if (CurrentQuote.Parents[i].ShowSumAssured)
                    {
                        benefit.SumAssured = CurrentQuote.Parents[i].SumAssured;
                        benefit.SumAssuredLumpsum = CurrentQuote.Parents[i].SumAssuredLumpsum;
                    }

                    if (CurrentQuote.Parents[i].ShowPremium)
                    {
                        benefit.Premium = CurrentQuote.Parents[i].Premium;
                    }
                }
                else
                {
                    benefit.HeaderID = 3;
                    benefit.Header = string.Format(ReportsRes.A3_Header);
                    benefit.Id = benefitCounter;
                    benefit.Description = CurrentQuote.Parents[i].BenefitDescription;

                    if (CurrentQuote.Parents[i].ShowTerm)
                    {
                        benefit.Term = CurrentQuote.Parents[i].Term;
                    }

                    if (CurrentQuote.Parents[i].ShowSumAssured)
                    {
                        benefit.SumAssured = CurrentQuote.Parents[i].SumAssured;
                        benefit.SumAssuredLumpsum = CurrentQuote.Parents[i].SumAssuredLumpsum;
                    }

                    if (CurrentQuote.Parents[i].ShowPremium)
                    {
                        benefit.Premium = CurrentQuote.Parents[i].Premium;
                    }
                }

                if (CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count > 0)
                {
                    for (int j = 0; j < CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count; j++)
                    {
                        BenefitLoading loading = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings[j];
                        ReportBenefitLoadingStructure loadingbenefit = new ReportBenefitLoadingStructure();
                        loadingbenefit.LoadBenID = benefitCounter;
                        loadingbenefit.LoadDescr = loading.TypeCode.Text;
                        loadingbenefit.LoadSum = loading.LoadingOfficePremium.ToString("n");

                        decimal temp = default(decimal);

                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            temp = loading.Term;
                        }
                        else
                        {
                            temp = loading.Term / 12;
                        }

                        if (temp == 99)
                        {
                            loadingbenefit.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (temp == 0)
                        {
                            loadingbenefit.LoadTerm = "";
                        }
                        else
                        {
                            loadingbenefit.LoadTerm = temp.ToString();
                        }

                        CurrentQuote.BenefitLoadingList.Add(loadingbenefit);
                    }
                }

                Response aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].AimAfterClaim;

                if (aim_option != Response.Unanswered)
                {
                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].CoversAids;

                if (aim_option != Response.Unanswered)
                {
                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                string waitingPeriod = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption benefitOption = new BenefitOption();
                    benefitOption.Id = benefitCounter;
                    benefitOption.Description = string.Format(ReportsRes.A1_WaitingPeriod, waitingPeriod);
                    CurrentQuote.BenefitOptionList.Add(benefitOption);
                }

                benefitCounter++;
            }
        }

        /// <summary>
        /// Fills the second-life rows with HeaderID 2 and a header built from the title, first name
        /// and surname. The second life's client must be a Person, or the cast throws. When no
        /// report row matches an entry, the fields go onto a new ReportBenefit that is never added
        /// to ReportBenefits. Options and loadings still come from the row at BenefitIndex.
        /// </summary>
        private void InitialiseForLife2Benefits()
        {
            StringBuilder name = new StringBuilder();
            Person person = (Person) CurrentQuote.InsuredLives.SecondLife.Client;
            StringBuilder strDOB = new StringBuilder();

            // The title is appended with a trailing space even when empty, whereas the first-life
            // method skips an empty title.
            name.Append(person.TitleCode.Text + " ");
            name.Append(person.FirstName + " ");
            name.Append(person.Surname);
            strDOB.Append(person.DOB.ToString());

            for (int i = 0; i < CurrentQuote.Life2.Count; i++)
            {
                int j = 0;
                ReportBenefit benefit = new ReportBenefit();

                for (j = 0; j < CurrentQuote.ReportBenefits.Count; j++)
                {
                    if (CurrentQuote.Life2[i].BenefitCode == CurrentQuote.ReportBenefits[j].BenefitCode &&
                        CurrentQuote.Life2[i].ClientBenefitLife == CurrentQuote.ReportBenefits[j].BenefitLife)
                    {
                        benefit = CurrentQuote.ReportBenefits[j];
                        break;
                    }
                }

                ReportBenefitStructure benefitStructure = CurrentQuote.Life2[i];
                benefit.DOB = person.DOB.ToString();
                benefit.HeaderID = 2;
                benefit.Header = string.Format(ReportsRes.A1_Header, name.ToString());
                benefit.Id = benefitCounter;
                benefit.Description = benefitStructure.BenefitDescription;
                // The row's BenefitCode is overwritten with the entry's code, which is the same
                // value the match required.
                benefit.BenefitCode = benefitStructure.BenefitCode;

                if (benefitStructure.ShowTerm)
                {
                    benefit.Term = benefitStructure.Term;
                }

                if (benefitStructure.ShowSumAssured)
                {
                    benefit.SumAssured = benefitStructure.SumAssured;
                    benefit.SumAssuredLumpsum = benefitStructure.SumAssuredLumpsum;
                }

                if (benefitStructure.ShowPremium)
                {
                    benefit.Premium = benefitStructure.Premium;
                }

                if (CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count > 0)
                {
                    for (int param = 0; param < CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count; param++)
                    {
                        BenefitLoading loading = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings[param];
                        ReportBenefitLoadingStructure loadingbenefit = new ReportBenefitLoadingStructure();
                        loadingbenefit.LoadBenID = benefitCounter;
                        loadingbenefit.LoadDescr = loading.TypeCode.Text;
                        loadingbenefit.LoadSum = loading.LoadingOfficePremium.ToString("n");

                        decimal temp = default(decimal);

                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            temp = loading.Term;
                        }
                        else
                        {
                            temp = loading.Term / 12;
                        }

                        if (temp == 99)
                        {
                            loadingbenefit.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (temp == 0)
                        {
                            loadingbenefit.LoadTerm = "";
                        }
                        else
                        {
                            loadingbenefit.LoadTerm = temp.ToString();
                        }

                        CurrentQuote.BenefitLoadingList.Add(loadingbenefit);
                    }
                }

                Response aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].AimAfterClaim;

                if (aim_option != Response.Unanswered)
                {
                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].CoversAids;

                if (aim_option != Response.Unanswered)
                {
                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                string waitingPeriod = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption benefitOption = new BenefitOption();
                    benefitOption.Id = benefitCounter;
                    benefitOption.Description = string.Format(ReportsRes.A1_WaitingPeriod, waitingPeriod);
                    CurrentQuote.BenefitOptionList.Add(benefitOption);
                }

                benefitCounter++;
            }
        }

        /// <summary>
        /// Fills the first-life rows with HeaderID 1. A person is named by optional title, first
        /// name and surname together with a date of birth; an institution is named by its Name and
        /// gets no date of birth. Class L headers read the name, a colon, the package text and the
        /// package code in parentheses; other classes format the A1 header with the name.
        /// </summary>
        private void InitialiseForLife1Benefits()
        {
            StringBuilder name = new StringBuilder();
            StringBuilder strDOB = new StringBuilder();

            // Type code "P" is a person; any other first life is an institution, headed by its name.
            if (CurrentQuote.InsuredLives.FirstLife.Client.TypeCode.Code == "P")
            {
                Person person = (Person) CurrentQuote.InsuredLives.FirstLife.Client;

                if (person.TitleCode.Text != "")
                {
                    name.Append(person.TitleCode.Text + " ");
                }

                name.Append(person.FirstName + " ");
                name.Append(person.Surname);
                strDOB.Append(person.DOB.ToString());
            }
            else
            {
                name.Append(((Institution) CurrentQuote.InsuredLives.FirstLife.Client).Name);
            }

            for (int i = 0; i < CurrentQuote.Life1.Count; i++)
            {
                int j = 0;
                ReportBenefit benefit = new ReportBenefit();

                for (j = 0; j < CurrentQuote.ReportBenefits.Count; j++)
                {
                    if (CurrentQuote.Life1[i].BenefitCode == CurrentQuote.ReportBenefits[j].BenefitCode &&
                        CurrentQuote.Life1[i].ClientBenefitLife == CurrentQuote.ReportBenefits[j].BenefitLife)
                    {
                        benefit = CurrentQuote.ReportBenefits[j];
                        break;
                    }
                }

                ReportBenefitStructure benefitStructure = CurrentQuote.Life1[i];
                benefit.HeaderID = 1;
                benefit.DOB = strDOB.ToString();

                if (CurrentQuote.PackageClass.Code == "L")
                {
                    benefit.Header = name.ToString() + ": " + CurrentQuote.PackageCode.Text + " (" + CurrentQuote.PackageCode.Code + ")";
                }
                else
                {
                    benefit.Header = string.Format(ReportsRes.A1_Header, name.ToString());
                }

                benefit.BenefitCode = benefitStructure.BenefitCode;
                benefit.Id = benefitCounter;

                if (benefitStructure.BenefitDescription.Contains(" E"))
                {
                    benefitStructure.BenefitDescription.Replace(" E", "  ");
                }

                benefit.Description = benefitStructure.BenefitDescription;

                // The lump sum travels with the term under ShowTerm, while the FCCO sum and
                // premium travel with their own Show flags.
                if (benefitStructure.ShowTerm)
                {
                    benefit.Term = benefitStructure.Term;
                    benefit.SumAssuredLumpsum = benefitStructure.SumAssuredLumpsum;
                }

                if (benefitStructure.ShowSumAssured)
                {
                    benefit.SumAssured = benefitStructure.SumAssured;
                    benefit.FCCO_SumAssured = benefitStructure.FCCO_SumAssured;
                }

                if (benefitStructure.ShowPremium)
                {
                    benefit.Premium = benefitStructure.Premium;
                    benefit.FCCO_Premium = benefitStructure.FCCO_Premium;
                }

                if (CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count > 0)
                {
                    for (int param = 0; param < CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings.Count; param++)
                    {
                        BenefitLoading loading = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].Loadings[param];
                        ReportBenefitLoadingStructure loadingBenefit = new ReportBenefitLoadingStructure();
                        loadingBenefit.LoadBenID = benefitCounter;
                        loadingBenefit.LoadDescr = loading.TypeCode.Text;
                        loadingBenefit.LoadSum = loading.LoadingOfficePremium.ToString("n");
                        decimal temp = default(decimal);

                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            temp = loading.Term;
                        }
                        else
                        {
                            temp = loading.Term / 12;
                        }

                        if (temp == 99)
                        {
                            loadingBenefit.LoadTerm = ReportsRes.Shell_Life;
                        }
                        else if (temp == 0)
                        {
                            loadingBenefit.LoadTerm = "";
                        }
                        else
                        {
                            loadingBenefit.LoadTerm = temp.ToString();
                        }

                        CurrentQuote.BenefitLoadingList.Add(loadingBenefit);
                    }
                }

                // A WT row on a quote with a second life gets an extra option naming that second
                // life. The second life's client must be a Person for the cast to succeed.
                if (benefitStructure.BenefitCode == BenefitReportCodes.WT && CurrentQuote.IsSecondLife)
                {
                    Person person1 = (Person) CurrentQuote.InsuredLives.SecondLife.Client;

                    string name2 = person1.TitleCode.Text + " " + person1.FirstName + " " + person1.Surname;
                    BenefitOption benefitOption = new BenefitOption();
                    benefitOption.Id = benefitCounter;
                    benefitOption.Description = string.Format(ReportsRes.A1_OptAllDescription, name2);
                    CurrentQuote.BenefitOptionList.Add(benefitOption);
                }

                Response aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].AimAfterClaim;

                if (aim_option != Response.Unanswered)
                {
                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIMAfter;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                aim_option = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].CoversAids;

                if (aim_option != Response.Unanswered)
                {
                    if (aim_option == Response.Yes)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_AIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                    else if (aim_option == Response.No)
                    {
                        BenefitOption benefitOption = new BenefitOption();
                        benefitOption.Id = benefitCounter;
                        benefitOption.Description = ReportsRes.A1_NoAIDSCover;
                        CurrentQuote.BenefitOptionList.Add(benefitOption);
                    }
                }

                string waitingPeriod = CurrentQuote.ReportBenefits[benefitStructure.BenefitIndex].WaitingPeriod;

                if (waitingPeriod != null && waitingPeriod.Length > 0)
                {
                    BenefitOption benefitOption = new BenefitOption();
                    benefitOption.Id = benefitCounter;
                    benefitOption.Description = string.Format(ReportsRes.A1_WaitingPeriod, waitingPeriod);
                    CurrentQuote.BenefitOptionList.Add(benefitOption);
                }

                benefitCounter++;
            }
        }

        /// <summary>
        /// Hospital-cash rows. Each OM row is filled in place and takes the Id benefitCounter.
        /// Afterwards one new row is added for each of the first life, the second
        /// life, and children when IsKvNoChildren, with HeaderIDs 1 to 3 in that order. Nothing is
        /// added when there is no basic benefit.
        /// </summary>
        private void InitialiseForPolicyBenefits()
        {
            string Header = "";
            Person person;
            string DOB = "";

            Header = ReportsRes.A5_Header + " ";

            // The OM rows are filled in place with HeaderID 2 and a header chosen by life. Header
            // and DOB are declared outside the loop, so a row takes their values from an earlier
            // row unless its own branch sets them.
            for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
            {
                if (CurrentQuote.ReportBenefits[i].BenefitCode == BenefitReportCodes.OM)
                {
                    if (CurrentQuote.ReportBenefits[i].BenefitLife == BenefitLives.Life1)
                    {
                        Client aClient = CurrentQuote.InsuredLives.FirstLife.Client;
                        Person aPerson = null;
                        string title = "";

                        // Only a Person client supplies a title and date of birth; any other
                        // client is headed by its display name with an empty title in front.
                        if (aClient.TypeCode.Code == "P")
                        {
                            aPerson = (Person) aClient;
                            DOB = aPerson.DOB.ToString();
                        }

                        if (aPerson != null)
                        {
                            title = aPerson.TitleCode.Text;
                            DOB = aPerson.DOB.ToString();
                        }

                        Header = title + " " + aClient.DisplayName;
                    }
                    else if (CurrentQuote.ReportBenefits[i].BenefitLife == BenefitLives.Life2)
                    {
                        Client aClient = CurrentQuote.InsuredLives.SecondLife.Client;
                        Person aPerson = null;
                        string title = "";

                        if (aClient.TypeCode.Code == "P")
                        {
                            aPerson = (Person) aClient;
                            DOB = aPerson.DOB.ToString();
                        }

                        if (aPerson != null)
                        {
                            title = aPerson.TitleCode.Text;
                            DOB = aPerson.DOB.ToString();
                        }

                        Header = title + " " + aClient.DisplayName;
                    }
                    else if (CurrentQuote.ReportBenefits[i].BenefitLife == BenefitLives.Kids)
                    {
                        Header = ReportsRes.A5_Children;
                    }

                    ReportBenefit rBenefit = CurrentQuote.ReportBenefits[i];
                    rBenefit.DOB = DOB;

                    rBenefit.HeaderID = 2;

                    rBenefit.Header = string.Format(ReportsRes.A1_Header, Header.ToString());

                    rBenefit.Id = benefitCounter;
                    rBenefit.Description = ReportsRes.A5_HospitalCash;
                    rBenefit.Term = CurrentQuote.ReportBenefits[i].Term;
                    rBenefit.SumAssured = CurrentQuote.ReportBenefits[i].SumAssured;
                    benefitCounter++;
                }
            }

            int count = 0;
            Benefit basic = null;

            if (CurrentQuote.Benefits.BasicBenefit != null)
            {
                basic = CurrentQuote.Benefits.BasicBenefit;
            }
            else
            {
                return;
            }

            // The premium term is in months and is divided with integer division, so 240 gives
            // "20" for each added row.
            int term = basic.PremiumTerm / 12;

            if (CurrentQuote.InsuredLives.FirstLife != null)
            {
                ReportBenefit newBenefit = new ReportBenefit();

                count++;

                // Both casts to Person assume the main lives are persons, unlike the OM loop
                // above, which checks the type code first.
                person = (Person) CurrentQuote.InsuredLives.FirstLife.Client;
                newBenefit.Header = person.TitleCode.Text + " " + person.DisplayName;
                newBenefit.DOB = person.DOB.ToString();

                newBenefit.HeaderID = count;
                newBenefit.Description = ReportsRes.A5_HospitalCash;
                newBenefit.Term = term.ToString();
                newBenefit.SumAssured = basic.SumInsured.ToString("n");
                newBenefit.SumAssuredLumpsum = "";
                CurrentQuote.ReportBenefits.Add(newBenefit);
            }

            if (CurrentQuote.InsuredLives.SecondLife != null)
            {
                ReportBenefit newBenefit = new ReportBenefit();

                count++;

                person = (Person) CurrentQuote.InsuredLives.SecondLife.Client;
                newBenefit.Header = person.TitleCode.Text + " " + person.DisplayName;
                newBenefit.DOB = person.DOB.ToString();

                newBenefit.HeaderID = count;
                newBenefit.Description = ReportsRes.A5_HospitalCash;
                newBenefit.Term = term.ToString();
                newBenefit.SumAssured = basic.SumInsured.ToString("n");
                newBenefit.SumAssuredLumpsum = "";
                CurrentQuote.ReportBenefits.Add(newBenefit);
            }

            // The children row is added only when IsKvNoChildren is set. Its HeaderID is one more
            // than the number of life rows added before it.
            if (CurrentQuote.IsKvNoChildren)
            {
                ReportBenefit newBenefit = new ReportBenefit();

                count++;

                newBenefit.Header = ReportsRes.A5_ChildrensFutureBenefit;
                newBenefit.HeaderID = count;
                newBenefit.Description = ReportsRes.A5_HospitalCash;
                newBenefit.Term = term.ToString();
                newBenefit.SumAssured = basic.SumInsured.ToString("n");
                newBenefit.SumAssuredLumpsum = "";
                CurrentQuote.ReportBenefits.Add(newBenefit);
            }
        }

        /// <summary>
        /// The retirement year is the age next birthday minus one plus the early-retirement
        /// duration. For example, age next birthday 41 with a duration of 24 gives 64. Type "F"
        /// proposals with annuity entries take the year from the first entry instead. Pension
        /// values need at least two entries: entry 0 is low and entry 1 is high.
        /// </summary>
        private void InitialiseForIllustrativeRetirementValues()
        {
            int lastBirthdayYear = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1 + CurrentQuote.ProductRuleValues.EarlyRetirementDuration;

            if (CurrentQuote.ProposalTypeCode.Code == "F" && CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts != null && CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts.Count > 0)
            {
                lastBirthdayYear = CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].LastBirthdayYear;
            }

            RetirementBenefit lowBenefit = new RetirementBenefit();
            RetirementBenefit highBenefit = new RetirementBenefit();

            lowBenefit.Year = lastBirthdayYear;
            highBenefit.Year = lastBirthdayYear;

            // With fewer than two annuity entries the pension fields keep their defaults. With two
            // or more, entries 0 and 1 supply the low and high values.
            if (CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts != null && CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts.Count > 1)
            {
                lowBenefit.FullMonthlyPension = CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].ZeroCashAnnuityAmount;
                lowBenefit.ThirdCash = CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].OneThirdCashAmount;
                lowBenefit.ReducedMonthlyPension = CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[0].OneThirdCashAnnuityAmount;
                highBenefit.FullMonthlyPension = CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[1].ZeroCashAnnuityAmount;
                highBenefit.ThirdCash = CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[1].OneThirdCashAmount;
                highBenefit.ReducedMonthlyPension = CurrentQuote.ProductRuleValues.RetirementAnnuityAmounts[1].OneThirdCashAnnuityAmount;
            }

            // The maturity values hold the lower and higher net projection rates, and they are
            // left unset when NetProjectionRates is null.
            if (CurrentQuote.ProductRuleValues.NetProjectionRates != null)
            {
                lowBenefit.MaturityValue = CurrentQuote.ProductRuleValues.NetProjectionRates.NetLowerProjectionRate;
                highBenefit.MaturityValue = CurrentQuote.ProductRuleValues.NetProjectionRates.NetHigherProjectionRate;
            }

            CurrentQuote.RetirementBenefitList.LowBenefit = lowBenefit;
            CurrentQuote.RetirementBenefitList.HighBenefit = highBenefit;
        }

        /// <summary>
        /// Returns false whenever the frequency code is "9", even if a DT benefit exists. Otherwise
        /// it returns true exactly when some benefit has code DT.
        /// </summary>
        private bool DTExists()
        {
            bool exists = false;

            if (CurrentQuote.FrequencyCode.Code != "9")
            {
                exists = false;

                for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
                {
                    if (CurrentQuote.Benefits[i].BenefitCode.Code == "DT")
                    {
                        exists = true;
                        break;
                    }
                }
            }

            return exists;
        }

        /// <summary>
        /// Overwrites ReportBenefits in order: row 0 for the first life, the next row for the
        /// second life, then one row per kid. Each row's Id is its position. The list must hold at
        /// least that many rows, or the index throws. Term is CurrentQuote.PremiumTerm as stored,
        /// with no division by 12.
        /// </summary>
        private void CompleteForPolicyBenefits()
        {
            int count = 0;
            string DOB = "";

            if (CurrentQuote.InsuredLives.FirstLife != null)
            {
                ReportBenefit benefit = CurrentQuote.ReportBenefits[count];

                Client aClient = CurrentQuote.InsuredLives.FirstLife.Client;
                Person aPerson = null;
                string title = "";

                if (aClient.TypeCode.Code == "P")
                {
                    aPerson = (Person) aClient;
                    DOB = aPerson.DOB.ToString();
                }

                if (aPerson != null)
                {
                    title = aPerson.TitleCode.Text;
                    DOB = aPerson.DOB.ToString();
                }

                string header = title + " " + aClient.DisplayName;
                benefit.DOB = DOB;
                benefit.Header = header;

                benefit.Id = count;
                benefit.Description = ReportsRes.A5_HospitalCash;
                benefit.Term = CurrentQuote.PremiumTerm.ToString();
                benefit.SumAssured = CurrentQuote.Benefits.BasicBenefit.SumInsured.ToString("n");
                count++;
            }

            if (CurrentQuote.InsuredLives.SecondLife != null)
            {
                ReportBenefit benefit = CurrentQuote.ReportBenefits[count];

                Client aClient = CurrentQuote.InsuredLives.SecondLife.Client;
                Person aPerson = null;
                string title = "";

                if (aClient.TypeCode.Code == "P")
                {
                    aPerson = (Person) aClient;
                    DOB = aPerson.DOB.ToString();
                }

                if (aPerson != null)
                {
                    title = aPerson.TitleCode.Text;
                    DOB = aPerson.DOB.ToString();
                }

                string header = title + " " + aClient.DisplayName;
                benefit.DOB = DOB;
                benefit.Header = header;
                benefit.Id = count;
                benefit.Description = "";
                benefit.Term = CurrentQuote.PremiumTerm.ToString();
                benefit.SumAssured = CurrentQuote.Benefits.BasicBenefit.SumInsured.ToString("n");

                count++;
            }

            // Kid rows reuse the last date of birth set above, and they take their header from the
            // children's future-benefit text.
            for (int i = 0; i < CurrentQuote.Kids.Count; i++)
            {
                ReportBenefit benefit = CurrentQuote.ReportBenefits[count];
                benefit.Header = ReportsRes.A5_ChildrensFutureBenefit;
                benefit.DOB = DOB;
                benefit.Id = count;
                benefit.Description = "";
                benefit.Term = CurrentQuote.PremiumTerm.ToString();
                benefit.SumAssured = CurrentQuote.Benefits.BasicBenefit.SumInsured.ToString("n");

                count++;
            }
        }

        #endregion
    }
}
