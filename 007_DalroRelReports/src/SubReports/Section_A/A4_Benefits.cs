/*
 * Renders one section of a quote report: a table of the quote's benefits whose HeaderID is 4, with
 * one detail row per benefit. Rows come from an in-memory list rather than a bound source.
 * DataInitialize registers the field names, builds that list and resets the row cursor, then
 * FetchData fills the fields for one benefit per call. Detail_Format then reads the bound values
 * back to attach per-benefit loading and option subreports and arrange them vertically. For
 * package class "L" an extra projected-premium column is shown, so the header and detail columns
 * shift left by its width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
  public class A4_Benefits : AbstractReport
  {
    public A4_Benefits(Quote quote)
    {
      // CurrentQuote must be set before anything else, because the format and fetch handlers read
      // it.
      CurrentQuote = quote;
      // InitializeComponent has to run before the next two lines, since the subreports only exist
      // once it has.
      InitializeComponent();
      // Records the designer Top positions, 1.013889 here and 0.7986111 below, so Detail_Format
      // can restore them on every row after it has moved the subreports.
      loadingsTop = sarLoadings.Top;
      optionsTop = sarBenOptions.Top;
      PopulateData();
    }
    
    private void A4_Benefits_ReportStart(object sender, EventArgs eArgs)
    {

    }

    /// <summary>
    /// Fills the header captions for each header pass. For package class "L" it moves the term,
    /// sum-assured, premium and projected headers left by the projected header's width (0.8854167).
    /// For example, the term header goes from 4.53125 to about 3.6458 and the projected header from
    /// 7.5 to about 6.6146.
    /// </summary>
    private void ghHeader_Format(object sender, EventArgs eArgs)
    {
      fldTermHeader.Text = ReportsRes.A1_TermHeader;
      fldSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
      fldPremiumHeader.Text = ReportsRes.A1_PremiumHeader;
      fldDescriptionHeader.Text = ReportsRes.A1_DescriptionHeader;
      // The lump-sum labels are also read in DataInitialize, so they are set before FetchData
      // copies them into each row.
      strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
      strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
      // A code of "0" or a deferred AIM selects the caption without AIM; every other combination
      // takes the with-AIM caption.
      if (CurrentQuote.AIMIncreaseTypeCode.Code == "0" || CurrentQuote.IsDeferredAIM)
      {
        fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithoutAim;
      }
      else if (CurrentQuote.AIMIncreaseTypeCode.Code != "0" && !CurrentQuote.IsDeferredAIM)
      {
        fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithAim;
      }
      if (CurrentQuote.PackageClass.Code == "L")
      {
        fldTermHeader.Left = fldTermHeader.Left - fldProjectedHeader.Width;
        fldSumAssuredHeader.Left = fldSumAssuredHeader.Left - fldProjectedHeader.Width;
        fldPremiumHeader.Left = fldPremiumHeader.Left - fldProjectedHeader.Width;
        fldProjectedHeader.Left = fldProjectedHeader.Left - fldProjectedHeader.Width;
      }
    }
    
    /// <summary>
    /// Per-row scratch lists, rebuilt in Detail_Format and handed to the loading and option
    /// subreports.
    /// </summary>
    private IList<ReportBenefitLoadingStructure> tempLoadList = new List<ReportBenefitLoadingStructure>();
    private IList<BenefitOption> tempOptionList = new List<BenefitOption>();
    /// <summary>
    /// Designer Top positions of the two subreports, captured once in the constructor.
    /// </summary>
    private float loadingsTop;
    private float optionsTop;
    /// <summary>
    /// Detail control positions are shared by every row, so this flag keeps the package "L" left
    /// shift from being applied again on each detail pass.
    /// </summary>
    private bool detailColumnsShifted;

    /// <summary>
    /// Runs after FetchData has filled a row. fldBenefitID already holds that row's benefit Id, so
    /// this method selects the matching loadings and options and lays out their subreports.
    /// </summary>
    private void Detail_Format(object sender, EventArgs eArgs)
    {
      // An empty sum assured or premium shows "-". This includes the null that FetchData sets when
      // ShowSumAssured is false.
      if (fldSumAssured.Value == null || fldSumAssured.Value.ToString() == "")
      {
        fldSumAssured.Text = "-";
      }
      if (fldPremiumBenefit.Value == null || fldPremiumBenefit.Value.ToString() == "")
      {
        fldPremiumBenefit.Text = "-";
      }
      tempLoadList = new List<ReportBenefitLoadingStructure>();
      for (int i = 0; i < CurrentQuote.BenefitLoadingList.Count; i++)
      {
        // With an empty benefit Id nothing is collected, so both subreports end up hidden.
        if (fldBenefitID.Text.Length > 0)
        {
          if (CurrentQuote.BenefitLoadingList[i].LoadBenID.ToString() == fldBenefitID.Text)
          {
            tempLoadList.Add(CurrentQuote.BenefitLoadingList[i]);
          }
        }
      }
      tempOptionList = new List<BenefitOption>();
      for (int i = 0; i < CurrentQuote.BenefitOptionList.Count; i++)
      {
        if (fldBenefitID.Text.Length > 0)
        {
          if (CurrentQuote.BenefitOptionList[i].Id.ToString() == fldBenefitID.Text)
          {
            tempOptionList.Add(CurrentQuote.BenefitOptionList[i]);
          }
        }
      }
      // New subreport instances are created for each row, so each row receives only its own
      // filtered lists.
      sarLoadings.Report = new A1_Benefit_Loadings(CurrentQuote, tempLoadList);
      sarBenOptions.Report = new A1_Benefit_Options(CurrentQuote, tempOptionList);
      // Restores the designer positions, so a move made on an earlier row does not carry over.
      sarLoadings.Top = loadingsTop;
      sarBenOptions.Top = optionsTop;
      if (tempLoadList.Count > 0 && tempOptionList.Count > 0)
      {
        sarLoadings.Visible = true;
        sarBenOptions.Visible = true;
        // An empty lump-sum value means the lump-sum lines are not in use. The subreports then
        // move up into those slots: loadings to 0.5625 and options to 0.3333333.
        if (fldSumAssuredLumpsum.Text.Length == 0)
        {
          sarLoadings.Top = fldDescriptionLumpsumIncl.Top;
          sarBenOptions.Top = fldDescribeBenefitLumpSum.Top;
        }
      }
      else if (tempLoadList.Count > 0)
      {
        sarLoadings.Visible = true;
        sarBenOptions.Visible = false;
        if (fldSumAssuredLumpsum.Text.Length == 0)
        {
          sarLoadings.Top = fldDescriptionLumpsumIncl.Top;
        }
        // This overrides the line above, so with loadings only, the loadings subreport always ends
        // up at the options slot (0.7986111 after the restore).
        sarLoadings.Top = sarBenOptions.Top;
      }
      else if (tempOptionList.Count > 0)
      {
        sarLoadings.Visible = false;
        sarBenOptions.Visible = true;
        if (fldSumAssuredLumpsum.Text.Length == 0)
        {
          sarBenOptions.Top = fldDescribeBenefitLumpSum.Top;
        }
      }
      else
      {
        sarLoadings.Visible = false;
        sarBenOptions.Visible = false;
      }
      if (CurrentQuote.PackageClass.Code == "L" && !detailColumnsShifted)
      {
        detailColumnsShifted = true;
        fldTermBenefit.Left = fldTermBenefit.Left - fldProjectedBenefit.Width;
        fldSumAssured.Left = fldSumAssured.Left - fldProjectedBenefit.Width;
        fldPremiumBenefit.Left = fldPremiumBenefit.Left - fldProjectedBenefit.Width;
        fldProjectedBenefit.Left = fldProjectedBenefit.Left - fldProjectedBenefit.Width;
      }
    }

    /// <summary>
    /// Row cursor: -1 until DataInitialize sets it to 0, then the index of the next benefit to
    /// emit.
    /// </summary>
    private int counter = -1;

    /// <summary>
    /// Runs before the first FetchData. Each name added here must match the DataField of a control
    /// and the keys FetchData writes.
    /// </summary>
    private void A4_Benefits_DataInitialize(object sender, System.EventArgs eArgs)
    {
      // The lump-sum labels are read here as well as in the header handler, because FetchData
      // copies them into rows.
      kidsLifeBenefits = new List<ReportBenefit>();
      strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
      strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;

      Fields.Add("Header");
      Fields.Add("BenID");
      Fields.Add("Description");
      Fields.Add("Term");
      Fields.Add("SumAssured");
      Fields.Add("Premium");
      Fields.Add("DescriptionLumpsum");
      Fields.Add("TermLumpsum");
      Fields.Add("SumAssuredLumpsum");
      Fields.Add("ComboPremium");
      Fields.Add("DescriptionLumpsumIncl");
      Fields.Add("TermLumpsumIncl");
      Fields.Add("SumAssuredLumpsumIncl");
      Fields.Add("ComboPremiumIncl");
      Fields.Add("ProjectedPremium");
      Fields.Add("ProjectedComboPremium");
      Fields.Add("ProjectedComboPremiumIncl");
      for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
      {
        // Only benefits whose HeaderID is 4 appear in this section; the list keeps the quote's
        // order.
        if (CurrentQuote.ReportBenefits[i].HeaderID == 4)
        {
          kidsLifeBenefits.Add(CurrentQuote.ReportBenefits[i]);
        }
      }
      counter = 0;
    }

    /// <summary>
    /// Emits one benefit per call and advances counter. With an empty list the first call finds
    /// counter equal to 0 and ends the data at once. While counter is still -1 a call sets no
    /// fields and only increments it.
    /// </summary>
    private void A4_Benefits_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
    {
      if (counter == kidsLifeBenefits.Count)
      {
        eArgs.EOF = true;
        return;
      }
      else if (counter > -1)
      {
        Fields["BenID"].Value = kidsLifeBenefits[counter].Id;
        Fields["Header"].Value = kidsLifeBenefits[counter].Header;
        // A non-empty lump-sum amount splits the benefit over two lines under the description: one
        // excluding the lump sum and one including it. The single-line controls are hidden.
        if (kidsLifeBenefits[counter].SumAssuredLumpsum != "")
        {
          Fields["Description"].Value = kidsLifeBenefits[counter].Description + ": ";
          Fields["DescriptionLumpsum"].Value = strLumpsumExclusion;
          Fields["DescriptionLumpsumIncl"].Value = strLumpsumInclusion;
          Fields["TermLumpsum"].Value = kidsLifeBenefits[counter].Term;
          Fields["TermLumpsumIncl"].Value = kidsLifeBenefits[counter].Term;
          Fields["SumAssuredLumpsumIncl"].Value = kidsLifeBenefits[counter].SumAssured;
          Fields["ComboPremium"].Value = (kidsLifeBenefits[counter].Premium);
          Fields["ComboPremiumIncl"].Value = kidsLifeBenefits[counter].Premium;
          if (kidsLifeBenefits[counter].SumAssured != "")
          {
            try
            {
              // The exclusion line shows SumAssured minus SumAssuredLumpsum. For example,
              // 500000.00 and 100000.00 give 400000, written with space-grouped digits and two
              // decimals.
              decimal dleqLumSum = Data.ConvertFormatStringToDecimal(kidsLifeBenefits[counter].SumAssured) -
              Data.ConvertFormatStringToDecimal(kidsLifeBenefits[counter].SumAssuredLumpsum);
              Fields["SumAssuredLumpsum"].Value = dleqLumSum.ToString("# ### ##0.00");
            }
            catch (System.ArgumentException)
            {
              Fields["SumAssuredLumpsum"].Value = "ERROR! ( = " + kidsLifeBenefits[counter].SumAssured + " - " +
                                                                        kidsLifeBenefits[counter].SumAssuredLumpsum + " )";
            }
          }
          // Control visibility is switched here, during the fetch, so the following Detail_Format
          // and render of this row use this row's layout.
          fldDescribeBenefitLumpSum.Visible = true;
          fldComboPremium.Visible = true;
          fldSumAssuredLumpsum.Visible = true;
          fldTermBenefitLumpsum.Visible = true;
          fldDescriptionLumpsumIncl.Visible = true;
          fldComboPremiumIncl.Visible = true;
          fldSumAssuredLumpsumIncl.Visible = true;
          fldTermLumpsumIncl.Visible = true;
          fldTermBenefit.Visible = false;
          fldSumAssured.Visible = false;
          fldPremiumBenefit.Visible = false;
          fldProjectedBenefit.Visible = false;
          if (CurrentQuote.PackageClass.Code == "L")
          {
            fldProjectedHeader.Visible = true;
            fldProjectedCombo.Visible = true;
            fldProjectedComboIncl.Visible = true;
          }
          else
          {
            fldProjectedHeader.Visible = false;
            fldProjectedCombo.Visible = false;
            fldProjectedComboIncl.Visible = false;
          }
        }
        else
        {
          fldDescribeBenefitLumpSum.Visible = false;
          fldComboPremium.Visible = false;
          fldSumAssuredLumpsum.Visible = false;
          fldTermBenefitLumpsum.Visible = false;
          fldDescriptionLumpsumIncl.Visible = false;
          fldComboPremiumIncl.Visible = false;
          fldSumAssuredLumpsumIncl.Visible = false;
          fldTermLumpsumIncl.Visible = false;
          fldTermBenefit.Visible = true;
          fldSumAssured.Visible = true;
          fldPremiumBenefit.Visible = true;
          Fields["SumAssuredLumpsum"].Value = kidsLifeBenefits[counter].SumAssuredLumpsum;
          // With ShowSumAssured false the field is set to null, and Detail_Format then prints "-".
          if (kidsLifeBenefits[counter].ShowSumAssured)
          {
            Fields["SumAssured"].Value = kidsLifeBenefits[counter].SumAssured;
          }
          else
          {
            Fields["SumAssured"].Value = null;
          }
          Fields["Description"].Value = Data.ConvertLetterString(kidsLifeBenefits[counter].Description);
          if (CurrentQuote.PackageClass.Code == "L")
          {
            int orgTerm = 0;
            // Finds the quote benefit whose code equals this benefit's OldBenefitCode and has a
            // client detail whose relation code starts with "I". The break leaves only the inner
            // loop, so a later matching benefit overwrites orgTerm. orgTerm stays 0 if none
            // matches.
            for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
            {
              if (CurrentQuote.Benefits[i].BenefitCode.Code == kidsLifeBenefits[counter].OldBenefitCode.Code)
              {
                for (int j = 0; j < CurrentQuote.Benefits[i].ClientBenefitDetails.Count; j++)
                {
                  if (CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code.StartsWith("I01".Substring(0, 1)))
                  {
                    orgTerm = CurrentQuote.Benefits[i].BenefitTerm;
                    break;
                  }
                }
              }
            }
            int tempTerm;
            // The term is recomputed from orgTerm only when the benefit's own Term is an integer;
            // otherwise the raw Term is printed.
            if (int.TryParse(kidsLifeBenefits[counter].Term, out tempTerm))
            {
              // This parse always succeeds, so tempTerm becomes orgTerm, read as a count of
              // months.
              if (int.TryParse(orgTerm.ToString(), out tempTerm))
              {
                // Splits the months into years plus leftover months, and carries 12 or more
                // leftover months into years.
                int years = (int)(Math.Floor((decimal)tempTerm * Model.Constants.MONTH_YEAR_FACTOR));
                int months = tempTerm - years * 12;
                if (months >= 12)
                {
                  years++;
                  months -= 12;
                }
                // The printed value is years, a dot, then two-digit months, not a decimal
                // fraction: 10 years 5 months gives "10.05", and 10 years 11 months gives "10.11".
                if (months < 10)
                {
                  Fields["Term"].Value = Convert.ToString(years) + ".0" + Convert.ToString(months);
                }
                else
                {
                  Fields["Term"].Value = Convert.ToString(years) + "." + Convert.ToString(months);
                }
              }
            }
            else
            {
              Fields["Term"].Value = kidsLifeBenefits[counter].Term;
            }
          }
          else
          {
            Fields["Term"].Value = kidsLifeBenefits[counter].Term;
          }
          Fields["Premium"].Value = kidsLifeBenefits[counter].Premium;
          fldProjectedCombo.Visible = false;
          fldProjectedComboIncl.Visible = false;
          if (CurrentQuote.PackageClass.Code == "L")
          {
            fldProjectedHeader.Visible = true;
            fldProjectedBenefit.Visible = true;
            // The projected column shows the guaranteed term office premium, only for package "L".
            Fields["ProjectedPremium"].Value = (kidsLifeBenefits[counter].GuaranteedTermOfficePremium);
          }
          else
          {
            fldProjectedHeader.Visible = false;
            fldProjectedBenefit.Visible = false;
          }
        }
        eArgs.EOF = false;
      }
      // Increments after every call, including the first call that may precede initialization.
      counter++;
    }
    /// <summary>
    /// Builds the layout: the section order is ghBenefits, ghHeader, Detail, gfHeader, gfBenefits.
    /// It also wires the header, detail, initialize and fetch handlers that drive the flow above.
    /// The lump-sum rows sit at Top 0.3333333 and 0.5625, and the projected controls at Left 7.5
    /// start hidden.
    /// </summary>
    public void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A4_Benefits));
      this.Detail = new DataDynamics.ActiveReports.Detail();
      this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
      this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
      this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
      this.gfHeader = new DataDynamics.ActiveReports.GroupFooter();
      this.fldHeading = new DataDynamics.ActiveReports.TextBox();
      this.fldSumAssuredHeader = new DataDynamics.ActiveReports.TextBox();
      this.fldTermHeader = new DataDynamics.ActiveReports.TextBox();
      this.fldPremiumHeader = new DataDynamics.ActiveReports.TextBox();
      this.fldDescriptionHeader = new DataDynamics.ActiveReports.TextBox();
      this.fldProjectedHeader = new DataDynamics.ActiveReports.TextBox();
      this.fldDescribeBenefit = new DataDynamics.ActiveReports.TextBox();
      this.fldTermBenefit = new DataDynamics.ActiveReports.TextBox();
      this.fldSumAssured = new DataDynamics.ActiveReports.TextBox();
      this.fldPremiumBenefit = new DataDynamics.ActiveReports.TextBox();
      this.sarLoadings = new DataDynamics.ActiveReports.SubReport();
      this.fldBenefitID = new DataDynamics.ActiveReports.TextBox();
      this.fldShowPremium = new DataDynamics.ActiveReports.TextBox();
      this.fldShowSumAssured = new DataDynamics.ActiveReports.TextBox();
      this.fldShowTerm = new DataDynamics.ActiveReports.TextBox();
      this.sarBenOptions = new DataDynamics.ActiveReports.SubReport();
      this.fldDescribeBenefitLumpSum = new DataDynamics.ActiveReports.TextBox();
      this.fldTermBenefitLumpsum = new DataDynamics.ActiveReports.TextBox();
      this.fldSumAssuredLumpsum = new DataDynamics.ActiveReports.TextBox();
      this.fldComboPremium = new DataDynamics.ActiveReports.TextBox();
      this.fldDescriptionLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
      this.fldTermLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
      this.fldSumAssuredLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
      this.fldComboPremiumIncl = new DataDynamics.ActiveReports.TextBox();
      this.fldProjectedBenefit = new DataDynamics.ActiveReports.TextBox();
      this.fldProjectedCombo = new DataDynamics.ActiveReports.TextBox();
      this.fldProjectedComboIncl = new DataDynamics.ActiveReports.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedHeader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssured)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumBenefit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldBenefitID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldShowPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldShowSumAssured)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldShowTerm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefitLumpSum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefitLumpsum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldComboPremium)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionLumpsumIncl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermLumpsumIncl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsumIncl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldComboPremiumIncl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedBenefit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedCombo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedComboIncl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.CanShrink = true;
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldDescribeBenefit,
            this.fldTermBenefit,
            this.fldSumAssured,
            this.fldPremiumBenefit,
            this.sarLoadings,
            this.fldBenefitID,
            this.fldShowPremium,
            this.fldShowSumAssured,
            this.fldShowTerm,
            this.sarBenOptions,
            this.fldDescribeBenefitLumpSum,
            this.fldTermBenefitLumpsum,
            this.fldSumAssuredLumpsum,
            this.fldComboPremium,
            this.fldDescriptionLumpsumIncl,
            this.fldTermLumpsumIncl,
            this.fldSumAssuredLumpsumIncl,
            this.fldComboPremiumIncl,
            this.fldProjectedBenefit,
            this.fldProjectedCombo,
            this.fldProjectedComboIncl});
      this.Detail.Height = 1.228472F;
      this.Detail.Name = "Detail";
      // 
      // ghBenefits
      // 
      this.ghBenefits.CanShrink = true;
      this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading});
      this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
      this.ghBenefits.Height = 0.3020833F;
      this.ghBenefits.Name = "ghBenefits";
      // 
      // gfBenefits
      // 
      this.gfBenefits.CanShrink = true;
      this.gfBenefits.Height = 0F;
      this.gfBenefits.Name = "gfBenefits";
      this.gfBenefits.Visible = false;
      // 
      // ghHeader
      // 
      this.ghHeader.CanShrink = true;
      this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldSumAssuredHeader,
            this.fldTermHeader,
            this.fldPremiumHeader,
            this.fldDescriptionHeader,
            this.fldProjectedHeader});
      this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
      this.ghHeader.Height = 0.21875F;
      this.ghHeader.Name = "ghHeader";
      // 
      // gfHeader
      // 
      this.gfHeader.CanShrink = true;
      this.gfHeader.Height = 0F;
      this.gfHeader.Name = "gfHeader";
      // 
      // fldHeading
      // 
      this.fldHeading.Border.BottomColor = System.Drawing.Color.Black;
      this.fldHeading.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldHeading.Border.LeftColor = System.Drawing.Color.Black;
      this.fldHeading.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldHeading.Border.RightColor = System.Drawing.Color.Black;
      this.fldHeading.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldHeading.Border.TopColor = System.Drawing.Color.Black;
      this.fldHeading.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldHeading.CanShrink = true;
      this.fldHeading.DataField = "Header";
      this.fldHeading.Height = 0.2083333F;
      this.fldHeading.Left = 0F;
      this.fldHeading.Name = "fldHeading";
      this.fldHeading.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
      this.fldHeading.Text = "<Unknown>";
      this.fldHeading.Top = 0.0625F;
      this.fldHeading.Width = 7.395833F;
      // 
      // fldSumAssuredHeader
      // 
      this.fldSumAssuredHeader.Border.BottomColor = System.Drawing.Color.Black;
      this.fldSumAssuredHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredHeader.Border.LeftColor = System.Drawing.Color.Black;
      this.fldSumAssuredHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredHeader.Border.RightColor = System.Drawing.Color.Black;
      this.fldSumAssuredHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredHeader.Border.TopColor = System.Drawing.Color.Black;
      this.fldSumAssuredHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredHeader.Height = 0.1979167F;
      this.fldSumAssuredHeader.Left = 5.541667F;
      this.fldSumAssuredHeader.Name = "fldSumAssuredHeader";
      this.fldSumAssuredHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
          " middle; ";
      this.fldSumAssuredHeader.Text = "<?>";
      this.fldSumAssuredHeader.Top = 0F;
      this.fldSumAssuredHeader.Width = 1.03125F;
      // 
      // fldTermHeader
      // 
      this.fldTermHeader.Border.BottomColor = System.Drawing.Color.Black;
      this.fldTermHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermHeader.Border.LeftColor = System.Drawing.Color.Black;
      this.fldTermHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermHeader.Border.RightColor = System.Drawing.Color.Black;
      this.fldTermHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermHeader.Border.TopColor = System.Drawing.Color.Black;
      this.fldTermHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermHeader.Height = 0.1979167F;
      this.fldTermHeader.Left = 4.53125F;
      this.fldTermHeader.Name = "fldTermHeader";
      this.fldTermHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
          " middle; ";
      this.fldTermHeader.Text = "<?>";
      this.fldTermHeader.Top = 0F;
      this.fldTermHeader.Width = 0.9791667F;
      // 
      // fldPremiumHeader
      // 
      this.fldPremiumHeader.Border.BottomColor = System.Drawing.Color.Black;
      this.fldPremiumHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumHeader.Border.LeftColor = System.Drawing.Color.Black;
      this.fldPremiumHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumHeader.Border.RightColor = System.Drawing.Color.Black;
      this.fldPremiumHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumHeader.Border.TopColor = System.Drawing.Color.Black;
      this.fldPremiumHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumHeader.Height = 0.1979167F;
      this.fldPremiumHeader.Left = 6.583333F;
      this.fldPremiumHeader.Name = "fldPremiumHeader";
      this.fldPremiumHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
          " middle; ";
      this.fldPremiumHeader.Text = "<?>";
      this.fldPremiumHeader.Top = 0F;
      this.fldPremiumHeader.Width = 0.8854167F;
      // 
      // fldDescriptionHeader
      // 
      this.fldDescriptionHeader.Border.BottomColor = System.Drawing.Color.Black;
      this.fldDescriptionHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionHeader.Border.LeftColor = System.Drawing.Color.Black;
      this.fldDescriptionHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionHeader.Border.RightColor = System.Drawing.Color.Black;
      this.fldDescriptionHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionHeader.Border.TopColor = System.Drawing.Color.Black;
      this.fldDescriptionHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionHeader.Height = 0.2083333F;
      this.fldDescriptionHeader.Left = 0.5F;
      this.fldDescriptionHeader.Name = "fldDescriptionHeader";
      this.fldDescriptionHeader.Style = "text-decoration: underline; font-weight: bold; vertical-align: middle; ";
      this.fldDescriptionHeader.Text = "<?>";
      this.fldDescriptionHeader.Top = 0F;
      this.fldDescriptionHeader.Width = 3.458333F;
      // 
      // fldProjectedHeader
      // 
      this.fldProjectedHeader.Border.BottomColor = System.Drawing.Color.Black;
      this.fldProjectedHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedHeader.Border.LeftColor = System.Drawing.Color.Black;
      this.fldProjectedHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedHeader.Border.RightColor = System.Drawing.Color.Black;
      this.fldProjectedHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedHeader.Border.TopColor = System.Drawing.Color.Black;
      this.fldProjectedHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedHeader.Height = 0.1979167F;
      this.fldProjectedHeader.Left = 7.5F;
      this.fldProjectedHeader.Name = "fldProjectedHeader";
      this.fldProjectedHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
          " middle; ";
      this.fldProjectedHeader.Text = "<?>";
      this.fldProjectedHeader.Top = 0F;
      this.fldProjectedHeader.Visible = false;
      this.fldProjectedHeader.Width = 0.8854167F;
      // 
      // fldDescribeBenefit
      // 
      this.fldDescribeBenefit.Border.BottomColor = System.Drawing.Color.Black;
      this.fldDescribeBenefit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefit.Border.LeftColor = System.Drawing.Color.Black;
      this.fldDescribeBenefit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefit.Border.RightColor = System.Drawing.Color.Black;
      this.fldDescribeBenefit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefit.Border.TopColor = System.Drawing.Color.Black;
      this.fldDescribeBenefit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefit.CanShrink = true;
      this.fldDescribeBenefit.DataField = "Description";
      this.fldDescribeBenefit.Height = 0.2048611F;
      this.fldDescribeBenefit.Left = 0.4583333F;
      this.fldDescribeBenefit.Name = "fldDescribeBenefit";
      this.fldDescribeBenefit.Style = "font-weight: bold; vertical-align: middle; ";
      this.fldDescribeBenefit.Text = "<Unknown>";
      this.fldDescribeBenefit.Top = 0.08194444F;
      this.fldDescribeBenefit.Width = 4.569445F;
      // 
      // fldTermBenefit
      // 
      this.fldTermBenefit.Border.BottomColor = System.Drawing.Color.Black;
      this.fldTermBenefit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefit.Border.LeftColor = System.Drawing.Color.Black;
      this.fldTermBenefit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefit.Border.RightColor = System.Drawing.Color.Black;
      this.fldTermBenefit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefit.Border.TopColor = System.Drawing.Color.Black;
      this.fldTermBenefit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefit.CanShrink = true;
      this.fldTermBenefit.DataField = "Term";
      this.fldTermBenefit.Height = 0.1965278F;
      this.fldTermBenefit.Left = 4.979167F;
      this.fldTermBenefit.Name = "fldTermBenefit";
      this.fldTermBenefit.Style = "text-align: right; vertical-align: middle; ";
      this.fldTermBenefit.Text = null;
      this.fldTermBenefit.Top = 0.08194444F;
      this.fldTermBenefit.Width = 0.53125F;
      // 
      // fldSumAssured
      // 
      this.fldSumAssured.Border.BottomColor = System.Drawing.Color.Black;
      this.fldSumAssured.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssured.Border.LeftColor = System.Drawing.Color.Black;
      this.fldSumAssured.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssured.Border.RightColor = System.Drawing.Color.Black;
      this.fldSumAssured.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssured.Border.TopColor = System.Drawing.Color.Black;
      this.fldSumAssured.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssured.CanGrow = false;
      this.fldSumAssured.DataField = "SumAssured";
      this.fldSumAssured.Height = 0.1965278F;
      this.fldSumAssured.Left = 5.520833F;
      this.fldSumAssured.Name = "fldSumAssured";
      this.fldSumAssured.Style = "text-align: right; vertical-align: middle; ";
      this.fldSumAssured.Text = null;
      this.fldSumAssured.Top = 0.08194444F;
      this.fldSumAssured.Width = 1.052083F;
      // 
      // fldPremiumBenefit
      // 
      this.fldPremiumBenefit.Border.BottomColor = System.Drawing.Color.Black;
      this.fldPremiumBenefit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumBenefit.Border.LeftColor = System.Drawing.Color.Black;
      this.fldPremiumBenefit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumBenefit.Border.RightColor = System.Drawing.Color.Black;
      this.fldPremiumBenefit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumBenefit.Border.TopColor = System.Drawing.Color.Black;
      this.fldPremiumBenefit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldPremiumBenefit.CanGrow = false;
      this.fldPremiumBenefit.DataField = "Premium";
      this.fldPremiumBenefit.Height = 0.1965278F;
      this.fldPremiumBenefit.Left = 6.583333F;
      this.fldPremiumBenefit.Name = "fldPremiumBenefit";
      this.fldPremiumBenefit.Style = "text-align: right; vertical-align: middle; ";
      this.fldPremiumBenefit.Text = null;
      this.fldPremiumBenefit.Top = 0.08194444F;
      this.fldPremiumBenefit.Width = 0.8854167F;
      // 
      // sarLoadings
      // 
      this.sarLoadings.Border.BottomColor = System.Drawing.Color.Black;
      this.sarLoadings.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarLoadings.Border.LeftColor = System.Drawing.Color.Black;
      this.sarLoadings.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarLoadings.Border.RightColor = System.Drawing.Color.Black;
      this.sarLoadings.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarLoadings.Border.TopColor = System.Drawing.Color.Black;
      this.sarLoadings.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarLoadings.CloseBorder = false;
      this.sarLoadings.Height = 0.1888889F;
      this.sarLoadings.Left = 0.45625F;
      this.sarLoadings.Name = "sarLoadings";
      this.sarLoadings.Report = null;
      this.sarLoadings.Top = 1.013889F;
      this.sarLoadings.Width = 7.045833F;
      // 
      // fldBenefitID
      // 
      this.fldBenefitID.Border.BottomColor = System.Drawing.Color.Black;
      this.fldBenefitID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldBenefitID.Border.LeftColor = System.Drawing.Color.Black;
      this.fldBenefitID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldBenefitID.Border.RightColor = System.Drawing.Color.Black;
      this.fldBenefitID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldBenefitID.Border.TopColor = System.Drawing.Color.Black;
      this.fldBenefitID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldBenefitID.CanGrow = false;
      this.fldBenefitID.DataField = "BenID";
      this.fldBenefitID.Height = 0.1965278F;
      this.fldBenefitID.Left = 3.731945F;
      this.fldBenefitID.Name = "fldBenefitID";
      this.fldBenefitID.Style = "text-align: right; vertical-align: middle; ";
      this.fldBenefitID.Text = "0";
      this.fldBenefitID.Top = 0.09861111F;
      this.fldBenefitID.Visible = false;
      this.fldBenefitID.Width = 0.2791667F;
      // 
      // fldShowPremium
      // 
      this.fldShowPremium.Border.BottomColor = System.Drawing.Color.Black;
      this.fldShowPremium.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowPremium.Border.LeftColor = System.Drawing.Color.Black;
      this.fldShowPremium.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowPremium.Border.RightColor = System.Drawing.Color.Black;
      this.fldShowPremium.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowPremium.Border.TopColor = System.Drawing.Color.Black;
      this.fldShowPremium.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowPremium.CanGrow = false;
      this.fldShowPremium.Height = 0.1965278F;
      this.fldShowPremium.Left = 3.436805F;
      this.fldShowPremium.Name = "fldShowPremium";
      this.fldShowPremium.Style = "text-align: right; vertical-align: middle; ";
      this.fldShowPremium.Text = "0";
      this.fldShowPremium.Top = 0.09861111F;
      this.fldShowPremium.Visible = false;
      this.fldShowPremium.Width = 0.2784722F;
      // 
      // fldShowSumAssured
      // 
      this.fldShowSumAssured.Border.BottomColor = System.Drawing.Color.Black;
      this.fldShowSumAssured.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowSumAssured.Border.LeftColor = System.Drawing.Color.Black;
      this.fldShowSumAssured.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowSumAssured.Border.RightColor = System.Drawing.Color.Black;
      this.fldShowSumAssured.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowSumAssured.Border.TopColor = System.Drawing.Color.Black;
      this.fldShowSumAssured.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowSumAssured.CanGrow = false;
      this.fldShowSumAssured.Height = 0.1965278F;
      this.fldShowSumAssured.Left = 3.149306F;
      this.fldShowSumAssured.Name = "fldShowSumAssured";
      this.fldShowSumAssured.Style = "text-align: right; vertical-align: middle; ";
      this.fldShowSumAssured.Text = "0";
      this.fldShowSumAssured.Top = 0.09861111F;
      this.fldShowSumAssured.Visible = false;
      this.fldShowSumAssured.Width = 0.2791667F;
      // 
      // fldShowTerm
      // 
      this.fldShowTerm.Border.BottomColor = System.Drawing.Color.Black;
      this.fldShowTerm.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowTerm.Border.LeftColor = System.Drawing.Color.Black;
      this.fldShowTerm.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowTerm.Border.RightColor = System.Drawing.Color.Black;
      this.fldShowTerm.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowTerm.Border.TopColor = System.Drawing.Color.Black;
      this.fldShowTerm.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldShowTerm.CanGrow = false;
      this.fldShowTerm.Height = 0.1965278F;
      this.fldShowTerm.Left = 2.854167F;
      this.fldShowTerm.Name = "fldShowTerm";
      this.fldShowTerm.Style = "text-align: right; vertical-align: middle; ";
      this.fldShowTerm.Text = "0";
      this.fldShowTerm.Top = 0.09861111F;
      this.fldShowTerm.Visible = false;
      this.fldShowTerm.Width = 0.2791667F;
      // 
      // sarBenOptions
      // 
      this.sarBenOptions.Border.BottomColor = System.Drawing.Color.Black;
      this.sarBenOptions.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarBenOptions.Border.LeftColor = System.Drawing.Color.Black;
      this.sarBenOptions.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarBenOptions.Border.RightColor = System.Drawing.Color.Black;
      this.sarBenOptions.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarBenOptions.Border.TopColor = System.Drawing.Color.Black;
      this.sarBenOptions.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.sarBenOptions.CloseBorder = false;
      this.sarBenOptions.Height = 0.1979167F;
      this.sarBenOptions.Left = 0.4583333F;
      this.sarBenOptions.Name = "sarBenOptions";
      this.sarBenOptions.Report = null;
      this.sarBenOptions.Top = 0.7986111F;
      this.sarBenOptions.Width = 7.03125F;
      // 
      // fldDescribeBenefitLumpSum
      // 
      this.fldDescribeBenefitLumpSum.Border.BottomColor = System.Drawing.Color.Black;
      this.fldDescribeBenefitLumpSum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.Border.LeftColor = System.Drawing.Color.Black;
      this.fldDescribeBenefitLumpSum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.Border.RightColor = System.Drawing.Color.Black;
      this.fldDescribeBenefitLumpSum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.Border.TopColor = System.Drawing.Color.Black;
      this.fldDescribeBenefitLumpSum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.CanShrink = true;
      this.fldDescribeBenefitLumpSum.DataField = "DescriptionLumpsum";
      this.fldDescribeBenefitLumpSum.Height = 0.2048611F;
      this.fldDescribeBenefitLumpSum.Left = 0.6173611F;
      this.fldDescribeBenefitLumpSum.Name = "fldDescribeBenefitLumpSum";
      this.fldDescribeBenefitLumpSum.Style = "font-weight: bold; vertical-align: middle; ";
      this.fldDescribeBenefitLumpSum.Text = "<Unknown>";
      this.fldDescribeBenefitLumpSum.Top = 0.3333333F;
      this.fldDescribeBenefitLumpSum.Visible = false;
      this.fldDescribeBenefitLumpSum.Width = 4.239583F;
      // 
      // fldTermBenefitLumpsum
      // 
      this.fldTermBenefitLumpsum.Border.BottomColor = System.Drawing.Color.Black;
      this.fldTermBenefitLumpsum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefitLumpsum.Border.LeftColor = System.Drawing.Color.Black;
      this.fldTermBenefitLumpsum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefitLumpsum.Border.RightColor = System.Drawing.Color.Black;
      this.fldTermBenefitLumpsum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefitLumpsum.Border.TopColor = System.Drawing.Color.Black;
      this.fldTermBenefitLumpsum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermBenefitLumpsum.CanShrink = true;
      this.fldTermBenefitLumpsum.DataField = "TermLumpsum";
      this.fldTermBenefitLumpsum.Height = 0.1965278F;
      this.fldTermBenefitLumpsum.Left = 4.979167F;
      this.fldTermBenefitLumpsum.Name = "fldTermBenefitLumpsum";
      this.fldTermBenefitLumpsum.Style = "text-align: right; vertical-align: middle; ";
      this.fldTermBenefitLumpsum.Text = null;
      this.fldTermBenefitLumpsum.Top = 0.3333333F;
      this.fldTermBenefitLumpsum.Visible = false;
      this.fldTermBenefitLumpsum.Width = 0.53125F;
      // 
      // fldSumAssuredLumpsum
      // 
      this.fldSumAssuredLumpsum.Border.BottomColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsum.Border.LeftColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsum.Border.RightColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsum.Border.TopColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsum.CanGrow = false;
      this.fldSumAssuredLumpsum.DataField = "SumAssuredLumpsum";
      this.fldSumAssuredLumpsum.Height = 0.1965278F;
      this.fldSumAssuredLumpsum.Left = 5.517361F;
      this.fldSumAssuredLumpsum.Name = "fldSumAssuredLumpsum";
      this.fldSumAssuredLumpsum.Style = "text-align: right; vertical-align: middle; ";
      this.fldSumAssuredLumpsum.Text = null;
      this.fldSumAssuredLumpsum.Top = 0.3333333F;
      this.fldSumAssuredLumpsum.Visible = false;
      this.fldSumAssuredLumpsum.Width = 1.048611F;
      // 
      // fldComboPremium
      // 
      this.fldComboPremium.Border.BottomColor = System.Drawing.Color.Black;
      this.fldComboPremium.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremium.Border.LeftColor = System.Drawing.Color.Black;
      this.fldComboPremium.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremium.Border.RightColor = System.Drawing.Color.Black;
      this.fldComboPremium.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremium.Border.TopColor = System.Drawing.Color.Black;
      this.fldComboPremium.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremium.CanGrow = false;
      this.fldComboPremium.DataField = "ComboPremium";
      this.fldComboPremium.Height = 0.1965278F;
      this.fldComboPremium.Left = 6.583333F;
      this.fldComboPremium.Name = "fldComboPremium";
      this.fldComboPremium.Style = "text-align: right; vertical-align: middle; ";
      this.fldComboPremium.Text = null;
      this.fldComboPremium.Top = 0.3333333F;
      this.fldComboPremium.Visible = false;
      this.fldComboPremium.Width = 0.8854167F;
      // 
      // fldDescriptionLumpsumIncl
      // 
      this.fldDescriptionLumpsumIncl.Border.BottomColor = System.Drawing.Color.Black;
      this.fldDescriptionLumpsumIncl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.Border.LeftColor = System.Drawing.Color.Black;
      this.fldDescriptionLumpsumIncl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.Border.RightColor = System.Drawing.Color.Black;
      this.fldDescriptionLumpsumIncl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.Border.TopColor = System.Drawing.Color.Black;
      this.fldDescriptionLumpsumIncl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.CanShrink = true;
      this.fldDescriptionLumpsumIncl.DataField = "DescriptionLumpsumIncl";
      this.fldDescriptionLumpsumIncl.Height = 0.2048611F;
      this.fldDescriptionLumpsumIncl.Left = 0.6173611F;
      this.fldDescriptionLumpsumIncl.Name = "fldDescriptionLumpsumIncl";
      this.fldDescriptionLumpsumIncl.Style = "font-weight: bold; vertical-align: middle; ";
      this.fldDescriptionLumpsumIncl.Text = "<Unknown>";
      this.fldDescriptionLumpsumIncl.Top = 0.5625F;
      this.fldDescriptionLumpsumIncl.Visible = false;
      this.fldDescriptionLumpsumIncl.Width = 4.239583F;
      // 
      // fldTermLumpsumIncl
      // 
      this.fldTermLumpsumIncl.Border.BottomColor = System.Drawing.Color.Black;
      this.fldTermLumpsumIncl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermLumpsumIncl.Border.LeftColor = System.Drawing.Color.Black;
      this.fldTermLumpsumIncl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermLumpsumIncl.Border.RightColor = System.Drawing.Color.Black;
      this.fldTermLumpsumIncl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermLumpsumIncl.Border.TopColor = System.Drawing.Color.Black;
      this.fldTermLumpsumIncl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldTermLumpsumIncl.CanShrink = true;
      this.fldTermLumpsumIncl.DataField = "TermLumpsumIncl";
      this.fldTermLumpsumIncl.Height = 0.1965278F;
      this.fldTermLumpsumIncl.Left = 5F;
      this.fldTermLumpsumIncl.Name = "fldTermLumpsumIncl";
      this.fldTermLumpsumIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldTermLumpsumIncl.Text = null;
      this.fldTermLumpsumIncl.Top = 0.5625F;
      this.fldTermLumpsumIncl.Visible = false;
      this.fldTermLumpsumIncl.Width = 0.53125F;
      // 
      // fldSumAssuredLumpsumIncl
      // 
      this.fldSumAssuredLumpsumIncl.Border.BottomColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.Border.LeftColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.Border.RightColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.Border.TopColor = System.Drawing.Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.CanGrow = false;
      this.fldSumAssuredLumpsumIncl.DataField = "SumAssuredLumpsumIncl";
      this.fldSumAssuredLumpsumIncl.Height = 0.1965278F;
      this.fldSumAssuredLumpsumIncl.Left = 5.541667F;
      this.fldSumAssuredLumpsumIncl.Name = "fldSumAssuredLumpsumIncl";
      this.fldSumAssuredLumpsumIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldSumAssuredLumpsumIncl.Text = null;
      this.fldSumAssuredLumpsumIncl.Top = 0.5625F;
      this.fldSumAssuredLumpsumIncl.Visible = false;
      this.fldSumAssuredLumpsumIncl.Width = 1.052083F;
      // 
      // fldComboPremiumIncl
      // 
      this.fldComboPremiumIncl.Border.BottomColor = System.Drawing.Color.Black;
      this.fldComboPremiumIncl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremiumIncl.Border.LeftColor = System.Drawing.Color.Black;
      this.fldComboPremiumIncl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremiumIncl.Border.RightColor = System.Drawing.Color.Black;
      this.fldComboPremiumIncl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremiumIncl.Border.TopColor = System.Drawing.Color.Black;
      this.fldComboPremiumIncl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldComboPremiumIncl.CanGrow = false;
      this.fldComboPremiumIncl.DataField = "ComboPremiumIncl";
      this.fldComboPremiumIncl.Height = 0.1965278F;
      this.fldComboPremiumIncl.Left = 6.604167F;
      this.fldComboPremiumIncl.Name = "fldComboPremiumIncl";
      this.fldComboPremiumIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldComboPremiumIncl.Text = null;
      this.fldComboPremiumIncl.Top = 0.5625F;
      this.fldComboPremiumIncl.Visible = false;
      this.fldComboPremiumIncl.Width = 0.8854167F;
      // 
      // fldProjectedBenefit
      // 
      this.fldProjectedBenefit.Border.BottomColor = System.Drawing.Color.Black;
      this.fldProjectedBenefit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedBenefit.Border.LeftColor = System.Drawing.Color.Black;
      this.fldProjectedBenefit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedBenefit.Border.RightColor = System.Drawing.Color.Black;
      this.fldProjectedBenefit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedBenefit.Border.TopColor = System.Drawing.Color.Black;
      this.fldProjectedBenefit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedBenefit.CanGrow = false;
      this.fldProjectedBenefit.DataField = "ProjectedPremium";
      this.fldProjectedBenefit.Height = 0.1965278F;
      this.fldProjectedBenefit.Left = 7.5F;
      this.fldProjectedBenefit.Name = "fldProjectedBenefit";
      this.fldProjectedBenefit.Style = "text-align: right; vertical-align: middle; ";
      this.fldProjectedBenefit.Text = null;
      this.fldProjectedBenefit.Top = 0.08194444F;
      this.fldProjectedBenefit.Visible = false;
      this.fldProjectedBenefit.Width = 0.8854167F;
      // 
      // fldProjectedCombo
      // 
      this.fldProjectedCombo.Border.BottomColor = System.Drawing.Color.Black;
      this.fldProjectedCombo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedCombo.Border.LeftColor = System.Drawing.Color.Black;
      this.fldProjectedCombo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedCombo.Border.RightColor = System.Drawing.Color.Black;
      this.fldProjectedCombo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedCombo.Border.TopColor = System.Drawing.Color.Black;
      this.fldProjectedCombo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedCombo.CanGrow = false;
      this.fldProjectedCombo.DataField = "ProjectedComboPremium";
      this.fldProjectedCombo.Height = 0.1965278F;
      this.fldProjectedCombo.Left = 7.5F;
      this.fldProjectedCombo.Name = "fldProjectedCombo";
      this.fldProjectedCombo.Style = "text-align: right; vertical-align: middle; ";
      this.fldProjectedCombo.Text = null;
      this.fldProjectedCombo.Top = 0.3333333F;
      this.fldProjectedCombo.Visible = false;
      this.fldProjectedCombo.Width = 0.8854167F;
      // 
      // fldProjectedComboIncl
      // 
      this.fldProjectedComboIncl.Border.BottomColor = System.Drawing.Color.Black;
      this.fldProjectedComboIncl.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedComboIncl.Border.LeftColor = System.Drawing.Color.Black;
      this.fldProjectedComboIncl.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedComboIncl.Border.RightColor = System.Drawing.Color.Black;
      this.fldProjectedComboIncl.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedComboIncl.Border.TopColor = System.Drawing.Color.Black;
      this.fldProjectedComboIncl.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
      this.fldProjectedComboIncl.CanGrow = false;
      this.fldProjectedComboIncl.DataField = "ProjectedComboPremiumIncl";
      this.fldProjectedComboIncl.Height = 0.1965278F;
      this.fldProjectedComboIncl.Left = 7.5F;
      this.fldProjectedComboIncl.Name = "fldProjectedComboIncl";
      this.fldProjectedComboIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldProjectedComboIncl.Text = null;
      this.fldProjectedComboIncl.Top = 0.5625F;
      this.fldProjectedComboIncl.Visible = false;
      this.fldProjectedComboIncl.Width = 0.8854167F;
      // 
      // A4_Benefits
      // 
      this.MasterReport = false;
      this.PageSettings.PaperHeight = 11.69F;
      this.PageSettings.PaperWidth = 8.27F;
      this.PrintWidth = 8.5F;
      this.ReportStart += new System.EventHandler(this.A4_Benefits_ReportStart);
      this.Sections.Add(this.ghBenefits);
      this.Sections.Add(this.ghHeader);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.gfHeader);
      this.Sections.Add(this.gfBenefits);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-wei" +
                  "ght: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ",
                  "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; " +
                  "font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inh" +
                  "erit; ", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-wei" +
                  "ght: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ",
                  "Heading3", "Normal"));
      this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
      this.Detail.Format += new System.EventHandler(this.Detail_Format);
      this.DataInitialize += new System.EventHandler(this.A4_Benefits_DataInitialize);
      this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A4_Benefits_FetchData);
      ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssured)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldPremiumBenefit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldBenefitID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldShowPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldShowSumAssured)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldShowTerm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefitLumpSum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefitLumpsum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldComboPremium)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionLumpsumIncl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldTermLumpsumIncl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsumIncl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldComboPremiumIncl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedBenefit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedCombo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fldProjectedComboIncl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #region ActiveReport Designer generated code

    private DataDynamics.ActiveReports.GroupHeader ghBenefits;
    private DataDynamics.ActiveReports.TextBox fldHeading;
    private DataDynamics.ActiveReports.GroupHeader ghHeader;
    private DataDynamics.ActiveReports.TextBox fldSumAssuredHeader;
    private DataDynamics.ActiveReports.TextBox fldTermHeader;
    private DataDynamics.ActiveReports.TextBox fldPremiumHeader;
    private DataDynamics.ActiveReports.TextBox fldDescriptionHeader;
    private DataDynamics.ActiveReports.TextBox fldProjectedHeader;
    private DataDynamics.ActiveReports.Detail Detail;
    private DataDynamics.ActiveReports.TextBox fldDescribeBenefit;
    private DataDynamics.ActiveReports.TextBox fldTermBenefit;
    private DataDynamics.ActiveReports.TextBox fldSumAssured;
    private DataDynamics.ActiveReports.TextBox fldPremiumBenefit;
    private DataDynamics.ActiveReports.SubReport sarLoadings;
    private DataDynamics.ActiveReports.TextBox fldBenefitID;
    private DataDynamics.ActiveReports.TextBox fldShowPremium;
    private DataDynamics.ActiveReports.TextBox fldShowSumAssured;
    private DataDynamics.ActiveReports.TextBox fldShowTerm;
    private DataDynamics.ActiveReports.SubReport sarBenOptions;
    private DataDynamics.ActiveReports.TextBox fldDescribeBenefitLumpSum;
    private DataDynamics.ActiveReports.TextBox fldTermBenefitLumpsum;
    private DataDynamics.ActiveReports.TextBox fldSumAssuredLumpsum;
    private DataDynamics.ActiveReports.TextBox fldComboPremium;
    private TextBox fldDescriptionLumpsumIncl;
    private TextBox fldTermLumpsumIncl;
    private TextBox fldSumAssuredLumpsumIncl;
    private TextBox fldComboPremiumIncl;
    private TextBox fldProjectedBenefit;
    private TextBox fldProjectedCombo;
    private TextBox fldProjectedComboIncl;
    /// <summary>
    /// Benefits with HeaderID 4, rebuilt in DataInitialize and indexed by counter in FetchData.
    /// </summary>
    private IList<ReportBenefit> kidsLifeBenefits;
    /// <summary>
    /// Lump-sum line labels, set in DataInitialize and the header handler, and written into rows by
    /// FetchData.
    /// </summary>
    private string strLumpsumExclusion;
    private string strLumpsumInclusion;
    private GroupFooter gfHeader;
    private GroupFooter gfBenefits;

    #endregion

    #region IReport Members

    /// <summary>
    /// Left empty; the constructor calls it, but the rows come from DataInitialize and FetchData.
    /// </summary>
    public override void PopulateData()
    {
    }

    #endregion

  }
}
