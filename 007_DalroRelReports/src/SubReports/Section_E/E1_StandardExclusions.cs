/*
 * Builds the standard-exclusions subreport for one quote: the constructor stores the quote, builds
 * the layout in InitializeComponent, then fills it through PopulateData. PopulateData takes one of
 * three branches: package class "L", proposal type "F", or neither. Each branch appends resource
 * strings to a StringBuilder that ends up in fldExclusion. Only the third branch shows
 * waiting-period rich text boxes, stacking each visible one under the last by advancing a running
 * top offset. CheckWaiver2ndLife supplies one of the conditions for that stacking.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using System.Text;

namespace DalroRel.Reports.SubReports.Section_E
{
	/// <summary>
	/// Summary description for E1_StandardExclusions.
	/// </summary>
	public class E1_StandardExclusions : AbstractReport
	{
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Label lblEclHeader;
		private DataDynamics.ActiveReports.TextBox fldExclusion;
		private DataDynamics.ActiveReports.Detail Detail;
		/// <summary>
		/// The ten waiting-period boxes are all created hidden at Top 0.7 inside GroupHeader1, and
		/// PopulateData reveals and repositions the ones that apply.
		/// </summary>
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_NHP;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_HP;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_PV;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_LLU;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_LLU_Cover;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_LLU_CB;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_LLU_CB_Cover;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_LLU_PV;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_LLU_PV_Cover;
		private DataDynamics.ActiveReports.RichTextBox rtfWaiting_EF;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		public E1_StandardExclusions(Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
			// PopulateData reads CurrentQuote and writes to controls created in
			// InitializeComponent, so it must run after both of the lines above.
			PopulateData();
		}


	
		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
			
		}

		#region ActiveReports Designer generated code
        /// <summary>
        /// Every control sits in GroupHeader1, while Detail has zero height. The waiting boxes' RTF
        /// bodies come from the resource file under each control's name.
        /// </summary>
        public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E1_StandardExclusions));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.lblEclHeader = new DataDynamics.ActiveReports.Label();
			this.fldExclusion = new DataDynamics.ActiveReports.TextBox();
			this.rtfWaiting_NHP = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_HP = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_PV = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_LLU = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_LLU_Cover = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_LLU_CB = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_LLU_CB_Cover = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_LLU_PV = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_LLU_PV_Cover = new DataDynamics.ActiveReports.RichTextBox();
			this.rtfWaiting_EF = new DataDynamics.ActiveReports.RichTextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblEclHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldExclusion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.CanShrink = true;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																			this.Line10,
																			this.lblEclHeader,
																			this.fldExclusion,
																			this.rtfWaiting_NHP,
																			this.rtfWaiting_HP,
																			this.rtfWaiting_PV,
																			this.rtfWaiting_LLU,
																			this.rtfWaiting_LLU_Cover,
																			this.rtfWaiting_LLU_CB,
																			this.rtfWaiting_LLU_CB_Cover,
																			this.rtfWaiting_LLU_PV,
																			this.rtfWaiting_LLU_PV_Cover,
																			this.rtfWaiting_EF});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.GroupHeader1.Height = 4.375667F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
			this.GroupHeader1.CanShrink = true;
			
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
			// lblEclHeader
			// 
			this.lblEclHeader.Height = 0.1875F;
			this.lblEclHeader.HyperLink = null;
			this.lblEclHeader.Left = 0F;
			this.lblEclHeader.Name = "lblEclHeader";
			this.lblEclHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblEclHeader.Text = "fffff";
			this.lblEclHeader.Top = 0.0625F;
			this.lblEclHeader.Width = 7.0625F;
			// 
			// fldExclusion
			// 
			this.fldExclusion.Height = 0.28F;
			this.fldExclusion.Left = 0.5625F;
			this.fldExclusion.Name = "fldExclusion";
			this.fldExclusion.Text = "abc";
			this.fldExclusion.Top = 0.3125F;
			this.fldExclusion.Width = 6.927F;
			this.fldExclusion.CanShrink = true;
			// 
			// rtfWaiting_NHP
			// 
			this.rtfWaiting_NHP.AutoReplaceFields = true;
			this.rtfWaiting_NHP.Font = new Font("Arial", 10F);
			this.rtfWaiting_NHP.Height = 0.38F;
			this.rtfWaiting_NHP.Left = 0.563F;
			this.rtfWaiting_NHP.Name = "rtfWaiting_NHP";
			this.rtfWaiting_NHP.RTF = resources.GetString("rtfWaiting_NHP.RTF");
			this.rtfWaiting_NHP.Top = 0.7F;
			this.rtfWaiting_NHP.Visible = false;
			this.rtfWaiting_NHP.Width = 6.907F;
			this.rtfWaiting_NHP.CanShrink = true;
						
			// 
			// rtfWaiting_HP
			// 
			this.rtfWaiting_HP.AutoReplaceFields = true;
			this.rtfWaiting_HP.Font = new Font("Arial", 10F);
			this.rtfWaiting_HP.Height = 0.495F;
			this.rtfWaiting_HP.Left = 0.563F;
			this.rtfWaiting_HP.Name = "rtfWaiting_HP";
			this.rtfWaiting_HP.RTF = resources.GetString("rtfWaiting_HP.RTF");
			this.rtfWaiting_HP.Top = 0.7F;
			this.rtfWaiting_HP.Visible = false;
			this.rtfWaiting_HP.Width = 6.907F;

			// 
			// rtfWaiting_PV
			// 
			this.rtfWaiting_PV.AutoReplaceFields = true;
			this.rtfWaiting_PV.Font = new Font("Arial", 10F);
			this.rtfWaiting_PV.Height = 0.351F;
			this.rtfWaiting_PV.Left = 0.563F;
			this.rtfWaiting_PV.Name = "rtfWaiting_PV";
			this.rtfWaiting_PV.RTF = resources.GetString("rtfWaiting_PV.RTF");
			this.rtfWaiting_PV.Top = 0.7F;
			this.rtfWaiting_PV.Visible = false;
			this.rtfWaiting_PV.Width = 6.907F;

			// 
			// rtfWaiting_LLU
			// 
			this.rtfWaiting_LLU.AutoReplaceFields = true;
			this.rtfWaiting_LLU.Font = new Font("Arial", 10F);
			this.rtfWaiting_LLU.Height = 0.351F;
			this.rtfWaiting_LLU.Left = 0.563F;
			this.rtfWaiting_LLU.Name = "rtfWaiting_LLU";
			this.rtfWaiting_LLU.RTF = resources.GetString("rtfWaiting_LLU.RTF");
			this.rtfWaiting_LLU.Top = 0.7F;
			this.rtfWaiting_LLU.Visible = false;
			this.rtfWaiting_LLU.Width = 6.907001F;

			// 
			// rtfWaiting_LLU_Cover
			// 
			this.rtfWaiting_LLU_Cover.AutoReplaceFields = true;
			this.rtfWaiting_LLU_Cover.Font = new Font("Arial", 10F);
			this.rtfWaiting_LLU_Cover.Height = 0.351F;
			this.rtfWaiting_LLU_Cover.Left = 0.563F;
			this.rtfWaiting_LLU_Cover.Name = "rtfWaiting_LLU_Cover";
			this.rtfWaiting_LLU_Cover.RTF = resources.GetString("rtfWaiting_LLU_Cover.RTF");
			this.rtfWaiting_LLU_Cover.Top = 0.7F;
			this.rtfWaiting_LLU_Cover.Visible = false;
			this.rtfWaiting_LLU_Cover.Width = 6.907F;

			// 
			// rtfWaiting_LLU_CB
			// 
			this.rtfWaiting_LLU_CB.AutoReplaceFields = true;
			this.rtfWaiting_LLU_CB.Font = new Font("Arial", 10F);
			this.rtfWaiting_LLU_CB.Height = 0.351F;
			this.rtfWaiting_LLU_CB.Left = 0.563F;
			this.rtfWaiting_LLU_CB.Name = "rtfWaiting_LLU_CB";
			this.rtfWaiting_LLU_CB.RTF = resources.GetString("rtfWaiting_LLU_CB.RTF");
			this.rtfWaiting_LLU_CB.Top = 0.7F;
			this.rtfWaiting_LLU_CB.Visible = false;
			this.rtfWaiting_LLU_CB.Width = 6.907F;

			// 
			// rtfWaiting_LLU_CB_Cover
			// 
			this.rtfWaiting_LLU_CB_Cover.AutoReplaceFields = true;
			this.rtfWaiting_LLU_CB_Cover.Font = new Font("Arial", 10F);
			this.rtfWaiting_LLU_CB_Cover.Height = 0.351F;
			this.rtfWaiting_LLU_CB_Cover.Left = 0.563F;
			this.rtfWaiting_LLU_CB_Cover.Name = "rtfWaiting_LLU_CB_Cover";
			this.rtfWaiting_LLU_CB_Cover.RTF = resources.GetString("rtfWaiting_LLU_CB_Cover.RTF");
			this.rtfWaiting_LLU_CB_Cover.Top = 0.7F;
			this.rtfWaiting_LLU_CB_Cover.Visible = false;
			this.rtfWaiting_LLU_CB_Cover.Width = 6.907F;

			// 
			// rtfWaiting_LLU_PV
			// 
			this.rtfWaiting_LLU_PV.AutoReplaceFields = true;
			this.rtfWaiting_LLU_PV.Font = new Font("Arial", 10F);
			this.rtfWaiting_LLU_PV.Height = 0.351F;
			this.rtfWaiting_LLU_PV.Left = 0.563F;
			this.rtfWaiting_LLU_PV.Name = "rtfWaiting_LLU_PV";
			this.rtfWaiting_LLU_PV.RTF = resources.GetString("rtfWaiting_LLU_PV.RTF");
			this.rtfWaiting_LLU_PV.Top = 0.7F;
			this.rtfWaiting_LLU_PV.Visible = false;
			this.rtfWaiting_LLU_PV.Width = 6.907F;

			// 
			// rtfWaiting_LLU_PV_Cover
			// 
			this.rtfWaiting_LLU_PV_Cover.AutoReplaceFields = true;
			this.rtfWaiting_LLU_PV_Cover.Font = new Font("Arial", 10F);
			this.rtfWaiting_LLU_PV_Cover.Height = 0.351F;
			this.rtfWaiting_LLU_PV_Cover.Left = 0.563F;
			this.rtfWaiting_LLU_PV_Cover.Name = "rtfWaiting_LLU_PV_Cover";
			this.rtfWaiting_LLU_PV_Cover.RTF = resources.GetString("rtfWaiting_LLU_PV_Cover.RTF");
			this.rtfWaiting_LLU_PV_Cover.Top = 0.7F;
			this.rtfWaiting_LLU_PV_Cover.Visible = false;
			this.rtfWaiting_LLU_PV_Cover.Width = 6.907F;

			// 
			// rtfWaiting_EF
			// 
			this.rtfWaiting_EF.AutoReplaceFields = true;
			this.rtfWaiting_EF.Font = new Font("Arial", 10F);
			this.rtfWaiting_EF.Height = 0.185F;
			this.rtfWaiting_EF.Left = 0.563F;
			this.rtfWaiting_EF.Name = "rtfWaiting_EF";
			this.rtfWaiting_EF.RTF = resources.GetString("rtfWaiting_EF.RTF");
			this.rtfWaiting_EF.Top = 0.7F;
			this.rtfWaiting_EF.Visible = false;
			this.rtfWaiting_EF.Width = 6.907F;

			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0.1354167F;
			this.GroupFooter1.Name = "GroupFooter1";

			// 
			// E1_StandardExclusions
			// 
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 16.21F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.MasterReport = false;
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
				"-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
				"old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
				"-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblEclHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldExclusion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		#region Modify populate data
		public override void PopulateData()
		{
			// Collects all exclusion text so it can be written to fldExclusion once, at the end.
			StringBuilder sb = new StringBuilder();
			// Default value of waiting is 0.7
			float WaitingValue = 0.7f;

			// The class "L" branch only builds text and leaves every waiting box hidden.
			if (CurrentQuote.PackageClass.Code == "L")
			{
				lblEclHeader.Value = ReportsRes.E1_Header;
				// if death cover then automatically get the standard exclusion as per the following section (PR64585 UAT3)
				if (CurrentQuote.TypeCode.Code == "R")
				{
					// Macro at A1 refers to Fund member
					sb.Append(String.Format(ReportsRes.E1_Future_Choice, ReportsRes.Fund_member));
					sb.Append(System.Environment.NewLine + ReportsRes.E1_Future_Choice_5);
				}
				else
				{
					// For BUS & LIFE package
					sb.Append(String.Format(ReportsRes.E1_Future_Choice, ReportsRes.Policy_owner));
					
				}
				// The revolve-only paragraph is skipped when the portfolio is revolve-only or has
				// stepped cover, and for packages FBL and MLC. The packages listed in the inner
				// test get the international wording.
				if (!CurrentQuote.PortfolioOnlyHasRevolveQuote && !CurrentQuote.PortfolioHasHiSteppedCover  &&
					!CurrentQuote.PortfolioHasLowSteppedCover && CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC")
				{
					if (CurrentQuote.PackageCode.Code == "LTB" || CurrentQuote.PackageCode.Code == "DTB" ||
						CurrentQuote.PackageCode.Code == "LTN" || CurrentQuote.PackageCode.Code == "DTN" ||
						CurrentQuote.PackageCode.Code == "BLT" || CurrentQuote.PackageCode.Code == "BDT" ||
						CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC" ||
						CurrentQuote.PackageCode.Code == "NLT" || CurrentQuote.PackageCode.Code == "NDT")  
					{
						// Int'l package replaces BEN4R with BEN4
						sb.Append( System.Environment.NewLine + ReportsRes.E1_Future_ChoiceRevolveOnly_Intntnl);
					}
					else
					{
					     sb.Append( System.Environment.NewLine + ReportsRes.E1_Future_ChoiceRevolveOnly);
					}
					
				}
				// Add con cover if BBB or BBC and benefit LP is proposed
				if (CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC")
				{
					// The break means the paragraph is appended once, even if several LP benefits
					// exist.
					foreach(Benefit benefit in CurrentQuote.Benefits)
					{
						if (benefit.BenefitCode.Code == "LP")
						{
							sb.Append( System.Environment.NewLine + ReportsRes.E1_Future_Choice_CI_Intntnl);
							break;
						}
					}
				}
				// Stepped cover both blocks the revolve-only paragraph above and triggers this
				// one, so at most one of the two appears for such portfolios.
				if (CurrentQuote.PortfolioHasRLC || CurrentQuote.PortfolioHasRHC ||
					CurrentQuote.PortfolioHasPLC || CurrentQuote.PortfolioHasPHC ||
					CurrentQuote.PortfolioHasLowSteppedCover || CurrentQuote.PortfolioHasHiSteppedCover)
				{
					sb.Append( System.Environment.NewLine + ReportsRes.E1_Future_ChoiceRevolvePresent);
				}

				// The exclusion paragraph always closes this branch, followed by a trailing
				// newline.
				sb.Append( System.Environment.NewLine + ReportsRes.E1_Future_ChoiceExclude + System.Environment.NewLine);

			}
			// For future base policy (Policy conversion)
			else if (CurrentQuote.ProposalTypeCode.Code == "F")
			{
				// Reached only when the package class is not "L". It produces the header and a
				// single note, and shows no waiting boxes.
				lblEclHeader.Value = ReportsRes.E1_Header;
				sb.Append(ReportsRes.E1_Notes_2 + System.Environment.NewLine);
			}
			else
			{
				// The default branch builds the notes text and then lays out the waiting boxes.
				lblEclHeader.Value = ReportsRes.E1_Header;
				if (CurrentQuote.TypeCode.Code == "R")
				{
					sb.Append(String.Format(ReportsRes.E1_Notes_3, ReportsRes.Fund_member) + System.Environment.NewLine);
				}
				else
				{
					sb.Append(String.Format(ReportsRes.E1_Notes_3, ReportsRes.Policy_owner) + System.Environment.NewLine);
				}
			
				// GH1 gets note 4 only, while every other group gets notes 5 and 9.
				if (CurrentQuote.PackageGroupCode == "GH1")
				{
					sb.Append(ReportsRes.E1_Notes_4 + System.Environment.NewLine);

				}
				else
				{
					sb.Append(ReportsRes.E1_Notes_5 + System.Environment.NewLine);
					sb.Append(ReportsRes.E1_Notes_9 + System.Environment.NewLine);
				}
			
				if (CurrentQuote.PackageCode.Code == "NHP")
				{
					// For NHP only
					sb.Append(ReportsRes.E1_9_5 + System.Environment.NewLine);
				}
				else
				{
					// Like its neighbours, this text has its newline after it.
					sb.Append(ReportsRes.E1_Notes_6 + System.Environment.NewLine);
				}
				
				if (CurrentQuote.PackageCode.Code == "EPB" || CurrentQuote.PackageCode.Code == "EPS") 
				{
					sb.Append(ReportsRes.E1_Notes_10 + System.Environment.NewLine);
				}

				// Display Waiting period section
				// if basepack is NHP, only NHP wpp should be displayed
				if (CurrentQuote.PackageCode.Code == "NHP")
				{
					// Worked example: NHP is placed at 0.7, which is below fldExclusion's bottom
					// edge of 0.5925. WaitingValue then becomes 0.7 + 0.38 = 1.08, which is where
					// the next visible box goes.
					rtfWaiting_NHP.Visible = true;
					rtfWaiting_NHP.Top = WaitingValue;
					WaitingValue += rtfWaiting_NHP.Height;
				}
					// else must check whether HP waiting is required
				else
				{
					rtfWaiting_NHP.Visible = false;
					rtfWaiting_HP.Visible = false;
					// The HP box is shown at most once; the loop stops at the first HP benefit.
					foreach(Benefit benefit in CurrentQuote.Benefits)
					{
						if (benefit.BenefitCode.Code == "HP")
						{
							rtfWaiting_HP.Visible = true;
							rtfWaiting_HP.Top = WaitingValue;
							WaitingValue += rtfWaiting_HP.Height;
							break;
						}
					}
				}

				if (CurrentQuote.PackageCode.Code == "LLU" || CurrentQuote.PackageCode.Code == "BLU") 
				{
					// A basic sum insured in the range 1 to 25000 shows LLU, and one above 25000
					// shows LLU_Cover. Zero or a negative value shows neither box.
					if (CurrentQuote.Benefits.BasicBenefit.SumInsured > 0
						&&CurrentQuote.Benefits.BasicBenefit.SumInsured <= 25000)
					{
						rtfWaiting_LLU.Visible = true;
						rtfWaiting_LLU.Top = WaitingValue;
						WaitingValue += rtfWaiting_LLU.Height;
					}
					else
					{
						rtfWaiting_LLU.Visible = false;
						if (CurrentQuote.Benefits.BasicBenefit.SumInsured > 25000)
						{
							rtfWaiting_LLU_Cover.Visible = true;
							rtfWaiting_LLU_Cover.Top = WaitingValue;
							WaitingValue += rtfWaiting_LLU_Cover.Height;
						}
						else 
						{
							rtfWaiting_LLU_Cover.Visible = false;
						}
					}
					// LLU + CB
					bool CIbenefit = false;
					// This flag becomes true when any CB benefit has a sum insured above 25000.
					// The loop does not break, so all CB benefits are checked.
					bool LessThan25K = false;
					bool PVPresent = CheckWaiver2ndLife(CurrentQuote);
					foreach(Benefit addBenefit in CurrentQuote.Benefits)
					{
						if (addBenefit.BenefitCode.Code == "CB")
						{
							CIbenefit = true;
							if (addBenefit.SumInsured > 25000)
							{
								LessThan25K = true;
							}
						}					
					}
					// With CB present, exactly one of LLU_CB and LLU_CB_Cover is shown, depending
					// on that flag. Example: CB at 30000 sets both flags, so only LLU_CB_Cover
					// appears.
					if (CIbenefit && !LessThan25K)
					{
						rtfWaiting_LLU_CB.Visible = true;
						rtfWaiting_LLU_CB.Top = WaitingValue;
						WaitingValue += rtfWaiting_LLU_CB.Height;
					}
					if (CIbenefit && LessThan25K)
					{
						rtfWaiting_LLU_CB_Cover.Visible = true;
						rtfWaiting_LLU_CB_Cover.Top = WaitingValue;
						WaitingValue += rtfWaiting_LLU_CB_Cover.Height;
					}
				
					// LLU + PV
					if ((PVPresent && CIbenefit && !LessThan25K) || (PVPresent && !CIbenefit))
					{
						// Reached when PV is present and no CB exceeds 25000, whether or not CB
						// exists. The block below handles the remaining PV case, so at most one PV
						// box shows.
						rtfWaiting_LLU_PV.Visible = true;
						rtfWaiting_LLU_PV.Top = WaitingValue;
						WaitingValue += rtfWaiting_LLU_PV.Height;
					}
					// LLU + PV + CB
					if (PVPresent && CIbenefit && LessThan25K)
					{
						rtfWaiting_LLU_PV_Cover.Visible = true;
						rtfWaiting_LLU_PV_Cover.Top = WaitingValue;
						WaitingValue += rtfWaiting_LLU_PV_Cover.Height;
					}
				}

				// This block runs after the LLU block, so for an LLU or BLU quote in GH1 these
				// boxes stack below the LLU ones. The EF box, tracked in CBbenefit, always comes
				// before the PV box.
				if (CurrentQuote.PackageGroupCode == "GH1") 
				{
					bool CBbenefit = false;
					bool PvBenefit = false;
					foreach(Benefit benefit in CurrentQuote.Benefits)
					{
						if (benefit.BenefitCode.Code == "EF")
						{
							CBbenefit = true;
						}
						if (benefit.BenefitCode.Code == "PV")
						{
							PvBenefit = true;
						}
					}
					
					if (CBbenefit)
					{
						rtfWaiting_EF.Visible = true;
						rtfWaiting_EF.Top = WaitingValue;
						WaitingValue += rtfWaiting_EF.Height;
					}
					else
					{
						rtfWaiting_EF.Visible = false;
					}

					if (PvBenefit)
					{
						rtfWaiting_PV.Visible = true;
						rtfWaiting_PV.Top = WaitingValue;
						WaitingValue += rtfWaiting_PV.Height;
					}
					else
					{
						rtfWaiting_PV.Visible = false;
					}
				}
			
			}

			// The text is set in every branch, while box positions change only in the default
			// branch.
			fldExclusion.Text = sb.ToString();
			
		
		}


		#endregion

		#region Private function

/// <summary>
/// Returns true at the first PV benefit with TakenOn code "4R" that has a client detail with
/// relation code "V02". It returns false when there are no benefits or no such detail exists.
/// </summary>
private bool CheckWaiver2ndLife(Quote CurrentQuote)
		{
			for(int i=0; i<CurrentQuote.Benefits.Count; i++)
			{
				if (CurrentQuote.Benefits[i].BenefitCode.Code == "PV" && CurrentQuote.Benefits[i].TakenOnCode.Code == "4R")
				{
					for(int j=0; j<CurrentQuote.Benefits[i].ClientBenefitDetails.Count; j++)
					{
						if (CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code == "V02")
						{
							return true;
						}
					}
				}
			}
			return false;
		}
		#endregion
	}
}
