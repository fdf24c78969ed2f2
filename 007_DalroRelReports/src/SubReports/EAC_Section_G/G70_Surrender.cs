/*
 * Builds a report section showing surrender or cancellation terms for one quote. The constructor
 * stores the quote, builds the layout, then fills in the text, so the controls exist before any
 * text is set. PopulateData first works out a restriction-period end date. It then picks a header
 * and a list of notes based on the proposal type, the package or package group code, converted
 * policies, the restriction flags and benefits. The notes are joined into one text box, and for
 * some flip packages a bold warning line is shown below it.
 */
using System;
using System.Text;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
	public class G70_Surrender : AbstractReport
	{
		/// <summary>
		/// The quote must be set before PopulateData runs, and InitializeComponent must run before
		/// it too, because PopulateData writes to the controls created there.
		/// </summary>
		public G70_Surrender(Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		/// <summary>
		/// Lays out three sections in this order: a header with a rule and a title label, a detail
		/// section with two stacked text boxes, and a footer; the page size is A4 in inches.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G70_Surrender));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldCancel = new DataDynamics.ActiveReports.TextBox();
			this.txtWarning = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.lblCancelHeader = new DataDynamics.ActiveReports.Label();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCancelHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCancel,
            this.txtWarning});
			this.Detail.Height = 0.4888887F;
			this.Detail.Name = "Detail";
			// 
			// fldCancel
			// 
			this.fldCancel.CanShrink = true;
			this.fldCancel.Height = 0.2090278F;
			this.fldCancel.Left = 0.5F;
			this.fldCancel.Name = "fldCancel";
			this.fldCancel.Text = null;
			this.fldCancel.Top = 0F;
			this.fldCancel.Width = 7F;
			// 
			// txtWarning
			// 
			this.txtWarning.CanShrink = true;
			this.txtWarning.Height = 0.2090278F;
			this.txtWarning.Left = 0.5F;
			this.txtWarning.Name = "txtWarning";
			this.txtWarning.Style = "font-weight: bold";
			this.txtWarning.Text = null;
			this.txtWarning.Top = 0.249F;
			this.txtWarning.Visible = false;
			this.txtWarning.Width = 7F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line10,
            this.lblCancelHeader});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 0.2909722F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// Line10
			// 
			this.Line10.Height = 0F;
			this.Line10.Left = 0F;
			this.Line10.LineWeight = 1F;
			this.Line10.Name = "Line10";
			this.Line10.Top = 0F;
			this.Line10.Width = 7.5F;
			this.Line10.X1 = 0F;
			this.Line10.X2 = 7.5F;
			this.Line10.Y1 = 0F;
			this.Line10.Y2 = 0F;
			// 
			// lblCancelHeader
			// 
			this.lblCancelHeader.Height = 0.1875F;
			this.lblCancelHeader.HyperLink = null;
			this.lblCancelHeader.Left = 0F;
			this.lblCancelHeader.Name = "lblCancelHeader";
			this.lblCancelHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblCancelHeader.Text = "Surrender";
			this.lblCancelHeader.Top = 0.0625F;
			this.lblCancelHeader.Width = 7.0625F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0.1145833F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// G70_Surrender
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
            "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
            "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
            "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.fldCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCancelHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#region ReportData

		/// <summary>
		/// Fills lblCancelHeader, fldCancel and, in some cases, txtWarning from CurrentQuote.
		/// </summary>
		public override void PopulateData()
		{
			#region Code to display Restriction Period
			bool FlgPlanLearnedLoansCash = false;

			DateTime RestrictionPeriodDate = DateTime.MinValue;
			// With the restrictive flag set, the end date is five years after the flip effective
			// date for proposal type "F", or after the premium entry date otherwise, less one day,
			// so a start on day D ends on the day before D five years later.
			if (this.CurrentQuote.ProductRuleValues.RestrictivePeriodInd)
			{
				DateTime EffDate = DateTime.MinValue;
				if (CurrentQuote.ProposalTypeCode.Code == "F")
					EffDate = CurrentQuote.FlipEffectiveDate.AddYears(5);
				else
					EffDate = CurrentQuote.PremiumEntryDate.AddYears(5);

				RestrictionPeriodDate = EffDate.AddDays(-1);
			}
			else
			{
				// Without the flag, the end date is the latest demarcation EndDate less one day;
				// it stays DateTime.MinValue when there are no periods.
				if (CurrentQuote.DemarcationRestrictionPeriods != null && CurrentQuote.DemarcationRestrictionPeriods.Count > 0)
				{
					for (int i = 0; i < CurrentQuote.DemarcationRestrictionPeriods.Count; i++)
					{
						if (CurrentQuote.DemarcationRestrictionPeriods[i].EndDate > RestrictionPeriodDate)
						{
							RestrictionPeriodDate = CurrentQuote.DemarcationRestrictionPeriods[i].EndDate;
							RestrictionPeriodDate = RestrictionPeriodDate.AddDays(-1);
						}
					}
				}
			}

			#endregion

			StringBuilder sb = new StringBuilder();
			// Flip proposals: ten package codes get the loans-and-cash header and Note2, and every
			// other package gets the loans header and Note3.
			if (CurrentQuote.ProposalTypeCode.Code == "F")
			{
				if (CurrentQuote.PackageCode.Code == "MWP" || CurrentQuote.PackageCode.Code == "DCP" || CurrentQuote.PackageCode.Code == "SWC"
					|| CurrentQuote.PackageCode.Code == "ECP" || CurrentQuote.PackageCode.Code == "FEP" || CurrentQuote.PackageCode.Code == "FCP" || CurrentQuote.PackageCode.Code == "SWB"
					|| CurrentQuote.PackageCode.Code == "EPA" || CurrentQuote.PackageCode.Code == "EPB" || CurrentQuote.PackageCode.Code == "EPS")
				{
					lblCancelHeader.Text = ReportsRes.L1_Header_Loans_Cash;

					sb.Append(ReportsRes.L1_Note1 + Environment.NewLine);
					sb.Append(ReportsRes.L1_Note2 + Environment.NewLine);
				}
				else
				{
					lblCancelHeader.Text = ReportsRes.L1_Header_Loans;
					sb.Append(ReportsRes.L1_Note1 + Environment.NewLine);
					sb.Append(ReportsRes.L1_Note3 + Environment.NewLine);
				}

				sb.Append(ReportsRes.L1_Note4 + Environment.NewLine);

				// RestrictedTypeInd "N" treats MinValue or a date printed as 01/01/2001 as no
				// restriction and adds Note5; any real date gives Note6 with the full date.
				if (CurrentQuote.ProductRuleValues.RestrictedTypeInd == "N")
				{
					if (RestrictionPeriodDate.ToString("dd/MM/yyyy") == "01/01/2001" || RestrictionPeriodDate == DateTime.MinValue)
					{
						sb.Append(ReportsRes.L1_Note5 + Environment.NewLine);
					}
					else
					{
						sb.Append(string.Format(ReportsRes.L1_Note6, DalroRel.Reports.Util.Data.GetFullDate(RestrictionPeriodDate)) + Environment.NewLine);
					}
				}
				else if ((CurrentQuote.ProductRuleValues.RestrictedTypeInd == "Y") || (CurrentQuote.ProductRuleValues.RestrictedTypeInd != "P" && (RestrictionPeriodDate != DateTime.MinValue) && (RestrictionPeriodDate.ToString("dd/MM/yyyy") != "01/01/2001")))
				{
					sb.Append(string.Format(ReportsRes.L1_Note6, DalroRel.Reports.Util.Data.GetFullDate(RestrictionPeriodDate)) + Environment.NewLine);
				}
				else if (CurrentQuote.ProductRuleValues.RestrictedTypeInd == "P")
				{
					if ((RestrictionPeriodDate != DateTime.MinValue) || (RestrictionPeriodDate.ToString("dd/MM/yyyy") != "01/01/2001"))
					{
						// For "P" the date shown is RestrictedEffectiveDate plus five years, less
						// one day, the same rule used at the top of this method.
						DateTime BenefitEnquiryEffectiveDate = CurrentQuote.ProductRuleValues.RestrictedEffectiveDate;
						BenefitEnquiryEffectiveDate = BenefitEnquiryEffectiveDate.AddYears(5);
						DateTime RestrictionPeriodDateNew = BenefitEnquiryEffectiveDate.AddDays(-1);
						sb.Append(string.Format(ReportsRes.L1_Note10, DalroRel.Reports.Util.Data.GetFullDate(RestrictionPeriodDateNew)) + Environment.NewLine);
					}
					else
					{
						sb.Append(string.Format(ReportsRes.L1_Note10, DalroRel.Reports.Util.Data.GetFullDate(RestrictionPeriodDate), 
							DalroRel.Reports.Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.RestrictedEffectiveDate)) + Environment.NewLine);
					}
				}

				// Note11 closes the flip notes with no trailing newline, and the flag lets the
				// block after the text assignment add more lines.
				sb.Append(ReportsRes.L1_Note11);
				FlgPlanLearnedLoansCash = true;
			}
			else
			{
				// These six package groups keep the "Surrender" title set in the layout.
				if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.PackageGroupCode != "GURA" && CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode != "G4F" && CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1")
				{
					lblCancelHeader.Text = ReportsRes.L1_Header_Surrender;
				}

				if (CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1")
				{
					// The general surrender note appears when no converted policy is marked as a
					// conversion alteration.
					if (CurrentQuote.ConvertedPolicies.Count == 0 || (CurrentQuote.ConvertedPolicies != null && (CurrentQuote.ConvertedPolicies.Count > 0 && !IsConversionAnAlteration())))
					{
						sb.Append(ReportsRes.G70_Note2 + Environment.NewLine);
					}
				}

				if (CurrentQuote.PackageGroupCode == "GJ1")
				{
					sb.Append(ReportsRes.L1_New_Note2_1 + Environment.NewLine);
				}

				if (CurrentQuote.PackageGroupCode == "GL1")
				{
					sb.Append(ReportsRes.L1_New_Note2_2 + Environment.NewLine);
				}

				// When a converted policy is an alteration, Note2_4 is added. Note2_5 with the
				// long date follows if a restriction applies, otherwise Note2_6.
				if (CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1" && CurrentQuote.ConvertedPolicies.Count > 0)
				{
					if (IsConversionAnAlteration())
					{
						sb.Append(ReportsRes.L1_New_Note2_4 + Environment.NewLine);
					}
				}

				if (CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1" && CurrentQuote.ConvertedPolicies.Count > 0)
				{
					if (IsConversionAnAlteration())
					{
						if (this.CurrentQuote.ProductRuleValues.RestrictivePeriodInd || this.CurrentQuote.DemarcationRestrictionPeriods.Count > 0)
						{
							sb.Append(string.Format(ReportsRes.L1_New_Note2_5,RestrictionPeriodDate.ToLongDateString())+Environment.NewLine);
						}
					}
				}

				if (CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1" && CurrentQuote.ConvertedPolicies.Count > 0)
				{
					if (IsConversionAnAlteration() && !this.CurrentQuote.ProductRuleValues.RestrictivePeriodInd)
					{
						if (this.CurrentQuote.DemarcationRestrictionPeriods == null || 
							this.CurrentQuote.DemarcationRestrictionPeriods.Count == 0)
						{
							sb.Append(ReportsRes.L1_New_Note2_6 + Environment.NewLine);
						}
					}
				}

				// An RC benefit adds Note3 after a blank line.
				if (IsRCBenefitPresent(CurrentQuote.Benefits))
				{
					sb.Append(Environment.NewLine+ReportsRes.L1_New_Note3);
				}
			}

			this.fldCancel.Text = sb.ToString();

			if (FlgPlanLearnedLoansCash && CurrentQuote.ProposalTypeCode.Code == "F")
			{
				if (CurrentQuote.PackageCode.Code == "MWP" || CurrentQuote.PackageCode.Code == "DCP" || CurrentQuote.PackageCode.Code == "SWC"
					|| CurrentQuote.PackageCode.Code == "ECP" || CurrentQuote.PackageCode.Code == "FEP" || CurrentQuote.PackageCode.Code == "FCP" || CurrentQuote.PackageCode.Code == "SWB"
					|| CurrentQuote.PackageCode.Code == "EPA" || CurrentQuote.PackageCode.Code == "EPB" || CurrentQuote.PackageCode.Code == "EPS")
				{
					// Seven of the ten flip packages (not FEP, FCP or SWB) get Note2_9. fldCancel
					// is assigned again because its text was already set above.
					if (CurrentQuote.PackageCode.Code == "MWP" || CurrentQuote.PackageCode.Code == "DCP" || CurrentQuote.PackageCode.Code == "EPA" || CurrentQuote.PackageCode.Code == "EPB" || CurrentQuote.PackageCode.Code == "SWC" || CurrentQuote.PackageCode.Code == "ECP"
						|| CurrentQuote.PackageCode.Code == "EPS")
					{
						sb.Append(string.Format(ReportsRes.L1_New_Note2_9 + Environment.NewLine));
						this.fldCancel.Text = sb.ToString();
					}

					// For "P" the bold warning shows the restriction date, or
					// RestrictedEffectiveDate plus five years less one day when no date was found.
					if (CurrentQuote.ProductRuleValues.RestrictedTypeInd == "P")
					{
						this.txtWarning.Visible = true;
						this.txtWarning.Text = string.Format(ReportsRes.L1_Note10, (RestrictionPeriodDate == DateTime.MinValue ? CurrentQuote.ProductRuleValues.RestrictedEffectiveDate.AddYears(5).AddDays(-1) : RestrictionPeriodDate).ToLongDateString());
					}
				}
			}
		}

		public static void PopulateDataSurrender(Quote CurrentQuote)
		{
		}

		/// <summary>
		/// Returns true at the first converted policy flagged as an alteration; returns false for
		/// an empty list.
		/// </summary>
		private bool IsConversionAnAlteration()
		{
			foreach (ConvertedPolicy convertedPolicy in CurrentQuote.ConvertedPolicies)
			{
				if (convertedPolicy.IsConversionAlteration)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Matches on BenefitCode.Code, whereas IsBenefitPresent compares BenefitCode.Text.
		/// </summary>
		private bool IsRCBenefitPresent(BenefitList benefitList)
		{
			foreach (Benefit benefit in benefitList)
			{
				if (benefit.BenefitCode.Code == "RC")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Stops at the first benefit whose code text equals BnfCodeText exactly, using a
		/// case-sensitive match.
		/// </summary>
		public bool IsBenefitPresent(Quote Qte, string BnfCodeText)
		{
			bool FlagBenefitPresent = false;
			for (int Cnt = 0; Cnt < Qte.Benefits.Count; Cnt++)
			{
				if (Qte.Benefits[Cnt].BenefitCode.Text == BnfCodeText)
				{
					FlagBenefitPresent = true;
					break;
				}
			}
			return FlagBenefitPresent;
		}
		#endregion

		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Label lblCancelHeader;
        private DataDynamics.ActiveReports.Detail Detail;
		/// <summary>
		/// Holds the joined note lines; CanShrink lets it collapse when the text is short.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox fldCancel;
		/// <summary>
		/// Hidden by the layout and shown only by PopulateData for flip packages with restricted
		/// type "P".
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtWarning;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
	}
}
