/*
 * Builds the intermediary remuneration section of a quote report as one text box under a heading.
 * The constructor stores the quote, lays out the controls, then calls PopulateData. PopulateData
 * shows the heading, may adjust the quote's frequency text, and then either writes one fixed
 * paragraph for fully reinvested commission or hands off to CreateNewCommissionRemuneration. That
 * method appends paragraphs separated by blank lines. Each paragraph comes from a resource
 * template chosen by payment basis code, policy kind, frequency code, package code and lump sum
 * transfer code, filled with commission amounts from Util.Data and the quote.
 */
namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Resources;


    public class F30_RemunerationOfIntermediary : AbstractReport
	{
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Label lblBrokerAdviceFee;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldBrokerAdvice;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// CurrentQuote must be set before PopulateData reads it, and InitializeComponent must run
        /// first because PopulateData writes to the controls it creates.
        /// </summary>
        public F30_RemunerationOfIntermediary(Model.Quote quote)
        {
            this.CurrentQuote = quote;

            InitializeComponent();
            PopulateData();
        }


        private void F30_RemunerationOfIntermediary_ReportStart(object sender, EventArgs eArgs)
        {
        }


		/// <summary>
		/// Lays out a heading band (a rule line and a hidden label), a detail band holding the text
		/// box, and an invisible zero-height footer. The label stays hidden until PopulateData
		/// shows it and replaces its text.
		/// </summary>
		public  void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F30_RemunerationOfIntermediary));
			this.ReportStart += new System.EventHandler(this.F30_RemunerationOfIntermediary_ReportStart);
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldBrokerAdvice = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.lblBrokerAdviceFee = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBrokerAdvice});
			this.Detail.Height = 0.25F;
			this.Detail.Name = "Detail";
			// 
			// fldBrokerAdvice
			// 
			this.fldBrokerAdvice.CanShrink = true;
			this.fldBrokerAdvice.Height = 0.2083333F;
			this.fldBrokerAdvice.Left = 0.5F;
			this.fldBrokerAdvice.Name = "fldBrokerAdvice";
			this.fldBrokerAdvice.Style = "vertical-align: middle";
			this.fldBrokerAdvice.Text = null;
			this.fldBrokerAdvice.Top = 0F;
			this.fldBrokerAdvice.Width = 7.013889F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.lblBrokerAdviceFee});
			this.GroupHeader1.Height = 0.2909722F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 0F;
			this.Line.Width = 7.5F;
			this.Line.X1 = 0F;
			this.Line.X2 = 7.5F;
			this.Line.Y1 = 0F;
			this.Line.Y2 = 0F;
			// 
			// lblBrokerAdviceFee
			// 
			this.lblBrokerAdviceFee.Height = 0.2083333F;
			this.lblBrokerAdviceFee.HyperLink = null;
			this.lblBrokerAdviceFee.Left = 0F;
			this.lblBrokerAdviceFee.Name = "lblBrokerAdviceFee";
			this.lblBrokerAdviceFee.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblBrokerAdviceFee.Text = ReportsRes.G30_Ln5_2;
			this.lblBrokerAdviceFee.Top = 0.0625F;
			this.lblBrokerAdviceFee.Visible = false;
			this.lblBrokerAdviceFee.Width = 7.479167F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanGrow = false;
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Visible = false;
			// 
			// F30_RemunerationOfIntermediary
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
						" font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
						": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold;" +
						" font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		public override void PopulateData()
		{
		    // Reads the basic benefit and discards the value; CreateNewCommissionRemuneration
		    // later compares discount terms against its BenefitTerm.
		    _ = CurrentQuote.Benefits.BasicBenefit;
			this.lblBrokerAdviceFee.Visible = true;
			this.lblBrokerAdviceFee.Text = ReportsRes.F3_A_Heading_Annuity_Intermediary;
			// This changes the shared quote object, not only this report. Text containing "ks" but
			// not "kse" gets an "e" appended, so "xks" becomes "xkse", and the "kse" check stops a
			// second run from appending again. Frequency code "9" is left unchanged.
			if (this.CurrentQuote.FrequencyCode.Code != "9" && this.CurrentQuote.FrequencyCode.Text.Contains("ks") && !this.CurrentQuote.FrequencyCode.Text.Contains("kse"))
			{
				this.CurrentQuote.FrequencyCode.Set(this.CurrentQuote.FrequencyCode.Code, this.CurrentQuote.FrequencyCode.Text + "e");
			}
			// Only a reinvested percentage of exactly 100 gets the single fixed paragraph; any
			// other value builds the detailed text.
			if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 100)
			{
				this.fldBrokerAdvice.Text = ReportsRes.F3_A_Renum_1;
			}
			else
			{
				CreateNewCommissionRemuneration();
			}
		}

		/// <summary>
		/// Starts with two fixed paragraphs, then appends each later paragraph after a blank line,
		/// so the order of the blocks below is the printed order. The blocks are separate ifs, so
		/// several can apply to one quote.
		/// </summary>
		private void CreateNewCommissionRemuneration()
		{
			this.fldBrokerAdvice.Text = ReportsRes.F3_C_2_Advice + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F3_C_3;
			if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "02")
			{
				// Payment basis "02" adds the as-and-when commission amount.
				this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F3_C_4, this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n".Trim()));
			}
			// For risk policies, the basis "05" template takes the lowercased frequency text, the
			// upfront new business and renewal amounts, and the as-and-when commission. The basis
			// "01" template takes the same values without the as-and-when commission.
			if (this.CurrentQuote.IsRiskPolicyForCommission)
			{
				if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
				{
					// The spaces in "# ### ##0.00" are literal characters, so Trim removes any
					// left at the front when the value has fewer digits than the pattern.
					this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F3_C_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("n").Trim());
				}
				if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01")
				{
					this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F3_C_6, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
				}
			}
			if (this.CurrentQuote.IsInvestmentPolicyForCommission)
			{
				// Investment policies with basis "05", or basis "01" with a positive as-and-when
				// commission, get one of four templates. Whether a risk benefit is present decides
				// if the renewal amount is included. Whether the discount term falls short of the
				// basic benefit term decides if the discount term in years and the after-discount
				// amount are added.
				if ((this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission > 0m && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01") || this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "05")
				{
					if (!CurrentQuote.IsRiskBenefitPresent)
					{
						// A discount lasting at least the whole benefit term needs no
						// after-discount figures.
						if (this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= CurrentQuote.Benefits.BasicBenefit.BenefitTerm )
						{
							this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F30_Ln8, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
						}
						else
						{
							this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F30_Ln8_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(), GetTermInYears(this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After.ToString("# ### ##0.00").Trim());
						}
					}
					else
					{
						if (this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm >= CurrentQuote.Benefits.BasicBenefit.BenefitTerm)
						{
							this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F30_Ln9, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim());
						}
						else
						{
							this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F30_Ln9_5, this.CurrentQuote.FrequencyCode.Text.ToLower(), Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim(), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission.ToString("# ### ##0.00").Trim(), GetTermInYears(this.CurrentQuote.ProductRuleValues.Commission.DiscountTerm), this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommissionAmt_After.ToString("# ### ##0.00").Trim());
						}
					}
				}
				// This covers the rest of basis "01": a zero as-and-when commission reports only
				// the upfront new business amount, and not for frequency "9".
				if (this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01" && this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0m && this.CurrentQuote.FrequencyCode.Code != "9")
				{
					this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F30_Ln10, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
				}
			}
			// Frequency "9" adds at most one paragraph here. Packages "WMM" and "WMS" are checked
			// first; otherwise, unless the lump sum transfer code is "A", package class "O" picks
			// a different template from other classes. With transfer code "A", nothing is added
			// here.
			if (this.CurrentQuote.FrequencyCode.Code == "9")
			{
				if (this.CurrentQuote.PackageCode.Code == "WMM" || this.CurrentQuote.PackageCode.Code == "WMS")
				{
					this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F3_C_12, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
				}
				else if (this.CurrentQuote.LumpSumTransferCode.Code != "A")
				{
					if (this.CurrentQuote.PackageClass.Code != "O")
					{
						this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F3_C_11, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
					}
					else
					{
						this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F2_Advice_11_5, Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote).ToString("# ### ##0.00").Trim());
					}
				}
			}
			// Applies when there is additional investment and the basis is not "04". This block
			// shows the lump sum commission, but only when the transfer code is not "A" and the
			// frequency is not "9". The next block adds fixed text for transfer code "A" at any
			// frequency.
			if (this.CurrentQuote.FrequencyCode.Code != "9" && this.CurrentQuote.AdditionalInvestment > 0m && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" && this.CurrentQuote.LumpSumTransferCode.Code != "A")
			{
				this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F3_C_13, this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum.ToString("# ### ##0.00").Trim());
			}
			if (this.CurrentQuote.AdditionalInvestment > 0m && this.CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code != "04" && this.CurrentQuote.LumpSumTransferCode.Code == "A")
			{
				this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F3_C_13_5;
			}
			// Adds F3_C_14 when the reinvested percentage is 100, or when the as-and-when, lump
			// sum, upfront new business and upfront renewal amounts are all zero.
			if (this.CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage == 100 || (this.CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission == 0m && this.CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum == 0m && Util.Data.GetUpFrontNewBsnCmmAmt(this.CurrentQuote) == 0m && Util.Data.GetUpFrontRnwCmmAmt(this.CurrentQuote) == 0m))
			{
				this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F3_C_14;
			}
			// Outside frequency "9", investment policies name the fund member when TypeCode is "R"
			// and the policy owner otherwise; all other policies get F3_C_16.
			if (this.CurrentQuote.FrequencyCode.Code != "9")
			{
				if (this.CurrentQuote.ProductRuleValues.IsInvestmentPolicy)
				{
					if (this.CurrentQuote.TypeCode.Code == "R")
					{
						this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F30_Ln15, ReportsRes.Fund_member);
					}
					else
					{
						this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + string.Format(ReportsRes.F30_Ln15, ReportsRes.Policy_owner);
					}
				}
				else
				{
					this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F3_C_16;
				}
			}
			// Exactly one closing paragraph is always appended, chosen by whether the package
			// group is "GJ1".
			if (this.CurrentQuote.PackageGroupCode == "GJ1")
			{
				this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F30_Ln18;
			}
			else
			{
				this.fldBrokerAdvice.Text = this.fldBrokerAdvice.Text + System.Environment.NewLine + System.Environment.NewLine + ReportsRes.F30_Ln17;
			}
		}

		/// <summary>
		/// Divides the term by 12 and formats it with two decimals, so 30 gives "2.50". A zero or
		/// negative term gives an empty string, which leaves that template argument blank.
		/// </summary>
		private string GetTermInYears(decimal Term)
		{
			if (Term > 0)
			{
				return (Term / 12m).ToString("# ### ##0.00").Trim();
			}
			return "";
		}
	}
}
