/*
 * Renders an ActiveReports sub-report with one detail row per quote benefit whose HeaderID is 2,
 * plus optional lump-sum rows, term columns and nested loading and option sub-reports. The
 * constructor stores the FCPP flag and quote, builds the designer controls, records the designer
 * positions of the two nested sub-reports and then calls PopulateData to adjust the group headers.
 * At run time DataInitialize declares the fields and filters the benefits. FetchData fills one
 * record per call and switches control visibility. Detail_Format then attaches matching loadings
 * and options and repositions them, while ghHeader_Format sets column captions and shifts columns
 * for package class "L".
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Collections.Generic;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using DalroRel.Reports.SubReports.Section_A;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
    /// <summary>
    /// Lists the benefits of the second insured life.
    /// </summary>
    public class A2_Benefits : AbstractReport
    {
        /// <summary>
        /// The FCPP flag selects the FCCO premium and sum-assured values, the client-based heading
        /// and a different group header in PopulateData.
        /// </summary>
        public A2_Benefits(Quote quote, bool isFCPP)
        {
            // The flag is stored before InitializeComponent and PopulateData, because PopulateData
            // reads it.
            m_isFCPP = isFCPP;
            this.CurrentQuote = quote;
            InitializeComponent();
            // Both designer Top values are captured once here, before any Detail_Format moves the
            // sub-reports, so each detail row can start again from the original layout.
            m_loadingsTop = sarLoadings.Top;
            m_optionsTop = sarBenOptions.Top;
            // PopulateData must run after InitializeComponent, because it changes the ghBenefits,
            // ghHeader1 and fldSumAssured controls that InitializeComponent creates.
            this.PopulateData();
        }

        /// <summary>
        /// Controls the data initializing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eArgs">The instance containing the event data.</param>
        private void A2_Benefits_DataInitialize(object sender, EventArgs eArgs)
        {
            // The filtered list is rebuilt on every DataInitialize, so a report that runs again
            // does not collect duplicate benefits.
            secondLifeBenefits = new System.Collections.Generic.List<DalroRel.Reports.Model.ReportBenefit>();
            strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
            strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;

            // Each name must match the DataField of a text box set in InitializeComponent; a field
            // with no matching control is filled but never shown, and a control with no field
            // stays blank.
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
            this.Fields.Add("BenefitTerm");
            this.Fields.Add("BenefitTermLumpsum");
            this.Fields.Add("BenefitTermLumpsumIncl");

            int i;
            
            // Only benefits with HeaderID 2 are kept, in their original order, and that order
            // becomes the row order of the report.
            for (i = 0; i < this.CurrentQuote.ReportBenefits.Count; i++)
            {
                if (this.CurrentQuote.ReportBenefits[i].HeaderID == 2)
                {
                    secondLifeBenefits.Add(this.CurrentQuote.ReportBenefits[i]);
                }
            }

            // The field starts at -1 and is reset to 0 here, so FetchData begins at the first
            // filtered benefit.
            counter = 0;
        } // private void A2_Benefits_DataInitialize(object sender, EventArgs eArgs)

        /// <summary>
        /// Controls the data fetching.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eArgs">The instance containing the event data.</param>
        private void A2_Benefits_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Stop when end of records has been reached
            if (this.counter == secondLifeBenefits.Count)
            {
                // An empty filtered list ends the data on the first call, so no detail rows are
                // printed.
                eArgs.EOF = true;
                return;
            }

            // After DataInitialize the counter is never negative, so this block runs for every
            // record that is not past the end.
            if (this.counter > -1)
            {
                this.Fields["BenID"].Value = secondLifeBenefits[counter].Id;

                if (!m_isFCPP)
                {
                    this.Fields["Header"].Value = secondLifeBenefits[counter].Header;

                }
                else if (m_isFCPP)
                {
                    // In FCPP mode the heading is the client's display name, and a client with
                    // type code "P" is cast to Person so the title text can be put in front of it.
                    string headerName = this.CurrentQuote.InsuredLives.SecondLife.Client.QuoteDisplayName;
                    if (this.CurrentQuote.InsuredLives.SecondLife.Client.TypeCode.Code == "P")
                    {
                        headerName = ((Person)this.CurrentQuote.InsuredLives.SecondLife.Client).TitleCode.Text + " " + headerName;
                    }
                    this.Fields["Header"].Value = headerName;
                }

                // A non-empty lump-sum amount turns the row into three lines: the benefit
                // description, an exclusion line and an inclusion line, each with its own term,
                // amount and premium fields.
                if (secondLifeBenefits[counter].SumAssuredLumpsum != "")
                {
                    this.Fields["Description"].Value = secondLifeBenefits[counter].Description + ": ";
                    this.Fields["DescriptionLumpsum"].Value = strLumpsumExclusion;
                    this.Fields["DescriptionLumpsumIncl"].Value = strLumpsumInclusion;

                    this.Fields["TermLumpsum"].Value = secondLifeBenefits[counter].Term;
                    this.Fields["TermLumpsumIncl"].Value = secondLifeBenefits[counter].Term;

                    // The inclusion line shows the full sum assured, while the exclusion line gets
                    // the sum assured minus the lump sum, computed below.
                    this.Fields["SumAssuredLumpsumIncl"].Value = secondLifeBenefits[counter].SumAssured;
                    this.Fields["ComboPremium"].Value = secondLifeBenefits[counter].Premium;
                    this.Fields["ComboPremiumIncl"].Value = secondLifeBenefits[counter].Premium;

                    if (secondLifeBenefits[counter].SumAssured != "")
                    {
                        try
                        {
                            // Both formatted strings are turned back into decimals; for example, a
                            // sum assured of 500 000.00 and a lump sum of 100 000.00 give 400000,
                            // which is written out with the space-grouped pattern.
                            decimal sumAssuredValue = Data.ConvertFormatStringToDecimal(secondLifeBenefits[counter].SumAssured) - Data.ConvertFormatStringToDecimal(secondLifeBenefits[counter].SumAssuredLumpsum);
                            this.Fields["SumAssuredLumpsum"].Value = sumAssuredValue.ToString("# ### ##0.00");
                        }
                        catch (System.ArgumentException)
                        {
                            // Only an ArgumentException from the conversion is caught; the cell
                            // then shows both raw strings so the row still prints, and any other
                            // exception type still propagates.
                            this.Fields["SumAssuredLumpsum"].Value = "ERROR! ( = " + secondLifeBenefits[counter].SumAssured + " - " + secondLifeBenefits[counter].SumAssuredLumpsum + " )";
                        }
                    }

                    // These controls belong to the single Detail section that is reused for every
                    // record, so each branch sets their visibility explicitly for the current row.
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
           

                    // Projected combo columns appear only for package class "L" when FCPP is off.
                    if (CurrentQuote.PackageClass.Code == "L")
                    {
                        if (!m_isFCPP)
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
                    // Single-line layout: the lump-sum lines are hidden and the ordinary term,
                    // sum-assured and premium cells are shown.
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

                    // An empty lump-sum value reaches the hidden fldSumAssuredLumpsum here, and
                    // Detail_Format uses its text length to decide where the sub-reports go.
                    this.Fields["SumAssuredLumpsum"].Value = secondLifeBenefits[counter].SumAssuredLumpsum;

                    if (secondLifeBenefits[counter].ShowSumAssured)
                    {
                        if (!m_isFCPP)
                        {
                            this.Fields["SumAssured"].Value = secondLifeBenefits[counter].SumAssured;
                        }
                        else
                        {
                            this.Fields["SumAssured"].Value = secondLifeBenefits[counter].FCCO_SumAssured;
                        }
                    }
                    else
                    {
                        // A null value makes Detail_Format print "-" instead of leaving an empty
                        // gap.
                        this.Fields["SumAssured"].Value = null;
                    }

                    // Every description except the funeral-and-immediate-needs resource text goes
                    // through ConvertLetterString; that one is shown exactly as stored.
                    if (secondLifeBenefits[counter].Description != ReportsRes.GRiP_Ben_FuneralAndImmediateNeeds)
                    {
                        this.Fields["Description"].Value = DalroRel.Reports.Util.Data.ConvertLetterString(secondLifeBenefits[counter].Description);
                    }
                    else
                    {
                        this.Fields["Description"].Value = secondLifeBenefits[counter].Description;
                    }
                    
                    
                    // Set Benefit Term and Premium Term (years and months) from the benefit's own terms
                    if (CurrentQuote.PackageClass.Code == "L") 
                    {
                        // Both terms stay 0 when no matching quote benefit is found, which prints
                        // as "0.00".
                        int benTerm = 0;
                        int prmTerm = 0;
                        
                        int myTerm03;
                        int myTerm01;
                        
                        // The search finds the quote benefit whose code equals this row's
                        // OldBenefitCode and that has a client detail with relation code "V02".
                        // The break exits only the inner loop, so a later matching benefit
                        // overwrites earlier values and the last match wins.
                        for (short Cnt = 0; Cnt < CurrentQuote.Benefits.Count; Cnt++)
                        {
                            if (CurrentQuote.Benefits[Cnt].BenefitCode.Code == secondLifeBenefits[counter].OldBenefitCode.Code)
                            {

                                for (short Cnt02 = 0; Cnt02 < CurrentQuote.Benefits[Cnt].ClientBenefitDetails.Count; Cnt02++)
                                {
                                    if (CurrentQuote.Benefits[Cnt].ClientBenefitDetails[Cnt02].ProductRelationCode.Code == "V02")
                                    {
                                        benTerm = CurrentQuote.Benefits[Cnt].BenefitTerm;
                                        prmTerm = CurrentQuote.Benefits[Cnt].PremiumTerm;
                                        break;
                                    }
                                }
                            }
                        }

                        if (int.TryParse(benTerm.ToString(), out myTerm03))
                        {
                            // The month count is split into whole years and remaining months, and
                            // the rem >= 12 check moves a whole year out of the remainder; for
                            // example, 150 months with a year count of 12 leaves 6 months.
                            int year = (int)System.Math.Floor(myTerm03 * Model.Constants.MONTH_YEAR_FACTOR);
                            int rem = myTerm03 - year * 12;
                            if (rem >= 12)
                            {
                                year++;
                                rem -= 12;
                            }

                            // Months are padded to two digits so the text reads as years.months: 6
                            // months gives "12.06" and 11 months gives "12.11".
                            if (rem < 10)
                            {
                                this.Fields["BenefitTerm"].Value = (System.Convert.ToString(year) + ".0" + System.Convert.ToString(rem));
                            }
                            else
                            {
                                this.Fields["BenefitTerm"].Value = (System.Convert.ToString(year) + "." + System.Convert.ToString(rem));
                            }
                        }
                        else
                        {
                            this.Fields["BenefitTerm"].Value = System.Convert.ToString(benTerm / 12);
                        }

                        // The premium term goes through the same years.months conversion, but it
                        // is written to the "Term" field shown under the premium-term header.
                        if (int.TryParse(prmTerm.ToString(), out myTerm01))
                        {
                            int year = (int)System.Math.Floor(myTerm01 * Model.Constants.MONTH_YEAR_FACTOR);
                            int rem = myTerm01 - year * 12;
                            if (rem >= 12)
                            {
                                year++;
                                rem -= 12;
                            }

                            if (rem < 10)
                            {
                                this.Fields["Term"].Value = (System.Convert.ToString(year) + ".0" + System.Convert.ToString(rem));
                            }
                            else
                            {
                                this.Fields["Term"].Value = (System.Convert.ToString(year) + "." + System.Convert.ToString(rem));
                            }
                        }
                        else
                        {
                            this.Fields["Term"].Value = System.Convert.ToString(prmTerm / 12);
                        }
                    }
                    else
                    {
                        // For other package classes the benefit's own Term string is shown as it
                        // is.
                        this.Fields["Term"].Value = secondLifeBenefits[counter].Term;
                    }
                     

                    // The premium string is converted to a decimal; in FCPP mode the FCCO premium
                    // replaces it before formatting.
                    decimal premium = System.Convert.ToDecimal(secondLifeBenefits[counter].Premium);
                    if (m_isFCPP)
                    {
                        premium = System.Convert.ToDecimal(secondLifeBenefits[counter].FCCO_Premium);
                    }

                    this.Fields["Premium"].Value = premium.ToString("# ### ### ##0.00");

                    // The combo projection cells belong only to the lump-sum layout, so they are
                    // hidden for every single-line row.
                    fldProjectedCombo.Visible = false;
                    fldProjectedComboIncl.Visible = false;
                    if (CurrentQuote.PackageClass.Code == "L")
                    {
                        fldBenefitTermHeader.Visible = true;
                        fldBenefitTerm.Visible = true;
                        if (!m_isFCPP)
                        {
                            fldProjectedHeader.Visible = true;
                            fldProjectedBenefit.Visible = true;
                            // The projected premium is taken from GuaranteedTermOfficePremium and
                            // shown through the OutputFormat resource of fldProjectedBenefit.
                            this.Fields["ProjectedPremium"].Value = System.Convert.ToDecimal(secondLifeBenefits[counter].GuaranteedTermOfficePremium);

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

                // Setting EOF to false tells the engine this call produced a record, so it will
                // call FetchData again.
                eArgs.EOF = false;
            }

            // The counter advances after each produced record; the end-of-data path returns before
            // this line.
            counter++;
        } // private void A2_Benefits_FetchData(object sender, FetchEventArgs eArgs)

        /// <summary>
        /// Controls the detailing. This corresponds to the Detail section of a report.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eArgs">The instance containing the event data.</param>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // A benefit without an amount assigned would shift the report up in that area
            if (fldSumAssured.Value == null || fldSumAssured.Value.ToString() == "")
            {
                // Only the displayed Text is replaced, so an empty amount takes up its cell as
                // "-".
                fldSumAssured.Text = "-";
            }

            if (fldPremiumBenefit.Value == null || fldPremiumBenefit.Value.ToString() == "")
            {
                fldPremiumBenefit.Text = "-";
            }

            // Only show loadings and options belonging to this benefit
            this.tempLoadList = new System.Collections.Generic.List<ReportBenefitLoadingStructure>();
            // Loadings are matched by comparing the string form of LoadBenID with the hidden
            // fldBenefitID text, which is bound to BenID; an empty ID matches nothing.
            for (int i = 0; i < this.CurrentQuote.BenefitLoadingList.Count; i++)
            {
                if (fldBenefitID.Text.Length > 0)
                {
                    if (this.CurrentQuote.BenefitLoadingList[i].LoadBenID.ToString() == fldBenefitID.Text)
                    {
                        this.tempLoadList.Add(this.CurrentQuote.BenefitLoadingList[i]);
                    }
                }
            }

            // Options are matched the same way, by comparing each option's Id with the benefit ID.
            this.tempOptionList = new System.Collections.Generic.List<DalroRel.Reports.Model.BenefitOption>();
            for (int h = 0; h < this.CurrentQuote.BenefitOptionList.Count; h++)
            {
                if (fldBenefitID.Text.Length > 0)
                {
                    if (CurrentQuote.BenefitOptionList[h].Id.ToString() == fldBenefitID.Text)
                    {
                        this.tempOptionList.Add(this.CurrentQuote.BenefitOptionList[h]);
                    }
                }
            }

            //load the data
            sarLoadings.Report = new A1_Benefit_Loadings(this.CurrentQuote, tempLoadList);
            // New sub-report instances are created for every detail row so that each one shows
            // only the lists built above.
            sarBenOptions.Report = new A1_Benefit_Options(this.CurrentQuote, tempOptionList);
            // Restoring the designer positions first stops a move made for an earlier row from
            // carrying over to this one.
            sarLoadings.Top = m_loadingsTop;
            sarBenOptions.Top = m_optionsTop;
            // When both lists have entries and there is no lump-sum text, the options move up into
            // the exclusion-line slot (0.333) and the loadings into the inclusion-line slot
            // (0.5625), closing the unused space.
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
                sarLoadings.Visible = true;
                sarBenOptions.Visible = false;
                // With loadings only: they go to the exclusion slot when there is no lump sum and
                // the inclusion line is hidden, to the inclusion slot when lump-sum text exists
                // but that line is hidden, and otherwise to the options slot.
                if (fldSumAssuredLumpsum.Text.Length == 0 && !fldSumAssuredLumpsumIncl.Visible)
                {
                    sarLoadings.Top = fldDescribeBenefitLumpSum.Top;
                }
                else if (fldSumAssuredLumpsum.Text.Length > 0 && !fldSumAssuredLumpsumIncl.Visible)
                {
                    sarLoadings.Top = fldSumAssuredLumpsumIncl.Top;
                }
                else
                {
                    sarLoadings.Top = sarBenOptions.Top;
                }
            }
            else if (tempOptionList.Count > 0)
            {
                sarLoadings.Visible = false;
                sarBenOptions.Visible = true;
                // With options only and no lump-sum text, the options move up into the
                // exclusion-line slot.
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
            

            // Detail controls persist across rows, so the shift left by the projected column width
            // is applied only once, guarded by m_isDetailShifted.
            if (CurrentQuote.PackageClass.Code == "L" && !m_isDetailShifted)
            {
                m_isDetailShifted = true;
                fldTermBenefit.Left = fldTermBenefit.Left - fldProjectedBenefit.Width;
                fldSumAssured.Left = fldSumAssured.Left - fldProjectedBenefit.Width;
                fldPremiumBenefit.Left = fldPremiumBenefit.Left - fldProjectedBenefit.Width;
                fldProjectedBenefit.Left = fldProjectedBenefit.Left - fldProjectedBenefit.Width;
                fldBenefitTerm.Left = fldBenefitTerm.Left - fldProjectedBenefit.Width;


                if (m_isFCPP)
                {
                    // In FCPP mode the sum-assured cell is nudged right by the same 0.146 offset
                    // applied to its header and is centred.
                    fldSumAssured.Left = fldSumAssured.Left + 0.146f;
                    fldSumAssured.Alignment = TextAlignment.Center;
                }
                
            }
        } // private void Detail_Format(object sender, EventArgs eArgs)

        /// <summary>
        /// Controls the ghHeader formatting.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eArgs">The instance containing the event data.</param>
        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
            // The resource caption is the default; it is replaced below for FCPP or package class
            // "L".
            fldTermHeader.Text = ReportsRes.A1_TermHeader;

            // FCPP and package class "L" use literal captions that label both term columns as
            // years and months.
            if (m_isFCPP ||CurrentQuote.PackageClass.Code == "L")
            {
                fldBenefitTermHeader.Text ="Benefit Term  (yy mm)";
                fldTermHeader.Text = "Premium Term  (yy mm)";
                fldSumAssuredHeader.Text = "Benefit Amount";
            }
            else
            {
                fldSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
            }

            fldPremiumHeader.Text = ReportsRes.A1_PremiumHeader;
            fldDescriptionHeader.Text = ReportsRes.A1_DescriptionHeader;
            
            strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
            strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
            

            // The without-AIM caption is used when the increase type code is "0" or AIM is
            // deferred, and the with-AIM caption otherwise; the two conditions are exact
            // complements.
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
                // The header columns move left by the projected header width, which matches the
                // width of fldProjectedBenefit, so captions line up with the shifted detail cells.
                fldBenefitTermHeader.Left = fldBenefitTermHeader.Left - fldProjectedHeader.Width;
                fldTermHeader.Left = fldTermHeader.Left - fldProjectedHeader.Width;
                fldSumAssuredHeader.Left = fldSumAssuredHeader.Left - fldProjectedHeader.Width;
                fldPremiumHeader.Left = fldPremiumHeader.Left - fldProjectedHeader.Width;
                fldProjectedHeader.Left = fldProjectedHeader.Left - fldProjectedHeader.Width;
                // The sum-assured and term captions are nudged right by 0.146 to sit over their
                // right-aligned values.
                fldSumAssuredHeader.Left = fldSumAssuredHeader.Left + 0.146f;
                fldTermHeader.Left = fldTermHeader.Left + 0.146f;
            }
        } // private void ghHeader_Format(object sender, EventArgs eArgs)

        #region ActiveReport Designer generated code
        ///// <summary>
        ///// Required method for Designer support - do not modify
        ///// the contents of this method with the code editor.
        ///// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A2_Benefits));
            this.Detail = new DataDynamics.ActiveReports.Detail();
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
            this.fldBenefitTermLumpsumIncl = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitTermLumpSum = new DataDynamics.ActiveReports.TextBox();
            this.fldBenefitTerm = new DataDynamics.ActiveReports.TextBox();
            this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeading = new DataDynamics.ActiveReports.TextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpsumIncl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTerm)).BeginInit();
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
            this.Detail.ColumnSpacing = 0F;
            this.Detail.CanShrink = true;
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
            this.fldProjectedComboIncl,
            this.fldBenefitTermLumpsumIncl,
            this.fldBenefitTermLumpSum,
            this.fldBenefitTerm});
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
            this.fldDescribeBenefit.Top = 0.08194444F;
            this.fldDescribeBenefit.Width = 3.458F;
            // 
            // fldTermBenefit
            // 
            this.fldTermBenefit.CanShrink = true;
            this.fldTermBenefit.DataField = "Term";
            this.fldTermBenefit.Height = 0.1965278F;
            this.fldTermBenefit.Left = 5.12F;
            this.fldTermBenefit.Name = "fldTermBenefit";
            this.fldTermBenefit.Style = "text-align: right; vertical-align: middle";
            this.fldTermBenefit.Text = null;
            this.fldTermBenefit.Top = 0.08194444F;
            this.fldTermBenefit.Width = 0.53125F;
            // 
            // fldSumAssured
            // 
            this.fldSumAssured.CanGrow = false;
            this.fldSumAssured.DataField = "SumAssured";
            this.fldSumAssured.Height = 0.1965278F;
            this.fldSumAssured.Left = 5.520833F;
            this.fldSumAssured.Name = "fldSumAssured";
            this.fldSumAssured.Style = "text-align: right; vertical-align: middle";
            this.fldSumAssured.Text = null;
            this.fldSumAssured.Top = 0.08194444F;
            this.fldSumAssured.Width = 1.052083F;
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
            this.fldPremiumBenefit.Top = 0.08194444F;
            this.fldPremiumBenefit.Width = 0.8854167F;
            // 
            // sarLoadings
            // 
            this.sarLoadings.CloseBorder = false;
            this.sarLoadings.Height = 0.1888889F;
            this.sarLoadings.Left = 0.5F;
            this.sarLoadings.Name = "sarLoadings";
            this.sarLoadings.Report = null;
            this.sarLoadings.Top = 1.013889F;
            this.sarLoadings.Width = 7.045833F;
            // 
            // fldBenefitID
            // 
            this.fldBenefitID.CanGrow = false;
            this.fldBenefitID.DataField = "BenID";
            this.fldBenefitID.Height = 0.1965278F;
            this.fldBenefitID.Left = 3.794445F;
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
            this.fldShowPremium.Left = 3.499305F;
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
            this.fldShowSumAssured.Left = 3.211806F;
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
            this.fldShowTerm.Left = 2.916667F;
            this.fldShowTerm.Name = "fldShowTerm";
            this.fldShowTerm.Style = "text-align: right; vertical-align: middle";
            this.fldShowTerm.Text = "0";
            this.fldShowTerm.Top = 0.09861111F;
            this.fldShowTerm.Visible = false;
            this.fldShowTerm.Width = 0.2791667F;
            // 
            // sarBenOptions
            // 
            this.sarBenOptions.CloseBorder = false;
            this.sarBenOptions.Height = 0.1979167F;
            this.sarBenOptions.Left = 0.5F;
            this.sarBenOptions.Name = "sarBenOptions";
            this.sarBenOptions.Report = null;
            this.sarBenOptions.Top = 0.7986111F;
            this.sarBenOptions.Width = 7.03125F;
            // 
            // fldDescribeBenefitLumpSum
            // 
            this.fldDescribeBenefitLumpSum.CanShrink = true;
            this.fldDescribeBenefitLumpSum.DataField = "DescriptionLumpsum";
            this.fldDescribeBenefitLumpSum.Height = 0.2048611F;
            this.fldDescribeBenefitLumpSum.Left = 0.6173611F;
            this.fldDescribeBenefitLumpSum.Name = "fldDescribeBenefitLumpSum";
            this.fldDescribeBenefitLumpSum.Style = "font-weight: bold; vertical-align: middle";
            this.fldDescribeBenefitLumpSum.Text = "<Unknown>";
            this.fldDescribeBenefitLumpSum.Top = 0.3333333F;
            this.fldDescribeBenefitLumpSum.Visible = false;
            this.fldDescribeBenefitLumpSum.Width = 3.456639F;
            // 
            // fldTermBenefitLumpsum
            // 
            this.fldTermBenefitLumpsum.CanShrink = true;
            this.fldTermBenefitLumpsum.DataField = "TermLumpsum";
            this.fldTermBenefitLumpsum.Height = 0.1965278F;
            this.fldTermBenefitLumpsum.Left = 5.12F;
            this.fldTermBenefitLumpsum.Name = "fldTermBenefitLumpsum";
            this.fldTermBenefitLumpsum.Style = "text-align: right; vertical-align: middle";
            this.fldTermBenefitLumpsum.Text = null;
            this.fldTermBenefitLumpsum.Top = 0.3333333F;
            this.fldTermBenefitLumpsum.Visible = false;
            this.fldTermBenefitLumpsum.Width = 0.53125F;
            // 
            // fldSumAssuredLumpsum
            // 
            this.fldSumAssuredLumpsum.CanGrow = false;
            this.fldSumAssuredLumpsum.DataField = "SumAssuredLumpsum";
            this.fldSumAssuredLumpsum.Height = 0.1965278F;
            this.fldSumAssuredLumpsum.Left = 5.517361F;
            this.fldSumAssuredLumpsum.Name = "fldSumAssuredLumpsum";
            this.fldSumAssuredLumpsum.Style = "text-align: right; vertical-align: middle";
            this.fldSumAssuredLumpsum.Text = null;
            this.fldSumAssuredLumpsum.Top = 0.3333333F;
            this.fldSumAssuredLumpsum.Visible = false;
            this.fldSumAssuredLumpsum.Width = 1.048611F;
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
            this.fldComboPremium.Width = 0.8854167F;
            // 
            // fldDescriptionLumpsumIncl
            // 
            this.fldDescriptionLumpsumIncl.CanShrink = true;
            this.fldDescriptionLumpsumIncl.DataField = "DescriptionLumpsumIncl";
            this.fldDescriptionLumpsumIncl.Height = 0.2048611F;
            this.fldDescriptionLumpsumIncl.Left = 0.6173611F;
            this.fldDescriptionLumpsumIncl.Name = "fldDescriptionLumpsumIncl";
            this.fldDescriptionLumpsumIncl.Style = "font-weight: bold; vertical-align: middle";
            this.fldDescriptionLumpsumIncl.Text = "<Unknown>";
            this.fldDescriptionLumpsumIncl.Top = 0.5625F;
            this.fldDescriptionLumpsumIncl.Visible = false;
            this.fldDescriptionLumpsumIncl.Width = 4.239583F;
            // 
            // fldTermLumpsumIncl
            // 
            this.fldTermLumpsumIncl.CanShrink = true;
            this.fldTermLumpsumIncl.DataField = "TermLumpsumIncl";
            this.fldTermLumpsumIncl.Height = 0.1965278F;
            this.fldTermLumpsumIncl.Left = 5.12F;
            this.fldTermLumpsumIncl.Name = "fldTermLumpsumIncl";
            this.fldTermLumpsumIncl.Style = "text-align: right; vertical-align: middle";
            this.fldTermLumpsumIncl.Text = null;
            this.fldTermLumpsumIncl.Top = 0.5625F;
            this.fldTermLumpsumIncl.Visible = false;
            this.fldTermLumpsumIncl.Width = 0.53125F;
            // 
            // fldSumAssuredLumpsumIncl
            // 
            this.fldSumAssuredLumpsumIncl.CanGrow = false;
            this.fldSumAssuredLumpsumIncl.DataField = "SumAssuredLumpsumIncl";
            this.fldSumAssuredLumpsumIncl.Height = 0.1965278F;
            this.fldSumAssuredLumpsumIncl.Left = 5.520833F;
            this.fldSumAssuredLumpsumIncl.Name = "fldSumAssuredLumpsumIncl";
            this.fldSumAssuredLumpsumIncl.Style = "text-align: right; vertical-align: middle";
            this.fldSumAssuredLumpsumIncl.Text = null;
            this.fldSumAssuredLumpsumIncl.Top = 0.5625F;
            this.fldSumAssuredLumpsumIncl.Visible = false;
            this.fldSumAssuredLumpsumIncl.Width = 1.052083F;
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
            this.fldComboPremiumIncl.Top = 0.5625F;
            this.fldComboPremiumIncl.Visible = false;
            this.fldComboPremiumIncl.Width = 0.8854167F;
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
            this.fldProjectedBenefit.Top = 0.08194444F;
            this.fldProjectedBenefit.Visible = false;
            this.fldProjectedBenefit.Width = 0.8854167F;
            // 
            // fldProjectedCombo
            // 
            this.fldProjectedCombo.CanGrow = false;
            this.fldProjectedCombo.DataField = "ProjectedComboPremium";
            this.fldProjectedCombo.Height = 0.1965278F;
            this.fldProjectedCombo.Left = 7.5F;
            this.fldProjectedCombo.Name = "fldProjectedCombo";
            this.fldProjectedCombo.Style = "text-align: right; vertical-align: middle";
            this.fldProjectedCombo.Text = null;
            this.fldProjectedCombo.Top = 0.3333333F;
            this.fldProjectedCombo.Visible = false;
            this.fldProjectedCombo.Width = 0.8854167F;
            // 
            // fldProjectedComboIncl
            // 
            this.fldProjectedComboIncl.CanGrow = false;
            this.fldProjectedComboIncl.DataField = "ProjectedComboPremiumIncl";
            this.fldProjectedComboIncl.Height = 0.1965278F;
            this.fldProjectedComboIncl.Left = 7.5F;
            this.fldProjectedComboIncl.Name = "fldProjectedComboIncl";
            this.fldProjectedComboIncl.Style = "text-align: right; vertical-align: middle";
            this.fldProjectedComboIncl.Text = null;
            this.fldProjectedComboIncl.Top = 0.5625F;
            this.fldProjectedComboIncl.Visible = false;
            this.fldProjectedComboIncl.Width = 0.8854167F;
            // 
            // fldBenefitTermLumpsumIncl
            // 
            this.fldBenefitTermLumpsumIncl.CanShrink = true;
            this.fldBenefitTermLumpsumIncl.DataField = "BenefitTermLumpsumIncl";
            this.fldBenefitTermLumpsumIncl.Height = 0.1965278F;
            this.fldBenefitTermLumpsumIncl.Left = 4.287F;
            this.fldBenefitTermLumpsumIncl.Name = "fldBenefitTermLumpsumIncl";
            this.fldBenefitTermLumpsumIncl.Style = "text-align: right; vertical-align: middle";
            this.fldBenefitTermLumpsumIncl.Text = null;
            this.fldBenefitTermLumpsumIncl.Top = 0.571F;
            this.fldBenefitTermLumpsumIncl.Visible = false;
            this.fldBenefitTermLumpsumIncl.Width = 0.3854165F;
            // 
            // fldBenefitTermLumpSum
            // 
            this.fldBenefitTermLumpSum.CanShrink = true;
            this.fldBenefitTermLumpSum.DataField = "BenefitTermLumpsum";
            this.fldBenefitTermLumpSum.Height = 0.1965278F;
            this.fldBenefitTermLumpSum.Left = 4.287F;
            this.fldBenefitTermLumpSum.Name = "fldBenefitTermLumpSum";
            this.fldBenefitTermLumpSum.Style = "text-align: right; vertical-align: middle";
            this.fldBenefitTermLumpSum.Text = null;
            this.fldBenefitTermLumpSum.Top = 0.333F;
            this.fldBenefitTermLumpSum.Visible = false;
            this.fldBenefitTermLumpSum.Width = 0.3854165F;
            // 
            // fldBenefitTerm
            // 
            this.fldBenefitTerm.CanShrink = true;
            this.fldBenefitTerm.DataField = "BenefitTerm";
            this.fldBenefitTerm.Height = 0.1965278F;
            this.fldBenefitTerm.Left = 4.287F;
            this.fldBenefitTerm.Name = "fldBenefitTerm";
            this.fldBenefitTerm.Style = "text-align: right; vertical-align: middle";
            this.fldBenefitTerm.Text = null;
            this.fldBenefitTerm.Top = 0.0818333F;
            this.fldBenefitTerm.Visible = false;
            this.fldBenefitTerm.Width = 0.3854165F;
            // 
            // ghBenefits
            // 
            this.ghBenefits.CanShrink = true;
            this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading});
            this.ghBenefits.Height = 0.3333333F;
            this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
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
            // gfBenefits
            // 
            this.gfBenefits.CanShrink = true;
            this.gfBenefits.Height = 0F;
            this.gfBenefits.Name = "gfBenefits";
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
            this.ghHeader.Height = 0.21875F;
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Name = "ghHeader";
            this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
            // 
            // fldSumAssuredHeader
            // 
            this.fldSumAssuredHeader.Height = 0.1979167F;
            this.fldSumAssuredHeader.Left = 5.541667F;
            this.fldSumAssuredHeader.Name = "fldSumAssuredHeader";
            this.fldSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
                "middle";
            this.fldSumAssuredHeader.Text = "<?>";
            this.fldSumAssuredHeader.Top = 0F;
            this.fldSumAssuredHeader.Width = 1.03125F;
            // 
            // fldTermHeader
            // 
            this.fldTermHeader.Height = 0.1979167F;
            this.fldTermHeader.Left = 4.857F;
            this.fldTermHeader.Name = "fldTermHeader";
            this.fldTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
                "middle";
            this.fldTermHeader.Text = "<?>";
            this.fldTermHeader.Top = 0F;
            this.fldTermHeader.Width = 0.64F;
            // 
            // fldPremiumHeader
            // 
            this.fldPremiumHeader.Height = 0.1979167F;
            this.fldPremiumHeader.Left = 6.583333F;
            this.fldPremiumHeader.Name = "fldPremiumHeader";
            this.fldPremiumHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
                "middle";
            this.fldPremiumHeader.Text = "<?>";
            this.fldPremiumHeader.Top = 0F;
            this.fldPremiumHeader.Width = 0.8854167F;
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
            this.fldProjectedHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
                "middle";
            this.fldProjectedHeader.Text = "<?>";
            this.fldProjectedHeader.Top = 0F;
            this.fldProjectedHeader.Visible = false;
            this.fldProjectedHeader.Width = 0.8854167F;
            // 
            // fldBenefitTermHeader
            // 
            this.fldBenefitTermHeader.Height = 0.1979167F;
            this.fldBenefitTermHeader.Left = 4.037F;
            this.fldBenefitTermHeader.Name = "fldBenefitTermHeader";
            this.fldBenefitTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
                "middle";
            this.fldBenefitTermHeader.Text = "<?>";
            this.fldBenefitTermHeader.Top = 0F;
            this.fldBenefitTermHeader.Width = 0.6354166F;
            // 
            // gfHeader
            // 
            this.gfHeader.CanShrink = true;
            this.gfHeader.Height = 0F;
            this.gfHeader.Name = "gfHeader";
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading2});
            this.ghHeader1.Height = 0.23F;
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
            this.gfFooter1.CanShrink = true;
            this.gfFooter1.Height = 0F;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // A2_Benefits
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A2_Benefits_FetchData);
            this.DataInitialize += new System.EventHandler(this.A2_Benefits_DataInitialize);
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
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpsumIncl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermLumpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssuredHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescriptionHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProjectedHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefitTermHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        } // public void InitializeComponent()
        #endregion
        #region Data Members
        /// <summary>
        /// The value is -1 until DataInitialize sets it to 0; it is the index of the next benefit
        /// FetchData will output.
        /// </summary>
        int counter = -1;
        /// <summary>
        /// This holds the filtered benefits and is filled in DataInitialize.
        /// </summary>
        IList<ReportBenefit> secondLifeBenefits;
        /// <summary>
        /// Both lists are replaced in every Detail_Format and handed to the nested sub-reports for
        /// the current benefit.
        /// </summary>
        IList<ReportBenefitLoadingStructure> tempLoadList = new List<ReportBenefitLoadingStructure>();
        IList<BenefitOption> tempOptionList = new List<BenefitOption>();
        /// <summary>
        /// These hold the captions of the exclusion and inclusion lines and are read from resources
        /// in DataInitialize and ghHeader_Format.
        /// </summary>
        string strLumpsumExclusion;
        string strLumpsumInclusion;
        private bool m_isFCPP;
        /// <summary>
        /// The flag is set the first time Detail_Format shifts the columns, so the shift is never
        /// applied twice.
        /// </summary>
        private bool m_isDetailShifted;
        /// <summary>
        /// These are the designer Top values of sarLoadings and sarBenOptions, restored before each
        /// detail row is positioned.
        /// </summary>
        private float m_loadingsTop;
        private float m_optionsTop;
        private GroupHeader ghHeader1;
        private GroupFooter gfFooter1;
        private TextBox fldHeading2;
        private TextBox fldTermHeader;
        private TextBox fldBenefitTermLumpsumIncl;
        private TextBox fldBenefitTermLumpSum;
        private TextBox fldBenefitTerm;
        private TextBox fldBenefitTermHeader;
        private GroupHeader ghBenefits;
        private TextBox fldHeading;
        private GroupHeader ghHeader;
        private TextBox fldSumAssuredHeader;
        private TextBox fldPremiumHeader;
        private TextBox fldDescriptionHeader;
        private TextBox fldProjectedHeader;
        private Detail Detail;
        private TextBox fldDescribeBenefit;
        private TextBox fldTermBenefit;
        private TextBox fldSumAssured;
        private TextBox fldPremiumBenefit;
        private SubReport sarLoadings;
        private TextBox fldBenefitID;
        private TextBox fldShowPremium;
        private TextBox fldShowSumAssured;
        private TextBox fldShowTerm;
        private SubReport sarBenOptions;
        private TextBox fldDescribeBenefitLumpSum;
        private TextBox fldTermBenefitLumpsum;
        private TextBox fldSumAssuredLumpsum;
        private TextBox fldComboPremium;
        private TextBox fldProjectedBenefit;
        private TextBox fldProjectedCombo;
        #endregion
        #region Public methods
        /// <summary>
        /// In FCPP mode the ghBenefits heading is hidden and its height reduced to zero, so it
        /// leaves no space. The otherwise hidden ghHeader1, which binds the same Header field, is
        /// shown instead, and fldSumAssured is hidden.
        /// </summary>
        public override void PopulateData()
        {
            // Suppress the benefit heading for this life
            if (m_isFCPP)
            {
                this.ghBenefits.Visible = false;
                this.ghBenefits.Height = this.ghBenefits.Height - this.ghBenefits.Height;

                this.ghHeader1.Visible = true;

                this.fldSumAssured.Visible = false;
            }
        }
        #endregion
        private TextBox fldDescriptionLumpsumIncl;
        private TextBox fldTermLumpsumIncl;
        private TextBox fldSumAssuredLumpsumIncl;
        private TextBox fldComboPremiumIncl;
        private TextBox fldProjectedComboIncl;
        private GroupFooter gfHeader;
        private GroupFooter gfBenefits;
    } // public class A2_Benefits : AbstractReport
} // namespace DalroRel.Reports.SubReports.EAC_Section_A
