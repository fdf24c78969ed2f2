/*
 * Builds a sub-report that lists the basic benefit's investment funds of a quote, one detail row
 * per fund with name, allocation, fee and risk profile. The constructor stores the quote, builds
 * the layout, then PopulateData sets header text and hides or relabels columns by package class,
 * proposal type and package code. At run time DataInitialize declares the bound fields and resets
 * the shared counter, and FetchData reads the fund at that counter on each call until it equals
 * the fund count.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
	public class A26_a_Investments : AbstractReport
	{
		/// <summary>
		/// Index of the next fund to emit. It stays -1 until DataInitialize sets it to 0, and while
		/// negative FetchData fills nothing and only increments it.
		/// </summary>
		int counter = -1;
		/// <summary>
		/// Starts empty, so without a basic benefit or funds the first FetchData call sees 0 == 0
		/// and ends the report with no rows.
		/// </summary>
		InvestmentFundSelectedCollection investments = new InvestmentFundSelectedCollection();

		public A26_a_Investments(Quote quote)
		{
			this.CurrentQuote = quote;			
			InitializeComponent();
			// Runs after InitializeComponent because it changes text and visibility of controls
			// created there.
			this.PopulateData();
		}

		#region Populate Data

		public override void PopulateData()
		{
			this.lblFrequency.Text = string.Format(ReportsRes.A26_Frequency, this.CurrentQuote.FrequencyCode.Text);
			Benefit benefit = this.CurrentQuote.Benefits.BasicBenefit;
			if (benefit == null)
				return;

			// Replaced only when the benefit has funds; otherwise the empty default is kept.
			if (benefit.InvestmentFundSelectedList.Count > 0)
				this.investments = benefit.InvestmentFundSelectedList;

            // Package class "P" hides the frequency header; proposal type "F" then hides the
            // standard header band and fee column and relabels the second header band, while other
            // types relabel the standard one.
            if (CurrentQuote.PackageClass.Code == "P")
            {
                ghHeader1.Visible = false;
                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    ghInvestments.Visible = false;
                    fldAssetManagementFee.Visible = false;
                    line12.Visible = false;
                    lblFundNameFlip.Text = ReportsRes.A26a_PortfolioName;
                    lblRiskProfileFlip.Text = ReportsRes.A26a_PP_RiskProfile;
                }
                else
                {
                    label2.Text = ReportsRes.A26a_PortfolioName;
                    label4.Text = ReportsRes.A26a_AnnualAssetManagementFee;
                    label5.Text = ReportsRes.A26a_PP_RiskProfile;
                }

            }

            // Runs after the block above, so for these three codes this fee heading replaces the
            // one set there.
            if (CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" || CurrentQuote.PackageCode.Code == "FCS")
            {
                this.label4.Text = "Annual Fund Management fee";
            }


		}
		#endregion

		private void A26_a_Investments_DataInitialize(object sender, System.EventArgs e)
		{
			this.Fields.Add("FundName");
			this.Fields.Add("AllocatedPerc");
			// The fee field exists only outside proposal type "F", matching the only branches in
			// FetchData that write it.
			if (this.CurrentQuote.ProposalTypeCode.Code != "F")
				this.Fields.Add("AssetManagementFee");
			this.Fields.Add("RiskProfile");

			this.counter = 0;
		}

		private void A26_a_Investments_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			if (this.counter == this.investments.Count)
			{
				eArgs.EOF = true;
				return;
			}
			if (this.counter > -1)
			{
				// Name is the text before the first "(" minus the space before it: "Growth Fund
				// (Aggressive)" has "(" at 12, giving Substring(0, 11) = "Growth Fund".
				this.Fields["FundName"].Value = this.investments[counter].InvestmentFundCode.Text.Substring(0,this.investments[counter].InvestmentFundCode.Text.IndexOf("(") - 1);
                // Outside these codes the allocation comes from the fund itself and every row
                // shows the same quote-level fee; these codes instead take both from lists indexed
                // by row.
                if (CurrentQuote.PackageCode.Code != "FCE" && CurrentQuote.PackageCode.Code != "FCR" && CurrentQuote.PackageCode.Code != "FCS")
                {
                    this.Fields["AllocatedPerc"].Value = investments[counter].InvestmentFundSplitPercentage.ToString("##0.00");
                    if (this.CurrentQuote.ProposalTypeCode.Code == "F")
                    {
                        ghInvestments.Visible = false;
                        fldAssetManagementFee.Visible = false;
                        line12.Visible = false;
                        lblFundNameFlip.Text = ReportsRes.A26a_PortfolioName;
                        lblRiskProfileFlip.Text = ReportsRes.A26a_PP_RiskProfile;
                    }
                    else
                    {
                        this.Fields["AssetManagementFee"].Value = CurrentQuote.ProductRuleValues.AssetManagementFee.ToString("# ##0.00") + "%";
                    }
                }
                else
                {
                    // Each list is read only while it has an entry at this row index; shorter
                    // lists leave the field unassigned for this row.
                    if (this.CurrentQuote.ProductRuleValues.InvestmentFundPercentages.Count > counter)
                        this.Fields["AllocatedPerc"].Value = CurrentQuote.ProductRuleValues.InvestmentFundPercentages[counter].ToString("##0.00");
                    if (this.CurrentQuote.ProductRuleValues.FcioAssetManagementFees.Count > counter)
                    {
                        if (this.CurrentQuote.ProposalTypeCode.Code == "F")
                        {
                            fldAssetManagementFee.Visible = false;
                            line12.Visible = false;
                            // Shifts the risk profile box left into the space freed by the hidden
                            // fee column.
                            fldRiskProfile.Left = 4.006f;
                        }
                        else
                            this.Fields["AssetManagementFee"].Value = CurrentQuote.ProductRuleValues.FcioAssetManagementFees[counter].ToString("# ##0.00") + "%";
                    }
                }
				// Length drops "(" and the final character: 24 - (12 + 2) = 10, so Substring(13,
				// 10) yields "Aggressive".
				int length = investments[counter].InvestmentFundCode.Text.Length - (investments[counter].InvestmentFundCode.Text.IndexOf("(") + 2);
				this.Fields["RiskProfile"].Value = investments[counter].InvestmentFundCode.Text.Substring(investments[counter].InvestmentFundCode.Text.IndexOf("(") + 1, length);
				eArgs.EOF = false;
			}
			// Advances on every call that is not the end, including the first call made while the
			// counter is still -1.
			this.counter++;
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A26_a_Investments));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.fldAssetManagementFee = new DataDynamics.ActiveReports.TextBox();
            this.fldAllocatedPerc = new DataDynamics.ActiveReports.TextBox();
            this.fldFundName = new DataDynamics.ActiveReports.TextBox();
            this.fldRiskProfile = new DataDynamics.ActiveReports.TextBox();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.ghInvestments = new DataDynamics.ActiveReports.GroupHeader();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblFrequency = new DataDynamics.ActiveReports.Label();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghInvestmentsFlip = new DataDynamics.ActiveReports.GroupHeader();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.line15 = new DataDynamics.ActiveReports.Line();
            this.lblRiskProfileFlip = new DataDynamics.ActiveReports.Label();
            this.lblAllocatedFlip = new DataDynamics.ActiveReports.Label();
            this.lblFundNameFlip = new DataDynamics.ActiveReports.Label();
            this.line16 = new DataDynamics.ActiveReports.Line();
            this.line17 = new DataDynamics.ActiveReports.Line();
            this.line18 = new DataDynamics.ActiveReports.Line();
            this.line20 = new DataDynamics.ActiveReports.Line();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAllocatedPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiskProfileFlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAllocatedFlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundNameFlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAssetManagementFee,
            this.fldAllocatedPerc,
            this.fldFundName,
            this.fldRiskProfile,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.line12,
            this.line13});
            this.detail.Height = 0.28F;
            this.detail.Name = "detail";
            // 
            // fldAssetManagementFee
            // 
            this.fldAssetManagementFee.DataField = "AssetManagementFee";
            this.fldAssetManagementFee.Height = 0.2F;
            this.fldAssetManagementFee.Left = 4.411F;
            this.fldAssetManagementFee.Name = "fldAssetManagementFee";
            this.fldAssetManagementFee.Text = "-";
            this.fldAssetManagementFee.Top = 0.02F;
            this.fldAssetManagementFee.Width = 0.7490001F;
            // 
            // fldAllocatedPerc
            // 
            this.fldAllocatedPerc.DataField = "AllocatedPerc";
            this.fldAllocatedPerc.Height = 0.2F;
            this.fldAllocatedPerc.Left = 3.788F;
            this.fldAllocatedPerc.Name = "fldAllocatedPerc";
            this.fldAllocatedPerc.Text = "textBox2";
            this.fldAllocatedPerc.Top = 0.02F;
            this.fldAllocatedPerc.Width = 0.5730002F;
            // 
            // fldFundName
            // 
            this.fldFundName.DataField = "FundName";
            this.fldFundName.Height = 0.2F;
            this.fldFundName.Left = 0.05F;
            this.fldFundName.Name = "fldFundName";
            this.fldFundName.Text = "Fund name";
            this.fldFundName.Top = 0.02F;
            this.fldFundName.Width = 3.718F;
            // 
            // fldRiskProfile
            // 
            this.fldRiskProfile.DataField = "RiskProfile";
            this.fldRiskProfile.Height = 0.2F;
            this.fldRiskProfile.Left = 5.31F;
            this.fldRiskProfile.Name = "fldRiskProfile";
            this.fldRiskProfile.Text = "CONSERVATIVE/MODERATE";
            this.fldRiskProfile.Top = 0.02F;
            this.fldRiskProfile.Width = 1.949975F;
            // 
            // line8
            // 
            this.line8.Height = 0.27F;
            this.line8.Left = 0.01F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0F;
            this.line8.Width = 0F;
            this.line8.X1 = 0.01F;
            this.line8.X2 = 0.01F;
            this.line8.Y1 = 0F;
            this.line8.Y2 = 0.27F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 0.01F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.274F;
            this.line9.Width = 7.32F;
            this.line9.X1 = 0.01F;
            this.line9.X2 = 7.33F;
            this.line9.Y1 = 0.274F;
            this.line9.Y2 = 0.274F;
            // 
            // line10
            // 
            this.line10.Height = 0.27F;
            this.line10.Left = 3.768F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0F;
            this.line10.Width = 0F;
            this.line10.X1 = 3.768F;
            this.line10.X2 = 3.768F;
            this.line10.Y1 = 0F;
            this.line10.Y2 = 0.27F;
            // 
            // line11
            // 
            this.line11.Height = 0.27F;
            this.line11.Left = 4.371F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0F;
            this.line11.Width = 0F;
            this.line11.X1 = 4.371F;
            this.line11.X2 = 4.371F;
            this.line11.Y1 = 0F;
            this.line11.Y2 = 0.27F;
            // 
            // line12
            // 
            this.line12.Height = 0.27F;
            this.line12.Left = 5.23F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0F;
            this.line12.Width = 0F;
            this.line12.X1 = 5.23F;
            this.line12.X2 = 5.23F;
            this.line12.Y1 = 0F;
            this.line12.Y2 = 0.27F;
            // 
            // line13
            // 
            this.line13.Height = 0.27F;
            this.line13.Left = 7.33F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0F;
            this.line13.Width = 0F;
            this.line13.X1 = 7.33F;
            this.line13.X2 = 7.33F;
            this.line13.Y1 = 0F;
            this.line13.Y2 = 0.27F;
            // 
            // ghInvestments
            // 
            this.ghInvestments.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label5,
            this.label2,
            this.label4,
            this.label3,
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7});
            this.ghInvestments.Height = 0.5920833F;
            this.ghInvestments.Name = "ghInvestments";
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 5.3F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; text-decoration: underline";
            this.label5.Text = "Risk Profile";
            this.label5.Top = 0.02399999F;
            this.label5.Width = 1.949975F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.05F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; text-decoration: underline";
            this.label2.Text = "Fund name";
            this.label2.Top = 0.02399999F;
            this.label2.Width = 3.718F;
            // 
            // label4
            // 
            this.label4.Height = 0.5F;
            this.label4.HyperLink = null;
            this.label4.Left = 4.361F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; text-decoration: underline";
            this.label4.Text = "Annual Asset Management Fee";
            this.label4.Top = 0.02399999F;
            this.label4.Width = 0.849F;
            // 
            // label3
            // 
            this.label3.Height = 0.35F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.778F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center; text-decoration: underline";
            this.label3.Text = "% allocated";
            this.label3.Top = 0.02399999F;
            this.label3.Width = 0.5930002F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.01F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.32F;
            this.line1.X1 = 0.01F;
            this.line1.X2 = 7.33F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.01F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.534F;
            this.line2.Width = 7.32F;
            this.line2.X1 = 0.01F;
            this.line2.X2 = 7.33F;
            this.line2.Y1 = 0.534F;
            this.line2.Y2 = 0.534F;
            // 
            // line3
            // 
            this.line3.Height = 0.5299999F;
            this.line3.Left = 0.01F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 0F;
            this.line3.X1 = 0.01F;
            this.line3.X2 = 0.01F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0.5299999F;
            // 
            // line4
            // 
            this.line4.Height = 0.5299999F;
            this.line4.Left = 3.768F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 0F;
            this.line4.X1 = 3.768F;
            this.line4.X2 = 3.768F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0.5299999F;
            // 
            // line5
            // 
            this.line5.Height = 0.5299999F;
            this.line5.Left = 5.23F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0F;
            this.line5.Width = 0F;
            this.line5.X1 = 5.23F;
            this.line5.X2 = 5.23F;
            this.line5.Y1 = 0F;
            this.line5.Y2 = 0.5299999F;
            // 
            // line6
            // 
            this.line6.Height = 0.5299999F;
            this.line6.Left = 7.33F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0F;
            this.line6.Width = 0F;
            this.line6.X1 = 7.33F;
            this.line6.X2 = 7.33F;
            this.line6.Y1 = 0F;
            this.line6.Y2 = 0.5299999F;
            // 
            // line7
            // 
            this.line7.Height = 0.5299999F;
            this.line7.Left = 4.371F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0F;
            this.line7.Width = 0F;
            this.line7.X1 = 4.371F;
            this.line7.X2 = 4.371F;
            this.line7.Y1 = 0F;
            this.line7.Y2 = 0.5299999F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFrequency});
            this.ghHeader1.Height = 0.25F;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // lblFrequency
            // 
            this.lblFrequency.Height = 0.2F;
            this.lblFrequency.HyperLink = null;
            this.lblFrequency.Left = 0F;
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Style = "text-decoration: underline";
            this.lblFrequency.Text = "<FreqDesc> Investments";
            this.lblFrequency.Top = 0.01F;
            this.lblFrequency.Width = 3.721F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // ghInvestmentsFlip
            // 
            this.ghInvestmentsFlip.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line14,
            this.line15,
            this.lblRiskProfileFlip,
            this.lblAllocatedFlip,
            this.lblFundNameFlip,
            this.line16,
            this.line17,
            this.line18,
            this.line20});
            this.ghInvestmentsFlip.Height = 0.5826109F;
            this.ghInvestmentsFlip.Name = "ghInvestmentsFlip";
            // 
            // line14
            // 
            this.line14.Height = 0F;
            this.line14.Left = 0.01F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.56F;
            this.line14.Width = 7.32F;
            this.line14.X1 = 0.01F;
            this.line14.X2 = 7.33F;
            this.line14.Y1 = 0.56F;
            this.line14.Y2 = 0.56F;
            // 
            // line15
            // 
            this.line15.Height = 0F;
            this.line15.Left = 0.01F;
            this.line15.LineWeight = 1F;
            this.line15.Name = "line15";
            this.line15.Top = 0.06F;
            this.line15.Width = 7.31F;
            this.line15.X1 = 0.01F;
            this.line15.X2 = 7.32F;
            this.line15.Y1 = 0.06F;
            this.line15.Y2 = 0.06F;
            // 
            // lblRiskProfileFlip
            // 
            this.lblRiskProfileFlip.Height = 0.2F;
            this.lblRiskProfileFlip.HyperLink = null;
            this.lblRiskProfileFlip.Left = 4.411F;
            this.lblRiskProfileFlip.Name = "lblRiskProfileFlip";
            this.lblRiskProfileFlip.Style = "text-align: center; text-decoration: underline";
            this.lblRiskProfileFlip.Text = "Risk Profile";
            this.lblRiskProfileFlip.Top = 0.08399999F;
            this.lblRiskProfileFlip.Width = 2.909F;
            // 
            // lblAllocatedFlip
            // 
            this.lblAllocatedFlip.Height = 0.35F;
            this.lblAllocatedFlip.HyperLink = null;
            this.lblAllocatedFlip.Left = 3.778F;
            this.lblAllocatedFlip.Name = "lblAllocatedFlip";
            this.lblAllocatedFlip.Style = "text-align: center; text-decoration: underline";
            this.lblAllocatedFlip.Text = "% allocated";
            this.lblAllocatedFlip.Top = 0.08400001F;
            this.lblAllocatedFlip.Width = 0.5930002F;
            // 
            // lblFundNameFlip
            // 
            this.lblFundNameFlip.Height = 0.2F;
            this.lblFundNameFlip.HyperLink = null;
            this.lblFundNameFlip.Left = 0.04F;
            this.lblFundNameFlip.Name = "lblFundNameFlip";
            this.lblFundNameFlip.Style = "text-align: center; text-decoration: underline";
            this.lblFundNameFlip.Text = "Fund name";
            this.lblFundNameFlip.Top = 0.08399999F;
            this.lblFundNameFlip.Width = 3.728F;
            // 
            // line16
            // 
            this.line16.Height = 0.53F;
            this.line16.Left = 0.01F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0.06F;
            this.line16.Width = 0F;
            this.line16.X1 = 0.01F;
            this.line16.X2 = 0.01F;
            this.line16.Y1 = 0.06F;
            this.line16.Y2 = 0.59F;
            // 
            // line17
            // 
            this.line17.Height = 0.53F;
            this.line17.Left = 3.768F;
            this.line17.LineWeight = 1F;
            this.line17.Name = "line17";
            this.line17.Top = 0.06F;
            this.line17.Width = 0F;
            this.line17.X1 = 3.768F;
            this.line17.X2 = 3.768F;
            this.line17.Y1 = 0.06F;
            this.line17.Y2 = 0.59F;
            // 
            // line18
            // 
            this.line18.Height = 0.53F;
            this.line18.Left = 4.371F;
            this.line18.LineWeight = 1F;
            this.line18.Name = "line18";
            this.line18.Top = 0.06F;
            this.line18.Width = 0F;
            this.line18.X1 = 4.371F;
            this.line18.X2 = 4.371F;
            this.line18.Y1 = 0.06F;
            this.line18.Y2 = 0.59F;
            // 
            // line20
            // 
            this.line20.Height = 0.53F;
            this.line20.Left = 7.33F;
            this.line20.LineWeight = 1F;
            this.line20.Name = "line20";
            this.line20.Top = 0.06F;
            this.line20.Width = 0F;
            this.line20.X1 = 7.33F;
            this.line20.X2 = 7.33F;
            this.line20.Y1 = 0.06F;
            this.line20.Y2 = 0.59F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0.25F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // A26_a_Investments
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.ghInvestments);
            this.Sections.Add(this.ghInvestmentsFlip);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A26_a_Investments_FetchData);
            this.DataInitialize += new System.EventHandler(this.A26_a_Investments_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAllocatedPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFundName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiskProfileFlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAllocatedFlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFundNameFlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

		private Detail detail = null;
		private TextBox fldAssetManagementFee = null;
		private TextBox fldAllocatedPerc = null;
		private TextBox fldFundName = null;
		private TextBox fldRiskProfile = null;
		private Line line8 = null;
		private Line line9 = null;
		private Line line10 = null;
		private Line line11 = null;
		private Line line12 = null;
		private Line line13 = null;
        private GroupHeader ghInvestments = null;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line7;
        private GroupFooter groupFooter1;
        private GroupHeader ghHeader1;
        private DataDynamics.ActiveReports.Label lblFrequency;
        private GroupFooter groupFooter2;
        /// <summary>
        /// Second header band with no fee heading; proposal type "F" hides ghInvestments so only
        /// this band remains.
        /// </summary>
        private GroupHeader ghInvestmentsFlip;
        private Line line14;
        private Line line15;
        private DataDynamics.ActiveReports.Label lblRiskProfileFlip;
        private DataDynamics.ActiveReports.Label lblAllocatedFlip;
        private DataDynamics.ActiveReports.Label lblFundNameFlip;
        private Line line16;
        private Line line17;
        private Line line18;
        private Line line20;
        private GroupFooter groupFooter3;
	}
}
