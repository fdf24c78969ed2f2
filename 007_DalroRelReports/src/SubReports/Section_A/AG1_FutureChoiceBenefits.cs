/*
 * Builds an ActiveReports sub-report that prints the premium totals and policy information for one
 * quote. The constructor stores the quote, builds the layout, then runs the two PopulateData
 * methods. Those methods attach the supplied sub-reports and show or hide sections according to
 * the package code, AIM type, skip month and claim payout patterns. When the report runs,
 * DataInitialize registers the unbound field names and FetchData computes totals and formatted
 * strings into them; the controls pick these up through their DataField. The Format handlers of
 * three sections then hide or move controls for particular package codes just before each section
 * renders.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Util;
using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for AG1_FutureChoiceBenefits.
    /// </summary>
    public class AG1_FutureChoiceBenefits : AbstractReport
    {
        #region ActiveReports Designer generated code

        /// <summary>
        /// Sections and controls built by InitializeComponent. Several sections start hidden and
        /// are switched on only by the PopulateData methods, so a new optional row must also be
        /// made visible there.
        /// </summary>
        private GroupHeader GroupHeader1;
        private SubReport SubReport_A3;
        private DataDynamics.ActiveReports.SubReport SubReport_A4;
        private GroupHeader GroupHeader2;
        private SubReport SubReport_A1;
        private Label lblTotalPremium;
        private TextBox fldTotalPremium;
        private TextBox fldTotalProjectedPremium;
        private Label lblTotalPayable;
        private TextBox fldTotalPayable;
        private TextBox fldTotalProjectedPayable;
        private Line Line36;
        private Label lblExpiry;
        private Detail Detail;
        private GroupFooter GroupFooter2;
        private GroupHeader ghPolicyInfo1;
        private GroupFooter gfPolicyInfo1;
        private Label lblPremiumPayer;
        private Label lblPremiumDetails;
        private Label lblMethodOfPayment;
        private Label lblInitialGuaranteePreiod;
        private TextBox fldPremiumPayer;
        private TextBox fldPremiumDetails;
        private TextBox fldMethodOfPayment;
        private TextBox fldInitialGuaranteePreiod;
        private TextBox fldHeading;
        private Label lblComencementDate;
        private TextBox fldCommencementDate;
        private Label lblGuaranteedMaxIncrease;
        private TextBox fldGuaranteedMaxIncrease;
        private Line line1;
        private Label lblBenText;
        private TextBox fldBenDescr;
        private GroupHeader ghFCCO_IPR_2;
        private GroupFooter gfFCCO_IPR_2;
        private GroupHeader ghFCCO_TotalContracPremium;
        private GroupFooter gfFCCO_TotalContracPremium;
        private Label label1;
        private TextBox fldFCCO_TotalPremium;
        private Label label2;
        private Label label3;
        private GroupHeader ghFCCO_IPR_1;
        private GroupFooter gfFCCO_IPR_1;
        private Label label4;
        private Label label5;
        private Line line2;
        private GroupHeader ghPolicyInfo2;
        private GroupFooter gfPolicyInfo2;
        private Label lblEscalationMonth;
        private TextBox fldEscalationMonth;
        private Label label8;
        private TextBox fldPayoutOccDisability;
        private GroupHeader ghPolicyInfo3;
        private Label lblPayoutLifeCover;
        private TextBox fldPayoutLifeCover;
        private GroupFooter gfPolicyInfo3;
        private Label label7;
        private TextBox fldPayoutCriticalIllness;
        private Label lblCommissionDetails;
        private TextBox fldCommissionDetails;
        private GroupHeader ghPolicyInfo3_1;
        private Label lblSkipJanuaryPayments;
        private TextBox fldSkipJanuaryPayments;
        private GroupFooter gfPolicyInfo3_1;
        private GroupHeader ghPolicyInfo1_2;
        private GroupFooter gfPolicyInfo1_2;
        private Label lblCoverReductionPercentage;
        private TextBox fldCoverReductionPercentage;
        private GroupHeader ghAimIncreaseSelected;
        private GroupFooter gfAimIncreaseSelected;
        private Label lblAimIncrease;
        private TextBox txtAimIncrease;
        private GroupHeader ghAIMonPremium;
        private GroupFooter gfAIMonPremium;
        private Label lblAIMOnPremium;
        private TextBox fldAIMOnPremium;
        private GroupHeader ghAIMonCover;
        private Label lblAIMOnCover;
        private TextBox fldAIMOnCover;
        private GroupFooter gfAIMonCover;
        private GroupFooter GroupFooter1;

        #endregion

        /// <summary>
        /// Set by PopulateData(List) from DTExists and passed into GetDescription, where it
        /// suppresses most life, disability and impairment descriptions when true.
        /// </summary>
        private bool benefitDTFound;

        /// <summary>
        /// InitializeComponent must run before either PopulateData call, because both write to
        /// controls it creates, and CurrentQuote must be set first because both read it. The
        /// list-taking overload runs first so benefitDTFound and the sub-report placement are in
        /// place before the parameterless pass.
        /// </summary>
        public AG1_FutureChoiceBenefits(Quote quote, List<SubReport> subReports)
        {
            CurrentQuote = quote;
            InitializeComponent();
            this.PopulateData(subReports);
            this.PopulateData();
        }

        /// <summary>
        /// Each name registered here is written by FetchData and read by the text box whose
        /// DataField matches it. A name missing here leaves the Fields lookup in FetchData without
        /// an entry.
        /// </summary>
        private void AG1_FutureChoiceBenefits_DataInitialize(object sender, EventArgs eArgs)
        {
            Fields.Add("TotalPremium");
            Fields.Add("TotalProjectedPremium");
            Fields.Add("PremiumPayer");
            Fields.Add("PremiumDetails");
            Fields.Add("MethodOfPayment");
            Fields.Add("GuaranteePreiod");
            Fields.Add("AIMOnPremium");
            Fields.Add("AimIncrease");
            Fields.Add("AIM");
            Fields.Add("SkipPremiumMonth");
            Fields.Add("Commission");
            Fields.Add("TotalPayable");
            Fields.Add("TotalPayableProjected");
            Fields.Add("EscalationMonth");
            Fields.Add("CommencementDate");
            Fields.Add("GuaranteedMaxIncrease");
            Fields.Add("CoverReductionPercentage");
        }

        /// <summary>
        /// Builds one label and value pair in GroupHeader2 for every INC claim payout pattern of
        /// every benefit, so a benefit with two INC patterns gets two rows. Rows stack downward,
        /// starting 0.05 below the commission label (0.05 + 0.2 + 0.05 = 0.3 with the designer
        /// sizes), then 0.55, 0.8 and so on. Each step adds the label's design height, not any
        /// height gained through CanGrow at render time.
        /// </summary>
        private void SetupPayoutOnFields()
        {
            float recordY = lblCommissionDetails.Top + lblCommissionDetails.Height + 0.05f;
            foreach (Benefit currBenefit in CurrentQuote.Benefits)
            {
                foreach (ClaimPayoutPattern pattern in currBenefit.ClaimPayoutPatternList)
                {
                    if (pattern.TypeCode.Code == "INC")
                    {
                        TextBox compLabel = new TextBox();
                        TextBox payoutTextBox = new TextBox();

                        // Uses the field benefitDTFound, so PopulateData(List) must have run
                        // first. When GetDescription has no text for the code, the benefit code's
                        // own text is shown instead.
                        string desc = this.GetDescription(currBenefit, benefitDTFound);
                        if (desc.Length == 0)
                            desc = currBenefit.BenefitCode.Text;
                        compLabel.Text = string.Format(ReportsRes.AG1_PayoutOn_Label, desc);
                        compLabel.Top = recordY;
                        compLabel.Left = lblCommissionDetails.Left;
                        compLabel.Height = lblCommissionDetails.Height;
                        compLabel.Width = lblCommissionDetails.Width;
                        compLabel.Visible = true;
                        compLabel.WordWrap = true;
                        compLabel.CanGrow = true;

                        // The payout value shows the pattern's split percentage and term through
                        // the resource format, aligned with the commission value column.
                        payoutTextBox.Text = string.Format(ReportsRes.AG1_PayoutOnBasic_Field, pattern.SplitPercentage, pattern.Term);
                        payoutTextBox.Top = recordY;
                        payoutTextBox.Left = fldCommissionDetails.Left;
                        payoutTextBox.Height = fldCommissionDetails.Height;
                        payoutTextBox.Width = fldCommissionDetails.Width;
                        payoutTextBox.Visible = true;

                        this.GroupHeader2.Controls.Add(compLabel);
                        this.GroupHeader2.Controls.Add(payoutTextBox);

                        recordY += compLabel.Height + 0.05f;
                    }

                }
            }

        }

        /// <summary>
        /// Computes everything the bound text boxes show. Both totals walk ReportBenefits by index,
        /// so the current premium and the projected premium are summed over the same benefit order.
        /// </summary>
        private void AG1_FutureChoiceBenefits_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            decimal totalPremium;
            totalPremium = 0;

            decimal totalProjectedPremium;
            totalProjectedPremium = 0;

            for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
            {

                // For company codes 4 and 2 an NAAA benefit's own premium is left out of the
                // current total. Its loadings are still added below, because the loading loop sits
                // outside this test.
                if (((CurrentQuote.CompanyCode.Code == "4") || (CurrentQuote.CompanyCode.Code == "2")) && (CurrentQuote.ReportBenefits[i].BenefitCode == BenefitReportCodes.NAAA))
                {
                    //do not add naaa to the benefit amount for companies 2 and 4
                }
                else
                {
                    totalPremium += Convert.ToDecimal(CurrentQuote.ReportBenefits[i].Premium);

                }

                if (CurrentQuote.ReportBenefits[i].Loadings != null && CurrentQuote.ReportBenefits[i].Loadings.Count > 0)
                {
                    for (int j = 0; j < CurrentQuote.ReportBenefits[i].Loadings.Count; j++)
                    {
                        totalPremium += Convert.ToDecimal(CurrentQuote.ReportBenefits[i].Loadings[j].LoadingOfficePremium);
                    }
                }

                // Any company code other than 0 sums each non-NAAA benefit's guaranteed term
                // office premium, with no loadings. Company 0 instead takes the policy image
                // amount at the same index, and only while that list has an entry for it. Benefits
                // past its end add nothing.
                if (CurrentQuote.CompanyCode.Code != "0")
                {
                    if (CurrentQuote.ReportBenefits[i].BenefitCode != BenefitReportCodes.NAAA)
                    {
                        totalProjectedPremium += Convert.ToDecimal(CurrentQuote.ReportBenefits[i].GuaranteedTermOfficePremium);
                    }
                }
                else if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.GuaranteedTermOfficePremiumAmount.Count > i)
                {
                    totalProjectedPremium += Convert.ToDecimal(CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.GuaranteedTermOfficePremiumAmount[i]);
                }
            }

            Fields["TotalPremium"].Value = totalPremium;
            // For packages FBL and MLC the projected total is never assigned, so that field stays
            // empty. GroupHeader2_Format moves the current total into the projected column for
            // those packages.
            if (CurrentQuote.PackageCode.Code != "FBL" && CurrentQuote.PackageCode.Code != "MLC")
            {
                if (CurrentQuote.PackageCode.Code != "FBL" || CurrentQuote.PackageCode.Code != "MLC")
                {
                    Fields["TotalProjectedPremium"].Value = totalProjectedPremium;
                }
            }


            // The premium payer row shows the paying life's client display name.
            Fields["PremiumPayer"].Value = CurrentQuote.InsuredLives.PayerLife.Client.DisplayName;

            // Splits the basic benefit's premium term, in months, into whole years and leftover
            // months. If the factor leaves 12 or more months over, one year is moved across. For
            // example, 24 months that floor to 1 year leave 12, which becomes 2 years and 0
            // months. This correction is applied only once.
            int payingInYears = (int)Math.Floor(CurrentQuote.Benefits.BasicBenefit.PremiumTerm * Model.Constants.MONTH_YEAR_FACTOR);
            int remainingMonths = CurrentQuote.Benefits.BasicBenefit.PremiumTerm - (payingInYears * 12);
            if (remainingMonths >= 12)
            {
                payingInYears = payingInYears + 1;
                remainingMonths = remainingMonths - 12;
            }

            // With leftover months the format that includes months is used. A whole number of
            // years uses the shorter format.
            if (remainingMonths > 0)
            {
                Fields["PremiumDetails"].Value = string.Format(ReportsRes.AG1_PremiumDetails_Field, CurrentQuote.FrequencyCode.Text, Convert.ToString(payingInYears), Convert.ToString(remainingMonths));
            }
            else
            {
                Fields["PremiumDetails"].Value = string.Format(ReportsRes.AG1_PremiumDetails_Field1, CurrentQuote.FrequencyCode.Text, Convert.ToString(payingInYears));
            }

            Fields["MethodOfPayment"].Value = CurrentQuote.ModeOfPaymentCode.Text;
            // The guarantee period row shows the guaranteed term divided by 12.
            Fields["GuaranteePreiod"].Value = string.Format(ReportsRes.AG1_InitialGuaranteePeriod_Field, CurrentQuote.GuaranteedTerm / 12);
            Fields["AIMOnPremium"].Value = string.Format(ReportsRes.AG1_AIM_Field, CurrentQuote.ProductRuleValues.PremiumIncreasePercentage);
            Fields["AIM"].Value = string.Format(ReportsRes.AG1_AIM_Field, CurrentQuote.ProductRuleValues.CoverIncreasePercentage);

            // The payable totals are filled only when a skip month is set. PopulateData(List)
            // hides their controls otherwise, so the else branch only needs the No text.
            if (CurrentQuote.PremiumSkipMonth > 0)
            {
                Fields["SkipPremiumMonth"].Value = ReportsRes.Text_Yes;
                Fields["TotalPayable"].Value = CurrentQuote.ProductRuleValues.m_collectedPremium;
                Fields["TotalPayableProjected"].Value = CurrentQuote.ProductRuleValues.m_collectedPremiumProjected;
            }
            else
            {
                Fields["SkipPremiumMonth"].Value = ReportsRes.Text_No;
            }

            // Both branches use the same resource format. A positive percentage is passed as a
            // decimal, while zero or a negative value is first turned into a whole-number string
            // with "##0".
            if (CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage > 0M)
            {
                Fields["Commission"].Value = string.Format(ReportsRes.AG1_CommissionDetail_Field, CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage);
            }
            else
            {
                Fields["Commission"].Value = string.Format(ReportsRes.AG1_CommissionDetail_Field, CurrentQuote.ProductRuleValues.Commission.CommissionReinvestedPercentage.ToString("##0"));
            }

            //escalation month
            if (Convert.ToUInt16(CurrentQuote.AimIncreaseMonth.Code) >= 0)
            {
                Fields["EscalationMonth"].Value = CurrentQuote.AimIncreaseMonth.Text;
            }
            else
            {
                Fields["EscalationMonth"].Value = "-";
            }

            //commencement date
            Fields["CommencementDate"].Value = Data.GetFullDate(CurrentQuote.PremiumEntryDate);
            // The guaranteed maximum increase and the cover reduction are both shown through the
            // same percentage format as AIM.
            Fields["GuaranteedMaxIncrease"].Value = string.Format(ReportsRes.AG1_AIM_Field, CurrentQuote.MaxPremiumIncreasePercentage);
            Fields["CoverReductionPercentage"].Value = string.Format(ReportsRes.AG1_AIM_Field, CurrentQuote.CoverReducedPercentage);

            // For the listed term-type package codes, a guaranteed maximum increase of zero or
            // less hides that row. ghPolicyInfo1_Format hides the same row for FBL, MLC, BBB and
            // BBC whatever the value.
            if (CurrentQuote.PackageCode.Code == "LTB" || CurrentQuote.PackageCode.Code == "DTB"
                || CurrentQuote.PackageCode.Code == "LTN" || CurrentQuote.PackageCode.Code == "DTN"
                || CurrentQuote.PackageCode.Code == "BLT" || CurrentQuote.PackageCode.Code == "BDT"
                || CurrentQuote.PackageCode.Code == "BBB" || CurrentQuote.PackageCode.Code == "BBC"
                || CurrentQuote.PackageCode.Code == "NLT" || CurrentQuote.PackageCode.Code == "NDT")
            {
                if (CurrentQuote.MaxPremiumIncreasePercentage <= 0.0M)
                {
                    lblGuaranteedMaxIncrease.Visible = false;
                    fldGuaranteedMaxIncrease.Visible = false;
                }
            }




        }

        /// <summary>
        /// Detail has zero height and CanShrink set, so it renders nothing. This handler does no
        /// work.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Creates every section and control and sets its position and style in inches on an A4
        /// page. It adds the sections in the order they print: group headers first, then Detail,
        /// then the group footers in reverse order. It also wires the FetchData, DataInitialize and
        /// section Format events that fill and adjust the layout. SubReport_A1, SubReport_A3 and
        /// SubReport_A4 have no report and stay hidden; PopulateData(List) adds the sub-reports
        /// that actually print.
        /// </summary>
        public void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AG1_FutureChoiceBenefits));
            this.Detail = new Detail();
            this.GroupHeader1 = new GroupHeader();
            this.SubReport_A1 = new SubReport();
            this.SubReport_A3 = new SubReport();
            this.SubReport_A4 = new SubReport();
            this.GroupFooter1 = new GroupFooter();
            this.GroupHeader2 = new GroupHeader();
            this.lblTotalPremium = new Label();
            this.fldTotalPremium = new TextBox();
            this.fldTotalProjectedPremium = new TextBox();
            this.lblTotalPayable = new Label();
            this.fldTotalPayable = new TextBox();
            this.fldTotalProjectedPayable = new TextBox();
            this.Line36 = new Line();
            this.lblExpiry = new Label();
            this.lblBenText = new Label();
            this.fldBenDescr = new TextBox();
            this.GroupFooter2 = new GroupFooter();
            this.ghPolicyInfo1 = new GroupHeader();
            this.lblPremiumPayer = new Label();
            this.lblPremiumDetails = new Label();
            this.lblMethodOfPayment = new Label();
            this.lblInitialGuaranteePreiod = new Label();
            this.fldPremiumPayer = new TextBox();
            this.fldPremiumDetails = new TextBox();
            this.fldMethodOfPayment = new TextBox();
            this.fldInitialGuaranteePreiod = new TextBox();
            this.fldHeading = new TextBox();
            this.lblComencementDate = new Label();
            this.fldCommencementDate = new TextBox();
            this.lblGuaranteedMaxIncrease = new Label();
            this.fldGuaranteedMaxIncrease = new TextBox();
            this.line1 = new Line();
            this.gfPolicyInfo1 = new GroupFooter();
            this.ghFCCO_IPR_2 = new GroupHeader();
            this.gfFCCO_IPR_2 = new GroupFooter();
            this.ghFCCO_TotalContracPremium = new GroupHeader();
            this.label1 = new Label();
            this.fldFCCO_TotalPremium = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.gfFCCO_TotalContracPremium = new GroupFooter();
            this.ghFCCO_IPR_1 = new GroupHeader();
            this.label4 = new Label();
            this.label5 = new Label();
            this.line2 = new Line();
            this.gfFCCO_IPR_1 = new GroupFooter();
            this.ghPolicyInfo2 = new GroupHeader();
            this.lblEscalationMonth = new Label();
            this.fldEscalationMonth = new TextBox();
            this.gfPolicyInfo2 = new GroupFooter();
            this.label8 = new Label();
            this.fldPayoutOccDisability = new TextBox();
            this.ghPolicyInfo3 = new GroupHeader();
            this.lblPayoutLifeCover = new Label();
            this.fldPayoutLifeCover = new TextBox();
            this.lblCommissionDetails = new Label();
            this.fldCommissionDetails = new TextBox();
            this.gfPolicyInfo3 = new GroupFooter();
            this.label7 = new Label();
            this.fldPayoutCriticalIllness = new TextBox();
            this.ghPolicyInfo3_1 = new GroupHeader();
            this.lblSkipJanuaryPayments = new Label();
            this.fldSkipJanuaryPayments = new TextBox();
            this.gfPolicyInfo3_1 = new GroupFooter();
            this.ghPolicyInfo1_2 = new GroupHeader();
            this.lblCoverReductionPercentage = new Label();
            this.fldCoverReductionPercentage = new TextBox();
            this.gfPolicyInfo1_2 = new GroupFooter();
            this.ghAimIncreaseSelected = new GroupHeader();
            this.lblAimIncrease = new Label();
            this.txtAimIncrease = new TextBox();
            this.gfAimIncreaseSelected = new GroupFooter();
            this.ghAIMonPremium = new GroupHeader();
            this.gfAIMonPremium = new GroupFooter();
            this.ghAIMonCover = new GroupHeader();
            this.gfAIMonCover = new GroupFooter();
            this.lblAIMOnPremium = new Label();
            this.fldAIMOnPremium = new TextBox();
            this.lblAIMOnCover = new Label();
            this.fldAIMOnCover = new TextBox();
            ((ISupportInitialize)(this.lblTotalPremium)).BeginInit();
            ((ISupportInitialize)(this.fldTotalPremium)).BeginInit();
            ((ISupportInitialize)(this.fldTotalProjectedPremium)).BeginInit();
            ((ISupportInitialize)(this.lblTotalPayable)).BeginInit();
            ((ISupportInitialize)(this.fldTotalPayable)).BeginInit();
            ((ISupportInitialize)(this.fldTotalProjectedPayable)).BeginInit();
            ((ISupportInitialize)(this.lblExpiry)).BeginInit();
            ((ISupportInitialize)(this.lblBenText)).BeginInit();
            ((ISupportInitialize)(this.fldBenDescr)).BeginInit();
            ((ISupportInitialize)(this.lblPremiumPayer)).BeginInit();
            ((ISupportInitialize)(this.lblPremiumDetails)).BeginInit();
            ((ISupportInitialize)(this.lblMethodOfPayment)).BeginInit();
            ((ISupportInitialize)(this.lblInitialGuaranteePreiod)).BeginInit();
            ((ISupportInitialize)(this.fldPremiumPayer)).BeginInit();
            ((ISupportInitialize)(this.fldPremiumDetails)).BeginInit();
            ((ISupportInitialize)(this.fldMethodOfPayment)).BeginInit();
            ((ISupportInitialize)(this.fldInitialGuaranteePreiod)).BeginInit();
            ((ISupportInitialize)(this.fldHeading)).BeginInit();
            ((ISupportInitialize)(this.lblComencementDate)).BeginInit();
            ((ISupportInitialize)(this.fldCommencementDate)).BeginInit();
            ((ISupportInitialize)(this.lblGuaranteedMaxIncrease)).BeginInit();
            ((ISupportInitialize)(this.fldGuaranteedMaxIncrease)).BeginInit();
            ((ISupportInitialize)(this.label1)).BeginInit();
            ((ISupportInitialize)(this.fldFCCO_TotalPremium)).BeginInit();
            ((ISupportInitialize)(this.label2)).BeginInit();
            ((ISupportInitialize)(this.label3)).BeginInit();
            ((ISupportInitialize)(this.label4)).BeginInit();
            ((ISupportInitialize)(this.label5)).BeginInit();
            ((ISupportInitialize)(this.lblEscalationMonth)).BeginInit();
            ((ISupportInitialize)(this.fldEscalationMonth)).BeginInit();
            ((ISupportInitialize)(this.label8)).BeginInit();
            ((ISupportInitialize)(this.fldPayoutOccDisability)).BeginInit();
            ((ISupportInitialize)(this.lblPayoutLifeCover)).BeginInit();
            ((ISupportInitialize)(this.fldPayoutLifeCover)).BeginInit();
            ((ISupportInitialize)(this.lblCommissionDetails)).BeginInit();
            ((ISupportInitialize)(this.fldCommissionDetails)).BeginInit();
            ((ISupportInitialize)(this.label7)).BeginInit();
            ((ISupportInitialize)(this.fldPayoutCriticalIllness)).BeginInit();
            ((ISupportInitialize)(this.lblSkipJanuaryPayments)).BeginInit();
            ((ISupportInitialize)(this.fldSkipJanuaryPayments)).BeginInit();
            ((ISupportInitialize)(this.lblCoverReductionPercentage)).BeginInit();
            ((ISupportInitialize)(this.fldCoverReductionPercentage)).BeginInit();
            ((ISupportInitialize)(this.lblAimIncrease)).BeginInit();
            ((ISupportInitialize)(this.txtAimIncrease)).BeginInit();
            ((ISupportInitialize)(this.lblAIMOnPremium)).BeginInit();
            ((ISupportInitialize)(this.fldAIMOnPremium)).BeginInit();
            ((ISupportInitialize)(this.lblAIMOnCover)).BeginInit();
            ((ISupportInitialize)(this.fldAIMOnCover)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new ARControl[] {
                this.SubReport_A1,
                this.SubReport_A3,
                this.SubReport_A4});
            this.GroupHeader1.GroupKeepTogether = GroupKeepTogether.All;
            this.GroupHeader1.Height = 0.25F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // SubReport_A1
            // 
            this.SubReport_A1.CloseBorder = false;
            this.SubReport_A1.Height = 0F;
            this.SubReport_A1.Left = 0F;
            this.SubReport_A1.Name = "SubReport_A1";
            this.SubReport_A1.Report = null;
            this.SubReport_A1.ReportName = "A1_Benefits";
            this.SubReport_A1.Top = 0F;
            this.SubReport_A1.Visible = false;
            this.SubReport_A1.Width = 8.4375F;
            // 
            // SubReport_A3
            // 
            this.SubReport_A3.CloseBorder = false;
            this.SubReport_A3.Height = 0F;
            this.SubReport_A3.Left = 0F;
            this.SubReport_A3.Name = "SubReport_A3";
            this.SubReport_A3.Report = null;
            this.SubReport_A3.ReportName = "A3_Benefits";
            this.SubReport_A3.Top = 0.125F;
            this.SubReport_A3.Visible = false;
            this.SubReport_A3.Width = 8.4375F;
            // 
            // SubReport_A4
            // 
            this.SubReport_A4.CloseBorder = false;
            this.SubReport_A4.Height = 0F;
            this.SubReport_A4.Left = 0F;
            this.SubReport_A4.Name = "SubReport_A4";
            this.SubReport_A4.Report = null;
            this.SubReport_A4.ReportName = "A4_Benefits";
            this.SubReport_A4.Top = 0.125F;
            this.SubReport_A4.Visible = false;
            this.SubReport_A4.Width = 8.4375F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.1354167F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.CanShrink = true;
            this.GroupHeader2.Controls.AddRange(new ARControl[] {
                this.lblTotalPremium,
                this.fldTotalPremium,
                this.fldTotalProjectedPremium,
                this.lblTotalPayable,
                this.fldTotalPayable,
                this.fldTotalProjectedPayable,
                this.Line36,
                this.lblExpiry,
                this.lblBenText,
                this.fldBenDescr});
            this.GroupHeader2.GroupKeepTogether = GroupKeepTogether.All;
            this.GroupHeader2.Height = 1.395833F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Format += new System.EventHandler(this.GroupHeader2_Format);
            // 
            // lblTotalPremium
            // 
            this.lblTotalPremium.Height = 0.2F;
            this.lblTotalPremium.HyperLink = null;
            this.lblTotalPremium.Left = 0.5F;
            this.lblTotalPremium.Name = "lblTotalPremium";
            this.lblTotalPremium.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline";
            this.lblTotalPremium.Text = "Total Contractual Premium";
            this.lblTotalPremium.Top = 0.0625F;
            this.lblTotalPremium.Width = 2.5F;
            // 
            // fldTotalPremium
            // 
            this.fldTotalPremium.DataField = "TotalPremium";
            this.fldTotalPremium.Height = 0.2F;
            this.fldTotalPremium.Left = 5.698249F;
            this.fldTotalPremium.Name = "fldTotalPremium";
            this.fldTotalPremium.OutputFormat = resources.GetString("fldTotalPremium.OutputFormat");
            this.fldTotalPremium.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: underline";
            this.fldTotalPremium.Text = null;
            this.fldTotalPremium.Top = 0.0625F;
            this.fldTotalPremium.Width = 0.885F;
            // 
            // fldTotalProjectedPremium
            // 
            this.fldTotalProjectedPremium.DataField = "TotalProjectedPremium";
            this.fldTotalProjectedPremium.Height = 0.2F;
            this.fldTotalProjectedPremium.Left = 6.625F;
            this.fldTotalProjectedPremium.Name = "fldTotalProjectedPremium";
            this.fldTotalProjectedPremium.OutputFormat = resources.GetString("fldTotalProjectedPremium.OutputFormat");
            this.fldTotalProjectedPremium.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: underline";
            this.fldTotalProjectedPremium.Text = null;
            this.fldTotalProjectedPremium.Top = 0.0625F;
            this.fldTotalProjectedPremium.Width = 0.885F;
            // 
            // lblTotalPayable
            // 
            this.lblTotalPayable.Height = 0.2F;
            this.lblTotalPayable.HyperLink = null;
            this.lblTotalPayable.Left = 0.5F;
            this.lblTotalPayable.Name = "lblTotalPayable";
            this.lblTotalPayable.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline";
            this.lblTotalPayable.Text = "Total premium payable due to Free January Benefit";
            this.lblTotalPayable.Top = 0.3125F;
            this.lblTotalPayable.Width = 5F;
            // 
            // fldTotalPayable
            // 
            this.fldTotalPayable.DataField = "TotalPayable";
            this.fldTotalPayable.Height = 0.2F;
            this.fldTotalPayable.Left = 5.698249F;
            this.fldTotalPayable.Name = "fldTotalPayable";
            this.fldTotalPayable.OutputFormat = resources.GetString("fldTotalPayable.OutputFormat");
            this.fldTotalPayable.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: underline";
            this.fldTotalPayable.Text = null;
            this.fldTotalPayable.Top = 0.3125F;
            this.fldTotalPayable.Width = 0.885F;
            // 
            // fldTotalProjectedPayable
            // 
            this.fldTotalProjectedPayable.DataField = "TotalPayableProjected";
            this.fldTotalProjectedPayable.Height = 0.2F;
            this.fldTotalProjectedPayable.Left = 6.625F;
            this.fldTotalProjectedPayable.Name = "fldTotalProjectedPayable";
            this.fldTotalProjectedPayable.OutputFormat = resources.GetString("fldTotalProjectedPayable.OutputFormat");
            this.fldTotalProjectedPayable.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: underline";
            this.fldTotalProjectedPayable.Text = null;
            this.fldTotalProjectedPayable.Top = 0.3125F;
            this.fldTotalProjectedPayable.Width = 0.885F;
            // 
            // Line36
            // 
            this.Line36.Height = 0F;
            this.Line36.Left = 0F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0.8229167F;
            this.Line36.Visible = false;
            this.Line36.Width = 7.418056F;
            this.Line36.X1 = 0F;
            this.Line36.X2 = 7.418056F;
            this.Line36.Y1 = 0.8229167F;
            this.Line36.Y2 = 0.8229167F;
            // 
            // lblExpiry
            // 
            this.lblExpiry.Height = 0.2F;
            this.lblExpiry.HyperLink = null;
            this.lblExpiry.Left = 0.5F;
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: none";
            this.lblExpiry.Text = "* Premium payable in the year before the guarantee period expires";
            this.lblExpiry.Top = 0.5625F;
            this.lblExpiry.Width = 6F;
            // 
            // lblBenText
            // 
            this.lblBenText.Height = 0.1875F;
            this.lblBenText.HyperLink = null;
            this.lblBenText.Left = 0.5F;
            this.lblBenText.Name = "lblBenText";
            this.lblBenText.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: none";
            this.lblBenText.Text = "Benefit Amounts for death due to natural causes will be determined as follows:";
            this.lblBenText.Top = 0.8854167F;
            this.lblBenText.Visible = false;
            this.lblBenText.Width = 7F;
            // 
            // fldBenDescr
            // 
            this.fldBenDescr.CanShrink = true;
            this.fldBenDescr.Height = 0.2F;
            this.fldBenDescr.Left = 0.5F;
            this.fldBenDescr.Name = "fldBenDescr";
            this.fldBenDescr.OutputFormat = resources.GetString("fldBenDescr.OutputFormat");
            this.fldBenDescr.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; text-decoration: none";
            this.fldBenDescr.Text = null;
            this.fldBenDescr.Top = 1.135417F;
            this.fldBenDescr.Visible = false;
            this.fldBenDescr.Width = 7F;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // ghPolicyInfo1
            // 
            this.ghPolicyInfo1.CanShrink = true;
            this.ghPolicyInfo1.Controls.AddRange(new ARControl[] {
                this.lblPremiumPayer,
                this.lblPremiumDetails,
                this.lblMethodOfPayment,
                this.lblInitialGuaranteePreiod,
                this.fldPremiumPayer,
                this.fldPremiumDetails,
                this.fldMethodOfPayment,
                this.fldInitialGuaranteePreiod,
                this.fldHeading,
                this.lblComencementDate,
                this.fldCommencementDate,
                this.lblGuaranteedMaxIncrease,
                this.fldGuaranteedMaxIncrease,
                this.line1});
            this.ghPolicyInfo1.Height = 1.91F;
            this.ghPolicyInfo1.Name = "ghPolicyInfo1";
            this.ghPolicyInfo1.Format += new System.EventHandler(this.ghPolicyInfo1_Format);
            // 
            // lblPremiumPayer
            // 
            this.lblPremiumPayer.Height = 0.2F;
            this.lblPremiumPayer.HyperLink = null;
            this.lblPremiumPayer.Left = 0.5F;
            this.lblPremiumPayer.Name = "lblPremiumPayer";
            this.lblPremiumPayer.Style = ReportsRes.String1;
            this.lblPremiumPayer.Text = "Premium payer";
            this.lblPremiumPayer.Top = 0.6875F;
            this.lblPremiumPayer.Width = 4F;
            // 
            // lblPremiumDetails
            // 
            this.lblPremiumDetails.Height = 0.2F;
            this.lblPremiumDetails.HyperLink = null;
            this.lblPremiumDetails.Left = 0.5F;
            this.lblPremiumDetails.Name = "lblPremiumDetails";
            this.lblPremiumDetails.Style = ReportsRes.String1;
            this.lblPremiumDetails.Text = "Premium details";
            this.lblPremiumDetails.Top = 0.9375F;
            this.lblPremiumDetails.Width = 4F;
            // 
            // lblMethodOfPayment
            // 
            this.lblMethodOfPayment.Height = 0.2F;
            this.lblMethodOfPayment.HyperLink = null;
            this.lblMethodOfPayment.Left = 0.5F;
            this.lblMethodOfPayment.Name = "lblMethodOfPayment";
            this.lblMethodOfPayment.Style = ReportsRes.String1;
            this.lblMethodOfPayment.Text = "Method of paying premiums";
            this.lblMethodOfPayment.Top = 1.1875F;
            this.lblMethodOfPayment.Width = 4F;
            // 
            // lblInitialGuaranteePreiod
            // 
            this.lblInitialGuaranteePreiod.Height = 0.2F;
            this.lblInitialGuaranteePreiod.HyperLink = null;
            this.lblInitialGuaranteePreiod.Left = 0.5F;
            this.lblInitialGuaranteePreiod.Name = "lblInitialGuaranteePreiod";
            this.lblInitialGuaranteePreiod.Style = ReportsRes.String1;
            this.lblInitialGuaranteePreiod.Text = "Initial guarantee period";
            this.lblInitialGuaranteePreiod.Top = 1.4375F;
            this.lblInitialGuaranteePreiod.Width = 4F;
            // 
            // fldPremiumPayer
            // 
            this.fldPremiumPayer.DataField = "PremiumPayer";
            this.fldPremiumPayer.Height = 0.2F;
            this.fldPremiumPayer.Left = 4.625F;
            this.fldPremiumPayer.Name = "fldPremiumPayer";
            this.fldPremiumPayer.Text = null;
            this.fldPremiumPayer.Top = 0.6875F;
            this.fldPremiumPayer.Width = 3.708001F;
            // 
            // fldPremiumDetails
            // 
            this.fldPremiumDetails.DataField = "PremiumDetails";
            this.fldPremiumDetails.Height = 0.2F;
            this.fldPremiumDetails.Left = 4.625F;
            this.fldPremiumDetails.Name = "fldPremiumDetails";
            this.fldPremiumDetails.Text = null;
            this.fldPremiumDetails.Top = 0.9375F;
            this.fldPremiumDetails.Width = 3.708001F;
            // 
            // fldMethodOfPayment
            // 
            this.fldMethodOfPayment.DataField = "MethodOfPayment";
            this.fldMethodOfPayment.Height = 0.2F;
            this.fldMethodOfPayment.Left = 4.625F;
            this.fldMethodOfPayment.Name = "fldMethodOfPayment";
            this.fldMethodOfPayment.Text = null;
            this.fldMethodOfPayment.Top = 1.1875F;
            this.fldMethodOfPayment.Width = 3.708001F;
            // 
            // fldInitialGuaranteePreiod
            // 
            this.fldInitialGuaranteePreiod.DataField = "GuaranteePreiod";
            this.fldInitialGuaranteePreiod.Height = 0.2F;
            this.fldInitialGuaranteePreiod.Left = 4.625F;
            this.fldInitialGuaranteePreiod.Name = "fldInitialGuaranteePreiod";
            this.fldInitialGuaranteePreiod.Text = null;
            this.fldInitialGuaranteePreiod.Top = 1.4375F;
            this.fldInitialGuaranteePreiod.Width = 3.708001F;
            // 
            // fldHeading
            // 
            this.fldHeading.CanShrink = true;
            this.fldHeading.DataField = "Header";
            this.fldHeading.Height = 0.2083333F;
            this.fldHeading.Left = 0F;
            this.fldHeading.Name = "fldHeading";
            this.fldHeading.Style = "font-family: 'BaseNine'; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.fldHeading.Text = "Policy information";
            this.fldHeading.Top = 0.125F;
            this.fldHeading.Width = 7.395833F;
            // 
            // lblComencementDate
            // 
            this.lblComencementDate.Height = 0.2F;
            this.lblComencementDate.HyperLink = null;
            this.lblComencementDate.Left = 0.5F;
            this.lblComencementDate.Name = "lblComencementDate";
            this.lblComencementDate.Style = ReportsRes.String1;
            this.lblComencementDate.Text = "Commencement date";
            this.lblComencementDate.Top = 0.4375F;
            this.lblComencementDate.Width = 4F;
            // 
            // fldCommencementDate
            // 
            this.fldCommencementDate.DataField = "CommencementDate";
            this.fldCommencementDate.Height = 0.2F;
            this.fldCommencementDate.Left = 4.625F;
            this.fldCommencementDate.Name = "fldCommencementDate";
            this.fldCommencementDate.Text = null;
            this.fldCommencementDate.Top = 0.4375F;
            this.fldCommencementDate.Width = 3.708001F;
            // 
            // lblGuaranteedMaxIncrease
            // 
            this.lblGuaranteedMaxIncrease.Height = 0.2F;
            this.lblGuaranteedMaxIncrease.HyperLink = null;
            this.lblGuaranteedMaxIncrease.Left = 0.5F;
            this.lblGuaranteedMaxIncrease.Name = "lblGuaranteedMaxIncrease";
            this.lblGuaranteedMaxIncrease.Style = ReportsRes.String1;
            this.lblGuaranteedMaxIncrease.Text = "Guaranteed maximum increase";
            this.lblGuaranteedMaxIncrease.Top = 1.6875F;
            this.lblGuaranteedMaxIncrease.Width = 4F;
            // 
            // fldGuaranteedMaxIncrease
            // 
            this.fldGuaranteedMaxIncrease.DataField = "GuaranteedMaxIncrease";
            this.fldGuaranteedMaxIncrease.Height = 0.2F;
            this.fldGuaranteedMaxIncrease.Left = 4.625F;
            this.fldGuaranteedMaxIncrease.Name = "fldGuaranteedMaxIncrease";
            this.fldGuaranteedMaxIncrease.Text = null;
            this.fldGuaranteedMaxIncrease.Top = 1.6875F;
            this.fldGuaranteedMaxIncrease.Width = 3.708001F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.0625F;
            this.line1.Width = 7.4375F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.4375F;
            this.line1.Y1 = 0.0625F;
            this.line1.Y2 = 0.0625F;
            // 
            // gfPolicyInfo1
            // 
            this.gfPolicyInfo1.Height = 0F;
            this.gfPolicyInfo1.Name = "gfPolicyInfo1";
            this.gfPolicyInfo1.Visible = false;
            // 
            // ghFCCO_IPR_2
            // 
            this.ghFCCO_IPR_2.Height = 0.25F;
            this.ghFCCO_IPR_2.Name = "ghFCCO_IPR_2";
            this.ghFCCO_IPR_2.Visible = false;
            // 
            // gfFCCO_IPR_2
            // 
            this.gfFCCO_IPR_2.Height = 0F;
            this.gfFCCO_IPR_2.Name = "gfFCCO_IPR_2";
            // 
            // ghFCCO_TotalContracPremium
            // 
            this.ghFCCO_TotalContracPremium.Controls.AddRange(new ARControl[] {
                this.label1,
                this.fldFCCO_TotalPremium,
                this.label2,
                this.label3});
            this.ghFCCO_TotalContracPremium.Height = 0.8F;
            this.ghFCCO_TotalContracPremium.Name = "ghFCCO_TotalContracPremium";
            this.ghFCCO_TotalContracPremium.Visible = false;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.5F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline";
            this.label1.Text = "Total Contractual Premium for Policy on FutureChoice Cover Options";
            this.label1.Top = 0F;
            this.label1.Width = 4.604F;
            // 
            // fldFCCO_TotalPremium
            // 
            this.fldFCCO_TotalPremium.Height = 0.2F;
            this.fldFCCO_TotalPremium.Left = 5.6875F;
            this.fldFCCO_TotalPremium.Name = "fldFCCO_TotalPremium";
            this.fldFCCO_TotalPremium.OutputFormat = resources.GetString("fldFCCO_TotalPremium.OutputFormat");
            this.fldFCCO_TotalPremium.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; text-decoration: underline";
            this.fldFCCO_TotalPremium.Text = null;
            this.fldFCCO_TotalPremium.Top = 0F;
            this.fldFCCO_TotalPremium.Width = 0.885F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.5F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: none";
            this.label2.Text = "* Premium payable in the year after the guarantee period expires";
            this.label2.Top = 0.22F;
            this.label2.Visible = false;
            this.label2.Width = 6F;
            // 
            // label3
            // 
            this.label3.Height = 0.346F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.5F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: none";
            this.label3.Text = "Please note: The premium rates on a FutureChoice Life Cover (All Causes) Plan will be different if there is a need to add medical loadings to the insured lives.";
            this.label3.Top = 0.44F;
            this.label3.Width = 7F;
            // 
            // gfFCCO_TotalContracPremium
            // 
            this.gfFCCO_TotalContracPremium.Height = 0F;
            this.gfFCCO_TotalContracPremium.Name = "gfFCCO_TotalContracPremium";
            // 
            // ghFCCO_IPR_1
            // 
            this.ghFCCO_IPR_1.Controls.AddRange(new ARControl[] {
                this.label4,
                this.label5,
                this.line2});
            this.ghFCCO_IPR_1.Height = 0.795F;
            this.ghFCCO_IPR_1.Name = "ghFCCO_IPR_1";
            this.ghFCCO_IPR_1.Visible = false;
            // 
            // label4
            // 
            this.label4.Height = 0.22F;
            this.label4.HyperLink = null;
            this.label4.Left = 0F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; text-decoration: underline";
            this.label4.Text = "Illustrative premium rates on FutureChoice Cover Options";
            this.label4.Top = 0.06F;
            this.label4.Width = 5F;
            // 
            // label5
            // 
            this.label5.Height = 0.5100001F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.02F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: normal; text-decoration: none";
            this.label5.Text = resources.GetString("label5.Text");
            this.label5.Top = 0.28F;
            this.label5.Width = 7.89F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.02F;
            this.line2.Width = 7.418056F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.418056F;
            this.line2.Y1 = 0.02F;
            this.line2.Y2 = 0.02F;
            // 
            // gfFCCO_IPR_1
            // 
            this.gfFCCO_IPR_1.Height = 0F;
            this.gfFCCO_IPR_1.Name = "gfFCCO_IPR_1";
            // 
            // ghPolicyInfo2
            // 
            this.ghPolicyInfo2.CanShrink = true;
            this.ghPolicyInfo2.Controls.AddRange(new ARControl[] {
                this.lblEscalationMonth,
                this.fldEscalationMonth});
            this.ghPolicyInfo2.Height = 0.2604167F;
            this.ghPolicyInfo2.Name = "ghPolicyInfo2";
            this.ghPolicyInfo2.Visible = false;
            // 
            // lblEscalationMonth
            // 
            this.lblEscalationMonth.Height = 0.2F;
            this.lblEscalationMonth.HyperLink = null;
            this.lblEscalationMonth.Left = 0.5F;
            this.lblEscalationMonth.Name = "lblEscalationMonth";
            this.lblEscalationMonth.Style = ReportsRes.String1;
            this.lblEscalationMonth.Text = "Cover escalation month";
            this.lblEscalationMonth.Top = 0.05F;
            this.lblEscalationMonth.Width = 4F;
            // 
            // fldEscalationMonth
            // 
            this.fldEscalationMonth.DataField = "EscalationMonth";
            this.fldEscalationMonth.Height = 0.2F;
            this.fldEscalationMonth.Left = 4.625F;
            this.fldEscalationMonth.Name = "fldEscalationMonth";
            this.fldEscalationMonth.Text = null;
            this.fldEscalationMonth.Top = 0.05F;
            this.fldEscalationMonth.Width = 3.708001F;
            // 
            // gfPolicyInfo2
            // 
            this.gfPolicyInfo2.Controls.AddRange(new ARControl[] {
                this.label8,
                this.fldPayoutOccDisability});
            this.gfPolicyInfo2.Height = 0.26F;
            this.gfPolicyInfo2.Name = "gfPolicyInfo2";
            this.gfPolicyInfo2.Visible = false;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.5F;
            this.label8.Name = "label8";
            this.label8.Style = ReportsRes.String1;
            this.label8.Text = "Monthly Support Payout Benefit on Occupational Disability";
            this.label8.Top = 0.05F;
            this.label8.Width = 4F;
            // 
            // fldPayoutOccDisability
            // 
            this.fldPayoutOccDisability.Height = 0.2F;
            this.fldPayoutOccDisability.Left = 4.625F;
            this.fldPayoutOccDisability.Name = "fldPayoutOccDisability";
            this.fldPayoutOccDisability.Text = null;
            this.fldPayoutOccDisability.Top = 0.05F;
            this.fldPayoutOccDisability.Width = 3.708001F;
            // 
            // ghPolicyInfo3
            // 
            this.ghPolicyInfo3.CanShrink = true;
            this.ghPolicyInfo3.Controls.AddRange(new ARControl[] {
                this.lblPayoutLifeCover,
                this.fldPayoutLifeCover,
                this.lblCommissionDetails,
                this.fldCommissionDetails});
            this.ghPolicyInfo3.Height = 0.512F;
            this.ghPolicyInfo3.Name = "ghPolicyInfo3";
            this.ghPolicyInfo3.Format += new System.EventHandler(this.ghPolicyInfo3_Format);
            // 
            // lblPayoutLifeCover
            // 
            this.lblPayoutLifeCover.Height = 0.2F;
            this.lblPayoutLifeCover.HyperLink = null;
            this.lblPayoutLifeCover.Left = 0.5F;
            this.lblPayoutLifeCover.Name = "lblPayoutLifeCover";
            this.lblPayoutLifeCover.Style = ReportsRes.String1;
            this.lblPayoutLifeCover.Text = "Monthly Support Payout Benefit on Life Cover";
            this.lblPayoutLifeCover.Top = 0.3F;
            this.lblPayoutLifeCover.Visible = false;
            this.lblPayoutLifeCover.Width = 4F;
            // 
            // fldPayoutLifeCover
            // 
            this.fldPayoutLifeCover.Height = 0.2F;
            this.fldPayoutLifeCover.Left = 4.625F;
            this.fldPayoutLifeCover.Name = "fldPayoutLifeCover";
            this.fldPayoutLifeCover.Text = null;
            this.fldPayoutLifeCover.Top = 0.3F;
            this.fldPayoutLifeCover.Visible = false;
            this.fldPayoutLifeCover.Width = 3.708001F;
            // 
            // lblCommissionDetails
            // 
            this.lblCommissionDetails.Height = 0.2F;
            this.lblCommissionDetails.HyperLink = null;
            this.lblCommissionDetails.Left = 0.5F;
            this.lblCommissionDetails.Name = "lblCommissionDetails";
            this.lblCommissionDetails.Style = ReportsRes.String1;
            this.lblCommissionDetails.Text = "Commission details";
            this.lblCommissionDetails.Top = 0.05F;
            this.lblCommissionDetails.Width = 4F;
            // 
            // fldCommissionDetails
            // 
            this.fldCommissionDetails.DataField = "Commission";
            this.fldCommissionDetails.Height = 0.2F;
            this.fldCommissionDetails.Left = 4.625F;
            this.fldCommissionDetails.Name = "fldCommissionDetails";
            this.fldCommissionDetails.Text = null;
            this.fldCommissionDetails.Top = 0.05000001F;
            this.fldCommissionDetails.Width = 3.708001F;
            // 
            // gfPolicyInfo3
            // 
            this.gfPolicyInfo3.Controls.AddRange(new ARControl[] {
                this.label7,
                this.fldPayoutCriticalIllness});
            this.gfPolicyInfo3.Height = 0.26F;
            this.gfPolicyInfo3.Name = "gfPolicyInfo3";
            this.gfPolicyInfo3.Visible = false;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.5F;
            this.label7.Name = "label7";
            this.label7.Style = ReportsRes.String1;
            this.label7.Text = "Monthly Support Payout Benefit on Critical Illness";
            this.label7.Top = 0.05F;
            this.label7.Width = 4F;
            // 
            // fldPayoutCriticalIllness
            // 
            this.fldPayoutCriticalIllness.Height = 0.2F;
            this.fldPayoutCriticalIllness.Left = 4.625F;
            this.fldPayoutCriticalIllness.Name = "fldPayoutCriticalIllness";
            this.fldPayoutCriticalIllness.Text = null;
            this.fldPayoutCriticalIllness.Top = 0.05F;
            this.fldPayoutCriticalIllness.Width = 3.708001F;
            // 
            // ghPolicyInfo3_1
            // 
            this.ghPolicyInfo3_1.CanShrink = true;
            this.ghPolicyInfo3_1.Controls.AddRange(new ARControl[] {
                this.lblSkipJanuaryPayments,
                this.fldSkipJanuaryPayments});
            this.ghPolicyInfo3_1.Height = 0.25F;
            this.ghPolicyInfo3_1.Name = "ghPolicyInfo3_1";
            this.ghPolicyInfo3_1.Visible = false;
            // 
            // lblSkipJanuaryPayments
            // 
            this.lblSkipJanuaryPayments.Height = 0.2F;
            this.lblSkipJanuaryPayments.HyperLink = null;
            this.lblSkipJanuaryPayments.Left = 0.5F;
            this.lblSkipJanuaryPayments.Name = "lblSkipJanuaryPayments";
            this.lblSkipJanuaryPayments.Style = ReportsRes.String1;
            this.lblSkipJanuaryPayments.Text = "Free January benefit";
            this.lblSkipJanuaryPayments.Top = 0.05F;
            this.lblSkipJanuaryPayments.Width = 4F;
            // 
            // fldSkipJanuaryPayments
            // 
            this.fldSkipJanuaryPayments.DataField = "SkipPremiumMonth";
            this.fldSkipJanuaryPayments.Height = 0.2F;
            this.fldSkipJanuaryPayments.Left = 4.625F;
            this.fldSkipJanuaryPayments.Name = "fldSkipJanuaryPayments";
            this.fldSkipJanuaryPayments.Text = null;
            this.fldSkipJanuaryPayments.Top = 0.05F;
            this.fldSkipJanuaryPayments.Width = 3.708001F;
            // 
            // gfPolicyInfo3_1
            // 
            this.gfPolicyInfo3_1.Height = 0F;
            this.gfPolicyInfo3_1.Name = "gfPolicyInfo3_1";
            // 
            // ghPolicyInfo1_2
            // 
            this.ghPolicyInfo1_2.CanShrink = true;
            this.ghPolicyInfo1_2.Controls.AddRange(new ARControl[] {
                this.lblCoverReductionPercentage,
                this.fldCoverReductionPercentage});
            this.ghPolicyInfo1_2.Height = 0.25F;
            this.ghPolicyInfo1_2.Name = "ghPolicyInfo1_2";
            // 
            // lblCoverReductionPercentage
            // 
            this.lblCoverReductionPercentage.Height = 0.2F;
            this.lblCoverReductionPercentage.HyperLink = null;
            this.lblCoverReductionPercentage.Left = 0.5F;
            this.lblCoverReductionPercentage.Name = "lblCoverReductionPercentage";
            this.lblCoverReductionPercentage.Style = ReportsRes.String1;
            this.lblCoverReductionPercentage.Text = "Cover reduction percentage";
            this.lblCoverReductionPercentage.Top = 0.03F;
            this.lblCoverReductionPercentage.Width = 4F;
            // 
            // fldCoverReductionPercentage
            // 
            this.fldCoverReductionPercentage.DataField = "CoverReductionPercentage";
            this.fldCoverReductionPercentage.Height = 0.2F;
            this.fldCoverReductionPercentage.Left = 4.625F;
            this.fldCoverReductionPercentage.Name = "fldCoverReductionPercentage";
            this.fldCoverReductionPercentage.Text = null;
            this.fldCoverReductionPercentage.Top = 0.03F;
            this.fldCoverReductionPercentage.Width = 3.708001F;
            // 
            // gfPolicyInfo1_2
            // 
            this.gfPolicyInfo1_2.Height = 0F;
            this.gfPolicyInfo1_2.Name = "gfPolicyInfo1_2";
            // 
            // ghAimIncreaseSelected
            // 
            this.ghAimIncreaseSelected.Controls.AddRange(new ARControl[] {
                this.lblAimIncrease,
                this.txtAimIncrease});
            this.ghAimIncreaseSelected.Height = 0.25F;
            this.ghAimIncreaseSelected.Name = "ghAimIncreaseSelected";
            this.ghAimIncreaseSelected.Visible = false;
            // 
            // lblAimIncrease
            // 
            this.lblAimIncrease.Height = 0.2F;
            this.lblAimIncrease.HyperLink = null;
            this.lblAimIncrease.Left = 0.5F;
            this.lblAimIncrease.Name = "lblAimIncrease";
            this.lblAimIncrease.Style = ReportsRes.String1;
            this.lblAimIncrease.Text = "AIM increase selected";
            this.lblAimIncrease.Top = 0.04F;
            this.lblAimIncrease.Width = 4F;
            // 
            // txtAimIncrease
            // 
            this.txtAimIncrease.Height = 0.2F;
            this.txtAimIncrease.Left = 4.625F;
            this.txtAimIncrease.Name = "txtAimIncrease";
            this.txtAimIncrease.Text = null;
            this.txtAimIncrease.Top = 0.04F;
            this.txtAimIncrease.Width = 3.708001F;
            // 
            // gfAimIncreaseSelected
            // 
            this.gfAimIncreaseSelected.Height = 0F;
            this.gfAimIncreaseSelected.Name = "gfAimIncreaseSelected";
            // 
            // ghAIMonPremium
            // 
            this.ghAIMonPremium.Controls.AddRange(new ARControl[] {
                this.lblAIMOnPremium,
                this.fldAIMOnPremium});
            this.ghAIMonPremium.Height = 0.25F;
            this.ghAIMonPremium.Name = "ghAIMonPremium";
            this.ghAIMonPremium.Visible = false;
            // 
            // gfAIMonPremium
            // 
            this.gfAIMonPremium.Height = 0F;
            this.gfAIMonPremium.Name = "gfAIMonPremium";
            // 
            // ghAIMonCover
            // 
            this.ghAIMonCover.Controls.AddRange(new ARControl[] {
                this.lblAIMOnCover,
                this.fldAIMOnCover});
            this.ghAIMonCover.Height = 0.25F;
            this.ghAIMonCover.Name = "ghAIMonCover";
            this.ghAIMonCover.Visible = false;
            // 
            // gfAIMonCover
            // 
            this.gfAIMonCover.Height = 0F;
            this.gfAIMonCover.Name = "gfAIMonCover";
            // 
            // lblAIMOnPremium
            // 
            this.lblAIMOnPremium.Height = 0.2F;
            this.lblAIMOnPremium.HyperLink = null;
            this.lblAIMOnPremium.Left = 0.5F;
            this.lblAIMOnPremium.Name = "lblAIMOnPremium";
            this.lblAIMOnPremium.Style = ReportsRes.String1;
            this.lblAIMOnPremium.Text = "AIM on premium";
            this.lblAIMOnPremium.Top = 0.03F;
            this.lblAIMOnPremium.Width = 4F;
            // 
            // fldAIMOnPremium
            // 
            this.fldAIMOnPremium.DataField = "AIMOnPremium";
            this.fldAIMOnPremium.Height = 0.2F;
            this.fldAIMOnPremium.Left = 4.625F;
            this.fldAIMOnPremium.Name = "fldAIMOnPremium";
            this.fldAIMOnPremium.Text = null;
            this.fldAIMOnPremium.Top = 0.03F;
            this.fldAIMOnPremium.Width = 3.708001F;
            // 
            // lblAIMOnCover
            // 
            this.lblAIMOnCover.Height = 0.2F;
            this.lblAIMOnCover.HyperLink = null;
            this.lblAIMOnCover.Left = 0.5F;
            this.lblAIMOnCover.Name = "lblAIMOnCover";
            this.lblAIMOnCover.Style = ReportsRes.String1;
            this.lblAIMOnCover.Text = "AIM on cover";
            this.lblAIMOnCover.Top = 0.03F;
            this.lblAIMOnCover.Width = 4F;
            // 
            // fldAIMOnCover
            // 
            this.fldAIMOnCover.DataField = "AIM";
            this.fldAIMOnCover.Height = 0.2F;
            this.fldAIMOnCover.Left = 4.625F;
            this.fldAIMOnCover.Name = "fldAIMOnCover";
            this.fldAIMOnCover.Text = null;
            this.fldAIMOnCover.Top = 0.03F;
            this.fldAIMOnCover.Width = 3.708001F;
            // 
            // AG1_FutureChoiceBenefits
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.GroupHeader2);
            this.Sections.Add(this.ghFCCO_IPR_1);
            this.Sections.Add(this.ghFCCO_IPR_2);
            this.Sections.Add(this.ghFCCO_TotalContracPremium);
            this.Sections.Add(this.ghPolicyInfo1);
            this.Sections.Add(this.ghAimIncreaseSelected);
            this.Sections.Add(this.ghAIMonPremium);
            this.Sections.Add(this.ghAIMonCover);
            this.Sections.Add(this.ghPolicyInfo1_2);
            this.Sections.Add(this.ghPolicyInfo2);
            this.Sections.Add(this.ghPolicyInfo3_1);
            this.Sections.Add(this.ghPolicyInfo3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfPolicyInfo3);
            this.Sections.Add(this.gfPolicyInfo3_1);
            this.Sections.Add(this.gfPolicyInfo2);
            this.Sections.Add(this.gfPolicyInfo1_2);
            this.Sections.Add(this.gfAIMonCover);
            this.Sections.Add(this.gfAIMonPremium);
            this.Sections.Add(this.gfAimIncreaseSelected);
            this.Sections.Add(this.gfPolicyInfo1);
            this.Sections.Add(this.gfFCCO_TotalContracPremium);
            this.Sections.Add(this.gfFCCO_IPR_2);
            this.Sections.Add(this.gfFCCO_IPR_1);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new ActiveReport.FetchEventHandler(this.AG1_FutureChoiceBenefits_FetchData);
            this.DataInitialize += new System.EventHandler(this.AG1_FutureChoiceBenefits_DataInitialize);
            ((ISupportInitialize)(this.lblTotalPremium)).EndInit();
            ((ISupportInitialize)(this.fldTotalPremium)).EndInit();
            ((ISupportInitialize)(this.fldTotalProjectedPremium)).EndInit();
            ((ISupportInitialize)(this.lblTotalPayable)).EndInit();
            ((ISupportInitialize)(this.fldTotalPayable)).EndInit();
            ((ISupportInitialize)(this.fldTotalProjectedPayable)).EndInit();
            ((ISupportInitialize)(this.lblExpiry)).EndInit();
            ((ISupportInitialize)(this.lblBenText)).EndInit();
            ((ISupportInitialize)(this.fldBenDescr)).EndInit();
            ((ISupportInitialize)(this.lblPremiumPayer)).EndInit();
            ((ISupportInitialize)(this.lblPremiumDetails)).EndInit();
            ((ISupportInitialize)(this.lblMethodOfPayment)).EndInit();
            ((ISupportInitialize)(this.lblInitialGuaranteePreiod)).EndInit();
            ((ISupportInitialize)(this.fldPremiumPayer)).EndInit();
            ((ISupportInitialize)(this.fldPremiumDetails)).EndInit();
            ((ISupportInitialize)(this.fldMethodOfPayment)).EndInit();
            ((ISupportInitialize)(this.fldInitialGuaranteePreiod)).EndInit();
            ((ISupportInitialize)(this.fldHeading)).EndInit();
            ((ISupportInitialize)(this.lblComencementDate)).EndInit();
            ((ISupportInitialize)(this.fldCommencementDate)).EndInit();
            ((ISupportInitialize)(this.lblGuaranteedMaxIncrease)).EndInit();
            ((ISupportInitialize)(this.fldGuaranteedMaxIncrease)).EndInit();
            ((ISupportInitialize)(this.label1)).EndInit();
            ((ISupportInitialize)(this.fldFCCO_TotalPremium)).EndInit();
            ((ISupportInitialize)(this.label2)).EndInit();
            ((ISupportInitialize)(this.label3)).EndInit();
            ((ISupportInitialize)(this.label4)).EndInit();
            ((ISupportInitialize)(this.label5)).EndInit();
            ((ISupportInitialize)(this.lblEscalationMonth)).EndInit();
            ((ISupportInitialize)(this.fldEscalationMonth)).EndInit();
            ((ISupportInitialize)(this.label8)).EndInit();
            ((ISupportInitialize)(this.fldPayoutOccDisability)).EndInit();
            ((ISupportInitialize)(this.lblPayoutLifeCover)).EndInit();
            ((ISupportInitialize)(this.fldPayoutLifeCover)).EndInit();
            ((ISupportInitialize)(this.lblCommissionDetails)).EndInit();
            ((ISupportInitialize)(this.fldCommissionDetails)).EndInit();
            ((ISupportInitialize)(this.label7)).EndInit();
            ((ISupportInitialize)(this.fldPayoutCriticalIllness)).EndInit();
            ((ISupportInitialize)(this.lblSkipJanuaryPayments)).EndInit();
            ((ISupportInitialize)(this.fldSkipJanuaryPayments)).EndInit();
            ((ISupportInitialize)(this.lblCoverReductionPercentage)).EndInit();
            ((ISupportInitialize)(this.fldCoverReductionPercentage)).EndInit();
            ((ISupportInitialize)(this.lblAimIncrease)).EndInit();
            ((ISupportInitialize)(this.txtAimIncrease)).EndInit();
            ((ISupportInitialize)(this.lblAIMOnPremium)).EndInit();
            ((ISupportInitialize)(this.fldAIMOnPremium)).EndInit();
            ((ISupportInitialize)(this.lblAIMOnCover)).EndInit();
            ((ISupportInitialize)(this.fldAIMOnCover)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Returns true only when the premium frequency code is not "9" and at least one benefit
        /// has code "DT". With frequency "9", or no benefits, it returns false.
        /// </summary>
        private bool DTExists()
        {
            bool retValue = false;

            if (CurrentQuote.FrequencyCode.Code != "9")
            {
                retValue = false;
                for (int i = 0; i < CurrentQuote.Benefits.Count; i++)
                {
                    if (CurrentQuote.Benefits[i].BenefitCode.Code == "DT")
                    {
                        retValue = true;
                        break;
                    }
                }
            }
            return retValue;
        }
        /// <summary>
        /// Fills the layout parts that depend on the supplied sub-reports and on the package code.
        /// All changes are made on the controls before the report runs.
        /// </summary>
        public void PopulateData(List<SubReport> subReports)
        {
            // For the listed portfolio flags or package FBL, the FutureChoice total sums every
            // report benefit's FCCO premium. It is written straight into the text box rather than
            // through a field. Its section is only shown when an FCPP sub-report is supplied
            // below.
            if (((CurrentQuote.PortfolioHasPHC || CurrentQuote.PortfolioHasPLC) || CurrentQuote.PortfolioHasRHC) || CurrentQuote.PortfolioHasRLC || CurrentQuote.PackageCode.Code == "FBL")
            {
                decimal totalPremium;
                totalPremium = 0;
                for (int i = 0; i < CurrentQuote.ReportBenefits.Count; i++)
                {
                    totalPremium += Convert.ToDecimal(CurrentQuote.ReportBenefits[i].FCCO_Premium);
                }

                fldFCCO_TotalPremium.Text = totalPremium.ToString("# ### ### ##0.00");
            }

            // Must be computed here, before any GetDescription call reads benefitDTFound.
            benefitDTFound = DTExists();

            // Sub-reports whose name contains "FCPP" go into ghFCCO_IPR_2 and reveal the three
            // FutureChoice sections, with label5 reworded for the package. All other sub-reports
            // are appended to GroupHeader1 in list order. A null or empty list adds nothing and
            // leaves those sections hidden.
            if (subReports != null && subReports.Count > 0)
            {
                for (int i = 0; i < subReports.Count; i++)
                {
                    if (!subReports[i].Name.Contains("FCPP"))
                    {
                        GroupHeader1.Controls.Add(subReports[i]);
                    }
                    else if (subReports[i].Name.Contains("FCPP"))
                    {
                        ghFCCO_IPR_1.Visible = true;
                        ghFCCO_IPR_2.Controls.Add(subReports[i]);
                        ghFCCO_IPR_2.Visible = true;
                        ghFCCO_TotalContracPremium.Visible = true;
                        label5.Text = string.Format(ReportsRes.AG1_IllustrativePremium, CurrentQuote.PackageCode.Text);
                    }
                }
            }

            // Any positive skip month shows the payable row. Otherwise the row is hidden and the
            // expiry note moves up into its slot (Top 0.3125) so no blank line is left. The Free
            // January section itself is shown only when the skip month equals 1.
            if (CurrentQuote.PremiumSkipMonth > 0)
            {
                lblTotalPayable.Visible = true;
                fldTotalPayable.Visible = true;
                fldTotalProjectedPayable.Visible = true;
            }
            else
            {
                lblTotalPayable.Visible = false;
                fldTotalPayable.Visible = false;
                fldTotalProjectedPayable.Visible = false;

                lblExpiry.Top = lblTotalPayable.Top;
            }

            // These packages show the line, the heading and the description text. The description
            // text is set by one of the two following blocks according to the package group.
            if (CurrentQuote.PackageCode.Code == "RHC" || CurrentQuote.PackageCode.Code == "RLC" || CurrentQuote.PackageCode.Code == "PHC" || CurrentQuote.PackageCode.Code == "PLC" || CurrentQuote.PackageCode.Code == "BLC" || CurrentQuote.PackageCode.Code == "LLC" || CurrentQuote.PackageCode.Code == "BHC" || CurrentQuote.PackageCode.Code == "LHC" || CurrentQuote.PackageCode.Code == "FBL" || (CurrentQuote.PackageCode.Code == "MLC"))
            {
                lblBenText.Text = ReportsRes.AG1_RevolveLabelText;
                Line36.Visible = true;
                lblBenText.Visible = true;
                fldBenDescr.Visible = true;
            }

            // This group's format reads cover levels 0 to 5, so ValidCoverLevels must hold at
            // least six entries or the indexing throws. The group of four codes below needs at
            // least four.
            if (CurrentQuote.PackageCode.Code == "RLC" || CurrentQuote.PackageCode.Code == "PLC" || CurrentQuote.PackageCode.Code == "BLC" || CurrentQuote.PackageCode.Code == "LLC" || CurrentQuote.PackageCode.Code == "FBL" || (CurrentQuote.PackageCode.Code == "MLC"))
            {
                fldBenDescr.Text = string.Format(ReportsRes.AG1_Revolve_RLC_Descr, CurrentQuote.ProductRuleValues.ValidCoverLevels[0], CurrentQuote.ProductRuleValues.ValidCoverLevels[1], CurrentQuote.ProductRuleValues.ValidCoverLevels[2], CurrentQuote.ProductRuleValues.ValidCoverLevels[3], CurrentQuote.ProductRuleValues.ValidCoverLevels[4], CurrentQuote.ProductRuleValues.ValidCoverLevels[5]);
            }
            if (CurrentQuote.PackageCode.Code == "RHC" || CurrentQuote.PackageCode.Code == "PHC" || CurrentQuote.PackageCode.Code == "BHC" || CurrentQuote.PackageCode.Code == "LHC")
            {
                fldBenDescr.Text = string.Format(ReportsRes.AG1_Revolve_RHC_Descr, CurrentQuote.ProductRuleValues.ValidCoverLevels[0], CurrentQuote.ProductRuleValues.ValidCoverLevels[1], CurrentQuote.ProductRuleValues.ValidCoverLevels[2], CurrentQuote.ProductRuleValues.ValidCoverLevels[3]);
            }


        }

        /// <summary>
        /// Maps a benefit to its resource description using the benefit code and, for some codes,
        /// the cover option type, the taken-on code or the company code. An unmatched code or
        /// sub-code returns an empty string. In the cases guarded by the DT test, the benefit's own
        /// code can never be "DT" there, so those descriptions are returned only when
        /// benefitDTFound is false.
        /// </summary>
        private string GetDescription(Benefit currBenefit, bool benefitDTFound)
        {
            string currBenDesc = "";

            switch (currBenefit.BenefitCode.Code)
            {
                case "DC":
                    currBenDesc = ReportsRes.GRiP_Ben_CompDisabilityPlanAccel;
                    break;
                // Cover option 2 gives the accidental-cause text and option 0 the all-causes text.
                // Any other option gives an empty string.
                case "PD":     //Physical Impairment Cover
                    if (currBenefit.CoverOptionTypeCode.Code == "2")
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_PhysicalImpairPlanAccidentCauseAccel;
                    }
                    else if (currBenefit.CoverOptionTypeCode.Code == "0")
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_PhysicalImpairPlanAllCausesAccel;
                    }
                    break;

                case "FD":     //Functional Impairment Cover
                    currBenDesc = ReportsRes.GRiP_Ben_FunctionalImpairPlanAccel;
                    break;
                case "FN":     //Funeral Support Benefit
                    currBenDesc = ReportsRes.GRiP_Ben_FuneralAssistanceAccel;
                    break;

                case "RB":
                    currBenDesc = ReportsRes.GRiP_Ben_CashbackBonus;
                    break;

                case "A1":     //Death Cover
                    if (!benefitDTFound || (benefitDTFound && currBenefit.BenefitCode.Code == "DT"))
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_LifeCoverPlanAccDeath;
                    }
                    break;
                case "51":
                    if (!benefitDTFound || (benefitDTFound && currBenefit.BenefitCode.Code == "DT"))
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_LifeCoverPlanAllCausesDecreasing;
                    }
                    break;
                case "61":
                    if (!benefitDTFound || (benefitDTFound && currBenefit.BenefitCode.Code == "DT"))
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_LifeCoverPlanAllCauses;
                    }
                    break;

                case "D1":     //Occupational Disability In Month
                    if (!benefitDTFound || (benefitDTFound && (currBenefit.BenefitCode.Code == "DT")))
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_OccupationDisabilityPlan;
                    }
                    break;
                case "K1":  //Comp Disability
                    if (!benefitDTFound || (benefitDTFound && (currBenefit.BenefitCode.Code == "DT")))
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_ComprehensiveDisabilityPlan;
                    }
                    break;

                // Core critical illness (option 4) follows the DT rule, while comprehensive
                // (option 3) is described regardless of benefitDTFound.
                case "C1":    //criitical illness 
                    if (currBenefit.CoverOptionTypeCode.Code == "4")
                    {
                        if (!benefitDTFound || (benefitDTFound && currBenefit.BenefitCode.Code == "DT"))
                        {
                            currBenDesc = ReportsRes.GRiP_Ben_CriticalIllnessPlanCore;
                        }
                    }
                    else if (currBenefit.CoverOptionTypeCode.Code == "3")
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_CriticalIllnessPlanComp;
                    }
                    break;
                case "Q1":     //Physical Impairment Cover
                    if (currBenefit.CoverOptionTypeCode.Code == "2")
                    {
                        if (!benefitDTFound || (benefitDTFound && currBenefit.BenefitCode.Code == "DT"))
                        {
                            currBenDesc = ReportsRes.GRiP_Ben_PhysicalImpairPlanAccidental;
                        }
                    }
                    else if (currBenefit.CoverOptionTypeCode.Code == "0" && (!benefitDTFound || (benefitDTFound && (currBenefit.BenefitCode.Code == "DT"))))
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_PhysicalImpairPlanAllCauses;
                    }
                    break;
                case "N1":     //Functional Impairment Cover
                    if (!benefitDTFound || (benefitDTFound && (currBenefit.BenefitCode.Code == "DT")))
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_FunctionalImpairPlan;
                    }
                    break;
                case "4R":     //Occupational Disability In Month Accel
                case "4T":    //Occupational Disability In Month Accel
                case "4Q":    //Occupational Disability In Month Accel
                case "OA":     //Occupational Disability In Month Accel
                    currBenDesc = ReportsRes.GRiP_Ben_OccupationDisabilityPlanAccel;
                    break;
                // DD and DDE depend on the code the benefit is taken on. Every listed code, and
                // CB, picks the core or comprehensive accelerated text from cover option 4 or 3.
                // An unlisted taken-on code gives an empty string.
                case "DD":
                case "DDE":
                    switch (currBenefit.TakenOnCode.Code)
                    {
                        case "4R":
                        case "4T":
                        case "A1":
                        case "K1":
                        case "C1":
                        case "N1":
                        case "D1":
                        case "Q1":
                        case "51":
                        case "61":
                            if (currBenefit.CoverOptionTypeCode.Code == "4")
                            {
                                currBenDesc = ReportsRes.GRiP_Ben_CriticalIllnessPlanCoreAccel;
                            }
                            else if (currBenefit.CoverOptionTypeCode.Code == "3")
                            {
                                currBenDesc = ReportsRes.GRiP_Ben_CriticalIllnessPlanCompAccel;
                            }
                            break;
                        case "CB":
                            if (currBenefit.CoverOptionTypeCode.Code == "4")
                            {
                                currBenDesc = ReportsRes.GRiP_Ben_CriticalIllnessPlanCoreAccel;
                            }
                            else if (currBenefit.CoverOptionTypeCode.Code == "3")
                            {
                                currBenDesc = ReportsRes.GRiP_Ben_CriticalIllnessPlanCompAccel;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                // PV is described only when taken on one of the listed codes. Anything else yields
                // an empty string.
                case "PV":
                    switch (currBenefit.TakenOnCode.Code)
                    {
                        case "4R":
                        case "4T":
                        case "A1":
                        case "K1":
                        case "C1":
                        case "N1":
                        case "D1":
                        case "Q1":
                        case "51":
                        case "61":
                            currBenDesc = ReportsRes.GRiP_Ben_DeathPremiumWaiver;
                            break;
                    }
                    break;
                case "OB":    //Disability Premium Waiver - 7
                    currBenDesc = ReportsRes.GRiP_Ben_DisabilityPremiumWaiver;
                    break;
                case "RW":    //Retrenchment PW - 8
                    currBenDesc = ReportsRes.GRiP_Ben_RetrenchmentPremiumWaiver;
                    break;
                // Lifestyle Protector is described only for company code 2.
                case "LP":    //Lifestyle Protector
                    if (CurrentQuote.CompanyCode.Code == "2")
                    {
                        currBenDesc = ReportsRes.GRiP_Ben_CriticalIllness;
                    }
                    break;
                default:
                    break;
            }
            return currBenDesc;
        }
        /// <summary>
        /// Sets section visibility and fixed texts from the AIM type, package, skip month and claim
        /// payout patterns.
        /// </summary>
        public override void PopulateData()
        {
            // AIM types 2, 3 and 4 show the AIM increase row and the AIM-on-cover section. Types 6
            // and 7 show the AIM increase row and the AIM-on-premium section. Any other type
            // leaves all three hidden. The increase is formatted to one decimal place, for example
            // 7.5 gives "7.5".
            if (CurrentQuote.AIMTypeCode.Code == "2" || CurrentQuote.AIMTypeCode.Code == "3" || CurrentQuote.AIMTypeCode.Code == "4")
            {
                ghAimIncreaseSelected.Visible = true;
                ghAIMonCover.Visible = true;

                txtAimIncrease.Text = string.Format(ReportsRes.AG1_AIMOnPremium, CurrentQuote.AIMIncreasePercentage.ToString("##0.0"));
            }
            else if (CurrentQuote.AIMTypeCode.Code == "6" || CurrentQuote.AIMTypeCode.Code == "7")
            {
                ghAimIncreaseSelected.Visible = true;
                ghAIMonPremium.Visible = true;
                txtAimIncrease.Text = string.Format(ReportsRes.AG1_AIMOnCover, CurrentQuote.AIMIncreasePercentage.ToString("##0.0"));
            }

            // The cover reduction row stays visible only for package FDC. Its section is always
            // shown, so for other packages it shrinks to empty because CanShrink is set.
            if (CurrentQuote.PackageCode.Code != "FDC")
            {
                lblCoverReductionPercentage.Visible = false;
                fldCoverReductionPercentage.Visible = false;
            }
            // The escalation month section is shown for every AIM type except "1".
            if (CurrentQuote.AIMTypeCode.Code != "1")
            {
                ghPolicyInfo2.Visible = true;
            }

            if (CurrentQuote.PremiumSkipMonth == 1)
            {
                ghPolicyInfo3_1.Visible = true;
            }

            // For each listed benefit, the first INC payout pattern fills the matching row, and
            // break ends only the pattern loop. A later benefit of the same group therefore
            // overwrites the text set by an earlier one. "##0" rounds the split percentage to a
            // whole number, while the occupational disability row keeps two decimals, so 50 shows
            // as "50" and "50.00" respectively.
            foreach (Benefit currBenefit in CurrentQuote.Benefits)
            {
                if ((currBenefit.BenefitCode.Code == "A1") || (currBenefit.BenefitCode.Code == "51") || (currBenefit.BenefitCode.Code == "61") || (currBenefit.BenefitCode.Code == "C1") || (currBenefit.BenefitCode.Code == "DD") || (currBenefit.BenefitCode.Code == "LP") || (currBenefit.BenefitCode.Code == "D1") || (currBenefit.BenefitCode.Code == "OA"))
                {
                    foreach (ClaimPayoutPattern pattern in currBenefit.ClaimPayoutPatternList)
                    {
                        if (pattern.TypeCode.Code == "INC")
                        {
                            if (currBenefit.BenefitCode.Code == "A1" || currBenefit.BenefitCode.Code == "51" || currBenefit.BenefitCode.Code == "61")
                            {
                                lblPayoutLifeCover.Visible = true;
                                fldPayoutLifeCover.Visible = true;
                                fldPayoutLifeCover.Text = string.Format(ReportsRes.AG1_PayoutPercentage, pattern.SplitPercentage.ToString("##0"), pattern.Term.ToString());
                                break;
                            }
                            else if (currBenefit.BenefitCode.Code == "C1" || currBenefit.BenefitCode.Code == "DD")
                            {
                                gfPolicyInfo3.Visible = true;
                                fldPayoutCriticalIllness.Text = string.Format(ReportsRes.AG1_PayoutPercentage, pattern.SplitPercentage.ToString("##0"), pattern.Term.ToString());
                                break;
                            }
                            else if (currBenefit.BenefitCode.Code == "D1" || currBenefit.BenefitCode.Code == "OA")
                            {
                                gfPolicyInfo2.Visible = true;
                                fldPayoutOccDisability.Text = string.Format(ReportsRes.AG1_PayoutPercentage, pattern.SplitPercentage.ToString("##0.00"), pattern.Term.ToString());
                                break;
                            }


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs as GroupHeader2 is formatted. For FBL and MLC it hides the expiry note and lifts
        /// the line and the benefit description by the note's height (0.2). It also moves the
        /// current total into the projected column, which FetchData leaves empty for these
        /// packages.
        /// </summary>
        private void GroupHeader2_Format(object sender, EventArgs e)
        {
            if (CurrentQuote.PackageCode.Code == "FBL" ||
                CurrentQuote.PackageCode.Code == "MLC")
            {
                this.lblExpiry.Visible = false;
                this.Line36.Top = this.Line36.Top - this.lblExpiry.Height;
                this.lblBenText.Top = this.lblBenText.Top - this.lblExpiry.Height;
                this.fldBenDescr.Top = this.fldBenDescr.Top - this.lblExpiry.Height;

                this.fldTotalPremium.Left = this.fldTotalProjectedPremium.Left;

            }

            // BBB and BBC hide the projected total and place the current total at 6.45 inches,
            // between the two usual value columns (5.698 and 6.625).
            if (CurrentQuote.PackageCode.Code == "BBB" ||
                CurrentQuote.PackageCode.Code == "BBC")
            {
                this.fldTotalProjectedPremium.Visible = false;
                this.fldTotalPremium.Left = (float)6.45;
                this.lblExpiry.Visible = false;
            }
        }

        /// <summary>
        /// For FBL, MLC, BBB and BBC both guarantee rows are hidden when the policy section is
        /// formatted. This overrides the value-based hiding done in FetchData.
        /// </summary>
        private void ghPolicyInfo1_Format(object sender, EventArgs e)
        {
            if (CurrentQuote.PackageCode.Code == "FBL" ||
                CurrentQuote.PackageCode.Code == "MLC" ||
                CurrentQuote.PackageCode.Code == "BBB" ||
                CurrentQuote.PackageCode.Code == "BBC")
            {
                this.lblInitialGuaranteePreiod.Visible = false;
                this.fldInitialGuaranteePreiod.Visible = false;
                this.lblGuaranteedMaxIncrease.Visible = false;
                this.fldGuaranteedMaxIncrease.Visible = false;
            }
        }

        /// <summary>
        /// For FBL and MLC the commission row is hidden and the life cover payout row moves up by
        /// its height, from 0.3 to 0.1, into the freed space.
        /// </summary>
        private void ghPolicyInfo3_Format(object sender, EventArgs e)
        {
            if (CurrentQuote.PackageCode.Code == "FBL" ||
                CurrentQuote.PackageCode.Code == "MLC")
            {
                this.lblCommissionDetails.Visible = false;
                this.fldCommissionDetails.Visible = false;
                this.lblPayoutLifeCover.Top = this.lblPayoutLifeCover.Top - this.lblCommissionDetails.Height;
                this.fldPayoutLifeCover.Top = this.fldPayoutLifeCover.Top - this.lblCommissionDetails.Height;
            }
        }

    }

}
