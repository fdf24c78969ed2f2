/*
 * Builds an ActiveReports subreport section that shows low and high illustrative values for a
 * quote, with an optional second column for an RC benefit. The constructor stores the quote and
 * lays out the controls in InitializeComponent. PopulateData then hides, moves and fills those
 * controls from the quote's package, benefit and company codes. Any quote whose package code is
 * not TAP gets a hidden Detail band.
 */
using System.ComponentModel;
using System.Resources;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A17_IllustrativeCashValues : AbstractReport
    {
        #region Constructors

        /// <summary>
        /// Order matters: PopulateData reads the controls that InitializeComponent creates and the
        /// quote stored before it, so calling it earlier would hit null fields.
        /// </summary>
        public A17_IllustrativeCashValues(Model.Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        #endregion

        #region ActiveReports Designer generated code

        private GroupHeader ghHeader;
        private Detail Detail;
        private SubReport sarMatValRSA;
        private Label lblMatValues;
        private Label lblMatTxtLow;
        private TextBox fldLowMatValue;
        private TextBox fldHighMatValue;
        private Label lblMatTxtHigh;
        private Line Line12;
        private Label lblMatBonusRef;
        private Label lblRefer;
        private TextBox fldLowRC;
        private TextBox fldHiRC;
        private Label lblBasbnf;
        private Label lblRCBnf;
        private Label lblben1;
        private Label lblBen2;
        private GroupFooter gfFooter;

        /// <summary>
        /// Positions are in inches. The low and high value fields share left edges of 4.797917 for
        /// the basic column and 6.5125 for the RC column, and PopulateData relies on these when it
        /// drops the RC column.
        /// </summary>
        public void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(A17_IllustrativeCashValues));
            Detail = new Detail();
            sarMatValRSA = new SubReport();
            lblMatValues = new Label();
            lblMatTxtLow = new Label();
            fldLowMatValue = new TextBox();
            fldHighMatValue = new TextBox();
            lblMatTxtHigh = new Label();
            Line12 = new Line();
            lblMatBonusRef = new Label();
            lblRefer = new Label();
            fldLowRC = new TextBox();
            fldHiRC = new TextBox();
            lblBasbnf = new Label();
            lblRCBnf = new Label();
            lblben1 = new Label();
            lblBen2 = new Label();
            ghHeader = new GroupHeader();
            gfFooter = new GroupFooter();
            ((ISupportInitialize) (lblMatValues)).BeginInit();
            ((ISupportInitialize) (lblMatTxtLow)).BeginInit();
            ((ISupportInitialize) (fldLowMatValue)).BeginInit();
            ((ISupportInitialize) (fldHighMatValue)).BeginInit();
            ((ISupportInitialize) (lblMatTxtHigh)).BeginInit();
            ((ISupportInitialize) (lblMatBonusRef)).BeginInit();
            ((ISupportInitialize) (lblRefer)).BeginInit();
            ((ISupportInitialize) (fldLowRC)).BeginInit();
            ((ISupportInitialize) (fldHiRC)).BeginInit();
            ((ISupportInitialize) (lblBasbnf)).BeginInit();
            ((ISupportInitialize) (lblRCBnf)).BeginInit();
            ((ISupportInitialize) (lblben1)).BeginInit();
            ((ISupportInitialize) (lblBen2)).BeginInit();
            ((ISupportInitialize) (this)).BeginInit();
            // 
            // Detail
            // 
            Detail.CanShrink = true;
            Detail.ColumnSpacing = 0F;
            Detail.Controls.AddRange(new ARControl[]
            {
                sarMatValRSA,
                lblMatValues,
                lblMatTxtLow,
                fldLowMatValue,
                fldHighMatValue,
                lblMatTxtHigh,
                Line12,
                lblMatBonusRef,
                lblRefer,
                fldLowRC,
                fldHiRC,
                lblBasbnf,
                lblRCBnf,
                lblben1,
                lblBen2
            });
            Detail.Height = 1.489583F;
            Detail.Name = "Detail";
            // 
            // sarMatValRSA
            // 
            sarMatValRSA.CloseBorder = false;
            sarMatValRSA.Height = 0.6770833F;
            sarMatValRSA.Left = 0.2083333F;
            sarMatValRSA.Name = "sarMatValRSA";
            sarMatValRSA.Report = null;
            sarMatValRSA.Top = 0.2916667F;
            sarMatValRSA.Width = 7.479167F;
            // 
            // lblMatValues
            // 
            lblMatValues.Height = 0.1888889F;
            lblMatValues.HyperLink = null;
            lblMatValues.Left = 0.2048611F;
            lblMatValues.Name = "lblMatValues";
            lblMatValues.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            lblMatValues.Text =
                "Illustratiewe kontantwaardes aan die einde van die versekeringstermyn";
            lblMatValues.Top = 0.08194444F;
            lblMatValues.Width = 6.0125F;
            // 
            // lblMatTxtLow
            // 
            lblMatTxtLow.Height = 0.2131944F;
            lblMatTxtLow.HyperLink = null;
            lblMatTxtLow.Left = 0.624F;
            lblMatTxtLow.Name = "lblMatTxtLow";
            lblMatTxtLow.Style = "vertical-align: middle";
            lblMatTxtLow.Text =
                "Op polisverjaarsdag na ouderdom na 36: Illustreer \'n lae inflasie scenario";
            lblMatTxtLow.Top = 0.476F;
            lblMatTxtLow.Width = 4.535417F;
            // 
            // fldLowMatValue
            // 
            fldLowMatValue.CanGrow = false;
            fldLowMatValue.Height = 0.2131944F;
            fldLowMatValue.Left = 4.797917F;
            fldLowMatValue.Name = "fldLowMatValue";
            fldLowMatValue.Style = "text-align: right; vertical-align: middle";
            fldLowMatValue.Text = "<Unknown>";
            fldLowMatValue.Top = 0.5083333F;
            fldLowMatValue.Width = 1.172917F;
            // 
            // fldHighMatValue
            // 
            fldHighMatValue.CanGrow = false;
            fldHighMatValue.Height = 0.1965278F;
            fldHighMatValue.Left = 4.797917F;
            fldHighMatValue.Name = "fldHighMatValue";
            fldHighMatValue.Style = "text-align: right; vertical-align: middle";
            fldHighMatValue.Text = "<Unknown>";
            fldHighMatValue.Top = 0.7465278F;
            fldHighMatValue.Width = 1.172917F;
            // 
            // lblMatTxtHigh
            // 
            lblMatTxtHigh.Height = 0.2131944F;
            lblMatTxtHigh.HyperLink = null;
            lblMatTxtHigh.Left = 0.6236111F;
            lblMatTxtHigh.Name = "lblMatTxtHigh";
            lblMatTxtHigh.Style = "vertical-align: middle";
            lblMatTxtHigh.Text = null;
            lblMatTxtHigh.Top = 0.7215278F;
            lblMatTxtHigh.Width = 4.519444F;
            // 
            // Line12
            // 
            Line12.Height = 0F;
            Line12.Left = 0.2083333F;
            Line12.LineWeight = 1F;
            Line12.Name = "Line12";
            Line12.Top = 0.06944445F;
            Line12.Width = 7.479167F;
            Line12.X1 = 0.2083333F;
            Line12.X2 = 7.6875F;
            Line12.Y1 = 0.06944445F;
            Line12.Y2 = 0.06944445F;
            // 
            // lblMatBonusRef
            // 
            lblMatBonusRef.Height = 0.2291667F;
            lblMatBonusRef.HyperLink = null;
            lblMatBonusRef.Left = 0.6236111F;
            lblMatBonusRef.Name = "lblMatBonusRef";
            lblMatBonusRef.Style = "vertical-align: middle";
            lblMatBonusRef.Text = null;
            lblMatBonusRef.Top = 0.9680555F;
            lblMatBonusRef.Width = 6.61875F;
            // 
            // lblRefer
            // 
            lblRefer.Height = 0.2215278F;
            lblRefer.HyperLink = null;
            lblRefer.Left = 0.6236111F;
            lblRefer.Name = "lblRefer";
            lblRefer.Style = "vertical-align: middle";
            lblRefer.Text = "Please refer to the annexure(s) for other projected values";
            lblRefer.Top = 1.222222F;
            lblRefer.Width = 6.61875F;
            // 
            // fldLowRC
            // 
            fldLowRC.CanGrow = false;
            fldLowRC.Height = 0.2131944F;
            fldLowRC.Left = 6.5125F;
            fldLowRC.Name = "fldLowRC";
            fldLowRC.Style = "text-align: right; vertical-align: middle";
            fldLowRC.Text = "<Unknown>";
            fldLowRC.Top = 0.5083333F;
            fldLowRC.Width = 1.172917F;
            // 
            // fldHiRC
            // 
            fldHiRC.CanGrow = false;
            fldHiRC.Height = 0.2048611F;
            fldHiRC.Left = 6.5125F;
            fldHiRC.Name = "fldHiRC";
            fldHiRC.Style = "text-align: right; vertical-align: middle";
            fldHiRC.Text = "<Unknown>";
            fldHiRC.Top = 0.7381945F;
            fldHiRC.Width = 1.172917F;
            // 
            // lblBasbnf
            // 
            lblBasbnf.Height = 0.2131944F;
            lblBasbnf.HyperLink = null;
            lblBasbnf.Left = 4.273611F;
            lblBasbnf.Name = "lblBasbnf";
            lblBasbnf.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            lblBasbnf.Text = "Basiese beleggings";
            lblBasbnf.Top = 0.09027778F;
            lblBasbnf.Width = 1.697222F;
            // 
            // lblRCBnf
            // 
            lblRCBnf.Height = 0.2083333F;
            lblRCBnf.HyperLink = null;
            lblRCBnf.Left = 5.895833F;
            lblRCBnf.Name = "lblRCBnf";
            lblRCBnf.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            lblRCBnf.Text = "Kontantonttrekkings";
            lblRCBnf.Top = 0.09375F;
            lblRCBnf.Width = 1.791667F;
            // 
            // lblben1
            // 
            lblben1.Height = 0.2048611F;
            lblben1.HyperLink = null;
            lblben1.Left = 4.470139F;
            lblben1.Name = "lblben1";
            lblben1.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            lblben1.Text = "benefit";
            lblben1.Top = 0.2708333F;
            lblben1.Width = 1.500694F;
            // 
            // lblBen2
            // 
            lblBen2.Height = 0.2083333F;
            lblBen2.HyperLink = null;
            lblBen2.Left = 6.0625F;
            lblBen2.Name = "lblBen2";
            lblBen2.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            lblBen2.Text = "benefit";
            lblBen2.Top = 0.2708333F;
            lblBen2.Width = 1.625F;
            // 
            // ghHeader
            // 
            ghHeader.CanShrink = true;
            ghHeader.Height = 0F;
            ghHeader.GroupKeepTogether = GroupKeepTogether.All;
            ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            gfFooter.CanShrink = true;
            gfFooter.Height = 0.1451389F;
            gfFooter.Name = "gfFooter";
            // 
            // A17_IllustrativeCashValues
            // 
            MasterReport = false;
            PageSettings.PaperHeight = 11.69F;
            PageSettings.PaperWidth = 8.27F;
            PrintWidth = 8.5F;
            Sections.Add(ghHeader);
            Sections.Add(Detail);
            Sections.Add(gfFooter);
            StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit",
                "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit",
                "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit",
                "Heading3", "Normal"));
            ((ISupportInitialize) (lblMatValues)).EndInit();
            ((ISupportInitialize) (lblMatTxtLow)).EndInit();
            ((ISupportInitialize) (fldLowMatValue)).EndInit();
            ((ISupportInitialize) (fldHighMatValue)).EndInit();
            ((ISupportInitialize) (lblMatTxtHigh)).EndInit();
            ((ISupportInitialize) (lblMatBonusRef)).EndInit();
            ((ISupportInitialize) (lblRefer)).EndInit();
            ((ISupportInitialize) (fldLowRC)).EndInit();
            ((ISupportInitialize) (fldHiRC)).EndInit();
            ((ISupportInitialize) (lblBasbnf)).EndInit();
            ((ISupportInitialize) (lblRCBnf)).EndInit();
            ((ISupportInitialize) (lblben1)).EndInit();
            ((ISupportInitialize) (lblBen2)).EndInit();
            ((ISupportInitialize) (this)).EndInit();
        }

        #endregion

        #region PopulateData

        public override void PopulateData()
        {
            // Any package other than TAP hides the whole Detail band and leaves every text as laid
            // out.
            if (CurrentQuote.PackageCode.Code != "TAP")
            {
                Detail.Visible = false;
                return;
            }

            // Header choice: a basic benefit term of 1199 in group G7E gets the fund heading;
            // otherwise TAP gets the cash heading.
            if ((CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199) && (CurrentQuote.PackageGroupCode == "G7E"))
                lblMatValues.Text = ReportsRes.A17_HeaderFund;
            else if (CurrentQuote.PackageCode.Code == "TAP")
                lblMatValues.Text = ReportsRes.A17_HeaderCash;
            else
                lblMatValues.Text = ReportsRes.A17_HeaderMaturity;

            // Scans the quote's benefits for one coded RC and stops at the first match.
            var hasRC = false;
            foreach (Model.Benefit benefit in CurrentQuote.Benefits)
                if (benefit.BenefitCode.Code == "RC")
                {
                    hasRC = true;
                    break;
                }

            if (hasRC)
            {
                lblBasbnf.Visible = true;
                lblRCBnf.Visible = true;
                fldLowRC.Visible = true;
                fldHiRC.Visible = true;
                lblben1.Visible = true;
                lblBen2.Visible = true;
                lblBasbnf.Text = ReportsRes.A17_BasicBenefit;
                lblRCBnf.Text = ReportsRes.A17_RCBenefit;
                lblben1.Text = ReportsRes.A17_Benefit;
                lblBen2.Text = ReportsRes.A17_Benefit;
            }
            else
            {
                lblBasbnf.Visible = false;
                lblRCBnf.Visible = false;
                lblben1.Visible = false;
                lblBen2.Visible = false;
                // Without RC, the basic values shift into the right-hand RC column, so the single
                // column of figures still lines up at the right edge.
                fldLowMatValue.Left = fldLowRC.Left;
                fldHighMatValue.Left = fldHiRC.Left;
                fldLowRC.Visible = false;
                fldHiRC.Visible = false;
            }

            if ((CurrentQuote.Benefits.BasicBenefit.BenefitTerm != 1199) || (CurrentQuote.PackageGroupCode != "G7E"))
            {
                // Company code 0 hides every label and value field except the header, the line and
                // the reference texts. This applies only outside the 1199/G7E case.
                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    lblBasbnf.Visible = false;
                    lblRCBnf.Visible = false;
                    lblben1.Visible = false;
                    lblBen2.Visible = false;
                    lblMatTxtLow.Visible = false;
                    lblMatTxtHigh.Visible = false;
                    fldLowMatValue.Visible = false;
                    fldHighMatValue.Visible = false;
                    fldLowRC.Visible = false;
                    fldHiRC.Visible = false;
                }
            }

            // Everything after this applies only to group G7E with a basic benefit term of 1199,
            // for packages other than F1, F2 and F3.
            if ((CurrentQuote.PackageCode.Code == "F1") || (CurrentQuote.PackageCode.Code == "F2") ||
                (CurrentQuote.PackageCode.Code == "F3") || (CurrentQuote.Benefits.BasicBenefit.BenefitTerm != 1199) ||
                (CurrentQuote.PackageGroupCode != "G7E"))
                return;

            // Proposal type F hides the whole section in this case.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                Detail.Visible = false;
                return;
            }
            lblMatValues.Text = ReportsRes.A17_HeaderLifeCover;
            // ages is a number of years added to the age. A premium term of 1199 gives 90;
            // otherwise the term is divided by 12 with integer division, so 240 gives 20. Package
            // 1U then forces the value to 10.
            int ages;
            if (CurrentQuote.Benefits.BasicBenefit.PremiumTerm == 1199)
                ages = 90;
            else
                ages = CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12;

            if (CurrentQuote.PackageCode.Code == "1U")
                ages = 10;

            if (CurrentQuote.CompanyCode.Code == "0")
            {
                // The age shown is ages plus the first life's age next birthday, minus one; with
                // 20 and 35 that is 54.
                lblMatTxtLow.Text = string.Format(ReportsRes.A17_LowScenario,
                    ages + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1);
                lblMatTxtHigh.Text = ReportsRes.A17_HighScenario;
            }
            else
            {
                // Other companies also show the projection rates: the low rate goes into the low
                // line along with the age, and the high rate goes into the high line.
                var rates = CurrentQuote.ProductRuleValues.GrossProjectionRates;
                lblMatTxtLow.Text = string.Format(ReportsRes.A17_LowRate,
                    ages + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1,
                    rates.GrossLowProjectionRate);
                lblMatTxtHigh.Text = string.Format(ReportsRes.A17_HighRate, rates.GrossHihProjectionRate);
            }
            // The bonus line shows only for WMM or WMS with a positive maturity bonus. Otherwise
            // lblRefer moves up into its slot so no blank gap is left.
            if (((CurrentQuote.PackageCode.Code != "WMM") && (CurrentQuote.PackageCode.Code != "WMS")) ||
                (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus <= 0))
            {
                lblMatBonusRef.Visible = false;
                lblRefer.Top = lblMatBonusRef.Top;
            }
            else
                lblMatBonusRef.Text = ReportsRes.A17_MatBonusRef;

            lblRefer.Text = ReportsRes.A17_Refer;
        }

        #endregion
    }
}
