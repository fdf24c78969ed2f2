/*
 * Renders, as an ActiveReports subreport, the quote's report benefits whose HeaderID is 3, one
 * detail row per benefit, fed through unbound fields. DataInitialize declares the fields, filters
 * the benefits into a list and sets the row counter to 0. FetchData then fills one row per call
 * until the counter reaches the list count. For each row, Detail_Format attaches fresh nested
 * subreports holding the loadings and options whose benefit id matches the row, then repositions
 * them. A benefit with a lump-sum amount shows three lines (main, exclusion, inclusion) instead of
 * one, and for package class "L" a projected column appears and the other columns move left by its
 * width.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DalroRel.Reports.SubReports.Section_A
{
  public class A3_Benefits : AbstractReport
  {
    /// <summary>
    /// Benefits with HeaderID 3, rebuilt in DataInitialize and read by index in FetchData.
    /// </summary>
    private IList<ReportBenefit> parentsLifeBenefits;
    private string strLumpsumExclusion;
    private string strLumpsumInclusion;
    /// <summary>
    /// Index of the next benefit for FetchData. It is -1 until DataInitialize sets it to 0, and it
    /// equals the list count once every row has been fetched.
    /// </summary>
    private int counter = -1;
    /// <summary>
    /// The same detail controls serve every row, so this flag makes the package-class "L" column
    /// shift happen once rather than moving the columns left again on each row.
    /// </summary>
    private bool detailColumnsShifted;
    /// <summary>
    /// Design-time tops of the two nested subreports, captured in the constructor so Detail_Format
    /// can restore them before repositioning each row.
    /// </summary>
    private float loadingsTop;
    private float optionsTop;
    /// <summary>
    /// Loadings and options for the current row's benefit id; Detail_Format replaces both with new
    /// lists for every row.
    /// </summary>
    private IList<ReportBenefitLoadingStructure> tempLoadList = (IList<ReportBenefitLoadingStructure>) new List<ReportBenefitLoadingStructure>();
    private IList<BenefitOption> tempOptionList = (IList<BenefitOption>) new List<BenefitOption>();
    private GroupHeader ghBenefits;
    private TextBox fldHeading;
    private GroupHeader ghHeader;
    private TextBox fldSumAssuredHeader;
    private TextBox fldTermHeader;
    private TextBox fldPremiumHeader;
    private TextBox fldDescriptionHeader;
    private TextBox fldProjectedHeader;
    private Detail Detail;
    private TextBox fldDescribeBenefit;
    private TextBox fldTermBenefit;
    private TextBox fldSumAssured;
    private TextBox fldPremiumBenefit;
    private SubReport sarLoadings;
    /// <summary>
    /// Hidden box bound to BenID; its text is the key Detail_Format compares against loading and
    /// option ids.
    /// </summary>
    private TextBox fldBenefitID;
    private TextBox fldShowPremium;
    private TextBox fldShowSumAssured;
    private TextBox fldShowTerm;
    private SubReport sarBenOptions;
    private TextBox fldDescribeBenefitLumpSum;
    private TextBox fldTermBenefitLumpsum;
    private TextBox fldSumAssuredLumpsum;
    private TextBox fldComboPremium;
    private TextBox fldDescriptionLumpsumIncl;
    private TextBox fldTermLumpsumIncl;
    private TextBox fldSumAssuredLumpsumIncl;
    private TextBox fldComboPremiumIncl;
    private TextBox fldProjectedBenefit;
    private TextBox fldProjectedCombo;
    private TextBox fldProjectedComboIncl;
    private GroupFooter gfHeader;
    private GroupFooter gfBenefits;

    /// <summary>
    /// Order matters: CurrentQuote is set before the layout is built, and the subreport tops can
    /// only be read after InitializeComponent creates the controls.
    /// </summary>
    public A3_Benefits(Quote quote)
    {
      this.CurrentQuote = quote;
      this.InitializeComponent();
      this.loadingsTop = this.sarLoadings.Top;
      this.optionsTop = this.sarBenOptions.Top;
      this.PopulateData();
    }

    /// <summary>
    /// Fills the column headings from resources. For package class "L" it moves the term, sum
    /// assured, premium and projected headings left by the projected heading width; e.g. the term
    /// heading goes from 4.53125 to 4.53125 - 0.8854167 = 3.6458333.
    /// </summary>
    private void ghHeader_Format(object sender, EventArgs eArgs)
    {
      this.fldTermHeader.Text = ReportsRes.A1_TermHeader;
      this.fldSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
      this.fldPremiumHeader.Text = ReportsRes.A1_PremiumHeader;
      this.fldDescriptionHeader.Text = ReportsRes.A1_DescriptionHeader;
      // The lump-sum labels are also read in DataInitialize, so they are set before FetchData
      // copies them into each row.
      this.strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
      this.strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
      // An increase type code of "0" or a deferred AIM picks the heading without AIM; any other
      // code with a non-deferred AIM picks the heading with AIM.
      if (this.CurrentQuote.AIMIncreaseTypeCode.Code == "0" || this.CurrentQuote.IsDeferredAIM)
        this.fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithoutAim;
      else if (this.CurrentQuote.AIMIncreaseTypeCode.Code != "0" && !this.CurrentQuote.IsDeferredAIM)
        this.fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithAim;
      if (!(this.CurrentQuote.PackageClass.Code == "L"))
        return;
      TextBox fldTermHeader = this.fldTermHeader;
      fldTermHeader.Left = fldTermHeader.Left - this.fldProjectedHeader.Width;
      TextBox fldSumAssuredHeader = this.fldSumAssuredHeader;
      fldSumAssuredHeader.Left = fldSumAssuredHeader.Left - this.fldProjectedHeader.Width;
      TextBox fldPremiumHeader = this.fldPremiumHeader;
      fldPremiumHeader.Left = fldPremiumHeader.Left - this.fldProjectedHeader.Width;
      TextBox fldProjectedHeader = this.fldProjectedHeader;
      fldProjectedHeader.Left = fldProjectedHeader.Left - this.fldProjectedHeader.Width;
    }

    /// <summary>
    /// Runs per detail row after FetchData has bound its fields, so the benefit id and lump-sum
    /// text read here belong to the current benefit.
    /// </summary>
    private void Detail_Format(object sender, EventArgs eArgs)
    {
      // Empty sum assured or premium values are shown as a dash.
      if (this.fldSumAssured.Value == null || this.fldSumAssured.Value.ToString() == "")
        this.fldSumAssured.Text = "-";
      if (this.fldPremiumBenefit.Value == null || this.fldPremiumBenefit.Value.ToString() == "")
        this.fldPremiumBenefit.Text = "-";
      // Keeps the Length checks below from failing on a missing id; an empty id matches no loading
      // or option.
      if (this.fldBenefitID.Text == null)
        this.fldBenefitID.Text = "";
      // Collects the loadings whose LoadBenID, as text, equals this row's benefit id; options are
      // matched the same way on Id.
      this.tempLoadList = (IList<ReportBenefitLoadingStructure>) new List<ReportBenefitLoadingStructure>();
      for (int index = 0; index < this.CurrentQuote.BenefitLoadingList.Count; ++index)
      {
        if (this.fldBenefitID.Text.Length > 0 && this.CurrentQuote.BenefitLoadingList[index].LoadBenID.ToString() == this.fldBenefitID.Text)
          this.tempLoadList.Add(this.CurrentQuote.BenefitLoadingList[index]);
      }
      this.tempOptionList = (IList<BenefitOption>) new List<BenefitOption>();
      for (int index = 0; index < this.CurrentQuote.BenefitOptionList.Count; ++index)
      {
        if (this.fldBenefitID.Text.Length > 0 && this.CurrentQuote.BenefitOptionList[index].Id.ToString() == this.fldBenefitID.Text)
          this.tempOptionList.Add(this.CurrentQuote.BenefitOptionList[index]);
      }
      // A new nested report is built for each row, so it carries only that benefit's loadings or
      // options.
      this.sarLoadings.Report = (ActiveReport) new A1_Benefit_Loadings(this.CurrentQuote, this.tempLoadList);
      this.sarBenOptions.Report = (ActiveReport) new A1_Benefit_Options(this.CurrentQuote, this.tempOptionList);
      // Tops are reset to their design values first because the branches below may have moved them
      // up for the previous row.
      this.sarLoadings.Top = this.loadingsTop;
      this.sarBenOptions.Top = this.optionsTop;
      if (this.tempLoadList.Count > 0 && this.tempOptionList.Count > 0)
      {
        this.sarLoadings.Visible = true;
        this.sarBenOptions.Visible = true;
        // Empty lump-sum text means the exclusion and inclusion lines are hidden. The subreports
        // then move up into that space: loadings to 0.5625 and options to 0.3333333.
        if (this.fldSumAssuredLumpsum.Text.Length == 0)
        {
          this.sarLoadings.Top = this.fldDescriptionLumpsumIncl.Top;
          this.sarBenOptions.Top = this.fldDescribeBenefitLumpSum.Top;
        }
      }
      else if (this.tempLoadList.Count > 0)
      {
        this.sarLoadings.Visible = true;
        this.sarBenOptions.Visible = false;
        if (this.fldSumAssuredLumpsum.Text.Length == 0)
          this.sarLoadings.Top = this.fldDescriptionLumpsumIncl.Top;
        // This runs whenever only loadings exist, so in that case the loadings always end at the
        // options' design top, 0.7986111.
        this.sarLoadings.Top = this.sarBenOptions.Top;
      }
      else if (this.tempOptionList.Count > 0)
      {
        this.sarLoadings.Visible = false;
        this.sarBenOptions.Visible = true;
        if (this.fldSumAssuredLumpsum.Text.Length == 0)
          this.sarBenOptions.Top = this.fldDescribeBenefitLumpSum.Top;
      }
      else
      {
        this.sarLoadings.Visible = false;
        this.sarBenOptions.Visible = false;
      }
      // For package class "L", the term, sum assured, premium and projected boxes shift left by
      // the projected box width, once. For example, the projected box moves from 7.5 to 7.5 -
      // 0.8854167 = 6.6145833, matching the header shift.
      if (!(this.CurrentQuote.PackageClass.Code == "L") || this.detailColumnsShifted)
        return;
      this.detailColumnsShifted = true;
      TextBox fldTermBenefit = this.fldTermBenefit;
      fldTermBenefit.Left = fldTermBenefit.Left - this.fldProjectedBenefit.Width;
      TextBox fldSumAssured = this.fldSumAssured;
      fldSumAssured.Left = fldSumAssured.Left - this.fldProjectedBenefit.Width;
      TextBox fldPremiumBenefit = this.fldPremiumBenefit;
      fldPremiumBenefit.Left = fldPremiumBenefit.Left - this.fldProjectedBenefit.Width;
      TextBox fldProjectedBenefit = this.fldProjectedBenefit;
      fldProjectedBenefit.Left = fldProjectedBenefit.Left - this.fldProjectedBenefit.Width;
    }

    /// <summary>
    /// Runs before the first FetchData. It declares the unbound field names that the text boxes
    /// bind to by DataField, then sets the counter to 0 so FetchData starts filling rows.
    /// </summary>
    private void A3_Benefits_DataInitialize(object sender, EventArgs eArgs)
    {
      this.parentsLifeBenefits = (IList<ReportBenefit>) new List<ReportBenefit>();
      this.strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
      this.strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
      this.Fields.Add("Header");
      this.Fields.Add("BenID");
      this.Fields.Add("Description");
      this.Fields.Add("Term");
      this.Fields.Add("SumAssured");
      this.Fields.Add("Premium");
      this.Fields.Add("DescriptionLumpsum");
      this.Fields.Add("TermLumpsum");
      this.Fields.Add("SumAssuredLumpsum");
      this.Fields.Add("ComboPremium");
      this.Fields.Add("DescriptionLumpsumIncl");
      this.Fields.Add("TermLumpsumIncl");
      this.Fields.Add("SumAssuredLumpsumIncl");
      this.Fields.Add("ComboPremiumIncl");
      this.Fields.Add("ProjectedPremium");
      this.Fields.Add("ProjectedComboPremium");
      this.Fields.Add("ProjectedComboPremiumIncl");
      for (int index = 0; index < this.CurrentQuote.ReportBenefits.Count; ++index)
      {
        if (this.CurrentQuote.ReportBenefits[index].HeaderID == 3)
          this.parentsLifeBenefits.Add(this.CurrentQuote.ReportBenefits[index]);
      }
      this.counter = 0;
    }

    private void A3_Benefits_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
    {
      // With no HeaderID 3 benefits the count is 0, so the first call ends the data at once and no
      // detail rows appear.
      if (this.counter == this.parentsLifeBenefits.Count)
      {
        eArgs.EOF = true;
      }
      else
      {
        // Rows are filled only after DataInitialize has moved the counter off -1; the counter is
        // advanced afterwards either way.
        if (this.counter > -1)
        {
          this.Fields["BenID"].Value = (object) this.parentsLifeBenefits[this.counter].Id;
          this.Fields["Header"].Value = (object) this.parentsLifeBenefits[this.counter].Header;
          // A non-empty lump-sum amount switches the row to its three-line layout. The description
          // gets a trailing colon, and the term and premium are repeated on the exclusion and
          // inclusion lines.
          if (this.parentsLifeBenefits[this.counter].SumAssuredLumpsum != "")
          {
            this.Fields["Description"].Value = (object) (this.parentsLifeBenefits[this.counter].Description + ": ");
            this.Fields["DescriptionLumpsum"].Value = (object) this.strLumpsumExclusion;
            this.Fields["DescriptionLumpsumIncl"].Value = (object) this.strLumpsumInclusion;
            this.Fields["TermLumpsum"].Value = (object) this.parentsLifeBenefits[this.counter].Term;
            this.Fields["TermLumpsumIncl"].Value = (object) this.parentsLifeBenefits[this.counter].Term;
            this.Fields["SumAssuredLumpsumIncl"].Value = (object) this.parentsLifeBenefits[this.counter].SumAssured;
            this.Fields["ComboPremium"].Value = (object) this.parentsLifeBenefits[this.counter].Premium;
            this.Fields["ComboPremiumIncl"].Value = (object) this.parentsLifeBenefits[this.counter].Premium;
            if (this.parentsLifeBenefits[this.counter].SumAssured != "")
            {
              try
              {
                // The exclusion line shows the total minus the lump sum. For example, if the two
                // convert to 1500000 and 250000, the result 1250000 is written as "1 250 000.00".
                // An ArgumentException from the conversion writes the raw subtraction text
                // instead.
                decimal num = Data.ConvertFormatStringToDecimal(this.parentsLifeBenefits[this.counter].SumAssured) - Data.ConvertFormatStringToDecimal(this.parentsLifeBenefits[this.counter].SumAssuredLumpsum);
                this.Fields["SumAssuredLumpsum"].Value = (object) num.ToString("# ### ##0.00");
              }
              catch (ArgumentException)
              {
                this.Fields["SumAssuredLumpsum"].Value = (object) ("ERROR! ( = " + this.parentsLifeBenefits[this.counter].SumAssured + " - " + this.parentsLifeBenefits[this.counter].SumAssuredLumpsum + " )");
              }
            }
            // The same controls serve every row, so each branch switches the three-line boxes and
            // the single-line boxes in opposite directions.
            this.fldDescribeBenefitLumpSum.Visible = true;
            this.fldComboPremium.Visible = true;
            this.fldSumAssuredLumpsum.Visible = true;
            this.fldTermBenefitLumpsum.Visible = true;
            this.fldDescriptionLumpsumIncl.Visible = true;
            this.fldComboPremiumIncl.Visible = true;
            this.fldSumAssuredLumpsumIncl.Visible = true;
            this.fldTermLumpsumIncl.Visible = true;
            this.fldTermBenefit.Visible = false;
            this.fldSumAssured.Visible = false;
            this.fldPremiumBenefit.Visible = false;
            this.fldProjectedBenefit.Visible = false;
            if (this.CurrentQuote.PackageClass.Code == "L")
            {
              this.fldProjectedHeader.Visible = true;
              this.fldProjectedCombo.Visible = true;
              this.fldProjectedComboIncl.Visible = true;
            }
            else
            {
              this.fldProjectedHeader.Visible = false;
              this.fldProjectedCombo.Visible = false;
              this.fldProjectedComboIncl.Visible = false;
            }
          }
          else
          {
            this.fldDescribeBenefitLumpSum.Visible = false;
            this.fldComboPremium.Visible = false;
            this.fldSumAssuredLumpsum.Visible = false;
            this.fldTermBenefitLumpsum.Visible = false;
            this.fldDescriptionLumpsumIncl.Visible = false;
            this.fldComboPremiumIncl.Visible = false;
            this.fldSumAssuredLumpsumIncl.Visible = false;
            this.fldTermLumpsumIncl.Visible = false;
            this.fldTermBenefit.Visible = true;
            this.fldSumAssured.Visible = true;
            this.fldPremiumBenefit.Visible = true;
            // The lump-sum value is empty in this branch, and copying it leaves
            // fldSumAssuredLumpsum with empty text, which Detail_Format reads as the single-line
            // case.
            this.Fields["SumAssuredLumpsum"].Value = (object) this.parentsLifeBenefits[this.counter].SumAssuredLumpsum;
            // When ShowSumAssured is false the value is null, which Detail_Format turns into a
            // dash.
            if (this.parentsLifeBenefits[this.counter].ShowSumAssured)
              this.Fields["SumAssured"].Value = (object) this.parentsLifeBenefits[this.counter].SumAssured;
            else
              this.Fields["SumAssured"].Value = (object) null;
            this.Fields["Description"].Value = (object) Data.ConvertLetterString(this.parentsLifeBenefits[this.counter].Description);
            if (this.CurrentQuote.PackageClass.Code == "L")
            {
              // For package class "L", the term comes from the quote benefit whose code equals
              // this row's OldBenefitCode and which has a client detail with a relation code
              // starting with "M". The break ends only the inner loop, so a later matching benefit
              // overwrites an earlier one, and the term stays 0 if none match.
              int num1 = 0;
              int num2;
              for (int index1 = 0; index1 < this.CurrentQuote.Benefits.Count; ++index1)
              {
                if (((BenefitCollection) this.CurrentQuote.Benefits)[index1].BenefitCode.Code == this.parentsLifeBenefits[this.counter].OldBenefitCode.Code)
                {
                  for (int index2 = 0; index2 < ((BenefitCollection) this.CurrentQuote.Benefits)[index1].ClientBenefitDetails.Count; ++index2)
                  {
                    if (((BenefitCollection) this.CurrentQuote.Benefits)[index1].ClientBenefitDetails[index2].ProductRelationCode.Code.StartsWith("M01".Substring(0, 1)))
                    {
                      num1 = ((BenefitCollection) this.CurrentQuote.Benefits)[index1].BenefitTerm;
                      break;
                    }
                  }
                }
              }
              // The row's own Term is parsed only as a gate; num2 is then replaced by the quote
              // benefit's term. If Term is not numeric, it is shown unchanged.
              if (int.TryParse(this.parentsLifeBenefits[this.counter].Term, out num2))
              {
                if (int.TryParse(num1.ToString(), out num2))
                {
                  // Splits the term into whole years and remaining months, carries 12 leftover
                  // months into a year, and writes years.months with two-digit months. For
                  // example, 10 years and 3 months gives "10.03", and 10 years and 11 months gives
                  // "10.11".
                  int num4 = (int) Math.Floor((decimal) num2 * Model.Constants.MONTH_YEAR_FACTOR);
                  int num5 = num2 - num4 * 12;
                  if (num5 >= 12)
                  {
                    ++num4;
                    num5 -= 12;
                  }
                  this.Fields["Term"].Value = num5 >= 10 ? (object) (Convert.ToString(num4) + "." + Convert.ToString(num5)) : (object) (Convert.ToString(num4) + ".0" + Convert.ToString(num5));
                }
              }
              else
              {
                this.Fields["Term"].Value = (object) this.parentsLifeBenefits[this.counter].Term;
              }
            }
            else
              this.Fields["Term"].Value = (object) this.parentsLifeBenefits[this.counter].Term;
            this.Fields["Premium"].Value = (object) this.parentsLifeBenefits[this.counter].Premium;
            // Single-line rows show a projected premium, taken from GuaranteedTermOfficePremium,
            // only for package class "L"; the combo projected boxes stay hidden.
            this.fldProjectedCombo.Visible = false;
            this.fldProjectedComboIncl.Visible = false;
            if (this.CurrentQuote.PackageClass.Code == "L")
            {
              this.fldProjectedHeader.Visible = true;
              this.fldProjectedBenefit.Visible = true;
              this.Fields["ProjectedPremium"].Value = (object) this.parentsLifeBenefits[this.counter].GuaranteedTermOfficePremium;
            }
            else
            {
              this.fldProjectedHeader.Visible = false;
              this.fldProjectedBenefit.Visible = false;
            }
          }
          eArgs.EOF = false;
        }
        ++this.counter;
      }
    }

    /// <summary>
    /// Builds the layout. The detail band places the single-line boxes at top 0.0819, the exclusion
    /// line at 0.3333 and the inclusion line at 0.5625, with options at 0.7986 and loadings at
    /// 1.0139 below them. The projected column sits at left 7.5 and starts hidden. Sections are
    /// ordered benefits header, column header, detail, then the two footers, and event handlers are
    /// attached only after EndInit.
    /// </summary>
    public void InitializeComponent()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (A3_Benefits));
      this.Detail = new Detail();
      this.ghBenefits = new GroupHeader();
      this.gfBenefits = new GroupFooter();
      this.ghHeader = new GroupHeader();
      this.gfHeader = new GroupFooter();
      this.fldHeading = new TextBox();
      this.fldSumAssuredHeader = new TextBox();
      this.fldTermHeader = new TextBox();
      this.fldPremiumHeader = new TextBox();
      this.fldDescriptionHeader = new TextBox();
      this.fldProjectedHeader = new TextBox();
      this.fldDescribeBenefit = new TextBox();
      this.fldTermBenefit = new TextBox();
      this.fldSumAssured = new TextBox();
      this.fldPremiumBenefit = new TextBox();
      this.sarLoadings = new SubReport();
      this.fldBenefitID = new TextBox();
      this.fldShowPremium = new TextBox();
      this.fldShowSumAssured = new TextBox();
      this.fldShowTerm = new TextBox();
      this.sarBenOptions = new SubReport();
      this.fldDescribeBenefitLumpSum = new TextBox();
      this.fldTermBenefitLumpsum = new TextBox();
      this.fldSumAssuredLumpsum = new TextBox();
      this.fldComboPremium = new TextBox();
      this.fldDescriptionLumpsumIncl = new TextBox();
      this.fldTermLumpsumIncl = new TextBox();
      this.fldSumAssuredLumpsumIncl = new TextBox();
      this.fldComboPremiumIncl = new TextBox();
      this.fldProjectedBenefit = new TextBox();
      this.fldProjectedCombo = new TextBox();
      this.fldProjectedComboIncl = new TextBox();
      ((ISupportInitialize) this.fldHeading).BeginInit();
      ((ISupportInitialize) this.fldSumAssuredHeader).BeginInit();
      ((ISupportInitialize) this.fldTermHeader).BeginInit();
      ((ISupportInitialize) this.fldPremiumHeader).BeginInit();
      ((ISupportInitialize) this.fldDescriptionHeader).BeginInit();
      ((ISupportInitialize) this.fldProjectedHeader).BeginInit();
      ((ISupportInitialize) this.fldDescribeBenefit).BeginInit();
      ((ISupportInitialize) this.fldTermBenefit).BeginInit();
      ((ISupportInitialize) this.fldSumAssured).BeginInit();
      ((ISupportInitialize) this.fldPremiumBenefit).BeginInit();
      ((ISupportInitialize) this.fldBenefitID).BeginInit();
      ((ISupportInitialize) this.fldShowPremium).BeginInit();
      ((ISupportInitialize) this.fldShowSumAssured).BeginInit();
      ((ISupportInitialize) this.fldShowTerm).BeginInit();
      ((ISupportInitialize) this.fldDescribeBenefitLumpSum).BeginInit();
      ((ISupportInitialize) this.fldTermBenefitLumpsum).BeginInit();
      ((ISupportInitialize) this.fldSumAssuredLumpsum).BeginInit();
      ((ISupportInitialize) this.fldComboPremium).BeginInit();
      ((ISupportInitialize) this.fldDescriptionLumpsumIncl).BeginInit();
      ((ISupportInitialize) this.fldTermLumpsumIncl).BeginInit();
      ((ISupportInitialize) this.fldSumAssuredLumpsumIncl).BeginInit();
      ((ISupportInitialize) this.fldComboPremiumIncl).BeginInit();
      ((ISupportInitialize) this.fldProjectedBenefit).BeginInit();
      ((ISupportInitialize) this.fldProjectedCombo).BeginInit();
      ((ISupportInitialize) this.fldProjectedComboIncl).BeginInit();
      ((ISupportInitialize) this).BeginInit();
      this.Detail.CanShrink = true;
      this.Detail.ColumnSpacing = 0.0f;
      this.Detail.Controls.AddRange(new ARControl[21]
      {
        (ARControl) this.fldDescribeBenefit,
        (ARControl) this.fldTermBenefit,
        (ARControl) this.fldSumAssured,
        (ARControl) this.fldPremiumBenefit,
        (ARControl) this.sarLoadings,
        (ARControl) this.fldBenefitID,
        (ARControl) this.fldShowPremium,
        (ARControl) this.fldShowSumAssured,
        (ARControl) this.fldShowTerm,
        (ARControl) this.sarBenOptions,
        (ARControl) this.fldDescribeBenefitLumpSum,
        (ARControl) this.fldTermBenefitLumpsum,
        (ARControl) this.fldSumAssuredLumpsum,
        (ARControl) this.fldComboPremium,
        (ARControl) this.fldDescriptionLumpsumIncl,
        (ARControl) this.fldTermLumpsumIncl,
        (ARControl) this.fldSumAssuredLumpsumIncl,
        (ARControl) this.fldComboPremiumIncl,
        (ARControl) this.fldProjectedBenefit,
        (ARControl) this.fldProjectedCombo,
        (ARControl) this.fldProjectedComboIncl
      });
      this.Detail.Height = 1.225f;
      this.Detail.Name = "Detail";
      this.ghBenefits.CanShrink = true;
      this.ghBenefits.Controls.AddRange(new ARControl[1]
      {
        (ARControl) this.fldHeading
      });
      this.ghBenefits.GroupKeepTogether = GroupKeepTogether.FirstDetail;
      this.ghBenefits.Height = 0.3125f;
      this.ghBenefits.Name = "ghBenefits";
      this.gfBenefits.CanShrink = true;
      this.gfBenefits.Height = 0.0f;
      this.gfBenefits.Name = "gfBenefits";
      this.ghHeader.CanShrink = true;
      this.ghHeader.Controls.AddRange(new ARControl[5]
      {
        (ARControl) this.fldSumAssuredHeader,
        (ARControl) this.fldTermHeader,
        (ARControl) this.fldPremiumHeader,
        (ARControl) this.fldDescriptionHeader,
        (ARControl) this.fldProjectedHeader
      });
      this.ghHeader.GroupKeepTogether = GroupKeepTogether.FirstDetail;
      this.ghHeader.Height = 0.2166667f;
      this.ghHeader.Name = "ghHeader";
      this.gfHeader.CanShrink = true;
      this.gfHeader.Height = 0.0f;
      this.gfHeader.Name = "gfHeader";
      this.fldHeading.Border.BottomColor = Color.Black;
      this.fldHeading.Border.BottomStyle = BorderLineStyle.None;
      this.fldHeading.Border.LeftColor = Color.Black;
      this.fldHeading.Border.LeftStyle = BorderLineStyle.None;
      this.fldHeading.Border.RightColor = Color.Black;
      this.fldHeading.Border.RightStyle = BorderLineStyle.None;
      this.fldHeading.Border.TopColor = Color.Black;
      this.fldHeading.Border.TopStyle = BorderLineStyle.None;
      this.fldHeading.CanShrink = true;
      this.fldHeading.DataField = "Header";
      this.fldHeading.Height = 0.2083333f;
      this.fldHeading.Left = 0.0f;
      this.fldHeading.Name = "fldHeading";
      this.fldHeading.Style = "font-weight: bold; font-family: 'BaseNine'; vertical-align: middle; ";
      this.fldHeading.Text = "<Unknown>";
      this.fldHeading.Top = 0.0625f;
      this.fldHeading.Width = 7.395833f;
      this.fldSumAssuredHeader.Border.BottomColor = Color.Black;
      this.fldSumAssuredHeader.Border.BottomStyle = BorderLineStyle.None;
      this.fldSumAssuredHeader.Border.LeftColor = Color.Black;
      this.fldSumAssuredHeader.Border.LeftStyle = BorderLineStyle.None;
      this.fldSumAssuredHeader.Border.RightColor = Color.Black;
      this.fldSumAssuredHeader.Border.RightStyle = BorderLineStyle.None;
      this.fldSumAssuredHeader.Border.TopColor = Color.Black;
      this.fldSumAssuredHeader.Border.TopStyle = BorderLineStyle.None;
      this.fldSumAssuredHeader.Height = 0.1979167f;
      this.fldSumAssuredHeader.Left = 5.541667f;
      this.fldSumAssuredHeader.Name = "fldSumAssuredHeader";
      this.fldSumAssuredHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align: middle; ";
      this.fldSumAssuredHeader.Text = "<?>";
      this.fldSumAssuredHeader.Top = 0.0f;
      this.fldSumAssuredHeader.Width = 1.03125f;
      this.fldTermHeader.Border.BottomColor = Color.Black;
      this.fldTermHeader.Border.BottomStyle = BorderLineStyle.None;
      this.fldTermHeader.Border.LeftColor = Color.Black;
      this.fldTermHeader.Border.LeftStyle = BorderLineStyle.None;
      this.fldTermHeader.Border.RightColor = Color.Black;
      this.fldTermHeader.Border.RightStyle = BorderLineStyle.None;
      this.fldTermHeader.Border.TopColor = Color.Black;
      this.fldTermHeader.Border.TopStyle = BorderLineStyle.None;
      this.fldTermHeader.Height = 0.1979167f;
      this.fldTermHeader.Left = 4.53125f;
      this.fldTermHeader.Name = "fldTermHeader";
      this.fldTermHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align: middle; ";
      this.fldTermHeader.Text = "<?>";
      this.fldTermHeader.Top = 0.0f;
      this.fldTermHeader.Width = 0.9791667f;
      this.fldPremiumHeader.Border.BottomColor = Color.Black;
      this.fldPremiumHeader.Border.BottomStyle = BorderLineStyle.None;
      this.fldPremiumHeader.Border.LeftColor = Color.Black;
      this.fldPremiumHeader.Border.LeftStyle = BorderLineStyle.None;
      this.fldPremiumHeader.Border.RightColor = Color.Black;
      this.fldPremiumHeader.Border.RightStyle = BorderLineStyle.None;
      this.fldPremiumHeader.Border.TopColor = Color.Black;
      this.fldPremiumHeader.Border.TopStyle = BorderLineStyle.None;
      this.fldPremiumHeader.Height = 0.1979167f;
      this.fldPremiumHeader.Left = 6.583333f;
      this.fldPremiumHeader.Name = "fldPremiumHeader";
      this.fldPremiumHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align: middle; ";
      this.fldPremiumHeader.Text = "<?>";
      this.fldPremiumHeader.Top = 0.0f;
      this.fldPremiumHeader.Width = 0.8854167f;
      this.fldDescriptionHeader.Border.BottomColor = Color.Black;
      this.fldDescriptionHeader.Border.BottomStyle = BorderLineStyle.None;
      this.fldDescriptionHeader.Border.LeftColor = Color.Black;
      this.fldDescriptionHeader.Border.LeftStyle = BorderLineStyle.None;
      this.fldDescriptionHeader.Border.RightColor = Color.Black;
      this.fldDescriptionHeader.Border.RightStyle = BorderLineStyle.None;
      this.fldDescriptionHeader.Border.TopColor = Color.Black;
      this.fldDescriptionHeader.Border.TopStyle = BorderLineStyle.None;
      this.fldDescriptionHeader.Height = 0.2083333f;
      this.fldDescriptionHeader.Left = 0.5f;
      this.fldDescriptionHeader.Name = "fldDescriptionHeader";
      this.fldDescriptionHeader.Style = "text-decoration: underline; font-weight: bold; vertical-align: middle; ";
      this.fldDescriptionHeader.Text = "<?>";
      this.fldDescriptionHeader.Top = 0.0f;
      this.fldDescriptionHeader.Width = 3.458333f;
      this.fldProjectedHeader.Border.BottomColor = Color.Black;
      this.fldProjectedHeader.Border.BottomStyle = BorderLineStyle.None;
      this.fldProjectedHeader.Border.LeftColor = Color.Black;
      this.fldProjectedHeader.Border.LeftStyle = BorderLineStyle.None;
      this.fldProjectedHeader.Border.RightColor = Color.Black;
      this.fldProjectedHeader.Border.RightStyle = BorderLineStyle.None;
      this.fldProjectedHeader.Border.TopColor = Color.Black;
      this.fldProjectedHeader.Border.TopStyle = BorderLineStyle.None;
      this.fldProjectedHeader.Height = 0.1979167f;
      this.fldProjectedHeader.Left = 7.5f;
      this.fldProjectedHeader.Name = "fldProjectedHeader";
      this.fldProjectedHeader.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align: middle; ";
      this.fldProjectedHeader.Text = "<?>";
      this.fldProjectedHeader.Top = 0.0f;
      this.fldProjectedHeader.Visible = false;
      this.fldProjectedHeader.Width = 0.8854167f;
      this.fldDescribeBenefit.Border.BottomColor = Color.Black;
      this.fldDescribeBenefit.Border.BottomStyle = BorderLineStyle.None;
      this.fldDescribeBenefit.Border.LeftColor = Color.Black;
      this.fldDescribeBenefit.Border.LeftStyle = BorderLineStyle.None;
      this.fldDescribeBenefit.Border.RightColor = Color.Black;
      this.fldDescribeBenefit.Border.RightStyle = BorderLineStyle.None;
      this.fldDescribeBenefit.Border.TopColor = Color.Black;
      this.fldDescribeBenefit.Border.TopStyle = BorderLineStyle.None;
      this.fldDescribeBenefit.CanShrink = true;
      this.fldDescribeBenefit.DataField = "Description";
      this.fldDescribeBenefit.Height = 0.2048611f;
      this.fldDescribeBenefit.Left = 0.4583333f;
      this.fldDescribeBenefit.Name = "fldDescribeBenefit";
      this.fldDescribeBenefit.Style = "font-weight: bold; vertical-align: middle; ";
      this.fldDescribeBenefit.Text = "<Unknown>";
      this.fldDescribeBenefit.Top = 0.08194444f;
      this.fldDescribeBenefit.Width = 4.569445f;
      this.fldTermBenefit.Border.BottomColor = Color.Black;
      this.fldTermBenefit.Border.BottomStyle = BorderLineStyle.None;
      this.fldTermBenefit.Border.LeftColor = Color.Black;
      this.fldTermBenefit.Border.LeftStyle = BorderLineStyle.None;
      this.fldTermBenefit.Border.RightColor = Color.Black;
      this.fldTermBenefit.Border.RightStyle = BorderLineStyle.None;
      this.fldTermBenefit.Border.TopColor = Color.Black;
      this.fldTermBenefit.Border.TopStyle = BorderLineStyle.None;
      this.fldTermBenefit.CanShrink = true;
      this.fldTermBenefit.DataField = "Term";
      this.fldTermBenefit.Height = 0.1965278f;
      this.fldTermBenefit.Left = 4.979167f;
      this.fldTermBenefit.Name = "fldTermBenefit";
      this.fldTermBenefit.Style = "text-align: right; vertical-align: middle; ";
      this.fldTermBenefit.Text = (string) null;
      this.fldTermBenefit.Top = 0.08194444f;
      this.fldTermBenefit.Width = 0.53125f;
      this.fldSumAssured.Border.BottomColor = Color.Black;
      this.fldSumAssured.Border.BottomStyle = BorderLineStyle.None;
      this.fldSumAssured.Border.LeftColor = Color.Black;
      this.fldSumAssured.Border.LeftStyle = BorderLineStyle.None;
      this.fldSumAssured.Border.RightColor = Color.Black;
      this.fldSumAssured.Border.RightStyle = BorderLineStyle.None;
      this.fldSumAssured.Border.TopColor = Color.Black;
      this.fldSumAssured.Border.TopStyle = BorderLineStyle.None;
      this.fldSumAssured.CanGrow = false;
      this.fldSumAssured.DataField = "SumAssured";
      this.fldSumAssured.Height = 0.1965278f;
      this.fldSumAssured.Left = 5.520833f;
      this.fldSumAssured.Name = "fldSumAssured";
      this.fldSumAssured.Style = "text-align: right; vertical-align: middle; ";
      this.fldSumAssured.Text = (string) null;
      this.fldSumAssured.Top = 0.08194444f;
      this.fldSumAssured.Width = 1.052083f;
      this.fldPremiumBenefit.Border.BottomColor = Color.Black;
      this.fldPremiumBenefit.Border.BottomStyle = BorderLineStyle.None;
      this.fldPremiumBenefit.Border.LeftColor = Color.Black;
      this.fldPremiumBenefit.Border.LeftStyle = BorderLineStyle.None;
      this.fldPremiumBenefit.Border.RightColor = Color.Black;
      this.fldPremiumBenefit.Border.RightStyle = BorderLineStyle.None;
      this.fldPremiumBenefit.Border.TopColor = Color.Black;
      this.fldPremiumBenefit.Border.TopStyle = BorderLineStyle.None;
      this.fldPremiumBenefit.CanGrow = false;
      this.fldPremiumBenefit.DataField = "Premium";
      this.fldPremiumBenefit.Height = 0.1965278f;
      this.fldPremiumBenefit.Left = 6.583333f;
      this.fldPremiumBenefit.Name = "fldPremiumBenefit";
      this.fldPremiumBenefit.Style = "text-align: right; vertical-align: middle; ";
      this.fldPremiumBenefit.Text = (string) null;
      this.fldPremiumBenefit.Top = 0.08194444f;
      this.fldPremiumBenefit.Width = 0.8854167f;
      this.sarLoadings.Border.BottomColor = Color.Black;
      this.sarLoadings.Border.BottomStyle = BorderLineStyle.None;
      this.sarLoadings.Border.LeftColor = Color.Black;
      this.sarLoadings.Border.LeftStyle = BorderLineStyle.None;
      this.sarLoadings.Border.RightColor = Color.Black;
      this.sarLoadings.Border.RightStyle = BorderLineStyle.None;
      this.sarLoadings.Border.TopColor = Color.Black;
      this.sarLoadings.Border.TopStyle = BorderLineStyle.None;
      this.sarLoadings.CloseBorder = false;
      this.sarLoadings.Height = 0.1888889f;
      this.sarLoadings.Left = 0.45625f;
      this.sarLoadings.Name = "sarLoadings";
      this.sarLoadings.Report = (ActiveReport) null;
      this.sarLoadings.Top = 1.013889f;
      this.sarLoadings.Width = 7.045833f;
      this.fldBenefitID.Border.BottomColor = Color.Black;
      this.fldBenefitID.Border.BottomStyle = BorderLineStyle.None;
      this.fldBenefitID.Border.LeftColor = Color.Black;
      this.fldBenefitID.Border.LeftStyle = BorderLineStyle.None;
      this.fldBenefitID.Border.RightColor = Color.Black;
      this.fldBenefitID.Border.RightStyle = BorderLineStyle.None;
      this.fldBenefitID.Border.TopColor = Color.Black;
      this.fldBenefitID.Border.TopStyle = BorderLineStyle.None;
      this.fldBenefitID.CanGrow = false;
      this.fldBenefitID.DataField = "BenID";
      this.fldBenefitID.Height = 0.1965278f;
      this.fldBenefitID.Left = 3.731945f;
      this.fldBenefitID.Name = "fldBenefitID";
      this.fldBenefitID.Style = "text-align: right; vertical-align: middle; ";
      this.fldBenefitID.Text = "0";
      this.fldBenefitID.Top = 0.09861111f;
      this.fldBenefitID.Visible = false;
      this.fldBenefitID.Width = 0.2791667f;
      this.fldShowPremium.Border.BottomColor = Color.Black;
      this.fldShowPremium.Border.BottomStyle = BorderLineStyle.None;
      this.fldShowPremium.Border.LeftColor = Color.Black;
      this.fldShowPremium.Border.LeftStyle = BorderLineStyle.None;
      this.fldShowPremium.Border.RightColor = Color.Black;
      this.fldShowPremium.Border.RightStyle = BorderLineStyle.None;
      this.fldShowPremium.Border.TopColor = Color.Black;
      this.fldShowPremium.Border.TopStyle = BorderLineStyle.None;
      this.fldShowPremium.CanGrow = false;
      this.fldShowPremium.Height = 0.1965278f;
      this.fldShowPremium.Left = 3.436805f;
      this.fldShowPremium.Name = "fldShowPremium";
      this.fldShowPremium.Style = "text-align: right; vertical-align: middle; ";
      this.fldShowPremium.Text = "0";
      this.fldShowPremium.Top = 0.09861111f;
      this.fldShowPremium.Visible = false;
      this.fldShowPremium.Width = 0.2784722f;
      this.fldShowSumAssured.Border.BottomColor = Color.Black;
      this.fldShowSumAssured.Border.BottomStyle = BorderLineStyle.None;
      this.fldShowSumAssured.Border.LeftColor = Color.Black;
      this.fldShowSumAssured.Border.LeftStyle = BorderLineStyle.None;
      this.fldShowSumAssured.Border.RightColor = Color.Black;
      this.fldShowSumAssured.Border.RightStyle = BorderLineStyle.None;
      this.fldShowSumAssured.Border.TopColor = Color.Black;
      this.fldShowSumAssured.Border.TopStyle = BorderLineStyle.None;
      this.fldShowSumAssured.CanGrow = false;
      this.fldShowSumAssured.Height = 0.1965278f;
      this.fldShowSumAssured.Left = 3.149306f;
      this.fldShowSumAssured.Name = "fldShowSumAssured";
      this.fldShowSumAssured.Style = "text-align: right; vertical-align: middle; ";
      this.fldShowSumAssured.Text = "0";
      this.fldShowSumAssured.Top = 0.09861111f;
      this.fldShowSumAssured.Visible = false;
      this.fldShowSumAssured.Width = 0.2791667f;
      this.fldShowTerm.Border.BottomColor = Color.Black;
      this.fldShowTerm.Border.BottomStyle = BorderLineStyle.None;
      this.fldShowTerm.Border.LeftColor = Color.Black;
      this.fldShowTerm.Border.LeftStyle = BorderLineStyle.None;
      this.fldShowTerm.Border.RightColor = Color.Black;
      this.fldShowTerm.Border.RightStyle = BorderLineStyle.None;
      this.fldShowTerm.Border.TopColor = Color.Black;
      this.fldShowTerm.Border.TopStyle = BorderLineStyle.None;
      this.fldShowTerm.CanGrow = false;
      this.fldShowTerm.Height = 0.1965278f;
      this.fldShowTerm.Left = 2.854167f;
      this.fldShowTerm.Name = "fldShowTerm";
      this.fldShowTerm.Style = "text-align: right; vertical-align: middle; ";
      this.fldShowTerm.Text = "0";
      this.fldShowTerm.Top = 0.09861111f;
      this.fldShowTerm.Visible = false;
      this.fldShowTerm.Width = 0.2791667f;
      this.sarBenOptions.Border.BottomColor = Color.Black;
      this.sarBenOptions.Border.BottomStyle = BorderLineStyle.None;
      this.sarBenOptions.Border.LeftColor = Color.Black;
      this.sarBenOptions.Border.LeftStyle = BorderLineStyle.None;
      this.sarBenOptions.Border.RightColor = Color.Black;
      this.sarBenOptions.Border.RightStyle = BorderLineStyle.None;
      this.sarBenOptions.Border.TopColor = Color.Black;
      this.sarBenOptions.Border.TopStyle = BorderLineStyle.None;
      this.sarBenOptions.CloseBorder = false;
      this.sarBenOptions.Height = 0.1979167f;
      this.sarBenOptions.Left = 0.4583333f;
      this.sarBenOptions.Name = "sarBenOptions";
      this.sarBenOptions.Report = (ActiveReport) null;
      this.sarBenOptions.Top = 0.7986111f;
      this.sarBenOptions.Width = 7.03125f;
      this.fldDescribeBenefitLumpSum.Border.BottomColor = Color.Black;
      this.fldDescribeBenefitLumpSum.Border.BottomStyle = BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.Border.LeftColor = Color.Black;
      this.fldDescribeBenefitLumpSum.Border.LeftStyle = BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.Border.RightColor = Color.Black;
      this.fldDescribeBenefitLumpSum.Border.RightStyle = BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.Border.TopColor = Color.Black;
      this.fldDescribeBenefitLumpSum.Border.TopStyle = BorderLineStyle.None;
      this.fldDescribeBenefitLumpSum.CanShrink = true;
      this.fldDescribeBenefitLumpSum.DataField = "DescriptionLumpsum";
      this.fldDescribeBenefitLumpSum.Height = 0.2048611f;
      this.fldDescribeBenefitLumpSum.Left = 0.6173611f;
      this.fldDescribeBenefitLumpSum.Name = "fldDescribeBenefitLumpSum";
      this.fldDescribeBenefitLumpSum.Style = "font-weight: bold; vertical-align: middle; ";
      this.fldDescribeBenefitLumpSum.Text = "<Unknown>";
      this.fldDescribeBenefitLumpSum.Top = 0.3333333f;
      this.fldDescribeBenefitLumpSum.Visible = false;
      this.fldDescribeBenefitLumpSum.Width = 4.239583f;
      this.fldTermBenefitLumpsum.Border.BottomColor = Color.Black;
      this.fldTermBenefitLumpsum.Border.BottomStyle = BorderLineStyle.None;
      this.fldTermBenefitLumpsum.Border.LeftColor = Color.Black;
      this.fldTermBenefitLumpsum.Border.LeftStyle = BorderLineStyle.None;
      this.fldTermBenefitLumpsum.Border.RightColor = Color.Black;
      this.fldTermBenefitLumpsum.Border.RightStyle = BorderLineStyle.None;
      this.fldTermBenefitLumpsum.Border.TopColor = Color.Black;
      this.fldTermBenefitLumpsum.Border.TopStyle = BorderLineStyle.None;
      this.fldTermBenefitLumpsum.CanShrink = true;
      this.fldTermBenefitLumpsum.DataField = "TermLumpsum";
      this.fldTermBenefitLumpsum.Height = 0.1965278f;
      this.fldTermBenefitLumpsum.Left = 4.979167f;
      this.fldTermBenefitLumpsum.Name = "fldTermBenefitLumpsum";
      this.fldTermBenefitLumpsum.Style = "text-align: right; vertical-align: middle; ";
      this.fldTermBenefitLumpsum.Text = (string) null;
      this.fldTermBenefitLumpsum.Top = 0.3333333f;
      this.fldTermBenefitLumpsum.Visible = false;
      this.fldTermBenefitLumpsum.Width = 0.53125f;
      this.fldSumAssuredLumpsum.Border.BottomColor = Color.Black;
      this.fldSumAssuredLumpsum.Border.BottomStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsum.Border.LeftColor = Color.Black;
      this.fldSumAssuredLumpsum.Border.LeftStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsum.Border.RightColor = Color.Black;
      this.fldSumAssuredLumpsum.Border.RightStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsum.Border.TopColor = Color.Black;
      this.fldSumAssuredLumpsum.Border.TopStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsum.CanGrow = false;
      this.fldSumAssuredLumpsum.DataField = "SumAssuredLumpsum";
      this.fldSumAssuredLumpsum.Height = 0.1965278f;
      this.fldSumAssuredLumpsum.Left = 5.517361f;
      this.fldSumAssuredLumpsum.Name = "fldSumAssuredLumpsum";
      this.fldSumAssuredLumpsum.Style = "text-align: right; vertical-align: middle; ";
      this.fldSumAssuredLumpsum.Text = (string) null;
      this.fldSumAssuredLumpsum.Top = 0.3333333f;
      this.fldSumAssuredLumpsum.Visible = false;
      this.fldSumAssuredLumpsum.Width = 1.048611f;
      this.fldComboPremium.Border.BottomColor = Color.Black;
      this.fldComboPremium.Border.BottomStyle = BorderLineStyle.None;
      this.fldComboPremium.Border.LeftColor = Color.Black;
      this.fldComboPremium.Border.LeftStyle = BorderLineStyle.None;
      this.fldComboPremium.Border.RightColor = Color.Black;
      this.fldComboPremium.Border.RightStyle = BorderLineStyle.None;
      this.fldComboPremium.Border.TopColor = Color.Black;
      this.fldComboPremium.Border.TopStyle = BorderLineStyle.None;
      this.fldComboPremium.CanGrow = false;
      this.fldComboPremium.DataField = "ComboPremium";
      this.fldComboPremium.Height = 0.1965278f;
      this.fldComboPremium.Left = 6.583333f;
      this.fldComboPremium.Name = "fldComboPremium";
      this.fldComboPremium.Style = "text-align: right; vertical-align: middle; ";
      this.fldComboPremium.Text = (string) null;
      this.fldComboPremium.Top = 0.3333333f;
      this.fldComboPremium.Visible = false;
      this.fldComboPremium.Width = 0.8854167f;
      this.fldDescriptionLumpsumIncl.Border.BottomColor = Color.Black;
      this.fldDescriptionLumpsumIncl.Border.BottomStyle = BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.Border.LeftColor = Color.Black;
      this.fldDescriptionLumpsumIncl.Border.LeftStyle = BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.Border.RightColor = Color.Black;
      this.fldDescriptionLumpsumIncl.Border.RightStyle = BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.Border.TopColor = Color.Black;
      this.fldDescriptionLumpsumIncl.Border.TopStyle = BorderLineStyle.None;
      this.fldDescriptionLumpsumIncl.CanShrink = true;
      this.fldDescriptionLumpsumIncl.DataField = "DescriptionLumpsumIncl";
      this.fldDescriptionLumpsumIncl.Height = 0.2048611f;
      this.fldDescriptionLumpsumIncl.Left = 0.6173611f;
      this.fldDescriptionLumpsumIncl.Name = "fldDescriptionLumpsumIncl";
      this.fldDescriptionLumpsumIncl.Style = "font-weight: bold; vertical-align: middle; ";
      this.fldDescriptionLumpsumIncl.Text = "<Unknown>";
      this.fldDescriptionLumpsumIncl.Top = 0.5625f;
      this.fldDescriptionLumpsumIncl.Visible = false;
      this.fldDescriptionLumpsumIncl.Width = 4.239583f;
      this.fldTermLumpsumIncl.Border.BottomColor = Color.Black;
      this.fldTermLumpsumIncl.Border.BottomStyle = BorderLineStyle.None;
      this.fldTermLumpsumIncl.Border.LeftColor = Color.Black;
      this.fldTermLumpsumIncl.Border.LeftStyle = BorderLineStyle.None;
      this.fldTermLumpsumIncl.Border.RightColor = Color.Black;
      this.fldTermLumpsumIncl.Border.RightStyle = BorderLineStyle.None;
      this.fldTermLumpsumIncl.Border.TopColor = Color.Black;
      this.fldTermLumpsumIncl.Border.TopStyle = BorderLineStyle.None;
      this.fldTermLumpsumIncl.CanShrink = true;
      this.fldTermLumpsumIncl.DataField = "TermLumpsumIncl";
      this.fldTermLumpsumIncl.Height = 0.1965278f;
      this.fldTermLumpsumIncl.Left = 4.979167f;
      this.fldTermLumpsumIncl.Name = "fldTermLumpsumIncl";
      this.fldTermLumpsumIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldTermLumpsumIncl.Text = (string) null;
      this.fldTermLumpsumIncl.Top = 0.5625f;
      this.fldTermLumpsumIncl.Visible = false;
      this.fldTermLumpsumIncl.Width = 0.53125f;
      this.fldSumAssuredLumpsumIncl.Border.BottomColor = Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.BottomStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.Border.LeftColor = Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.LeftStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.Border.RightColor = Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.RightStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.Border.TopColor = Color.Black;
      this.fldSumAssuredLumpsumIncl.Border.TopStyle = BorderLineStyle.None;
      this.fldSumAssuredLumpsumIncl.CanGrow = false;
      this.fldSumAssuredLumpsumIncl.DataField = "SumAssuredLumpsumIncl";
      this.fldSumAssuredLumpsumIncl.Height = 0.1965278f;
      this.fldSumAssuredLumpsumIncl.Left = 5.520833f;
      this.fldSumAssuredLumpsumIncl.Name = "fldSumAssuredLumpsumIncl";
      this.fldSumAssuredLumpsumIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldSumAssuredLumpsumIncl.Text = (string) null;
      this.fldSumAssuredLumpsumIncl.Top = 0.5625f;
      this.fldSumAssuredLumpsumIncl.Visible = false;
      this.fldSumAssuredLumpsumIncl.Width = 1.052083f;
      this.fldComboPremiumIncl.Border.BottomColor = Color.Black;
      this.fldComboPremiumIncl.Border.BottomStyle = BorderLineStyle.None;
      this.fldComboPremiumIncl.Border.LeftColor = Color.Black;
      this.fldComboPremiumIncl.Border.LeftStyle = BorderLineStyle.None;
      this.fldComboPremiumIncl.Border.RightColor = Color.Black;
      this.fldComboPremiumIncl.Border.RightStyle = BorderLineStyle.None;
      this.fldComboPremiumIncl.Border.TopColor = Color.Black;
      this.fldComboPremiumIncl.Border.TopStyle = BorderLineStyle.None;
      this.fldComboPremiumIncl.CanGrow = false;
      this.fldComboPremiumIncl.DataField = "ComboPremiumIncl";
      this.fldComboPremiumIncl.Height = 0.1965278f;
      this.fldComboPremiumIncl.Left = 6.583333f;
      this.fldComboPremiumIncl.Name = "fldComboPremiumIncl";
      this.fldComboPremiumIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldComboPremiumIncl.Text = (string) null;
      this.fldComboPremiumIncl.Top = 0.5625f;
      this.fldComboPremiumIncl.Visible = false;
      this.fldComboPremiumIncl.Width = 0.8854167f;
      this.fldProjectedBenefit.Border.BottomColor = Color.Black;
      this.fldProjectedBenefit.Border.BottomStyle = BorderLineStyle.None;
      this.fldProjectedBenefit.Border.LeftColor = Color.Black;
      this.fldProjectedBenefit.Border.LeftStyle = BorderLineStyle.None;
      this.fldProjectedBenefit.Border.RightColor = Color.Black;
      this.fldProjectedBenefit.Border.RightStyle = BorderLineStyle.None;
      this.fldProjectedBenefit.Border.TopColor = Color.Black;
      this.fldProjectedBenefit.Border.TopStyle = BorderLineStyle.None;
      this.fldProjectedBenefit.CanGrow = false;
      this.fldProjectedBenefit.DataField = "ProjectedPremium";
      this.fldProjectedBenefit.Height = 0.1965278f;
      this.fldProjectedBenefit.Left = 7.5f;
      this.fldProjectedBenefit.Name = "fldProjectedBenefit";
      this.fldProjectedBenefit.Style = "text-align: right; vertical-align: middle; ";
      this.fldProjectedBenefit.Text = (string) null;
      this.fldProjectedBenefit.Top = 0.08194444f;
      this.fldProjectedBenefit.Visible = false;
      this.fldProjectedBenefit.Width = 0.8854167f;
      this.fldProjectedCombo.Border.BottomColor = Color.Black;
      this.fldProjectedCombo.Border.BottomStyle = BorderLineStyle.None;
      this.fldProjectedCombo.Border.LeftColor = Color.Black;
      this.fldProjectedCombo.Border.LeftStyle = BorderLineStyle.None;
      this.fldProjectedCombo.Border.RightColor = Color.Black;
      this.fldProjectedCombo.Border.RightStyle = BorderLineStyle.None;
      this.fldProjectedCombo.Border.TopColor = Color.Black;
      this.fldProjectedCombo.Border.TopStyle = BorderLineStyle.None;
      this.fldProjectedCombo.CanGrow = false;
      this.fldProjectedCombo.DataField = "ProjectedComboPremium";
      this.fldProjectedCombo.Height = 0.1965278f;
      this.fldProjectedCombo.Left = 7.5f;
      this.fldProjectedCombo.Name = "fldProjectedCombo";
      this.fldProjectedCombo.Style = "text-align: right; vertical-align: middle; ";
      this.fldProjectedCombo.Text = (string) null;
      this.fldProjectedCombo.Top = 0.3333333f;
      this.fldProjectedCombo.Visible = false;
      this.fldProjectedCombo.Width = 0.8854167f;
      this.fldProjectedComboIncl.Border.BottomColor = Color.Black;
      this.fldProjectedComboIncl.Border.BottomStyle = BorderLineStyle.None;
      this.fldProjectedComboIncl.Border.LeftColor = Color.Black;
      this.fldProjectedComboIncl.Border.LeftStyle = BorderLineStyle.None;
      this.fldProjectedComboIncl.Border.RightColor = Color.Black;
      this.fldProjectedComboIncl.Border.RightStyle = BorderLineStyle.None;
      this.fldProjectedComboIncl.Border.TopColor = Color.Black;
      this.fldProjectedComboIncl.Border.TopStyle = BorderLineStyle.None;
      this.fldProjectedComboIncl.CanGrow = false;
      this.fldProjectedComboIncl.DataField = "ProjectedComboPremiumIncl";
      this.fldProjectedComboIncl.Height = 0.1965278f;
      this.fldProjectedComboIncl.Left = 7.5f;
      this.fldProjectedComboIncl.Name = "fldProjectedComboIncl";
      this.fldProjectedComboIncl.Style = "text-align: right; vertical-align: middle; ";
      this.fldProjectedComboIncl.Text = (string) null;
      this.fldProjectedComboIncl.Top = 0.5625f;
      this.fldProjectedComboIncl.Visible = false;
      this.fldProjectedComboIncl.Width = 0.8854167f;
      this.MasterReport = false;
      this.PageSettings.PaperHeight = 11.69f;
      this.PageSettings.PaperWidth = 8.27f;
      this.PrintWidth = 8.5f;
      this.Sections.Add((Section) this.ghBenefits);
      this.Sections.Add((Section) this.ghHeader);
      this.Sections.Add((Section) this.Detail);
      this.Sections.Add((Section) this.gfHeader);
      this.Sections.Add((Section) this.gfBenefits);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule(componentResourceManager.GetString("$this.StyleSheet"), "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
      ((ISupportInitialize) this.fldHeading).EndInit();
      ((ISupportInitialize) this.fldSumAssuredHeader).EndInit();
      ((ISupportInitialize) this.fldTermHeader).EndInit();
      ((ISupportInitialize) this.fldPremiumHeader).EndInit();
      ((ISupportInitialize) this.fldDescriptionHeader).EndInit();
      ((ISupportInitialize) this.fldProjectedHeader).EndInit();
      ((ISupportInitialize) this.fldDescribeBenefit).EndInit();
      ((ISupportInitialize) this.fldTermBenefit).EndInit();
      ((ISupportInitialize) this.fldSumAssured).EndInit();
      ((ISupportInitialize) this.fldPremiumBenefit).EndInit();
      ((ISupportInitialize) this.fldBenefitID).EndInit();
      ((ISupportInitialize) this.fldShowPremium).EndInit();
      ((ISupportInitialize) this.fldShowSumAssured).EndInit();
      ((ISupportInitialize) this.fldShowTerm).EndInit();
      ((ISupportInitialize) this.fldDescribeBenefitLumpSum).EndInit();
      ((ISupportInitialize) this.fldTermBenefitLumpsum).EndInit();
      ((ISupportInitialize) this.fldSumAssuredLumpsum).EndInit();
      ((ISupportInitialize) this.fldComboPremium).EndInit();
      ((ISupportInitialize) this.fldDescriptionLumpsumIncl).EndInit();
      ((ISupportInitialize) this.fldTermLumpsumIncl).EndInit();
      ((ISupportInitialize) this.fldSumAssuredLumpsumIncl).EndInit();
      ((ISupportInitialize) this.fldComboPremiumIncl).EndInit();
      ((ISupportInitialize) this.fldProjectedBenefit).EndInit();
      ((ISupportInitialize) this.fldProjectedCombo).EndInit();
      ((ISupportInitialize) this.fldProjectedComboIncl).EndInit();
      ((ISupportInitialize) this).EndInit();
      this.ghHeader.Format += new EventHandler(this.ghHeader_Format);
      this.Detail.Format += new EventHandler(this.Detail_Format);
      this.DataInitialize += new EventHandler(this.A3_Benefits_DataInitialize);
      this.FetchData += new ActiveReport.FetchEventHandler(this.A3_Benefits_FetchData);
    }

    /// <summary>
    /// Empty here; data arrives through the DataInitialize and FetchData handlers instead.
    /// </summary>
    public override void PopulateData()
    {
    }
  }
}
