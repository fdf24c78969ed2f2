/*
 * Fills the effective annual cost tables of the G10 report from the current quote. Each
 * PopulateCharges method first makes the shared ghEAC header and one layout-specific group header
 * visible. It then labels the columns from ProductRuleValues.DurationYears and walks
 * PolicyImage.EffectiveAnnualCosts in order, copying each row into the text boxes of the matching
 * column. The variants differ in column count (two, three or four) and in which charges they show;
 * the J1 variants fill only Advice, Other and Total. Every method reads CurrentQuote, so the quote
 * and its ProductRuleValues chain must be populated before any of them runs.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Drawing.Drawing2D;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
	public partial class G10_EffectiveAnnualCost : AbstractReport
    {
        /// <summary>
        /// Two-column layout. Only the first two EffectiveAnnualCosts rows are shown, and any
        /// further rows are counted but ignored. If the collection has a single row, the second
        /// column's fields keep whatever text they already held.
        /// </summary>
        private void PopulateCharges2()
        {
            // ghEAC is turned on by every variant. The second header (gh11, gh5, gh12, gh6 or gh13
            // in the other methods) picks the layout, so only the fields under that header are
            // filled here.
            this.ghEAC.Visible = true;
            this.gh11.Visible = true;
            // The first column is always labelled from DurationYears[0] with the G10_Year format.
            // Here the second column takes DurationYears[1] directly as the final year instead of
            // indexing through EACDurations as the three- and four-column layouts do, so
            // DurationYears needs at least two entries.
            this.fldYear3_1.Text = string.Format(ReportsRes.G10_Year,CurrentQuote.ProductRuleValues.DurationYears[0]);
            this.fldYear3_2.Text = string.Format(ReportsRes.G10_FinalYear, CurrentQuote.ProductRuleValues.DurationYears[1]);

            // intYear is the zero-based position of the current row in the collection. It is
            // incremented after every row, including rows no branch handles, so row N always maps
            // to column N+1.
            int intYear = 0;
            foreach (EffectiveAnnualCosts EACharges in CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts)
            {

                // Each value is formatted with "#0.0": one decimal place with at least one integer
                // digit. For example 0.456 becomes "0.5" and 12 becomes "12.0". Trim strips
                // surrounding whitespace before the text is placed into the A15_1_Percentage
                // resource format.
                if (intYear == 0)
                {
                    this.fldYear1InvMan2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear1Advice2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear1Admin2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear1Other2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear1EAC2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Total.ToString("#0.0").Trim());
                    // Year1Reduction is read only from the first row and goes into
                    // fldYear1Charges. The same field is written by PopulateCharges3 and
                    // PopulateCharges4, so whichever of those runs last sets its text.
                    this.fldYear1Charges.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Year1Reduction.ToString("#0.0").Trim());
                }
                else if (intYear == 1)
                {
                    this.fldYear2InvMan2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear2Advice2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear2Admin2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear2Other2.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear2EAC2.Text =  string.Format(ReportsRes.A15_1_Percentage,EACharges.Total.ToString("#0.0").Trim());
                }
                // The counter must advance even when no branch matched; otherwise later rows would
                // be written into earlier columns.
                intYear = intYear + 1;
            }
        }
        /// <summary>
        /// Three-column layout under gh5. Rows 0, 1 and 2 fill the first, second and third columns,
        /// and any later rows are skipped. Independent if statements are used instead of else-if,
        /// but since intYear holds one value per pass, at most one block runs per row.
        /// </summary>
        private void PopulateCharges3()
        {
            this.ghEAC.Visible = true;
            this.gh5.Visible = true;
            this.fldYear1.Text = string.Format(ReportsRes.G10_Year,CurrentQuote.ProductRuleValues.DurationYears[0]);
            this.fldYear2.Text = string.Format(ReportsRes.G10_Years,CurrentQuote.ProductRuleValues.DurationYears[1]);
            // The last column header uses the element at EACDurations - 1. For example, with
            // EACDurations = 3 it reads DurationYears[2]. EACDurations must therefore be between 1
            // and the length of DurationYears, or the indexer throws.
            this.fldYear3.Text = string.Format(ReportsRes.G10_FinalYear,CurrentQuote.ProductRuleValues.DurationYears[CurrentQuote.ProductRuleValues.EACDurations - 1]);
            // Only the label indexes through EACDurations. The data columns are still taken by row
            // position, so the third column shows row 2 whatever EACDurations is.
            int intYear = 0;
            foreach (EffectiveAnnualCosts EACharges in CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts)
            {
                if (intYear == 0)
                {
                    this.fldYear1InvMan3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear1Advice3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear1Admin3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear1Other3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear1EAC3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Total.ToString("#0.0").Trim());
                    // This is the shared year-one reduction field, written here from the first row
                    // exactly as in PopulateCharges2.
                    this.fldYear1Charges.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Year1Reduction.ToString("#0.0").Trim());
                }
                // Year-two column. If the collection has fewer than two rows, this block and the
                // year-three block never run, and their fields are left unchanged.
                if (intYear == 1)
                {
                    this.fldYear2InvMan3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear2Advice3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear2Admin3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear2Other3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear2EAC3yr.Text = string.Format(ReportsRes.A15_1_Percentage,  EACharges.Total.ToString("#0.0").Trim());
                }

                if (intYear == 2)
                {
                    this.fldYear3InvMan3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear3Advice3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear3Admin3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear3Other3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear3EAC3yr.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Total.ToString("#0.0").Trim());
                }

                intYear = intYear + 1;
            }
        }

        /// <summary>
        /// Three-column layout under gh12. Its headers use the same formats and indexes as
        /// PopulateCharges3 but write to separate J1 label fields. Only Advice, Other and Total are
        /// filled for each column, and no Year1Reduction value is shown.
        /// </summary>
        private void PopulateCharges3_J1()
        {
            this.ghEAC.Visible = true;
            this.gh12.Visible = true;
            this.fldYear3_1_J1.Text = string.Format(ReportsRes.G10_Year,CurrentQuote.ProductRuleValues.DurationYears[0]);
            this.fldYear3_2_J1.Text = string.Format(ReportsRes.G10_Years,CurrentQuote.ProductRuleValues.DurationYears[1]);
            // As in PopulateCharges3, the final-year label depends on EACDurations being at least
            // 1 and within the bounds of DurationYears.
            this.fldYear3_3_J1.Text = string.Format(ReportsRes.G10_FinalYear,CurrentQuote.ProductRuleValues.DurationYears[CurrentQuote.ProductRuleValues.EACDurations - 1]);
            int intYear = 0;
            foreach (EffectiveAnnualCosts EACharges in CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts)
            {
                if (intYear == 0)
                {
                    // Investment management and administration are not copied in this layout. The
                    // J1 total is still the row's Total value, so it may differ from the sum of
                    // the two charges shown.
                    this.fldYear1Advice3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear1Other3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear1EAC3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Total.ToString("#0.0").Trim());
                }
                if (intYear == 1)
                {
                    this.fldYear2Advice3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear2Other3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear2EAC3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Total.ToString("#0.0").Trim());
                }

                if (intYear == 2)
                {
                    this.fldYear3Advice3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear3Other3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear3EAC3yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage,EACharges.Total.ToString("#0.0").Trim());
                }

                intYear = intYear + 1;
            }


        }       

        /// <summary>
        /// Four-column layout under gh6. Rows 0 to 3 fill four columns with all five charge
        /// categories, and row 0 also supplies the year-one reduction. Any rows past the fourth are
        /// counted but not shown.
        /// </summary>
        private void PopulateCharges4()
        {
            this.ghEAC.Visible = true;
            this.gh6.Visible = true;
            this.fldYear2_1.Text = string.Format(ReportsRes.G10_Year,CurrentQuote.ProductRuleValues.DurationYears[0]);
            this.fldYear2_2.Text = string.Format(ReportsRes.G10_Years,CurrentQuote.ProductRuleValues.DurationYears[1]);
            // The two middle columns use G10_Years with DurationYears[1] and [2], so DurationYears
            // needs at least three entries. The fourth label again comes from the EACDurations - 1
            // element.
            this.fldYear2_3.Text = string.Format(ReportsRes.G10_Years,CurrentQuote.ProductRuleValues.DurationYears[2]);
            this.fldYear2_4.Text = string.Format(ReportsRes.G10_FinalYear,CurrentQuote.ProductRuleValues.DurationYears[CurrentQuote.ProductRuleValues.EACDurations - 1]);
            int intYear = 0;
            foreach (EffectiveAnnualCosts EACharges in CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts)
            {

                if (intYear == 0)
                {
                    this.fldYear1InvMan.Text = string.Format(ReportsRes.A15_1_Percentage,  EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear1Advice.Text = string.Format(ReportsRes.A15_1_Percentage,  EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear1Admin.Text = string.Format(ReportsRes.A15_1_Percentage,  EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear1Other.Text = string.Format(ReportsRes.A15_1_Percentage,  EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear1EAC.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                    // Written into the same fldYear1Charges field that the two- and three-column
                    // variants use.
                    this.fldYear1Charges.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Year1Reduction.ToString("#0.0").Trim());
                }
                if (intYear == 1)
                {
                    this.fldYear2InvMan.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear2Advice.Text =  string.Format(ReportsRes.A15_1_Percentage, EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear2Admin.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear2Other.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear2EAC.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                }

                if (intYear == 2)
                {
                    this.fldYear3InvMan.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear3Advice.Text =  string.Format(ReportsRes.A15_1_Percentage, EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear3Admin.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear3Other.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear3EAC.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                }

                // The fourth column is filled only when the collection holds a fourth row. With
                // three rows, the fldYear4 fields keep their earlier text.
                if (intYear == 3)
                {
                    this.fldYear4InvMan.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.InvestmentManagement.ToString("#0.0").Trim());
                    this.fldYear4Advice.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear4Admin.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Administration.ToString("#0.0").Trim());
                    this.fldYear4Other.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear4EAC.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                }
                intYear = intYear + 1;
            }
        }

        /// <summary>
        /// Four-column layout under gh13. Each column gets only Advice, Other and Total, taken from
        /// rows 0 to 3 in order. Year1Reduction is not displayed here.
        /// </summary>
        private void PopulateCharges4_J1()
        {
            this.ghEAC.Visible = true;
            this.gh13.Visible = true;
            this.fldYear4_1_J1.Text = string.Format(ReportsRes.G10_Year, CurrentQuote.ProductRuleValues.DurationYears[0]);
            // Both middle column labels here use the G10_Year format, where PopulateCharges4 uses
            // G10_Years. DurationYears must still hold at least three entries for these lookups.
            this.fldYear4_2_J1.Text = string.Format(ReportsRes.G10_Year, CurrentQuote.ProductRuleValues.DurationYears[1]);
            this.fldYear4_3_J1.Text = string.Format(ReportsRes.G10_Year, CurrentQuote.ProductRuleValues.DurationYears[2]);
            // EACDurations must be at least 1 and no larger than the length of DurationYears for
            // this final-year lookup to succeed.
            this.fldYear4_4_J1.Text = string.Format(ReportsRes.G10_FinalYear, CurrentQuote.ProductRuleValues.DurationYears[CurrentQuote.ProductRuleValues.EACDurations - 1]);
            int intYear = 0;
            foreach (EffectiveAnnualCosts EACharges in CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts)
            {
                if (intYear == 0)
                {
                    this.fldYear1Advice4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear1Other4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear1EAC4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                }
                if (intYear == 1)
                {
                    this.fldYear2Advice4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear2Other4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear2EAC4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                }

                if (intYear == 2)
                {
                    this.fldYear3Advice4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear3Other4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear3EAC4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                }

                if (intYear == 3)
                {
                    this.fldYear4Advice4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Advice.ToString("#0.0").Trim());
                    this.fldYear4Other4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Other.ToString("#0.0").Trim());
                    this.fldYear4EAC4yrJ1.Text = string.Format(ReportsRes.A15_1_Percentage, EACharges.Total.ToString("#0.0").Trim());
                }
                // Rows after the fourth still advance the counter but match no branch, so they
                // have no effect on the report.
                intYear = intYear + 1;
            }
        }       

        /// <summary>
        /// Adds no cleanup of its own and passes the disposing flag straight to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
