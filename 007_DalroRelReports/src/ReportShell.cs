/*
 * Assembles a paged quote or offer document from a Quote, or from a Portfolio whose first quote
 * drives it, by filling up to sixteen subreport slots in one detail band between a page header and
 * a page footer. PopulateReport is the entry point: it stores the quote, sets an AppDomain flag
 * and the resource culture, builds the quote's annexure list in GetAdditionalInfo and sets its
 * form type in PopulateData. When the report starts, ReportShell_ReportStart picks one of three
 * section layouts (IsEAC, PackageClass "L" fed partly by the portfolio, or the default) and
 * attaches the matching subreports. Each page then gets a header with the server date and release
 * number, and a footer with page text, asterisk-wrapped quote and policy values and a notice
 * chosen by company code. CurrentQuote is the state that the population step, the start handler
 * and both page handlers read, so it must be set before the report starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports
{
    /// <summary>
    /// Summary description for ReportShell.
    /// </summary>
    public class ReportShell : AbstractReport, IPopulateReport
    {
        /// <summary>
        /// Header band holding the date and release-number boxes; its Format event refills both
        /// boxes on every page.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        /// <summary>
        /// Overwritten by PageHeader_Format on every page, so the text assigned in
        /// InitializeComponent never reaches a printed page.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldCurrentDate;
        /// <summary>
        /// Set from CurrentQuote.AppVersionNb each time the header is formatted.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldReleaseNo;
        /// <summary>
        /// Detail band that holds all sixteen subreport slots; the vertical order of sections on
        /// the page follows each slot's Top value, not the order of these fields.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Every SubReport slot starts with a null Report; ReportShell_ReportStart assigns only the
        /// slots its chosen layout needs and hides some others, so a slot can stay empty for a
        /// given quote.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReport_SectionA;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionB;
        private DataDynamics.ActiveReports.SubReport SubReport_MastHead;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionC;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionE;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionF;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionD;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionH;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionL;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionP;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionJ;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionG;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionM;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionK;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionQ;
        private DataDynamics.ActiveReports.SubReport SubReport_SectionN;
        /// <summary>
        /// Footer band whose Format event rewrites its labels, visibility and asterisk-wrapped
        /// values for each page.
        /// </summary>
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// Hidden when the first page is formatted, and the later-page branch leaves its visibility
        /// alone, so for a quote that is not an offer it stays hidden afterwards; for an offer it
        /// is shown on every page with leading zeros trimmed.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBCPolicyNo;
        /// <summary>
        /// Page 1 shows the policy-number caption and later pages show the policy number itself;
        /// for offers it is hidden in favour of fldBCPolicyNo.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldPolNumber;
        /// <summary>
        /// Set hidden on each of the footer's formatting paths, so its bordered box does not print.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldNumber;
        /// <summary>
        /// Page counters are filled by their SummaryType settings rather than by PageFooter_Format;
        /// this one also has SummaryRunning set to All.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldPageNumber;
        private DataDynamics.ActiveReports.TextBox fldPageTotal;
        /// <summary>
        /// Both page labels are reset from ReportsRes on each footer format, so they follow the
        /// culture chosen in PopulateReport.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPageText2;
        private DataDynamics.ActiveReports.Label lblPageText;
        /// <summary>
        /// Quote number wrapped in asterisks, refreshed on every page.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBCQuoteNo;
        /// <summary>
        /// Starts hidden and is never given text by this class.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBCQuoteVer;
        /// <summary>
        /// Set to an asterisk-wrapped quote or offer marker according to QuoteStatus; for any other
        /// status it keeps its previous text, which starts as null.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldBCType;
        /// <summary>
        /// Line23 to Line31 together with Line, Line1, Line2 and Line3 are the thirteen lines drawn
        /// across the number area; all of them are shown only when page 1 is formatted for a quote
        /// that is not an offer.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line23;
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.Line Line31;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.Line Line27;
        private DataDynamics.ActiveReports.Line Line28;
        private DataDynamics.ActiveReports.Line Line29;
        private DataDynamics.ActiveReports.Line Line30;
        /// <summary>
        /// Footer notice whose text is replaced on every page according to the company code.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblFAIS;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;

        /// <summary>
        /// Builds only the layout; PopulateReport must be called before the report runs because
        /// ReportShell_ReportStart and both Format handlers read CurrentQuote.
        /// </summary>
        public ReportShell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Populates from the quote before building the controls; this order works because
        /// PopulateReport and the methods it calls touch CurrentQuote and resources, not the
        /// controls that InitializeComponent creates.
        /// </summary>
        public ReportShell(Quote currQuote)
        {
            PopulateReport(currQuote);

            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds CurrentQuote.Annexures from scratch: a leading unnumbered refer entry, then one
        /// numbered entry per qualifying check, visited in fixed index order from 0 to 17 and
        /// numbered consecutively through currAnnexureNb. Numbers count only the annexures that
        /// qualify, so if checks 2 and 9 are the only ones that pass they become annexures 1 and 2.
        /// When nothing qualifies, the list is left empty instead of holding the lone refer entry.
        /// </summary>
        private void GetAdditionalInfo()
        {
            // The first instance carries the refer entry; later entries always get a fresh
            // instance so an added entry is never altered afterwards.
            AnnexureInfo currAnnexureInfo = new AnnexureInfo();
            // Counts numbered annexures so far; it rises only when an entry is produced, either
            // with a prefix ++ inside the format call or with a separate increment just before it,
            // which gives the same number either way.
            int currAnnexureNb = 0;

            // Replacing the collection keeps a second call from appending to an earlier result.
            this.CurrentQuote.Annexures = new AnnexureInfoCollection();

            // refer to stipulations, this is on all quotes
            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_Refer;
            // Added with no AnnexureNb, so numbering starts at 1 for the first annexure that
            // qualifies below.
            this.CurrentQuote.Annexures.Add(currAnnexureInfo);

            // add other annexures accordingly
            for (int idx = 0; idx < 18; idx++)
            {
                // A fresh entry for each index; it is added after the switch only if a case set
                // its description, so indices whose checks fail, or that have no case at all such
                // as 7 and 17, add nothing.
                currAnnexureInfo = new AnnexureInfo();

                // The case index fixes the order, and so the numbering, of the annexures that
                // qualify.
                switch (idx)
                {
                    // The Fund Account Schedule needs package group GURO together with a company
                    // code other than "0".
                    case 0:
                        // Fund Account Schedule
                        if (CurrentQuote.PackageGroupCode == "GURO" && CurrentQuote.CompanyCode.Code != "0")
                        {
                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FundAccountSchedule;
                            // The pre-increment hands the new count to the A24_Annexure format, so
                            // the first qualifying entry is numbered 1.
                            currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, ++currAnnexureNb);
                        }
                        break;
                    // Class L always gets this annexure; every other class must pass the AIM type,
                    // class C or D, and term-premium checks below.
                    case 1:
                        // Future Choice Premiums Payable
                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FutureChoicePremiumsPayable;
                            currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, ++currAnnexureNb);
                        }
                        else
                        {
                            if (CurrentQuote.AIMTypeCode.Code != "1")
                            {
                                if (CurrentQuote.PackageClass.Code == "C" || CurrentQuote.PackageClass.Code == "D")
                                {
                                    // The && chain short-circuits, so a null ProductRuleValues or
                                    // maturity value skips the annexure before TermPremiums.Count
                                    // is read; a deferred AIM quote never gets it.
                                    if (!CurrentQuote.IsDeferredAIM && CurrentQuote.ProductRuleValues != null
                                        && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null
                                        && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums.Count > 0)
                                    {
                                        currAnnexureNb++;
                                        // The frequency text is placed into the description
                                        // format, so the heading names the premium frequency of
                                        // this quote.
                                        currAnnexureInfo.AnnexureDescription = String.Format(ReportsRes.A24_Premiums_Payable, CurrentQuote.FrequencyCode.Text);
                                        currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                    }
                                }
                            }
                        }
                        break;
                    // Outside class L, the ten package codes excluded below are exactly the ones
                    // case 6 requires, so such a quote can get this projection or case 6's policy
                    // values, never both.
                    case 2:
                        // Basic Cover Levels

                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            // Basic Cover Levels is added for every class L quote, with no further
                            // conditions.
                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_BasicCoverLevels;
                            currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, ++currAnnexureNb);
                        }
                        else
                        {
                            // Fund/Policy Values Projected
                            if (CurrentQuote.PackageCode.Code != "MWP" && CurrentQuote.PackageCode.Code != "DCP" && CurrentQuote.PackageCode.Code != "SWC"
                                && CurrentQuote.PackageCode.Code != "ECP"
                                && CurrentQuote.PackageCode.Code != "FEP"
                                && CurrentQuote.PackageCode.Code != "FCP"
                                && CurrentQuote.PackageCode.Code != "SWB"
                                && CurrentQuote.PackageCode.Code != "EPA"
                                && CurrentQuote.PackageCode.Code != "EPB"
                                && CurrentQuote.PackageCode.Code != "EPS")
                            {
                                // Groups GL1, GJ1, G7R and GH1 are also skipped here; G7R's fund
                                // projection comes from case 8 and GH1's annexures come from cases
                                // 14 and 15.
                                if (CurrentQuote.PackageGroupCode != "GL1" && CurrentQuote.PackageGroupCode != "GJ1"
                                    && CurrentQuote.PackageGroupCode != "G7R"
                                    && CurrentQuote.PackageGroupCode != "GH1")
                                {
                                    // Needs a projected fund with entries, at least one benefit,
                                    // and a company code other than "0".
                                    if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null
                                        && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund.Count > 0
                                        && CurrentQuote.Benefits.Count > 0
                                        && CurrentQuote.CompanyCode.Code != "0") // no fund  values for old OC
                                    {
                                        currAnnexureNb++;
                                        currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                        // GURA and GURO get the fund-values wording; other groups
                                        // get a policy-values wording chosen by the package code
                                        // and company code.
                                        if (CurrentQuote.PackageGroupCode == "GURA" || CurrentQuote.PackageGroupCode == "GURO")
                                        {
                                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FundValuesProjected;
                                        }
                                        else if (CurrentQuote.PackageCode.Code == "TAP" && CurrentQuote.CompanyCode.Code == "0")
                                        {
                                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_LifePolicyValuesProjected;
                                        }
                                        else
                                        {
                                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_PolicyValuesProjected;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // For class L this case can add two entries in one pass: Cash Back Bonus and a
                    // Critical Illness entry.
                    case 3:
                        // Cash Back Bonus
                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            // HasBenefits scans every quote in CurrentPortfolio, so an RB benefit
                            // on any quote in the portfolio is enough.
                            if (HasBenefits(CurrentPortfolio, "RB"))
                            {
                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_CashBackBonus;
                                currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, ++currAnnexureNb);
                                // Added here directly and then replaced with a new instance, so
                                // the Critical Illness check below can fill its own entry, which
                                // the add after the switch then picks up.
                                this.CurrentQuote.Annexures.Add(currAnnexureInfo);
                                currAnnexureInfo = new AnnexureInfo();
                            }

                            // Critical Illness Benefit
                            if (HasBenefits(CurrentPortfolio, "LP") && CurrentQuote.CountryCode.Code == "BWA")
                            {
                                // This Critical Illness entry needs an LP benefit somewhere in the
                                // portfolio and country code BWA.
                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_CriticalIllnessBenefit;
                                currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, ++currAnnexureNb);
                            }
                        }
                        else
                        {
                            // Life Cover Values

                            if (CurrentQuote.PackageGroupCode == "G7E" && CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code != "P")
                            {
                                // The flag starts true and is cleared for package TAP with company
                                // code "0"; the page is numbered only if the flag is still set and
                                // the company code is not "0".
                                bool bLifeCovValues = true; //Default : Produce page

                                if (CurrentQuote.PackageCode.Code == "TAP" && CurrentQuote.CompanyCode.Code == "0")
                                {
                                    bLifeCovValues = false; //Do not produce the page
                                }
                                if (bLifeCovValues && CurrentQuote.CompanyCode.Code != "0") // no life cover values for old OC
                                {
                                    currAnnexureNb++;
                                    currAnnexureInfo.AnnexureDescription = ReportsRes.A24_LifeCoverValues;
                                    currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                }
                            }
                        }
                        break;
                    // Class L checks the whole portfolio for Critical Illness benefit codes; other
                    // classes look for a funeral benefit on the first life.
                    case 4:
                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            // Critical Illness Benefit
                            if (HasBenefits(CurrentPortfolio, "C1") || HasBenefits(CurrentPortfolio, "DD"))
                            {
                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_CriticalIllnessBenefit;
                                currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, ++currAnnexureNb);
                            }
                        }
                        else
                        {
                            // Funeral Benefits
                            if (CurrentQuote.PackageClass.Code != "L" && CurrentQuote.CompanyCode.Code != "0") // no funeral costs schedule for old OC
                            {
                                // Searches every FB benefit for a client detail with relation code
                                // V01; the break leaves only the inner loop, so the outer loop
                                // keeps scanning the remaining benefits.
                                foreach (Benefit currBenefit in CurrentQuote.Benefits)
                                {
                                    if (currBenefit.BenefitCode.Code == "FB")
                                    {
                                        foreach (ClientBenefitDetail currClientBenefit in currBenefit.ClientBenefitDetails)
                                        {
                                            if (currClientBenefit.ProductRelationCode.Code == "V01")
                                            {
                                                // The entry is named after the first insured life,
                                                // whose client is cast to Person; if both surname
                                                // and first name are empty a default first-life name
                                                // is used, but if either one is set the title and
                                                // both names are joined with spaces.
                                                Person currPerson = (Person)CurrentQuote.InsuredLives.FirstLife.Client;
                                                currAnnexureNb++;
                                                if (currPerson.Surname.Length > 0 || currPerson.FirstName.Length > 0)
                                                {
                                                    currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FuneralBenefits + currPerson.TitleCode.Text + " " + currPerson.FirstName + " " + currPerson.Surname;
                                                }
                                                else
                                                {
                                                    currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FuneralBenefits + ReportsRes.A24_FirstLifeDefaultName;
                                                }
                                                currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Same search as case 4 but for relation code V02 and the second insured life,
                    // so the two funeral entries are numbered first life, then second life.
                    case 5:
                        // Funeral Benefits
                        if (CurrentQuote.PackageClass.Code != "L" && CurrentQuote.CompanyCode.Code != "0") // no funeral costs schedule for old OC
                        {
                            foreach (Benefit currBenefit in CurrentQuote.Benefits)
                            {
                                if (currBenefit.BenefitCode.Code == "FB")
                                {
                                    foreach (ClientBenefitDetail currClientBenefit in currBenefit.ClientBenefitDetails)
                                    {
                                        if (currClientBenefit.ProductRelationCode.Code == "V02")
                                        {
                                            Person currPerson = (Person)CurrentQuote.InsuredLives.SecondLife.Client;
                                            currAnnexureNb++;
                                            if (currPerson.Surname.Length > 0 || currPerson.FirstName.Length > 0)
                                            {
                                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FuneralBenefits + currPerson.TitleCode.Text + " " + currPerson.FirstName + " " + currPerson.Surname;
                                            }
                                            else
                                            {
                                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FuneralBenefits + ReportsRes.A24_SecondLifeDefaultName;
                                            }
                                            currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Policy values are listed only for the ten package codes that case 2
                    // excludes.
                    case 6:
                        // Surrender Values for the FUTURE PROTECT
                        if (CurrentQuote.PackageCode.Code == "MWP" || CurrentQuote.PackageCode.Code == "DCP"
                            || CurrentQuote.PackageCode.Code == "SWC"
                            || CurrentQuote.PackageCode.Code == "ECP"
                            || CurrentQuote.PackageCode.Code == "FEP"
                            || CurrentQuote.PackageCode.Code == "FCP"
                            || CurrentQuote.PackageCode.Code == "SWB"
                            || CurrentQuote.PackageCode.Code == "EPA"
                            || CurrentQuote.PackageCode.Code == "EPB"
                            || CurrentQuote.PackageCode.Code == "EPS")
                        {
                            // Each && guards the next member access, so a missing
                            // ProductRuleValues, maturity value or FLIP image skips the annexure
                            // instead of reading further; an old company code "0" never qualifies.
                            if (CurrentQuote.ProductRuleValues != null
                                && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null
                                && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage != null
                                && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage.PolicySurenderValues.Count > 0
                                && CurrentQuote.CompanyCode.Code != "0")
                            {
                                currAnnexureNb++;
                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_PolicyValues;
                                currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                            }
                        }
                        break;
                    // Only G7R with a projected fund that contains the key BB qualifies, which
                    // gives G7R the fund projection that case 2 withholds.
                    case 8:
                        // Fund Values for RIVIERA
                        if (CurrentQuote.CompanyCode.Code != "0" && CurrentQuote.PackageGroupCode == "G7R" 
                            && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage != null
                            && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund != null
                            && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund.Count > 0
                            && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund.ContainsKey ("BB"))
                        {
                            currAnnexureNb++;
                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_FundValuesProjected;
                            currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                        }
                        break;
                    // Groups GL1 and GJ1 get the gross annuity schedule only when the basic
                    // benefit's recurring claim has a positive increase in payment; an increase of
                    // zero gives no annexure.
                    case 9:
                        // Gross Annuity
                        if (CurrentQuote.PackageGroupCode == "GL1" || CurrentQuote.PackageGroupCode == "GJ1")
                        {
                            if (CurrentQuote.Benefits != null && CurrentQuote.Benefits.Count > 0)
                            {
                                if (
                                    CurrentQuote.Benefits.BasicBenefit.RecurringClaim != null
                                    && CurrentQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage > decimal.Zero)
                                {
                                    currAnnexureNb++;
                                    currAnnexureInfo.AnnexureDescription = ReportsRes.A24_GrossAnnuity;
                                    currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                }
                            }
                        }
                        break;

                    // Needs an RC benefit and more than one RC benefit duration, so a duration
                    // list of count 1 produces no annexure.
                    case 10:
                        // Cash Withdrawal
                        if (CurrentQuote.PackageClass.Code != "L" && CurrentQuote.CompanyCode.Code != "0") // no cash withdrawal for old OC
                        {
                            foreach (Benefit currBenefit in CurrentQuote.Benefits)
                            {
                                if (
                                    currBenefit.BenefitCode.Code == "RC"
                                    && CurrentQuote.ProductRuleValues.CashValueDurations.RCBenefitDurations != null
                                    && CurrentQuote.ProductRuleValues.CashValueDurations.RCBenefitDurations.Count > 1)
                                {
                                    currAnnexureNb++;
                                    currAnnexureInfo.AnnexureDescription = ReportsRes.A24_CashWithdrawal;
                                    currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                }
                            }
                        }
                        break;
                    case 11:
                        // Investment Bonus History OLD CASE no bonus history for new cases
                        if (CurrentQuote.CompanyCode.Code != "0" 
                            && CurrentQuote.ProductRuleValues.InvestmentBonusHistory != null 
                            && CurrentQuote.ProductRuleValues.InvestmentBonusHistory.Count >0 
                            && CurrentQuote.PackageGroupCode !="GH1"
                            && CurrentQuote.PackageGroupCode !="GURO"
                            )
                        {
                            break;
                        }
                        break;
                    // An income schedule is listed for CPP, CPC and CPV only when capital
                    // preservation values exist with a net income above zero.
                    case 12:
                        // Income Schedule
                        if (CurrentQuote.CompanyCode.Code != "0") // no Income Schedule for old OC
                        {
                            if (CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC"
                                || CurrentQuote.PackageCode.Code == "CPV")
                            {
                                if (CurrentQuote.ProductRuleValues.CapitalPreservationValues != null
                                    && CurrentQuote.ProductRuleValues.CapitalPreservationValues.NetIncome > decimal.Zero)
                                {
                                    currAnnexureNb++;
                                    currAnnexureInfo.AnnexureDescription = ReportsRes.A24_IncomeSchedule;
                                    currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                }
                            }
                        }
                        break;
                    case 13:
                        // Beneficiary Fund Schedule no longer used was only for OC5 offers
                        if (CurrentQuote.CompanyCode.Code != "0" && CurrentQuote.PackageGroupCode == "GURO" && CurrentQuote.ProductRuleValues.InvestmentBonusHistory != null && CurrentQuote.ProductRuleValues.InvestmentBonusHistory.Count > 0)
                        {
                            break;
                        }
                        break;
                    // Cases 14 and 15 serve group GH1 only: term premiums give Hospital Care and
                    // surrender values give Cash Values, each needing a non-null list with at
                    // least one item.
                    case 14:
                        // Hospital Care
                        if (CurrentQuote.PackageGroupCode == "GH1" && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums != null
                        && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.TermPremiums.Count >0)
                        {
                            currAnnexureNb++;
                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_HospitalCare;
                            currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                        }
                        break;
                    case 15:
                        // Cash Values
                        if (CurrentQuote.PackageGroupCode == "GH1" && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PolicySurenderValues != null
                        && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PolicySurenderValues.Count > 0)
                        {
                            currAnnexureNb++;
                            currAnnexureInfo.AnnexureDescription = ReportsRes.A24_CashValues;
                            currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                        }
                        break;
                    // Early Termination Charges apply only to company code "0" with groups G7E,
                    // G7R, G7D or G7H; groups other than G7R always qualify, because the exclusion
                    // test below requires G7R.
                    case 16:
                        // Early Termination Charges OLD CASE only

                        if (CurrentQuote.CompanyCode.Code == "0")
                        {
                            if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7R"
                                || CurrentQuote.PackageGroupCode == "G7D"
                                || CurrentQuote.PackageGroupCode == "G7H")
                            {
                                // Age at the last policy year: AgeNextBirthday 31 and
                                // LastPolicyYear 25 give 31 - 1 + 25 = 55.
                                Int32 quotePHAge = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1 + CurrentQuote.LastPolicyYear; // subtracting 1 to account for form migration in use
                                // Skips the annexure when frequency is "9", the age above is 55,
                                // the group is G7R, and the last cash-value duration added to that
                                // age stays under 55.
                                if (!(CurrentQuote.FrequencyCode.Code == "9" && quotePHAge == 55 
                                    && CurrentQuote.PackageGroupCode == "G7R"
                                    && CurrentQuote.ProductRuleValues.CashValueDurations.Value.Count > 0
                                    && CurrentQuote.ProductRuleValues.CashValueDurations.Value[CurrentQuote.ProductRuleValues.CashValueDurations.Value.Count - 1] + quotePHAge < 55))
                                {
                                    // G7R splits by premium frequency: frequency "9" is tested
                                    // against the final year, any other frequency against the age.
                                    if (CurrentQuote.PackageGroupCode == "G7R")
                                    {
                                        if (CurrentQuote.FrequencyCode.Code != "9")
                                        {
                                            Int32 lastYear;
                                            if (CurrentQuote.ProductRuleValues.CashValueDurations.Value.Count > 0)
                                            {
                                                // Last duration plus age next birthday minus 1; an
                                                // empty duration list sets it to 0.
                                                lastYear = CurrentQuote.ProductRuleValues.CashValueDurations.Value[CurrentQuote.ProductRuleValues.CashValueDurations.Value.Count - 1] + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1; //subtracting 1 to account for form migration in use);
                                            }
                                            else
                                            {
                                                lastYear = 0;
                                            }

                                            // With quotePHAge 60 (AgeNextBirthday 31,
                                            // LastPolicyYear 30) the second test alone passes and
                                            // the annexure is added; with 54 neither test passes.
                                            if ((quotePHAge > 55 && lastYear >54) || (quotePHAge >=55))
                                            {
                                                currAnnexureNb++;
                                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_EarlyTerminationCharges;
                                                currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                            }
                                        }
                                        else
                                        {
                                            Int32 finalYear;
                                            if (CurrentQuote.ProductRuleValues.CashValueDurations.Value.Count > 0)
                                            {
                                                // Same last-year sum as above; an empty duration
                                                // list gives 0, which can never pass the test below.
                                                finalYear = CurrentQuote.ProductRuleValues.CashValueDurations.Value[CurrentQuote.ProductRuleValues.CashValueDurations.Value.Count - 1] + CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1; //subtracting 1 to account for form migration in use);
                                            }
                                            else
                                            {
                                                finalYear = 0;
                                            }

                                            // Last duration 20 with AgeNextBirthday 40 gives 59,
                                            // above 54, so with quotePHAge 54 the annexure is
                                            // added; a quotePHAge of exactly 55 never qualifies on
                                            // this path.
                                            if (quotePHAge != 55 && finalYear > 54)
                                            {
                                                currAnnexureNb++;
                                                currAnnexureInfo.AnnexureDescription = ReportsRes.A24_EarlyTerminationCharges;
                                                currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                            }
                                        }
                                    } 
                                    else
                                    {
                                        // G7E, G7D and G7H reach this branch once past the outer
                                        // checks and always get the annexure.
                                        currAnnexureNb++;
                                        currAnnexureInfo.AnnexureDescription = ReportsRes.A24_EarlyTerminationCharges;
                                        currAnnexureInfo.AnnexureNb = String.Format(ReportsRes.A24_Annexure, currAnnexureNb);
                                    }

                                }
                            }
                        }

                        break;
                }

                // Only entries that a case described are kept; undescribed instances are dropped.
                if (currAnnexureInfo.AnnexureDescription != null)
                {
                    this.CurrentQuote.Annexures.Add(currAnnexureInfo);
                }
            }

            // The collection is replaced with a new empty one rather than having the refer entry
            // removed from it.
            if (this.CurrentQuote.Annexures.Count == 1)
            {
                // no other annexures, so remove 'refer annexures' annexure
                this.CurrentQuote.Annexures = new AnnexureInfoCollection();
            }
        }


        /// <summary>
        /// Determine whether a specific benefit exists in the protfolio
        /// </summary>
        /// <param name="portfolio"></param>
        /// <param name="benefit"></param>
        /// <returns></returns>
        private bool HasBenefits(Portfolio portfolio, string benefit)
        {
            // Scans every quote in the portfolio, not only CurrentQuote, and returns true at the
            // first matching benefit code; an empty portfolio gives false. Callers pass
            // CurrentPortfolio, which this class sets only in PopulateReport(Portfolio).
            foreach (Quote currQuote in portfolio)
            {
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    if (currBenefit.BenefitCode.Code == benefit)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs when the report engine starts the report and attaches a subreport to each slot the
        /// chosen layout uses. The IsEAC flag is tested first, so an EAC quote of class L still
        /// takes the EAC layout.
        /// </summary>
        private void ReportShell_ReportStart(object sender, EventArgs eArgs)
        {
            if (CurrentQuote.ProductRuleValues.IsEAC)
            {
                // The EAC layout uses EAC versions of sections A, B, D, F, G and H, while the
                // masthead and section C are built from the same types as in the other layouts.
                this.SubReport_MastHead.Report = new SubReports.MastHead(this.CurrentQuote);
                this.SubReport_SectionA.Report = new SubReports.EAC_Section_A.Section_A(this.CurrentQuote);
                // Packages DFC and WMS get no section B, and its slot is hidden.
                if (CurrentQuote.PackageCode.Code != "DFC" && CurrentQuote.PackageCode.Code != "WMS" )
                {
                    this.SubReport_SectionB.Report = new SubReports.EAC_Section_B.Section_B(this.CurrentQuote);
                }
                else
                {
                    SubReport_SectionB.Visible = false;
                }
                // In all three layouts section C is built only for a quote that is not an offer.
                if (!this.CurrentQuote.IsOffer)
                {
                    this.SubReport_SectionC.Report = new SubReports.Section_C.Section_C(this.CurrentQuote);
                }
                // Section D needs group G7E, G7R or G7H, a package other than IPI, IPC, FGE or
                // FGD, and either a level of life cover other than "P" or a risk benefit; for
                // example level "P" with an FB benefit still gets section D.
                if (CurrentQuote.PackageGroupCode == "G7E"
                    || CurrentQuote.PackageGroupCode == "G7R"
                    || CurrentQuote.PackageGroupCode == "G7H")
                {
                    if (!(CurrentQuote.PackageCode.Code == "IPI"
                            || CurrentQuote.PackageCode.Code == "IPC"
                            || CurrentQuote.PackageCode.Code == "FGE"
                            || CurrentQuote.PackageCode.Code == "FGD"))
                    {
                        if ((CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code != "P") || (this.IsRiskBenefit()))
                        {
                            this.SubReport_SectionD.Report = new SubReports.EAC_Section_D.Section_D(this.CurrentQuote);
                        }//end if
                    }//end if
                }//end if
                this.SubReport_SectionF.Report = new SubReports.EAC_Section_F.Section_F(this.CurrentQuote);

                this.SubReport_SectionG.Report = new SubReports.EAC_Section_G.Section_G(this.CurrentQuote);

                this.SubReport_SectionH.Report = new SubReports.EAC_Section_H.Section_H(this.CurrentQuote);
                // Slots J to P are hidden outright; slots E and Q are neither assigned nor hidden
                // here, so they keep a null Report.
                this.SubReport_SectionJ.Visible = false;
                this.SubReport_SectionK.Visible = false;
                this.SubReport_SectionL.Visible = false;
                this.SubReport_SectionM.Visible = false;
                this.SubReport_SectionN.Visible = false;
                this.SubReport_SectionP.Visible = false;
            }
            else if (CurrentQuote.PackageClass.Code == "L")
            {
                // In the class L layout the masthead and sections A, B and F are built from the
                // whole portfolio, the rest from CurrentQuote.
                SubReport_MastHead.Report = new SubReports.MastHead(CurrentPortfolio);
                SubReport_SectionA.Report = new SubReports.Section_A.Section_A(CurrentPortfolio);
                SubReport_SectionB.Report = new SubReports.Section_B.Section_B(CurrentPortfolio);
                if (!CurrentQuote.IsOffer)
                {
                    SubReport_SectionC.Report = new SubReports.Section_C.Section_C(CurrentQuote);
                }
                SubReport_SectionD.Report = new SubReports.Section_D.Section_D(CurrentQuote);
                SubReport_SectionE.Report = new SubReports.Section_E.Section_E(CurrentQuote);
                SubReport_SectionF.Report = new SubReports.Section_F.Section_F(CurrentPortfolio);
                // Section Q needs proposal type F, company code "0", level of life cover "P" and a
                // premium basis version of at least 50; version 49 leaves Q empty.
                if (CurrentQuote.ProposalTypeCode.Code == "F" && CurrentQuote.CompanyCode.Code == "0"
                    && CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code == "P"
                    && CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 50)
                {
                    SubReport_SectionQ.Report = new SubReports.Section_Q.Section_Q(CurrentQuote);
                }
                SubReport_SectionG.Report = new SubReports.Section_G.Section_G(CurrentQuote);
                // Section G is always built but is visible only for company "2" without packages
                // BHC or BLC, or for company "4" whose first life's address country is LSO,
                // without packages LHC or LLC.
                if ((CurrentQuote.CompanyCode.Code == "2" && CurrentQuote.PackageCode.Code != "BHC" && CurrentQuote.PackageCode.Code != "BLC")
                    || (CurrentQuote.InsuredLives.FirstLife.Client.Address.CountryCode.Code == "LSO" && CurrentQuote.CompanyCode.Code == "4"
                        && CurrentQuote.PackageCode.Code != "LHC" && CurrentQuote.PackageCode.Code != "LLC"))
                {
                    SubReport_SectionG.Visible = true;
                }
                else
                {
                    SubReport_SectionG.Visible = false;
                }
                // In this layout the H slot carries Section_J, the J slot Section_M and the K slot
                // Section_P, so those reports appear at the positions of the H, J and K slots.
                SubReport_SectionH.Report = new SubReports.Section_J.Section_J(CurrentQuote);
                SubReport_SectionJ.Report = new SubReports.Section_M.Section_M(CurrentPortfolio);
                SubReport_SectionK.Report = new SubReports.Section_P.Section_P(CurrentPortfolio);
            }
            else
            {
                // The default layout builds every section from CurrentQuote, with C, K, L, N, P
                // and Q depending on the checks below.
                SubReport_MastHead.Report = new SubReports.MastHead(this.CurrentQuote);
                SubReport_SectionA.Report = new SubReports.Section_A.Section_A(CurrentQuote);
                SubReport_SectionB.Report = new SubReports.Section_B.Section_B(CurrentQuote);
                if (!CurrentQuote.IsOffer)
                {
                    SubReport_SectionC.Report = new SubReports.Section_C.Section_C(CurrentQuote);
                }
                SubReport_SectionD.Report = new SubReports.Section_D.Section_D(CurrentQuote);
                SubReport_SectionE.Report = new SubReports.Section_E.Section_E(CurrentQuote);
                SubReport_SectionF.Report = new SubReports.Section_F.Section_F(CurrentQuote);
                if (CurrentQuote.ProposalTypeCode.Code == "F" && CurrentQuote.CompanyCode.Code == "0"
                    && CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code == "P"
                    && CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 50)
                {
                    SubReport_SectionQ.Report = new SubReports.Section_Q.Section_Q(CurrentQuote);
                }
                SubReport_SectionG.Report = new SubReports.Section_G.Section_G(CurrentQuote);
                SubReport_SectionH.Report = new SubReports.Section_H.Section_H(CurrentQuote);
                SubReport_SectionJ.Report = new SubReports.Section_J.Section_J(CurrentQuote);
                // Section K is omitted for OCQuote status and for class O; section L is omitted
                // for class O, and section N appears only for class O.
                if (CurrentQuote.QuoteStatus != StatusTypes.OCQuote && this.CurrentQuote.PackageClass.Code != "O")
                {
                    SubReport_SectionK.Report = new SubReports.Section_K.Section_K(CurrentQuote);
                }
                if (this.CurrentQuote.PackageClass.Code != "O")
                {
                    SubReport_SectionL.Report = new SubReports.Section_L.Section_L(CurrentQuote);
                }
                SubReport_SectionM.Report = new SubReports.Section_M.Section_M(CurrentQuote);
                if (this.CurrentQuote.PackageClass.Code == "O")
                {
                    SubReport_SectionN.Report = new SubReports.Section_N.Section_N(CurrentQuote);
                }

                // Section P is dropped for GL1 or GJ1 packages other than CPP, CPC and CPV whose
                // recurring claim has a zero increase in payment, and for class P in every case.
                bool currProduceSectionP = true;
                if ((CurrentQuote.PackageGroupCode == "GL1" || CurrentQuote.PackageGroupCode == "GJ1") 
                    && (CurrentQuote.PackageCode.Code != "CPP" && CurrentQuote.PackageCode.Code != "CPC" && CurrentQuote.PackageCode.Code != "CPV"))
                {
                    if (CurrentQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage == decimal.Zero)
                    {
                        currProduceSectionP = false;
                    }
                }
                if (currProduceSectionP && this.CurrentQuote.PackageClass.Code != "P")
                {
                    SubReport_SectionP.Report = new SubReports.Section_P.Section_P(CurrentQuote);
                }
            }
        }

        /// <summary>
        /// Runs for every page; the first-page and later-page branches set opposite visibility for
        /// the number-area lines, then the offer block overrides both, so an offer's footer looks
        /// the same on every page.
        /// </summary>
        private void PageFooter_Format(object sender, EventArgs eArgs)
        {
            lblPageText2.Text = ReportsRes.Shell_Of;
            lblPageText.Text = ReportsRes.Shell_Page;
            // Both values are wrapped in asterisks before display; for offers the policy value is
            // rewritten below without leading zeros.
            fldBCPolicyNo.Text = "*" + this.CurrentQuote.PolicyNb + "*";
            fldBCQuoteNo.Text = "*" + this.CurrentQuote.QuoteNb + "*";

            // fldBCPolicyNo is hidden here and the later-page branch does not touch its
            // visibility, so for a quote that is not an offer it stays hidden on the pages that
            // follow.
            if (base.PageNumber == 1)
            {
                // Referencing lines on first page only
                fldBCPolicyNo.Visible = false;
                fldPolNumber.Visible = true;
                fldPolNumber.Text = ReportsRes.Shell_PolicyNumber;
                fldNumber.Visible = false;
                Line.Visible = true;
                Line1.Visible = true;
                Line2.Visible = true;
                Line3.Visible = true;
                Line23.Visible = true;
                Line24.Visible = true;
                Line25.Visible = true;
                Line26.Visible = true;
                Line27.Visible = true;
                Line28.Visible = true;
                Line29.Visible = true;
                Line30.Visible = true;
                Line31.Visible = true;
            }
            else
            {
                fldPolNumber.Visible = true;
                fldPolNumber.Text = this.CurrentQuote.PolicyNb;
                fldNumber.Visible = false;
                Line.Visible = false;
                Line1.Visible = false;
                Line2.Visible = false;
                Line3.Visible = false;
                Line23.Visible = false;
                Line24.Visible = false;
                Line25.Visible = false;
                Line26.Visible = false;
                Line27.Visible = false;
                Line28.Visible = false;
                Line29.Visible = false;
                Line30.Visible = false;
                Line31.Visible = false;
            }

            if (this.CurrentQuote.IsOffer)
            {
                fldBCPolicyNo.Visible = true;
                fldPolNumber.Visible = false;
                // TrimStart strips only leading zeros, so "00012345" becomes "12345" while zeros
                // inside or at the end stay.
                string policyNoTrimmed = this.CurrentQuote.PolicyNb.TrimStart(new char[] { '0' });
                fldBCPolicyNo.Text = "*" + policyNoTrimmed + "*";
                fldNumber.Visible = false;
                Line.Visible = false;
                Line1.Visible = false;
                Line2.Visible = false;
                Line3.Visible = false;
                Line23.Visible = false;
                Line24.Visible = false;
                Line25.Visible = false;
                Line26.Visible = false;
                Line27.Visible = false;
                Line28.Visible = false;
                Line29.Visible = false;
                Line30.Visible = false;
                Line31.Visible = false;
            }

            // Only Quote and Offer statuses set fldBCType; any other status leaves the text it
            // already had.
            if (this.CurrentQuote.QuoteStatus == StatusTypes.Quote)
            {
                fldBCType.Text = "*" + ReportsRes.MaskHeader_Quote + "*";
            }

            if (this.CurrentQuote.QuoteStatus == StatusTypes.Offer)
            {
                fldBCType.Text = "*" + ReportsRes.MaskHeader_Offer + "*";
            }

            lblFAIS.Visible = true;
            // Company codes "1", "2" and "4" each get their own footer notice; every other code
            // gets the default notice.
            switch (CurrentQuote.CompanyCode.Code)
            {
                case "1":
                    lblFAIS.Text = ReportsRes.Shell_Footer_Namibia;
                    break;
                case "2":
                    lblFAIS.Text = ReportsRes.Shell_Footer_Botswana;
                    break;
                case "4":
                    lblFAIS.Text = ReportsRes.Shell_Footer_Lesotho;
                    break;
                default:
                    lblFAIS.Text = ReportsRes.Shell_FAIS;
                    break;
            }
        }

        /// <summary>
        /// The date comes from Data.GetCurrentDate; "hh" is a 12-hour clock, so 14:05 prints as
        /// 02:05 followed by the designator from the formatting culture in effect, since no
        /// provider is passed.
        /// </summary>
        private void PageHeader_Format(object sender, EventArgs eArgs)
        {
            fldCurrentDate.Text = Data.GetCurrentDate().ToString("dd/MM/yyyy hh:mm tt"); // This is in order to have the date of the server and not the client.
            fldReleaseNo.Text = CurrentQuote.AppVersionNb;
        }

        /// <summary>
        /// Creates every band and control, places the sixteen subreport slots in Detail with a null
        /// Report, and wires PageHeader_Format, PageFooter_Format and ReportShell_ReportStart. The
        /// page is A4 at 8.27 by 11.69 inches; with 0.1389-inch side margins the printable width is
        /// 8.27 - 0.278, about 7.99, just above the 7.97 PrintWidth. BeginInit and EndInit bracket
        /// the property settings. The handlers are attached only here, so a report built without
        /// this call never fills its sections or footer.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportShell));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.SubReport_SectionA = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionB = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_MastHead = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionC = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionE = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionF = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionD = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionH = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionL = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionP = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionJ = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionG = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionM = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionK = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionN = new DataDynamics.ActiveReports.SubReport();
            this.SubReport_SectionQ = new DataDynamics.ActiveReports.SubReport();
            this.PageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.fldCurrentDate = new DataDynamics.ActiveReports.TextBox();
            this.fldReleaseNo = new DataDynamics.ActiveReports.TextBox();
            this.PageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.fldBCPolicyNo = new DataDynamics.ActiveReports.TextBox();
            this.fldPolNumber = new DataDynamics.ActiveReports.TextBox();
            this.fldNumber = new DataDynamics.ActiveReports.TextBox();
            this.fldPageNumber = new DataDynamics.ActiveReports.TextBox();
            this.fldPageTotal = new DataDynamics.ActiveReports.TextBox();
            this.lblPageText2 = new DataDynamics.ActiveReports.Label();
            this.lblPageText = new DataDynamics.ActiveReports.Label();
            this.fldBCQuoteNo = new DataDynamics.ActiveReports.TextBox();
            this.fldBCQuoteVer = new DataDynamics.ActiveReports.TextBox();
            this.fldBCType = new DataDynamics.ActiveReports.TextBox();
            this.Line23 = new DataDynamics.ActiveReports.Line();
            this.Line24 = new DataDynamics.ActiveReports.Line();
            this.Line25 = new DataDynamics.ActiveReports.Line();
            this.Line31 = new DataDynamics.ActiveReports.Line();
            this.Line26 = new DataDynamics.ActiveReports.Line();
            this.Line27 = new DataDynamics.ActiveReports.Line();
            this.Line28 = new DataDynamics.ActiveReports.Line();
            this.Line29 = new DataDynamics.ActiveReports.Line();
            this.Line30 = new DataDynamics.ActiveReports.Line();
            this.lblFAIS = new DataDynamics.ActiveReports.Label();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.fldCurrentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReleaseNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCPolicyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPageTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFAIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.SubReport_SectionA,
                this.SubReport_SectionB,
                this.SubReport_MastHead,
                this.SubReport_SectionC,
                this.SubReport_SectionE,
                this.SubReport_SectionF,
                this.SubReport_SectionD,
                this.SubReport_SectionH,
                this.SubReport_SectionL,
                this.SubReport_SectionP,
                this.SubReport_SectionJ,
                this.SubReport_SectionG,
                this.SubReport_SectionM,
                this.SubReport_SectionK,
                this.SubReport_SectionN,
                this.SubReport_SectionQ});
            this.Detail.Height = 5.009723F;
            this.Detail.Name = "Detail";
            // 
            // SubReport_SectionA
            // 
            this.SubReport_SectionA.CloseBorder = false;
            this.SubReport_SectionA.Height = 0.25F;
            this.SubReport_SectionA.Left = 0.062F;
            this.SubReport_SectionA.Name = "SubReport_SectionA";
            this.SubReport_SectionA.Report = null;
            this.SubReport_SectionA.ReportName = "Section_A";
            this.SubReport_SectionA.Top = 0.4925001F;
            this.SubReport_SectionA.Width = 8.375F;
            // 
            // SubReport_SectionB
            // 
            this.SubReport_SectionB.CloseBorder = false;
            this.SubReport_SectionB.Height = 0.25F;
            this.SubReport_SectionB.Left = 0.062F;
            this.SubReport_SectionB.Name = "SubReport_SectionB";
            this.SubReport_SectionB.Report = null;
            this.SubReport_SectionB.ReportName = "Section_B";
            this.SubReport_SectionB.Top = 0.8050001F;
            this.SubReport_SectionB.Width = 8.375F;
            // 
            // SubReport_MastHead
            // 
            this.SubReport_MastHead.CloseBorder = false;
            this.SubReport_MastHead.Height = 0.25F;
            this.SubReport_MastHead.Left = 0.062F;
            this.SubReport_MastHead.Name = "SubReport_MastHead";
            this.SubReport_MastHead.Report = null;
            this.SubReport_MastHead.ReportName = " ";
            this.SubReport_MastHead.Top = 0.18F;
            this.SubReport_MastHead.Width = 8.375F;
            // 
            // SubReport_SectionC
            // 
            this.SubReport_SectionC.CloseBorder = false;
            this.SubReport_SectionC.Height = 0.25F;
            this.SubReport_SectionC.Left = 0.062F;
            this.SubReport_SectionC.Name = "SubReport_SectionC";
            this.SubReport_SectionC.Report = null;
            this.SubReport_SectionC.ReportName = "Section_C";
            this.SubReport_SectionC.Top = 1.1175F;
            this.SubReport_SectionC.Width = 8.375F;
            // 
            // SubReport_SectionE
            // 
            this.SubReport_SectionE.CloseBorder = false;
            this.SubReport_SectionE.Height = 0.25F;
            this.SubReport_SectionE.Left = 0.062F;
            this.SubReport_SectionE.Name = "SubReport_SectionE";
            this.SubReport_SectionE.Report = null;
            this.SubReport_SectionE.ReportName = "Section_E";
            this.SubReport_SectionE.Top = 1.7425F;
            this.SubReport_SectionE.Width = 8.375F;
            // 
            // SubReport_SectionF
            // 
            this.SubReport_SectionF.CloseBorder = false;
            this.SubReport_SectionF.Height = 0.25F;
            this.SubReport_SectionF.Left = 0.062F;
            this.SubReport_SectionF.Name = "SubReport_SectionF";
            this.SubReport_SectionF.Report = null;
            this.SubReport_SectionF.ReportName = "Section_F";
            this.SubReport_SectionF.Top = 2.055F;
            this.SubReport_SectionF.Width = 8.375F;
            // 
            // SubReport_SectionD
            // 
            this.SubReport_SectionD.CloseBorder = false;
            this.SubReport_SectionD.Height = 0.25F;
            this.SubReport_SectionD.Left = 0.062F;
            this.SubReport_SectionD.Name = "SubReport_SectionD";
            this.SubReport_SectionD.Report = null;
            this.SubReport_SectionD.ReportName = "Section_D";
            this.SubReport_SectionD.Top = 1.43F;
            this.SubReport_SectionD.Width = 8.375F;
            // 
            // SubReport_SectionH
            // 
            this.SubReport_SectionH.CloseBorder = false;
            this.SubReport_SectionH.Height = 0.25F;
            this.SubReport_SectionH.Left = 0.061F;
            this.SubReport_SectionH.Name = "SubReport_SectionH";
            this.SubReport_SectionH.Report = null;
            this.SubReport_SectionH.ReportName = "Section_H";
            this.SubReport_SectionH.Top = 2.9875F;
            this.SubReport_SectionH.Width = 8.375F;
            // 
            // SubReport_SectionL
            // 
            this.SubReport_SectionL.CloseBorder = false;
            this.SubReport_SectionL.Height = 0.25F;
            this.SubReport_SectionL.Left = 0.061F;
            this.SubReport_SectionL.Name = "SubReport_SectionL";
            this.SubReport_SectionL.Report = null;
            this.SubReport_SectionL.ReportName = "Section_L";
            this.SubReport_SectionL.Top = 3.925F;
            this.SubReport_SectionL.Width = 8.375F;
            // 
            // SubReport_SectionP
            // 
            this.SubReport_SectionP.CloseBorder = false;
            this.SubReport_SectionP.Height = 0.2F;
            this.SubReport_SectionP.Left = 0.06050001F;
            this.SubReport_SectionP.Name = "SubReport_SectionP";
            this.SubReport_SectionP.Report = null;
            this.SubReport_SectionP.ReportName = "Section_P";
            this.SubReport_SectionP.Top = 4.824496F;
            this.SubReport_SectionP.Width = 8.375F;
            // 
            // SubReport_SectionJ
            // 
            this.SubReport_SectionJ.CloseBorder = false;
            this.SubReport_SectionJ.Height = 0.25F;
            this.SubReport_SectionJ.Left = 0.061F;
            this.SubReport_SectionJ.Name = "SubReport_SectionJ";
            this.SubReport_SectionJ.Report = null;
            this.SubReport_SectionJ.ReportName = "Section_J";
            this.SubReport_SectionJ.Top = 3.3F;
            this.SubReport_SectionJ.Width = 8.375F;
            // 
            // SubReport_SectionG
            // 
            this.SubReport_SectionG.CloseBorder = false;
            this.SubReport_SectionG.Height = 0.25F;
            this.SubReport_SectionG.Left = 0.061F;
            this.SubReport_SectionG.Name = "SubReport_SectionG";
            this.SubReport_SectionG.Report = null;
            this.SubReport_SectionG.ReportName = "Section_G";
            this.SubReport_SectionG.Top = 2.675F;
            this.SubReport_SectionG.Width = 8.375F;
            // 
            // SubReport_SectionM
            // 
            this.SubReport_SectionM.CloseBorder = false;
            this.SubReport_SectionM.Height = 0.25F;
            this.SubReport_SectionM.Left = 0.06050001F;
            this.SubReport_SectionM.Name = "SubReport_SectionM";
            this.SubReport_SectionM.Report = null;
            this.SubReport_SectionM.ReportName = "Section_M";
            this.SubReport_SectionM.Top = 4.224499F;
            this.SubReport_SectionM.Width = 8.375F;
            // 
            // SubReport_SectionK
            // 
            this.SubReport_SectionK.CloseBorder = false;
            this.SubReport_SectionK.Height = 0.25F;
            this.SubReport_SectionK.Left = 0.061F;
            this.SubReport_SectionK.Name = "SubReport_SectionK";
            this.SubReport_SectionK.Report = null;
            this.SubReport_SectionK.ReportName = "Section_K";
            this.SubReport_SectionK.Top = 3.6125F;
            this.SubReport_SectionK.Width = 8.375F;
            // 
            // SubReport_SectionN
            // 
            this.SubReport_SectionN.CloseBorder = false;
            this.SubReport_SectionN.Height = 0.25F;
            this.SubReport_SectionN.Left = 0.06050001F;
            this.SubReport_SectionN.Name = "SubReport_SectionN";
            this.SubReport_SectionN.Report = null;
            this.SubReport_SectionN.ReportName = "Section_N";
            this.SubReport_SectionN.Top = 4.514498F;
            this.SubReport_SectionN.Width = 8.375F;
            // 
            // SubReport_SectionQ
            // 
            this.SubReport_SectionQ.CloseBorder = false;
            this.SubReport_SectionQ.Height = 0.25F;
            this.SubReport_SectionQ.Left = 0.061F;
            this.SubReport_SectionQ.Name = "SubReport_SectionQ";
            this.SubReport_SectionQ.Report = null;
            this.SubReport_SectionQ.ReportName = "Section_Q";
            this.SubReport_SectionQ.Top = 2.367F;
            this.SubReport_SectionQ.Width = 8.375F;
            // 
            // PageHeader
            // 
            this.PageHeader.CanShrink = true;
            this.PageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.fldCurrentDate,
                this.fldReleaseNo});
            this.PageHeader.Height = 0.2729167F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            // 
            // fldCurrentDate
            // 
            this.fldCurrentDate.Height = 0.1395833F;
            this.fldCurrentDate.Left = 5.090278F;
            this.fldCurrentDate.Name = "fldCurrentDate";
            this.fldCurrentDate.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.fldCurrentDate.Text = "12/02/1999 12:30PM";
            this.fldCurrentDate.Top = 0.02430556F;
            this.fldCurrentDate.Width = 1.959722F;
            // 
            // fldReleaseNo
            // 
            this.fldReleaseNo.Height = 0.1395833F;
            this.fldReleaseNo.Left = 7.172569F;
            this.fldReleaseNo.Name = "fldReleaseNo";
            this.fldReleaseNo.Style = "font-size: 8pt; text-align: right; vertical-align: middle; ddo-char-set: 1";
            this.fldReleaseNo.Text = null;
            this.fldReleaseNo.Top = 0.02430556F;
            this.fldReleaseNo.Width = 0.7024305F;
            // 
            // PageFooter
            // 
            this.PageFooter.CanShrink = true;
            this.PageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.fldBCPolicyNo,
                this.fldPolNumber,
                this.fldNumber,
                this.fldPageNumber,
                this.fldPageTotal,
                this.lblPageText2,
                this.lblPageText,
                this.fldBCQuoteNo,
                this.fldBCQuoteVer,
                this.fldBCType,
                this.Line23,
                this.Line24,
                this.Line25,
                this.Line31,
                this.Line26,
                this.Line27,
                this.Line28,
                this.Line29,
                this.Line30,
                this.lblFAIS,
                this.Line,
                this.Line1,
                this.Line2,
                this.Line3});
            this.PageFooter.Height = 0.7F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Format += new System.EventHandler(this.PageFooter_Format);
            // 
            // fldBCPolicyNo
            // 
            this.fldBCPolicyNo.CanGrow = false;
            this.fldBCPolicyNo.Height = 0.4166667F;
            this.fldBCPolicyNo.Left = 2.875F;
            this.fldBCPolicyNo.Name = "fldBCPolicyNo";
            this.fldBCPolicyNo.Style = "font-family: 'C39HrP24DhTt'; font-size: 26.5pt; text-align: right";
            this.fldBCPolicyNo.Text = null;
            this.fldBCPolicyNo.Top = 0F;
            this.fldBCPolicyNo.Width = 2.427083F;
            // 
            // fldPolNumber
            // 
            this.fldPolNumber.Height = 0.1472222F;
            this.fldPolNumber.Left = 3.084028F;
            this.fldPolNumber.Name = "fldPolNumber";
            this.fldPolNumber.Style = "font-size: 8.5pt; text-align: center";
            this.fldPolNumber.Text = "Policy Number";
            this.fldPolNumber.Top = 0.2864585F;
            this.fldPolNumber.Visible = false;
            this.fldPolNumber.Width = 1.977083F;
            // 
            // fldNumber
            // 
            this.fldNumber.Border.BottomColor = Color.FromArgb(0, 0, 0);
            this.fldNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldNumber.Border.LeftColor = Color.FromArgb(0, 0, 0);
            this.fldNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldNumber.Border.RightColor = Color.FromArgb(0, 0, 0);
            this.fldNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldNumber.Border.TopColor = Color.FromArgb(0, 0, 0);
            this.fldNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldNumber.Height = 0.2381945F;
            this.fldNumber.Left = 3.084028F;
            this.fldNumber.Name = "fldNumber";
            this.fldNumber.Style = "font-size: 8.5pt";
            this.fldNumber.Text = null;
            this.fldNumber.Top = 0.03993059F;
            this.fldNumber.Width = 1.977083F;
            // 
            // fldPageNumber
            // 
            this.fldPageNumber.Height = 0.2131944F;
            this.fldPageNumber.Left = 0.5659729F;
            this.fldPageNumber.Name = "fldPageNumber";
            this.fldPageNumber.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldPageNumber.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.fldPageNumber.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.fldPageNumber.Text = null;
            this.fldPageNumber.Top = 0.02433329F;
            this.fldPageNumber.Width = 0.1638889F;
            // 
            // fldPageTotal
            // 
            this.fldPageTotal.Height = 0.2131944F;
            this.fldPageTotal.Left = 0.9656258F;
            this.fldPageTotal.Name = "fldPageTotal";
            this.fldPageTotal.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldPageTotal.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.fldPageTotal.Text = null;
            this.fldPageTotal.Top = 0.02433329F;
            this.fldPageTotal.Width = 0.20625F;
            // 
            // lblPageText2
            // 
            this.lblPageText2.Height = 0.2131944F;
            this.lblPageText2.HyperLink = null;
            this.lblPageText2.Left = 0.7298619F;
            this.lblPageText2.Name = "lblPageText2";
            this.lblPageText2.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.lblPageText2.Text = "of";
            this.lblPageText2.Top = 0.02433329F;
            this.lblPageText2.Width = 0.2673611F;
            // 
            // lblPageText
            // 
            this.lblPageText.Height = 0.2131944F;
            this.lblPageText.HyperLink = null;
            this.lblPageText.Left = 0.1638895F;
            this.lblPageText.Name = "lblPageText";
            this.lblPageText.Style = "font-size: 8.5pt; text-align: right; vertical-align: middle";
            this.lblPageText.Text = "Page";
            this.lblPageText.Top = 0.02433329F;
            this.lblPageText.Width = 0.4020833F;
            // 
            // fldBCQuoteNo
            // 
            this.fldBCQuoteNo.CanGrow = false;
            this.fldBCQuoteNo.Height = 0.4166667F;
            this.fldBCQuoteNo.Left = 5.375F;
            this.fldBCQuoteNo.Name = "fldBCQuoteNo";
            this.fldBCQuoteNo.Style = "font-family: C39HrP24DhTt; font-size: 26.5pt; text-align: right";
            this.fldBCQuoteNo.Text = null;
            this.fldBCQuoteNo.Top = 0.016F;
            this.fldBCQuoteNo.Width = 1.041667F;
            // 
            // fldBCQuoteVer
            // 
            this.fldBCQuoteVer.CanGrow = false;
            this.fldBCQuoteVer.Height = 0.4166667F;
            this.fldBCQuoteVer.Left = 6.819448F;
            this.fldBCQuoteVer.Name = "fldBCQuoteVer";
            this.fldBCQuoteVer.Style = "font-family: 'C39HrP24DhTt'; font-size: 26.5pt; text-align: right";
            this.fldBCQuoteVer.Text = null;
            this.fldBCQuoteVer.Top = 0.016F;
            this.fldBCQuoteVer.Visible = false;
            this.fldBCQuoteVer.Width = 1.083333F;
            // 
            // fldBCType
            // 
            this.fldBCType.CanGrow = false;
            this.fldBCType.Height = 0.4270833F;
            this.fldBCType.Left = 6.147223F;
            this.fldBCType.Name = "fldBCType";
            this.fldBCType.Style = "font-family: 'C39HrP24DhTt'; font-size: 26.5pt; text-align: right";
            this.fldBCType.Text = null;
            this.fldBCType.Top = 0.016F;
            this.fldBCType.Width = 1.661111F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.2381944F;
            this.Line23.Left = 3.28125F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0.03993059F;
            this.Line23.Visible = false;
            this.Line23.Width = 0F;
            this.Line23.X1 = 3.28125F;
            this.Line23.X2 = 3.28125F;
            this.Line23.Y1 = 0.03993059F;
            this.Line23.Y2 = 0.278125F;
            // 
            // Line24
            // 
            this.Line24.Height = 0.2381944F;
            this.Line24.Left = 3.477778F;
            this.Line24.LineWeight = 3F;
            this.Line24.Name = "Line24";
            this.Line24.Top = 0.03993059F;
            this.Line24.Visible = false;
            this.Line24.Width = 0F;
            this.Line24.X1 = 3.477778F;
            this.Line24.X2 = 3.477778F;
            this.Line24.Y1 = 0.03993059F;
            this.Line24.Y2 = 0.278125F;
            // 
            // Line25
            // 
            this.Line25.Height = 0.2381944F;
            this.Line25.Left = 3.675F;
            this.Line25.LineWeight = 1F;
            this.Line25.Name = "Line25";
            this.Line25.Top = 0.03993059F;
            this.Line25.Visible = false;
            this.Line25.Width = 0F;
            this.Line25.X1 = 3.675F;
            this.Line25.X2 = 3.675F;
            this.Line25.Y1 = 0.03993059F;
            this.Line25.Y2 = 0.278125F;
            // 
            // Line31
            // 
            this.Line31.Height = 0.2381944F;
            this.Line31.Left = 4.863892F;
            this.Line31.LineWeight = 3F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 0.03993059F;
            this.Line31.Visible = false;
            this.Line31.Width = 0F;
            this.Line31.X1 = 4.863892F;
            this.Line31.X2 = 4.863892F;
            this.Line31.Y1 = 0.03993059F;
            this.Line31.Y2 = 0.278125F;
            // 
            // Line26
            // 
            this.Line26.Height = 0.2381944F;
            this.Line26.Left = 3.871529F;
            this.Line26.LineWeight = 1F;
            this.Line26.Name = "Line26";
            this.Line26.Top = 0.03993059F;
            this.Line26.Visible = false;
            this.Line26.Width = 0F;
            this.Line26.X1 = 3.871529F;
            this.Line26.X2 = 3.871529F;
            this.Line26.Y1 = 0.03993059F;
            this.Line26.Y2 = 0.278125F;
            // 
            // Line27
            // 
            this.Line27.Height = 0.2381944F;
            this.Line27.Left = 4.076389F;
            this.Line27.LineWeight = 1F;
            this.Line27.Name = "Line27";
            this.Line27.Top = 0.03993059F;
            this.Line27.Visible = false;
            this.Line27.Width = 0F;
            this.Line27.X1 = 4.076389F;
            this.Line27.X2 = 4.076389F;
            this.Line27.Y1 = 0.03993059F;
            this.Line27.Y2 = 0.278125F;
            // 
            // Line28
            // 
            this.Line28.Height = 0.2381944F;
            this.Line28.Left = 4.273611F;
            this.Line28.LineWeight = 1F;
            this.Line28.Name = "Line28";
            this.Line28.Top = 0.03993059F;
            this.Line28.Visible = false;
            this.Line28.Width = 0F;
            this.Line28.X1 = 4.273611F;
            this.Line28.X2 = 4.273611F;
            this.Line28.Y1 = 0.03993059F;
            this.Line28.Y2 = 0.278125F;
            // 
            // Line29
            // 
            this.Line29.Height = 0.2381944F;
            this.Line29.Left = 4.47014F;
            this.Line29.LineWeight = 1F;
            this.Line29.Name = "Line29";
            this.Line29.Top = 0.03993059F;
            this.Line29.Visible = false;
            this.Line29.Width = 0F;
            this.Line29.X1 = 4.47014F;
            this.Line29.X2 = 4.47014F;
            this.Line29.Y1 = 0.03993059F;
            this.Line29.Y2 = 0.278125F;
            // 
            // Line30
            // 
            this.Line30.Height = 0.2381944F;
            this.Line30.Left = 4.667361F;
            this.Line30.LineWeight = 1F;
            this.Line30.Name = "Line30";
            this.Line30.Top = 0.03993059F;
            this.Line30.Visible = false;
            this.Line30.Width = 0F;
            this.Line30.X1 = 4.667361F;
            this.Line30.X2 = 4.667361F;
            this.Line30.Y1 = 0.03993059F;
            this.Line30.Y2 = 0.278125F;
            // 
            // lblFAIS
            // 
            this.lblFAIS.Height = 0.2800001F;
            this.lblFAIS.HyperLink = null;
            this.lblFAIS.Left = 0.164F;
            this.lblFAIS.Name = "lblFAIS";
            this.lblFAIS.Style = "font-size: 8pt; text-align: center; ddo-char-set: 1";
            this.lblFAIS.Text = "Sample Assurance is part of Sample Group Holdings, a licensed life insurer and an authorised financial services (FSP00000) and registered credit provider (NCRCP000)";
            this.lblFAIS.Top = 0.416F;
            this.lblFAIS.Width = 7.644001F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 3.084F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.039625F;
            this.Line.Width = 1.9785F;
            this.Line.X1 = 3.084F;
            this.Line.X2 = 5.0625F;
            this.Line.Y1 = 0.039625F;
            this.Line.Y2 = 0.039625F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 3.084F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2776251F;
            this.Line1.Width = 1.9785F;
            this.Line1.X1 = 3.084F;
            this.Line1.X2 = 5.0625F;
            this.Line1.Y1 = 0.2776251F;
            this.Line1.Y2 = 0.2776251F;
            // 
            // Line2
            // 
            this.Line2.Height = 0.2381945F;
            this.Line2.Left = 3.084F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.039625F;
            this.Line2.Visible = false;
            this.Line2.Width = 0F;
            this.Line2.X1 = 3.084F;
            this.Line2.X2 = 3.084F;
            this.Line2.Y1 = 0.039625F;
            this.Line2.Y2 = 0.2778195F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.2381944F;
            this.Line3.Left = 5.063003F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.039625F;
            this.Line3.Visible = false;
            this.Line3.Width = 0F;
            this.Line3.X1 = 5.063003F;
            this.Line3.X2 = 5.063003F;
            this.Line3.Y1 = 0.039625F;
            this.Line3.Y2 = 0.2778194F;
            // 
            // ReportShell
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.5F;
            this.PageSettings.Margins.Left = 0.1388889F;
            this.PageSettings.Margins.Right = 0.1388889F;
            this.PageSettings.Margins.Top = 0.5F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.97F;
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.ReportStart += new System.EventHandler(this.ReportShell_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.fldCurrentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReleaseNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCPolicyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPageTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPageText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCQuoteVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFAIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Maps the package group to a quote form type; groups not listed, including class L
        /// groups, leave QuoteFormType as it was.
        /// </summary>
        public override void PopulateData()
        {
            // select the quote form according to the package group
            switch (CurrentQuote.PackageGroupCode)
            {
                // G7E and GR1 to GR8 share one rule: packages IPC and IPI get no form, every other
                // package gets the Endowment form.
                case "G7E":
                case "GR1":
                case "GR2":
                case "GR3":
                case "GR4":
                case "GR5":
                case "GR6":
                case "GR7":
                case "GR8":
                    if (CurrentQuote.PackageCode.Code == "IPC" || CurrentQuote.PackageCode.Code == "IPI")
                    {
                        CurrentQuote.QuoteFormType = QuoteFormType.None;
                    }
                    else
                    {
                        CurrentQuote.QuoteFormType = QuoteFormType.Endowment;
                    }
                    break;
                case "G7H":
                case "G7D":
                case "G7R":
                case "G4F":
                case "GURA":
                case "GH1":
                    CurrentQuote.QuoteFormType = QuoteFormType.Endowment;
                    break;
                // GL1 gives no form to CPP, CPC and CPV and the Annuity form to others, while GJ1
                // always gets Annuity and GURO gets Investment.
                case "GL1":
                    if (CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC"
                        || CurrentQuote.PackageCode.Code == "CPV")
                    {
                        CurrentQuote.QuoteFormType = QuoteFormType.None;
                    }
                    else
                    {
                        CurrentQuote.QuoteFormType = QuoteFormType.Annuity;
                    }
                    break;
                case "GJ1":
                    CurrentQuote.QuoteFormType = QuoteFormType.Annuity;
                    break;
                case "GURO":
                    CurrentQuote.QuoteFormType = QuoteFormType.Investment;
                    break;
            }
        }

        /// <summary>
        /// Order matters: the flag and CurrentQuote come first, then the culture, then the
        /// annexures and form type, because the last two read CurrentQuote and pull text from
        /// ReportsRes.
        /// </summary>
        public void PopulateReport(Quote quote)
        {
            // SetData stores the flag on the current AppDomain, so it is shared by everything in
            // that domain and the last quote populated decides its value; classes A, F and O set
            // it true.
            if (quote.PackageClass.Code == "A" || quote.PackageClass.Code == "F" || quote.PackageClass.Code == "O")
            {
                AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", true);
            }
            else
            {
                AppDomain.CurrentDomain.SetData("IS_ANNUITY_QUOTE", false);
            }

            CurrentQuote = quote;
            // set culture according to quote culture
            if (CurrentQuote.QuoteLanguageCode == "A")
            {
                // Language code A selects af-ZA and any other code gets en-ZA; this must precede
                // GetAdditionalInfo because annexure descriptions are read from ReportsRes there
                // and keep the language they were read in.
                ReportsRes.Culture = CultureInfo.CreateSpecificCulture("af-ZA");
            }
            else
            {
                ReportsRes.Culture = CultureInfo.CreateSpecificCulture("en-ZA");
            }

            // get annexures
            this.GetAdditionalInfo();

            // populate specific Quote form data based on language and other
            this.PopulateData();
        }

        /// <summary>
        /// A null portfolio is ignored and nothing is populated; otherwise CurrentPortfolio is
        /// stored first, so HasBenefits inside GetAdditionalInfo can scan it, and the first quote
        /// drives the report.
        /// </summary>
        public void PopulateReport(Portfolio portfolio)
        {
            if (portfolio != null)
            {
                CurrentPortfolio = portfolio;
                PopulateReport(portfolio[0]);
            }
        }



        /// <summary>
        /// Returns true when any benefit of CurrentQuote has one of fifteen listed codes; package
        /// IPC always returns false whatever its benefits. For example, benefits with codes XX and
        /// FB give true, and the same benefits under IPC give false.
        /// </summary>
        private bool IsRiskBenefit()
        {
            bool risk = false;

            for (int index = 0; index < this.CurrentQuote.Benefits.Count; index++)
            {
                switch (this.CurrentQuote.Benefits[index].BenefitCode.Code)
                {
                    case "OA":
                        risk = true;
                        break;

                    case "OB":
                        risk = true;
                        break;

                    case "OL":
                        risk = true;
                        break;

                    case "DO":
                        risk = true;
                        break;

                    case "KV":
                        risk = true;
                        break;

                    case "CB":
                        risk = true;
                        break;

                    case "PV":
                        risk = true;
                        break;

                    case "FB":
                        risk = true;
                        break;

                    case "FP":
                        risk = true;
                        break;

                    case "ET":
                        risk = true;
                        break;

                    case "HC":
                        risk = true;
                        break;

                    case "MM":
                        risk = true;
                        break;

                    case "DD":
                        risk = true;
                        break;

                    case "DDE":
                        risk = true;
                        break;

                    case "LP":
                        risk = true;
                        break;

                    default:
                        break;
                }//end switch
            }//end for

            // Applied after the loop, so the IPC rule overrides any risk benefit that was found.
            if (this.CurrentQuote.PackageCode.Code =="IPC")
            {
                risk = false;
            }

            return risk;
        }
    }
}
