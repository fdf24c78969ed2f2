/*
 * Decides, when the report starts, whether a hidden group header holding one subreport is shown
 * and, if so, fills that subreport with a standard exclusions report built from the current quote.
 * The constructor stores the quote and builds the layout, with the header hidden and the subreport
 * empty. The ReportStart handler calls PopulateData only for three country codes. PopulateData
 * chooses visibility from the quote's form type, package group, package code and cover level. It
 * uses IsRiskBenefit for a benefit-code scan and, for I1 quotes with proposal type F,
 * IsToBePrinted and HasAIMBenefits, which compare the quote's AIM increase settings with its FLIP
 * values.
 */
namespace DalroRel.Reports.SubReports.Section_E
{
    #region Designer class
    /// <summary>
    /// Summary description for Section_E.
    /// </summary>
    public class Section_E : AbstractReport
    {
        public Section_E(DalroRel.Reports.Model.Quote quote)
        {
            // The quote is stored before the layout is built; the ReportStart handler and every
            // visibility check read CurrentQuote, so it must be set before the report runs.
            CurrentQuote = quote;
            InitializeComponent();
        }
        #region ActiveReports Designer generated code

        /// <summary>
        /// Group header holding SubReport_E1; it is built hidden, so the section prints nothing
        /// unless PopulateData makes it visible.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader grpE1;
        /// <summary>
        /// Starts with no report, only a ReportName; PopulateData assigns a new
        /// E1_StandardExclusions each time it shows the header.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport SubReport_E1;
        /// <summary>
        /// Zero height and shrinkable, so the detail band adds no space of its own.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        /// <summary>
        /// Adds the sections in header, detail, footer order, applies page size and styles, and
        /// hooks ReportStart last, so visibility is decided when the report starts, not here.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_E));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.grpE1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.SubReport_E1 = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // grpE1
            // 
            this.grpE1.CanShrink = true;
            this.grpE1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_E1});
            this.grpE1.Height = 0.25F;
            this.grpE1.Name = "grpE1";
            this.grpE1.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // SubReport_E1
            // 
            this.SubReport_E1.Border.BottomColor = System.Drawing.Color.Black;
            this.SubReport_E1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_E1.Border.LeftColor = System.Drawing.Color.Black;
            this.SubReport_E1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_E1.Border.RightColor = System.Drawing.Color.Black;
            this.SubReport_E1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_E1.Border.TopColor = System.Drawing.Color.Black;
            this.SubReport_E1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_E1.CloseBorder = false;
            this.SubReport_E1.Height = 0.25F;
            this.SubReport_E1.Left = 0F;
            this.SubReport_E1.Name = "SubReport_E1";
            this.SubReport_E1.Report = null;
            this.SubReport_E1.ReportName = "A1_Benefits";
            this.SubReport_E1.Top = 0F;
            this.SubReport_E1.Width = 8.4375F;
            // 
            // Section_E
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpE1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Section_E_ReportStart);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// For any other country code PopulateData is never called, so the header stays hidden and
        /// the subreport empty as built.
        /// </summary>
        private void Section_E_ReportStart(object sender, System.EventArgs eArgs)
        {
            if (CurrentQuote.CountryCode.Code == "ZAF" || CurrentQuote.CountryCode.Code == "LSO" || CurrentQuote.CountryCode.Code == "BWA")
            {
                PopulateData();
            }
        }

        #endregion

        /// <summary>
        /// Both blocks run in turn. The first handles form types A2, A1U and E1, and the second
        /// only I1. For a form type in neither, the first block's final else hides the header. All
        /// code tests are exact, case-sensitive string matches.
        /// </summary>
        public override void PopulateData()
        {
            if (CurrentQuote.QuoteFormType == Model.QuoteFormType.A2 || CurrentQuote.QuoteFormType == Model.QuoteFormType.A1U || CurrentQuote.QuoteFormType == Model.QuoteFormType.E1)
            {
                if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7H")
                {
                    if (CurrentQuote.PackageCode.Code != "IPI" && CurrentQuote.PackageCode.Code != "IPC" && CurrentQuote.PackageCode.Code != "FGE" && CurrentQuote.PackageCode.Code != "FGD")
                    {
                        // Cover level P disqualifies the quote unless IsRiskBenefit finds a listed
                        // benefit; for any other level IsRiskBenefit is not called. For example,
                        // group G7R with level P and a single HC benefit shows the header, while
                        // the same quote with no listed benefit hides it.
                        if (CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code != "P" || IsRiskBenefit())
                        {
                            this.grpE1.Visible = true;
                            this.SubReport_E1.Report = new E1_StandardExclusions(CurrentQuote);
                        }
                        else
                        {
                            this.grpE1.Visible = false;
                        }
                    }
                    else
                    {
                        this.grpE1.Visible = false;
                    }
                }
                else
                {
                    this.grpE1.Visible = false;
                }
            }
            else
            {
                this.grpE1.Visible = false;
            }
            // When the first block did not match, the header arrives here hidden, so each path
            // below only has to decide whether to show it.
            if (CurrentQuote.QuoteFormType == Model.QuoteFormType.I1)
            {
                // Package class L shows the exclusions unconditionally; the return skips the
                // proposal-type and package-group rules.
                if (CurrentQuote.PackageClass.Code == "L")
                {
                    this.grpE1.Visible = true;
                    this.SubReport_E1.Report = new E1_StandardExclusions(CurrentQuote);
                    return;
                }

                // Proposal type F is decided solely by IsToBePrinted, and the return keeps the
                // package-group rule below from overriding that result.
                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    if (this.IsToBePrinted())
                    {
                        this.grpE1.Visible = true;
                        this.SubReport_E1.Report = new E1_StandardExclusions(CurrentQuote);
                    }
                    else
                        this.grpE1.Visible = false;
                    return;
                }

                // Same rule as for A2, A1U and E1, except that group GH1 also qualifies here.
                if (CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "GH1")
                {
                    if (CurrentQuote.PackageCode.Code != "IPI" && CurrentQuote.PackageCode.Code != "IPC" && CurrentQuote.PackageCode.Code != "FGE" && CurrentQuote.PackageCode.Code != "FGD")
                    {
                        if (CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code != "P" || IsRiskBenefit())
                        {
                            this.grpE1.Visible = true;
                            this.SubReport_E1.Report = new E1_StandardExclusions(CurrentQuote);
                        }
                        else
                        {
                            this.grpE1.Visible = false;
                        }
                    }
                    else
                    {
                        this.grpE1.Visible = false;
                    }
                }
                else
                {
                    this.grpE1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns false for any proposal type other than F. For F it takes HasAIMBenefits from the
        /// first qualifying benefit as printSectionE. It then needs that flag or one of three AIM
        /// type 2 conditions, and finally requires the quote's AIM increase percentage to be
        /// strictly above the FLIP percentage.
        /// </summary>
        private bool IsToBePrinted()
        {
            bool printSectionE = false;
            bool print = false;

            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                // Computed once and shared by every HasAIMBenefits call and the indicator test
                // below.
                string aimIndicatorFLIP = DalroRel.Reports.Util.Data.SetFlipAimIndicator(CurrentQuote);

                // The loop stops at the first benefit that qualifies. Non-qualifying benefits,
                // including PV, LP or OB without the needed detail, are skipped and scanning
                // continues; if none qualifies, printSectionE stays false.
                foreach (Model.Benefit benefit in CurrentQuote.Benefits)
                {
                    if (benefit.BenefitCode.Code == "HC" || benefit.BenefitCode.Code == "MM")
                    {
                        printSectionE = this.HasAIMBenefits(aimIndicatorFLIP);
                        break;
                    }
                    else if (benefit.BenefitCode.Code == "PV")
                    {
                        if (benefit.TakenOnCode.Code == "RC")
                        {
                            printSectionE = this.HasAIMBenefits(aimIndicatorFLIP);
                            break;
                        }                        
                        else
                        {
                            // A PV benefit not taken on as RC qualifies only if any client detail
                            // has relation V02; unlike LP and OB, V01 is not enough.
                            bool isVariableType = false;
                            foreach (Model.ClientBenefitDetail details in benefit.ClientBenefitDetails)
                            {
                                if (details.ProductRelationCode.Code == "V02")
                                {
                                    isVariableType = true;
                                }
                            }

                            if (isVariableType)
                            {                                
                                printSectionE = this.HasAIMBenefits(aimIndicatorFLIP);
                                break;
                            }
                        }
                    }
                    else if (benefit.BenefitCode.Code == "LP")
                    {
                        // LP and OB qualify when any client detail carries relation V01 or V02.
                        bool isVariableType = false;

                        foreach (Model.ClientBenefitDetail details in benefit.ClientBenefitDetails)
                        {
                            if (details.ProductRelationCode.Code == "V01" || details.ProductRelationCode.Code == "V02")
                            {
                                isVariableType = true;
                            }
                        }

                        if (isVariableType)
                        {
                            printSectionE = this.HasAIMBenefits(aimIndicatorFLIP);
                            break;
                        }
                    }
                    else if (benefit.BenefitCode.Code == "OB")
                    {
                        bool isVariableType = false;

                        foreach (Model.ClientBenefitDetail details in benefit.ClientBenefitDetails)
                        {
                            if (details.ProductRelationCode.Code == "V01" || details.ProductRelationCode.Code == "V02")
                            {
                                isVariableType = true;
                            }
                        }

                        if (isVariableType)
                        {
                            printSectionE = this.HasAIMBenefits(aimIndicatorFLIP);
                            break;
                        }
                    }
                }

                // Example: quote AIM type 2 at 10 percent and FLIP at 5 percent satisfies the
                // third condition, and since 5 is below 10 the section prints. With both at 10
                // percent the result is false whatever these conditions give.
                if (printSectionE == true
                    || (CurrentQuote.AIMIncreaseTypeCode.Code == "2" && aimIndicatorFLIP == "A")
                    || (CurrentQuote.AIMIncreaseTypeCode.Code == "2" && CurrentQuote.AIMIncreasePercentage != CurrentQuote.FLIPValues.AimIncreasePercentage)
                    || ((CurrentQuote.FLIPValues.AimIncreaseTypeCode.Code != "2") && (CurrentQuote.AIMIncreaseTypeCode.Code == "2")))
                {
                    // Passing the conditions is not enough: the section prints only when the FLIP
                    // percentage is strictly lower than the quote's.
                    if (CurrentQuote.FLIPValues.AimIncreasePercentage < CurrentQuote.AIMIncreasePercentage)
                    {
                        print = true;
                    }
                    else
                    {
                        print = false;
                    }
                }
                else
                {
                    print = false;
                }
            }
            return print;
        }

        /// <summary>
        /// True when the quote's AIM type is not 2 and its percentage differs from the FLIP
        /// percentage, or when the FLIP AIM indicator is A; otherwise false. The benefit being
        /// examined plays no part.
        /// </summary>
        private bool HasAIMBenefits(string aimIndicatorFLIP)
        {
            if (CurrentQuote.AIMIncreaseTypeCode.Code != "2" && CurrentQuote.AIMIncreasePercentage != CurrentQuote.FLIPValues.AimIncreasePercentage)
                return true;

            if (aimIndicatorFLIP == "A")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Scans every benefit with no early exit. Any of the fifteen listed codes makes the result
        /// true, and an empty benefit list gives false.
        /// </summary>
        private bool IsRiskBenefit()
        {
            bool isRiskBenefit = false;

            for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
            {
                switch (CurrentQuote.Benefits[i].BenefitCode.Code)
                {
                    case "OA":
                    case "OB":
                    case "OL":
                    case "DO":
                    case "KV":
                    case "CB":
                    case "PV":
                    case "FB":
                    case "FP":
                    case "HC":
                    case "MM":
                    case "DD":
                    case "DDE":
                    case "LP":
                    case "ET":
                        isRiskBenefit = true;
                        break;
                }
            }

            // Package code IPC overrides the scan and yields false.
            if (CurrentQuote.PackageCode.Code == "IPC")
                isRiskBenefit = false;

            return isRiskBenefit;
        }
    }
    #endregion
}
