/*
 * Builds the surrender section of a quote report: a header label and one text box of notes. The
 * constructor stores the quote, lays out the controls, then calls PopulateData. PopulateData first
 * works out a cancel period date, either five years on from a product restriction start or from
 * the latest demarcation restriction end. It then picks the header and notes by proposal type,
 * package code and package group, using helpers that scan converted policies and benefits. All
 * notes are joined into fldCancel's text, and txtWarning stays hidden as laid out.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.SubReports.Section_A;
using System.Text;
using DalroRel.Reports.Util;
using DDCssLib;
using DataDynamics.ActiveReports;

namespace DalroRel.Reports.SubReports.Section_L {
	public class L1_Surrender : AbstractReport
	{
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Label lblCancelHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldCancel;
        private DataDynamics.ActiveReports.TextBox txtWarning;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

		/// <summary>
		/// The order matters: PopulateData reads CurrentQuote and writes to controls, so the quote
		/// must be set and InitializeComponent must have run before it.
		/// </summary>
		public L1_Surrender(DalroRel.Reports.Model.Quote quote)
		{
			// Set the current quote
			this.CurrentQuote = quote;

			// Required for Visual C# designer support
			InitializeComponent();

			// Set the data
			PopulateData();
		}

		#region ActiveReports Designer generated code

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(L1_Surrender));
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
			this.Detail.Height = 0.4368056F;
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
			this.txtWarning.Top = 0.229F;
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
			this.GroupHeader1.Height = 0.2597222F;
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
			this.lblCancelHeader.Top = 0.042F;
			this.lblCancelHeader.Width = 7.0625F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0.1145833F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// L1_Surrender
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new StyleSheetRule(resources.GetString("$this.StyleSheet"),
				"Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit",
				"Heading1",
				"Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
				": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit",
				"Heading2",
				"Normal"));
			this.StyleSheet.Add(new StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
				"nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit",
				"Heading3",
				"Normal"));
			((System.ComponentModel.ISupportInitialize)(this.fldCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCancelHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		public override void PopulateData()
		{
			// cancelPeriodInd only becomes true in the "F" branch and gates the closing Note12
			// block. cancelPeriodDate stays at MinValue when no restriction applies, and later
			// checks treat that as having no date.
			bool cancelPeriodInd = false;
			System.DateTime cancelPeriodDate = DateTime.MinValue;
			// A product restriction runs five years less a day from the flip effective date ("F")
			// or the premium entry date. For example, an entry of 15/03/2020 gives 15/03/2025 and
			// then 14/03/2025.
			if  (CurrentQuote.ProductRuleValues.RestrictivePeriodInd == true)
			{
				System.DateTime prodRestrictionDate = System.DateTime.MinValue ;

				if (CurrentQuote.ProposalTypeCode.Code == "F")
				{
					prodRestrictionDate = CurrentQuote.FlipEffectiveDate.AddYears(5);
				}
				else
				{			 
					prodRestrictionDate = CurrentQuote.PremiumEntryDate.AddYears(5);
				}
				cancelPeriodDate = prodRestrictionDate.AddDays(-1);
			}
			else if ((CurrentQuote.DemarcationRestrictionPeriods != null)  && (CurrentQuote.DemarcationRestrictionPeriods.Count > 0 ))
			{
				// Keeps the latest end date less a day, whatever the order. End dates 30/06/2024
				// and 31/12/2025 give 30/12/2025 either way, because 30/06/2024 never exceeds
				// 30/12/2025.
				for (int i = 0; i < CurrentQuote.DemarcationRestrictionPeriods.Count; i++)
				{
					if(CurrentQuote.DemarcationRestrictionPeriods[i].EndDate > cancelPeriodDate)
					{
						System.DateTime tempDt = CurrentQuote.DemarcationRestrictionPeriods[i].EndDate;
						cancelPeriodDate = tempDt.AddDays(-1);
					}
				}
			}

			StringBuilder strBuilder = new StringBuilder();

			// For "F" proposals, listed package codes get the cash header with Note2, and all
			// other codes get Note3. Both get Note1 and Note4.
			if (CurrentQuote.ProposalTypeCode.Code == "F")
			{
				// To be more specific , the following Package code options are mentioned
				// in the report (IL,IB,IC,II,EPA,EPB,EPS,SWB,SWC) , However in different
				// reports they have different names like FEP,FCP,MWP,DCP,ECP
				if((CurrentQuote.PackageCode.Code == "MWP")||(CurrentQuote.PackageCode.Code == "DCP")
					||(CurrentQuote.PackageCode.Code == "SWC")||(CurrentQuote.PackageCode.Code == "ECP")
					||(CurrentQuote.PackageCode.Code == "FEP")||(CurrentQuote.PackageCode.Code == "FCP")
					||(CurrentQuote.PackageCode.Code == "SWB")||(CurrentQuote.PackageCode.Code == "EPA")
					||(CurrentQuote.PackageCode.Code == "EPB")||(CurrentQuote.PackageCode.Code == "EPS"))
				{
					lblCancelHeader.Text = ReportsRes.L1_Header_Loans_Cash;
					strBuilder.Append(ReportsRes.L1_Note1 + System.Environment.NewLine);
					strBuilder.Append(ReportsRes.L1_Note2 + System.Environment.NewLine);

				}
				else
				{
					lblCancelHeader.Text = ReportsRes.L1_Header_Loans;
					strBuilder.Append(ReportsRes.L1_Note1 + System.Environment.NewLine);
					strBuilder.Append(ReportsRes.L1_Note3 + System.Environment.NewLine);
				}
				strBuilder.Append(ReportsRes.L1_Note4 + System.Environment.NewLine+ System.Environment.NewLine);
				// Note6 carries the cancel date. It is added for "Y" even when no date was found,
				// and for any other type except "P" only when the date is neither MinValue nor
				// 01/01/2001.
				if((CurrentQuote.ProductRuleValues.RestrictedTypeInd == "Y" ) || (CurrentQuote.ProductRuleValues.RestrictedTypeInd != "P" && cancelPeriodDate != DateTime.MinValue && cancelPeriodDate.ToString("dd/MM/yyyy") != "01/01/2001"))
				{

					string tempStr = string.Format(ReportsRes.L1_Note6, DalroRel.Reports.Util.Data.GetFullDate(cancelPeriodDate));
					strBuilder.Append(tempStr + System.Environment.NewLine);
				}
				// For "N", Note5 covers the no-date case, so an "N" quote gets either Note6 or
				// Note5.
				if(CurrentQuote.ProductRuleValues.RestrictedTypeInd == "N")
				{
					if(cancelPeriodDate.ToString("dd/MM/yyyy") == "01/01/2001" || cancelPeriodDate == DateTime.MinValue){
						strBuilder.Append(ReportsRes.L1_Note5 + System.Environment.NewLine);
					}
				}
				// For "P", the restricted date is the restricted effective date plus five years
				// less a day. Note10 is used when there is no cancel date, and otherwise
				// L1_New_Note2_7 shows the cancel date as well.
				if(CurrentQuote.ProductRuleValues.RestrictedTypeInd == "P")
				{
					DateTime effectiveDate = CurrentQuote.ProductRuleValues.RestrictedEffectiveDate.AddYears(5);
					DateTime restrictedDate =  effectiveDate.AddDays(-1);
					if (cancelPeriodDate == DateTime.MinValue || cancelPeriodDate.ToString("dd/MM/yyyy") == "01/01/2001")
					{
						string tempStr = string.Format(ReportsRes.L1_Note10, DalroRel.Reports.Util.Data.GetFullDate(restrictedDate), DalroRel.Reports.Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.RestrictedEffectiveDate));
						strBuilder.Append(tempStr + System.Environment.NewLine);
					}
					else
					{
						string tempStr = string.Format(ReportsRes.L1_New_Note2_7, Reports.Util.Data.GetFullDate(cancelPeriodDate),Reports.Util.Data.GetFullDate(restrictedDate),Reports.Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.RestrictedEffectiveDate));

						strBuilder.Append(tempStr + System.Environment.NewLine);
					}
				}
				cancelPeriodInd = true;
				strBuilder.Append(string.Format(System.Environment.NewLine + ReportsRes.L1_Note11, new System.Object[] { }));
			}
			else
			{
				// For the listed groups the header keeps the designer text "Surrender".
				if((CurrentQuote.PackageGroupCode != "G7R" ) && (CurrentQuote.PackageGroupCode != "GURA"  &&
					  CurrentQuote.PackageGroupCode != "GURO" && CurrentQuote.PackageGroupCode !="G4F" &&CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1"))
				{
					lblCancelHeader.Text = ReportsRes.L1_Header_Surrender;
				}

			if((CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1"))
			{
				// For groups other than GL1 and GJ1, Note2 is added when there are no converted
				// policies or none is flagged as an alteration. The alteration case is handled
				// below.
				if(CurrentQuote.ConvertedPolicies.Count == 0 || (CurrentQuote.ConvertedPolicies != null && CurrentQuote.ConvertedPolicies.Count > 0 && !IsConversionAnAlteration()))
				{
					strBuilder.Append (ReportsRes.L1_New_Note2 + System.Environment.NewLine);
				}
			}
			if(CurrentQuote.PackageGroupCode == "GJ1")
			{
				strBuilder.Append(ReportsRes.L1_New_Note2_1 + System.Environment.NewLine);
			}
			if(CurrentQuote.PackageGroupCode == "GL1")
			{
				strBuilder.Append(ReportsRes.L1_New_Note2_2 + System.Environment.NewLine);
			}
			if((CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1") && CurrentQuote.ConvertedPolicies.Count > 0 && IsConversionAnAlteration() == true)
			{
				strBuilder.Append (ReportsRes.L1_New_Note2_4 + System.Environment.NewLine);
			}
			if((CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1") && CurrentQuote.ConvertedPolicies.Count > 0 && IsConversionAnAlteration() == true)
				{
							
					// An alteration with either restriction source adds Note2_5 with the cancel
					// date. This uses ToLongDateString, which depends on the culture, unlike
					// GetFullDate used elsewhere.
					if ((CurrentQuote.ProductRuleValues.RestrictivePeriodInd == true)  || (CurrentQuote.DemarcationRestrictionPeriods.Count > 0 ))
					{

						strBuilder.Append(string.Format(ReportsRes.L1_New_Note2_5,cancelPeriodDate.ToLongDateString()) + System.Environment.NewLine);
					}

				}
			if((CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1") && CurrentQuote.ConvertedPolicies.Count > 0 && IsConversionAnAlteration() == true )
				{
					// This is the complement of the check above: an alteration with neither
					// restriction source gets Note2_6 instead.
					if (CurrentQuote.ProductRuleValues.RestrictivePeriodInd != true)
					{			 			
						if (CurrentQuote.DemarcationRestrictionPeriods == null || CurrentQuote.DemarcationRestrictionPeriods.Count == 0)
						{
							strBuilder.Append(ReportsRes.L1_New_Note2_6 + System.Environment.NewLine);
						}
					}
				}
			// This check only runs for proposals other than "F".
			if(IsRCBenefitPresent(CurrentQuote.Benefits))
			{
					strBuilder.Append( System.Environment.NewLine+ReportsRes.L1_New_Note3);
			}
			}
		
			// The flag is only set in the "F" branch, so the inner "F" test always holds here. The
			// inner code list leaves out FEP and SWB, so those get the cash header but not Note12.
			if(cancelPeriodInd == true )
			{
                {
					if (CurrentQuote.ProposalTypeCode.Code == "F")
					{
						if((CurrentQuote.PackageCode.Code == "MWP")||(CurrentQuote.PackageCode.Code == "DCP")
							||(CurrentQuote.PackageCode.Code == "SWC")||(CurrentQuote.PackageCode.Code == "ECP")
							||(CurrentQuote.PackageCode.Code == "FEP")||(CurrentQuote.PackageCode.Code == "FCP")
							||(CurrentQuote.PackageCode.Code == "SWB")||(CurrentQuote.PackageCode.Code == "EPA")
							||(CurrentQuote.PackageCode.Code == "EPB")||(CurrentQuote.PackageCode.Code == "EPS"))
						{
							if((CurrentQuote.PackageCode.Code == "MWP")||(CurrentQuote.PackageCode.Code == "DCP")
								||(CurrentQuote.PackageCode.Code == "EPA") || (CurrentQuote.PackageCode.Code == "EPB")
								||(CurrentQuote.PackageCode.Code == "SWC")||(CurrentQuote.PackageCode.Code == "ECP")
								||(CurrentQuote.PackageCode.Code == "EPS")||(CurrentQuote.PackageCode.Code == "FCP"))
							{
								strBuilder.Append(string.Format(System.Environment.NewLine + ReportsRes.L1_Note12 + System.Environment.NewLine, new System.Object[] { }));
							}
						}
					}
				}
			}
			fldCancel.Text = strBuilder.ToString();

		}

		public static void PopulateDataSurrender(Quote CurrentQuote)
		{
		}
		/// <summary>
		/// Returns true at the first policy flagged as an alteration, and false for an empty list.
		/// </summary>
		private bool IsConversionAnAlteration()
		{
			foreach(ConvertedPolicy myConvPol in CurrentQuote.ConvertedPolicies)
			{
				if(myConvPol.IsConversionAlteration == true )
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Matches on BenefitCode.Code and stops at the first "RC".
		/// </summary>
		private bool IsRCBenefitPresent(BenefitList benefitList)
		{
			foreach(Benefit myBnf in benefitList)
			{
				if(myBnf.BenefitCode.Code == "RC")
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Matches on BenefitCode.Text rather than Code, and scans the whole list without stopping
		/// early.
		/// </summary>
		public bool IsBenefitPresent(Quote Qte, string BnfCodeText)
		{
			bool blnIsPresent = false;
			for( int x = 0; x < Qte.Benefits.Count; x++ ) 
			{
				if ( Qte.Benefits[x].BenefitCode.Text == BnfCodeText ) 
					blnIsPresent = true;
			}
			return blnIsPresent;
		}
	}
}
