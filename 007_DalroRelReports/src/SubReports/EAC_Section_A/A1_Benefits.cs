/*
 * Builds the benefits table of a quote report in ActiveReports unbound mode. DataInitialize
 * collects the quote's report benefits with header ID 1 into a list. FetchData walks that list
 * with a counter, filling one row's named fields per call and toggling controls between a one-line
 * layout and a three-line lump-sum layout. Detail_Format then runs for each row: it puts dashes
 * into missing amounts, attaches loadings and options subreports that match the row's benefit ID,
 * and moves them into space the lump-sum lines would use. The FCPP flag, fixed in the constructor,
 * switches to FCCO amounts, cuts headers at the colon and keeps projected premiums hidden, while
 * package class L outside FBL and MLC adds a projected column and shifts the other columns left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DalroRel.Reports;
using DalroRel.Reports.Util;
using DalroRel.Reports.Model;
using DalroRel.Reports.SubReports.Section_A;
using DataDynamics.ActiveReports;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
    /// <summary>
    /// Summary description for A1_Benefits.
    /// </summary>
    public class A1_Benefits : AbstractReport
    {

        /// <summary>
        /// Benefits to print, one per detail row. It is filled in DataInitialize and read by index
        /// in FetchData, and benefits whose header ID is not 1 never reach it.
        /// </summary>
        private IList<ReportBenefit> firstLifeBenefits;
        /// <summary>
        /// Labels for the exclusion and inclusion lump-sum lines, read from resources in
        /// DataInitialize and again in ghHeader_Format.
        /// </summary>
        private string strLumpsumExclusion;
        private string strLumpsumInclusion;

        /// <summary>
        /// Fixed in the constructor. It selects FCCO amounts, colon-cut headers and the heading
        /// layout set up in PopulateData.
        /// </summary>
        bool m_isFCPP;
        /// <summary>
        /// Designer positions of the two subreports, kept so that Detail_Format can restore them
        /// before it moves them for a row.
        /// </summary>
        private float m_loadingsTop;
        private float m_optionsTop;
        /// <summary>
        /// Set by the first detail row that shifts the columns.
        /// </summary>
        private bool m_columnsShifted;

        /// <summary>
        /// The quote and flag are stored before InitializeComponent and PopulateData, because
        /// PopulateData reads m_isFCPP and every event handler reads CurrentQuote.
        /// </summary>
        public A1_Benefits(Quote quote, bool isFCPP)
        {
            m_isFCPP = isFCPP;
            this.CurrentQuote = quote;
            InitializeComponent();
            // Read right after InitializeComponent, while the subreports still hold their designer
            // tops: 1 for loadings and 0.8125 for options.
            m_loadingsTop = this.sarLoadings.Top;
            m_optionsTop = this.sarBenOptions.Top;
            PopulateData();
        }

        /// <summary>
        /// Runs before the first FetchData. It registers the unbound fields, builds the benefit
        /// list and resets the counter that FetchData relies on.
        /// </summary>
        private void A1_Benefits_DataInitialize(object sender, EventArgs eArgs)
        {
            // A new list on each run, so running again does not append the same benefits twice.
            firstLifeBenefits = new List<ReportBenefit>();
            strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
            strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
            // Unbound fields. Each name must match a control's DataField for FetchData's value to
            // print; for example, Description feeds fldDescribeBenefit.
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
            Fields.Add("BenefitTerm");
            Fields.Add("BenefitTermLumpsum");
            Fields.Add("BenefitTermLumpsumIncl");

            // Keeps the quote's order of benefits. The inner test drops the RSS Life Company
            // benefit only when the company code is 2 or 4 as well.
            for (int i = 0; i < this.CurrentQuote.ReportBenefits.Count; i++)
            {
                if (this.CurrentQuote.ReportBenefits[i].HeaderID == 1)
                {
                    //Remove the RSS Life Company benfit for the Life package - [EAC_Standardization_2014]
                    if (!(this.CurrentQuote.PackageClass.Code == "L"
                        && this.CurrentQuote.ReportBenefits[i].BenefitCode == BenefitReportCodes.RSSLifeCompany
                        && (this.CurrentQuote.CompanyCode.Code == "2" || this.CurrentQuote.CompanyCode.Code == "4")))
                    {
                        firstLifeBenefits.Add(this.CurrentQuote.ReportBenefits[i]);
                    }
                }
            }
            // Starts the row index at 0, so the first FetchData call fills row 0, and an empty
            // list gives EOF on that first call.
            counter = 0;
            
        }

        /// <summary>
        /// Index of the benefit the next FetchData call fills. It is raised after every call,
        /// including the EOF call.
        /// </summary>
        private int counter = -1;

        /// <summary>
        /// Called once per row until EOF. With two benefits, counters 0 and 1 fill rows and set EOF
        /// false; counter 2 equals the count and ends the data.
        /// </summary>
        private void A1_Benefits_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (counter == firstLifeBenefits.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                // A counter of -1 fills nothing and leaves EOF untouched, and the increment below
                // moves it to 0.
                if (counter > -1)
                {

                    // The hidden fldBenefitID gets this ID, and Detail_Format matches its text
                    // against loadings and options.
                    this.Fields["BenID"].Value = firstLifeBenefits[counter].Id;
                    if(!m_isFCPP)
                    {
                        this.Fields["Header"].Value = firstLifeBenefits[counter].Header;
                    }
                    else if (m_isFCPP)
                    {
                        // Keeps the text before the first colon, so 'Life 1: Cover' becomes 'Life
                        // 1'. The header must contain a colon: otherwise IndexOf returns -1 and
                        // Substring throws on the negative length.
                        String tmp = firstLifeBenefits[counter].Header;
                        tmp = tmp.Substring(0, tmp.IndexOf(":"));
                        this.Fields["Header"].Value = tmp;
                    }

                    // A non-empty lump-sum amount turns the row into three lines: the description
                    // with a trailing ': ', then an exclusion line at top 0.333 and an inclusion
                    // line at top 0.5625. The main line's term, amount and premium cells are
                    // hidden.
                    if (firstLifeBenefits[counter].SumAssuredLumpsum != "")
                    {
                        this.Fields["Description"].Value
                                = firstLifeBenefits[counter].Description + ": ";

                        this.Fields["DescriptionLumpsum"].Value = strLumpsumExclusion;
                        this.Fields["DescriptionLumpsumIncl"].Value = strLumpsumInclusion;
                        this.Fields["TermLumpsum"].Value = firstLifeBenefits[counter].Term;
                        this.Fields["TermLumpsumIncl"].Value = firstLifeBenefits[counter].Term;
                        // The exclusion line shows the benefit's own sum assured. The lump sum
                        // enters only the inclusive total below.
                        this.Fields["SumAssuredLumpsum"].Value 
                            = firstLifeBenefits[counter].SumAssured;
                        this.Fields["ComboPremium"].Value = firstLifeBenefits[counter].Premium;
                        this.Fields["ComboPremiumIncl"].Value = firstLifeBenefits[counter].Premium;
                        
                        // The inclusive total is the sum assured plus the lump sum, both converted
                        // to decimals, printed with two decimals. It is skipped when the sum
                        // assured is empty.
                        if (firstLifeBenefits[counter].SumAssured != "")
                        {
                            try
                            {
                                Decimal value = Data.ConvertFormatStringToDecimal(firstLifeBenefits[counter].SumAssured)
                                    + Data.ConvertFormatStringToDecimal(firstLifeBenefits[counter].SumAssuredLumpsum);
                                this.Fields["SumAssuredLumpsumIncl"].Value = value.ToString("# ### ##0.00");
                            }
                            catch (ArgumentException)
                            {
                                // When conversion throws ArgumentException, the exclusion amount
                                // cell shows both raw strings in an ERROR text and the inclusive
                                // total stays unset.
                                this.Fields["SumAssuredLumpsum"].Value = "ERROR! ( = " +
                                    firstLifeBenefits[counter].SumAssured + " - " +
                                    firstLifeBenefits[counter].SumAssuredLumpsum + " )";
                            }
                        }

                        // All rows share the same detail controls, so each branch sets visibility
                        // both ways. Otherwise a lump-sum row's layout would carry into the next
                        // ordinary row.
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
                        this.fldBenefitTermHeader.Visible = false;

                        // For class L, combo projections are turned on only outside FCPP and
                        // packages FBL and MLC. Other classes turn them off.
                        if (this.CurrentQuote.PackageClass.Code == "L")
                        {
                            if (!m_isFCPP)
                                if (CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC")
                                {
                                    this.fldProjectedHeader.Visible = true;
                                    this.fldProjectedCombo.Visible = true;
                                    this.fldProjectedComboIncl.Visible = true;
                                }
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

                        // The lump-sum amount is empty on this branch. Copying it keeps
                        // fldSumAssuredLumpsum empty, which Detail_Format reads as the sign to
                        // move the subreports up.
                        this.Fields["SumAssuredLumpsum"].Value 
                            = firstLifeBenefits[counter].SumAssuredLumpsum;

                        // A sum assured the benefit should not show is set to null, which
                        // Detail_Format prints as '-'.
                        if (firstLifeBenefits[counter].ShowSumAssured)
                        {
                            if(!m_isFCPP)
                                this.Fields["SumAssured"].Value 
                                    = firstLifeBenefits[counter].SumAssured;
                            else
                                this.Fields["SumAssured"].Value 
                                    = firstLifeBenefits[counter].FCCO_SumAssured;
                        }
                        else
                        {
                            this.Fields["SumAssured"].Value = null;
                        }
                        // The description is trimmed only when it equals the funeral and immediate
                        // needs resource text, so only that text loses its surrounding whitespace.
                        if (firstLifeBenefits[counter].Description != ReportsRes.GRiP_Ben_FuneralAndImmediateNeeds)
                        {
                            this.Fields["Description"].Value
                                = firstLifeBenefits[counter].Description;
                        }
                        else
                        {
                            this.Fields["Description"].Value
                                = firstLifeBenefits[counter].Description.Trim();
                        }

                        // For class L, both terms come from the quote's Benefits entry whose code
                        // matches the report benefit's old code and that has a client detail with
                        // relation code V01. The break leaves only the detail loop, so a later
                        // matching benefit overwrites the values. With no match, both terms stay
                        // 0.
                        if (this.CurrentQuote.PackageClass.Code == "L")
                        {
                            int benefitTerm = 0, premiumTerm = 0;
                            int res;
                            for (int benefitIndex = 0; benefitIndex < this.CurrentQuote.Benefits.Count; benefitIndex++)
                            {
                                if (this.CurrentQuote.Benefits[benefitIndex].BenefitCode.Code == firstLifeBenefits[counter].OldBenefitCode.Code)
                                {
                                    for (int detailIndex = 0; detailIndex < this.CurrentQuote.Benefits[benefitIndex].ClientBenefitDetails.Count; detailIndex++)
                                    {
                                        if (this.CurrentQuote.Benefits[benefitIndex].ClientBenefitDetails[detailIndex].ProductRelationCode.Code == "V01")
                                        {
                                            benefitTerm = this.CurrentQuote.Benefits[benefitIndex].BenefitTerm;
                                            premiumTerm = this.CurrentQuote.Benefits[benefitIndex].PremiumTerm;
                                            break;
                                        }
                                    }
                                }
                            }

                            // The term in months becomes 'years.months' text, not a decimal
                            // fraction. For 150 months with 12 whole years, 150 - 144 leaves 6,
                            // printed as 12.06. If the floored product gives 11 years, the
                            // remainder 18 is at least 12, and the check turns it into 12 years
                            // and 6 months.
                            if (Int32.TryParse(benefitTerm.ToString(), out res))
                            {
                                {
                                    int numberOfYears = (int)(Math.Floor(res * Model.Constants.MONTH_YEAR_FACTOR));
                                    int numberOfRemainingMonths = res - numberOfYears * 12;
                                    if (numberOfRemainingMonths >= 12)
                                    {
                                        ++numberOfYears;
                                        numberOfRemainingMonths = numberOfRemainingMonths - 12;
                                    }

                                    // Months below 10 get a leading zero, so 3 months prints as
                                    // .03 rather than .3.
                                    if(numberOfRemainingMonths < 10)
                                        this.Fields["BenefitTerm"].Value 
                                            = Convert.ToString(numberOfYears) + ".0" + Convert.ToString(numberOfRemainingMonths);
                                    else
                                        this.Fields["BenefitTerm"].Value 
                                            = Convert.ToString(numberOfYears) + "." + Convert.ToString(numberOfRemainingMonths);
                                }
                            }
                            else
                                this.Fields["BenefitTerm"].Value 
                                    = Convert.ToString(benefitTerm / 12);

                            // Same conversion for the premium term. It is written to Term, which
                            // fldTermBenefit shows under the premium term header.
                            if (Int32.TryParse(premiumTerm.ToString(), out res))
                            {
                                {
                                    int numberOfYears = (int)(Math.Floor(res * Model.Constants.MONTH_YEAR_FACTOR));
                                    int numberOfRemainingMonths = res - numberOfYears * 12;
                                    if (numberOfRemainingMonths >= 12)
                                    {
                                        ++numberOfYears;
                                        numberOfRemainingMonths = numberOfRemainingMonths - 12;
                                    }

                                    if (numberOfRemainingMonths < 10)
                                        this.Fields["Term"].Value 
                                            = Convert.ToString(numberOfYears) + ".0" + Convert.ToString(numberOfRemainingMonths);
                                    else
                                        this.Fields["Term"].Value 
                                            = Convert.ToString(numberOfYears) + "." + Convert.ToString(numberOfRemainingMonths);
                                }
                            }
                            else
                                this.Fields["Term"].Value 
                                    = Convert.ToString(premiumTerm / 12);
                        }
                        else
                        {
                            // Outside class L the benefit's Term text is shown unchanged and
                            // BenefitTerm is not filled.
                            this.Fields["Term"].Value = firstLifeBenefits[counter].Term;
                        }

                        // In FCPP mode the FCCO premium replaces the ordinary premium before the
                        // value is formatted with two decimals.
                        Decimal premium = Convert.ToDecimal(firstLifeBenefits[counter].Premium);
                        if(m_isFCPP)
                        {
                            premium = Convert.ToDecimal(firstLifeBenefits[counter].FCCO_Premium);
                        }

                        this.Fields["Premium"].Value = premium.ToString("# ### ### ##0.00");

                        // Combo projections belong to lump-sum rows, so an ordinary row hides
                        // them.
                        this.fldProjectedCombo.Visible = false;
                        this.fldProjectedComboIncl.Visible = false;

                        // Class L shows the benefit term column. Outside FCPP, FBL and MLC it also
                        // fills the projected premium from the guaranteed term office premium,
                        // printed with the control's resource output format.
                        if (this.CurrentQuote.PackageClass.Code == "L")
                        {
                            this.fldBenefitTermHeader.Visible = true;
                            this.fldBenefitTerm.Visible = true;
                            if (!m_isFCPP)
                                if (CurrentQuote.PackageCode.Code != "FBL"
                                    && CurrentQuote.PackageCode.Code != "MLC")
                                {
                                    this.fldProjectedHeader.Visible = true;
                                    this.fldProjectedBenefit.Visible = true;
                                    this.Fields["ProjectedPremium"].Value = Convert.ToDecimal(firstLifeBenefits[counter].GuaranteedTermOfficePremium);
                                }
                        }
                        else
                        {

                            this.fldProjectedHeader.Visible = false;
                            this.fldProjectedBenefit.Visible = false;
                            this.fldBenefitTermHeader.Visible = false;
                            this.fldBenefitTerm.Visible = false;
                        }
                    }


                    // Tells the engine that this call produced a row.
                    eArgs.EOF = false;
                }
            }
            counter++;
        }

        #region Format Events

        /// <summary>
        /// Runs for each detail row after FetchData has filled its fields, so the control values
        /// here belong to the current benefit.
        /// </summary>
        public void Detail_Format(Object sender, EventArgs eArgs)
        {
            // FCPP hides every projected cell, whatever FetchData set.
            if (m_isFCPP)
            {
                fldProjectedBenefit.Visible = false;
                fldProjectedCombo.Visible = false;
                fldProjectedComboIncl.Visible = false;
            }

            // The null and empty checks come first, so Convert.ToDecimal gets only a value. A zero
            // amount such as 0.00 also prints as '-'.
            if (fldSumAssured.Value == null || fldSumAssured.Value.ToString() == "" || Convert.ToDecimal(fldSumAssured.Value) == 0.00M )
            {
                fldSumAssured.Text = "-";
            }

            // Only a missing premium becomes '-'. A zero premium, already formatted as text, is
            // printed.
            if (fldPremiumBenefit.Value == null || fldPremiumBenefit.Value.ToString() == "")
            {
                fldPremiumBenefit.Text = "-";
            }

            // Rebuilt for each row. Loadings match on LoadBenID and options on Id, both compared
            // as text with the hidden benefit ID, and a row with an empty ID gets neither.
            tempLoadList = new List<ReportBenefitLoadingStructure>();
            for (int i = 0; i < this.CurrentQuote.BenefitLoadingList.Count; i++)
            {
                if (fldBenefitID.Text.Length > 0) 
                {
                    if (CurrentQuote.BenefitLoadingList[i].LoadBenID.ToString() == fldBenefitID.Text)
                    {
                        tempLoadList.Add(CurrentQuote.BenefitLoadingList[i]);
                    }
                }
            }

            tempOptionList = new List<BenefitOption>();
            for (int i = 0; i < this.CurrentQuote.BenefitOptionList.Count; i++)
            {
                if (fldBenefitID.Text.Length > 0)
                {
                    if (CurrentQuote.BenefitOptionList[i].Id.ToString() == fldBenefitID.Text)
                    {
                        tempOptionList.Add(CurrentQuote.BenefitOptionList[i]);
                    }
                }
            }
            // Each row gets new subreport instances built from its own filtered lists.
            this.sarLoadings.Report = new A1_Benefit_Loadings(CurrentQuote, tempLoadList);
            this.sarBenOptions.Report = new A1_Benefit_Options(CurrentQuote, tempOptionList);

            // Restoring the constructor's tops first stops moves from an earlier row from adding
            // up.
            this.sarLoadings.Top = m_loadingsTop;
            this.sarBenOptions.Top = m_optionsTop;
            // An empty fldSumAssuredLumpsum marks a row without lump-sum lines, and its free space
            // is reused. With both lists, options take the first lump-sum line at 0.333 and
            // loadings the second at 0.5625; a single list takes the first line. Lump-sum rows
            // keep the designer tops below their three lines.
            if (tempLoadList.Count > 0 && tempOptionList.Count > 0)
            {
                this.sarLoadings.Visible = true;
                this.sarBenOptions.Visible = true;

                if (fldSumAssuredLumpsum.Text.Length == 0)
                {
                    this.sarLoadings.Top = this.fldDescriptionLumpsumIncl.Top;
                    this.sarBenOptions.Top = this.fldDescribeBenefitLumpSum.Top;
                }
            }
            else if (tempLoadList.Count > 0)
            {
                this.sarLoadings.Visible = true;
                this.sarBenOptions.Visible = false;
                if (fldSumAssuredLumpsum.Text.Length == 0)
                {
                    this.sarLoadings.Top = this.fldDescribeBenefitLumpSum.Top;
                }
                // The options subreport is hidden here but is still placed at the loadings top.
                this.sarBenOptions.Top = this.sarLoadings.Top;
            }
            else if (tempOptionList.Count > 0)
            {
                this.sarLoadings.Visible = false;
                this.sarBenOptions.Visible = true;
                if (fldSumAssuredLumpsum.Text.Length == 0)
                {
                    this.sarBenOptions.Top = this.fldDescribeBenefitLumpSum.Top;
                }
            }
            else
            {
                this.sarLoadings.Visible = false;
                this.sarBenOptions.Visible = false;
            }
            
            // Life packages other than FBL and MLC shift the columns left by the width of the
            // projected column. Detail_Format runs for each row and reads the current positions,
            // so the shift is applied only once.
            if (CurrentQuote.PackageClass.Code == "L" 
                && CurrentQuote.PackageCode.Code != "FBL" 
                && CurrentQuote.PackageCode.Code != "MLC"
                && !m_columnsShifted)
            {
                m_columnsShifted = true;
                // The description narrows from 3.875 to 2.9965 when the projected width is the
                // designer's 0.8785.
                this.fldDescribeBenefit.Width = this.fldDescribeBenefit.Width - this.fldProjectedBenefit.Width;
                this.fldBenefitTerm.Left = this.fldBenefitTerm.Left - this.fldProjectedBenefit.Width;
                this.fldTermBenefit.Left = this.fldTermBenefit.Left - this.fldProjectedBenefit.Width;
                // Sum assured moves 0.1 less than the other cells. Term moves from 5.234375 to
                // 4.355875, while sum assured moves from 5.519 to 4.7405.
                this.fldSumAssured.Left = this.fldSumAssured.Left - (this.fldProjectedBenefit.Width - 0.1f);
                this.fldPremiumBenefit.Left = this.fldPremiumBenefit.Left - this.fldProjectedBenefit.Width;
                // The projected cell moves left by its own width, from 7.5 to 6.6215.
                this.fldProjectedBenefit.Left = this.fldProjectedBenefit.Left - this.fldProjectedBenefit.Width;
            }
        }

        /// <summary>
        /// Runs when the column header band is formatted. Class L gets fixed header texts,
        /// including the benefit term header; other classes take their texts from resources and
        /// leave the benefit term header as it is.
        /// </summary>
        public void ghHeader_Format(object sender, EventArgs eArgs)
        {
            if (CurrentQuote.PackageClass.Code == "L")
            {
                this.fldTermHeader.Text = "Premium Term  (yy mm)";
                this.fldSumAssuredHeader.Text = "Benefit Amount";
                this.fldBenefitTermHeader.Text = "Benefit Term  (yy mm)";
            }
            else
            {
                this.fldTermHeader.Text = ReportsRes.A1_TermHeader;
                this.fldSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
            }
            this.fldPremiumHeader.Text = ReportsRes.A1_PremiumHeader;
            this.fldDescriptionHeader.Text = ReportsRes.A1_DescriptionHeader;

            this.strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
            this.strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
            
            // The two conditions cover every case. AIM code 0 or deferred AIM selects the header
            // without AIM and widens it to 0.95; any other code with non-deferred AIM selects the
            // header with AIM at its designer width of 0.8854167.
            if ((CurrentQuote.AIMIncreaseTypeCode.Code == "0") || (CurrentQuote.IsDeferredAIM))
            {
                this.fldProjectedHeader.Width = (float)0.95;
                this.fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithoutAim;
            }
            else if (CurrentQuote.AIMIncreaseTypeCode.Code != "0"
                     && !CurrentQuote.IsDeferredAIM)
            {
                this.fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithAim;
            }

            // Header columns shift left by the projected header's width, 0.95 or 0.8854167
            // depending on the branch above, while the detail cells shift by the detail projected
            // cell's width.
            if (CurrentQuote.PackageClass.Code == "L" 
                && CurrentQuote.PackageCode.Code != "FBL" 
                && CurrentQuote.PackageCode.Code != "MLC")
            {
                this.fldBenefitTermHeader.Left = this.fldBenefitTermHeader.Left - this.fldProjectedHeader.Width;
                this.fldTermHeader.Left = this.fldTermHeader.Left - this.fldProjectedHeader.Width;
                this.fldSumAssuredHeader.Left = this.fldSumAssuredHeader.Left - (this.fldProjectedHeader.Width - 0.1f);
                this.fldPremiumHeader.Left = this.fldPremiumHeader.Left - this.fldProjectedHeader.Width;
                this.fldProjectedHeader.Left = this.fldProjectedHeader.Left - this.fldProjectedHeader.Width;
            }
        }

        /// <summary>
        /// Per-row loadings and options, replaced in each Detail_Format call and passed to the
        /// subreports.
        /// </summary>
        private IList<ReportBenefitLoadingStructure> tempLoadList = new List<ReportBenefitLoadingStructure>();

        private IList<BenefitOption> tempOptionList = new List<BenefitOption>();

        /// <summary>
        /// Hides the headers for the first life and its benefits if required
        /// </summary>
        public override void PopulateData()
        {
            // FCPP hides the heading band and collapses its height to 0. It shows the second
            // heading band, whose fldHeading2 binds the same Header field that FetchData cut at
            // the colon.
            if (m_isFCPP)
            {
                this.ghBenefits.Visible = false;
                this.ghBenefits.Height = this.ghBenefits.Height - this.ghBenefits.Height;
                this.ghHeader1.Visible = true;
            }
        }

        private void gfHeader_Format(object sender, EventArgs eArgs)
        {
            // The footer is designed hidden with zero height and is turned on only for class L.
            if(CurrentQuote.PackageClass.Code == "L")
            {
                this.gfHeader.Visible = true;
            }
        }

        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Sections and controls built by InitializeComponent. The handlers above read, toggle and
        /// reposition them by these names.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghHeader1;
        private DataDynamics.ActiveReports.TextBox fldHeading2;
        private DataDynamics.ActiveReports.GroupFooter gfFooter1;
        private DataDynamics.ActiveReports.GroupHeader ghBenefits;
        private DataDynamics.ActiveReports.TextBox fldHeading;
        private DataDynamics.ActiveReports.Line Line36;
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.TextBox fldSumAssuredHeader;
        private DataDynamics.ActiveReports.TextBox fldTermHeader;
        private DataDynamics.ActiveReports.TextBox fldPremiumHeader;
        private DataDynamics.ActiveReports.TextBox fldDescriptionHeader;
        private DataDynamics.ActiveReports.TextBox fldProjectedHeader;
        private DataDynamics.ActiveReports.TextBox fldBenefitTermHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldDescribeBenefit;
        private DataDynamics.ActiveReports.TextBox fldTermBenefit;
        private DataDynamics.ActiveReports.TextBox fldSumAssured;
        private DataDynamics.ActiveReports.TextBox fldPremiumBenefit;
        /// <summary>
        /// Hidden. It carries the benefit ID whose text Detail_Format matches against loadings and
        /// options.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBenefitID;
        private DataDynamics.ActiveReports.TextBox fldShowPremium;
        private DataDynamics.ActiveReports.TextBox fldShowSumAssured;
        private DataDynamics.ActiveReports.TextBox fldShowTerm;
        private DataDynamics.ActiveReports.TextBox fldProjectedBenefit;
        private DataDynamics.ActiveReports.TextBox fldBenefitTerm;
        private DataDynamics.ActiveReports.TextBox fldBenefitTermLumpsumIncl;
        private DataDynamics.ActiveReports.TextBox fldBenefitTermLumpSum;
        private DataDynamics.ActiveReports.TextBox fldProjectedComboIncl;
        private DataDynamics.ActiveReports.TextBox fldProjectedCombo;
        private DataDynamics.ActiveReports.TextBox fldComboPremiumIncl;
        private DataDynamics.ActiveReports.TextBox fldSumAssuredLumpsumIncl;
        private DataDynamics.ActiveReports.TextBox fldTermLumpsumIncl;
        private DataDynamics.ActiveReports.TextBox fldDescriptionLumpsumIncl;
        private DataDynamics.ActiveReports.TextBox fldComboPremium;
        private DataDynamics.ActiveReports.TextBox fldSumAssuredLumpsum;
        private DataDynamics.ActiveReports.TextBox fldTermBenefitLumpsum;
        private DataDynamics.ActiveReports.TextBox fldDescribeBenefitLumpSum;
        private DataDynamics.ActiveReports.SubReport sarBenOptions;
        private DataDynamics.ActiveReports.SubReport sarLoadings;
        private DataDynamics.ActiveReports.GroupFooter gfHeader;
        private DataDynamics.ActiveReports.GroupFooter gfBenefits;

        /// <summary>
        /// Builds the layout and wires Detail_Format, ghHeader_Format, gfHeader_Format, FetchData
        /// and DataInitialize. The main detail line sits at top 0.0625, the two lump-sum lines near
        /// 0.333 and 0.5625, and they start hidden. The constructor reads the subreport tops set
        /// here, 1 and 0.8125, right after this call.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A1_Benefits));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldDescribeBenefit = new DataDynamics.ActiveReports.TextBox();
            this.fldTermBenefit = new DataDynamics.ActiveReports.TextBox();
            this.fldSumAssured = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumBenefit = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitID = new DataDynamics.ActiveReports.TextBox();
            this.fldShowPremium = new DataDynamics.ActiveReports.TextBox();
            this.fldShowSumAssured = new DataDynamics.ActiveReports.TextBox();
            this.fldShowTerm = new DataDynamics.ActiveReports.TextBox();
            this.fldProjectedBenefit = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitTerm = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitTermLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitTermLumpSum = new DataDynamics.ActiveReports.TextBox();
            this.fldProjectedComboIncl = new DataDynamics.ActiveReports.TextBox();
            this.fldProjectedCombo = new DataDynamics.ActiveReports.TextBox();
            this.fldComboPremiumIncl = new DataDynamics.ActiveReports.TextBox();
            this.fldSumAssuredLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
            this.fldTermLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
            this.fldDescriptionLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
            this.fldComboPremium = new DataDynamics.ActiveReports.TextBox();
            this.fldSumAssuredLumpsum = new DataDynamics.ActiveReports.TextBox();
            this.fldTermBenefitLumpsum = new DataDynamics.ActiveReports.TextBox();
            this.fldDescribeBenefitLumpSum = new DataDynamics.ActiveReports.TextBox();
            this.sarBenOptions = new DataDynamics.ActiveReports.SubReport();
            this.sarLoadings = new DataDynamics.ActiveReports.SubReport();
            this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeading = new DataDynamics.ActiveReports.TextBox();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.fldSumAssuredHeader = new DataDynamics.ActiveReports.TextBox();
            this.fldTermHeader = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumHeader = new DataDynamics.ActiveReports.TextBox();
            this.fldDescriptionHeader = new DataDynamics.ActiveReports.TextBox();
            this.fldProjectedHeader = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitTermHeader = new DataDynamics.ActiveReports.TextBox();
            this.gfHeader = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeading2 = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumBenefit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldShowPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldShowSumAssured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldShowTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedBenefit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpsumIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedComboIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComboPremiumIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsumIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermLumpsumIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionLumpsumIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComboPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefitLumpsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefitLumpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading2)).BeginInit();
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
            this.fldBenefitID,
            this.fldShowPremium,
            this.fldShowSumAssured,
            this.fldShowTerm,
            this.fldProjectedBenefit,
            this.fldBenefitTerm,
            this.fldBenefitTermLumpsumIncl,
            this.fldBenefitTermLumpSum,
            this.fldProjectedComboIncl,
            this.fldProjectedCombo,
            this.fldComboPremiumIncl,
            this.fldSumAssuredLumpsumIncl,
            this.fldTermLumpsumIncl,
            this.fldDescriptionLumpsumIncl,
            this.fldComboPremium,
            this.fldSumAssuredLumpsum,
            this.fldTermBenefitLumpsum,
            this.fldDescribeBenefitLumpSum,
            this.sarBenOptions,
            this.sarLoadings});
            this.Detail.Height = 1.228472F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldDescribeBenefit
            // 
            this.fldDescribeBenefit.CanShrink = true;
            this.fldDescribeBenefit.DataField = "Description";
            this.fldDescribeBenefit.Height = 0.2048611F;
            this.fldDescribeBenefit.Left = 0.5F;
            this.fldDescribeBenefit.Name = "fldDescribeBenefit";
            this.fldDescribeBenefit.Style = "font-weight: bold; vertical-align: middle";
            this.fldDescribeBenefit.Text = "<Unknown>";
            this.fldDescribeBenefit.Top = 0.0625F;
            this.fldDescribeBenefit.Width = 3.875F;
            // 
            // fldTermBenefit
            // 
            this.fldTermBenefit.CanShrink = true;
            this.fldTermBenefit.DataField = "Term";
            this.fldTermBenefit.Height = 0.1965278F;
            this.fldTermBenefit.Left = 5.234375F;
            this.fldTermBenefit.Name = "fldTermBenefit";
            this.fldTermBenefit.Style = "text-align: right; vertical-align: middle";
            this.fldTermBenefit.Text = null;
            this.fldTermBenefit.Top = 0.0625F;
            this.fldTermBenefit.Width = 0.3854165F;
            // 
            // fldSumAssured
            // 
            this.fldSumAssured.CanGrow = false;
            this.fldSumAssured.DataField = "SumAssured";
            this.fldSumAssured.Height = 0.1965278F;
            this.fldSumAssured.Left = 5.519F;
            this.fldSumAssured.Name = "fldSumAssured";
            this.fldSumAssured.Style = "text-align: right; vertical-align: middle";
            this.fldSumAssured.Text = "100 000 000.00";
            this.fldSumAssured.Top = 0.0625F;
            this.fldSumAssured.Width = 1.046875F;
            // 
            // fldPremiumBenefit
            // 
            this.fldPremiumBenefit.CanGrow = false;
            this.fldPremiumBenefit.DataField = "Premium";
            this.fldPremiumBenefit.Height = 0.1965278F;
            this.fldPremiumBenefit.Left = 6.583333F;
            this.fldPremiumBenefit.Name = "fldPremiumBenefit";
            this.fldPremiumBenefit.Style = "text-align: right; vertical-align: middle";
            this.fldPremiumBenefit.Text = null;
            this.fldPremiumBenefit.Top = 0.0625F;
            this.fldPremiumBenefit.Width = 0.8785F;
            // 
            // fldBenefitID
            // 
            this.fldBenefitID.CanGrow = false;
            this.fldBenefitID.DataField = "BenID";
            this.fldBenefitID.Height = 0.1965278F;
            this.fldBenefitID.Left = 3.731945F;
            this.fldBenefitID.Name = "fldBenefitID";
            this.fldBenefitID.Style = "text-align: right; vertical-align: middle";
            this.fldBenefitID.Text = "0";
            this.fldBenefitID.Top = 0.09861111F;
            this.fldBenefitID.Visible = false;
            this.fldBenefitID.Width = 0.2791667F;
            // 
            // fldShowPremium
            // 
            this.fldShowPremium.CanGrow = false;
            this.fldShowPremium.Height = 0.1965278F;
            this.fldShowPremium.Left = 3.436805F;
            this.fldShowPremium.Name = "fldShowPremium";
            this.fldShowPremium.Style = "text-align: right; vertical-align: middle";
            this.fldShowPremium.Text = "0";
            this.fldShowPremium.Top = 0.09861111F;
            this.fldShowPremium.Visible = false;
            this.fldShowPremium.Width = 0.2784722F;
            // 
            // fldShowSumAssured
            // 
            this.fldShowSumAssured.CanGrow = false;
            this.fldShowSumAssured.Height = 0.1965278F;
            this.fldShowSumAssured.Left = 3.149306F;
            this.fldShowSumAssured.Name = "fldShowSumAssured";
            this.fldShowSumAssured.Style = "text-align: right; vertical-align: middle";
            this.fldShowSumAssured.Text = "0";
            this.fldShowSumAssured.Top = 0.09861111F;
            this.fldShowSumAssured.Visible = false;
            this.fldShowSumAssured.Width = 0.2791667F;
            // 
            // fldShowTerm
            // 
            this.fldShowTerm.CanGrow = false;
            this.fldShowTerm.Height = 0.1965278F;
            this.fldShowTerm.Left = 2.854167F;
            this.fldShowTerm.Name = "fldShowTerm";
            this.fldShowTerm.Style = "text-align: right; vertical-align: middle";
            this.fldShowTerm.Text = "0";
            this.fldShowTerm.Top = 0.09861111F;
            this.fldShowTerm.Visible = false;
            this.fldShowTerm.Width = 0.2791667F;
            // 
            // fldProjectedBenefit
            // 
            this.fldProjectedBenefit.CanGrow = false;
            this.fldProjectedBenefit.DataField = "ProjectedPremium";
            this.fldProjectedBenefit.Height = 0.1965278F;
            this.fldProjectedBenefit.Left = 7.5F;
            this.fldProjectedBenefit.Name = "fldProjectedBenefit";
            this.fldProjectedBenefit.OutputFormat = resources.GetString("fldProjectedBenefit.OutputFormat");
            this.fldProjectedBenefit.Style = "text-align: right; vertical-align: middle";
            this.fldProjectedBenefit.Text = null;
            this.fldProjectedBenefit.Top = 0.0625F;
            this.fldProjectedBenefit.Visible = false;
            this.fldProjectedBenefit.Width = 0.8785F;
            // 
            // fldBenefitTerm
            // 
            this.fldBenefitTerm.CanShrink = true;
            this.fldBenefitTerm.DataField = "BenefitTerm";
            this.fldBenefitTerm.Height = 0.1965278F;
            this.fldBenefitTerm.Left = 4.53125F;
            this.fldBenefitTerm.Name = "fldBenefitTerm";
            this.fldBenefitTerm.Style = "text-align: right; vertical-align: middle";
            this.fldBenefitTerm.Text = null;
            this.fldBenefitTerm.Top = 0.0625F;
            this.fldBenefitTerm.Visible = false;
            this.fldBenefitTerm.Width = 0.3854165F;
            // 
            // fldBenefitTermLumpsumIncl
            // 
            this.fldBenefitTermLumpsumIncl.CanShrink = true;
            this.fldBenefitTermLumpsumIncl.DataField = "BenefitTermLumpsumIncl";
            this.fldBenefitTermLumpsumIncl.Height = 0.1965278F;
            this.fldBenefitTermLumpsumIncl.Left = 4.53125F;
            this.fldBenefitTermLumpsumIncl.Name = "fldBenefitTermLumpsumIncl";
            this.fldBenefitTermLumpsumIncl.Style = "text-align: right; vertical-align: middle";
            this.fldBenefitTermLumpsumIncl.Text = null;
            this.fldBenefitTermLumpsumIncl.Top = 0.5666667F;
            this.fldBenefitTermLumpsumIncl.Visible = false;
            this.fldBenefitTermLumpsumIncl.Width = 0.3854165F;
            // 
            // fldBenefitTermLumpSum
            // 
            this.fldBenefitTermLumpSum.CanShrink = true;
            this.fldBenefitTermLumpSum.DataField = "BenefitTermLumpsum";
            this.fldBenefitTermLumpSum.Height = 0.1965278F;
            this.fldBenefitTermLumpSum.Left = 4.53125F;
            this.fldBenefitTermLumpSum.Name = "fldBenefitTermLumpSum";
            this.fldBenefitTermLumpSum.Style = "text-align: right; vertical-align: middle";
            this.fldBenefitTermLumpSum.Text = null;
            this.fldBenefitTermLumpSum.Top = 0.3375F;
            this.fldBenefitTermLumpSum.Visible = false;
            this.fldBenefitTermLumpSum.Width = 0.3854165F;
            // 
            // fldProjectedComboIncl
            // 
            this.fldProjectedComboIncl.CanGrow = false;
            this.fldProjectedComboIncl.DataField = "ProjectedComboPremiumIncl";
            this.fldProjectedComboIncl.Height = 0.1965278F;
            this.fldProjectedComboIncl.Left = 7.5F;
            this.fldProjectedComboIncl.Name = "fldProjectedComboIncl";
            this.fldProjectedComboIncl.OutputFormat = resources.GetString("fldProjectedComboIncl.OutputFormat");
            this.fldProjectedComboIncl.Style = "text-align: right; vertical-align: middle";
            this.fldProjectedComboIncl.Text = null;
            this.fldProjectedComboIncl.Top = 0.5625F;
            this.fldProjectedComboIncl.Visible = false;
            this.fldProjectedComboIncl.Width = 0.8785F;
            // 
            // fldProjectedCombo
            // 
            this.fldProjectedCombo.CanGrow = false;
            this.fldProjectedCombo.DataField = "ProjectedComboPremium";
            this.fldProjectedCombo.Height = 0.1965278F;
            this.fldProjectedCombo.Left = 7.5F;
            this.fldProjectedCombo.Name = "fldProjectedCombo";
            this.fldProjectedCombo.OutputFormat = resources.GetString("fldProjectedCombo.OutputFormat");
            this.fldProjectedCombo.Style = "text-align: right; vertical-align: middle";
            this.fldProjectedCombo.Text = null;
            this.fldProjectedCombo.Top = 0.3333333F;
            this.fldProjectedCombo.Visible = false;
            this.fldProjectedCombo.Width = 0.8785F;
            // 
            // fldComboPremiumIncl
            // 
            this.fldComboPremiumIncl.CanGrow = false;
            this.fldComboPremiumIncl.DataField = "ComboPremiumIncl";
            this.fldComboPremiumIncl.Height = 0.1965278F;
            this.fldComboPremiumIncl.Left = 6.583333F;
            this.fldComboPremiumIncl.Name = "fldComboPremiumIncl";
            this.fldComboPremiumIncl.Style = "text-align: right; vertical-align: middle";
            this.fldComboPremiumIncl.Text = null;
            this.fldComboPremiumIncl.Top = 0.563F;
            this.fldComboPremiumIncl.Visible = false;
            this.fldComboPremiumIncl.Width = 0.8785F;
            // 
            // fldSumAssuredLumpsumIncl
            // 
            this.fldSumAssuredLumpsumIncl.CanGrow = false;
            this.fldSumAssuredLumpsumIncl.DataField = "SumAssuredLumpsumIncl";
            this.fldSumAssuredLumpsumIncl.Height = 0.197F;
            this.fldSumAssuredLumpsumIncl.Left = 5.640625F;
            this.fldSumAssuredLumpsumIncl.Name = "fldSumAssuredLumpsumIncl";
            this.fldSumAssuredLumpsumIncl.Style = "text-align: right; vertical-align: middle";
            this.fldSumAssuredLumpsumIncl.Text = null;
            this.fldSumAssuredLumpsumIncl.Top = 0.563F;
            this.fldSumAssuredLumpsumIncl.Visible = false;
            this.fldSumAssuredLumpsumIncl.Width = 0.8785F;
            // 
            // fldTermLumpsumIncl
            // 
            this.fldTermLumpsumIncl.CanShrink = true;
            this.fldTermLumpsumIncl.DataField = "TermLumpsumIncl";
            this.fldTermLumpsumIncl.Height = 0.1965278F;
            this.fldTermLumpsumIncl.Left = 5.234375F;
            this.fldTermLumpsumIncl.Name = "fldTermLumpsumIncl";
            this.fldTermLumpsumIncl.Style = "text-align: right; vertical-align: middle";
            this.fldTermLumpsumIncl.Text = null;
            this.fldTermLumpsumIncl.Top = 0.5625F;
            this.fldTermLumpsumIncl.Visible = false;
            this.fldTermLumpsumIncl.Width = 0.3854165F;
            // 
            // fldDescriptionLumpsumIncl
            // 
            this.fldDescriptionLumpsumIncl.CanShrink = true;
            this.fldDescriptionLumpsumIncl.DataField = "DescriptionLumpsumIncl";
            this.fldDescriptionLumpsumIncl.Height = 0.2048611F;
            this.fldDescriptionLumpsumIncl.Left = 0.5548611F;
            this.fldDescriptionLumpsumIncl.Name = "fldDescriptionLumpsumIncl";
            this.fldDescriptionLumpsumIncl.Style = "font-weight: bold; vertical-align: middle";
            this.fldDescriptionLumpsumIncl.Text = "<Unknown>";
            this.fldDescriptionLumpsumIncl.Top = 0.5625F;
            this.fldDescriptionLumpsumIncl.Visible = false;
            this.fldDescriptionLumpsumIncl.Width = 4.239583F;
            // 
            // fldComboPremium
            // 
            this.fldComboPremium.CanGrow = false;
            this.fldComboPremium.DataField = "ComboPremium";
            this.fldComboPremium.Height = 0.1965278F;
            this.fldComboPremium.Left = 6.583333F;
            this.fldComboPremium.Name = "fldComboPremium";
            this.fldComboPremium.Style = "text-align: right; vertical-align: middle";
            this.fldComboPremium.Text = null;
            this.fldComboPremium.Top = 0.3333333F;
            this.fldComboPremium.Visible = false;
            this.fldComboPremium.Width = 0.8785F;
            // 
            // fldSumAssuredLumpsum
            // 
            this.fldSumAssuredLumpsum.CanGrow = false;
            this.fldSumAssuredLumpsum.DataField = "SumAssuredLumpsum";
            this.fldSumAssuredLumpsum.Height = 0.1965278F;
            this.fldSumAssuredLumpsum.Left = 5.640625F;
            this.fldSumAssuredLumpsum.Name = "fldSumAssuredLumpsum";
            this.fldSumAssuredLumpsum.Style = "text-align: right; vertical-align: middle";
            this.fldSumAssuredLumpsum.Text = null;
            this.fldSumAssuredLumpsum.Top = 0.3333333F;
            this.fldSumAssuredLumpsum.Visible = false;
            this.fldSumAssuredLumpsum.Width = 0.8785F;
            // 
            // fldTermBenefitLumpsum
            // 
            this.fldTermBenefitLumpsum.CanShrink = true;
            this.fldTermBenefitLumpsum.DataField = "TermLumpsum";
            this.fldTermBenefitLumpsum.Height = 0.1965278F;
            this.fldTermBenefitLumpsum.Left = 5.234375F;
            this.fldTermBenefitLumpsum.Name = "fldTermBenefitLumpsum";
            this.fldTermBenefitLumpsum.Style = "text-align: right; vertical-align: middle";
            this.fldTermBenefitLumpsum.Text = null;
            this.fldTermBenefitLumpsum.Top = 0.3333333F;
            this.fldTermBenefitLumpsum.Visible = false;
            this.fldTermBenefitLumpsum.Width = 0.3854165F;
            // 
            // fldDescribeBenefitLumpSum
            // 
            this.fldDescribeBenefitLumpSum.CanShrink = true;
            this.fldDescribeBenefitLumpSum.DataField = "DescriptionLumpsum";
            this.fldDescribeBenefitLumpSum.Height = 0.2048611F;
            this.fldDescribeBenefitLumpSum.Left = 0.5548611F;
            this.fldDescribeBenefitLumpSum.Name = "fldDescribeBenefitLumpSum";
            this.fldDescribeBenefitLumpSum.Style = "font-weight: bold; vertical-align: middle";
            this.fldDescribeBenefitLumpSum.Text = "<Unknown>";
            this.fldDescribeBenefitLumpSum.Top = 0.3333333F;
            this.fldDescribeBenefitLumpSum.Visible = false;
            this.fldDescribeBenefitLumpSum.Width = 3.820139F;
            // 
            // sarBenOptions
            // 
            this.sarBenOptions.CloseBorder = false;
            this.sarBenOptions.Height = 0.1979167F;
            this.sarBenOptions.Left = 0.5F;
            this.sarBenOptions.Name = "sarBenOptions";
            this.sarBenOptions.Report = null;
            this.sarBenOptions.ReportName = "A1_Benefit_Option";
            this.sarBenOptions.Top = 0.8125F;
            this.sarBenOptions.Visible = false;
            this.sarBenOptions.Width = 7.03125F;
            // 
            // sarLoadings
            // 
            this.sarLoadings.CloseBorder = false;
            this.sarLoadings.Height = 0.1888889F;
            this.sarLoadings.Left = 0.5F;
            this.sarLoadings.Name = "sarLoadings";
            this.sarLoadings.Report = null;
            this.sarLoadings.ReportName = "A1_Benfit_Loadings";
            this.sarLoadings.Top = 1F;
            this.sarLoadings.Visible = false;
            this.sarLoadings.Width = 7.045833F;
            // 
            // ghBenefits
            // 
            this.ghBenefits.CanShrink = true;
            this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading,
            this.Line36});
            this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghBenefits.Height = 0.3333333F;
            this.ghBenefits.Name = "ghBenefits";
            // 
            // fldHeading
            // 
            this.fldHeading.CanShrink = true;
            this.fldHeading.DataField = "Header";
            this.fldHeading.Height = 0.2083333F;
            this.fldHeading.Left = 0F;
            this.fldHeading.Name = "fldHeading";
            this.fldHeading.Style = "font-family: 'BaseNine'; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.fldHeading.Text = "<Unknown>";
            this.fldHeading.Top = 0.0625F;
            this.fldHeading.Width = 7.395833F;
            // 
            // Line36
            // 
            this.Line36.Height = 0F;
            this.Line36.Left = 0F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0F;
            this.Line36.Width = 7.480556F;
            this.Line36.X1 = 0F;
            this.Line36.X2 = 7.480556F;
            this.Line36.Y1 = 0F;
            this.Line36.Y2 = 0F;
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
            this.fldProjectedHeader,
            this.fldBenefitTermHeader});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader.Height = 0.21875F;
            this.ghHeader.Name = "ghHeader";
            this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
            // 
            // fldSumAssuredHeader
            // 
            this.fldSumAssuredHeader.Height = 0.1979167F;
            this.fldSumAssuredHeader.Left = 5.6875F;
            this.fldSumAssuredHeader.Name = "fldSumAssuredHeader";
            this.fldSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.fldSumAssuredHeader.Text = "<?>";
            this.fldSumAssuredHeader.Top = 0F;
            this.fldSumAssuredHeader.Width = 0.8785F;
            // 
            // fldTermHeader
            // 
            this.fldTermHeader.Height = 0.1979167F;
            this.fldTermHeader.Left = 4.984375F;
            this.fldTermHeader.Name = "fldTermHeader";
            this.fldTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.fldTermHeader.Text = "<?>";
            this.fldTermHeader.Top = 0F;
            this.fldTermHeader.Width = 0.6354166F;
            // 
            // fldPremiumHeader
            // 
            this.fldPremiumHeader.Height = 0.1979167F;
            this.fldPremiumHeader.Left = 6.583333F;
            this.fldPremiumHeader.Name = "fldPremiumHeader";
            this.fldPremiumHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.fldPremiumHeader.Text = "<?>";
            this.fldPremiumHeader.Top = 0F;
            this.fldPremiumHeader.Width = 0.8785F;
            // 
            // fldDescriptionHeader
            // 
            this.fldDescriptionHeader.Height = 0.2083333F;
            this.fldDescriptionHeader.Left = 0.5F;
            this.fldDescriptionHeader.Name = "fldDescriptionHeader";
            this.fldDescriptionHeader.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.fldDescriptionHeader.Text = "<?>";
            this.fldDescriptionHeader.Top = 0F;
            this.fldDescriptionHeader.Width = 3.458333F;
            // 
            // fldProjectedHeader
            // 
            this.fldProjectedHeader.Height = 0.1979167F;
            this.fldProjectedHeader.Left = 7.5F;
            this.fldProjectedHeader.Name = "fldProjectedHeader";
            this.fldProjectedHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.fldProjectedHeader.Text = "Projected premium";
            this.fldProjectedHeader.Top = 0F;
            this.fldProjectedHeader.Visible = false;
            this.fldProjectedHeader.Width = 0.8854167F;
            // 
            // fldBenefitTermHeader
            // 
            this.fldBenefitTermHeader.Height = 0.1979167F;
            this.fldBenefitTermHeader.Left = 4.28125F;
            this.fldBenefitTermHeader.Name = "fldBenefitTermHeader";
            this.fldBenefitTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.fldBenefitTermHeader.Text = "<?>";
            this.fldBenefitTermHeader.Top = 0F;
            this.fldBenefitTermHeader.Width = 0.6354166F;
            // 
            // gfHeader
            // 
            this.gfHeader.CanShrink = true;
            this.gfHeader.Height = 0F;
            this.gfHeader.Name = "gfHeader";
            this.gfHeader.Visible = false;
            this.gfHeader.Format += new System.EventHandler(this.gfHeader_Format);
            // 
            // ghHeader1
            // 
            this.ghHeader1.CanShrink = true;
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading2});
            this.ghHeader1.Height = 0.25F;
            this.ghHeader1.Name = "ghHeader1";
            this.ghHeader1.Visible = false;
            // 
            // fldHeading2
            // 
            this.fldHeading2.CanShrink = true;
            this.fldHeading2.DataField = "Header";
            this.fldHeading2.Height = 0.2083333F;
            this.fldHeading2.Left = 0F;
            this.fldHeading2.Name = "fldHeading2";
            this.fldHeading2.Style = "font-family: 'BaseNine'; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.fldHeading2.Text = "<Unknown>";
            this.fldHeading2.Top = 0.01F;
            this.fldHeading2.Width = 7.395833F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.CanShrink = true;
            this.gfFooter1.Height = 0F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // A1_Benefits
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghBenefits);
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter1);
            this.Sections.Add(this.gfHeader);
            this.Sections.Add(this.gfBenefits);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A1_Benefits_FetchData);
            this.DataInitialize += new System.EventHandler(this.A1_Benefits_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumBenefit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldShowPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldShowSumAssured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldShowTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedBenefit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpsumIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedComboIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComboPremiumIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsumIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermLumpsumIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionLumpsumIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldComboPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredLumpsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermBenefitLumpsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeBenefitLumpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
