/*
 * Builds the life cover benefits section of a quote report as an ActiveReports subreport, with
 * every control inside one group header. The constructor stores the quote, InitializeComponent
 * lays out the fixed controls, and PopulateData then decides whether the section shows and fills
 * in its text. The section stays hidden unless the package code is CPP, CPC or CPV. Package class
 * "O" swaps in different label wording and can add up to two italic message lines. The amounts
 * come from the quote's capital preservation values and are written only when those values exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A11_LifeCoverBenefits : AbstractReport
    {
        /// <summary>
        /// Holds every visible control of the section, so hiding this header blanks the whole
        /// subreport.
        /// </summary>
        private GroupHeader ghLifeCoverBenefitsCPP;

        private Line Line31;
        private Label lblPreservationPercCPP;
        private Label lblBenAmountCPP;
        private Label Label836;
        private TextBox fldBenAmountCPP;
        private Label Label837;
        private TextBox fldPreservationPercCPP;
        private Label lblPremEscalateRateCPP;
        private TextBox fldPremEscalateRateCPP;
        private Label Label839;
        private Label lblLifeCoverPremCPP;
        private Label Label841;
        private TextBox fldLifeCoverPremCPP;
        private Label lblGuarantee;
        private Label Label872;
        private TextBox fldGuarantee;
        private TextBox fldCPIOMessage1;
        private TextBox fldCPIOMessage2;
        private Detail Detail;
        private TextBox lblLifeCoverBenefitsCPP;
        private GroupFooter GroupFooter1;

        /// <summary>
        /// The order matters: PopulateData reads CurrentQuote and writes into controls that
        /// InitializeComponent creates, so both must come first.
        /// </summary>
        public A11_LifeCoverBenefits(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();

            PopulateData();
        }

        /// <summary>
        /// Wired to ReportStart in InitializeComponent but does nothing, since all data is set in
        /// the constructor.
        /// </summary>
        private void A11_LifeCoverBenefits_ReportStart(object sender, EventArgs eArgs)
        {
        }


        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A11_LifeCoverBenefits));
            this.ghLifeCoverBenefitsCPP = new DataDynamics.ActiveReports.GroupHeader();
            this.Line31 = new DataDynamics.ActiveReports.Line();
            this.lblPreservationPercCPP = new DataDynamics.ActiveReports.Label();
            this.lblBenAmountCPP = new DataDynamics.ActiveReports.Label();
            this.Label836 = new DataDynamics.ActiveReports.Label();
            this.fldBenAmountCPP = new DataDynamics.ActiveReports.TextBox();
            this.Label837 = new DataDynamics.ActiveReports.Label();
            this.fldPreservationPercCPP = new DataDynamics.ActiveReports.TextBox();
            this.lblPremEscalateRateCPP = new DataDynamics.ActiveReports.Label();
            this.fldPremEscalateRateCPP = new DataDynamics.ActiveReports.TextBox();
            this.Label839 = new DataDynamics.ActiveReports.Label();
            this.lblLifeCoverPremCPP = new DataDynamics.ActiveReports.Label();
            this.Label841 = new DataDynamics.ActiveReports.Label();
            this.fldLifeCoverPremCPP = new DataDynamics.ActiveReports.TextBox();
            this.lblGuarantee = new DataDynamics.ActiveReports.Label();
            this.Label872 = new DataDynamics.ActiveReports.Label();
            this.fldGuarantee = new DataDynamics.ActiveReports.TextBox();
            this.fldCPIOMessage1 = new DataDynamics.ActiveReports.TextBox();
            this.fldCPIOMessage2 = new DataDynamics.ActiveReports.TextBox();
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.lblLifeCoverBenefitsCPP = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreservationPercCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBenAmountCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label836)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenAmountCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label837)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPreservationPercCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremEscalateRateCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremEscalateRateCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label839)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverPremCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label841)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeCoverPremCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label872)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPIOMessage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPIOMessage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverBenefitsCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;

            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghLifeCoverBenefitsCPP
            // 
            this.ghLifeCoverBenefitsCPP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line31,
            this.lblPreservationPercCPP,
            this.lblBenAmountCPP,
            this.Label836,
            this.fldBenAmountCPP,
            this.Label837,
            this.fldPreservationPercCPP,
            this.lblPremEscalateRateCPP,
            this.fldPremEscalateRateCPP,
            this.Label839,
            this.lblLifeCoverPremCPP,
            this.Label841,
            this.fldLifeCoverPremCPP,
            this.lblGuarantee,
            this.Label872,
            this.fldGuarantee,
            this.fldCPIOMessage1,
            this.fldCPIOMessage2,
            this.lblLifeCoverBenefitsCPP});
            this.ghLifeCoverBenefitsCPP.CanShrink = true;
            this.ghLifeCoverBenefitsCPP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghLifeCoverBenefitsCPP.Height = 2.263333F;
            this.ghLifeCoverBenefitsCPP.Name = "ghLifeCoverBenefitsCPP";
            // 
            // Line31
            // 
            this.Line31.Height = 0F;
            this.Line31.Left = 0F;
            this.Line31.LineWeight = 1F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 0F;
            this.Line31.Width = 7.479167F;
            this.Line31.X1 = 0F;
            this.Line31.X2 = 7.479167F;
            this.Line31.Y1 = 0F;
            this.Line31.Y2 = 0F;
            // 
            // lblPreservationPercCPP
            // 
            this.lblPreservationPercCPP.Height = 0.2083333F;
            this.lblPreservationPercCPP.HyperLink = null;
            this.lblPreservationPercCPP.Left = 0.5F;
            this.lblPreservationPercCPP.Name = "lblPreservationPercCPP";

            this.lblPreservationPercCPP.Style = "vertical-align: middle";
            this.lblPreservationPercCPP.Text = "Preservation percentage";
            this.lblPreservationPercCPP.Top = 0.281F;
            this.lblPreservationPercCPP.Width = 3.666667F;
            // 
            // lblBenAmountCPP
            // 
            this.lblBenAmountCPP.Height = 0.2083333F;
            this.lblBenAmountCPP.HyperLink = null;
            this.lblBenAmountCPP.Left = 0.5F;
            this.lblBenAmountCPP.Name = "lblBenAmountCPP";
            this.lblBenAmountCPP.Style = "vertical-align: middle";
            this.lblBenAmountCPP.Text = "Benefit amount (guaranteed)";
            this.lblBenAmountCPP.Top = 0.5101666F;
            this.lblBenAmountCPP.Width = 3.66875F;
            // 
            // Label836
            // 
            this.Label836.Height = 0.2083333F;
            this.Label836.HyperLink = null;
            this.Label836.Left = 4.65F;
            this.Label836.Name = "Label836";
            this.Label836.Style = "text-align: center; vertical-align: middle";
            this.Label836.Text = ":";
            this.Label836.Top = 0.5101666F;
            this.Label836.Width = 0.09583285F;
            // 
            // fldBenAmountCPP
            // 
            this.fldBenAmountCPP.CanGrow = false;
            this.fldBenAmountCPP.Height = 0.2083333F;
            this.fldBenAmountCPP.Left = 4.75F;
            this.fldBenAmountCPP.Name = "fldBenAmountCPP";
            this.fldBenAmountCPP.OutputFormat = resources.GetString("fldBenAmountCPP.OutputFormat");
            this.fldBenAmountCPP.Style = "vertical-align: middle";
            this.fldBenAmountCPP.Text = null;
            this.fldBenAmountCPP.Top = 0.5101666F;
            this.fldBenAmountCPP.Width = 2.768055F;
            // 
            // Label837
            // 
            this.Label837.Height = 0.2083333F;
            this.Label837.HyperLink = null;
            this.Label837.Left = 4.65F;
            this.Label837.Name = "Label837";
            this.Label837.Style = "text-align: center; vertical-align: middle";
            this.Label837.Text = ":";
            this.Label837.Top = 0.281F;
            this.Label837.Width = 0.09374952F;
            // 
            // fldPreservationPercCPP
            // 
            this.fldPreservationPercCPP.CanGrow = false;
            this.fldPreservationPercCPP.Height = 0.2083333F;
            this.fldPreservationPercCPP.Left = 4.75F;
            this.fldPreservationPercCPP.Name = "fldPreservationPercCPP";
            this.fldPreservationPercCPP.OutputFormat = resources.GetString("fldPreservationPercCPP.OutputFormat");
            this.fldPreservationPercCPP.Style = "vertical-align: middle";
            this.fldPreservationPercCPP.Text = null;
            this.fldPreservationPercCPP.Top = 0.281F;
            this.fldPreservationPercCPP.Width = 2.770833F;
            // 
            // lblPremEscalateRateCPP
            // 
            this.lblPremEscalateRateCPP.Height = 0.2083333F;
            this.lblPremEscalateRateCPP.HyperLink = null;
            this.lblPremEscalateRateCPP.Left = 0.5F;
            this.lblPremEscalateRateCPP.Name = "lblPremEscalateRateCPP";
            this.lblPremEscalateRateCPP.Style = "vertical-align: middle";
            this.lblPremEscalateRateCPP.Text = "Premium escalation rate";
            this.lblPremEscalateRateCPP.Top = 1.195167F;
            this.lblPremEscalateRateCPP.Width = 3.66875F;
            // 
            // fldPremEscalateRateCPP
            // 
            this.fldPremEscalateRateCPP.CanGrow = false;
            this.fldPremEscalateRateCPP.Height = 0.2083333F;
            this.fldPremEscalateRateCPP.Left = 4.75F;
            this.fldPremEscalateRateCPP.Name = "fldPremEscalateRateCPP";
            this.fldPremEscalateRateCPP.OutputFormat = resources.GetString("fldPremEscalateRateCPP.OutputFormat");
            this.fldPremEscalateRateCPP.Style = "vertical-align: middle";
            this.fldPremEscalateRateCPP.Text = "100% pa";
            this.fldPremEscalateRateCPP.Top = 1.195167F;
            this.fldPremEscalateRateCPP.Width = 2.771F;
            // 
            // Label839
            // 
            this.Label839.Height = 0.2083333F;
            this.Label839.HyperLink = null;
            this.Label839.Left = 4.65F;
            this.Label839.Name = "Label839";
            this.Label839.Style = "text-align: center; vertical-align: middle";
            this.Label839.Text = ":";
            this.Label839.Top = 1.195167F;
            this.Label839.Width = 0.09583285F;
            // 
            // lblLifeCoverPremCPP
            // 
            this.lblLifeCoverPremCPP.Height = 0.2083333F;
            this.lblLifeCoverPremCPP.HyperLink = null;
            this.lblLifeCoverPremCPP.Left = 0.5F;
            this.lblLifeCoverPremCPP.Name = "lblLifeCoverPremCPP";
            this.lblLifeCoverPremCPP.Style = "vertical-align: middle";
            this.lblLifeCoverPremCPP.Text = "Life Cover premium";
            this.lblLifeCoverPremCPP.Top = 0.9668334F;
            this.lblLifeCoverPremCPP.Width = 3.66875F;
            // 
            // Label841
            // 
            this.Label841.Height = 0.2083333F;
            this.Label841.HyperLink = null;
            this.Label841.Left = 4.65F;
            this.Label841.Name = "Label841";
            this.Label841.Style = "text-align: center; vertical-align: middle";
            this.Label841.Text = ":";
            this.Label841.Top = 0.9668334F;
            this.Label841.Width = 0.09583285F;
            //
            // fldLifeCoverPremCPP
            // 
            this.fldLifeCoverPremCPP.CanGrow = false;
            this.fldLifeCoverPremCPP.Height = 0.2083333F;
            this.fldLifeCoverPremCPP.Left = 4.75F;
            this.fldLifeCoverPremCPP.Name = "fldLifeCoverPremCPP";
            this.fldLifeCoverPremCPP.OutputFormat = resources.GetString("fldLifeCoverPremCPP.OutputFormat");
            this.fldLifeCoverPremCPP.Style = "vertical-align: middle";
            this.fldLifeCoverPremCPP.Text = null;
            this.fldLifeCoverPremCPP.Top = 0.9668334F;
            this.fldLifeCoverPremCPP.Width = 2.768055F;
            // 
            // lblGuarantee
            // 
            this.lblGuarantee.Height = 0.2083333F;
            this.lblGuarantee.HyperLink = null;
            this.lblGuarantee.Left = 0.5F;
            this.lblGuarantee.Name = "lblGuarantee";
            this.lblGuarantee.Style = "vertical-align: middle";
            this.lblGuarantee.Text = "Guaranteed term";
            this.lblGuarantee.Top = 0.7385001F;
            this.lblGuarantee.Width = 3.66875F;
            // 
            // Label872
            // 
            this.Label872.Height = 0.2083333F;
            this.Label872.HyperLink = null;
            this.Label872.Left = 4.65F;
            this.Label872.Name = "Label872";
            this.Label872.Style = "text-align: center; vertical-align: middle";
            this.Label872.Text = ":";
            this.Label872.Top = 0.7385001F;
            this.Label872.Width = 0.09583285F;
            // 
            // fldGuarantee
            // 
            this.fldGuarantee.CanGrow = false;
            this.fldGuarantee.Height = 0.2083333F;
            this.fldGuarantee.Left = 4.75F;
            this.fldGuarantee.Name = "fldGuarantee";
            this.fldGuarantee.OutputFormat = resources.GetString("fldGuarantee.OutputFormat");
            this.fldGuarantee.Style = "vertical-align: middle";
            this.fldGuarantee.Text = "Life";
            this.fldGuarantee.Top = 0.7385001F;
            this.fldGuarantee.Width = 2.768055F;
            // 
            // fldCPIOMessage1
            // 
            this.fldCPIOMessage1.Height = 0.2746667F;
            this.fldCPIOMessage1.Left = 0.205F;
            this.fldCPIOMessage1.Name = "fldCPIOMessage1";
            this.fldCPIOMessage1.Style = "font-size: 10.2pt; font-style: italic; font-weight: bold";
            this.fldCPIOMessage1.Text = null;
            this.fldCPIOMessage1.Top = 1.55F;
            this.fldCPIOMessage1.Width = 7.48F;
            // 
            // fldCPIOMessage2
            // 
            this.fldCPIOMessage2.Height = 0.275F;
            this.fldCPIOMessage2.Left = 0.205F;
            this.fldCPIOMessage2.Name = "fldCPIOMessage2";
            this.fldCPIOMessage2.Style = "font-size: 10.2pt; font-style: italic; font-weight: bold";
            this.fldCPIOMessage2.Text = null;
            this.fldCPIOMessage2.Top = 1.83F;
            this.fldCPIOMessage2.Width = 7.48F;
            // 
            // lblLifeCoverBenefitsCPP
            // 
            this.lblLifeCoverBenefitsCPP.Height = 0.1875F;
            this.lblLifeCoverBenefitsCPP.Left = 0.0625F;
            this.lblLifeCoverBenefitsCPP.Name = "lblLifeCoverBenefitsCPP";
            this.lblLifeCoverBenefitsCPP.Style = "font-family: BaseNine; font-size: 9.749999pt; font-weight: bold";
            this.lblLifeCoverBenefitsCPP.Text = "Life cover benefits";
            this.lblLifeCoverBenefitsCPP.Top = 0.0625F;
            this.lblLifeCoverBenefitsCPP.Width = 7.479167F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.1451389F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // A11_LifeCoverBenefits
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghLifeCoverBenefitsCPP); // CPP REPORT
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
                        "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.A11_LifeCoverBenefits_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblPreservationPercCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBenAmountCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label836)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenAmountCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label837)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPreservationPercCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremEscalateRateCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremEscalateRateCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label839)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverPremCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label841)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeCoverPremCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label872)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPIOMessage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCPIOMessage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverBenefitsCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        public override void PopulateData()
        {
            // The header is reset to hidden first, so any package code other than the three below
            // leaves the section hidden.
            this.ghLifeCoverBenefitsCPP.Visible = false;

            if (CurrentQuote.PackageCode.Code == "CPP"
                || CurrentQuote.PackageCode.Code == "CPC" 
                || CurrentQuote.PackageCode.Code == "CPV")
            {
                this.ghLifeCoverBenefitsCPP.Visible = true;
                if (CurrentQuote.PackageClass.Code == "O")
                {
                    this.lblLifeCoverBenefitsCPP.Text = ReportsRes.A11_HeaderCPO;
                    this.lblPreservationPercCPP.Text = ReportsRes.A11_PreservationPercentageCPO;
                    this.lblPremEscalateRateCPP.Text = ReportsRes.A11_PremiumIncrease;
                    // Only the code "N" takes this path. Any other income boost code uses the
                    // guaranteed label and a fixed message.
                    if (CurrentQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.Code == "N")
                    {
                        this.lblBenAmountCPP.Text = ReportsRes.A11_BenefitAmount;
                        if (this.CurrentQuote.ProductRuleValues.CapitalPreservationValues != null)
                        {
                            this.fldCPIOMessage1.Text = string.Format(ReportsRes.A11_No_IB_Capital_Contribution,
                                this.CurrentQuote.CapitalPreservationPercentage.ToString("#0.00"),
                                this.CurrentQuote.ProductRuleValues.CapitalPreservationValues.WholeLifeSumInsured.ToString("# ### ##0.00").Trim());
                            // The second message appears only below full preservation. For
                            // example, 75 writes it, while 100 leaves fldCPIOMessage2 with null
                            // text.
                            if (this.CurrentQuote.CapitalPreservationPercentage < 100)
                            {
                                this.fldCPIOMessage2.Text = string.Format(ReportsRes.A11_No_IB_Capital_Percentage,
                                   this.CurrentQuote.ProductRuleValues.CapitalPreservationValues.WholeLifeSumInsured.ToString("# ### ##0.00").Trim());
                            }
                        }
                    }
                    else
                    {
                        this.lblBenAmountCPP.Text = ReportsRes.A11_BenefitAmountGuaranteed;
                        this.fldCPIOMessage1.Text = ReportsRes.A11_IB_Capital_Percentage;
                    }
                }
                else
                {
                    this.lblLifeCoverBenefitsCPP.Text = ReportsRes.A11_Header;
                    this.lblPreservationPercCPP.Text = ReportsRes.A11_PreservationPercentage;
                    this.lblBenAmountCPP.Text = ReportsRes.A11_BenefitAmountGuaranteed;
                    this.lblPremEscalateRateCPP.Text = ReportsRes.A11_PremiumEscalation;
                }
                // CPP gets the term label, and CPC and CPV get the policy term label.
                if (CurrentQuote.PackageCode.Code == "CPP")
                {
                    this.lblGuarantee.Text = ReportsRes.A11_Term;
                }
                else
                {
                    this.lblGuarantee.Text = ReportsRes.A11_PolicyTerm;
                }

                this.lblLifeCoverPremCPP.Text = ReportsRes.A11_Premium;
                this.fldGuarantee.Text = ReportsRes.A11_Guarantee_Value;
                // This is written even when the preservation values are null. For example, 75
                // becomes "75.00%".
                this.fldPreservationPercCPP.Text = CurrentQuote.CapitalPreservationPercentage.ToString("#0.00") + "%";
                // When these values are null, the amount and premium fields keep their null text
                // and the escalation field keeps its design-time "100% pa".
                if (CurrentQuote.ProductRuleValues.CapitalPreservationValues != null)
                {
                    // The spaces in the format pattern are literal group separators, so 1234567.5
                    // gives "1 234 567.50". Trim drops the separators left in front of shorter
                    // numbers.
                    this.fldBenAmountCPP.Text = this.CurrentQuote.ProductRuleValues.CapitalPreservationValues.WholeLifeSumInsured.ToString("# ### ##0.00").Trim();
                    this.fldLifeCoverPremCPP.Text = this.CurrentQuote.ProductRuleValues.CapitalPreservationValues.WholeLifePremium.ToString("# ##0.00").Trim();
                    // "#0" drops the decimals before the rate goes into the wording. Class "O"
                    // uses the increase wording and other classes use the escalation wording.
                    if (CurrentQuote.PackageClass.Code == "O")
                        this.fldPremEscalateRateCPP.Text = string.Format(ReportsRes.A11_PremiumIncrease_Value, this.CurrentQuote.ProductRuleValues.CapitalPreservationValues.WholeLifeEscalationRate.ToString("#0"));
                    else
                        this.fldPremEscalateRateCPP.Text = string.Format(ReportsRes.A11_PremiumEscalation_Value, this.CurrentQuote.ProductRuleValues.CapitalPreservationValues.WholeLifeEscalationRate.ToString("#0"));
                }
            }
        }
    }
}
