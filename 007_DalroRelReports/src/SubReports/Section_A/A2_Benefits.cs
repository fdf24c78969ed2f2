/*
 * Lays out a quote's benefit rows that have HeaderID 2 as an ActiveReports sub-report.
 * DataInitialize collects those benefits, FetchData hands them out one per record through a shared
 * counter, and Detail_Format then gives each row its own loading and option sub-reports and moves
 * them into unused vertical slots. A row is drawn either as one line or, when the benefit has a
 * lump-sum amount, as a block with extra exclusion and inclusion lines. The FCPP flag and a
 * PackageClass code of "L" change captions, source amounts and column positions. FetchData,
 * Detail_Format and ghHeader_Format all change properties of the same control instances, and those
 * changes carry into later rows unless reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// A sub-report (MasterReport is false) whose rows come from FetchData rather than a bound data
	/// source. CurrentQuote must be set before the report runs, because every event handler reads
	/// it.
	/// </summary>
	public class A2_Benefits : AbstractReport
	{
        /// <summary>
        /// The benefits shown as rows, rebuilt on each DataInitialize. FetchData reads it by
        /// counter, so it must not change while the report is running.
        /// </summary>
        IList<ReportBenefit> secondLifeBenefits;
        /// <summary>
        /// Label texts for the exclusion and inclusion lines, copied into each lump-sum row by
        /// FetchData.
        /// </summary>
        string strLumpsumExclusion;
        string strLumpsumInclusion;
        /// <summary>
        /// Set at construction and never changed. It selects the FCCO_ amounts, the client-name
        /// heading, the ghHeader1 heading band and the FCPP column nudges.
        /// </summary>
        bool m_isFCPP;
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
        /// <summary>
        /// A hidden control bound to BenID. Detail_Format compares its text with loading and option
        /// IDs to pick each row's sub-report data.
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
        /// Index of the next benefit FetchData will emit. It is -1 until DataInitialize sets it to
        /// 0, and it equals secondLifeBenefits.Count once every row has been fetched.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Per-row filtered lists for the sub-reports. Detail_Format replaces both with new lists
        /// on every row, so one row's items never reach the next.
        /// </summary>
        IList<ReportBenefitLoadingStructure> tempLoadList = new List<ReportBenefitLoadingStructure>();
        IList<BenefitOption> tempOptionList = new List<BenefitOption>();
        /// <summary>
        /// Set once the detail columns have been moved left for package class L. Without it the
        /// same controls would shift again on every row, because Left values persist.
        /// </summary>
        private bool m_detailColumnsShifted;
        /// <summary>
        /// The designer Top values of both sub-reports, read right after InitializeComponent so
        /// Detail_Format can restore them before moving the sub-reports for each row.
        /// </summary>
        private float m_loadingsTop;
        private float m_optionsTop;

        /// <summary>
        /// The order matters here. The controls exist only after InitializeComponent, the Top
        /// values must be captured before any row moves the sub-reports, and PopulateData edits
        /// designer controls for the FCPP layout.
        /// </summary>
        public A2_Benefits(DalroRel.Reports.Model.Quote quote, bool isFCPP)
        {
            m_isFCPP = isFCPP;
            this.CurrentQuote = quote;
			InitializeComponent();
            m_loadingsTop = sarLoadings.Top;
            m_optionsTop = sarBenOptions.Top;
            PopulateData();
		}

        #region Event Handlers

        /// <summary>
        /// Runs before the first FetchData. It registers the unbound field names that the controls'
        /// DataField values refer to, builds the row list, and resets counter to 0 so fetching
        /// starts at the first benefit.
        /// </summary>
        private void A2_Benefits_DataInitialize(object sender, EventArgs eArgs)
        {
            secondLifeBenefits = new List<ReportBenefit>();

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


            // Keeps only benefits with HeaderID 2, in the quote's order. Both FCPP branches add
            // the benefit, so the flag does not change which rows appear.
            for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
            {
                if (CurrentQuote.ReportBenefits[i].HeaderID == 2)
                {
                    if (m_isFCPP)
                    {
                            secondLifeBenefits.Add(CurrentQuote.ReportBenefits[i]);
                    }
                    else
                    { secondLifeBenefits.Add((CurrentQuote.ReportBenefits[i])); }
                }
            }
            strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
            strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
            counter = 0;
        }
        /// <summary>
        /// Called once per record. When counter equals the row count it sets EOF and ends the data;
        /// otherwise it fills Fields from secondLifeBenefits[counter], sets visibility on the
        /// shared detail controls and advances counter. With 3 benefits, the calls with counter 0,
        /// 1 and 2 emit rows and the fourth call ends the report; with none, the first call ends
        /// it.
        /// </summary>
        private void A2_Benefits_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {

            if (counter == secondLifeBenefits.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                // If counter is still -1 (DataInitialize has not reset it), the call only advances
                // counter and fills no fields.
                if (counter > -1)
                {
                    this.Fields["BenID"].Value = secondLifeBenefits[counter].Id;
                    if (!m_isFCPP)
                    {
                        this.Fields["Header"].Value = secondLifeBenefits[counter].Header;
                    }
                    else if (m_isFCPP)
                    {
                        // FCPP rows head the group with the second insured life's display name.
                        // For type code P the client is cast to Person, and its title text plus a
                        // space is put before the name.
                        string name = CurrentQuote.InsuredLives.SecondLife.Client.QuoteDisplayName;
                        if (CurrentQuote.InsuredLives.SecondLife.Client.TypeCode.Code == "P")
                        {
                            name = ((Person)CurrentQuote.InsuredLives.SecondLife.Client).TitleCode.Text + ' ' + name;
                        }
                        this.Fields["Header"].Value = name;
                    }
                    // A non-empty SumAssuredLumpsum selects the three-line layout. The benefit
                    // line shows only the description, and the exclusion and inclusion lines carry
                    // the term, sum and premium. The inclusion line shows the full SumAssured, and
                    // both lines repeat the same Premium.
                    if (secondLifeBenefits[counter].SumAssuredLumpsum != "")
                    {
                        this.Fields["Description"].Value = secondLifeBenefits[counter].Description + ": ";
                        this.Fields["DescriptionLumpsum"].Value = strLumpsumExclusion;
                        this.Fields["DescriptionLumpsumIncl"].Value = strLumpsumInclusion;
                        this.Fields["TermLumpsum"].Value = secondLifeBenefits[counter].Term;
                        this.Fields["TermLumpsumIncl"].Value = secondLifeBenefits[counter].Term;
                        this.Fields["SumAssuredLumpsumIncl"].Value = secondLifeBenefits[counter].SumAssured;
                        this.Fields["ComboPremium"].Value = secondLifeBenefits[counter].Premium;
                        this.Fields["ComboPremiumIncl"].Value = secondLifeBenefits[counter].Premium;
                        if (secondLifeBenefits[counter].SumAssured != "")
                        {
                            try
                            {
                                // The exclusion amount is SumAssured minus SumAssuredLumpsum:
                                // values that parse to 500000 and 100000 give 400000, written with
                                // space-grouped digits. If parsing throws an ArgumentException,
                                // the cell shows an ERROR text with both operands instead, so the
                                // row still prints.
                                decimal tempSum = Data.ConvertFormatStringToDecimal(secondLifeBenefits[counter].SumAssured) - Data.ConvertFormatStringToDecimal(secondLifeBenefits[counter].SumAssuredLumpsum);
                                this.Fields["SumAssuredLumpsum"].Value = tempSum.ToString("# ### ##0.00");
                            }
                            catch (ArgumentException)
                            {
                                this.Fields["SumAssuredLumpsum"].Value = "ERROR! ( = " + secondLifeBenefits[counter].SumAssured + " - " + secondLifeBenefits[counter].SumAssuredLumpsum + " )";
                            }
                        }

                        // Visibility belongs to the shared detail controls, not to the row. Each
                        // branch therefore sets the lump-sum and single-line controls explicitly;
                        // otherwise the previous row's layout would carry over.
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

                        // For package class L the projected column is switched on only when not
                        // FCPP. For FCPP its visibility is left untouched.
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
                        // Single-line layout. SumAssuredLumpsum is still copied (empty here)
                        // because Detail_Format tests the text length of fldSumAssuredLumpsum to
                        // tell the two layouts apart when it places the sub-reports.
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

                        Fields["SumAssuredLumpsum"].Value = secondLifeBenefits[counter].SumAssuredLumpsum;
                        // FCPP rows take FCCO_SumAssured instead of SumAssured. A null value
                        // leaves the cell empty, and Detail_Format then turns it into a dash.
                        if (secondLifeBenefits[counter].ShowSumAssured)
                        {
                            if (!m_isFCPP)
                            {
                                Fields["SumAssured"].Value = secondLifeBenefits[counter].SumAssured;
                            }
                            else
                            {
                                Fields["SumAssured"].Value = secondLifeBenefits[counter].FCCO_SumAssured;
                            }
                                
                        }
                        else
                        {
                            // print nothing!
                            Fields["SumAssured"].Value = null;
                        }
                        // Every description except the funeral-and-immediate-needs resource text
                        // goes through Data.ConvertLetterString; that one description is printed
                        // exactly as stored.
                        if (secondLifeBenefits[counter].Description != ReportsRes.GRiP_Ben_FuneralAndImmediateNeeds)
                        {
                            this.Fields["Description"].Value = DalroRel.Reports.Util.Data.ConvertLetterString(secondLifeBenefits[counter].Description);
                        }
                        else
                        {
                            this.Fields["Description"].Value = secondLifeBenefits[counter].Description;
                        }
                        long value;
                        // Package class L takes the cover and premium terms from the quote's own
                        // benefit list, not from the report row. It uses the benefit whose
                        // BenefitCode matches the row's OldBenefitCode and which has a client
                        // detail with ProductRelationCode V02. The break only leaves the inner
                        // loop, so if several benefits match, the last one wins; with no match
                        // both terms stay 0.
                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            int servicecoverterm = 0;
                            int servicepremiumterm=0;

                            for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
                            {
                                if (CurrentQuote.Benefits[i].BenefitCode.Code == secondLifeBenefits[counter].OldBenefitCode.Code)
                                {
                                    for (int j = 0; j < CurrentQuote.Benefits[i].ClientBenefitDetails.Count; j++)
                                    {
                                        if (CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code=="V02")
                                        {
                                            servicecoverterm=CurrentQuote.Benefits[i].BenefitTerm;
                                            servicepremiumterm=CurrentQuote.Benefits[i].PremiumTerm;
                                            break;

                                        }
                                    
                                    }
                                
                                }
                            
                            }

                            // Months become years plus two-digit months. Years is the floor of
                            // months times MONTH_YEAR_FACTOR, and the remainder is what is left
                            // after subtracting years*12. For example, if 30 months yields 2
                            // years, the remainder 6 prints as 2.06; a remainder of 10 or more
                            // prints without padding, as in 2.10.
                            if (Int64.TryParse(servicecoverterm.ToString(), out value))
                            {
                                long valueyears = (long)Math.Floor((decimal)value * Model.Constants.MONTH_YEAR_FACTOR);
                                long valueremainder = value - (valueyears *12);
                                // If the factor's product floors one year short, the remainder
                                // comes out as 12 or more. For example, if 36 months yields 2
                                // years, the remainder 12 is corrected to 3 years 0 months and
                                // prints as 3.00.
                                if (valueremainder >= 12)
                                {
                                    valueyears++;
                                    valueremainder -= 12;
                                }
                                if (valueremainder < 10)
                                {
                                    this.Fields["BenefitTerm"].Value = (Convert.ToString(valueyears) + ".0" + Convert.ToString(valueremainder));
                                }
                                else
                                {
                                    this.Fields["BenefitTerm"].Value = (Convert.ToString(valueyears) + "." + Convert.ToString(valueremainder));
                                }
                            }
                            else
                            {
                                this.Fields["BenefitTerm"].Value = Convert.ToString(servicecoverterm / 12);
                            }

                            // The same conversion for the premium term. It goes into the Term
                            // field, which is the column the single-line layout's term cell shows.
                            if (Int64.TryParse(servicepremiumterm.ToString(), out value))
                            {
                                long valueyears = (long)Math.Floor((decimal)value * Model.Constants.MONTH_YEAR_FACTOR);
                                long valueremainder = value - (valueyears * 12);
                                if (valueremainder >= 12)
                                {
                                    valueyears++;
                                    valueremainder -= 12;
                                }
                                if (valueremainder < 10)
                                {
                                    this.Fields["Term"].Value = (Convert.ToString(valueyears) + ".0" + Convert.ToString(valueremainder));
                                }
                                else
                                {
                                    this.Fields["Term"].Value = (Convert.ToString(valueyears) + "." + Convert.ToString(valueremainder));
                                }
                            }
                            else
                            {
                                this.Fields["Term"].Value = Convert.ToString(servicepremiumterm / 12);
                            }
                        }
                        else
                        {
                            // Other package classes print the benefit's Term text unchanged and
                            // never set BenefitTerm.
                            this.Fields["Term"].Value = secondLifeBenefits[counter].Term;
                        }
                        // The premium is converted with Convert.ToDecimal and reformatted as text;
                        // FCPP rows replace it with FCCO_Premium.
                        decimal premium = Convert.ToDecimal(secondLifeBenefits[counter].Premium);

                        if (m_isFCPP)
                        {
                            premium = Convert.ToDecimal(secondLifeBenefits[counter].FCCO_Premium);
                        }
                        this.Fields["Premium"].Value = premium.ToString("# ### ### ##0.00");
                        fldProjectedCombo.Visible = false;
                        fldProjectedComboIncl.Visible = false;

                        // The benefit-term column and its header appear only for package class L.
                        // The projected premium cell also needs non-FCPP; it takes
                        // GuaranteedTermOfficePremium and is formatted by the control's
                        // OutputFormat from resources.
                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            fldBenefitTermHeader.Visible = true;
                            fldBenefitTerm.Visible = true;
                            if (!m_isFCPP)
                            {
                                fldProjectedHeader.Visible = true;
                                fldProjectedBenefit.Visible = true;
                                Fields["ProjectedPremium"].Value = Convert.ToDecimal(secondLifeBenefits[counter].GuaranteedTermOfficePremium);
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
                counter++;
            }
        }
		/// <summary>
		/// Runs for each detail row after its fields are bound. It fills empty sum and premium
		/// cells with a dash, narrows the quote's loadings and options to this row's benefit ID,
		/// and gives each sub-report a new report instance. It then places the sub-reports and,
		/// once for class L, shifts the columns left.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
            
            // Null and empty both count as missing, so a sum hidden by ShowSumAssured prints as
            // "-".
            if (fldSumAssured.Value == null || fldSumAssured.Value.ToString() == "")
            {
                fldSumAssured.Text = "-";
            }
            if (fldPremiumBenefit.Value == null || fldPremiumBenefit.Value.ToString() == "")
            {
                fldPremiumBenefit.Text = "-";
            }
            tempLoadList = new List<ReportBenefitLoadingStructure>();
            // Matching compares strings: LoadBenID.ToString() against the text of the hidden
            // fldBenefitID. An empty ID text matches nothing, so that row gets no loadings.
            for (int i = 0; i < CurrentQuote.BenefitLoadingList.Count; i++)
            {
                if (this.fldBenefitID.Text.Length > 0)
                {
                    if (CurrentQuote.BenefitLoadingList[i].LoadBenID.ToString() == this.fldBenefitID.Text)
                    {
                        tempLoadList.Add((ReportBenefitLoadingStructure)CurrentQuote.BenefitLoadingList[i]);
                    }
                }
            }
            tempOptionList = new List<BenefitOption>();
            // Options are matched the same way, by their Id.
            for (int i = 0; i < CurrentQuote.BenefitOptionList.Count; i++)
            {
                if (this.fldBenefitID.Text.Length > 0)
                {
                    if (CurrentQuote.BenefitOptionList[i].Id.ToString() == this.fldBenefitID.Text)
                    {
                        tempOptionList.Add((BenefitOption)CurrentQuote.BenefitOptionList[i]);
                    }
                }
            }


            // New sub-report instances are created for every row from that row's filtered lists,
            // so rows never share sub-report data.
            sarLoadings.Report = new A1_Benefit_Loadings(CurrentQuote, tempLoadList);

            sarBenOptions.Report = new A1_Benefit_Options(CurrentQuote, tempOptionList);

            // The sub-reports move up into the slots left by the unused lump-sum lines. Each row
            // starts from the designer Top values, so no row inherits an earlier row's position.
            sarLoadings.Top = m_loadingsTop;
            sarBenOptions.Top = m_optionsTop;
            if (tempLoadList.Count > 0 && tempOptionList.Count > 0)
            {
                sarLoadings.Visible = true;
                sarBenOptions.Visible = true;
                if (this.fldSumAssuredLumpsum.Text.Length == 0)
                {
                    this.sarLoadings.Top = this.fldDescriptionLumpsumIncl.Top;
                    this.sarBenOptions.Top = this.fldDescribeBenefitLumpSum.Top;
                }
            }
            else if (tempLoadList.Count > 0)
            {
                // Loadings alone: with no lump sum they take the exclusion slot. With lump-sum
                // text but a hidden inclusion line they take the inclusion slot. With the
                // inclusion line visible they take the options slot at 0.799, just below the three
                // lines.
                sarLoadings.Visible = true;
                sarBenOptions.Visible = false;
                if (this.fldSumAssuredLumpsum.Text.Length == 0 && !this.fldSumAssuredLumpsumIncl.Visible)
                {
                    this.sarLoadings.Top = this.fldDescribeBenefitLumpSum.Top;
                }
                else if (this.fldSumAssuredLumpsum.Text.Length > 0 && !this.fldSumAssuredLumpsumIncl.Visible)
                {
                    this.sarLoadings.Top = this.fldSumAssuredLumpsumIncl.Top;
                }
                else
                {
                    this.sarLoadings.Top = this.sarBenOptions.Top;
                }
            }
            else if (tempOptionList.Count > 0)
            {
                // Options alone move up to the exclusion slot only when there is no lump sum;
                // otherwise they stay at 0.799.
                sarLoadings.Visible = false;
                sarBenOptions.Visible = true;
                if (this.fldSumAssuredLumpsum.Text.Length == 0)
                {
                    this.sarBenOptions.Top = this.fldDescribeBenefitLumpSum.Top;
                }
            }
            else
            {
                sarLoadings.Visible = false;
                sarBenOptions.Visible = false;
            }
            // For class L, each detail column's Left is reduced by the projected cell's width
            // (about 0.885). For example, the premium cell moves from 6.583 to 5.698 and the
            // projected cell from 7.5 to 6.615. FCPP then nudges the sum 0.146 to the right and
            // centres it. The flag makes this happen only once, because Left changes stay on the
            // shared controls.
            if (this.CurrentQuote.PackageClass.Code == "L" && !m_detailColumnsShifted)
            {
                m_detailColumnsShifted = true;
                this.fldTermBenefit.Left -= this.fldProjectedBenefit.Width;
                this.fldSumAssured.Left -= this.fldProjectedBenefit.Width;
                this.fldPremiumBenefit.Left -= this.fldProjectedBenefit.Width;
                this.fldProjectedBenefit.Left -= this.fldProjectedBenefit.Width;
                this.fldBenefitTerm.Left -= this.fldProjectedBenefit.Width;
                if (m_isFCPP)
                {
                    this.fldSumAssured.Left += 0.146F;
                    this.fldSumAssured.Alignment = TextAlignment.Center;
                }
            }
		}

        /// <summary>
        /// Sets the column captions each time the header band is formatted. FCPP or class L use
        /// fixed "yy mm" term captions and a Benefit Amount caption; all other cases take their
        /// captions from ReportsRes.
        /// </summary>
        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
            fldTermHeader.Text = ReportsRes.A1_TermHeader;
            if (m_isFCPP || CurrentQuote.PackageClass.Code == "L")
            {
                fldBenefitTermHeader.Text = "Benefit Term  (yy mm)";
                fldTermHeader.Text = "Premium Term  (yy mm)";
                fldSumAssuredHeader.Text = "Benefit Amount";
            }
            else
            {
                fldSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
            }
            fldPremiumHeader.Text = ReportsRes.A1_PremiumHeader;
            fldDescriptionHeader.Text = ReportsRes.A1_DescriptionHeader;

            // The lump-sum line labels are also set here in the header's Format. FetchData copies
            // them into row fields, and DataInitialize sets them first, so rows fetched before
            // this header is formatted still have them.
            strLumpsumExclusion = ReportsRes.A1_LumpSumExclusion;
            strLumpsumInclusion = ReportsRes.A1_LumpSumInclude;
            // The projected caption uses the without-AIM text when the AIM increase code is "0" or
            // AIM is deferred, and the with-AIM text otherwise. The second test is the exact
            // opposite of the first, so one of the two always applies.
            if (CurrentQuote.AIMIncreaseTypeCode.Code == "0" || CurrentQuote.IsDeferredAIM)
            {
                fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithoutAim;
            }
            else if (CurrentQuote.AIMIncreaseTypeCode.Code != "0" && !CurrentQuote.IsDeferredAIM)
            {
                fldProjectedHeader.Text = ReportsRes.A1_ProjectedHeaderWithAim;
            }
            // Moves the captions left by the projected header's width, matching the shift in
            // Detail_Format, then nudges the sum and term captions 0.146 to the right. For
            // example, the premium caption moves from 6.583 to 5.698, above the shifted premium
            // cells.
            if (this.CurrentQuote.PackageClass.Code == "L")
            {
                this.fldBenefitTermHeader.Left -= this.fldProjectedHeader.Width;
                this.fldTermHeader.Left -= this.fldProjectedHeader.Width;
                this.fldSumAssuredHeader.Left -= this.fldProjectedHeader.Width;
                this.fldPremiumHeader.Left -= this.fldProjectedHeader.Width;
                this.fldProjectedHeader.Left -= this.fldProjectedHeader.Width;
                this.fldSumAssuredHeader.Left += 0.146F;
                this.fldTermHeader.Left += 0.146F;
            }
        }

        #endregion

        #region ActiveReports Designer generated code

        /// <summary>
        /// Designer layout. The detail band stacks the benefit line, the exclusion and inclusion
        /// lines and the two sub-reports, and hidden controls such as fldBenefitID carry data for
        /// Detail_Format. The sections put ghBenefits, ghHeader and ghHeader1 before the detail.
        /// The constructor reads the sub-report Top values set here, so moving them in the designer
        /// changes where Detail_Format restores them.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A2_Benefits));
            this.Detail = new Detail();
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
            this.fldBenefitTermLumpsumIncl = new TextBox();
            this.fldBenefitTermLumpSum = new TextBox();
            this.fldBenefitTerm = new TextBox();
            this.ghBenefits = new GroupHeader();
            this.fldHeading = new TextBox();
            this.gfBenefits = new GroupFooter();
            this.ghHeader = new GroupHeader();
            this.fldSumAssuredHeader = new TextBox();
            this.fldTermHeader = new TextBox();
            this.fldPremiumHeader = new TextBox();
            this.fldDescriptionHeader = new TextBox();
            this.fldProjectedHeader = new TextBox();
            this.fldBenefitTermHeader = new TextBox();
            this.gfHeader = new GroupFooter();
            this.ghHeader1 = new GroupHeader();
            this.fldHeading2 = new TextBox();
            this.gfFooter1 = new GroupFooter();
            ((ISupportInitialize)(this.fldDescribeBenefit)).BeginInit();
            ((ISupportInitialize)(this.fldTermBenefit)).BeginInit();
            ((ISupportInitialize)(this.fldSumAssured)).BeginInit();
            ((ISupportInitialize)(this.fldPremiumBenefit)).BeginInit();
            ((ISupportInitialize)(this.fldBenefitID)).BeginInit();
            ((ISupportInitialize)(this.fldShowPremium)).BeginInit();
            ((ISupportInitialize)(this.fldShowSumAssured)).BeginInit();
            ((ISupportInitialize)(this.fldShowTerm)).BeginInit();
            ((ISupportInitialize)(this.fldDescribeBenefitLumpSum)).BeginInit();
            ((ISupportInitialize)(this.fldTermBenefitLumpsum)).BeginInit();
            ((ISupportInitialize)(this.fldSumAssuredLumpsum)).BeginInit();
            ((ISupportInitialize)(this.fldComboPremium)).BeginInit();
            ((ISupportInitialize)(this.fldDescriptionLumpsumIncl)).BeginInit();
            ((ISupportInitialize)(this.fldTermLumpsumIncl)).BeginInit();
            ((ISupportInitialize)(this.fldSumAssuredLumpsumIncl)).BeginInit();
            ((ISupportInitialize)(this.fldComboPremiumIncl)).BeginInit();
            ((ISupportInitialize)(this.fldProjectedBenefit)).BeginInit();
            ((ISupportInitialize)(this.fldProjectedCombo)).BeginInit();
            ((ISupportInitialize)(this.fldProjectedComboIncl)).BeginInit();
            ((ISupportInitialize)(this.fldBenefitTermLumpsumIncl)).BeginInit();
            ((ISupportInitialize)(this.fldBenefitTermLumpSum)).BeginInit();
            ((ISupportInitialize)(this.fldBenefitTerm)).BeginInit();
            ((ISupportInitialize)(this.fldHeading)).BeginInit();
            ((ISupportInitialize)(this.fldSumAssuredHeader)).BeginInit();
            ((ISupportInitialize)(this.fldTermHeader)).BeginInit();
            ((ISupportInitialize)(this.fldPremiumHeader)).BeginInit();
            ((ISupportInitialize)(this.fldDescriptionHeader)).BeginInit();
            ((ISupportInitialize)(this.fldProjectedHeader)).BeginInit();
            ((ISupportInitialize)(this.fldBenefitTermHeader)).BeginInit();
            ((ISupportInitialize)(this.fldHeading2)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new ARControl[] {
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
            this.ghBenefits.Controls.AddRange(new ARControl[] {
            this.fldHeading});
            this.ghBenefits.GroupKeepTogether = GroupKeepTogether.All;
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
            // gfBenefits
            // 
            this.gfBenefits.CanShrink = true;
            this.gfBenefits.Height = 0F;
            this.gfBenefits.Name = "gfBenefits";
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new ARControl[] {
            this.fldSumAssuredHeader,
            this.fldTermHeader,
            this.fldPremiumHeader,
            this.fldDescriptionHeader,
            this.fldProjectedHeader,
            this.fldBenefitTermHeader});
            this.ghHeader.GroupKeepTogether = GroupKeepTogether.All;
            this.ghHeader.Height = 0.21875F;
            this.ghHeader.Name = "ghHeader";
            this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
            // 
            // fldSumAssuredHeader
            // 
            this.fldSumAssuredHeader.Height = 0.1979167F;
            this.fldSumAssuredHeader.Left = 5.541667F;
            this.fldSumAssuredHeader.Name = "fldSumAssuredHeader";
            this.fldSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.fldSumAssuredHeader.Text = "<?>";
            this.fldSumAssuredHeader.Top = 0F;
            this.fldSumAssuredHeader.Width = 1.03125F;
            // 
            // fldTermHeader
            // 
            this.fldTermHeader.Height = 0.1979167F;
            this.fldTermHeader.Left = 4.857F;
            this.fldTermHeader.Name = "fldTermHeader";
            this.fldTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.fldTermHeader.Text = "<?>";
            this.fldTermHeader.Top = 0F;
            this.fldTermHeader.Width = 0.64F;
            // 
            // fldPremiumHeader
            // 
            this.fldPremiumHeader.Height = 0.1979167F;
            this.fldPremiumHeader.Left = 6.583333F;
            this.fldPremiumHeader.Name = "fldPremiumHeader";
            this.fldPremiumHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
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
            this.fldProjectedHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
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
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new ARControl[] {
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
            this.fldHeading2.Style = "font-family: 'BaseNine'; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.fldHeading2.Text = "<Unknown>";
            this.fldHeading2.Top = 0.01F;
            this.fldHeading2.Width = 7.395833F;
            // 
            // gfFooter1
            // 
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new ActiveReport.FetchEventHandler(this.A2_Benefits_FetchData);
            this.DataInitialize += new System.EventHandler(this.A2_Benefits_DataInitialize);
            ((ISupportInitialize)(this.fldDescribeBenefit)).EndInit();
            ((ISupportInitialize)(this.fldTermBenefit)).EndInit();
            ((ISupportInitialize)(this.fldSumAssured)).EndInit();
            ((ISupportInitialize)(this.fldPremiumBenefit)).EndInit();
            ((ISupportInitialize)(this.fldBenefitID)).EndInit();
            ((ISupportInitialize)(this.fldShowPremium)).EndInit();
            ((ISupportInitialize)(this.fldShowSumAssured)).EndInit();
            ((ISupportInitialize)(this.fldShowTerm)).EndInit();
            ((ISupportInitialize)(this.fldDescribeBenefitLumpSum)).EndInit();
            ((ISupportInitialize)(this.fldTermBenefitLumpsum)).EndInit();
            ((ISupportInitialize)(this.fldSumAssuredLumpsum)).EndInit();
            ((ISupportInitialize)(this.fldComboPremium)).EndInit();
            ((ISupportInitialize)(this.fldDescriptionLumpsumIncl)).EndInit();
            ((ISupportInitialize)(this.fldTermLumpsumIncl)).EndInit();
            ((ISupportInitialize)(this.fldSumAssuredLumpsumIncl)).EndInit();
            ((ISupportInitialize)(this.fldComboPremiumIncl)).EndInit();
            ((ISupportInitialize)(this.fldProjectedBenefit)).EndInit();
            ((ISupportInitialize)(this.fldProjectedCombo)).EndInit();
            ((ISupportInitialize)(this.fldProjectedComboIncl)).EndInit();
            ((ISupportInitialize)(this.fldBenefitTermLumpsumIncl)).EndInit();
            ((ISupportInitialize)(this.fldBenefitTermLumpSum)).EndInit();
            ((ISupportInitialize)(this.fldBenefitTerm)).EndInit();
            ((ISupportInitialize)(this.fldHeading)).EndInit();
            ((ISupportInitialize)(this.fldSumAssuredHeader)).EndInit();
            ((ISupportInitialize)(this.fldTermHeader)).EndInit();
            ((ISupportInitialize)(this.fldPremiumHeader)).EndInit();
            ((ISupportInitialize)(this.fldDescriptionHeader)).EndInit();
            ((ISupportInitialize)(this.fldProjectedHeader)).EndInit();
            ((ISupportInitialize)(this.fldBenefitTermHeader)).EndInit();
            ((ISupportInitialize)(this.fldHeading2)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Adjusts designer controls once for FCPP, called from the constructor. The ghBenefits
        /// band is hidden and ghHeader1 is shown in its place; ghHeader1's heading is bound to the
        /// same Header field, which holds the second life's name for FCPP. fldSumAssured starts
        /// hidden until a FetchData branch sets its visibility.
        /// </summary>
        public override void PopulateData()
        {
            if (m_isFCPP)
            {
                this.ghBenefits.Visible = false;
                // Subtracting the height from itself leaves 0, so the hidden band takes no
                // vertical space.
                this.ghBenefits.Height -= ghBenefits.Height;
                this.ghHeader1.Visible = true;
                this.fldSumAssured.Visible = false;
            }
        }
	}
}
