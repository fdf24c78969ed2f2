/*
 * Decides, for a single quote, which section P annexure subreports are shown, and numbers them in
 * the order they are added. PopulateData works through a fixed sequence of product checks. Each
 * check that passes makes one hidden group header visible, forces a page break before it, bumps
 * the shared m_annexureNb counter and binds a new subreport built from CurrentQuote and that
 * number. The checks run in the same order as the headers are added to Sections in
 * InitializeComponent, so annexure numbers rise down the page. CreateTermPremiums fills
 * CurrentQuote.TermPremiums with premium rows and runs before P1 is built; the portfolio path also
 * calls it once for each quote it tabulates.
 */
using System;
using System.Linq;
using DalroRel.Reports;

namespace DalroRel.Reports.SubReports.Section_P
{
	/// <summary>
	/// Summary description for Section_P.
	/// </summary>
    public partial class Section_P : AbstractReport
	{
		/// <summary>
		/// EAC quotes can only get P1, and every other check sits in the else branch. If no check
		/// passes, the counter stays 0 and displayHeader is cleared at the end.
		/// </summary>
		public override void PopulateData()
		{
            if (CurrentQuote.ProductRuleValues.IsEAC)
            {
                // P1 needs at least one term premium in the policy image. It is skipped for AIM
                // type code "1" and for deferred AIM quotes.
                if (CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM &&
                       CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums.Count > 0)
                {
                    // The rows are built before the subreport is constructed, because
                    // P1_PremiumPayable receives the quote whose TermPremiums list this call
                    // fills.
                    CreateTermPremiums();
                    this.ghP1.Visible = true;
                    // NewPage.Before starts this annexure on its own page. Headers are created
                    // with Visible = false in InitializeComponent, so an annexure whose check
                    // fails takes no space in the output.
                    this.ghP1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                    // The counter is incremented before construction, so the first annexure added
                    // is number 1 and each later one is one higher. For example, P1 followed by P4
                    // gives 1 and 2.
                    m_annexureNb++;
                    this.SubReport_P1.Report = new DalroRel.Reports.SubReports.Section_P.P1_PremiumPayable(CurrentQuote, m_annexureNb);
                }
            }
            else
            {
                // Outside EAC, P1 is limited to package classes C and D, with the same AIM and
                // term-premium conditions as above.
                if (CurrentQuote.PackageClass.Code == "C" || CurrentQuote.PackageClass.Code == "D")
                {
                    if (CurrentQuote.AIMTypeCode.Code != "1" && !CurrentQuote.IsDeferredAIM &&
                       CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums.Count > 0)
                    {
                        CreateTermPremiums();
                        this.ghP1.Visible = true;
                        this.ghP1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P1.Report = new DalroRel.Reports.SubReports.Section_P.P1_PremiumPayable(CurrentQuote, m_annexureNb);
                    }
                }

                // P2_1 needs a G7R quote with a company code other than "0" and a non-empty fund
                // dictionary containing key BB. The null checks come first, so the &&
                // short-circuits before Count or ContainsKey is reached.
                if (CurrentQuote.PackageGroupCode == "G7R" &&
                    CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage != null &&
                    CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund != null &&
                    CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund.Count > 0 &&
                        CurrentQuote.CompanyCode.Code != ((int)0).ToString() && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund.ContainsKey("BB"))
                {
                    this.ghP2_1.Visible = true;
                    this.ghP2_1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                    m_annexureNb += 1;
                    this.SubReport_P2_1.Report = new DalroRel.Reports.SubReports.Section_P.P2_1_IllustrativeFundValues(CurrentQuote, m_annexureNb);
                }


                // The package codes excluded here are exactly the ones the P5 check below accepts,
                // so a quote never gets both P4 and P5. The extra package-group exclusions mean
                // some quotes get neither.
                if (CurrentQuote.PackageCode.Code != "MWP" && CurrentQuote.PackageCode.Code != "DCP"
                        && CurrentQuote.PackageCode.Code != "SWC"
                            && CurrentQuote.PackageCode.Code != "ECP"
                                && CurrentQuote.PackageCode.Code != "FEP"
                                    && CurrentQuote.PackageCode.Code != "FCP"
                                        && CurrentQuote.PackageCode.Code != "SWB"
                                        && CurrentQuote.PackageCode.Code != "EPA"
                                        && CurrentQuote.PackageCode.Code != "EPB"
                                        && CurrentQuote.PackageCode.Code != "EPS"
                        && CurrentQuote.PackageGroupCode != "GJ1"
                            && CurrentQuote.PackageGroupCode != "GL1"
                                && CurrentQuote.PackageGroupCode != "G7R"
                                    && CurrentQuote.PackageGroupCode != "GH1"
                                        && CurrentQuote.PackageGroupCode != "GURO"
                                        )
                {
                    // TAP shows life cover and policy values, South Africa (RSA) the policy values
                    // with its assumptions footer, every other country P4.
                    if (CurrentQuote.PackageCode.Code == "TAP")
                    {
                        // Only one of the three P4 variants is added, so this block increments the
                        // counter at most once.
                        this.ghP4_2.Visible = true;
                        this.ghP4_2.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P4_2.Report = new DalroRel.Reports.SubReports.Section_P.P4_2_IllustrativeLifeCoverAndPolicyValues(CurrentQuote, m_annexureNb);
                    }
                    else if (CurrentQuote.CountryCode.Code == "ZAF")
                    {
                        this.ghP4_1.Visible = true;
                        this.ghP4_1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P4_1.Report = new DalroRel.Reports.SubReports.Section_P.P4_1_IllustrativePolicyValues(CurrentQuote, m_annexureNb);
                    }
                    else
                    {
                        this.ghP4.Visible = true;
                        this.ghP4.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P4.Report = new DalroRel.Reports.SubReports.Section_P.P4_IllustrativePolicyValues(CurrentQuote, m_annexureNb);
                    }
                }


                if (CurrentQuote.PackageCode.Code == "MWP" || CurrentQuote.PackageCode.Code == "DCP"
                        || CurrentQuote.PackageCode.Code == "SWC"
                            || CurrentQuote.PackageCode.Code == "ECP"
                                || CurrentQuote.PackageCode.Code == "FEP"
                                    || CurrentQuote.PackageCode.Code == "FCP"
                                    || CurrentQuote.PackageCode.Code == "SWB"
                                        || CurrentQuote.PackageCode.Code == "EPA"
                                        || CurrentQuote.PackageCode.Code == "EPB"
                                        || CurrentQuote.PackageCode.Code == "EPS"
                        )
                {
                    if (CurrentQuote.CompanyCode.Code != ((int)0).ToString())
                    {
                        // South Africa (RSA) gets the values in two parts under one annexure number:
                        // with maximum withdrawals (P5_1), then without, with the assumptions footer
                        // (P5_2).
                        if (CurrentQuote.CountryCode.Code == "ZAF")
                        {
                            this.ghP5_1.Visible = true;
                            this.ghP5_1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                            m_annexureNb += 1;
                            this.SubReport_P5_1.Report = new DalroRel.Reports.SubReports.Section_P.P5_1_IllustrativePolicyValues(CurrentQuote, m_annexureNb);
                            // ghP5_2 gets no NewPage setting, so it continues straight after P5_1
                            // instead of starting a page. Its constructor takes no number, and the
                            // counter is bumped only once for the pair.
                            this.ghP5_2.Visible = true;
                            this.SubReport_P5_2.Report = new DalroRel.Reports.SubReports.Section_P.P5_2_IllustrativePolicyValues(CurrentQuote);
                        }
                        else
                        {
                            this.ghP5.Visible = true;
                            this.ghP5.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                            m_annexureNb += 1;
                            this.SubReport_P5.Report = new DalroRel.Reports.SubReports.Section_P.P5_IllustrativePolicyValues(CurrentQuote, m_annexureNb);
                        }
                    }
                }

                if (CurrentQuote.PackageGroupCode == "G7E" &&
                    CurrentQuote.PackageCode.Code != "MWP")
                {
                    if (CurrentQuote.CompanyCode.Code != ((int)0).ToString())
                    {
                        // Life cover values are shown by default and are suppressed when the basic
                        // benefit's level-of-life-cover code is "P".
                        bool displayLifeCover = true;
                        
                        if (CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code == "P")
                        {
                            displayLifeCover = false;
                        }
                        else if (CurrentQuote.PackageCode.Code == "TAP" && CurrentQuote.CompanyCode.Code == "0")
                        {
                            displayLifeCover = false;
                        }
                        
                        if (displayLifeCover)
                        {
                            this.ghP6.Visible = true;
                            this.ghP6.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                            m_annexureNb += 1;
                            this.SubReport_P6.Report = new DalroRel.Reports.SubReports.Section_P.P6_LifeCoverValues(CurrentQuote, m_annexureNb);
                        }
                    }
                }

                if (CurrentQuote.CompanyCode.Code != ((int)0).ToString())
                {
                    bool life1Funeral;
                    bool life2Funeral;
                    // Both flags come back false unless a benefit coded FB has a client detail
                    // related as V01 or V02. Each flag adds its own annexure, V01 first, so a
                    // quote with both gets two consecutive numbers.
                    CheckFuneralBenefit(out life1Funeral, out life2Funeral);
                    if (life1Funeral == true)
                    {
                        this.ghP7_1.Visible = true;
                        this.ghP7_1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P7_1.Report = new DalroRel.Reports.SubReports.Section_P.P7_IllustrativeFuneralBenefitLifeCoverValuesLife1(CurrentQuote, m_annexureNb);
                    }
                    if (life2Funeral == true)
                    {
                        this.ghP7_2.Visible = true;
                        this.ghP7_2.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P7_2.Report = new DalroRel.Reports.SubReports.Section_P.P7_IllustrativeFuneralBenefitLifeCoverValuesLife2(CurrentQuote, m_annexureNb);
                    }
                }
                if (CurrentQuote.CompanyCode.Code != ((int)0).ToString())
                {
                    if ((CurrentQuote.Benefits != null))
                    {
                        // Only the first RC benefit is considered. The loop breaks after it
                        // whether or not P3 was added, so a second RC benefit never adds another
                        // annexure.
                        foreach (object o in CurrentQuote.Benefits)
                        {
                            DalroRel.Reports.Model.Benefit benefit = (DalroRel.Reports.Model.Benefit)o;
                            if (benefit.BenefitCode.Code == "RC")
                            {

                                if (CurrentQuote.ProductRuleValues.CashValueDurations.RCBenefitDurations.Count > 0)
                                {
                                    this.ghP3.Visible = true;
                                    this.ghP3.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                                    m_annexureNb += 1;
                                    this.SubReport_P3.Report = new DalroRel.Reports.SubReports.Section_P.P3_IllustratedCashWithdrawalBenefitValuesRC(CurrentQuote, m_annexureNb);
                                }
                                break;
                            }

                        }
                    }

                }
                if (CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC" || CurrentQuote.PackageCode.Code == "CPV")
                {
                    if (CurrentQuote.CompanyCode.Code != ((int)0).ToString())
                    {
                        // P9 needs a non-empty CPPValues list, in addition to a CPP, CPC or CPV
                        // package and a company code other than "0".
                        if (CurrentQuote.ProductRuleValues.CPPValues.Count > 0)
                        {
                            this.ghP9.Visible = true;
                            this.ghP9.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                            m_annexureNb += 1;
                            this.SubReport_P9.Report = new DalroRel.Reports.SubReports.Section_P.P9_IncomeSchedule(CurrentQuote, m_annexureNb);
                        }
                    }
                }

                // Every URO quote gets exactly one of the two income schedules; the company code
                // only chooses which of them is used.
                if (CurrentQuote.PackageCode.Code == "URO")
                {
                    if (CurrentQuote.CompanyCode.Code != "0")
                    {
                        this.ghP10_2.Visible = true;
                        this.ghP10_2.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P10_2.Report = new DalroRel.Reports.SubReports.Section_P.P10_IncomeAndFundAccountScheduleNonRSA(CurrentQuote, m_annexureNb);
                    }
                    else
                    {
                        // Company "0" is the RSA schedule.
                        this.ghP10_1.Visible = true;
                        this.ghP10_1.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P10_1.Report = new DalroRel.Reports.SubReports.Section_P.P10_IncomeAndFundAccountScheduleRSA(CurrentQuote, m_annexureNb);
                    }

                }
                // P12 applies to the GL1 and GJ1 groups except the CPP, CPC and CPV packages. It
                // also requires a positive payment increase percentage on the recurring claim, so
                // a zero percentage adds nothing.
                if (CurrentQuote.PackageGroupCode == "GL1" || CurrentQuote.PackageGroupCode == "GJ1")
                {
                    if (CurrentQuote.PackageCode.Code != "CPP" &&
                        CurrentQuote.PackageCode.Code != "CPC" &&
                        CurrentQuote.PackageCode.Code != "CPV" &&
                        CurrentQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage > 0)
                    {
                        this.ghP12.Visible = true;
                        this.ghP12.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P12.Report = new DalroRel.Reports.SubReports.Section_P.P12_GrossAnnuityPayments(CurrentQuote, m_annexureNb);

                    }
                }
                // A GH1 quote can get both P13 and P14, each with its own number. The
                // surrender-values list is checked for null before its Count is read.
                if (CurrentQuote.PackageGroupCode == "GH1")
                {
                    if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums.Count > 0)
                    {
                        this.ghP13.Visible = true;
                        this.ghP13.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P13.Report = new DalroRel.Reports.SubReports.Section_P.P13_MonthlyPremiumsPayableAndPolicyBenefitsIllustrated(CurrentQuote, m_annexureNb);
                    }
                    if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PolicySurenderValues != null &&
                        CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PolicySurenderValues.Count > 0)
                    {
                        this.ghP14.Visible = true;
                        this.ghP14.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                        m_annexureNb += 1;
                        this.SubReport_P14.Report = new DalroRel.Reports.SubReports.Section_P.P14_IllustrativeCashValues(CurrentQuote, m_annexureNb);
                    }
                }
                // The early termination charges annexure applies only to company code "0", groups
                // G7E, G7R, G7D and G7H, and package classes other than P. Every path inside
                // assigns SubReport_P15 and increments the counter once.
                if (CurrentQuote.CompanyCode.Code == ((int)0).ToString())
                {
                    if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "G7H")
                    {
                        if (CurrentQuote.PackageClass.Code != "P")
                        {
                            this.ghP15.Visible = true;
                            this.ghP15.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                            // G7R passes 4 when the frequency code is not "9" and 6 when it is;
                            // the other groups pass 5 and 7. The SOI class is used when
                            // PremiumBasisVersion is below 50 and QuoteDate is on or after the
                            // parsed cutoff. For example, a G7D quote with frequency "9", version
                            // 40 and a date after the cutoff gets
                            // P15_6_To_8_SOIEarlyTerminationCharges with 7.
                            if (CurrentQuote.PackageGroupCode == "G7R")
                            {
                                if (CurrentQuote.FrequencyCode.Code != "9")
                                {
                                    m_annexureNb += 1;
                                    if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion < 50 && CurrentQuote.QuoteDate >= DateTime.Parse("01/01/2018"))
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_4_To_5_SOIEarlyTerminationCharges(CurrentQuote, m_annexureNb, 4);
                                    }
                                    else
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_4_To_5_EarlyTerminationCharges(CurrentQuote, m_annexureNb, 4);
                                    }
                                }
                                else
                                {
                                    m_annexureNb += 1;
                                    if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion < 50 && CurrentQuote.QuoteDate >= DateTime.Parse("01/01/2018"))
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_6_To_8_SOIEarlyTerminationCharges(CurrentQuote, m_annexureNb, 6);
                                    }
                                    else
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_6_To_8_EarlyTerminationCharges(CurrentQuote, m_annexureNb, 6);
                                    }
                                }
                            }
                            else
                            {
                                if (CurrentQuote.FrequencyCode.Code != "9")
                                {
                                    m_annexureNb += 1;
                                    if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion < 50 && CurrentQuote.QuoteDate >= DateTime.Parse("01/01/2018"))
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_4_To_5_SOIEarlyTerminationCharges(CurrentQuote, m_annexureNb, 5);
                                    }
                                    else
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_4_To_5_EarlyTerminationCharges(CurrentQuote, m_annexureNb, 5);
                                    }
                                }
                                else
                                {
                                    m_annexureNb += 1;
                                    if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion < 50 && CurrentQuote.QuoteDate >= DateTime.Parse("01/01/2018"))
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_6_To_8_SOIEarlyTerminationCharges(CurrentQuote, m_annexureNb, 7);
                                    }
                                    else
                                    {
                                        this.SubReport_P15.Report = new DalroRel.Reports.SubReports.Section_P.P15_6_To_8_EarlyTerminationCharges(CurrentQuote, m_annexureNb, 7);
                                    }
                                }
                            }
                        }
                    }
                }

                // P17 sits in the group footer gfP17, so it prints after the Detail band rather
                // than among the headers. It needs package class O, an income boost code of H or
                // L, and a non-empty CPOValuesList.
                if (CurrentQuote.PackageClass.Code == "O")
                {
                    if (CurrentQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.Code == "H" || CurrentQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.Code == "L")
                    {
                        if (CurrentQuote.ProductRuleValues.CPOValuesList.Count > 0)
                        {
                            this.gfP17.Visible = true;
                            this.gfP17.NewPage = DataDynamics.ActiveReports.NewPage.Before;
                            m_annexureNb += 1;
                            this.SubReport_P17.Report = new DalroRel.Reports.SubReports.Section_P.P17_CPOValues(CurrentQuote, m_annexureNb);
                        }
                    }
                }
            }
            // A count of zero means neither branch added any annexure.
            if (m_annexureNb == 0)
            {
                displayHeader = false;
            }

        }

        /// <summary>
        /// Appends rows to CurrentQuote.TermPremiums without clearing the list, so each call adds
        /// to any rows already present. Non-"F" proposals get rows labelled with the policy year.
        /// "F" proposals get MM/yyyy labels at the cash-value durations.
        /// </summary>
        private void CreateTermPremiums()
        {
            DalroRel.Reports.Model.MaturityValueImage miv = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            DalroRel.Reports.Model.TermPremiums termPremium;
            // Integer division drops part years: a 305-month term gives 25 years. An 11-month term
            // gives 0, so the non-"F" branch adds no rows.
            int premTermYears = CurrentQuote.Benefits.BasicBenefit.PremiumTerm / 12;
            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                for (int i = 0; i < premTermYears; i++)
                {
                    // If the image holds fewer premiums than the term has years, the loop stops
                    // early and the final-year row is never added.
                    if (i >= miv.TermPremiums.Count)
                    {
                        break;
                    }
                    // Keeps years 1 to 5, then 10, 15 and 20, plus the last year. A 25-year term
                    // gives 1, 2, 3, 4, 5, 10, 15, 20, 25. A 30-year term gives 1 to 5, 10, 15, 20
                    // and 30, because the five-yearly rule stops at i = 19.
                    if (i < 5 || (i > 4 && i < 20 && (i + 1) % 5 == 0) || (i + 1) == premTermYears) //Display only the first 5 and after that in 5 yearly intervals
                    {

                        termPremium = new DalroRel.Reports.Model.TermPremiums();
                        // Year holds the 1-based policy year as text, and Premium holds the value
                        // at the matching 0-based index.
                        termPremium.Year = (i + 1).ToString();
                        termPremium.Premium = miv.TermPremiums[i];
                        CurrentQuote.TermPremiums.Add(termPremium);
                    }
                }
            }
            else
            {
                DateTime entryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;
                DalroRel.Reports.Model.IntCollection iv = CurrentQuote.ProductRuleValues.CashValueDurations.Value;
                int lastDuration = 0;
                String months = "";
                // Pads single-digit months with a leading zero so labels read MM/yyyy; for
                // example, March gives "03" and October gives "10".
                if (entryDate.Month < 10)
                {
                    months = "0";
                }
                for (int i = 0; i < iv.Count; i++)
                {
                    // The first duration of 21 or more ends the listing, so any later entries are
                    // ignored even if they are smaller.
                    if (iv[i] >= 21)
                    {
                        break;
                    }
                    termPremium = new DalroRel.Reports.Model.TermPremiums();
                    // Each label combines the entry month with the entry year plus the duration,
                    // and the premium is read at the index equal to the duration. For example,
                    // entry year Y with durations 0, 5 and 10 gives rows for Y, Y+5 and Y+10, so
                    // TermPremiums must hold an entry at each listed duration.
                    termPremium.Year = months + entryDate.Month.ToString() + "/" + (entryDate.Year + iv[i]).ToString();
                    termPremium.Premium = miv.TermPremiums[iv[i]];
                    CurrentQuote.TermPremiums.Add(termPremium);
                    lastDuration = iv[i];


                }
                // Adds a row for the last premium year, premTermYears - 1, when the listed
                // durations stopped short of it. For example, a 25-year term whose durations end
                // at 20 gets an extra row at entry year + 24, using TermPremiums[24]. When
                // premTermYears is 0 the bound is -1, so nothing is added.
                if (lastDuration < premTermYears - 1)
                {
                    termPremium = new DalroRel.Reports.Model.TermPremiums();
                    termPremium.Year = months + entryDate.Month.ToString() + "/" + (entryDate.Year + premTermYears - 1).ToString();
                    termPremium.Premium = miv.TermPremiums[premTermYears - 1];
                    CurrentQuote.TermPremiums.Add(termPremium);

                }
            }
        }

	}
}
