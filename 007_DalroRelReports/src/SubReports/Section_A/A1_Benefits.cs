/*
 * Builds the benefits section of an ActiveReports quote document. DataInitialize registers unbound
 * fields and keeps the quote's report benefits that have HeaderID 1. FetchData then supplies one
 * benefit per call, filling either a single-line row or a three-line lump-sum row and switching
 * which controls are visible. Detail_Format runs for each row after that: it puts dashes in empty
 * amounts, attaches loadings and options subreports filtered by the row's benefit ID, and moves
 * columns for life packages. Control positions persist between rows, so one-time shifts are
 * guarded by a flag, and subreport tops are restored from values captured right after
 * InitializeComponent.
 */
#region Using

using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

#endregion

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A1_Benefits.
    /// </summary>
    public class A1_Benefits : AbstractReport
    {

        /// <summary>
        /// Benefits kept for display. DataInitialize rebuilds this list and FetchData reads it by
        /// the counter index.
        /// </summary>
        private IList<ReportBenefit> firstLifeBenefits;

        /// <summary>
        /// Captions for the lump-sum exclusion and inclusion lines, loaded from resources in
        /// DataInitialize and again in ghHeader_Format.
        /// </summary>
        private string strLumpsumExclusion;
        private string strLumpsumInclusion;
        /// <summary>
        /// Set once by the constructor. When true, PopulateData swaps the heading sections,
        /// FetchData uses the FCCO amounts and a shortened header, and projected columns stay
        /// hidden.
        /// </summary>
        private bool m_isFCPP;
        private GroupHeader ghHeader1;
        private TextBox fldHeading2;
        private GroupFooter gfFooter1;
        private GroupHeader ghHeaderBB;
        private TextBox fldSumAssuredHeaderBB;
        private TextBox fldTermHeaderBB;
        private TextBox fldPremiumHeaderBB;
        private TextBox fldDescriptionHeaderBB;
        private TextBox fldBenefitTermHeaderBB;
        private GroupFooter gfFooterBB;
        private GroupHeader ghBenefits;
        private TextBox fldHeading;
        private Line Line36;
        private GroupHeader ghHeader;
        private TextBox fldSumAssuredHeader;
        private TextBox fldTermHeader;
        private TextBox fldPremiumHeader;
        private TextBox fldDescriptionHeader;
        private TextBox fldProjectedHeader;
        private TextBox fldBenefitTermHeader;
        private Detail Detail;
        private TextBox fldDescribeBenefit;
        private TextBox fldTermBenefit;
        private TextBox fldSumAssured;
        private TextBox fldPremiumBenefit;
        private TextBox fldBenefitID;
        private TextBox fldShowPremium;
        private TextBox fldShowSumAssured;
        private TextBox fldShowTerm;
        private TextBox fldProjectedBenefit;
        private TextBox fldBenefitTerm;
        private TextBox fldBenefitTermLumpsumIncl;
        private TextBox fldBenefitTermLumpSum;
        private TextBox fldProjectedComboIncl;
        private TextBox fldProjectedCombo;
        private TextBox fldComboPremiumIncl;
        private TextBox fldSumAssuredLumpsumIncl;
        private TextBox fldTermLumpsumIncl;
        private TextBox fldDescriptionLumpsumIncl;
        private TextBox fldComboPremium;
        private TextBox fldSumAssuredLumpsum;
        private TextBox fldTermBenefitLumpsum;
        private TextBox fldDescribeBenefitLumpSum;
        private SubReport sarBenOptions;
        private SubReport sarLoadings;
        private GroupFooter gfHeader;
        private GroupFooter gfBenefits;
        /// <summary>
        /// Index of the next benefit for FetchData. It stays -1 until DataInitialize sets it to 0,
        /// and while it is -1 FetchData fills no fields.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Designer Top values of the two subreports, captured in the constructor so Detail_Format
        /// can put the subreports back before moving them for each row.
        /// </summary>
        private float m_loadingsTop;
        private float m_optionsTop;
        /// <summary>
        /// Set the first time Detail_Format shifts the detail columns. Controls keep their
        /// positions across rows, so without this flag every row would move them further left.
        /// </summary>
        private bool m_columnsShifted;
        /// <summary>
        /// Loadings and options for the current detail row only; Detail_Format replaces both lists
        /// on every row.
        /// </summary>
        private IList<ReportBenefitLoadingStructure> tempLoadList = new List<ReportBenefitLoadingStructure>();
        private IList<BenefitOption> tempOptionList = new List<BenefitOption>();

        /// <summary>
        /// InitializeComponent must run before the subreport Tops are read and before PopulateData
        /// touches the sections. m_isFCPP is assigned first because PopulateData reads it.
        /// </summary>
        public A1_Benefits(Quote quote, bool isFCPP)
        {
            m_isFCPP = isFCPP;
            CurrentQuote = quote;
            InitializeComponent();
            m_loadingsTop = sarLoadings.Top;
            m_optionsTop = sarBenOptions.Top;
            PopulateData();
        }

        /// <summary>
        /// Registers the unbound field names that the designer controls bind to through DataField,
        /// loads the lump-sum captions and fills firstLifeBenefits in the quote's order. Setting
        /// counter to 0 at the end is what lets FetchData start producing rows.
        /// </summary>
        private void A1_Benefits_DataInitialize(Object sender, EventArgs eArgs)
        {
            firstLifeBenefits = new List<ReportBenefit>();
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
            Fields.Add("BenefitTerm");
            Fields.Add("BenefitTermLumpsum");
            Fields.Add("BenefitTermLumpsumIncl");
            //keep only the benefits of the first life
            for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
            {
                if (CurrentQuote.ReportBenefits[i].HeaderID == 1)
                {
                    // Portugal changes
                    //skip the hospital cash benefit on life packages for companies 2 and 4
                    if (CurrentQuote.PackageClass.Code == "L" && CurrentQuote.ReportBenefits[i].BenefitCode == BenefitReportCodes.BenCuverSchuHospitalCash && (CurrentQuote.CompanyCode.Code == "2" || CurrentQuote.CompanyCode.Code == "4"))
                        continue;

                    firstLifeBenefits.Add(CurrentQuote.ReportBenefits[i]);
                }
            }

            counter = 0;
        }

        /// <summary>
        /// Called by the report engine once per record. While counter is below the benefit count,
        /// it copies benefit number counter into the Fields and sets EOF false. When counter equals
        /// the count, it sets EOF and stops, so an empty list ends the data on the first call.
        /// </summary>
        private void A1_Benefits_FetchData(Object sender, ActiveReport.FetchEventArgs eArgs)
        {
            if ((counter == firstLifeBenefits.Count))
            {
                eArgs.EOF = true;
                return;
            }
            if ((counter > -1))
            {
                Fields["BenID"].Value = firstLifeBenefits[counter].Id;
                if (!m_isFCPP)
                {
                    Fields["Header"].Value = firstLifeBenefits[counter].Header;
                }
                else if (m_isFCPP)
                {
                    // For FCPP, only the text before the first colon of the header is kept, and
                    // the same value feeds fldHeading2 in ghHeader1.
                    string strheader = firstLifeBenefits[counter].Header;
                    strheader = strheader.Substring(0, strheader.IndexOf(":"));

                    Fields["Header"].Value = strheader;
                }

                // A non-empty lump sum turns the row into three lines: the benefit line, the
                // exclusion line and the inclusion line, each repeating term and premium. The
                // single-line amount controls are hidden.
                if (firstLifeBenefits[counter].SumAssuredLumpsum != "")
                {

                    Fields["Description"].Value = firstLifeBenefits[counter].Description + ": ";
                    Fields["DescriptionLumpsum"].Value = strLumpsumExclusion;
                    Fields["DescriptionLumpsumIncl"].Value = strLumpsumInclusion;
                    Fields["TermLumpsum"].Value = firstLifeBenefits[counter].Term;
                    Fields["TermLumpsumIncl"].Value = firstLifeBenefits[counter].Term;
                    Fields["SumAssuredLumpsum"].Value = firstLifeBenefits[counter].SumAssured;
                    Fields["ComboPremium"].Value = firstLifeBenefits[counter].Premium;
                    Fields["ComboPremiumIncl"].Value = firstLifeBenefits[counter].Premium;
                    if (firstLifeBenefits[counter].SumAssured != "")
                    {
                        try
                        {
                            // The inclusive amount is the sum of both parsed amounts. For example,
                            // amounts of 100 000.00 and 50 000.00 give 150000, which is printed
                            // with the spaced pattern.
                            decimal sumAssuredLumpsumIncl = Data.ConvertFormatStringToDecimal(firstLifeBenefits[counter].SumAssured) + Data.ConvertFormatStringToDecimal(firstLifeBenefits[counter].SumAssuredLumpsum);
                            Fields["SumAssuredLumpsumIncl"].Value = sumAssuredLumpsumIncl.ToString("# ### ##0.00");
                        }
                        catch (ArgumentException)
                        {
                            // When parsing throws ArgumentException, the lump-sum amount is
                            // replaced by an error text showing both inputs, and the inclusive
                            // amount is left unset.
                            Fields["SumAssuredLumpsum"].Value = "ERROR! ( = " + firstLifeBenefits[counter].SumAssured + " - " + firstLifeBenefits[counter].SumAssuredLumpsum + " )";
                        }
                    }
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
                    fldBenefitTermHeader.Visible = false;
                    // Projected combo columns are shown only for life-class, non-FCPP quotes whose
                    // package is neither FBL nor MLC. For other class codes they are hidden.
                    if (CurrentQuote.PackageClass.Code == "L")
                    {
                        if ((!m_isFCPP) && CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC")
                        {
                            fldProjectedHeader.Visible = true;
                            fldProjectedCombo.Visible = true;
                            fldProjectedComboIncl.Visible = true;
                        }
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
                    // If Lumpsum is blank, all Lumpsum combo fields to be blank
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

                    // The lump sum is empty here. It is still written so that fldSumAssuredLumpsum
                    // carries empty text, which Detail_Format tests to decide whether the
                    // subreports can move up into the unused lump-sum lines.
                    Fields["SumAssuredLumpsum"].Value = firstLifeBenefits[counter].SumAssuredLumpsum;
                    // A sum assured that is not to be shown is stored as null, and Detail_Format
                    // then prints it as a dash.
                    if (firstLifeBenefits[counter].ShowSumAssured)
                    {
                        if (!m_isFCPP)
                        {
                            Fields["SumAssured"].Value = firstLifeBenefits[counter].SumAssured;

                        }
                        else
                        {
                            Fields["SumAssured"].Value = firstLifeBenefits[counter].FCCO_SumAssured;

                        }

                    }
                    else
                    {
                        Fields["SumAssured"].Value = null;
                    }


                    // Only a description equal to the funeral resource text is trimmed; all others
                    // are written unchanged.
                    if (firstLifeBenefits[counter].Description != ReportsRes.GRiP_Ben_FuneralAndImmediateNeeds)
                    {
                        Fields["Description"].Value = firstLifeBenefits[counter].Description;

                    }
                    else
                    {
                        Fields["Description"].Value = firstLifeBenefits[counter].Description.Trim();
                    }

                    if (CurrentQuote.PackageClass.Code == "L")
                    {
                        // For life quotes, both terms come from the quote Benefits entry whose
                        // code matches OldBenefitCode and that has a client detail with relation
                        // code V01. The break leaves only the inner loop, so a later match
                        // overwrites earlier values, and with no match both terms stay 0.
                        int benefittermforLife = 0, premiumtermforLife = 0, result;
                        // Get Premium & Benefit term 
                        for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
                        {
                            if (CurrentQuote.Benefits[i].BenefitCode.Code == firstLifeBenefits[counter].OldBenefitCode.Code)
                            {

                                for (int j = 0; j < CurrentQuote.Benefits[i].ClientBenefitDetails.Count; j++)
                                {
                                    if (CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code == "V01")
                                    {
                                        benefittermforLife = CurrentQuote.Benefits[i].BenefitTerm;
                                        premiumtermforLife = CurrentQuote.Benefits[i].PremiumTerm;
                                        break;
                                    }
                                }
                            }
                        }
                        //Benefit Term
                        if (Int32.TryParse(benefittermforLife.ToString(), out result))
                        {
                            // The value is treated as months and printed as years, a dot and a
                            // two-digit month. With result 30 and year worked out as 2, month is
                            // 30 - 24 = 6 and the field reads 2.06. A month of 12 or more carries
                            // into the year.
                            int year = (int)Math.Floor(result * Model.Constants.MONTH_YEAR_FACTOR);
                            int month = result - year * 12;
                            if (month >= 12)
                            {
                                year = year + 1;
                                month = month - 12;
                            }
                            if (month < 10)
                            {
                                Fields["BenefitTerm"].Value = Convert.ToString(year) + ".0" + Convert.ToString(month);
                            }
                            else
                            {
                                Fields["BenefitTerm"].Value = Convert.ToString(year) + "." + Convert.ToString(month);
                            }
                        }
                        else
                        {
                            Fields["BenefitTerm"].Value = Convert.ToString(benefittermforLife / 12);
                        }
                        // Premiumt Term   
                        if (Int32.TryParse(premiumtermforLife.ToString(), out result))
                        {
                            // The premium term uses the same conversion to years and months as the
                            // benefit term above.
                            int year = (int)Math.Floor(result * Model.Constants.MONTH_YEAR_FACTOR);
                            int month = result - year * 12;
                            if (month >= 12)
                            {
                                year = year + 1;
                                month = month - 12;
                            }
                            if (month < 10)
                            {
                                Fields["Term"].Value = Convert.ToString(year) + ".0" + Convert.ToString(month);
                            }
                            else
                            {
                                Fields["Term"].Value = Convert.ToString(year) + "." + Convert.ToString(month);
                            }
                        }
                        else
                        {
                            Fields["Term"].Value = Convert.ToString(premiumtermforLife / 12);
                        }
                    }
                    else
                    {
                        // Non-life quotes use the benefit's own Term text unchanged.
                        Fields["Term"].Value = firstLifeBenefits[counter].Term;
                    }
                    // Convert.ToDecimal parses the premium string with the current culture. FCPP
                    // quotes replace it with the FCCO premium before formatting.
                    decimal premium = Convert.ToDecimal(firstLifeBenefits[counter].Premium);
                    if (m_isFCPP)
                    {
                        premium = Convert.ToDecimal(firstLifeBenefits[counter].FCCO_Premium);
                    }
                    Fields["Premium"].Value = premium.ToString("# ### ### ##0.00");

               
                    fldProjectedCombo.Visible = false;
                    fldProjectedComboIncl.Visible = false;

                    if (CurrentQuote.PackageClass.Code == "L")
                    {
                        fldBenefitTermHeader.Visible = true;
                        fldBenefitTerm.Visible = true;
                        // Projected premium is shown only for non-FCPP life quotes outside FBL,
                        // MLC, BBB and BBC. The guaranteed premium is printed through the designer
                        // OutputFormat.
                        if ((!m_isFCPP) && CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC" && CurrentQuote.PackageCode.Code != "BBB" && CurrentQuote.PackageCode.Code != "BBC")
                        {
                            fldProjectedHeader.Visible = true;
                            fldProjectedBenefit.Visible = true;
                            Fields["ProjectedPremium"].Value = Convert.ToDecimal(firstLifeBenefits[counter].GuaranteedTermOfficePremium);
                        }
                    }
                    else
                    {
                        fldProjectedHeader.Visible = false;
                        fldProjectedBenefit.Visible = false;
                        fldBenefitTermHeader.Visible = false;
                        fldBenefitTerm.Visible = false;
                    }
                }

                eArgs.EOF = false;
            }
            // Advances on every call that does not end the data, so the next call reads the
            // following benefit.
            counter = counter + 1;
        }


        /// <summary>
        /// Shows the zero-height group footer only for life-class quotes; otherwise it keeps its
        /// designer hidden state.
        /// </summary>
        private void gfHeader_Format(object sender, EventArgs eArgs)
        {
            if (CurrentQuote.PackageClass.Code == "L")
            {
                gfHeader.Visible = true;
            }
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// Designer layout. It creates the controls and sections, positions them in inches and
        /// wires FetchData, DataInitialize and the section Format events. The four group headers
        /// come before Detail and their footers after it.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new
                         System.ComponentModel.ComponentResourceManager(typeof(A1_Benefits));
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
            this.ghHeaderBB = new DataDynamics.ActiveReports.GroupHeader();
            this.fldSumAssuredHeaderBB = new DataDynamics.ActiveReports.TextBox();
            this.fldTermHeaderBB = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumHeaderBB = new DataDynamics.ActiveReports.TextBox();
            this.fldDescriptionHeaderBB = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitTermHeaderBB = new DataDynamics.ActiveReports.TextBox();
            this.gfFooterBB = new DataDynamics.ActiveReports.GroupFooter();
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
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeaderBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermHeaderBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumHeaderBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeaderBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermHeaderBB)).BeginInit();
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
            this.fldPremiumBenefit.Left = 6.583F;
            this.fldPremiumBenefit.Name = "fldPremiumBenefit";
            this.fldPremiumBenefit.Style = "text-align: right; vertical-align: middle";
            this.fldPremiumBenefit.Text = null;
            this.fldPremiumBenefit.Top = 0.062F;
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
            this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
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
            this.fldHeading.Style = "font-family: \'BaseNine\'; font-size: 10pt; font-weight: bold; vertical-align: middl" +
                "e; ddo-char-set: 1";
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
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.21875F;
            this.ghHeader.Name = "ghHeader";
            this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
            // 
            // fldSumAssuredHeader
            // 
            this.fldSumAssuredHeader.Height = 0.1979167F;
            this.fldSumAssuredHeader.Left = 5.6875F;
            this.fldSumAssuredHeader.Name = "fldSumAssuredHeader";
            this.fldSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " middle";
            this.fldSumAssuredHeader.Text = "<?>";
            this.fldSumAssuredHeader.Top = 0F;
            this.fldSumAssuredHeader.Width = 0.8785F;
            // 
            // fldTermHeader
            // 
            this.fldTermHeader.Height = 0.1979167F;
            this.fldTermHeader.Left = 5.005F;
            this.fldTermHeader.Name = "fldTermHeader";
            this.fldTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " middle";
            this.fldTermHeader.Text = "<?>";
            this.fldTermHeader.Top = 0F;
            this.fldTermHeader.Width = 0.6354166F;
            // 
            // fldPremiumHeader
            // 
            this.fldPremiumHeader.Height = 0.1979167F;
            this.fldPremiumHeader.Left = 6.583333F;
            this.fldPremiumHeader.Name = "fldPremiumHeader";
            this.fldPremiumHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " middle";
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
            this.fldProjectedHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": middle";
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
            this.fldBenefitTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": middle";
            this.fldBenefitTermHeader.Text = "<?>";
            this.fldBenefitTermHeader.Top = 0F;
            this.fldBenefitTermHeader.Width = 0.6354166F;
            // 
            // gfHeader
            // 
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
            this.fldHeading2.Style = "font-family: \'BaseNine\'; font-size: 10pt; font-weight: bold; vertical-align: middl" +
                "e; ddo-char-set: 1";
            this.fldHeading2.Text = "<Unknown>";
            this.fldHeading2.Top = 0.01F;
            this.fldHeading2.Width = 7.395833F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.Height = 0F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // ghHeaderBB
            // 
            this.ghHeaderBB.CanShrink = true;
            this.ghHeaderBB.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldSumAssuredHeaderBB,
            this.fldTermHeaderBB,
            this.fldPremiumHeaderBB,
            this.fldDescriptionHeaderBB,
            this.fldBenefitTermHeaderBB});
            this.ghHeaderBB.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeaderBB.Height = 0.25F;
            this.ghHeaderBB.Name = "ghHeaderBB";
            this.ghHeaderBB.Visible = false;
            this.ghHeaderBB.Format += new System.EventHandler(this.ghHeaderBB_Format);
            // 
            // fldSumAssuredHeaderBB
            // 
            this.fldSumAssuredHeaderBB.Height = 0.1979167F;
            this.fldSumAssuredHeaderBB.Left = 5.25F;
            this.fldSumAssuredHeaderBB.Name = "fldSumAssuredHeaderBB";
            this.fldSumAssuredHeaderBB.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": middle";
            this.fldSumAssuredHeaderBB.Text = "<?>";
            this.fldSumAssuredHeaderBB.Top = 0F;
            this.fldSumAssuredHeaderBB.Width = 0.8785F;
            // 
            // fldTermHeaderBB
            // 
            this.fldTermHeaderBB.Height = 0.198F;
            this.fldTermHeaderBB.Left = 4.115F;
            this.fldTermHeaderBB.Name = "fldTermHeaderBB";
            this.fldTermHeaderBB.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": middle";
            this.fldTermHeaderBB.Text = "<?>";
            this.fldTermHeaderBB.Top = 0F;
            this.fldTermHeaderBB.Width = 0.85F;
            // 
            // fldPremiumHeaderBB
            // 
            this.fldPremiumHeaderBB.Height = 0.1979167F;
            this.fldPremiumHeaderBB.Left = 6.45F;
            this.fldPremiumHeaderBB.Name = "fldPremiumHeaderBB";
            this.fldPremiumHeaderBB.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": middle";
            this.fldPremiumHeaderBB.Text = "<?>";
            this.fldPremiumHeaderBB.Top = 0F;
            this.fldPremiumHeaderBB.Width = 0.8785F;
            // 
            // fldDescriptionHeaderBB
            // 
            this.fldDescriptionHeaderBB.Height = 0.208F;
            this.fldDescriptionHeaderBB.Left = 0.5F;
            this.fldDescriptionHeaderBB.Name = "fldDescriptionHeaderBB";
            this.fldDescriptionHeaderBB.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.fldDescriptionHeaderBB.Text = "<?>";
            this.fldDescriptionHeaderBB.Top = 0F;
            this.fldDescriptionHeaderBB.Width = 2.354F;
            // 
            // fldBenefitTermHeaderBB
            // 
            this.fldBenefitTermHeaderBB.Height = 0.198F;
            this.fldBenefitTermHeaderBB.Left = 2.854F;
            this.fldBenefitTermHeaderBB.Name = "fldBenefitTermHeaderBB";
            this.fldBenefitTermHeaderBB.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": middle";
            this.fldBenefitTermHeaderBB.Text = "<?>";
            this.fldBenefitTermHeaderBB.Top = 0F;
            this.fldBenefitTermHeaderBB.Width = 1F;
            // 
            // gfFooterBB
            // 
            this.gfFooterBB.Height = 0F;
            this.gfFooterBB.Name = "gfFooterBB";
            this.gfFooterBB.Visible = false;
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
            this.Sections.Add(this.ghHeaderBB);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooterBB);
            this.Sections.Add(this.gfFooter1);
            this.Sections.Add(this.gfHeader);
            this.Sections.Add(this.gfBenefits);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeaderBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermHeaderBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumHeaderBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeaderBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermHeaderBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
       
        public void Detail_Format(object sender, EventArgs eArgs)
        {
            // FCPP rows never show projected values, whatever FetchData made visible.
            if (m_isFCPP)
            {
                fldProjectedBenefit.Visible = false;
                fldProjectedCombo.Visible = false;
                fldProjectedComboIncl.Visible = false;
            }
            // A null, empty or zero sum assured prints as a dash, and an empty premium does the
            // same.
            if ((fldSumAssured.Value == null) || (fldSumAssured.Value.ToString() == "") || Convert.ToDecimal(fldSumAssured.Value) == 0)
            {
                fldSumAssured.Text = "-";
            }
            if ((fldPremiumBenefit.Value == null) || (fldPremiumBenefit.Value.ToString() == ""))
            {
                fldPremiumBenefit.Text = "-";
            }
            // Loadings and options are matched to the row by comparing their IDs as strings with
            // the hidden fldBenefitID text. An empty ID text matches nothing.
            tempLoadList = new List<ReportBenefitLoadingStructure>();
            for (int i = 0; i < CurrentQuote.BenefitLoadingList.Count; i++)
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
            // New subreport instances are created for each row and hold only that row's lists.
            sarLoadings.Report = new A1_Benefit_Loadings(CurrentQuote, tempLoadList);
            sarBenOptions.Report = new A1_Benefit_Options(CurrentQuote, tempOptionList);
            // Tops go back to the designer values first, because an earlier row may have moved
            // them.
            sarLoadings.Top = m_loadingsTop;
            sarBenOptions.Top = m_optionsTop;
            // When both lists have entries and the row has no lump sum, loadings move to the
            // inclusion line and options to the exclusion line. This reuses the space of the
            // hidden lump-sum controls.
            if (tempLoadList.Count > 0 && tempOptionList.Count > 0)
            {
                sarLoadings.Visible = true;
                sarBenOptions.Visible = true;
                if (fldSumAssuredLumpsum.Text.Length == 0)
                {
                    sarLoadings.Top = fldDescriptionLumpsumIncl.Top;
                    sarBenOptions.Top = fldDescribeBenefitLumpSum.Top;
                }
            }
            else if (tempLoadList.Count > 0)
            {
                // With loadings only, the loadings subreport may move up to the exclusion line,
                // and the hidden options subreport follows it to the same Top.
                sarLoadings.Visible = true;
                sarBenOptions.Visible = false;
                if (fldSumAssuredLumpsum.Text.Length == 0)
                {
                    sarLoadings.Top = fldDescribeBenefitLumpSum.Top;
                }
                sarBenOptions.Top = sarLoadings.Top;
            }
            else if (tempOptionList.Count > 0)
            {
                // With options only, the options subreport may move up to the exclusion line.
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

            if (CurrentQuote.PackageClass.Code == "L")
            {
                    // Shifts the detail columns left by the projected column width (0.8785 in the
                    // designer) once per report instance. For example, fldTermBenefit goes from
                    // 5.234375 to 4.355875, and fldSumAssured moves 0.1 less, from 5.519 to
                    // 4.7405.
                    if (CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC" && !m_columnsShifted)
                    {
                        m_columnsShifted = true;
                        fldDescribeBenefit.Width = fldDescribeBenefit.Width - fldProjectedBenefit.Width;
                        fldBenefitTerm.Left = fldBenefitTerm.Left - fldProjectedBenefit.Width;
                        fldTermBenefit.Left = fldTermBenefit.Left - fldProjectedBenefit.Width;
                        fldSumAssured.Left = fldSumAssured.Left - (fldProjectedBenefit.Width - 0.1f);
                        fldPremiumBenefit.Left = fldPremiumBenefit.Left - fldProjectedBenefit.Width;
                        fldProjectedBenefit.Left = fldProjectedBenefit.Left - fldProjectedBenefit.Width;
                    }
                    // BBB and BBC apply fixed left positions on every row, overriding the shifted
                    // ones for these four columns.
                    if (CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC")
                    {
                        fldBenefitTerm.Left = 3.5F;
                        fldTermBenefit.Left = 4.6F;
                        fldSumAssured.Left = 5.15F;
                        fldPremiumBenefit.Left = 6.45F;
                    }
                
            }
        }

        /// <summary>
        /// Sets the titles of the main header group. Life quotes get fixed term and amount titles
        /// and others take them from resources, while BBB and BBC hide this header because
        /// ghHeaderBB takes its place.
        /// </summary>
        public void ghHeader_Format(object sender, EventArgs eArgs)
        {
            if (CurrentQuote.PackageClass.Code == "L")
            {
                if (CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC")
                {
                    ghHeader.Visible = false;
                }
                else
                {
                    fldTermHeader.Text = "Premium Term  (yy mm)";
                    fldSumAssuredHeader.Text = "Benefit Amount";
                    fldBenefitTermHeader.Text = "Benefit Term  (yy mm)";
                    
                }
            }
            else
            {
                fldTermHeader.Text = ReportsRes.A1_TermHeader;
                fldSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
            }
            fldPremiumHeader.Text = ReportsRes.A1_PremiumHeader;
            fldDescriptionHeader.Text = ReportsRes.A1_DescriptionHeader;

            strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
            strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
            // The projected title depends on the AIM increase type. Code 0 or a deferred AIM uses
            // the without-AIM title with a 0.95 width; anything else uses the with-AIM title.
            if (CurrentQuote.AIMIncreaseTypeCode.Code == "0" || CurrentQuote.IsDeferredAIM)
            {
                fldProjectedHeader.Width = 0.95F;
                fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithoutAim;
            }
            else if (CurrentQuote.AIMIncreaseTypeCode.Code != "0" && !CurrentQuote.IsDeferredAIM)
            {
                fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithAim;
            }
            // Header columns move left by the projected title width so they sit over the shifted
            // detail columns. With the 0.95 width, fldTermHeader goes from 5.005 to 4.055, and
            // fldSumAssuredHeader moves left 0.85 and then right 0.146.
            if (CurrentQuote.PackageClass.Code == "L" && CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC")
            {
                fldBenefitTermHeader.Left = fldBenefitTermHeader.Left - fldProjectedHeader.Width;
                fldTermHeader.Left = fldTermHeader.Left - fldProjectedHeader.Width;
                fldSumAssuredHeader.Left = fldSumAssuredHeader.Left - (fldProjectedHeader.Width - 0.1f);
                fldPremiumHeader.Left = fldPremiumHeader.Left - fldProjectedHeader.Width;
                fldProjectedHeader.Left = fldProjectedHeader.Left - fldProjectedHeader.Width;
                fldSumAssuredHeader.Left = fldSumAssuredHeader.Left + .146f;
            }
        }

        /// <summary>
        /// For FCPP quotes, the ghBenefits heading is hidden and collapsed to zero height, and
        /// ghHeader1 shows the shortened header instead.
        /// </summary>
        public override void PopulateData()
        {
            if (m_isFCPP)
            {
                ghBenefits.Visible = false;
                ghBenefits.Height = ghBenefits.Height - ghBenefits.Height;
                ghHeader1.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// For life quotes with package BBB or BBC, shows the alternate header with its own titles
        /// and a wider term title, and hides ghHeader. For other quotes this section keeps its
        /// designer hidden state.
        /// </summary>
        private void ghHeaderBB_Format(object sender, EventArgs e)
        {
            if (CurrentQuote.PackageClass.Code == "L")
            {
                if (CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC")
                {
                    ghHeader.Visible = false;
                    ghHeaderBB.Visible = true;
                    fldTermHeaderBB.Text = "Premium Term   (yy mm)";
                    fldTermHeaderBB.Width = 1.05F;
                    fldSumAssuredHeaderBB.Text = "Benefit Amount";
                    fldBenefitTermHeaderBB.Text = "Benefit Term  (yy mm)";
                    fldPremiumHeaderBB.Text = ReportsRes.A1_PremiumHeader;
                    fldDescriptionHeaderBB.Text = ReportsRes.A1_DescriptionHeader;
                }
            }

        }
    }



}
