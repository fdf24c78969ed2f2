using System;
using System.Text;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;


namespace DalroRel.Reports.SubReports.EAC_Section_G
{
    public partial class G10_EffectiveAnnualCost : AbstractReport
    {
        #region Class members

        private Detail detail;
        private GroupHeader ghHeader;
        private GroupFooter gfFooter;
        private Line Line10;
        private Label lblHeader;
        private GroupHeader gh1;
        private GroupFooter gf1;
        private TextBox fldEAC;
        private GroupHeader gh2;
        private GroupFooter gf2;
        private GroupHeader gh3;
        private GroupFooter gf3;
        private GroupHeader gh4;
        private GroupFooter gf4;
        private Picture picture1;
        private Picture picture2;
        private Picture picture3;
        private TextBox fldInvestCharge;
        private TextBox fldAdviceCharge;
        private TextBox fldAdminCharge;
        private TextBox fldOtherCharge;
        private GroupHeader gh5;
        private GroupFooter gf5;
        private GroupHeader gh7;
        private GroupFooter gf7;
        private TextBox fldNotes010;
        private TextBox fldNotesHeader;
        private GroupHeader gh8;
        private TextBox fldNotes;
        private TextBox fldNotes020;
        private GroupFooter gf8;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox fldYear1;
        private TextBox fldYear2;
        private TextBox fldYear3;
        private TextBox fldYear1InvMan3yr;
        private TextBox fldYear1Advice3yr;
        private TextBox fldYear1Admin3yr;
        private TextBox fldYear1Other3yr;
        private TextBox fldYear1EAC3yr;
        private TextBox fldYear2InvMan3yr;
        private TextBox fldYear2Advice3yr;
        private TextBox fldYear2Admin3yr;
        private TextBox fldYear2Other3yr;
        private TextBox fldYear2EAC3yr;
        private TextBox fldYear3InvMan3yr;
        private TextBox fldYear3Advice3yr;
        private TextBox fldYear3Admin3yr;
        private TextBox fldYear3Other3yr;
        private TextBox fldYear3EAC3yr;
        private GroupHeader gh6;
        private GroupFooter gf6;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private TextBox fldYear2_1;
        private TextBox fldYear2_2;
        private TextBox fldYear2_3;
        private TextBox fldYear1InvMan;
        private TextBox fldYear1Advice;
        private TextBox fldYear1Admin;
        private TextBox fldYear1Other;
        private TextBox fldYear1EAC;
        private TextBox fldYear2InvMan;
        private TextBox fldYear2Advice;
        private TextBox fldYear2Admin;
        private TextBox fldYear2Other;
        private TextBox fldYear2EAC;
        private TextBox fldYear3InvMan;
        private TextBox fldYear3Advice;
        private TextBox fldYear3Admin;
        private TextBox fldYear3Other;
        private TextBox fldYear3EAC;
        private TextBox fldYear2_4;
        private TextBox fldYear4InvMan;
        private TextBox fldYear4Advice;
        private TextBox fldYear4Admin;
        private TextBox fldYear4Other;
        private TextBox fldYear4EAC;
        private Line line7;
        private Line line1;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line5;
        private Line line6;
        private Line line8;
        private Line line9;
        private Line line11;
        private Line line18;
        private Line line19;
        private Line line20;
        private Line line12;
        private Line line13;
        private Line line14;
        private Line line15;
        private Line line16;
        private Line line17;
        private Line line21;
        private Line line22;
        private Line line23;
        private Line line24;
        private Line line25;
        private Line line26;
        private Line line27;
        private Line line29;
        private Line line30;
        private Line line31;
        private Line line32;
        private Line line33;
        private GroupHeader gh4_5;
        private TextBox fldReturn;
        private GroupFooter gf4_5;
        private Line line28;
        private TextBox fldNotes012;
        private TextBox fldNotes014;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox fldNotes016;
        private TextBox fldNotes021;
        private TextBox fldNotes022;
        private TextBox fldNotes023;
        private TextBox fldNotes024;
        private TextBox fldNotes025;
        private TextBox fldNotes026;
        private TextBox fldNotes027;
        private TextBox fldNotes023_5;
        private GroupHeader gh9;
        private GroupFooter gf9;
        private GroupHeader gh10;
        private GroupFooter gf10;
        private Picture picture4;
        private TextBox fldAdviceChargeJ1;
        private TextBox fldOtherChargesJ1;
        private Line line36;
        private Line line37;
        private Line line34;
        private Line line38;
        private GroupHeader gh11;
        private TextBox fldYear2EAC2;
        private TextBox fldYear2InvMan2;
        private TextBox fldYear2Advice2;
        private TextBox fldYear2Other2;
        private TextBox fldYear3_2;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private TextBox fldYear3_1;
        private TextBox fldYear1InvMan2;
        private TextBox fldYear1Advice2;
        private TextBox fldYear1Admin2;
        private TextBox fldYear1Other2;
        private TextBox fldYear1EAC2;
        private Line line39;
        private Line line40;
        private Line line41;
        private Line line42;
        private Line line43;
        private Line line44;
        private Line line45;
        private Line line46;
        private Line line47;
        private Line line48;
        private Line line49;
        private GroupFooter gf11;
        private TextBox fldYear2Admin2;
        private GroupHeader gh12;
        private GroupFooter gf12;
        private Label label19;
        private Label label21;
        private Label label23;
        private Label label24;
        private TextBox fldYear3_1_J1;
        private TextBox fldYear3_2_J1;
        private TextBox fldYear3_3_J1;
        private TextBox fldYear1Advice3yrJ1;
        private TextBox fldYear1Other3yrJ1;
        private TextBox fldYear1EAC3yrJ1;
        private TextBox fldYear2Advice3yrJ1;
        private TextBox fldYear2Other3yrJ1;
        private TextBox fldYear2EAC3yrJ1;
        private TextBox fldYear3Advice3yrJ1;
        private TextBox fldYear3Other3yrJ1;
        private TextBox fldYear3EAC3yrJ1;
        private Line line50;
        private Line line51;
        private Line line52;
        private Line line53;
        private Line line55;
        private Line line57;
        private Line line58;
        private Line line59;
        private Line line60;
        private Line line61;
        private GroupHeader gh13;
        private Label label25;
        private Label label27;
        private TextBox fldYear4_1_J1;
        private TextBox fldYear4_2_J1;
        private TextBox fldYear4_3_J1;
        private TextBox fldYear1Advice4yrJ1;
        private TextBox fldYear2Advice4yrJ1;
        private TextBox fldYear3Advice4yrJ1;
        private TextBox fldYear4_4_J1;
        private TextBox fldYear4Advice4yrJ1;
        private Line line68;
        private Line line69;
        private Line line70;
        private Line line71;
        private Line line72;
        private Line line73;
        private Label label20;
        private Label label22;
        private TextBox fldYear1Other4yrJ1;
        private TextBox fldYear2Other4yrJ1;
        private TextBox fldYear3Other4yrJ1;
        private TextBox fldYear4Other4yrJ1;
        private TextBox fldYear4EAC4yrJ1;
        private TextBox fldYear3EAC4yrJ1;
        private TextBox fldYear2EAC4yrJ1;
        private TextBox fldYear1EAC4yrJ1;
        private Line line54;
        private Line line56;
        private Line line62;
        private Line line63;
        private Line line64;
        private Line line65;
        private GroupFooter gf13;
        private GroupHeader gh14;
        private GroupFooter gf14;
        private TextBox fldNotesJ1_1;
        private TextBox fldNotesJ1_3;
        private TextBox fldNotesJ1_4_4;
        private TextBox fldNotesJ1_5;
        private TextBox fldNotesJ1_4_1;
        private TextBox fldNotesJ1_4_2;
        private TextBox fldNotesJ1_4_3;
        private Line line35;
        private GroupHeader ghEAC;
        private GroupFooter gfEAC;
        private Label label26;
        private GroupHeader gh15;
        private GroupFooter gf15;
        private Label label29;
        private TextBox fldYear1Charges;
        private Line line67;
        private Line line74;
        private Line line75;
        private Line line80;
        private Line line82;
        private Label label34;
        private Label label7;
        private Line line66;

