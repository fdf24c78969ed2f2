/*
 * Builds a standard-exclusions text block for one quote as an ActiveReports subreport. The
 * constructor stores the quote, builds the layout, then calls PopulateData, which fills the header
 * label and the exclusion text box. PopulateData picks one of three branches: package class "L",
 * proposal type "F", or everything else. It then joins resource strings into one text block with
 * newlines. All visible content sits in the group header; the Detail section has zero height.
 */
using System;
using System.Text;

using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_D
{
	/// <summary>
	/// Summary description for D10_StandardExclusions.
	/// </summary>
	public class D10_StandardExclusions : AbstractReport
	{
		#region Private Member Variables

		private GroupHeader GroupHeader1;
		private Line Line10;
		private Label lblEclHeader;
		private TextBox fldExclusion;
		private Detail Detail;
		private GroupFooter GroupFooter1;

		#endregion

		#region Public Methodology

		/// <summary>
		/// Construction Logic.
		/// </summary>
		/// <param name="quote"></param>
		public D10_StandardExclusions(Quote quote)
		{
			// The quote must be set before PopulateData reads it, and InitializeComponent must run
			// before it so that lblEclHeader and fldExclusion exist.
			CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
		}

		#endregion

		#region Mail Event Handlers

		private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
		{
		
		}

		#endregion

		#region Designer Generated Code

		/// <summary>
		/// Required method for the ActiveReports Designer
		/// It can be modified using the ActiveReports Designer.
		/// Do not modify it using the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(D10_StandardExclusions));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line10 = new DataDynamics.ActiveReports.Line();
			this.lblEclHeader = new DataDynamics.ActiveReports.Label();
			this.fldExclusion = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.lblEclHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldExclusion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																								this.Line10,
																								this.lblEclHeader,
																								this.fldExclusion});
			this.GroupHeader1.Height = 0.6979167F;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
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
			this.fldExclusion.CanShrink = true;
			this.fldExclusion.Height = 0.25F;
			this.fldExclusion.Left = 0.5625F;
			this.fldExclusion.Name = "fldExclusion";
			this.fldExclusion.Text = null;
			this.fldExclusion.Top = 0.3125F;
			this.fldExclusion.Width = 6.927083F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0.1354167F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// D10_StandardExclusions
			// 

			base.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-we" +
				"ight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblEclHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldExclusion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		#region Overrriden Methodology

		public override void PopulateData()
		{
			StringBuilder sb = new StringBuilder();
			// Package class is tested before proposal type, so an "L" quote whose proposal type is
			// "F" still takes this branch.
			if (CurrentQuote.PackageClass.Code == "L")
			{
				lblEclHeader.Value = ReportsRes.D10_Header;

				if (CurrentQuote.TypeCode.Code == "R")
				{
					// The format placeholder gets Fund_member when TypeCode is "R" and
					// Policy_owner otherwise.
					sb.Append(String.Format(ReportsRes.E1_Future_Choice, ReportsRes.Fund_member));
				}
				else
				{
					sb.Append(String.Format(ReportsRes.E1_Future_Choice, ReportsRes.Policy_owner));
				}
				if (CurrentQuote.PackageGroupCode == "GH1")
				{
					// This branch puts each newline before the line it adds, so the text has no
					// trailing newline, unlike the last branch.
					sb.Append(Environment.NewLine + ReportsRes.E1_Notes_4);
				}
				else
				{
					sb.Append(Environment.NewLine + ReportsRes.E1_Notes_5);
				}

				sb.Append(Environment.NewLine + ReportsRes.E1_Future_Choice_5);

				// A revolve-only note is added only when the portfolio is not revolve-only, has
				// neither kind of stepped cover, and the package is neither FBL nor MLC. The ten
				// listed package codes take the _Intntnl wording.
				if (!CurrentQuote.PortfolioOnlyHasRevolveQuote &&
					!CurrentQuote.PortfolioHasHiSteppedCover &&
					!CurrentQuote.PortfolioHasLowSteppedCover &&
					CurrentQuote.PackageCode.Code != "FBL" &&
					CurrentQuote.PackageCode.Code != "MLC")
				{
					if (CurrentQuote.PackageCode.Code == "LTB" ||
						CurrentQuote.PackageCode.Code == "DTB" ||
						CurrentQuote.PackageCode.Code == "LTN" ||
						CurrentQuote.PackageCode.Code == "DTN" ||
						CurrentQuote.PackageCode.Code == "BLT" ||
						CurrentQuote.PackageCode.Code == "BDT" ||
						CurrentQuote.PackageCode.Code == "BBB" ||
						CurrentQuote.PackageCode.Code == "BBC" ||
						CurrentQuote.PackageCode.Code == "NLT" ||
						CurrentQuote.PackageCode.Code == "NDT")
					{
						sb.Append(Environment.NewLine + ReportsRes.E1_Future_ChoiceRevolveOnly_Intntnl);
					}
					else
					{
						sb.Append(Environment.NewLine + ReportsRes.E1_Future_ChoiceRevolveOnly);
					}
				}

				// The stepped-cover flags appear in both conditions. A portfolio with high stepped
				// cover skips the block above but still gets this line.
				if (CurrentQuote.PortfolioHasRLC ||
					CurrentQuote.PortfolioHasRHC ||
					CurrentQuote.PortfolioHasPLC ||
					CurrentQuote.PortfolioHasPHC ||
					CurrentQuote.PortfolioHasLowSteppedCover ||
					CurrentQuote.PortfolioHasHiSteppedCover)
				{
					sb.Append(Environment.NewLine + ReportsRes.E1_Future_ChoiceRevolvePresent);
				}

				sb.Append(Environment.NewLine + ReportsRes.E1_Future_ChoiceExclude);
			}
			else if (CurrentQuote.ProposalTypeCode.Code == "F")
			{
				lblEclHeader.Value = ReportsRes.E1_Header;
				// The F branch gives a single line ending in a newline.
				sb.Append(ReportsRes.E1_Notes_2 + Environment.NewLine);
			}
			else
			{
				lblEclHeader.Value = ReportsRes.D10_Header;

				if (CurrentQuote.TypeCode.Code == "R")
				{
					sb.Append(String.Format(ReportsRes.D10_Future_Choice, ReportsRes.Fund_member) + Environment.NewLine);
				}
				else
				{
					sb.Append(String.Format(ReportsRes.D10_Future_Choice, ReportsRes.Policy_owner) + Environment.NewLine);
				}

				// A GH1 quote gets Ln7_8 in place of Ln5 and Ln6, and skips Ln9.
				if (CurrentQuote.PackageGroupCode != "GH1")
				{
					sb.Append(ReportsRes.D10_Ln5 + Environment.NewLine);
					sb.Append(ReportsRes.D10_Ln6 + Environment.NewLine);
				}
				else
					sb.Append(ReportsRes.D10_Ln7_8 + Environment.NewLine);

				if (CurrentQuote.PackageGroupCode != "GH1")
					sb.Append(ReportsRes.D10_Ln9 + Environment.NewLine);

				// The line before already ended in a newline, so this leading newline leaves a
				// blank line before Ln10.
				sb.Append(Environment.NewLine + ReportsRes.D10_Ln10 + Environment.NewLine);

				bool hasExtendedFamily = false;
				bool hasPrivilege = false;

				bool hasHappyPolicyholder = false;

				// The loop only sets flags, so duplicate benefit codes add each line once. An
				// empty list leaves all three flags false.
				foreach (Benefit bnft in CurrentQuote.Benefits)
				{
					if (bnft.BenefitCode.Code == "EF")
						hasExtendedFamily = true;

					if (bnft.BenefitCode.Code == "PV")
						hasPrivilege = true;

					if (bnft.BenefitCode.Code == "HP")
						hasHappyPolicyholder = true;
				}

				if (hasHappyPolicyholder)
					sb.Append(ReportsRes.D10_Ln11 + Environment.NewLine);

				// If a GH1 quote has package EPB and a PV benefit, it gets both Ln13 and Ln14.
				if (CurrentQuote.PackageGroupCode == "GH1")
				{
					if (hasExtendedFamily)
						sb.Append(ReportsRes.D10_Ln12 + Environment.NewLine);

					if (hasPrivilege)
						sb.Append(ReportsRes.D10_Ln13 + Environment.NewLine);
				}

				if (CurrentQuote.PackageCode.Code == "EPB")
				{
					if (hasPrivilege)
						sb.Append(ReportsRes.D10_Ln14 + Environment.NewLine);
				}
			}
			fldExclusion.Text = sb.ToString();
		}

		#endregion

	}
}
