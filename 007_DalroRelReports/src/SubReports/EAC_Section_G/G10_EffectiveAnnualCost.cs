/*
 * Fills an effective-annual-cost report section for one quote by choosing ReportsRes texts,
 * showing or hiding layout groups and building notes paragraphs from quote fields. The constructor
 * stores the quote, builds the designer controls and then calls PopulateData, which writes to
 * those controls. Most branches turn on PackageGroupCode ("GJ1" or "GURO"), IsUroReview,
 * PackageClass.Code "P", the non-vesting fund flag, EACDurations and frequency code "9". The cost
 * figures come from the Total of the last EffectiveAnnualCosts entry, with its difference from 6
 * and from 10 shown in the notes.
 */
using System;
using System.Text;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;


namespace DalroRel.Reports.SubReports.EAC_Section_G
{
    public partial class G10_EffectiveAnnualCost : AbstractReport
    {
        #region Constructors

        public G10_EffectiveAnnualCost(Quote quote)
        {
            // The quote is stored before anything else, so PopulateData can read CurrentQuote.
            this.CurrentQuote = quote;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // PopulateData reads CurrentQuote and writes to controls created by
            // InitializeComponent, so it must run after both steps.
            this.PopulateData();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// CurrentQuote and its ProductRuleValues, PackageClass, PackageCode and FrequencyCode are
        /// dereferenced without null checks, so any of them being null throws a
        /// NullReferenceException. Most branches only set Visible to true or false, so any control
        /// a branch does not touch keeps its designer state.
        /// </summary>
        public override void PopulateData()
        {
            this.lblHeader.Text = ReportsRes.G10_Header;

            // A review quote always gets the review text, whatever its group, because the GJ1
            // branch excludes reviews and the next branch takes every remaining review.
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
                // Exactly one of these four branches runs, because together their conditions cover
                // every combination of group and fund flag. Example: a vesting fund in group
                // "GURO" fails the first two and shows gh2.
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
                // For GJ1, gh4 is hidden and the J1-specific groups and charge fields are shown
                // instead.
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
                // GURO always gets the first text, even with class "P" or a discount. Outside
                // GURO, class "P" gets the second text regardless of discount. Any remaining quote
                // has a non-zero discount and gets the third. Example: discount 0 and class "S"
                // gives the first text.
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
                // The word fills the placeholder in G10_Reduction: "plan" for class "P", otherwise
                // "policy".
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
                // Review quotes, and duration counts other than 2, 3 or 4, run none of these
                // charge-filling calls.
                if (CurrentQuote.PackageGroupCode != "GJ1")
                {
                    this.PopulateCharges2();
                }
                else
                {
                    // GJ1 quotes with two durations fill no charges and hide the EAC group and
                    // gh11.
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
                    // GJ1 quotes with three or four durations use the J1 variants of the charge
                    // methods.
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
                // Frequency code "9" leaves gh15 in its designer state.
                this.gh15.Visible = true;
            }

            // These defaults suit a non-GURO quote that is not class "P". GURO is checked before
            // class "P", so a GURO quote of class "P" gets the 10-year wording while wordingTerm
            // and wordingTerm2 stay "policy".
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
                // wordingTerm3 stays empty for GURO, so that placeholder in G10_TermValues_05
                // prints nothing.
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

            // All three values stay 0 when the cost list is null, its count differs from
            // EACDurations, or EACDurations is not positive. In that case the notes print "0.0".
            decimal maxEAC;
            maxEAC = 0.0m;

            decimal minEAC;
            minEAC = 0.0m;

            decimal eac;
            eac = 0.0m;

            if ((CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts != null)
                && (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts.Count ==
                    CurrentQuote.ProductRuleValues.EACDurations)
                && (CurrentQuote.ProductRuleValues.EACDurations > 0))
            {
                // The count check above makes EACDurations - 1 the last index. Example: three
                // entries whose last Total is 2.4 give eac 2.4, maxEAC 3.6 and minEAC 7.6, which
                // print as "2.4", "3.6" and "7.6" with the "#0.0" format.
                maxEAC = 6m - CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[CurrentQuote.ProductRuleValues.EACDurations - 1].Total;
                minEAC = 10m - CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[CurrentQuote.ProductRuleValues.EACDurations - 1].Total;
                eac = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[CurrentQuote.ProductRuleValues.EACDurations - 1].Total;
            }

            //Populate the 3 different notes sections
            if (!CurrentQuote.IsUroReview)
            {
                // Review quotes keep the designer text in fldNotesHeader.
                this.fldNotesHeader.Text = ReportsRes.G10_HowItWorks;
            }

            StringBuilder sb = new StringBuilder();

            //Variable Wording for PE discounts etc.
            //replace the terms with terms based on the parameters
            if (CurrentQuote.PackageGroupCode != "GURO")
            {
                // Every non-GURO group, GJ1 included, gets the first early-termination wording.
                // Reaching the else branch means the group is GURO, so only a non-review GURO
                // quote gets the second wording. A GURO review adds nothing here.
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

            // Only non-GJ1, non-review quotes get the term-value paragraphs. Otherwise fldNotes010
            // holds just the early-termination paragraph, or an empty string for a GURO review.
            if ((CurrentQuote.PackageGroupCode != "GJ1")
            && (!CurrentQuote.IsUroReview))
            {
                //Wording to replace existing paragraphs regardless
                sb.Append(string.Format(ReportsRes.G10_TermValues_05,
                          wordingTerm,
                          wordingTerm3,
                          wordingminTerm,
                          wordingMinTerm2));

                // fldNotes010 shows the early-termination paragraph followed by the term-values
                // paragraph.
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
                // The two text boxes are hidden along with the three note fields they accompany.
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
                // The review note is shown in normal weight by editing the style string. If the
                // style does not contain exactly "font-weight: bold", Replace leaves it unchanged.
                this.fldNotes.Style = this.fldNotes.Style.Replace("font-weight: bold", "font-weight: normal");
            }

            // A fresh builder collects the second notes block. Its paragraphs are appended in a
            // fixed order: Note14, the payment-frequency lines, the GJ1 block, then the GURO note.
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
                sb.Append(string.Format(ReportsRes.G10_Note14_08, CurrentQuote.ProductRuleValues.IRR_Pct) + Environment.NewLine + Environment.NewLine);

                sb.Append(string.Format(ReportsRes.G10_Note14_09_0 + Environment.NewLine + Environment.NewLine));
                sb.Append(string.Format(ReportsRes.G10_Note14_09_1 + Environment.NewLine + Environment.NewLine));
                // For small amounts, the custom format leaves leading spaces where its "#" places
                // are unused, and Trim removes them. Example: 1234.5 formats to "1 234.50" after
                // trimming.
                sb.Append(string.Format(ReportsRes.G10_Note14_09_2, CurrentQuote.ProductRuleValues.EarlyTerminationCharge.ToString("# ### ##0.00").Trim()) + Environment.NewLine);

            }

            if ((CurrentQuote.PackageGroupCode == "GURO")
                 && (!CurrentQuote.IsUroReview))
            {
                sb.Append(ReportsRes.G10_Note14_1 + Environment.NewLine + Environment.NewLine);
            }

            if (CurrentQuote.PackageGroupCode == "GJ1")
            {
                // GJ1 quotes, reviews included, use the J1 note fields and hide gh8. Non-GJ1
                // non-review quotes use fields 020 to 026 and hide gh14. A non-GJ1 review fills
                // neither set.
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
                // This second block is not empty here, because Note14 is always appended for
                // non-GJ1 quotes.
                this.fldNotes020.Text = sb.ToString() + Environment.NewLine;
                this.fldNotes021.Text = ReportsRes.G10_Note14_3_0 + Environment.NewLine;
                this.fldNotes022.Text = ReportsRes.G10_Note14_3_1 + Environment.NewLine;
                this.fldNotes023.Text = ReportsRes.G10_Note14_3_2;
                this.fldNotes023_5.Text = ReportsRes.G10_Note14_3_2_1;
                this.fldNotes024.Text = ReportsRes.G10_Note14_3_3;
                this.fldNotes025.Text = ReportsRes.G10_Note14_3_4;
                this.fldNotes026.Text = ReportsRes.G10_Note14_3_5;
            }

            // A third builder collects the closing notes for fldNotes027. Several notes can
            // combine: for example, a non-review GURO quote of class "P" gets both Note16 and
            // Note17.
            sb = new StringBuilder();

            if ((CurrentQuote.PackageGroupCode != "GURO")
                && (CurrentQuote.PackageClass.Code != "P")
                && (CurrentQuote.PackageCode.Code != "WMM")
                && (CurrentQuote.PackageCode.Code != "WMS")
                && (CurrentQuote.PackageGroupCode != "GJ1"))
            {
                // Note15 appears only when none of the other closing notes' conditions exclude it:
                // not GURO, not class "P", not a WMM or WMS package and not GJ1.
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
                // Packages WMM and WMS get Note18 whatever their class or group, so it can follow
                // Note17.
                sb.Append(ReportsRes.G10_Note18 + Environment.NewLine);
            }

            // This text is empty when no closing note applies, for example a GURO review quote
            // that is not class "P" and not WMM or WMS.
            this.fldNotes027.Text = sb.ToString();
        }

        #endregion
    }
}
