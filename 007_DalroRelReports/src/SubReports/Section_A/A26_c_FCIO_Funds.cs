/*
 * Lays out and fills an ActiveReports subreport that shows a quote's investment funds as a
 * bordered table: fund name, allocated percentage, annual fee and risk profile. The constructor
 * stores the quote, builds the layout and sets the header text. When the report runs, the
 * DataInitialize handler declares the unbound fields and builds fundList from the quote. The
 * FetchData handler then hands over one list entry per call until the list is used up, with
 * counter as the cursor they share.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using System;
using System.Collections.Generic;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A26_c_FCIO_Funds : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader ghInvestmentFunds;
        private DataDynamics.ActiveReports.GroupFooter gfInvestmentFunds;
        private DataDynamics.ActiveReports.TextBox fldFundName;
        private DataDynamics.ActiveReports.TextBox fldAllocatedPerc;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.TextBox fldAssetManagementFee;
        private DataDynamics.ActiveReports.Label lblFrequency;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Line line12;
        private DataDynamics.ActiveReports.Line line13;
        private DataDynamics.ActiveReports.Line line14;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.TextBox fldRiskProfile;
        /// <summary>
        /// Stays -1 until DataInitialize has built fundList, then indexes the next row for
        /// FetchData.
        /// </summary>
        private int counter = -1;

        private List<FCIOFund> fundList = new List<FCIOFund>();

        /// <summary>
        /// PopulateData runs after InitializeComponent because it writes to labels that
        /// InitializeComponent creates.
        /// </summary>
        public A26_c_FCIO_Funds(Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public override void PopulateData()
        {
            // Puts the quote's frequency text into the resource format string for the header line,
            // replacing the designer placeholder.
            lblFrequency.Text = string.Format(ReportsRes.A26_Frequency, CurrentQuote.FrequencyCode.Text);
            label4.Text = "Annual Fund  Management fee";
        }

        /// <summary>
        /// Builds fundList before any FetchData call. The "AssetManagementFee" field exists only
        /// when the proposal type is not "F".
        /// </summary>
        private void A26_c_FCIO_Funds_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("FundName");
            Fields.Add("AllocatedPerc");
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                Fields.Add("AssetManagementFee");
            }
            Fields.Add("RiskProfile");

            // n counts every benefit, not only those with premium code "1", and is not advanced
            // per fund. So every fund under one benefit reads the same entry of
            // InvestmentFundPercentages and FcioAssetManagementFees.
            int n = 0;
            foreach (Benefit bf in CurrentQuote.Benefits)
            {
                if (bf.BenefitPremiumCode == "1")
                {
                    foreach (InvestmentFundSelected obj in bf.InvestmentFundSelectedList)
                    {
                        if (CurrentQuote.ProductRuleValues.InvestmentFundPercentages.Count > n &&
                                CurrentQuote.ProductRuleValues.InvestmentFundPercentages[n] > 0)
                        {
                            FCIOFund fund = new FCIOFund();
                            // Expects text such as "Alpha Fund (High)": IndexOf("(") is 11, so
                            // Substring(0, 10) gives "Alpha Fund" without the trailing space. Text
                            // with no "(" or with "(" first makes the length negative, and
                            // Substring throws.
                            fund.FundName = obj.InvestmentFundCode.Text.Substring(0, obj.InvestmentFundCode.Text.IndexOf("(") - 1);
                            if (CurrentQuote.ProductRuleValues.InvestmentFundPercentages.Count > n)
                                fund.AllocatedPercentage = CurrentQuote.ProductRuleValues.InvestmentFundPercentages[n].ToString("# ### ##0.00");
                            else
                                fund.AllocatedPercentage = "-";

                            if (CurrentQuote.ProductRuleValues.FcioAssetManagementFees.Count > n)
                                fund.AnnualFundManagementFee = CurrentQuote.ProductRuleValues.FcioAssetManagementFees[n].ToString("# ##0.00") + "%";
                            else
                                fund.AnnualFundManagementFee = "-";

                            // For "Alpha Fund (High)", length is 17 - (11 + 2) = 4, and
                            // Substring(12, 4) gives "High", dropping both parentheses.
                            int length = (obj.InvestmentFundCode.Text.Length - (obj.InvestmentFundCode.Text.IndexOf("(") + 2));
                            fund.RiskProfile = obj.InvestmentFundCode.Text.Substring(obj.InvestmentFundCode.Text.IndexOf("(") + 1, length);
                            fundList.Add(fund);
                        }
                    }
                }
                n++;
            }
            counter = 0;
        }

        /// <summary>
        /// Returns one row per call. Once counter equals fundList.Count it sets EOF, so an empty
        /// list gives no detail rows.
        /// </summary>
        private void A26_c_FCIO_Funds_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (counter == fundList.Count)
                eArgs.EOF = true;
            else if (counter > -1)
            {
                this.Fields["FundName"].Value = fundList[counter].FundName;
                this.Fields["AllocatedPerc"].Value = fundList[counter].AllocatedPercentage;
                // For proposal type "F" outside packages FCE, FCR and FCS, hides the fee box and
                // its divider, and moves the risk profile box left into the freed column.
                if (CurrentQuote.PackageCode.Code != "FCE" && CurrentQuote.PackageCode.Code != "FCR" && CurrentQuote.PackageCode.Code != "FCS" && CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    fldAssetManagementFee.Visible = false;
                    line13.Visible = false;
                    fldRiskProfile.Left = (float)(4.006);
                }
                else
                {
                    fldAssetManagementFee.Value = fundList[counter].AnnualFundManagementFee;
                    // Uses the same guard as the field declaration, because the field was added
                    // only for that case.
                    if (CurrentQuote.ProposalTypeCode.Code != "F")
                        this.Fields["AssetManagementFee"].Value = fundList[counter].AnnualFundManagementFee;
                }
                this.Fields["RiskProfile"].Value = fundList[counter].RiskProfile;
                eArgs.EOF = false;
            }
            // Moves to the next entry after every fetch, including the one that reports EOF.
            counter++;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Column dividers sit at x = 0, 3.77, 4.363, 5.252 and 7.333 inches in both the header and
        /// the detail band. Moving a text box means moving the matching lines too. The FetchData
        /// and DataInitialize handlers are hooked up at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A26_c_FCIO_Funds));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.fldFundName = new DataDynamics.ActiveReports.TextBox();
            this.fldAllocatedPerc = new DataDynamics.ActiveReports.TextBox();
            this.fldAssetManagementFee = new DataDynamics.ActiveReports.TextBox();
            this.fldRiskProfile = new DataDynamics.ActiveReports.TextBox();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.ghInvestmentFunds = new DataDynamics.ActiveReports.GroupHeader();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.lblFrequency = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.gfInvestmentFunds = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAllocatedPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldFundName,
            this.fldAllocatedPerc,
            this.fldAssetManagementFee,
            this.fldRiskProfile,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.line13,
            this.line14});
            this.detail.Height = 0.28F;
            this.detail.Name = "detail";
            // 
            // fldFundName
            // 
            this.fldFundName.DataField = "FundName";
            this.fldFundName.Height = 0.2F;
            this.fldFundName.Left = 0.01F;
            this.fldFundName.Name = "fldFundName";
            this.fldFundName.Text = "Fund name";
            this.fldFundName.Top = 0.02F;
            this.fldFundName.Width = 3.851F;
            // 
            // fldAllocatedPerc
            // 
            this.fldAllocatedPerc.DataField = "AllocatedPerc";
            this.fldAllocatedPerc.Height = 0.2F;
            this.fldAllocatedPerc.Left = 3.79F;
            this.fldAllocatedPerc.Name = "fldAllocatedPerc";
            this.fldAllocatedPerc.Text = "textBox2";
            this.fldAllocatedPerc.Top = 0.02F;
            this.fldAllocatedPerc.Width = 0.5930001F;
            // 
            // fldAssetManagementFee
            // 
            this.fldAssetManagementFee.DataField = "AssetManagementFee";
            this.fldAssetManagementFee.Height = 0.2F;
            this.fldAssetManagementFee.Left = 4.443F;
            this.fldAssetManagementFee.Name = "fldAssetManagementFee";
            this.fldAssetManagementFee.Text = "-";
            this.fldAssetManagementFee.Top = 0.02F;
            this.fldAssetManagementFee.Width = 0.7890005F;
            // 
            // fldRiskProfile
            // 
            this.fldRiskProfile.DataField = "RiskProfile";
            this.fldRiskProfile.Height = 0.2F;
            this.fldRiskProfile.Left = 5.312F;
            this.fldRiskProfile.Name = "fldRiskProfile";
            this.fldRiskProfile.Style = "text-justify: auto";
            this.fldRiskProfile.Text = "-";
            this.fldRiskProfile.Top = 0.02F;
            this.fldRiskProfile.Width = 1.95F;
            // 
            // line9
            // 
            this.line9.Height = 0.27F;
            this.line9.Left = 0F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0F;
            this.line9.Width = 0F;
            this.line9.X1 = 0F;
            this.line9.X2 = 0F;
            this.line9.Y1 = 0F;
            this.line9.Y2 = 0.27F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.274F;
            this.line10.Width = 7.33F;
            this.line10.X1 = 0F;
            this.line10.X2 = 7.33F;
            this.line10.Y1 = 0.274F;
            this.line10.Y2 = 0.274F;
            // 
            // line11
            // 
            this.line11.Height = 0.27F;
            this.line11.Left = 3.77F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0F;
            this.line11.X1 = 3.77F;
            this.line11.X2 = 3.77F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0.27F;
            // 
            // line12
            // 
            this.line12.Height = 0.27F;
            this.line12.Left = 4.363F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 4.363F;
            this.line12.X2 = 4.363F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0.27F;
            // 
            // line13
            // 
            this.line13.Height = 0.27F;
            this.line13.Left = 5.252F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 0F;
            this.line13.X1 = 5.252F;
            this.line13.X2 = 5.252F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.27F;
            // 
            // line14
            // 
            this.line14.Height = 0.27F;
            this.line14.Left = 7.333F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0F;
            this.line14.Width = 0F;
            this.line14.X1 = 7.333F;
            this.line14.X2 = 7.333F;
            this.line14.Y1 = 0F;
            this.line14.Y2 = 0.27F;
            // 
            // ghInvestmentFunds
            // 
            this.ghInvestmentFunds.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line3,
            this.lblFrequency,
            this.label5,
            this.label2,
            this.label4,
            this.label3,
            this.line1,
            this.line2,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8});
            this.ghInvestmentFunds.Height = 0.75F;
            this.ghInvestmentFunds.Name = "ghInvestmentFunds";
            // 
            // line3
            // 
            this.line3.Height = 0.37F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.226F;
            this.line3.Width = 0F;
            this.line3.X1 = 0F;
            this.line3.X2 = 0F;
            this.line3.Y1 = 0.226F;
            this.line3.Y2 = 0.596F;
            // 
            // lblFrequency
            // 
            this.lblFrequency.Height = 0.2F;
            this.lblFrequency.HyperLink = null;
            this.lblFrequency.Left = 0.01F;
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Style = "text-decoration: underline";
            this.lblFrequency.Text = "<FreqDesc> Investments";
            this.lblFrequency.Top = 0F;
            this.lblFrequency.Width = 3.721F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.312F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; text-decoration: underline";
            this.label5.Text = "Risk Profile";
            this.label5.Top = 0.254F;
            this.label5.Width = 1.86F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.01F;
            this.label2.Name = "label2";
            this.label2.Style = "text-decoration: underline";
            this.label2.Text = "Fund name";
            this.label2.Top = 0.254F;
            this.label2.Width = 1F;
            // 
            // label4
            // 
            this.label4.Height = 0.49F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.353F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; text-decoration: underline";
            this.label4.Text = "Annual Asset Management Fee";
            this.label4.Top = 0.244F;
            this.label4.Width = 0.8790002F;
            // 
            // label3
            // 
            this.label3.Height = 0.35F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.77F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center; text-decoration: underline";
            this.label3.Text = "% allocated";
            this.label3.Top = 0.244F;
            this.label3.Width = 0.5930001F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.23F;
            this.line1.Width = 7.33F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.33F;
            this.line1.Y1 = 0.23F;
            this.line1.Y2 = 0.23F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.744F;
            this.line2.Width = 7.33F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.33F;
            this.line2.Y1 = 0.744F;
            this.line2.Y2 = 0.744F;
            // 
            // line4
            // 
            this.line4.Height = 0.51F;
            this.line4.Left = 0F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.23F;
            this.line4.Width = 0F;
            this.line4.X1 = 0F;
            this.line4.X2 = 0F;
            this.line4.Y1 = 0.23F;
            this.line4.Y2 = 0.74F;
            // 
            // line5
            // 
            this.line5.Height = 0.51F;
            this.line5.Left = 3.77F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.23F;
            this.line5.Width = 0F;
            this.line5.X1 = 3.77F;
            this.line5.X2 = 3.77F;
            this.line5.Y1 = 0.23F;
            this.line5.Y2 = 0.74F;
            // 
            // line6
            // 
            this.line6.Height = 0.51F;
            this.line6.Left = 5.252F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.23F;
            this.line6.Width = 0F;
            this.line6.X1 = 5.252F;
            this.line6.X2 = 5.252F;
            this.line6.Y1 = 0.23F;
            this.line6.Y2 = 0.74F;
            // 
            // line7
            // 
            this.line7.Height = 0.51F;
            this.line7.Left = 7.333F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.23F;
            this.line7.Width = 0F;
            this.line7.X1 = 7.333F;
            this.line7.X2 = 7.333F;
            this.line7.Y1 = 0.23F;
            this.line7.Y2 = 0.74F;
            // 
            // line8
            // 
            this.line8.Height = 0.51F;
            this.line8.Left = 4.363F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.23F;
            this.line8.Width = 0F;
            this.line8.X1 = 4.363F;
            this.line8.X2 = 4.363F;
            this.line8.Y1 = 0.23F;
            this.line8.Y2 = 0.74F;
            // 
            // gfInvestmentFunds
            // 
            this.gfInvestmentFunds.Height = 0.125F;
            this.gfInvestmentFunds.Name = "gfInvestmentFunds";
            // 
            // A26_c_FCIO_Funds
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghInvestmentFunds);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfInvestmentFunds);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
                        "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A26_c_FCIO_Funds_FetchData);
            this.DataInitialize += new System.EventHandler(this.A26_c_FCIO_Funds_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldFundName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAllocatedPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }

    /// <summary>
    /// Holds one table row as strings that are already formatted, with "%" appended to the fee, so
    /// FetchData copies values without converting them.
    /// </summary>
    internal class FCIOFund
    {
        private string m_fundName;
        private string m_allocatedPercentage;
        private string m_annualFundManagementFee;
        private string m_riskProfile;

        public string FundName
        {
            get { return m_fundName; }
            set { m_fundName = value; }
        }
        public string AllocatedPercentage
        {
            get { return m_allocatedPercentage; }
            set { m_allocatedPercentage = value; }
        }
        public string AnnualFundManagementFee
        {
            get { return m_annualFundManagementFee; }
            set { m_annualFundManagementFee = value; }
        }
        public string RiskProfile
        {
            get { return m_riskProfile; }
            set { m_riskProfile = value; }
        }
    }
}
