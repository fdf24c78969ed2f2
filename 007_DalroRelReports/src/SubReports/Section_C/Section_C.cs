/*
 * Builds one report section from a quote. It lays out an underwriting heading, an underwriting
 * group holding two subreports, and an application-form group with a hidden warning block, then
 * PopulateData decides which parts show and which subreport objects to attach. For quotes outside
 * country ZAF that are not flips, PopulateData first calls InitialiseUnderwriting, which rebuilds
 * the quote's per-life and children underwriting data from document requirements and existing
 * cover. It then calls SetUpUnderwriting, which reads that rebuilt data to decide whether the main
 * underwriting subreport appears and sets display flags on the quote that PopulateData reads
 * afterwards. The remaining private helpers total existing cover, decide whether insurability
 * questions apply, and tidy document text.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using System.Collections.Generic;
namespace DalroRel.Reports.SubReports.Section_C
{
    /// <summary>
    /// Summary description for Section_C.
    /// </summary>
    public class Section_C : AbstractReport
    {
        /// <summary>
        /// Set only by SetUpUnderwriting. Together with canViewACEUnderwriting it decides whether
        /// the underwriting heading and group are shown. It stays false for ZAF or flip quotes,
        /// because SetUpUnderwriting is not run for them.
        /// </summary>
        private bool canViewUnderwriting = false;
        private DataDynamics.ActiveReports.Label lblWarningOnFlip;
        /// <summary>
        /// Reset and then set inside PopulateData, and only when the ACE subreport is given a
        /// report object.
        /// </summary>
        private bool canViewACEUnderwriting = false;
        /// <summary>
        /// Flip effective date plus five years, kept only as a step towards restrictionPeriodDate.
        /// </summary>
        private DateTime tempRestrictionPeriod = DateTime.MinValue;
        /// <summary>
        /// Last day of the five-year span after the flip effective date; it is the date printed in
        /// the flip warning text.
        /// </summary>
        private DateTime restrictionPeriodDate = DateTime.MinValue;
        private Line line34;
        private DataDynamics.ActiveReports.Label lblWarningHdr;
        private GroupHeader grpHeader;
        private Line Line18;
        private Label lblUnderwriting;
        private GroupHeader ghUnderwriting;
        private SubReport SubReport_C1;
        private SubReport sarUnderwritingACE;
        private GroupHeader ghApplicationFormInfo;
        private Label lblApplicationForm;
        private Line Line33;
        private SubReport SubReport_C2;
        private Detail Detail;
        private GroupFooter GroupFooter2;
        private GroupFooter GroupFooter1;
        private GroupFooter GroupFooter3;

        /// <summary>
        /// The order matters: CurrentQuote must be set before PopulateData reads it, and
        /// InitializeComponent must create the controls before PopulateData changes their text,
        /// visibility and reports.
        /// </summary>
        public Section_C(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Builds the fixed layout, with measurements in inches as ActiveReports uses. Every group
        /// header except ghApplicationFormInfo starts hidden, as do the warning line and both
        /// warning labels, so PopulateData must switch on whatever should print. Sections are added
        /// in print order: the two underwriting headers, the application-form header, the empty
        /// Detail, then the footers.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_C));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.grpHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line18 = new DataDynamics.ActiveReports.Line();
            this.lblUnderwriting = new DataDynamics.ActiveReports.Label();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghUnderwriting = new DataDynamics.ActiveReports.GroupHeader();
            this.SubReport_C1 = new DataDynamics.ActiveReports.SubReport();
            this.sarUnderwritingACE = new DataDynamics.ActiveReports.SubReport();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghApplicationFormInfo = new DataDynamics.ActiveReports.GroupHeader();
            this.lblApplicationForm = new DataDynamics.ActiveReports.Label();
            this.Line33 = new DataDynamics.ActiveReports.Line();
            this.SubReport_C2 = new DataDynamics.ActiveReports.SubReport();
            this.lblWarningOnFlip = new DataDynamics.ActiveReports.Label();
            this.line34 = new DataDynamics.ActiveReports.Line();
            this.lblWarningHdr = new DataDynamics.ActiveReports.Label();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnderwriting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarningOnFlip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarningHdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.CanShrink = true;
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line18,
            this.lblUnderwriting});
            this.grpHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.grpHeader.Height = 0.1979167F;
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Visible = false;
            this.grpHeader.CanShrink = true;
            // 
            // Line18
            // 
            this.Line18.Height = 0F;
            this.Line18.Left = 0F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0F;
            this.Line18.Width = 7.479167F;
            this.Line18.X1 = 0F;
            this.Line18.X2 = 7.479167F;
            this.Line18.Y1 = 0F;
            this.Line18.Y2 = 0F;
            // 
            // lblUnderwriting
            // 
            this.lblUnderwriting.Height = 0.1875F;
            this.lblUnderwriting.HyperLink = null;
            this.lblUnderwriting.Left = 0F;
            this.lblUnderwriting.Name = "lblUnderwriting";
            this.lblUnderwriting.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblUnderwriting.Text = "Underwriting";
            this.lblUnderwriting.Top = 0.01041667F;
            this.lblUnderwriting.Width = 7.479167F;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Height = 0.1145833F;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.Visible = false;
            this.GroupFooter3.CanShrink = true;
            // 
            // ghUnderwriting
            // 
            this.ghUnderwriting.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_C1,
            this.sarUnderwritingACE});
            this.ghUnderwriting.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghUnderwriting.Height = 0.5194445F;
            this.ghUnderwriting.Name = "ghUnderwriting";
            this.ghUnderwriting.Visible = false;
            this.ghUnderwriting.CanShrink = true;
            // 
            // SubReport_C1
            // 
            this.SubReport_C1.CloseBorder = false;
            this.SubReport_C1.Height = 0.25F;
            this.SubReport_C1.Left = 0.5F;
            this.SubReport_C1.Name = "SubReport_C1";
            this.SubReport_C1.Report = null;
            this.SubReport_C1.ReportName = "AA1_PolicyDescription";
            this.SubReport_C1.Top = 0.25F;
            this.SubReport_C1.Width = 7.5625F;
            // 
            // sarUnderwritingACE
            // 
            this.sarUnderwritingACE.CloseBorder = false;
            this.sarUnderwritingACE.Height = 0.25F;
            this.sarUnderwritingACE.Left = 0.5F;
            this.sarUnderwritingACE.Name = "sarUnderwritingACE";
            this.sarUnderwritingACE.Report = null;
            this.sarUnderwritingACE.ReportName = "Ace";
            this.sarUnderwritingACE.Top = 0F;
            this.sarUnderwritingACE.Width = 7.5625F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            this.GroupFooter1.CanShrink = true;
            // 
            // ghApplicationFormInfo
            // 
            this.ghApplicationFormInfo.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblApplicationForm,
            this.Line33,
            this.SubReport_C2,
            this.lblWarningOnFlip,
            this.line34,
            this.lblWarningHdr});
            this.ghApplicationFormInfo.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghApplicationFormInfo.Height = 0.93925F;
            this.ghApplicationFormInfo.Name = "ghApplicationFormInfo";
            this.ghApplicationFormInfo.CanShrink = true;
            // 
            // lblApplicationForm
            // 
            this.lblApplicationForm.Height = 0.188F;
            this.lblApplicationForm.HyperLink = null;
            this.lblApplicationForm.Left = 0.003472209F;
            this.lblApplicationForm.Name = "lblApplicationForm";
            this.lblApplicationForm.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblApplicationForm.Text = "Application form(s)";
            this.lblApplicationForm.Top = 0.009722223F;
            this.lblApplicationForm.Width = 7.563F;
            // 
            // Line33
            // 
            this.Line33.Height = 0F;
            this.Line33.Left = 0F;
            this.Line33.LineWeight = 1F;
            this.Line33.Name = "Line33";
            this.Line33.Top = 0F;
            this.Line33.Width = 7.480556F;
            this.Line33.X1 = 0F;
            this.Line33.X2 = 7.480556F;
            this.Line33.Y1 = 0F;
            this.Line33.Y2 = 0F;
            // 
            // SubReport_C2
            // 
            this.SubReport_C2.CloseBorder = false;
            this.SubReport_C2.Height = 0.25F;
            this.SubReport_C2.Left = 0F;
            this.SubReport_C2.Name = "SubReport_C2";
            this.SubReport_C2.Report = null;
            this.SubReport_C2.ReportName = "A1_Benefits";
            this.SubReport_C2.Top = 0.25F;
            this.SubReport_C2.Width = 7.5625F;
            // 
            // lblWarningOnFlip
            // 
            this.lblWarningOnFlip.Height = 0.8760001F;
            this.lblWarningOnFlip.HyperLink = null;
            this.lblWarningOnFlip.Left = 0.003F;
            this.lblWarningOnFlip.Name = "lblWarningOnFlip";
            this.lblWarningOnFlip.Style = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblWarningOnFlip.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblWarningOnFlip.Top = 0.813F;
            this.lblWarningOnFlip.Visible = false;
            this.lblWarningOnFlip.Width = 7.559F;
            // 
            // line34
            // 
            this.line34.Height = 0F;
            this.line34.Left = 0F;
            this.line34.LineWeight = 1F;
            this.line34.Name = "line34";
            this.line34.Top = 0.573F;
            this.line34.Visible = false;
            this.line34.Width = 7.562F;
            this.line34.X1 = 0F;
            this.line34.X2 = 7.562F;
            this.line34.Y1 = 0.573F;
            this.line34.Y2 = 0.573F;
            // 
            // lblWarningHdr
            // 
            this.lblWarningHdr.Height = 0.188F;
            this.lblWarningHdr.HyperLink = null;
            this.lblWarningHdr.Left = 0.003F;
            this.lblWarningHdr.Name = "lblWarningHdr";
            this.lblWarningHdr.Style = "font-family: BaseNine; font-size: 10pt; font-weight: bold; ddo-char-set: 1";
            this.lblWarningHdr.Text = "WARNING";
            this.lblWarningHdr.Top = 0.573F;
            this.lblWarningHdr.Visible = false;
            this.lblWarningHdr.Width = 7.563F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Visible = false;
            this.GroupFooter2.CanShrink = true;
            // 
            // Section_C
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpHeader);
            this.Sections.Add(this.ghUnderwriting);
            this.Sections.Add(this.ghApplicationFormInfo);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.GroupFooter3);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
            "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: b" +
            "old; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
            "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblUnderwriting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblApplicationForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarningOnFlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarningHdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #region " Standard Methods "

        /// <summary>
        /// Populates the Section C Report
        /// </summary>
        public override void PopulateData()
        {
            // For package classes other than L and O, the application-form heading text depends on
            // the proposal type, and company code "0" hides the group. The later block starting at
            // the class test with L, O and P can still change this text and visibility.
            if (CurrentQuote.PackageClass.Code != "L" && CurrentQuote.PackageClass.Code != "O")
            {
                if (CurrentQuote.CompanyCode.Code != "0")
                {
                    // Proposal type "F" is treated as a flip throughout this class, so it gets the
                    // FLIP wording.
                    if (CurrentQuote.ProposalTypeCode.Code != "F")
                    {
                        lblApplicationForm.Text = ReportsRes.C_ApplicationForm;
                    }
                    else
                    {
                        lblApplicationForm.Text = ReportsRes.C_ApplicationFormFLIP;
                    }
                }
                else
                {
                    ghApplicationFormInfo.Visible = false;
                }
            }
            // The underwriting heading text is replaced only when the portfolio is not
            // revolve-only and the package is neither FBL nor MLC. Otherwise the label keeps the
            // text set in the layout.
            if ((!CurrentQuote.PortfolioOnlyHasRevolveQuote) && (CurrentQuote.PackageCode.Code != "FBL") && (CurrentQuote.PackageCode.Code != "MLC"))
            {
                lblUnderwriting.Text = ReportsRes.C1_UnderwritingRequirements;
            }

            // InitialiseUnderwriting must run first, because SetUpUnderwriting reads the documents
            // and insurability flags that it rebuilds on the quote. For ZAF or flip quotes neither
            // runs, so SubReport_C1 keeps a null report.
            if (CurrentQuote.CountryCode.Code != "ZAF" && CurrentQuote.ProposalTypeCode.Code != "F")
            {
                InitialiseUnderwriting();
                SetUpUnderwriting();
            }
            // Reset before the checks so that only the ZAF branch below can turn it on.
            canViewACEUnderwriting = false;
            if (CurrentQuote.CountryCode.Code == "ZAF")
            {
                // Sum insured of the basic benefit. It stays 0 when the quote has no Benefits or
                // no BasicBenefit.
                decimal acePhhibit = 0;
                if (CurrentQuote.Benefits != null)
                {
                    if (CurrentQuote.Benefits.BasicBenefit != null)
                    {
                        acePhhibit = CurrentQuote.Benefits.BasicBenefit.SumInsured;
                    }
                }
                // Example: class "B" with a basic sum insured of 0 but an "LP" benefit passes.
                // Class "B" with 0 and none of OB, PV or LP fails. Classes A, F and O never pass,
                // whatever the sum insured.
                if (CurrentQuote.PackageClass.Code != "A" && CurrentQuote.PackageClass.Code != "F" && CurrentQuote.PackageClass.Code != "O" && (acePhhibit > 0 || (acePhhibit == 0 && (BenefitExists("OB") || BenefitExists("PV") || BenefitExists("LP")))))
                {
                    // Non-flip quotes use the same revolve, FBL and MLC exclusions as the heading
                    // text. Flip quotes depend on PrintForFlips instead.
                    if (CurrentQuote.ProposalTypeCode.Code != "F")
                    {

                        if ((!CurrentQuote.PortfolioOnlyHasRevolveQuote) && (CurrentQuote.PackageCode.Code != "FBL") && (CurrentQuote.PackageCode.Code != "MLC"))
                        {

                            sarUnderwritingACE.Report = new C1a_UnderwritingACE(CurrentQuote);
                            canViewACEUnderwriting = true;
                        }
                    }
                    else
                    {
                        if (PrintForFlips())
                        {
                            sarUnderwritingACE.Report = new C1a_UnderwritingACE(CurrentQuote);
                            canViewACEUnderwriting = true;
                        }
                    }
                }
            }
            else
            {
                // Outside ZAF, the display flags written by SetUpUnderwriting are read here. Both
                // outcomes leave canViewACEUnderwriting false, so the ACE subreport gets no report
                // for these quotes.
                if (CurrentQuote.DisplayACEUnderwritingInfoLife1 || CurrentQuote.DisplayACEUnderwritingInfoLife2)
                {
                    canViewACEUnderwriting = false;
                }
            }
            // The heading and the underwriting group are switched together: both show when either
            // kind of underwriting was attached, and both hide otherwise.
            if (canViewACEUnderwriting || canViewUnderwriting)
            {
                grpHeader.Visible = true;
                ghUnderwriting.Visible = true;
            }
            else
            {
                grpHeader.Visible = false;
                ghUnderwriting.Visible = false;
            }
            // Package classes L, O and P take the revolve branch. Any other class lists
            // application forms when the product defines at least one application type and the
            // company code is not "0".
            if (CurrentQuote.PackageClass.Code != "L" && CurrentQuote.PackageClass.Code != "O" && CurrentQuote.PackageClass.Code != "P")
            {
                if (CurrentQuote.ProductRuleValues.ApplicationTypeList.Count > 0 && CurrentQuote.CompanyCode.Code != "0")
                {
                    SubReport_C2.Report = new C2_ApplicationForms(CurrentQuote);
                }
                else
                {
                    ghApplicationFormInfo.Visible = false;
                }
            }
            else
            {
                // Any revolve-style portfolio cover, or package FBL or MLC, keeps the group and
                // attaches the revolve underwriting report under a revolve heading or a medical
                // heading. Otherwise the group is hidden.
                if (CurrentQuote.PortfolioHasRLC || CurrentQuote.PortfolioHasRHC || CurrentQuote.PortfolioHasPLC || CurrentQuote.PortfolioHasPHC || CurrentQuote.PortfolioHasLowSteppedCover || CurrentQuote.PortfolioHasHiSteppedCover || CurrentQuote.PackageCode.Code == "FBL" || CurrentQuote.PackageCode.Code == "MLC")
                {
                    if (CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC")
                    {
                        lblApplicationForm.Text = ReportsRes.C1_RevolveUnderwritingRequirements;
                    }
                    else
                    {
                        lblApplicationForm.Text = ReportsRes.C1_MedicalUnderwritingRequirements;
                    }
                    // Moves C2 to the same Left of 0.5 that both underwriting subreports use.
                    SubReport_C2.Left = 0.5F;
                    SubReport_C2.Report = new C1b_UnderwritingRevolve(CurrentQuote);
                }
                else
                {
                    ghApplicationFormInfo.Visible = false;
                }
            }

            // These three checks can only turn grpHeader on, never off, so they run after the
            // choice made from the two view flags. ghUnderwriting's height is not changed in this
            // class, so the first test follows its visibility.
            if (ghUnderwriting.Height > 0F && ghUnderwriting.Visible)
            {
                grpHeader.Visible = true;
            }

            // The heading is also shown when the main underwriting subreport is hidden or has zero
            // height.
            if (!SubReport_C1.Visible || SubReport_C1.Height == 0F)
            {
                grpHeader.Visible = true;
            }

            // The same rule is applied to the ACE subreport.
            if (!sarUnderwritingACE.Visible || sarUnderwritingACE.Height == 0F)
            {
                grpHeader.Visible = true;
            }
            
            // The restriction warning applies only to flip proposals for the package codes listed.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                if (CurrentQuote.PackageCode.Code == "MWP" || CurrentQuote.PackageCode.Code == "EPA" || CurrentQuote.PackageCode.Code == "EPB" || CurrentQuote.PackageCode.Code == "DCP" || CurrentQuote.PackageCode.Code == "ECP" || CurrentQuote.PackageCode.Code == "FCP" || CurrentQuote.PackageCode.Code == "FEP" || CurrentQuote.PackageCode.Code=="SWC")
                {
                    // Example: a flip effective on day D gives D plus five years, then one day
                    // back, which is the last day of a five-year span.
                    tempRestrictionPeriod = CurrentQuote.FlipEffectiveDate.AddYears(5);
                    restrictionPeriodDate = tempRestrictionPeriod.AddDays(-1);

                    // The date is formatted as dd/MM/yyyy, and the warning is skipped when that
                    // string equals the fixed value compared here. The inner test repeats this
                    // check alongside the product and date conditions.
                    if (!restrictionPeriodDate.ToString("dd/MM/yyyy").Equals("01/01/2001"))
                    {
                        // The warning needs the product's restrictive-period indicator and a set
                        // flip effective date.
                        if (CurrentQuote.ProductRuleValues.RestrictivePeriodInd && CurrentQuote.FlipEffectiveDate != DateTime.MinValue && restrictionPeriodDate.ToString("dd/MM/yyyy") != "01/01/2001")
                        {
                            // The divider line, the header and the warning text are all hidden in
                            // the layout and are revealed together here.
                            line34.Visible = true;
                            lblWarningHdr.Visible = true;
                            lblWarningOnFlip.Visible = true;
                            // ToLongDateString uses the current culture, and the result fills the
                            // placeholder in the C3_Warning resource text.
                            lblWarningOnFlip.Text = string.Format(ReportsRes.C3_Warning,restrictionPeriodDate.ToLongDateString());
                        }
                    }
                }
            }
        }

        #endregion

        #region " Private Procedures "

        /// <summary>
        /// Reads the state left on the quote by InitialiseUnderwriting and attaches the main
        /// underwriting subreport when anything needs showing. Packages BHC, BLC, LHC and LLC skip
        /// the whole check, so canViewUnderwriting keeps its previous value, which is false by
        /// default.
        /// </summary>
        private void SetUpUnderwriting()
        {
            bool populateInsurability = false;
            bool populateMedicalStatus = false;

            if (CurrentQuote.PackageCode.Code != "BHC" && CurrentQuote.PackageCode.Code != "BLC" && CurrentQuote.PackageCode.Code != "LHC" && CurrentQuote.PackageCode.Code != "LLC")
            {

                // The first life qualifies if it has any listed document or any of the three
                // insurability flags set. It also sets DisplayACEUnderwritingInfoLife1 on the
                // quote, and PopulateData reads that flag later.
                if ((CurrentQuote.UnderwritingLife1.UnderwritingDocuments.Count > 0) || CurrentQuote.UnderwritingLife1.InsurabilityFull || CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated || CurrentQuote.UnderwritingLife1.InsurabilityComplete)
                {
                    CurrentQuote.DisplayACEUnderwritingInfoLife1 = true;
                    populateMedicalStatus = true;
                }
                // The second life has the same test, and it also needs a second insured life on
                // the quote.
                if (((CurrentQuote.UnderwritingLife2.UnderwritingDocuments.Count > 0) || CurrentQuote.UnderwritingLife2.InsurabilityFull || CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated || CurrentQuote.UnderwritingLife2.InsurabilityComplete) && CurrentQuote.InsuredLives.SecondLife != null)
                {
                    CurrentQuote.DisplayACEUnderwritingInfoLife2 = true;
                    populateMedicalStatus = true;
                }
                // Children count only under group-full or group-abbreviated insurability.
                // InitialiseUnderwriting never sets a "complete" flag for children.
                if ((CurrentQuote.UnderwritingChildrenList.GroupInsurabilityFull))
                {
                    populateInsurability = true;
                }
                else if ((CurrentQuote.UnderwritingChildrenList.GroupInsurabilityAbbreviated))
                {
                    populateInsurability = true;
                }

                if ((CurrentQuote.UnderwritingChildrenList.Count) > 0)
                {
                    // Stops at the first children entry that carries any documents.
                    for (int l = 0; l < CurrentQuote.UnderwritingChildrenList.Count; l++)
                    {
                        if ((CurrentQuote.UnderwritingChildrenList[l].UnderwritingDocuments.Count) > 0)
                        {
                            populateMedicalStatus = true;
                            break; 
                        }
                    }
                }

                // Example: the first life has no documents and all its flags are false, but one
                // children entry has an AIDS note. populateMedicalStatus becomes true, so the
                // subreport is attached.
                if (populateMedicalStatus || populateInsurability)
                {
                    canViewUnderwriting = true;
                    SubReport_C1.Report = new C1_UnderwritingRequirements(CurrentQuote);
                }
                else
                {
                    canViewUnderwriting = false;
                }
            }
        }

        /// <summary>
        /// Initialises the underwriting information
        /// </summary>
        private void InitialiseUnderwriting()
        {
            // to support GAT/AIDS testing changes in July 2006, we need to ascertain whether C documents have been issued,
            // and whether the requirement is compulsory or voluntary
            bool undergoMedical = false;
            bool insurabilityRequired = false;
            bool allQuestionsCompleted = false;
            decimal coverAidsAmt = 0;
            decimal coverMedicalAmt = 0;
            decimal prevAidsAmt = 0;
            decimal prevMedicalAmt = 0;
            string appendString;
            string medicalDocType = "";

            // lead insured

            CurrentQuote.UnderwritingLife1.UnderwritingDocuments = null;
            CurrentQuote.UnderwritingLife1.UnderwritingInsurance = null;

            // For the first life, each document requested from source F or P, or of type H1EL, is
            // considered. Its type text is tidied and, for AIDS-test types, given a compulsory or
            // voluntary suffix. Type N is never listed. The first considered document whose type
            // is outside the screening set marks the life for a medical.
            InsuredLife insuredLife = CurrentQuote.InsuredLives.FirstLife;
            foreach (DocumentRequirement doc in insuredLife.DocumentRequirement)
            {
                medicalDocType = "";
                if (doc.SourceOfRequestCode.Code == "F" || doc.SourceOfRequestCode.Code == "P" || doc.DocumentTypeCode.Code == "H1EL")
                {
                    appendString = doc.DocumentTypeCode.Text;

                    // Example: an H1EL document on a life with IsAIDSTestRequired true gets the
                    // compulsory suffix. If neither the required nor the voluntary flag is set,
                    // the suffix stays empty.
                    if (doc.DocumentTypeCode.Code == "H1EL" || doc.DocumentTypeCode.Code == "COTHIV")
                    {
                        if (insuredLife.SocioEconomicInfo.IsAIDSTestRequired)
                        {
                            medicalDocType = ReportsRes.C1_Compulsory;
                        }
                        else if (insuredLife.SocioEconomicInfo.VoluntaryAIDSTest)
                        {
                            medicalDocType = ReportsRes.C1_Voluntary;
                        }
                    }

                    if (doc.DocumentTypeCode.Code != "N")
                    {
                        CurrentQuote.UnderwritingLife1.UnderwritingDocuments.Add(new UnderwritingDocument(ConvertUnderwritingDocString(appendString) + medicalDocType));
                    }

                    // medicalDocType is reused here to hold the type code, and it is cleared at
                    // the top of each pass. Once undergoMedical is true, later documents are not
                    // checked. Example: an H1EL document followed by a document of another type
                    // sets it on the second one.
                    if (!undergoMedical)
                    {
                        medicalDocType = doc.DocumentTypeCode.Code;
                        if (medicalDocType != "H1EL" && medicalDocType != "COTI" && medicalDocType != "COTHIV" && medicalDocType != "HR" && medicalDocType != "H")
                        {
                            undergoMedical = true;
                        }
                    }
                }
            }

            // get insurance cover
            GetInsuranceCover(insuredLife, out coverAidsAmt, out coverMedicalAmt, out prevAidsAmt, out prevMedicalAmt);
            // A cover record is added only when some existing or other cover is nonzero. Its
            // current amounts come from risk entry 0 of the product rules, while the totals fill
            // the existing and other fields.
            if (coverAidsAmt > 0 || coverMedicalAmt > 0 || prevAidsAmt > 0 || prevMedicalAmt > 0)
            {
                InsuranceCover insurance = new InsuranceCover();
                insurance.CurrentAidsCover = CurrentQuote.ProductRuleValues.MedicalRiskAmounts[0].AIDSCoverAmount;
                insurance.CurrentMedicalCover = CurrentQuote.ProductRuleValues.MedicalRiskAmounts[0].MedicalAmount;
                insurance.ExistingAIDScover = prevAidsAmt;
                insurance.ExistingMedicalCover = prevMedicalAmt;
                insurance.LifeIndicator = 1;
                insurance.OtherAidsCover = coverAidsAmt;
                insurance.OtherMedicalCover = coverMedicalAmt;
                CurrentQuote.UnderwritingLife1.UnderwritingInsurance.Add(insurance);
            }

            // if medical is not required, see if non medical affects criteria
            if (!undergoMedical)
            {
                // Quotes from the four regional offices listed skip the insurability check, so the
                // medical decision rests on the documents alone.
                if (CurrentQuote.RegionalOffice.Code != "190" && CurrentQuote.RegionalOffice.Code != "192" && CurrentQuote.RegionalOffice.Code != "220" && CurrentQuote.RegionalOffice.Code != "230")
                {
                    GetInsurabilityQuestions(insuredLife, out insurabilityRequired, out allQuestionsCompleted);
                    // A medical is needed when insurability questions are required but not all of
                    // them have to be completed.
                    undergoMedical = insurabilityRequired && !allQuestionsCompleted;
                }
            }

            CurrentQuote.UnderwritingLife1.UndergoMedical = undergoMedical;

            CurrentQuote.UnderwritingLife1.InsurabilityFull = false;
            CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated = false;
            CurrentQuote.UnderwritingLife1.InsurabilityComplete = false;
            // The flags are cleared first so that earlier values do not survive. Form type 'L'
            // sets full, 'S' sets abbreviated and 'C' sets complete. Any other value leaves all
            // three false.
            if (undergoMedical || insurabilityRequired)
            {
                if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'L')
                {
                    CurrentQuote.UnderwritingLife1.InsurabilityFull = true;
                    CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated = false;
                    CurrentQuote.UnderwritingLife1.InsurabilityComplete = false;
                }
                else if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'S')
                {
                    CurrentQuote.UnderwritingLife1.InsurabilityFull = false;
                    CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated = true;
                    CurrentQuote.UnderwritingLife1.InsurabilityComplete = false;
                }
                else if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'C')
                {
                    CurrentQuote.UnderwritingLife1.InsurabilityFull = false;
                    CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated = false;
                    CurrentQuote.UnderwritingLife1.InsurabilityComplete = true;
                }
            }

            // The second life repeats the same steps, using risk entry 1 and life indicator 2.
            if (CurrentQuote.InsuredLives.SecondLife != null)
            {
                // second life
                CurrentQuote.UnderwritingLife2.UnderwritingDocuments = null;
                CurrentQuote.UnderwritingLife2.UnderwritingInsurance = null;
                // Reset so that the first life's medical result does not carry over to the second
                // life.
                undergoMedical = false;
                insuredLife = CurrentQuote.InsuredLives.SecondLife;
                foreach (DocumentRequirement doc in insuredLife.DocumentRequirement)
                {
                    medicalDocType = "";
                    if (doc.SourceOfRequestCode.Code == "F" || doc.SourceOfRequestCode.Code == "P" || doc.DocumentTypeCode.Code == "H1EL")
                    {
                        appendString = doc.DocumentTypeCode.Text;

                        if (doc.DocumentTypeCode.Code == "H1EL" || doc.DocumentTypeCode.Code == "COTHIV")
                        {
                            if (insuredLife.SocioEconomicInfo.IsAIDSTestRequired)
                            {
                                medicalDocType = ReportsRes.C1_Compulsory;
                            }
                            else if (insuredLife.SocioEconomicInfo.VoluntaryAIDSTest)
                            {
                                medicalDocType = ReportsRes.C1_Voluntary;
                            }
                        }

                        if (doc.DocumentTypeCode.Code != "N")
                        {
                            CurrentQuote.UnderwritingLife2.UnderwritingDocuments.Add(new UnderwritingDocument(ConvertUnderwritingDocString(appendString) + medicalDocType));
                        }
                        if (!undergoMedical)
                        {
                            medicalDocType = doc.DocumentTypeCode.Code;
                            // "H" is not in this list, so an H document marks the second life for
                            // a medical, unlike the first life.
                            if (medicalDocType != "H1EL" && medicalDocType != "COTI" && medicalDocType != "COTHIV" && medicalDocType != "HR")
                            {
                                undergoMedical = true;
                            }
                        }
                    }
                }

                // get insurance cover
                GetInsuranceCover(insuredLife, out coverAidsAmt, out coverMedicalAmt, out prevAidsAmt, out prevMedicalAmt);
                if (coverAidsAmt > 0 || coverMedicalAmt > 0 || prevAidsAmt > 0 || prevMedicalAmt > 0)
                {
                    InsuranceCover insurance = new InsuranceCover();
                    // MedicalRiskAmounts must have a second entry whenever the second life has any
                    // cover.
                    insurance.CurrentAidsCover = CurrentQuote.ProductRuleValues.MedicalRiskAmounts[1].AIDSCoverAmount;
                    insurance.CurrentMedicalCover = CurrentQuote.ProductRuleValues.MedicalRiskAmounts[1].MedicalAmount;
                    insurance.ExistingAIDScover = prevAidsAmt;
                    insurance.ExistingMedicalCover = prevMedicalAmt;
                    insurance.LifeIndicator = 2;
                    insurance.OtherAidsCover = coverAidsAmt;
                    insurance.OtherMedicalCover = coverMedicalAmt;
                    CurrentQuote.UnderwritingLife2.UnderwritingInsurance.Add(insurance);
                }

                // if medical is not required, see if non medical affects criteria
                if (!undergoMedical)
                {
                    if (CurrentQuote.RegionalOffice.Code != "190" && CurrentQuote.RegionalOffice.Code != "192" && CurrentQuote.RegionalOffice.Code != "220" && CurrentQuote.RegionalOffice.Code != "230")
                    {
                        GetInsurabilityQuestions(insuredLife, out insurabilityRequired, out allQuestionsCompleted);
                        undergoMedical = insurabilityRequired && !allQuestionsCompleted;
                    }
                }

                CurrentQuote.UnderwritingLife2.UndergoMedical = undergoMedical;

                CurrentQuote.UnderwritingLife2.InsurabilityFull = false;
                CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated = false;
                CurrentQuote.UnderwritingLife2.InsurabilityComplete = false;
                if (undergoMedical || insurabilityRequired)
                {
                    if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'L')
                    {
                        CurrentQuote.UnderwritingLife2.InsurabilityFull = true;
                        CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated = false;
                        CurrentQuote.UnderwritingLife2.InsurabilityComplete = false;
                    }
                    else if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'S')
                    {
                        CurrentQuote.UnderwritingLife2.InsurabilityFull = false;
                        CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated = true;
                        CurrentQuote.UnderwritingLife2.InsurabilityComplete = false;
                    }
                    else if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'C')
                    {
                        CurrentQuote.UnderwritingLife2.InsurabilityFull = false;
                        CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated = false;
                        CurrentQuote.UnderwritingLife2.InsurabilityComplete = true;
                    }
                }
            }

            /*****************************
             * Children                  *
             * ***************************/
            // children - kiddies ve2, miracle maker or HPH option
            CurrentQuote.UnderwritingChildrenList = null;

            bool hasChildrenCover = false;
            // && binds tighter than ||, so any of these enables children processing: a KV benefit
            // with children, an HC benefit with children, or an MM benefit with children.
            if ((CurrentQuote.Benefits.KV != null) &&
                (CurrentQuote.Benefits.KV.NumberOfChildren > 0) ||
                (CurrentQuote.Benefits.HC != null &&
                CurrentQuote.Benefits.HC.NumberOfChildren > 0) ||
                (CurrentQuote.Benefits.MM != null &&
                CurrentQuote.Benefits.MM.NumberOfChildren > 0))
            {
                hasChildrenCover = true;
            }
            if (hasChildrenCover)
            {
                // Children get only full or abbreviated insurability. Form type 'C' leaves both
                // flags false.
                CurrentQuote.UnderwritingChildrenList.GroupInsurabilityFull = false;
                CurrentQuote.UnderwritingChildrenList.GroupInsurabilityAbbreviated = false;
                if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'L')
                {
                    CurrentQuote.UnderwritingChildrenList.GroupInsurabilityFull = true;
                    CurrentQuote.UnderwritingChildrenList.GroupInsurabilityAbbreviated = false;
                }
                else if (CurrentQuote.ProductRuleValues.InsurabilityFormRequired == 'S')
                {
                    CurrentQuote.UnderwritingChildrenList.GroupInsurabilityFull = false;
                    CurrentQuote.UnderwritingChildrenList.GroupInsurabilityAbbreviated = true;
                }
            }


            if (hasChildrenCover)
            {
                // A single entry with an empty client name stands for all the children together.
                Underwriting underwriting = new Underwriting();
                underwriting.UnderwritingDocuments = null;
                underwriting.UnderwritingInsurance = null;
                appendString = "";
                underwriting.ClientFullName = appendString;

                // CIC - extra hct documents
                for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
                {
                    // Adds one AIDS note for each HC benefit that has children and AIDS cover.
                    if (CurrentQuote.Benefits[i].NumberOfChildren > 0 && CurrentQuote.Benefits[i].BenefitCode.Code == "HC" && CurrentQuote.Benefits[i].HasAidsCoverOnBenefit)
                    {
                        underwriting.UnderwritingDocuments.Add(new UnderwritingDocument(ReportsRes.C1_AidsNote));
                    }
                }

                //MAR/CIC documents/extra kids cover
                undergoMedical = false;
                insuredLife = null;
                // Takes the first insured life whose relation code is "?". Its documents feed the
                // children entry.
                foreach (InsuredLife life in CurrentQuote.InsuredLives)
                {
                    if (life.ProductRelationCode.Code == "?")
                    {

                        insuredLife = life;
                        break;
                    }
                }
                if (insuredLife != null)
                {
                    foreach (DocumentRequirement doc in insuredLife.DocumentRequirement)
                    {
                        medicalDocType = "";
                        // Here the H1EL test is made on the source-of-request code, not the
                        // document type. A document is listed only when its source code is H1EL,
                        // while F or P documents affect only undergoMedical.
                        if (doc.SourceOfRequestCode.Code == "F" || doc.SourceOfRequestCode.Code == "P" || doc.SourceOfRequestCode.Code == "H1EL")
                        {
                            appendString = doc.DocumentTypeCode.Text;
                            if (doc.SourceOfRequestCode.Code == "H1EL")
                            {
                                if (insuredLife.SocioEconomicInfo.IsAIDSTestRequired)
                                {
                                    medicalDocType = ReportsRes.C1_Compulsory;
                                }
                                else if (insuredLife.SocioEconomicInfo.VoluntaryAIDSTest)
                                {
                                    medicalDocType = ReportsRes.C1_Voluntary;
                                }
                                underwriting.UnderwritingDocuments.Add(new UnderwritingDocument(ConvertUnderwritingDocString(appendString) + medicalDocType));
                            }

                            if (!undergoMedical)
                            {
                                medicalDocType = doc.DocumentTypeCode.Code;
                                // For children the screening set is just H1EL, COTI and COTHIV, so
                                // any other type marks a medical.
                                if (medicalDocType != "H1EL" && medicalDocType != "COTI" && medicalDocType != "COTHIV")
                                {
                                    undergoMedical = true;
                                }
                            }
                        }
                    }
                    // When such a life exists, the entry is added even with no documents. Without
                    // one, it is added only if AIDS notes were added to it.
                    underwriting.UndergoMedical = undergoMedical;
                    CurrentQuote.UnderwritingChildrenList.Add(underwriting);
                }

                else if (underwriting.UnderwritingDocuments.Count > 0)
                {
                    CurrentQuote.UnderwritingChildrenList.Add(underwriting);
                }
            }
        }

        /// <summary>
        /// Returns the existing insurance for the input life
        /// </summary>
        /// <param name="life">Insured Life to retrieve values for</param>
        private void GetInsuranceCover(InsuredLife life, out decimal lpdblCoverAidsAmt, out decimal lpdblCoverMedicalAmt, out decimal lpdblPrevAidsAmt, out decimal lpdblPrevMedicalAmt)
        {
            // All four outputs start at zero, so the caller gets 0 for any total with no matching
            // record.
            lpdblPrevAidsAmt = 0M;
            lpdblPrevMedicalAmt = 0M;
            lpdblCoverAidsAmt = 0M;
            lpdblCoverMedicalAmt = 0M;

            Person person = null;

            // Existing insurance is counted only for a client of type P that is also a Person. For
            // any other client those two totals stay 0.
            if (life.Client.TypeCode.Code == "P")
            {
                person = life.Client as Person;
            }

            // other insurers
            if (person != null)
            {
                // Cover type "01" is summed into the AIDS total and "07" into the medical total,
                // and other types are ignored. Example: two "01" covers of 100000 and 50000 give
                // 150000.
                foreach (ExistingInsurance medCover in person.ExistingInsurance)
                {
                    if (medCover.OtherInsuranceCoverType.Code == "01")
                    {
                        lpdblCoverAidsAmt = lpdblCoverAidsAmt + medCover.BenefitCover;
                    }

                    if (medCover.OtherInsuranceCoverType.Code == "07")
                    {
                        lpdblCoverMedicalAmt = lpdblCoverMedicalAmt + medCover.BenefitCover;
                    }
                }
            }

            if (life.Client.PortfolioPolicy != null)
            {
                foreach (PortfolioPolicy policy in life.Client.PortfolioPolicy)
                {
                    // Only policies with a non-empty number that are not conversions add their
                    // AIDS and medical risk amounts to the previous totals.
                    if (policy.PolicyNb != "" && policy.IsPolicyConversion == false)
                    {
                        lpdblPrevAidsAmt = lpdblPrevAidsAmt + policy.AIDSRiskAmount;
                        lpdblPrevMedicalAmt = lpdblPrevMedicalAmt + policy.MedicalRiskAmount;
                    }
                }
            }
        }

        /// <summary>
        /// Set up insurability questions based on quote and life benefit criteria
        /// </summary>
        /// <param name="life">Life to set questions for</param>
        /// <param name="populateInsurability">retuns if questions need to be populated</param>
        /// <param name="completeAllQuestions">returns if all questions need not be completed</param>
        private void GetInsurabilityQuestions(InsuredLife life, out bool populateInsurability, out bool completeAllQuestions)
        {
            bool insurabilityBenefit = false;
            // Relation V01 uses medical risk entry 0 and V02 uses entry 1, each with the matching
            // non-medical entry. Any other relation keeps index 0 for both.
            int medicalRiskIndex = 0;
            int nonMedicalRiskIndex = 0;
            completeAllQuestions = false;
            populateInsurability = false;

            if (life.ProductRelationCode.Code == "V01")
            {
                medicalRiskIndex = 0;
                nonMedicalRiskIndex = GetNonMedicalIndex("V01");
            }
            else if (life.ProductRelationCode.Code == "V02")
            {
                medicalRiskIndex = 1;
                nonMedicalRiskIndex = GetNonMedicalIndex("V02");
            }

            // determine if insurability questions are neccessary
            string benefitCodes = "OB,HC,MM,OA,OL,DO,DD,DDE,KV,FP";
            string benefitCode;
            for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
            {
                benefitCode = CurrentQuote.Benefits[i].BenefitCode.Code;
        
                // Contains runs on the comma-joined string, so this is a substring test, not a
                // list lookup.
                if (benefitCodes.Contains(benefitCode))
                {
                    // KV qualifies for any life, and FP qualifies for V01 or V02. Other listed
                    // codes need a client benefit detail with this life's relation. The first
                    // qualifying benefit ends the search.
                    if (benefitCode == "KV" || (benefitCode == "FP" && (life.ProductRelationCode.Code == "V01" || life.ProductRelationCode.Code == "V02")))
                    {
                        insurabilityBenefit = true;
                    }
                    else
                    {
                        for (int j = 0; j < CurrentQuote.Benefits[i].ClientBenefitDetails.Count; j++)
                        {
                            if (CurrentQuote.Benefits[i].ClientBenefitDetails[j].ProductRelationCode.Code == life.ProductRelationCode.Code)
                            {
                                insurabilityBenefit = true;
                                break;
                            }
                        }
                    }

                    if (insurabilityBenefit)
                    {
                        break;
                    }
                }
            }
        

            // make sure medical not required
            bool insScreeningRequired = false;
            // Ends true when any document from source P has a type outside the screening set. The
            // loop stops at the first such document.
            for (int i = 0; i < life.DocumentRequirement.Count; i++)
            {
                if (life.DocumentRequirement[i].SourceOfRequestCode.Code == "P")
                {
                    string medical = life.DocumentRequirement[i].DocumentTypeCode.Code;
                    if (medical == "H1EL" || medical == "COTI" || medical == "COTHIV" || medical == "HR" || medical == "H")
                    {
                        insScreeningRequired = false;
                    }
                    else
                    {
                        insScreeningRequired = true;
                    }
                    if (insScreeningRequired)
                    {
                        break;
                    }
                }
            }

            // With a zero medical amount, the result depends only on the benefit test: a
            // qualifying benefit gives true and true, and no qualifying benefit gives false and
            // false.
            if (insurabilityBenefit && CurrentQuote.ProductRuleValues.MedicalRiskAmounts[medicalRiskIndex].MedicalAmount == 0)
            {
                populateInsurability = true;
                completeAllQuestions = true;
                return;
            }

            if (!insurabilityBenefit && CurrentQuote.ProductRuleValues.MedicalRiskAmounts[medicalRiskIndex].MedicalAmount == 0)
            {
                populateInsurability = false;
                completeAllQuestions = false;
                return;
            }

            // Example: a medical amount of 500000 against a non-medical amount of 300000 takes
            // this branch, and IsMedicalRequired sets completeAllQuestions. A medical amount of
            // 200000 against 300000 takes the next branch instead. A negative medical amount
            // matches neither branch, so both outputs stay false.
            if (CurrentQuote.ProductRuleValues.MedicalRiskAmounts[medicalRiskIndex].MedicalAmount == 0 || CurrentQuote.ProductRuleValues.MedicalRiskAmounts[medicalRiskIndex].MedicalAmount > CurrentQuote.ProductRuleValues.NonMedicalRiskAmounts[nonMedicalRiskIndex].MedicalAmount)
            {
                // biggest amt insured is medical, fill in non-medical criteria
                if (!IsMedicalRequired(life))
                {
                    // if any criteria not answered before, now it is
                    populateInsurability = true;
                    completeAllQuestions = true;
                    return;
                }
                else
                {
                    // if (similar to above), must really complete all
                    populateInsurability = true;
                    completeAllQuestions = false;
                    return;
                }
            }
            else if (CurrentQuote.ProductRuleValues.MedicalRiskAmounts[medicalRiskIndex].MedicalAmount > 0 && CurrentQuote.ProductRuleValues.MedicalRiskAmounts[medicalRiskIndex].MedicalAmount <= CurrentQuote.ProductRuleValues.NonMedicalRiskAmounts[nonMedicalRiskIndex].MedicalAmount)
            {
                // bigger amt insured is non medical
                populateInsurability = true;
                // When the non-medical amount is the larger one, all questions are needed only if
                // no screening document was found.
                if (insScreeningRequired)
                {
                    completeAllQuestions = false;
                }
                else
                {
                    completeAllQuestions = true;
                }
            }
        }

        /// <summary>
        /// Returns the index of the applicable non medical risk amount
        /// </summary>
        /// <param name="life">Life to match risk amount with</param>
        /// <returns>Index of non medical risk amount</returns>
        private int GetNonMedicalIndex(string life)
        {
            // Returns the index of the first entry whose Life equals the code. It returns 0 when
            // nothing matches or the collection is empty, so entry 0 is then used.
            NonMedicalRiskCollection riskAmounts = CurrentQuote.ProductRuleValues.NonMedicalRiskAmounts;

            for (int i = 0; i < riskAmounts.Count; i++)
            {
                if (riskAmounts[i].Life == life)
                {
                    return i;
                }
            }

            return 0;
        }

        /// <summary>
        /// Converts medical documents to pretty strings
        /// </summary>
        /// <param name="stringToConvert">Document name to convert</param>
        /// <returns> converted text</returns>
        private string ConvertUnderwritingDocString(string stringToConvert)
        {
            // Empty input returns an empty string. A null input would throw on Length.
            if (stringToConvert.Length == 0)
            {
                return "";
            }

            // Each check uses > 0, so a word found only at index 0 is left as it is. When a check
            // passes, Replace changes every occurrence it matches. Replace is case-sensitive, so
            // only a lowercase "aids" changes, even though this search ignores case. Example:
            // "chest x-ray" becomes "chest X-ray".
            if (stringToConvert.IndexOf("aids", StringComparison.CurrentCultureIgnoreCase) > 0)
            {
                stringToConvert = stringToConvert.Replace("aids", "AIDS");
            }

            if (stringToConvert.IndexOf(ReportsRes.C1_HIV) > 0)
            {
                stringToConvert = stringToConvert.Replace(ReportsRes.C1_HIV, ReportsRes.C1_HIV.ToUpper());
            }

            if (stringToConvert.IndexOf("elisa") > 0)
            {
                stringToConvert = stringToConvert.Replace("elisa", "Elisa");
            }

            if (stringToConvert.IndexOf("x-") > 0)
            {
                stringToConvert = stringToConvert.Replace("x-", "X-");
            }
            return stringToConvert;
        }

        /// <summary>
        /// Returns true when any document from source P has a type other than COTHIV, H1EL, COTI,
        /// HR or "?". Unlike the screening loop in GetInsurabilityQuestions, an "H" document counts
        /// as medical here.
        /// </summary>
        private bool IsMedicalRequired(InsuredLife life)
        {
            // determine if insurability questions are neccessary
            bool insScreeningRequired = false;

            foreach (DocumentRequirement doc in life.DocumentRequirement)
            {
                if (doc.SourceOfRequestCode.Code == "P")
                {
                    if (doc.DocumentTypeCode.Code != "COTHIV"
                        && doc.DocumentTypeCode.Code != "H1EL"
                        && doc.DocumentTypeCode.Code != "COTI"
                        && doc.DocumentTypeCode.Code != "HR"
                        && doc.DocumentTypeCode.Code != "?")
                    {
                        insScreeningRequired = true;
                        break;
                    }
                }
            }

            return insScreeningRequired;
        }

        // returns if the input benefit exists in the quote's benefitCollection
        private bool BenefitExists(string code)
        {
            // Linear scan of the quote's benefits that returns true on the first matching code.
            foreach (Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == code)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true as soon as any of the rules below is met, and false when none applies.
        /// </summary>
        private bool PrintForFlips()
        {
            // If AIM increase type on FLIP (source) = age or none        AND     AIM increase type on REINSTATE (target/qte) = rate 
            // OR AIM increase type on FLIP (source & target) = rate    AND     AIM increase major rate % on REINSTATE (target/qte) greater than FLIP 
            // OR AIM increase type on FLIP (source & target) = rate    AND     Have RLC, RHC or PLC cover

            if (CurrentQuote.FLIPValues.AimIncreaseTypeCode.Code == "1" || CurrentQuote.FLIPValues.AimIncreaseTypeCode.Code == "0")
            {
                if (CurrentQuote.AIMIncreaseTypeCode.Code == "2")
                {
                    return true;
                }
            }

            // With type "2" on both and a higher percentage now, underwriting is needed only if
            // the quote has qualifying cover. That means a "PV" taken on "RC" or on the second
            // life, or any "OB", "HC", "MM" or "LP" benefit.
            if (CurrentQuote.AIMIncreaseTypeCode.Code == "2" && CurrentQuote.FLIPValues.AimIncreaseTypeCode.Code == "2" && CurrentQuote.AIMIncreasePercentage > CurrentQuote.FLIPValues.AimIncreasePercentage)
            {
                // Benefits are checked in order, and the first qualifying benefit returns true. A
                // PV benefit that does not qualify still falls through to the general code check
                // below.
                foreach (Benefit ben in CurrentQuote.Benefits)
                {
                    if (ben.BenefitCode.Code == "PV")
                    {
                        if (ben.TakenOnCode.Code == "RC")
                        {
                            return true;
                        }
                        else
                        {
                            foreach (ClientBenefitDetail cld in ben.ClientBenefitDetails)
                            {
                                if (cld.ProductRelationCode.Code == "V02")
                                {
                                    return true;
                                }
                            }
                        }
                    }

                    if (ben.BenefitCode.Code =="OB" || ben.BenefitCode.Code == "HC" || ben.BenefitCode.Code == "MM" || ben.BenefitCode.Code == "LP")
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion
    }
}
