/*
 * Builds a premium details subreport for one quote: InitializeComponent lays out a heading section
 * and an amounts section, and PopluateData then fills the amounts from the quote. When the quote
 * carries positive premium interest, the interest and total fields are shown beside the net
 * amount; otherwise only one premium amount appears.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
	public class A380_PremiumDetails : AbstractReport
	{
		private Detail detail;
		private GroupHeader ghPremiumDetails;
		private GroupFooter gfPremiumDetails;
		private GroupHeader ghSinglePremium;
		private GroupFooter gfSinglePremium;
		private Label lblPremiumDetails;
		private Line Line10;
		private Label lblSinglePremInvestment;
		private TextBox fldSinglePremInvestment;
		private Label Label807;
		private Label lblInterestAmount;
		private Label lblTotalInvestment;
		private Label lblInterestAmountColon;
		private Label lblTotalInvestmentColon;
		private TextBox fldInterestAmount;
		private TextBox fldTotalInvestment;
		private Line linInterest;

		/// <summary>
		/// InitializeComponent must run before PopluateData, which writes into the controls it
		/// creates; CurrentQuote is set first so it is ready for both.
		/// </summary>
		public A380_PremiumDetails(Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			PopluateData();
		}

		private void PopluateData()
		{
			lblPremiumDetails.Text = ReportsRes.A380_Header;

			bool singlePremium;
			if (CurrentQuote.PremiumInterest > decimal.Zero)
			{
				// For example, InvestmentAmount 10000 and PremiumInterest 250 show 9750, 250 and
				// 10000.
				decimal investmentAmount = CurrentQuote.InvestmentAmount - CurrentQuote.PremiumInterest;
				fldSinglePremInvestment.Text = Data.GetNiceString(investmentAmount);
				fldInterestAmount.Text = Data.GetNiceString(CurrentQuote.PremiumInterest);
				fldTotalInvestment.Text = Data.GetNiceString(CurrentQuote.InvestmentAmount);
				singlePremium = true;
			}
			else
			{
				fldSinglePremInvestment.Alignment = TextAlignment.Left;
				fldSinglePremInvestment.Text = Data.GetNiceString(GetInitialPremium());
				singlePremium = false;
			}

			fldInterestAmount.Visible = singlePremium;
			fldTotalInvestment.Visible = singlePremium;
		}

		/// <summary>
		/// Frequency code "9" adds the interest back onto the investment amount; any other code
		/// uses the gross premium from the product rule values.
		/// </summary>
		private decimal GetInitialPremium()
		{
			if (CurrentQuote.FrequencyCode.Code == "9")
				return CurrentQuote.InvestmentAmount + CurrentQuote.PremiumInterest;
			return CurrentQuote.ProductRuleValues.GrossPremium;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(A380_PremiumDetails));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.ghPremiumDetails = new DataDynamics.ActiveReports.GroupHeader();
			this.lblPremiumDetails = new DataDynamics.ActiveReports.Label();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.gfPremiumDetails = new DataDynamics.ActiveReports.GroupFooter();
			this.ghSinglePremium = new DataDynamics.ActiveReports.GroupHeader();
			this.lblSinglePremInvestment = new DataDynamics.ActiveReports.Label();
			this.fldSinglePremInvestment = new DataDynamics.ActiveReports.TextBox();
			this.Label807 = new DataDynamics.ActiveReports.Label();
			this.lblInterestAmount = new DataDynamics.ActiveReports.Label();
			this.lblTotalInvestment = new DataDynamics.ActiveReports.Label();
			this.lblInterestAmountColon = new DataDynamics.ActiveReports.Label();
			this.lblTotalInvestmentColon = new DataDynamics.ActiveReports.Label();
			this.fldInterestAmount = new DataDynamics.ActiveReports.TextBox();
			this.fldTotalInvestment = new DataDynamics.ActiveReports.TextBox();
			this.linInterest = new DataDynamics.ActiveReports.Line();
			this.gfSinglePremium = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSinglePremInvestment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSinglePremInvestment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label807)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterestAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterestAmountColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestmentColon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldInterestAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTotalInvestment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 0F;
			this.detail.Name = "detail";
			// 
			// ghPremiumDetails
			// 
			this.ghPremiumDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblPremiumDetails,
						this.Line10});
			this.ghPremiumDetails.Height = 0.25F;
			this.ghPremiumDetails.Name = "ghPremiumDetails";
			// 
			// lblPremiumDetails
			// 
			this.lblPremiumDetails.Height = 0.1875F;
			this.lblPremiumDetails.HyperLink = null;
			this.lblPremiumDetails.Left = 0F;
			this.lblPremiumDetails.Name = "lblPremiumDetails";
			this.lblPremiumDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblPremiumDetails.Text = "<Unknown>";
			this.lblPremiumDetails.Top = 0.032F;
			this.lblPremiumDetails.Width = 7.0625F;
			// 
			// Line10
			// 
			this.Line10.Height = 0F;
			this.Line10.Left = 0F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0F;
			this.Line10.Width = 7.479167F;
			this.Line10.X1 = 0F;
			this.Line10.X2 = 7.479167F;
			this.Line10.Y1 = 0F;
			this.Line10.Y2 = 0F;
			// 
			// gfPremiumDetails
			// 
			this.gfPremiumDetails.CanShrink = true;
			this.gfPremiumDetails.Height = 0.125F;
			this.gfPremiumDetails.Name = "gfPremiumDetails";
			// 
			// ghSinglePremium
			// 
			this.ghSinglePremium.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.lblSinglePremInvestment,
						this.fldSinglePremInvestment,
						this.Label807,
						this.lblInterestAmount,
						this.lblTotalInvestment,
						this.lblInterestAmountColon,
						this.lblTotalInvestmentColon,
						this.fldInterestAmount,
						this.fldTotalInvestment,
						this.linInterest});
			this.ghSinglePremium.Height = 0.6979164F;
			this.ghSinglePremium.Name = "ghSinglePremium";
			// 
			// lblSinglePremInvestment
			// 
			this.lblSinglePremInvestment.Height = 0.2083333F;
			this.lblSinglePremInvestment.HyperLink = null;
			this.lblSinglePremInvestment.Left = 0.479F;
			this.lblSinglePremInvestment.Name = "lblSinglePremInvestment";
			this.lblSinglePremInvestment.Style = "vertical-align: middle";
			this.lblSinglePremInvestment.Text = "Single premium paid";
			this.lblSinglePremInvestment.Top = 0F;
			this.lblSinglePremInvestment.Width = 4.104167F;
			// 
			// fldSinglePremInvestment
			// 
			this.fldSinglePremInvestment.CanGrow = false;
			this.fldSinglePremInvestment.Height = 0.2083333F;
			this.fldSinglePremInvestment.Left = 4.75F;
			this.fldSinglePremInvestment.Name = "fldSinglePremInvestment";
			this.fldSinglePremInvestment.OutputFormat = resources.GetString("fldSinglePremInvestment.OutputFormat");
			this.fldSinglePremInvestment.Style = "text-align: right; vertical-align: middle";
			this.fldSinglePremInvestment.Text = "<Unknown>";
			this.fldSinglePremInvestment.Top = 0F;
			this.fldSinglePremInvestment.Width = 1.385417F;
			// 
			// Label807
			// 
			this.Label807.Height = 0.2083333F;
			this.Label807.HyperLink = null;
			this.Label807.Left = 4.65F;
			this.Label807.Name = "Label807";
			this.Label807.Style = "text-align: center; vertical-align: middle";
			this.Label807.Text = ":";
			this.Label807.Top = 0F;
			this.Label807.Width = 0.125F;
			// 
			// lblInterestAmount
			// 
			this.lblInterestAmount.Height = 0.2097222F;
			this.lblInterestAmount.HyperLink = null;
			this.lblInterestAmount.Left = 0.479F;
			this.lblInterestAmount.Name = "lblInterestAmount";
			this.lblInterestAmount.Style = "vertical-align: middle";
			this.lblInterestAmount.Text = "   interest accrued";
			this.lblInterestAmount.Top = 0.2249999F;
			this.lblInterestAmount.Visible = false;
			this.lblInterestAmount.Width = 4.097222F;
			// 
			// lblTotalInvestment
			// 
			this.lblTotalInvestment.Height = 0.2090278F;
			this.lblTotalInvestment.HyperLink = null;
			this.lblTotalInvestment.Left = 0.479F;
			this.lblTotalInvestment.Name = "lblTotalInvestment";
			this.lblTotalInvestment.Style = "vertical-align: middle";
			this.lblTotalInvestment.Text = "Capital sum invested";
			this.lblTotalInvestment.Top = 0.4590278F;
			this.lblTotalInvestment.Visible = false;
			this.lblTotalInvestment.Width = 4.097222F;
			// 
			// lblInterestAmountColon
			// 
			this.lblInterestAmountColon.Height = 0.2097222F;
			this.lblInterestAmountColon.HyperLink = null;
			this.lblInterestAmountColon.Left = 4.65F;
			this.lblInterestAmountColon.Name = "lblInterestAmountColon";
			this.lblInterestAmountColon.Style = "text-align: center; vertical-align: middle";
			this.lblInterestAmountColon.Text = ":";
			this.lblInterestAmountColon.Top = 0.2249999F;
			this.lblInterestAmountColon.Visible = false;
			this.lblInterestAmountColon.Width = 0.1229167F;
			// 
			// lblTotalInvestmentColon
			// 
			this.lblTotalInvestmentColon.Height = 0.2090278F;
			this.lblTotalInvestmentColon.HyperLink = null;
			this.lblTotalInvestmentColon.Left = 4.65F;
			this.lblTotalInvestmentColon.Name = "lblTotalInvestmentColon";
			this.lblTotalInvestmentColon.Style = "text-align: center; vertical-align: middle";
			this.lblTotalInvestmentColon.Text = ":";
			this.lblTotalInvestmentColon.Top = 0.4590278F;
			this.lblTotalInvestmentColon.Visible = false;
			this.lblTotalInvestmentColon.Width = 0.1229167F;
			// 
			// fldInterestAmount
			// 
			this.fldInterestAmount.CanGrow = false;
			this.fldInterestAmount.Height = 0.2097222F;
			this.fldInterestAmount.Left = 4.75F;
			this.fldInterestAmount.Name = "fldInterestAmount";
			this.fldInterestAmount.OutputFormat = resources.GetString("fldInterestAmount.OutputFormat");
			this.fldInterestAmount.Style = "text-align: right; vertical-align: middle";
			this.fldInterestAmount.Text = "<Unknown>";
			this.fldInterestAmount.Top = 0.2249999F;
			this.fldInterestAmount.Visible = false;
			this.fldInterestAmount.Width = 1.390278F;
			// 
			// fldTotalInvestment
			// 
			this.fldTotalInvestment.CanGrow = false;
			this.fldTotalInvestment.Height = 0.2090278F;
			this.fldTotalInvestment.Left = 4.75F;
			this.fldTotalInvestment.Name = "fldTotalInvestment";
			this.fldTotalInvestment.OutputFormat = resources.GetString("fldTotalInvestment.OutputFormat");
			this.fldTotalInvestment.Style = "text-align: right; vertical-align: middle";
			this.fldTotalInvestment.Text = "<Unknown>";
			this.fldTotalInvestment.Top = 0.4590278F;
			this.fldTotalInvestment.Visible = false;
			this.fldTotalInvestment.Width = 1.390278F;
			// 
			// linInterest
			// 
			this.linInterest.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.linInterest.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.linInterest.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.linInterest.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.linInterest.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.linInterest.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.linInterest.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.linInterest.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.linInterest.Height = 0F;
			this.linInterest.Left = 4.75F;
			this.linInterest.LineWeight = 1F;
			this.linInterest.Name = "linInterest";
			this.linInterest.Top = 0.4583333F;
			this.linInterest.Visible = false;
			this.linInterest.Width = 1.375F;
			this.linInterest.X1 = 4.75F;
			this.linInterest.X2 = 6.125F;
			this.linInterest.Y1 = 0.4583333F;
			this.linInterest.Y2 = 0.4583333F;
			// 
			// gfSinglePremium
			// 
			this.gfSinglePremium.CanShrink = true;
			this.gfSinglePremium.Height = 0F;
			this.gfSinglePremium.Name = "gfSinglePremium";
			// 
			// A380_PremiumDetails
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghPremiumDetails);
			this.Sections.Add(this.ghSinglePremium);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.gfSinglePremium);
			this.Sections.Add(this.gfPremiumDetails);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
						"ize: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblPremiumDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSinglePremInvestment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSinglePremInvestment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label807)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterestAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblInterestAmountColon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTotalInvestmentColon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldInterestAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldTotalInvestment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
