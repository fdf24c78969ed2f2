/*
 * Fills a two-column grid of lower and higher inflation scenario values from the current quote,
 * using controls built by InitializeComponent. PopulateData picks one of two layouts. When the
 * quote has an "RC" benefit and a policy image, it shows the basic and RC rows. Otherwise it takes
 * amounts from GetCoverValues, hides the RC row and moves every row below it up one slot. It then
 * adds the maturity bonus for WMM and WMS packages and fills the inflation range and net
 * projection rows. Finally it either fills the gross rate and yield rows or calls HideFields,
 * which shortens the vertical dividers to the last visible row and reads lblRc.Visible as set
 * earlier.
 */
using System;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Sub report showing the illustrative maturity values for the lower and higher inflation scenarios.
    /// </summary>
    public partial class A13_1_MaturityValueRSA : AbstractReport
    {
        /// <summary>
        /// CurrentQuote must be assigned first and InitializeComponent must run before
        /// PopulateData, because PopulateData reads the quote and writes to controls that are null
        /// until InitializeComponent creates them.
        /// </summary>
        public A13_1_MaturityValueRSA(Model.Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Wired to ReportStart in InitializeComponent but empty; all values are set during
        /// construction.
        /// </summary>
        private void A13_1_MaturityValueRSA_ReportStart(object sender, EventArgs eArgs)
        {
        }

        #region Populate Data

        /// <summary>
        /// Populate the data for the report
        /// </summary>
        public override void PopulateData()
        {
            // These stay zero on the RC branch, and the bonus step below uses "both zero" to
            // decide whether cover values still need fetching.
            decimal lowValue = 0;
            decimal highValue = 0;

            // Computed once here and passed to each GetCoverValues call.
            int lastPolicyYear = GetLastPolicyYear();

            MaturityValueImage image = null;

            if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null)
            {
                image = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            }

            // SetStaticText
            lblLow.Text = ReportsRes.P13_1_LowScenario;
            lblHi.Text = ReportsRes.P13_1_HighScenario;
            lblRc.Text = ReportsRes.P13_1_BenefitRC;
            lblRange.Text = ReportsRes.P13_1_Inflation;
            lblNet.Text = ReportsRes.P13_1_Net;
            lblRiR.Text = ReportsRes.P13_1_Return;
            lblYield.Text = ReportsRes.P13_1_Reduction;

            bool complRider = false;

            // Only the presence of a benefit coded "RC" matters, so the loop stops at the first
            // match.
            foreach (Model.Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == "RC")
                {
                    complRider = true;
                    break;
                }
            }

            if (complRider && image != null)
            {
                // Entry 0 holds the basic amount, and "-" marks an empty list. The format groups
                // digits in threes with spaces, so 1234567 becomes "1 234 567" and 0 becomes "0".
                fldBasAmtLow.Text = image.MaturityValues.Count > 0 ? image.MaturityValues[0].LowValue.ToString("# ### ##0") : "-";
                fldBasAmtHi.Text = image.MaturityValues.Count > 0 ? image.MaturityValues[0].HighValue.ToString("# ### ##0") : "-";

                if (image.MaturityValues.Count > 0)
                {
                    // The RC amount is read from entry 4. A list with one to four entries shows
                    // "0", while an empty list shows "-".
                    if (image.MaturityValues.Count > 4)
                    {
                        fldLowRC.Text = image.MaturityValues[4].LowValue.ToString("# ### ##0");
                        fldHiRC.Text = image.MaturityValues[4].HighValue.ToString("# ### ##0");
                    }
                    else
                    {
                        fldLowRC.Text = "0";
                        fldHiRC.Text = "0";
                    }
                }
                else
                {
                    fldLowRC.Text = "-";
                    fldHiRC.Text = "-";
                }

                lblAmt1.Text = ReportsRes.P13_1_Benefit;

                lblRc.Visible = true;
                fldHiRC.Visible = true;
                fldLowRC.Visible = true;
            }
            else
            {
                // Also reached when an RC benefit exists but there is no image; GetCoverValues
                // then returns zeros.
                GetCoverValues(lastPolicyYear, out lowValue, out highValue);

                fldBasAmtLow.Text = lowValue.ToString("# ### ##0");
                fldBasAmtHi.Text = highValue.ToString("# ### ##0");

                if (CurrentQuote.PackageCode.Code == "TAP")
                {
                    lblAmt1.Text = ReportsRes.P13_1_Cash;
                }
                else
                {
                    lblAmt1.Text = ReportsRes.P13_1_MaturityValues;
                }

                lblRc.Visible = false;
                fldHiRC.Visible = false;
                fldLowRC.Visible = false;

                // Rows move up starting from the bottom, so each control copies its neighbour's
                // Top before that neighbour moves. For example, lblYield takes lblRiR's 1.447917
                // before lblRiR moves to lblNet's 1.140278. The range row ends up in the hidden RC
                // row's slot.
                lblYield.Top = lblRiR.Top;
                fldYieldLow.Top = fldRiRLow.Top;
                fldYieldHi.Top = fldRiRHi.Top;

                lblRiR.Top = lblNet.Top;
                fldRiRLow.Top = fldNetLow.Top;
                fldRiRHi.Top = fldNetHi.Top;

                lblNet.Top = lblRange.Top;
                fldNetLow.Top = fldRangeLow.Top;
                fldNetHi.Top = fldRangeHi.Top;

                lblRange.Top = lblRc.Top;
                fldRangeLow.Top = fldLowRC.Top;
                fldRangeHi.Top = fldHiRC.Top;

                // After the shift, Line7 borders the bottom of the yield row, so the dividers stop
                // there and Line5 below it is hidden.
                LineD1.Y2 = Line7.Y2;
                LineD2.Y2 = Line7.Y2;
                LineD3.Y2 = Line7.Y2;
                LineD4.Y2 = Line7.Y2;

                Line5.Visible = false;
            }

            // Stays zero when there is no illustrative maturity value, which skips the WMM/WMS
            // adjustment.
            decimal bonus = 0;

            if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null)
            {
                bonus = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus;
            }

            if (CurrentQuote.PackageCode.Code == "WMM" ||
                CurrentQuote.PackageCode.Code == "WMS")
            {
                if (bonus > 0)
                {
                    // On the RC branch both values are still zero, so cover values are fetched
                    // here. Example: a low value of 100 000 plus a bonus of 5 000 shows 105 000
                    // and replaces the text set earlier.
                    if (lowValue == 0 && highValue == 0)
                    {
                        GetCoverValues(lastPolicyYear, out lowValue, out highValue);
                    }

                    decimal nominalValue = lowValue + bonus;

                    fldBasAmtLow.Text = Data.GetNiceString(nominalValue);

                    nominalValue = highValue + bonus;

                    fldBasAmtHi.Text = Data.GetNiceString(nominalValue);
                }
            }

            // SetRanges
            Model.BIAInfaltionRange biaInflationRange = CurrentQuote.ProductRuleValues.BIAInfaltionRange;
            Model.NetProjectionRates netProjectionRates = CurrentQuote.ProductRuleValues.NetProjectionRates;

            // When the range or rate objects are null, the designer's placeholder texts (such as
            // "4% to 6%") stay in place.
            if (biaInflationRange != null)
            {
                // The range format receives two rates rendered with one decimal, so a rate of 4
                // appears as "4.0".
                fldRangeLow.Text = string.Format(
                    ReportsRes.P13_1_Range,
                    biaInflationRange.LowerLowRate.ToString("0.0"),
                    biaInflationRange.HigherLowRate.ToString("0.0"));

                fldRangeHi.Text = string.Format(
                    ReportsRes.P13_1_Range,
                    biaInflationRange.LowerHighRate.ToString("0.0"),
                    biaInflationRange.HigherHighRate.ToString("0.0"));
            }

            if (netProjectionRates != null)
            {
                // SetNetProjectionRates
                fldNetLow.Text = string.Format(
                    ReportsRes.P13_1_Percentage,
                    netProjectionRates.NetLowerProjectionRate.ToString("0.0"));

                fldNetHi.Text = string.Format(
                    ReportsRes.P13_1_Percentage,
                    netProjectionRates.NetHigherProjectionRate.ToString("0.0"));
            }

            // For TAP the return and yield rows are hidden, and the gross rate and yield rows are
            // never filled.
            if (CurrentQuote.PackageCode.Code == "TAP")
            {
                HideFields();

                return;
            }

            // SetGrossProjectionRates
            if (CurrentQuote.Benefits.BasicBenefit.SumInsured == 0)
            {
                Model.GrossProjectionRates GrossProjectionRates = CurrentQuote.ProductRuleValues.GrossProjectionRates;

                fldRiRLow.Text = string.Format(
                    ReportsRes.P13_1_Percentage,
                    GrossProjectionRates.GrossLowProjectionRate.ToString("0.0"));

                fldRiRHi.Text = string.Format(
                    ReportsRes.P13_1_Percentage,
                    GrossProjectionRates.GrossHihProjectionRate.ToString("0.0"));

                // SetReductionInYield
                fldYieldLow.Text = string.Format(
                    ReportsRes.P13_1_Percentage,
                    CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.LowValue.ToString("0.0"));

                fldYieldHi.Text = string.Format(
                    ReportsRes.P13_1_Percentage,
                    CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.HighValue.ToString("0.0"));
            }
            else
            {
                HideFields();
            }
        }

        /// <summary>
        /// Both outputs stay zero when there is no image or the needed entry is absent. For "1U",
        /// entry 9 of the "BB" cover is used, which needs at least ten entries. Other packages use
        /// the first maturity value when DisplayCover is false and the last "BB" cover entry when
        /// it is true.
        /// </summary>
        private void GetCoverValues(int lastPolicyYear, out decimal lowValue, out decimal highValue)
        {
            lowValue = 0;
            highValue = 0;

            MaturityValueImage image = null;

            if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null)
            {
                image = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            }

            if (image != null)
            {
                if (CurrentQuote.PackageCode.Code == "1U")
                {
                    if (image.Cover["BB"].Count > 9)
                    {
                        lowValue = image.Cover["BB"][9].LowValue;
                        highValue = image.Cover["BB"][9].HighValue;
                    }
                }
                else
                {
                    if (!DisplayCover())
                    {
                        if (image.MaturityValues.Count > 0)
                        {
                            lowValue = image.MaturityValues[0].LowValue;
                            highValue = image.MaturityValues[0].HighValue;
                        }
                    }
                    else
                    {
                        int count = (image.Cover["BB"]).Count;

                        if (count > 0)
                        {
                            lowValue = image.Cover["BB"][count - 1].LowValue;
                            highValue = image.Cover["BB"][count - 1].HighValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for type "W" with group "G7E". Within that, packages F1 to F3 return
        /// true unless the proposal type is "F". Any other package in that type and group reaches
        /// the final return true.
        /// </summary>
        private bool DisplayCover()
        {
            if (CurrentQuote.TypeCode.Code == "W" &&
                CurrentQuote.PackageGroupCode == "G7E")
            {
                if (CurrentQuote.PackageCode.Code == "F1" ||
                    CurrentQuote.PackageCode.Code == "F2" ||
                    CurrentQuote.PackageCode.Code == "F3")
                {
                    if (CurrentQuote.ProposalTypeCode.Code == "F")
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Last year that premiums needs to be paid
        /// </summary>
        /// <returns></returns>
        private int GetLastPolicyYear()
        {
            // Terms are in months and integer division truncates them to whole years, so 240 gives
            // 20 and 250 also gives 20. A term of 1199 is treated as 90 years.
            int ptc;

            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
            {
                ptc = 90;
            }
            else
            {
                ptc = CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
            }

            // Types "E" and "R" use the benefit term; every other type uses the premium term with
            // the same 1199 rule.
            if (CurrentQuote.TypeCode.Code == "E" ||
                CurrentQuote.TypeCode.Code == "R")
            {
                return ptc;
            }

            if (CurrentQuote.Benefits.BasicBenefit.PremiumTerm == 1199)
            {
                return 90;
            }

            return CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12;
        }

        /// <summary>
        /// Hides the return and yield rows and their borders, then ends the vertical dividers at
        /// the last visible row. With the RC row shown, that is Line4 (1.377778). Without it, rows
        /// were shifted up, so Line4 is hidden and the dividers stop at Line3 (1.074306).
        /// </summary>
        private void HideFields()
        {
            fldRiRLow.Visible = false;
            fldRiRHi.Visible = false;
            lblRiR.Visible = false;

            fldYieldLow.Visible = false;
            fldYieldHi.Visible = false;
            lblYield.Visible = false;

            Line5.Visible = false;
            Line7.Visible = false;

            if (lblRc.Visible)
            {
                LineD1.Y2 = Line4.Y2;
                LineD2.Y2 = Line4.Y2;
                LineD3.Y2 = Line4.Y2;
                LineD4.Y2 = Line4.Y2;
            }
            else
            {
                Line4.Visible = false;
                LineD1.Y2 = Line3.Y2;
                LineD2.Y2 = Line3.Y2;
                LineD3.Y2 = Line3.Y2;
                LineD4.Y2 = Line3.Y2;
            }
        }

        #endregion Populate Data
    }
}
