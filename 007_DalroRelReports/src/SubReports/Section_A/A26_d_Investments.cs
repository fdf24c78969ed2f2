/*
 * Builds a report section that prints one table row for each investment fund selected on the
 * quote's basic benefit, showing the fund name, allocated percentage, asset management fee and
 * risk profile. The constructor stores the quote, lays out the controls and then runs
 * PopulateData, which sets the header text and hides or moves header columns based on the package
 * class and proposal type. When the report runs, DataInitialize registers the fields and sets the
 * counter to 0. Each FetchData call then fills one row from investments[counter] and advances the
 * counter, and the report stops when the counter reaches the collection's count.
 */
using System;
using System.Resources;

using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A{
	public class A26_d_Investments : AbstractReport{
		/// <summary>
		/// Starts at -1 and is set to 0 by DataInitialize before any row is fetched.
		/// </summary>
		private int counter = -1;
		/// <summary>
		/// Starts as an empty collection, so FetchData ends at once when there is no basic benefit
		/// or it has no funds.
		/// </summary>
		private InvestmentFundSelectedCollection investments = new InvestmentFundSelectedCollection();

		#region Constructors

		public A26_d_Investments(Quote quote){
			CurrentQuote = quote;			
			InitializeComponent();

			// Runs after InitializeComponent because it writes to the labels and lines that
			// InitializeComponent creates.
			PopulateData();
		}

		#endregion

		public override void PopulateData(){
			lblFrequency.Text = String.Format(ReportsRes.A26_Frequency, CurrentQuote.FrequencyCode.Text);

			Benefit  benefit = CurrentQuote.Benefits.BasicBenefit;

			// With no basic benefit, the package-class header changes below are skipped as well.
			if(benefit==null) return;

			if(benefit.InvestmentFundSelectedList.Count > 0)
				investments = benefit.InvestmentFundSelectedList;

			// For package class "P", the frequency header is hidden and the column titles change.
			// When the proposal type is "F", the fee column header and its divider are hidden, and
			// the risk-profile header takes over the fee column's position at a wider width.
			if(CurrentQuote.PackageClass.Code == "P"){
				ghHeader1.Visible = false;
				label2.Text = ReportsRes.A26a_PortfolioName;

				if(CurrentQuote.ProposalTypeCode.Code != "F")
					label4.Text = ReportsRes.A26a_AnnualAssetManagementFee;
				else{
					label4.Visible = false;
					line5.Visible = false;
					label5.Left = label4.Left;
					label5.Width = 3.24f;
				}
				label5.Text = ReportsRes.A26a_PP_RiskProfile;
			}
		}

		private void A26_a_Investments_DataInitialize(object sender, System.EventArgs e){
			Fields.Add("FundName"); 
			Fields.Add("AllocatedPerc");
			// The fee field is registered only when the proposal type is not "F", and FetchData
			// writes it only in that case.
			if(CurrentQuote.ProposalTypeCode.Code != "F") Fields.Add("AssetManagementFee");
			Fields.Add("RiskProfile");
			counter = 0;
		}

		private void A26_a_Investments_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs){		
			// With an empty collection, the first call ends the report.
			if( counter == investments.Count ){
				eArgs.EOF = true;
				return;
			}
				
			if( counter > -1 ){
				// The fund code text is split around "(". For "Growth (AGGRESSIVE)", "(" is at
				// index 7, so the name is Substring(0,6), "Growth". The risk profile gets length
				// 19-9=10 and is Substring(8,10), "AGGRESSIVE".
				Fields["FundName"].Value			= investments[counter].InvestmentFundCode.Text.Substring(0, investments[counter].InvestmentFundCode.Text.IndexOf("(")-1);
				// Packages FCE, FCR and FCS read the percentage and fee from per-position
				// product-rule lists indexed by counter, and each value is set only if its list is
				// long enough. Other packages use the fund's split percentage and one fee shared
				// by all rows.
				if(CurrentQuote.PackageCode.Code!="FCE" && CurrentQuote.PackageCode.Code!="FCR" && CurrentQuote.PackageCode.Code!="FCS"){
					Fields["AllocatedPerc"].Value		= investments[counter].InvestmentFundSplitPercentage.ToString("##0.00"); 
					if(CurrentQuote.ProposalTypeCode.Code == "F"){
						// Hides the fee cell and its divider and moves the risk-profile cell left,
						// in the same way PopulateData changes the header.
						fldAssetManagementFee.Visible = false;
						line12.Visible = false;
						fldRiskProfile.Left = fldAssetManagementFee.Left;
					}else{
						Fields["AssetManagementFee"].Value	= CurrentQuote.ProductRuleValues.AssetManagementFee.ToString("# ##0.00") + "%";
					}
				}else{
					if(CurrentQuote.ProductRuleValues.InvestmentFundPercentages.Count > counter)
						Fields["AllocatedPerc"].Value		= CurrentQuote.ProductRuleValues.InvestmentFundPercentages[counter].ToString("##0.00");
					if(CurrentQuote.ProductRuleValues.FcioAssetManagementFees.Count > counter){
						if(CurrentQuote.ProposalTypeCode.Code == "F"){
							fldAssetManagementFee.Visible = false;
							line12.Visible = false;
							fldRiskProfile.Left = fldAssetManagementFee.Left;
						}else{
							Fields["AssetManagementFee"].Value	= CurrentQuote.ProductRuleValues.FcioAssetManagementFees[counter].ToString("# ##0.00") + "%";
						}
					}
				}
				int index = investments[counter].InvestmentFundCode.Text.IndexOf("(");				
				int length = investments[counter].InvestmentFundCode.Text.Length - (index + 2);
				Fields["RiskProfile"].Value = investments[counter].InvestmentFundCode.Text.Substring(index + 1, length);

				eArgs.EOF = false;
			}				
			// Moves to the next fund for the next FetchData call.
			counter++;
		}

		#region Dispose method

		protected override void Dispose(bool disposing){
			base.Dispose(disposing);
		}

		#endregion

		#region ActiveReports Designer generated code

		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.TextBox fldAssetManagementFee;
		private DataDynamics.ActiveReports.TextBox fldAllocatedPerc;
		private DataDynamics.ActiveReports.TextBox fldFundName;
		private DataDynamics.ActiveReports.TextBox fldRiskProfile;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.GroupHeader ghInvestments;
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
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.GroupHeader ghHeader1;
		private DataDynamics.ActiveReports.Label lblFrequency;
		private DataDynamics.ActiveReports.GroupFooter groupFooter2;

		private void InitializeComponent(){
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A26_d_Investments));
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
			((System.ComponentModel.ISupportInitialize)(this.fldAssetManagementFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAllocatedPerc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldFundName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).BeginInit();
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
			this.fldAssetManagementFee.Left = 4.006F;
			this.fldAssetManagementFee.Name = "fldAssetManagementFee";
			this.fldAssetManagementFee.Style = "text-align: center";
			this.fldAssetManagementFee.Text = "-";
			this.fldAssetManagementFee.Top = 0.02F;
			this.fldAssetManagementFee.Width = 1.154F;
			// 
			// fldAllocatedPerc
			// 
			this.fldAllocatedPerc.DataField = "AllocatedPerc";
			this.fldAllocatedPerc.Height = 0.2F;
			this.fldAllocatedPerc.Left = 3.236F;
			this.fldAllocatedPerc.Name = "fldAllocatedPerc";
			this.fldAllocatedPerc.Style = "text-align: center";
			this.fldAllocatedPerc.Text = "textBox2";
			this.fldAllocatedPerc.Top = 3.72529E-09F;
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
			this.fldFundName.Width = 3F;
			// 
			// fldRiskProfile
			// 
			this.fldRiskProfile.DataField = "RiskProfile";
			this.fldRiskProfile.Height = 0.2F;
			this.fldRiskProfile.Left = 5.3F;
			this.fldRiskProfile.Name = "fldRiskProfile";
			this.fldRiskProfile.Style = "text-align: left; text-justify: distribute";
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
			this.line10.Left = 3.143F;
			this.line10.LineWeight = 1F;
			this.line10.Name = "line10";
			this.line10.Top = 0F;
			this.line10.Width = 0F;
			this.line10.X1 = 3.143F;
			this.line10.X2 = 3.143F;
			this.line10.Y1 = 0F;
			this.line10.Y2 = 0.27F;
			// 
			// line11
			// 
			this.line11.Height = 0.27F;
			this.line11.Left = 3.954F;
			this.line11.LineWeight = 1F;
			this.line11.Name = "line11";
			this.line11.Top = 0F;
			this.line11.Width = 0F;
			this.line11.X1 = 3.954F;
			this.line11.X2 = 3.954F;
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
			this.ghInvestments.Height = 0.54F;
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
			this.label5.Top = 0.064F;
			this.label5.Width = 1.949975F;
			// 
			// label2
			// 
			this.label2.Height = 0.2F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.05F;
			this.label2.Name = "label2";
			this.label2.Style = "text-decoration: underline";
			this.label2.Text = "Fund name";
			this.label2.Top = 0.064F;
			this.label2.Width = 1.385F;
			// 
			// label4
			// 
			this.label4.Height = 0.5F;
			this.label4.HyperLink = null;
			this.label4.Left = 4.006F;
			this.label4.Name = "label4";
			this.label4.Style = "text-align: center; text-decoration: underline";
			this.label4.Text = "Annual Asset Management Fee";
			this.label4.Top = 0.034F;
			this.label4.Width = 1.154F;
			// 
			// label3
			// 
			this.label3.Height = 0.35F;
			this.label3.HyperLink = null;
			this.label3.Left = 3.216F;
			this.label3.Name = "label3";
			this.label3.Style = "text-align: center; text-decoration: underline";
			this.label3.Text = "% allocated";
			this.label3.Top = 0.034F;
			this.label3.Width = 0.5930002F;
			// 
			// line1
			// 
			this.line1.Height = 0F;
			this.line1.Left = 0.01F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.01000002F;
			this.line1.Width = 7.32F;
			this.line1.X1 = 0.01F;
			this.line1.X2 = 7.33F;
			this.line1.Y1 = 0.01000002F;
			this.line1.Y2 = 0.01000002F;
			// 
			// line2
			// 
			this.line2.Height = 0F;
			this.line2.Left = 0.01F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0.5340001F;
			this.line2.Width = 7.32F;
			this.line2.X1 = 0.01F;
			this.line2.X2 = 7.33F;
			this.line2.Y1 = 0.5340001F;
			this.line2.Y2 = 0.5340001F;
			// 
			// line3
			// 
			this.line3.Height = 0.53F;
			this.line3.Left = 0.01F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.01F;
			this.line3.Width = 0F;
			this.line3.X1 = 0.01F;
			this.line3.X2 = 0.01F;
			this.line3.Y1 = 0.01F;
			this.line3.Y2 = 0.54F;
			// 
			// line4
			// 
			this.line4.Height = 0.53F;
			this.line4.Left = 3.143F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0.01F;
			this.line4.Width = 0F;
			this.line4.X1 = 3.143F;
			this.line4.X2 = 3.143F;
			this.line4.Y1 = 0.01F;
			this.line4.Y2 = 0.54F;
			// 
			// line5
			// 
			this.line5.Height = 0.53F;
			this.line5.Left = 5.23F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0.01F;
			this.line5.Width = 0F;
			this.line5.X1 = 5.23F;
			this.line5.X2 = 5.23F;
			this.line5.Y1 = 0.01F;
			this.line5.Y2 = 0.54F;
			// 
			// line6
			// 
			this.line6.Height = 0.53F;
			this.line6.Left = 7.33F;
			this.line6.LineWeight = 1F;
			this.line6.Name = "line6";
			this.line6.Top = 0.01F;
			this.line6.Width = 0F;
			this.line6.X1 = 7.33F;
			this.line6.X2 = 7.33F;
			this.line6.Y1 = 0.01F;
			this.line6.Y2 = 0.54F;
			// 
			// line7
			// 
			this.line7.Height = 0.53F;
			this.line7.Left = 3.954F;
			this.line7.LineWeight = 1F;
			this.line7.Name = "line7";
			this.line7.Top = 0.01F;
			this.line7.Width = 0F;
			this.line7.X1 = 3.954F;
			this.line7.X2 = 3.954F;
			this.line7.Y1 = 0.01F;
			this.line7.Y2 = 0.54F;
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
			// A26_d_Investments
			// 

            this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghHeader1);
			this.Sections.Add(this.ghInvestments);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.groupFooter2);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                                                                    "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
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
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
