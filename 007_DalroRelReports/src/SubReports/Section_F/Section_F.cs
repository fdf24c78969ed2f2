/*
 * Chooses which sub-reports appear in a quote's report section by reading the current quote's
 * package class, country, package group, package code, form type, premium basis version and
 * commission settings. The constructors set CurrentQuote, and for a portfolio also
 * CurrentPortfolio, before InitializeComponent builds the layout and PopulateData runs.
 * InitializeComponent creates five hidden group headers, each holding one SubReport control with
 * no report. PopulateData makes a header visible and assigns its Report only when a rule matches.
 * Headers print in the order F2, F3A, F3E, F4, F5, ahead of a hidden zero-height detail band, and
 * their footers close in reverse order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.SubReports;
using DalroRel.Reports.Util;
using System.Web;

namespace DalroRel.Reports.SubReports.Section_F
{
    /// <summary>
    /// Summary description for SecF.
    /// </summary>
    public class Section_F : AbstractReport
    {
        /// <summary>
        /// Set true when an F3A_Fees sub-report is assigned on the form-type paths below. If it is
        /// still false afterwards, the broker-fee rules for the F2 slot are evaluated. The
        /// SpouseLife path assigns F3A_Fees without setting it, so broker fees can still be added
        /// there.
        /// </summary>
        private bool feesPrinted = false;
        /// <summary>
        /// Every header starts hidden with a null Report, so a slot shows only if PopulateData sets
        /// both Visible and Report.
        /// </summary>
        private GroupHeader grpF2;
        private SubReport SubReport_F2;
        private GroupHeader grpF3A;
        private SubReport SubReport_F3A;
        private Detail Detail;
        private GroupFooter GroupFooter2;
        private GroupHeader grpF3E;
        private SubReport SubReport_F3E;
        private GroupFooter groupFooter3;
        private GroupHeader grpF4;
        private SubReport SubReport_F4;
        private GroupFooter grpFooterF4;
        private GroupHeader grpF5;
        private SubReport SubReport_F5;
        private GroupFooter grpFooterF5;
        private GroupFooter GroupFooter1;

        /// <summary>
        /// CurrentQuote must be set before PopulateData, because every rule reads it. This
        /// constructor does not set CurrentPortfolio, which the package-class L path passes to
        /// FG1_BrokerAdvicesFee.
        /// </summary>
        public Section_F(Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// The quote at index 0 of the portfolio drives every decision. The portfolio itself is
        /// used only for the package-class L broker-fee sub-report.
        /// </summary>
        public Section_F(Portfolio portfolio)
        {
            this.CurrentQuote = portfolio[0];
            this.CurrentPortfolio = portfolio;
            InitializeComponent();
            PopulateData();
        }

        private void Section_F_ReportStart(object sender, EventArgs eArgs)
        {
            
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Each group header is 0.25 high and holds one sub-report at full print width. Footers and
        /// the detail band have zero height, so the output consists only of the headers
        /// PopulateData turns on. The page size is A4 in inches.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_F));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.grpF2 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F2 = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF3A = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F3A = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF3E = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F3E = new DataDynamics.ActiveReports.SubReport();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF4 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F4 = new DataDynamics.ActiveReports.SubReport();
            this.grpFooterF4 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpF5 = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_F5 = new DataDynamics.ActiveReports.SubReport();
            this.grpFooterF5 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // grpF2
            // 
            this.grpF2.CanShrink = true;
            this.grpF2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F2});
            this.grpF2.Height = 0.25F;
            this.grpF2.Name = "grpF2";
            this.grpF2.Visible = false;
            // 
            // SubReport_F2
            // 
            this.SubReport_F2.CloseBorder = false;
            this.SubReport_F2.Height = 0.25F;
            this.SubReport_F2.Left = 0F;
            this.SubReport_F2.Name = "SubReport_F2";
            this.SubReport_F2.Report = null;
            this.SubReport_F2.ReportName = "A1_Benefits";
            this.SubReport_F2.Top = 0F;
            this.SubReport_F2.Width = 8.4375F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // grpF3A
            // 
            this.grpF3A.CanShrink = true;
            this.grpF3A.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F3A});
            this.grpF3A.Height = 0.25F;
            this.grpF3A.Name = "grpF3A";
            this.grpF3A.Visible = false;
            // 
            // SubReport_F3A
            // 
            this.SubReport_F3A.CloseBorder = false;
            this.SubReport_F3A.Height = 0.25F;
            this.SubReport_F3A.Left = 0F;
            this.SubReport_F3A.Name = "SubReport_F3A";
            this.SubReport_F3A.Report = null;
            this.SubReport_F3A.ReportName = "A1_Benefits";
            this.SubReport_F3A.Top = 0F;
            this.SubReport_F3A.Width = 8.4375F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            // 
            // grpF3E
            // 
            this.grpF3E.CanShrink = true;
            this.grpF3E.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F3E});
            this.grpF3E.Height = 0.25F;
            this.grpF3E.Name = "grpF3E";
            this.grpF3E.Visible = false;
            // 
            // SubReport_F3E
            // 
            this.SubReport_F3E.CloseBorder = false;
            this.SubReport_F3E.Height = 0.25F;
            this.SubReport_F3E.Left = 0F;
            this.SubReport_F3E.Name = "SubReport_F3E";
            this.SubReport_F3E.Report = null;
            this.SubReport_F3E.ReportName = "F3E_LoyaltyBonus";
            this.SubReport_F3E.Top = 0F;
            this.SubReport_F3E.Width = 8.437F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.CanShrink = true;
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // grpF4
            // 
            this.grpF4.CanShrink = true;
            this.grpF4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F4});
            this.grpF4.Height = 0.25F;
            this.grpF4.Name = "grpF4";
            this.grpF4.Visible = false;
            // 
            // SubReport_F4
            // 
            this.SubReport_F4.CloseBorder = false;
            this.SubReport_F4.Height = 0.25F;
            this.SubReport_F4.Left = 0F;
            this.SubReport_F4.Name = "SubReport_F4";
            this.SubReport_F4.Report = null;
            this.SubReport_F4.ReportName = "F4_Surrenders";
            this.SubReport_F4.Top = 0F;
            this.SubReport_F4.Width = 8.437F;
            // 
            // grpFooterF4
            // 
            this.grpFooterF4.CanShrink = true;
            this.grpFooterF4.Height = 0F;
            this.grpFooterF4.Name = "grpFooterF4";
            // 
            // grpF5
            // 
            this.grpF5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_F5});
            this.grpF5.Height = 0.25F;
            this.grpF5.Name = "grpF5";
            this.grpF5.Visible = false;
            // 
            // SubReport_F5
            // 
            this.SubReport_F5.CloseBorder = false;
            this.SubReport_F5.Height = 0.25F;
            this.SubReport_F5.Left = 0F;
            this.SubReport_F5.Name = "SubReport_F5";
            this.SubReport_F5.Report = null;
            this.SubReport_F5.ReportName = "F5_CoolingOffPeriod";
            this.SubReport_F5.Top = 0F;
            this.SubReport_F5.Width = 8.437F;
            // 
            // grpFooterF5
            // 
            this.grpFooterF5.CanShrink = true;
            this.grpFooterF5.Height = 0F;
            this.grpFooterF5.Name = "grpFooterF5";
            // 
            // Section_F
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpF2);
            this.Sections.Add(this.grpF3A);
            this.Sections.Add(this.grpF3E);
            this.Sections.Add(this.grpF4);
            this.Sections.Add(this.grpF5);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.grpFooterF5);
            this.Sections.Add(this.grpFooterF4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.Section_F_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Rules are tried in order and the first two return early. Class P quotes get three fixed
        /// slots. Matching ZAF quotes with basis version 50 or above get the F3D fees path.
        /// Otherwise only ZAF, LSO and BWA quotes with basis version below 50 can get anything. Any
        /// other quote leaves every header hidden.
        /// </summary>
        public override void PopulateData()
        {
            // For package class P, the F2 and F3E slots host F6_ChargesAndFees and
            // F8_TaxExpensesInflation rather than the reports they hold elsewhere.
            if (CurrentQuote.PackageClass.Code == "P")
            {
                grpF2.Visible = true;
                SubReport_F2.Report = new F6_ChargesAndFees(CurrentQuote);

                grpF3E.Visible = true;
                SubReport_F3E.Report = new F8_TaxExpensesInflation(CurrentQuote);

                grpF5.Visible = true;
                SubReport_F5.Report = new F5_CoolingOffPeriod(CurrentQuote);
                return;
            }
            // True for a ZAF quote on the new commission structure in groups G7E, G7R, G7H, G7D,
            // G4F or GURA. Also true for a ZAF quote with proposal type F in one of the four G7
            // groups. For example, a ZAF, proposal F, G4F quote not on the new structure fails
            // both parts.
            if ((CurrentQuote.CountryCode.Code == "ZAF" && CurrentQuote.IsNewCommissionStructure && (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7R" ||
                CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "G4F" || CurrentQuote.PackageGroupCode == "GURA")) ||
                ((CurrentQuote.ProposalTypeCode.Code == "F" && (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode== "G7R" ||CurrentQuote.PackageGroupCode =="G7H" || CurrentQuote.PackageGroupCode=="G7D") && CurrentQuote.CountryCode.Code =="ZAF")))
            {
                // Below 50, control falls through to the country block. A quote with version 50 or
                // more that misses this condition also fails the below-50 test there and gets no
                // sub-reports.
                if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 50)
                {
                    grpF3A.Visible = true;
                    SubReport_F3A.Report = new F3D_Fees(CurrentQuote);
                    // The loyalty bonus slot is filled only on this path, and the return skips all
                    // later rules.
                    DisplayLoyaltyBonus();
                    return;
                }
            }
            if (CurrentQuote.CountryCode.Code == "ZAF" || CurrentQuote.CountryCode.Code == "LSO" ||
                     CurrentQuote.CountryCode.Code == "BWA")
            {
                // Every remaining rule, including the F4 check at the end, applies only below
                // premium basis version 50.
                if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion < 50)
                {
                    // The four form-type checks are separate ifs, each excluding its own package
                    // codes and groups. Any that match assign the same F3A_Fees report.
                    if (CurrentQuote.QuoteFormType == QuoteFormType.Final
                        && CurrentQuote.PackageClass.Code != "L" && CurrentQuote.PackageCode.Code != "FGE" &&
                        CurrentQuote.PackageCode.Code != "FGD" && CurrentQuote.PackageCode.Code != "SE")
                    {
                        // Proposal type F shows fees only for the four G7 groups; every other
                        // proposal type shows them unless the group is GH1.
                        if (CurrentQuote.ProposalTypeCode.Code == "F")
                        {
                            if (CurrentQuote.PackageGroupCode == "G7D" || CurrentQuote.PackageGroupCode == "G7H" ||
                                CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7E")
                            {
                                grpF3A.Visible = true;
                                SubReport_F3A.Report = new F3A_Fees(CurrentQuote);
                                feesPrinted = true;
                            }
                        }
                        else
                        {
                            if (CurrentQuote.PackageGroupCode != "GH1")
                            {
                                grpF3A.Visible = true;
                                SubReport_F3A.Report = new F3A_Fees(CurrentQuote);
                                feesPrinted = true;
                            }
                        }
                    }
                    if (CurrentQuote.QuoteFormType == QuoteFormType.FinalWithPricing
                        && CurrentQuote.PackageCode.Code != "TAP" && CurrentQuote.PackageCode.Code != "FGE" &&
                        CurrentQuote.PackageCode.Code != "FGD" && CurrentQuote.PackageCode.Code != "SE" &&
                        CurrentQuote.PackageCode.Code != "CPP" && CurrentQuote.PackageCode.Code != "CPC" &&
                        CurrentQuote.PackageCode.Code != "CPV" && CurrentQuote.PackageGroupCode != "GL1" &&
                        CurrentQuote.PackageGroupCode != "GJ1" && CurrentQuote.PackageGroupCode != "GH1")
                    {
                        grpF3A.Visible = true;
                        SubReport_F3A.Report = new F3A_Fees(CurrentQuote);
                        feesPrinted = true;
                    }
                    // Unlike the other form-type branches, this one leaves feesPrinted false.
                    if (CurrentQuote.QuoteFormType == QuoteFormType.SpouseLife
                        && CurrentQuote.PackageCode.Code != "TAP" && CurrentQuote.PackageCode.Code != "FGE" &&
                        CurrentQuote.PackageCode.Code != "FGD" && CurrentQuote.PackageCode.Code != "CPP" &&
                        CurrentQuote.PackageCode.Code != "CPC" && CurrentQuote.PackageCode.Code != "CPV")
                    {
                        grpF3A.Visible = true;
                        SubReport_F3A.Report = new F3A_Fees(CurrentQuote);
                    }
                    if (CurrentQuote.QuoteFormType == QuoteFormType.ProductBenefitsOnly
                        && CurrentQuote.PackageCode.Code != "TAP" && CurrentQuote.PackageCode.Code != "FGE" &&
                        CurrentQuote.PackageCode.Code != "FGD")
                    {
                        grpF3A.Visible = true;
                        SubReport_F3A.Report = new F3A_Fees(CurrentQuote);
                        feesPrinted = true;
                    }
                    // Broker fees go in the F2 slot only when no F3A fees were flagged above.
                    if (!feesPrinted)
                    {
                        // display the f2 broker fees if no class of insurance charges in the f3a section
                        if (CurrentQuote.PackageClass.Code == "L")
                        {
                            grpF2.Visible = true;
                            // Class L uses the portfolio-level report, so the commission rules
                            // below are skipped.
                            SubReport_F2.Report = new FG1_BrokerAdvicesFee(CurrentPortfolio);
                        }
                        else
                        {
                            #region check benefits
                            // check restrictions to be used
                            if (ReferenceEquals(CurrentQuote.Benefits, null) || ReferenceEquals(CurrentQuote.Benefits.BasicBenefit, null))
                            {
                                // Returning here also skips the F4 surrenders check at the end of
                                // the method.
                                return;
                            }
                            // Broker fees are considered only when less than 100 percent of
                            // commission is reinvested.
                            if (
                                CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage < 100)
                            {
                                // Collects whether any commission rule calls for the F2 broker
                                // advice fee. Payment basis 04 with a commission option of 0
                                // leaves it false.
                                bool flag = false;
                                // if the commission option is zero, do not display the F2 section
                                if (!((CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "04") && (Data.GetCommissionOption(CurrentQuote.ProductRuleValues.Commission) == 0)))
                                {
                                    // At least one of the upfront new-business amount, the upfront
                                    // renewal amount, the as-and-when commission or the lump sum
                                    // must be nonzero before any basis rule runs.
                                    if (((Data.GetUpFrontNewBsnCmmAmt(CurrentQuote) != 0) ||
                                                     (Data.GetUpFrontRnwCmmAmt(CurrentQuote) != 0) ||
                                                     (CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission != 0) ||
                                                     (CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum != 0)))
                                    { 
                                        // Basis 01 sets the flag for a nonzero upfront amount, for
                                        // GH1 with positive as-and-when commission, or for a Final
                                        // form with a nonzero lump sum. For example, a GJ1
                                        // FinalWithPricing quote with only as-and-when commission
                                        // of 5 passes the check above but gets no F2. Bases other
                                        // than 01 and 02 always set the flag.
                                        if ((CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "01"))
                                        {
                                            //EBO
                                            if (Data.GetUpFrontNewBsnCmmAmt(CurrentQuote) != 0 || Data.GetUpFrontRnwCmmAmt(CurrentQuote) != 0)
                                            {
                                                // ebo not zero
                                                flag = true;
                                            }
                                            else
                                            {
                                                if (CurrentQuote.PackageGroupCode == "GH1" && CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission > 0)
                                                {
                                                    // display the f2 broker advice section only if grouphealth and asnwhen comms > 0
                                                    flag = true;
                                                }
                                            }
                                            if ((CurrentQuote.QuoteFormType == QuoteFormType.Final)
                                                && (CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum != 0))
                                            {
                                                flag = true;
                                            }
                                        }
                                        else if ((CurrentQuote.ProductRuleValues.Commission.CommissionPaymentBasisCode.Code == "02"))
                                        {
                                            // paw
                                            if (CurrentQuote.ProductRuleValues.Commission.AsAndWhenCommission != 0)
                                            {
                                                // Under basis 02, a nonzero as-and-when commission
                                                // alone is enough.
                                                flag = true;
                                            }
                                            if ((CurrentQuote.QuoteFormType == QuoteFormType.Final) 
                                                && (CurrentQuote.ProductRuleValues.Commission.UpfrontNewBusinessCommissionLumpSum != 0))
                                            {
                                                // The lump sum counts only on Final forms, matching
                                                // the basis 01 rule.
                                                flag = true;
                                            }
                                        }
                                        else
                                        {
                                            // both
                                            flag = true;
                                        }
                                    }
                                }
                                if (flag)
                                {
                                    grpF2.Visible = true;
                                    SubReport_F2.Report = new F2_BrokerAdviceFee(CurrentQuote);
                                }
                            }
                            #endregion
                        }
                    }
                    // display section f4 for CPC and CPV quotes
                    if (CurrentQuote.PackageCode.Code == "CPC" || CurrentQuote.PackageCode.Code == "CPV")
                    {
                        // This runs whether or not fees or broker fees were shown, but only after
                        // the below-50 and country checks.
                        grpF4.Visible = true;
                        SubReport_F4.Report = new F4_Surrenders(CurrentQuote);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the F3E slot only when the product rules flag an investment loyalty bonus. It is
        /// called only from the F3D fees path.
        /// </summary>
        private void DisplayLoyaltyBonus()
        {
            if (CurrentQuote.ProductRuleValues.IsInvestmentLoyaltyBonus)
            {
                grpF3E.Visible = true;
                SubReport_F3E.Report = new F3E_LoyaltyBonus(CurrentQuote);
            }
        }
    }
}
