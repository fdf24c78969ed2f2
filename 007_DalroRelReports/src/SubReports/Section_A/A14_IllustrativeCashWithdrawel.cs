/*
 * Fills a two-row block showing a low and a high scenario value for a quote, under a header line
 * with a dated heading. The constructor stores the quote, builds the controls and then calls
 * PopulateData, which decides whether to hide the block and sets the texts. GetValues supplies the
 * two numbers from the quote's illustrative maturity data. The header and detail are hidden,
 * rather than filled, when the quote does not qualify or its values are not positive.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A14_IllustrativeCashWithdrawel.
	/// </summary>
	public class A14_IllustrativeCashWithdrawel : AbstractReport
	{
		private GroupHeader ghHeader;
		private Line Line20;
		private Label lblRCvalues;
		private Detail Detail;
		private TextBox fldLowRCvalue;
		private TextBox fldHighRCvalue;
		private Label lblRCtextLow;
		private Label lblRCtextHigh;
		private GroupFooter gfFooter;
		
		/// <summary>
		/// PopulateData writes into controls created by InitializeComponent, so that call must come
		/// first.
		/// </summary>
		public A14_IllustrativeCashWithdrawel(Quote quote) 
		{
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#region ActiveReports Designer generated code





		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A14_IllustrativeCashWithdrawel));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.Line20 = new DataDynamics.ActiveReports.Line();
			this.lblRCvalues = new DataDynamics.ActiveReports.Label();
			this.fldLowRCvalue = new DataDynamics.ActiveReports.TextBox();
			this.fldHighRCvalue = new DataDynamics.ActiveReports.TextBox();
			this.lblRCtextLow = new DataDynamics.ActiveReports.Label();
			this.lblRCtextHigh = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblRCvalues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLowRCvalue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHighRCvalue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRCtextLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRCtextHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.fldLowRCvalue,
																						 this.fldHighRCvalue,
																						 this.lblRCtextLow,
																						 this.lblRCtextHigh});
			this.Detail.Height = 0.4868056F;
			this.Detail.Name = "Detail";
			// 
			// ghHeader
			// 
			this.ghHeader.CanShrink = true;
			this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.Line20,
																							this.lblRCvalues});
			this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghHeader.Height = 0.3222222F;
			this.ghHeader.Name = "ghHeader";
			// 
			// gfFooter
			// 
			this.gfFooter.CanShrink = true;
			this.gfFooter.Height = 0.1354167F;
			this.gfFooter.Name = "gfFooter";
			// 
			// Line20
			// 
			this.Line20.Border.BottomColor = System.Drawing.Color.Black;
			this.Line20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line20.Border.LeftColor = System.Drawing.Color.Black;
			this.Line20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line20.Border.RightColor = System.Drawing.Color.Black;
			this.Line20.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line20.Border.TopColor = System.Drawing.Color.Black;
			this.Line20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.Line20.Height = 0F;
			this.Line20.Left = 0F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 0F;
			this.Line20.Width = 7.4375F;
			this.Line20.X1 = 0F;
			this.Line20.X2 = 7.4375F;
			this.Line20.Y1 = 0F;
			this.Line20.Y2 = 0F;
			// 
			// lblRCvalues
			// 
			this.lblRCvalues.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRCvalues.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCvalues.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRCvalues.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCvalues.Border.RightColor = System.Drawing.Color.Black;
			this.lblRCvalues.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCvalues.Border.TopColor = System.Drawing.Color.Black;
			this.lblRCvalues.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCvalues.Height = 0.1875F;
			this.lblRCvalues.HyperLink = null;
			this.lblRCvalues.Left = 0.02083333F;
			this.lblRCvalues.Name = "lblRCvalues";
			this.lblRCvalues.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
			this.lblRCvalues.Text = "<Unknown>";
			this.lblRCvalues.Top = 0.08333334F;
			this.lblRCvalues.Width = 7.479167F;
			// 
			// fldLowRCvalue
			// 
			this.fldLowRCvalue.Border.BottomColor = System.Drawing.Color.Black;
			this.fldLowRCvalue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldLowRCvalue.Border.LeftColor = System.Drawing.Color.Black;
			this.fldLowRCvalue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldLowRCvalue.Border.RightColor = System.Drawing.Color.Black;
			this.fldLowRCvalue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldLowRCvalue.Border.TopColor = System.Drawing.Color.Black;
			this.fldLowRCvalue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldLowRCvalue.CanGrow = false;
			this.fldLowRCvalue.Height = 0.2083333F;
			this.fldLowRCvalue.Left = 6.501389F;
			this.fldLowRCvalue.Name = "fldLowRCvalue";
			this.fldLowRCvalue.Style = "text-align: right; vertical-align: middle; ";
			this.fldLowRCvalue.Text = "<Unknown>";
			this.fldLowRCvalue.Top = 0.0625F;
			this.fldLowRCvalue.Width = 1.0625F;
			// 
			// fldHighRCvalue
			// 
			this.fldHighRCvalue.Border.BottomColor = System.Drawing.Color.Black;
			this.fldHighRCvalue.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHighRCvalue.Border.LeftColor = System.Drawing.Color.Black;
			this.fldHighRCvalue.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHighRCvalue.Border.RightColor = System.Drawing.Color.Black;
			this.fldHighRCvalue.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHighRCvalue.Border.TopColor = System.Drawing.Color.Black;
			this.fldHighRCvalue.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.fldHighRCvalue.CanGrow = false;
			this.fldHighRCvalue.Height = 0.2131944F;
			this.fldHighRCvalue.Left = 6.503472F;
			this.fldHighRCvalue.Name = "fldHighRCvalue";
			this.fldHighRCvalue.Style = "text-align: right; vertical-align: middle; ";
			this.fldHighRCvalue.Text = "<Unknown>";
			this.fldHighRCvalue.Top = 0.2791667F;
			this.fldHighRCvalue.Width = 1.058333F;
			// 
			// lblRCtextLow
			// 
			this.lblRCtextLow.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRCtextLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextLow.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRCtextLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextLow.Border.RightColor = System.Drawing.Color.Black;
			this.lblRCtextLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextLow.Border.TopColor = System.Drawing.Color.Black;
			this.lblRCtextLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextLow.Height = 0.2083333F;
			this.lblRCtextLow.HyperLink = null;
			this.lblRCtextLow.Left = 0.5013889F;
			this.lblRCtextLow.Name = "lblRCtextLow";
			this.lblRCtextLow.Style = "vertical-align: middle; ";
			this.lblRCtextLow.Text = "Assuming a low inflation scenario of 6% pa";
			this.lblRCtextLow.Top = 0.0625F;
			this.lblRCtextLow.Width = 5.90625F;
			// 
			// lblRCtextHigh
			// 
			this.lblRCtextHigh.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRCtextHigh.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextHigh.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRCtextHigh.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextHigh.Border.RightColor = System.Drawing.Color.Black;
			this.lblRCtextHigh.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextHigh.Border.TopColor = System.Drawing.Color.Black;
			this.lblRCtextHigh.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRCtextHigh.Height = 0.2131944F;
			this.lblRCtextHigh.HyperLink = null;
			this.lblRCtextHigh.Left = 0.5F;
			this.lblRCtextHigh.Name = "lblRCtextHigh";
			this.lblRCtextHigh.Style = "vertical-align: middle; ";
			this.lblRCtextHigh.Text = "Assuming a higher inflation scenario of 12% pa";
			this.lblRCtextHigh.Top = 0.2791667F;
			this.lblRCtextHigh.Width = 5.905556F;
			// 
			// A14_IllustrativeCashWithdrawel
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
				"t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblRCvalues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLowRCvalue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHighRCvalue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRCtextLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRCtextHigh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion





		public override void PopulateData()
		{

			// Hiding both the header and the detail sections keeps the block from printing for any
			// quote that is not a plan member form.
			if ( CurrentQuote.QuoteFormType != QuoteFormType.PLANMEMBER )
			{
				this.ghHeader.Visible = false;
				this.Detail.Visible = false;
				return;
			}
			decimal lowVal=0;
			decimal highVal = 0;
			
			if ( CurrentQuote.ProposalTypeCode.Code == "F" )
			{
				string cashBack = Data.SetFlipAimIndicator( CurrentQuote );
                
				if (  CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover.Count > 0  && cashBack.Length > 0 )
				{
					// If there are between one and four covers, the values stay zero, and the
					// check below hides the block.
					if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Cover.Count > 4 )
					{
						GetValues(out lowVal, out highVal );
									
						if ( lowVal <= 0 && highVal <= 0 )
						{
							this.ghHeader.Visible = false;
							this.Detail.Visible = false;
							return;
						}

						this.fldLowRCvalue.Text = lowVal.ToString("# ### ##0");
						this.fldHighRCvalue.Text = highVal.ToString("# ### ##0");
						
						DateTime d = CurrentQuote.PremiumEntryDate;
						decimal endDtYear = 0;
						if (CurrentQuote.FrequencyCode.Code == "9")
						{
							// Only whole years of the term are kept. For example, a 125-month term
							// gives floor(125/12) = 10 years.
							endDtYear = Math.Floor( Decimal.Divide((decimal)CurrentQuote.Benefits.BasicBenefit.BenefitTerm, 12) );
						}
						else
						{
                            // Select only the whole years of the Premium Term
                            endDtYear = Math.Floor(Decimal.Divide((decimal)CurrentQuote.Benefits.BasicBenefit.PremiumTerm, 12));
						}

						int intEndDtYear = (int)endDtYear;
						d = d.AddYears(intEndDtYear);
						// The heading date is the entry date plus those whole years, less one day.
						d = d.AddDays(-1);
						this.lblRCvalues.Text = string.Format(ReportsRes.A14_Header, d.ToString("dd MMMM yyyy"));
					}
								
					if (lowVal <= 0 && highVal <= 0 )
					{
						this.ghHeader.Visible = false;
						this.Detail.Visible = false;
						return;
					}
				}
				else
				{
					this.ghHeader.Visible = false;
					this.Detail.Visible = false;
					return;
				}
			}
			else
			{
				// This heading is used without a date in its format argument, unlike the proposal
				// type "F" path.
				lblRCvalues.Text = ReportsRes.A14_Header;
				GetValues(out lowVal, out highVal );
				this.fldLowRCvalue.Text = lowVal.ToString("# ### ##0");
				this.fldHighRCvalue.Text = highVal.ToString("# ### ##0");
			}

			// Company code "0" uses fixed scenario texts; other codes take their rates from the
			// product rules.
			if ( CurrentQuote.CompanyCode.Code == "0" )
			{
				lblRCtextLow.Text = ReportsRes.A14_LowScenario;
				lblRCtextHigh.Text = ReportsRes.A14_HighScenario;
			}
			else
			{
				GrossProjectionRates rates = CurrentQuote.ProductRuleValues.GrossProjectionRates;
				lblRCtextLow.Text = string.Format( ReportsRes.A14_Rate, rates.GrossLowProjectionRate);
				lblRCtextHigh.Text = string.Format( ReportsRes.A14_Rate, rates.GrossHihProjectionRate);
			}
		}


		/// <summary>
		/// Both outputs start at zero and stay zero when no source applies or the term is not
		/// positive.
		/// </summary>
		private void GetValues(out decimal lowVal, out decimal highVal )
		{
			lowVal = 0;
			highVal = 0;
			MaturityValueImage image = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
			int term = Data.GetTerm(CurrentQuote.Benefits.BasicBenefit);

			// The checks do not depend on i, so the first pass either sets the values or no later
			// pass will.
			for (int i=0; i < term; i++)
			{
				// With at most one RC benefit duration, the fifth maturity value entry (index 4)
				// is used.
				if ( CurrentQuote.ProductRuleValues.CashValueDurations.RCBenefitDurations.Count <= 1 )
				{
					if ( image.MaturityValues.Count > 4 )
					{
						lowVal = image.MaturityValues[4].LowValue;
						highVal = image.MaturityValues[4].HighValue;
						break;
					}
				}
				else
				{
					// there must be a RC cover duration
					if (image.Cover[ "RC" ].Count > 0)
					{
						// Durations are one-based, so a duration of 5 reads RC cover entry 4.
						lowVal = image.Cover[ "RC" ][  CurrentQuote.ProductRuleValues.CashValueDurations.RCBenefitDurations[0] - 1 ].LowValue;
						highVal = image.Cover[ "RC" ][ CurrentQuote.ProductRuleValues.CashValueDurations.RCBenefitDurations[0] - 1 ].HighValue; 
						break;
					}
				}
			}
		}

	}
}