        #endregion

        #region Constructors

        /// <summary>
        /// CurrentQuote must be set and InitializeComponent run before PopulateData, which reads
        /// the quote and writes to the controls.
        /// </summary>
        public G10_EffectiveAnnualCost(Quote quote)
        {
            this.CurrentQuote = quote;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.PopulateData();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the heading, charge texts, table groups and the three notes sections from the
        /// quote. Each branch only sets values, so a group or box not touched for a case keeps its
        /// existing state.
        /// </summary>
        public override void PopulateData()
        {
            this.lblHeader.Text = ReportsRes.G10_Header;

            // A review quote takes the review heading even in group GJ1, because the J1 branch
            // excludes reviews.
            if((CurrentQuote.PackageGroupCode == "GJ1")
                &&(!CurrentQuote.IsUroReview))
            {
                this.fldEAC.Text = ReportsRes.G10_EAC_J1;
            }
            else if(CurrentQuote.IsUroReview)
            {
                this.fldEAC.Text = ReportsRes.G10_EAC_URO_Review;
            }
            else
            {
                this.fldEAC.Text = ReportsRes.G10_EAC;
            }

            //based on the fund type
            if((CurrentQuote.ProductRuleValues.IsNonVestingFund)
                    && (CurrentQuote.PackageGroupCode != "GURO")
                    && (CurrentQuote.PackageGroupCode != "GJ1"))
            {
                this.gh3.Visible = true;
            }
            else if((!CurrentQuote.ProductRuleValues.IsNonVestingFund)
                    && (CurrentQuote.PackageGroupCode != "GURO")
                    && (CurrentQuote.PackageGroupCode != "GJ1"))
            {
                this.gh1.Visible = true;
            }
            else if(CurrentQuote.PackageGroupCode == "GURO")
            {
                this.gh2.Visible = true;
            }
            else if(CurrentQuote.PackageGroupCode == "GJ1")
            {
                this.gh4.Visible = false;
                this.gh9.Visible = true;
                this.gh10.Visible = true;
                this.fldAdviceChargeJ1.Visible = true;
                this.fldOtherChargesJ1.Visible = true;

            }

            //pupulate the charges header
            //if the premium is discounted or is a market value plan then male this text
            if (((CurrentQuote.PremiumDiscount == 0)
                    && (CurrentQuote.PackageClass.Code != "P"))
                    || (CurrentQuote.PackageGroupCode == "GURO"))
            {
                this.fldAdminCharge.Text = ReportsRes.G10_AdminCharge1;
            }
            else if (CurrentQuote.PackageClass.Code == "P")
            {
                this.fldAdminCharge.Text = ReportsRes.G10_AdminCharge2;
            }
            else if ((CurrentQuote.PremiumDiscount != 0)
                    && (CurrentQuote.PackageGroupCode != "GURO"))
            {
                //Premium Discount
                this.fldAdminCharge.Text = ReportsRes.G10_AdminCharge3;
                //change the size of the border
                this.line28.Y1 = 1.05F;
                this.line28.Y2 = 1.05F;
                this.line29.Y2 = 1.05F;
                this.line30.Y2 = 1.05F;
                this.line31.Y2 = 1.05F;
                this.line32.Y2 = 1.05F;
                this.line33.Y2 = 1.05F;
            }

            //based on the fund type
            if ((CurrentQuote.ProductRuleValues.IsNonVestingFund == false)
                && (CurrentQuote.PackageGroupCode != "GURO"))
            {
                //vesting fund
                this.fldOtherCharge.Text = ReportsRes.G10_OtherCharge1;
            }
            else if ((CurrentQuote.ProductRuleValues.IsNonVestingFund == true)
                     && (CurrentQuote.PackageGroupCode != "GURO"))
            {
                //non vesting fund
                this.fldOtherCharge.Text = ReportsRes.G10_OtherCharge2;
            }
            else if (CurrentQuote.PackageGroupCode == "GURO")
            {
                //gurranteed underwritten plan
                this.fldOtherCharge.Text = ReportsRes.G10_OtherCharge3;
            }

            //Set the terminology based on Package Class
            if (CurrentQuote.PackageClass.Code == "P")
            {
                fldReturn.Text = string.Format(ReportsRes.G10_Reduction, "plan");
            }
            else
            {
                fldReturn.Text = string.Format(ReportsRes.G10_Reduction, "policy");
            }

            //reset the values for the guaranteed underwritten plan
            if ((CurrentQuote.ProductRuleValues.EACDurations == 2)
                && (!CurrentQuote.IsUroReview))
            {
                if (CurrentQuote.PackageGroupCode != "GJ1")
                {
                    this.PopulateCharges2();
                }
                else
                {
                    this.ghEAC.Visible = false;
                    this.gh11.Visible = false;
                }
            }
            else if ((CurrentQuote.ProductRuleValues.EACDurations == 3)
                     && (!CurrentQuote.IsUroReview))
            {
                if (CurrentQuote.PackageGroupCode != "GJ1")
                {
                    this.PopulateCharges3();
                }
                else
                {
                    this.PopulateCharges3_J1();
                }
            }
            else if ((CurrentQuote.ProductRuleValues.EACDurations == 4)
                     && (!CurrentQuote.IsUroReview))
            {
                if (CurrentQuote.PackageGroupCode != "GJ1")
                {
                    this.PopulateCharges4();
                }
                else
                {
                    this.PopulateCharges4_J1();
                }
            }

            //EAC in months
            //make the EAC in months visible for combined payment
            if (CurrentQuote.FrequencyCode.Code != "9")
            {
                this.gh15.Visible = true;
            }

            string term = "until the end of your policy term";
            string wordingTerm = "policy";
            string wordingTerm2 = "policy";
            string wordingTerm3 = string.Empty;
            string wordingminTerm = "policy term";
            string wordingMinTerm2 = "policy term";
            string wordingmaxTerm = "over the";
            string wordingmaxTerm2 = " policy term";

            //for non-underwritten plans addition wording
            if (CurrentQuote.PackageGroupCode != "GURO")
            {
                wordingTerm3 = "until the end of the ";
            }

            //adjust based on term and package
            if (CurrentQuote.PackageGroupCode == "GURO")
            {
                term = "for 10 years";
                wordingminTerm = "for 10 years";
                wordingMinTerm2 = "for 10 years";
                wordingmaxTerm = "after 10 years";
                wordingmaxTerm2 = string.Empty;
            }
            else if (CurrentQuote.PackageClass.Code == "P")
            {
                term = "until the end of your term";
                wordingTerm = "plan";
                wordingTerm2 = "plan";
                wordingminTerm = "term";
                wordingMinTerm2 = "term";
                wordingmaxTerm2 = " term";
            }

            decimal maxEAC;
            maxEAC = 0.0m;

            decimal minEAC;
            minEAC = 0.0m;

            decimal eac;
            eac = 0.0m;

            // All three values stay 0.0 unless the cost list exists, has exactly one entry per EAC
            // duration, and there is at least one duration. The count check keeps the index below
            // in range, and the > 0 check stops an index of -1. With no data the notes print
            // "0.0".
            if ((CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts != null)
                && (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts.Count ==
                    CurrentQuote.ProductRuleValues.EACDurations)
                && (CurrentQuote.ProductRuleValues.EACDurations > 0))
            {
                // Uses the last entry, the longest duration: once Count equals EACDurations, index
                // EACDurations - 1 is the final item. Worked example: a Total of 2.3 gives maxEAC
                // 3.7 (6 - 2.3) and minEAC 7.7 (10 - 2.3). fldNotes014 prints "3.7" and
                // fldNotes012 prints "7.7", each beside eac printed as "2.3".
                maxEAC = 6m - CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[CurrentQuote.ProductRuleValues.EACDurations - 1].Total;
                minEAC = 10m - CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[CurrentQuote.ProductRuleValues.EACDurations - 1].Total;
                eac = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[CurrentQuote.ProductRuleValues.EACDurations - 1].Total;
            }

            //Populate the 3 different notes sections
            if (!CurrentQuote.IsUroReview)
            {
                // Under review the header keeps whatever text it already had.
                this.fldNotesHeader.Text = ReportsRes.G10_HowItWorks;
            }

            StringBuilder sb = new StringBuilder();

            //Variable Wording for PE discounts etc.
            //replace the terms with terms based on the parameters
            if (CurrentQuote.PackageGroupCode != "GURO")
            {
                sb.Append(string.Format(ReportsRes.G10_EarlyTermination_10_1,
                            term,
                            wordingTerm)
                            + Environment.NewLine + Environment.NewLine);
            }
            else if ((CurrentQuote.PackageGroupCode != "GJ1")
                     && (!CurrentQuote.IsUroReview))
            {
                sb.Append(string.Format(ReportsRes.G10_EarlyTermination_10_2,
                                term,
                                wordingTerm)
                                + Environment.NewLine + Environment.NewLine);
            }

            // Only non-GJ1 quotes outside review get the term-value paragraph appended after the
            // early-termination text, plus the three formatted paragraphs. Every other case shows
            // just the early-termination text, which is empty for a GURO review, and hides the
            // remaining note boxes.
            if ((CurrentQuote.PackageGroupCode != "GJ1")
            && (!CurrentQuote.IsUroReview))
            {
                //Wording to replace existing paragraphs regardless
                sb.Append(string.Format(ReportsRes.G10_TermValues_05,
                          wordingTerm,
                          wordingTerm3,
                          wordingminTerm,
                          wordingMinTerm2));

                // sb must hold both paragraphs before this ToString, since later appends would not
                // reach the box.
                this.fldNotes010.Text = sb.ToString();

                //if the second paragraph is required - not on combined premiums
                this.fldNotes012.Text = string.Format(ReportsRes.G10_TermValues_10,
                                        minEAC.ToString("#0.0").Trim(),
                                        eac.ToString("#0.0").Trim(),
                                        wordingmaxTerm,
                                        wordingmaxTerm2);

                //if the third paragraph is required - not on combined premiums
                this.fldNotes014.Text = string.Format(ReportsRes.G10_TermValues_20,
                                         maxEAC.ToString("#0.0").Trim(),
                                         eac.ToString("#0.0").Trim(),
                                         wordingmaxTerm,
                                         wordingmaxTerm2);
                //if the 4th paragraph is required - not on combined premiums
                this.fldNotes016.Text = Environment.NewLine + string.Format(ReportsRes.G10_GrowthRate,
                                         wordingTerm2) +
                                         Environment.NewLine;
            }
            else
            {
                this.fldNotes010.Text = sb.ToString();
                this.textBox3.Visible = false;
                this.textBox4.Visible = false;
                this.fldNotes012.Visible = false;
                this.fldNotes014.Visible = false;
                this.fldNotes016.Visible = false;
            }


            if (!CurrentQuote.IsUroReview)
            {
                this.fldNotes.Text = ReportsRes.G10_Notes;
            }
            else
            {
                this.fldNotes.Text = ReportsRes.G10_Note20;
                // Only an exact "font-weight: bold" in the style string is switched; written any
                // other way, the note stays bold.
                this.fldNotes.Style = this.fldNotes.Style.Replace("font-weight: bold", "font-weight: normal");
            }

            // Note14 and the payment-frequency lines go only to non-GJ1 quotes, and the frequency
            // lines are skipped for code "9". GJ1 instead gets its own notes with the IRR and the
            // early termination charge.
            sb = new StringBuilder();
            if (CurrentQuote.PackageGroupCode != "GJ1")
            {
                sb.Append(ReportsRes.G10_Note14 + Environment.NewLine + Environment.NewLine);
            }

            if ((CurrentQuote.FrequencyCode.Code != "9")
                && (CurrentQuote.PackageGroupCode != "GJ1"))
            {
                sb.Append(ReportsRes.G10_Note14_02_1 + Environment.NewLine);
                sb.Append(ReportsRes.G10_Note14_02_2 + Environment.NewLine + Environment.NewLine);

                sb.Append(ReportsRes.G10_Note14_03_1_1 + Environment.NewLine);
                sb.Append(ReportsRes.G10_Note14_03_1_2 + Environment.NewLine);
                sb.Append(ReportsRes.G10_Note14_03_1_3 + Environment.NewLine);
                sb.Append(ReportsRes.G10_Note14_03_1_4 + Environment.NewLine);
                sb.Append(ReportsRes.G10_Note14_03_1_5 + Environment.NewLine + Environment.NewLine);
            }

            if (CurrentQuote.PackageGroupCode == "GJ1")
            {
                sb.Append(ReportsRes.G10_Note14_06 + Environment.NewLine + Environment.NewLine);
                // IRR_Pct is formatted with its default format and the current culture.
                sb.Append(string.Format(ReportsRes.G10_Note14_08, CurrentQuote.ProductRuleValues.IRR_Pct) + Environment.NewLine + Environment.NewLine);

                // These two texts go through string.Format with no arguments, so any literal brace
                // in them has to be doubled.
                sb.Append(string.Format(ReportsRes.G10_Note14_09_0 + Environment.NewLine + Environment.NewLine));
                sb.Append(string.Format(ReportsRes.G10_Note14_09_1 + Environment.NewLine + Environment.NewLine));
                // The spaces in "# ### ##0.00" are literal, so a smaller amount leaves leading
                // spaces where the upper digit places are empty, and Trim removes them. Example:
                // 1234.5 prints as "1 234.50".
                sb.Append(string.Format(ReportsRes.G10_Note14_09_2, CurrentQuote.ProductRuleValues.EarlyTerminationCharge.ToString("# ### ##0.00").Trim()) + Environment.NewLine);

            }

            if ((CurrentQuote.PackageGroupCode == "GURO")
                 && (!CurrentQuote.IsUroReview))
            {
                sb.Append(ReportsRes.G10_Note14_1 + Environment.NewLine + Environment.NewLine);
            }

            // GJ1 notes go to the gh14 boxes and gh8 is hidden; other non-review quotes use the
            // gh8 boxes and hide gh14. A non-GJ1 review quote fills neither, so the text built in
            // sb is not shown.
            if (CurrentQuote.PackageGroupCode == "GJ1")
            {
                this.gh8.Visible = false;
                this.fldNotesJ1_1.Text = Environment.NewLine + ReportsRes.G10_Notes;
                this.fldNotesJ1_3.Text = sb.ToString();
                this.fldNotesJ1_4_1.Text = Environment.NewLine + ReportsRes.G10_Note14_4_1;
                this.fldNotesJ1_4_2.Text = Environment.NewLine + ReportsRes.G10_Note14_4_2;
                this.fldNotesJ1_4_3.Text = Environment.NewLine + ReportsRes.G10_Note14_4_3;
                this.fldNotesJ1_4_4.Text = ReportsRes.G10_Note14_4_4;
                this.fldNotesJ1_5.Text = Environment.NewLine + ReportsRes.G10_Note19;
            }
            else if (!CurrentQuote.IsUroReview)
            {
                this.gh14.Visible = false;
                this.fldNotes020.Text = sb.ToString() + Environment.NewLine;
                this.fldNotes021.Text = ReportsRes.G10_Note14_3_0 + Environment.NewLine;
                this.fldNotes022.Text = ReportsRes.G10_Note14_3_1 + Environment.NewLine;
                this.fldNotes023.Text = ReportsRes.G10_Note14_3_2;
                this.fldNotes023_5.Text = ReportsRes.G10_Note14_3_2_1;
                this.fldNotes024.Text = ReportsRes.G10_Note14_3_3;
                this.fldNotes025.Text = ReportsRes.G10_Note14_3_4;
                this.fldNotes026.Text = ReportsRes.G10_Note14_3_5;
            }

            // Several notes can combine; for example, a class P quote of package WMM gets both
            // Note17 and Note18. If no condition holds, fldNotes027 is set to an empty string.
            // Only Note16 depends on review status.
            sb = new StringBuilder();

            if ((CurrentQuote.PackageGroupCode != "GURO")
                && (CurrentQuote.PackageClass.Code != "P")
                && (CurrentQuote.PackageCode.Code != "WMM")
                && (CurrentQuote.PackageCode.Code != "WMS")
                && (CurrentQuote.PackageGroupCode != "GJ1"))
            {
                sb.Append(ReportsRes.G10_Note15 + Environment.NewLine);
            }

            if ((CurrentQuote.PackageGroupCode == "GURO")
                && (!CurrentQuote.IsUroReview))
            {
                sb.Append(ReportsRes.G10_Note16 + Environment.NewLine);
            }

            if (CurrentQuote.PackageClass.Code == "P")
            {
                sb.Append(ReportsRes.G10_Note17 + Environment.NewLine);
            }
            if (CurrentQuote.PackageCode.Code == "WMM"
                        || CurrentQuote.PackageCode.Code == "WMS")
            {
                sb.Append(ReportsRes.G10_Note18 + Environment.NewLine);
            }

            this.fldNotes027.Text = sb.ToString();
        }

        #endregion
    }
}
