/*
 * Builds a printed subreport that compares a quote against its FLIPValues and shows only the parts
 * that differ: premium and discount, added lump-sum investment and interest, a dropped policy
 * discount, the AIM facility, and the payment method. The constructor stores the quote, lets
 * InitializeComponent create the sections and controls, then calls PopulateData, which needs both
 * to exist. Most sections start hidden. PopulateData fills in text and turns sections on, and
 * later steps read Visible flags set by earlier ones to move controls up. GetFlipTypeOfAIM and
 * GetAdditionalLumpsum supply derived text and amounts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A5_4_FLIPChanges.
    /// </summary>
    public class A5_4_FLIPChanges : AbstractReport
    {
        /// <summary>
        /// PopulateData dereferences CurrentQuote, its FLIPValues and its code objects with no null
        /// checks, so the quote and those members must be present when the report is constructed.
        /// </summary>
        public A5_4_FLIPChanges(Quote quote)
        {
            // Must be set before PopulateData, which takes all of its data from CurrentQuote.
            this.CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent because it writes Text, Visible and Top on the
            // controls that method creates; in the other order those fields would still be null.
            this.PopulateData();
        }

        #region ActiveReports Designer generated code

        private DataDynamics.ActiveReports.GroupHeader ghHeading;
        private DataDynamics.ActiveReports.Label lblFlipHeading;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.TextBox fldFlipDetails;
        private DataDynamics.ActiveReports.GroupHeader ghFlipHeading;
        private DataDynamics.ActiveReports.Label lblFlipPremium;
        private DataDynamics.ActiveReports.GroupHeader ghFlipDetails;
        private DataDynamics.ActiveReports.Label lblFlipPremiumInc;
        private DataDynamics.ActiveReports.GroupHeader ghFlipPremium;
        private DataDynamics.ActiveReports.Label lblOldPremiumHeader;
        private DataDynamics.ActiveReports.Label lblNewPremiumHeader;
        private DataDynamics.ActiveReports.Label lblContractualHeader;
        private DataDynamics.ActiveReports.Label lblDiscountedHeader;
        private DataDynamics.ActiveReports.TextBox fldOldPremium;
        private DataDynamics.ActiveReports.TextBox fldOldDiscount;
        private DataDynamics.ActiveReports.TextBox fldNewPremium;
        private DataDynamics.ActiveReports.TextBox fldNewDiscount;
        private DataDynamics.ActiveReports.GroupHeader ghFlipDiscount;
        private DataDynamics.ActiveReports.TextBox fldFlipDiscount;
        private DataDynamics.ActiveReports.GroupHeader ghFlipInvestment;
        private DataDynamics.ActiveReports.Label lblAdditionalLumpsum;
        private DataDynamics.ActiveReports.Label lblInterestAccrued;
        private DataDynamics.ActiveReports.Label lblTotalAdditionalLumpsum;
        private DataDynamics.ActiveReports.TextBox fldAdditionalLumpsum;
        private DataDynamics.ActiveReports.TextBox fldInterestAccrued;
        private DataDynamics.ActiveReports.TextBox fldTotalAdditionalLumpsum;
        private DataDynamics.ActiveReports.Line linInterest;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Label lblBrokerAdviceFee;
        private DataDynamics.ActiveReports.GroupHeader ghPolicyDiscount;
        private DataDynamics.ActiveReports.TextBox fldPolicyDiscount;
        private DataDynamics.ActiveReports.GroupHeader ghAimHeader;
        private DataDynamics.ActiveReports.Label lblAimRemoved;
        private DataDynamics.ActiveReports.Label lblAimFacility;
        private DataDynamics.ActiveReports.GroupHeader ghAddAim;
        private DataDynamics.ActiveReports.Label lblAimAdded;
        private DataDynamics.ActiveReports.Label lblAimStatus;
        private DataDynamics.ActiveReports.Label lblPremiumIncreases;
        private DataDynamics.ActiveReports.Label lblCoverIncreases;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.TextBox fldAimStatus;
        private DataDynamics.ActiveReports.TextBox fldPremiumIncreases;
        private DataDynamics.ActiveReports.TextBox fldCoverIncreases;
        private DataDynamics.ActiveReports.GroupHeader ghChangeAim;
        private DataDynamics.ActiveReports.Label lblAimChanged;
        private TextBox fldAimStatusChanged;
        private TextBox fldPremiumIncreasesChanged;
        private TextBox fldCoverIncreasesChanged;
        /// <summary>
        /// Despite the gh prefix, this is the report's Detail section. It starts hidden, and
        /// PopulateData shows it only for a change of payment mode or bank account type.
        /// </summary>
        private Detail ghPaymethod;
        private Label lblPremiumPaymentsHeader;
        private TextBox fldPaymethod;
        /// <summary>
        /// The footers hold no controls. All have zero height except GroupFooter5, which adds
        /// 0.1354167 of space. They are added to Sections in reverse header order, which pairs
        /// GroupFooter5 with ghChangeAim and gfHeading with ghHeading.
        /// </summary>
        private GroupFooter GroupFooter5;
        private GroupFooter GroupFooter4;
        private GroupFooter GroupFooter3;
        private GroupFooter GroupFooter9;
        private GroupFooter GroupFooter6;
        private GroupFooter GroupFooter7;
        private GroupFooter GroupFooter2;
        private GroupFooter gfFlipInvestment;
        private GroupFooter GroupFooter8;
        private GroupFooter gfHeading;

        /// <summary>
        /// Designer layout code, with positions in inches on an A4 page (8.27 by 11.69). Most Text
        /// values are null here and are filled in by PopulateData. ghHeading, ghFlipDiscount,
        /// ghFlipInvestment and ghPolicyDiscount start visible. The other group headers and the
        /// detail start hidden, as do fldPolicyDiscount, lblBrokerAdviceFee and the rules
        /// linInterest and Line11. BeginInit and EndInit bracket the property setting.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_4_FLIPChanges));
            this.ghPaymethod = new DataDynamics.ActiveReports.Detail();
            this.ghHeading = new DataDynamics.ActiveReports.GroupHeader();
            this.gfHeading = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFlipHeading = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter8 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFlipDetails = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFlipInvestment = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFlipPremium = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFlipDiscount = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter7 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFlipInvestment = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter6 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPolicyDiscount = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter9 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghAimHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghAddAim = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghChangeAim = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter5 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblFlipHeading = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.fldFlipDetails = new DataDynamics.ActiveReports.TextBox();
            this.lblFlipPremium = new DataDynamics.ActiveReports.Label();
            this.lblFlipPremiumInc = new DataDynamics.ActiveReports.Label();
            this.lblOldPremiumHeader = new DataDynamics.ActiveReports.Label();
            this.lblNewPremiumHeader = new DataDynamics.ActiveReports.Label();
            this.lblContractualHeader = new DataDynamics.ActiveReports.Label();
            this.lblDiscountedHeader = new DataDynamics.ActiveReports.Label();
            this.fldOldPremium = new DataDynamics.ActiveReports.TextBox();
            this.fldOldDiscount = new DataDynamics.ActiveReports.TextBox();
            this.fldNewPremium = new DataDynamics.ActiveReports.TextBox();
            this.fldNewDiscount = new DataDynamics.ActiveReports.TextBox();
            this.fldFlipDiscount = new DataDynamics.ActiveReports.TextBox();
            this.lblAdditionalLumpsum = new DataDynamics.ActiveReports.Label();
            this.lblInterestAccrued = new DataDynamics.ActiveReports.Label();
            this.lblTotalAdditionalLumpsum = new DataDynamics.ActiveReports.Label();
            this.fldAdditionalLumpsum = new DataDynamics.ActiveReports.TextBox();
            this.fldInterestAccrued = new DataDynamics.ActiveReports.TextBox();
            this.fldTotalAdditionalLumpsum = new DataDynamics.ActiveReports.TextBox();
            this.linInterest = new DataDynamics.ActiveReports.Line();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.lblBrokerAdviceFee = new DataDynamics.ActiveReports.Label();
            this.fldPolicyDiscount = new DataDynamics.ActiveReports.TextBox();
            this.lblAimRemoved = new DataDynamics.ActiveReports.Label();
            this.lblAimFacility = new DataDynamics.ActiveReports.Label();
            this.lblAimAdded = new DataDynamics.ActiveReports.Label();
            this.lblAimStatus = new DataDynamics.ActiveReports.Label();
            this.lblPremiumIncreases = new DataDynamics.ActiveReports.Label();
            this.lblCoverIncreases = new DataDynamics.ActiveReports.Label();
            this.Label2 = new DataDynamics.ActiveReports.Label();
            this.Label3 = new DataDynamics.ActiveReports.Label();
            this.Label4 = new DataDynamics.ActiveReports.Label();
            this.fldAimStatus = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumIncreases = new DataDynamics.ActiveReports.TextBox();
            this.fldCoverIncreases = new DataDynamics.ActiveReports.TextBox();
            this.lblAimChanged = new DataDynamics.ActiveReports.Label();
            this.fldAimStatusChanged = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumIncreasesChanged = new DataDynamics.ActiveReports.TextBox();
            this.fldCoverIncreasesChanged = new DataDynamics.ActiveReports.TextBox();
            this.lblPremiumPaymentsHeader = new DataDynamics.ActiveReports.Label();
            this.fldPaymethod = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipPremiumInc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOldPremiumHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNewPremiumHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContractualHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscountedHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOldPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOldDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNewPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNewDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalLumpsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterestAccrued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAdditionalLumpsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalLumpsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInterestAccrued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotalAdditionalLumpsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimRemoved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimFacility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimAdded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumIncreases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoverIncreases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumIncreases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncreases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimStatusChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumIncreasesChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncreasesChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumPaymentsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPaymethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ghPaymethod
            // 
            this.ghPaymethod.CanShrink = true;
            this.ghPaymethod.ColumnSpacing = 0F;
            this.ghPaymethod.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPremiumPaymentsHeader,
            this.fldPaymethod});
            this.ghPaymethod.Height = 0.3916667F;
            this.ghPaymethod.KeepTogether = true;
            this.ghPaymethod.Name = "ghPaymethod";
            this.ghPaymethod.Visible = false;
            // 
            // ghHeading
            // 
            this.ghHeading.CanShrink = true;
            this.ghHeading.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFlipHeading,
            this.Line10,
            this.fldFlipDetails});
            this.ghHeading.Height = 0.4375F;
            this.ghHeading.KeepTogether = true;
            this.ghHeading.Name = "ghHeading";
            // 
            // gfHeading
            // 
            this.gfHeading.CanShrink = true;
            this.gfHeading.Height = 0F;
            this.gfHeading.KeepTogether = true;
            this.gfHeading.Name = "gfHeading";
            // 
            // ghFlipHeading
            // 
            this.ghFlipHeading.CanShrink = true;
            this.ghFlipHeading.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFlipPremium});
            this.ghFlipHeading.Height = 0.2076389F;
            this.ghFlipHeading.KeepTogether = true;
            this.ghFlipHeading.Name = "ghFlipHeading";
            this.ghFlipHeading.Visible = false;
            // 
            // GroupFooter8
            // 
            this.GroupFooter8.CanShrink = true;
            this.GroupFooter8.Height = 0F;
            this.GroupFooter8.KeepTogether = true;
            this.GroupFooter8.Name = "GroupFooter8";
            // 
            // ghFlipDetails
            // 
            this.ghFlipDetails.CanShrink = true;
            this.ghFlipDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFlipPremiumInc});
            this.ghFlipDetails.Height = 0.21875F;
            this.ghFlipDetails.KeepTogether = true;
            this.ghFlipDetails.Name = "ghFlipDetails";
            this.ghFlipDetails.Visible = false;
            // 
            // gfFlipInvestment
            // 
            this.gfFlipInvestment.CanShrink = true;
            this.gfFlipInvestment.Height = 0F;
            this.gfFlipInvestment.KeepTogether = true;
            this.gfFlipInvestment.Name = "gfFlipInvestment";
            // 
            // ghFlipPremium
            // 
            this.ghFlipPremium.CanShrink = true;
            this.ghFlipPremium.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblOldPremiumHeader,
            this.lblNewPremiumHeader,
            this.lblContractualHeader,
            this.lblDiscountedHeader,
            this.fldOldPremium,
            this.fldOldDiscount,
            this.fldNewPremium,
            this.fldNewDiscount});
            this.ghFlipPremium.Height = 0.65625F;
            this.ghFlipPremium.KeepTogether = true;
            this.ghFlipPremium.Name = "ghFlipPremium";
            this.ghFlipPremium.Visible = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.CanShrink = true;
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // ghFlipDiscount
            // 
            this.ghFlipDiscount.CanShrink = true;
            this.ghFlipDiscount.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldFlipDiscount});
            this.ghFlipDiscount.Height = 0.21875F;
            this.ghFlipDiscount.KeepTogether = true;
            this.ghFlipDiscount.Name = "ghFlipDiscount";
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.CanShrink = true;
            this.GroupFooter7.Height = 0F;
            this.GroupFooter7.KeepTogether = true;
            this.GroupFooter7.Name = "GroupFooter7";
            // 
            // ghFlipInvestment
            // 
            this.ghFlipInvestment.CanShrink = true;
            this.ghFlipInvestment.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAdditionalLumpsum,
            this.lblInterestAccrued,
            this.lblTotalAdditionalLumpsum,
            this.fldAdditionalLumpsum,
            this.fldInterestAccrued,
            this.fldTotalAdditionalLumpsum,
            this.linInterest,
            this.Line11,
            this.lblBrokerAdviceFee});
            this.ghFlipInvestment.Height = 0.6354167F;
            this.ghFlipInvestment.KeepTogether = true;
            this.ghFlipInvestment.Name = "ghFlipInvestment";
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.CanShrink = true;
            this.GroupFooter6.Height = 0F;
            this.GroupFooter6.KeepTogether = true;
            this.GroupFooter6.Name = "GroupFooter6";
            // 
            // ghPolicyDiscount
            // 
            this.ghPolicyDiscount.CanShrink = true;
            this.ghPolicyDiscount.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldPolicyDiscount});
            this.ghPolicyDiscount.Height = 0.21875F;
            this.ghPolicyDiscount.KeepTogether = true;
            this.ghPolicyDiscount.Name = "ghPolicyDiscount";
            // 
            // GroupFooter9
            // 
            this.GroupFooter9.Height = 0F;
            this.GroupFooter9.KeepTogether = true;
            this.GroupFooter9.Name = "GroupFooter9";
            // 
            // ghAimHeader
            // 
            this.ghAimHeader.CanShrink = true;
            this.ghAimHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAimRemoved,
            this.lblAimFacility});
            this.ghAimHeader.Height = 0.4159722F;
            this.ghAimHeader.KeepTogether = true;
            this.ghAimHeader.Name = "ghAimHeader";
            this.ghAimHeader.Visible = false;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.CanShrink = true;
            this.GroupFooter3.Height = 0F;
            this.GroupFooter3.KeepTogether = true;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // ghAddAim
            // 
            this.ghAddAim.CanShrink = true;
            this.ghAddAim.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAimAdded,
            this.lblAimStatus,
            this.lblPremiumIncreases,
            this.lblCoverIncreases,
            this.Label2,
            this.Label3,
            this.Label4,
            this.fldAimStatus,
            this.fldPremiumIncreases,
            this.fldCoverIncreases});
            this.ghAddAim.Height = 0.8125F;
            this.ghAddAim.KeepTogether = true;
            this.ghAddAim.Name = "ghAddAim";
            this.ghAddAim.Visible = false;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.CanShrink = true;
            this.GroupFooter4.Height = 0F;
            this.GroupFooter4.KeepTogether = true;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // ghChangeAim
            // 
            this.ghChangeAim.CanShrink = true;
            this.ghChangeAim.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblAimChanged,
            this.fldAimStatusChanged,
            this.fldPremiumIncreasesChanged,
            this.fldCoverIncreasesChanged});
            this.ghChangeAim.Height = 0.8125F;
            this.ghChangeAim.KeepTogether = true;
            this.ghChangeAim.Name = "ghChangeAim";
            this.ghChangeAim.Visible = false;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.Height = 0.1354167F;
            this.GroupFooter5.KeepTogether = true;
            this.GroupFooter5.Name = "GroupFooter5";
            // 
            // lblFlipHeading
            // 
            this.lblFlipHeading.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFlipHeading.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipHeading.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFlipHeading.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipHeading.Border.RightColor = System.Drawing.Color.Black;
            this.lblFlipHeading.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipHeading.Border.TopColor = System.Drawing.Color.Black;
            this.lblFlipHeading.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipHeading.Height = 0.1722222F;
            this.lblFlipHeading.HyperLink = null;
            this.lblFlipHeading.Left = 0F;
            this.lblFlipHeading.Name = "lblFlipHeading";
            this.lblFlipHeading.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblFlipHeading.Text = "Details of changes";
            this.lblFlipHeading.Top = 0.02430556F;
            this.lblFlipHeading.Width = 7.480556F;
            // 
            // Line10
            // 
            this.Line10.Border.BottomColor = System.Drawing.Color.Black;
            this.Line10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.LeftColor = System.Drawing.Color.Black;
            this.Line10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.RightColor = System.Drawing.Color.Black;
            this.Line10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.TopColor = System.Drawing.Color.Black;
            this.Line10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0F;
            this.Line10.Width = 7.479167F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.479167F;
            this.Line10.Y1 = 0F;
            this.Line10.Y2 = 0F;
            // 
            // fldFlipDetails
            // 
            this.fldFlipDetails.Border.BottomColor = System.Drawing.Color.Black;
            this.fldFlipDetails.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDetails.Border.LeftColor = System.Drawing.Color.Black;
            this.fldFlipDetails.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDetails.Border.RightColor = System.Drawing.Color.Black;
            this.fldFlipDetails.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDetails.Border.TopColor = System.Drawing.Color.Black;
            this.fldFlipDetails.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDetails.CanShrink = true;
            this.fldFlipDetails.Height = 0.1805556F;
            this.fldFlipDetails.Left = 0.4166667F;
            this.fldFlipDetails.Name = "fldFlipDetails";
            this.fldFlipDetails.OutputFormat = resources.GetString("fldFlipDetails.OutputFormat");
            this.fldFlipDetails.Style = "";
            this.fldFlipDetails.Text = null;
            this.fldFlipDetails.Top = 0.2381945F;
            this.fldFlipDetails.Width = 6.840278F;
            // 
            // lblFlipPremium
            // 
            this.lblFlipPremium.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFlipPremium.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremium.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFlipPremium.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremium.Border.RightColor = System.Drawing.Color.Black;
            this.lblFlipPremium.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremium.Border.TopColor = System.Drawing.Color.Black;
            this.lblFlipPremium.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremium.Height = 0.1805556F;
            this.lblFlipPremium.HyperLink = null;
            this.lblFlipPremium.Left = 0.4166667F;
            this.lblFlipPremium.Name = "lblFlipPremium";
            this.lblFlipPremium.Style = "font-weight: bold; vertical-align: middle; ";
            this.lblFlipPremium.Text = null;
            this.lblFlipPremium.Top = 0.008333334F;
            this.lblFlipPremium.Width = 3.699306F;
            // 
            // lblFlipPremiumInc
            // 
            this.lblFlipPremiumInc.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFlipPremiumInc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremiumInc.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFlipPremiumInc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremiumInc.Border.RightColor = System.Drawing.Color.Black;
            this.lblFlipPremiumInc.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremiumInc.Border.TopColor = System.Drawing.Color.Black;
            this.lblFlipPremiumInc.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFlipPremiumInc.Height = 0.1805556F;
            this.lblFlipPremiumInc.HyperLink = null;
            this.lblFlipPremiumInc.Left = 0.4166667F;
            this.lblFlipPremiumInc.Name = "lblFlipPremiumInc";
            this.lblFlipPremiumInc.Style = "";
            this.lblFlipPremiumInc.Text = null;
            this.lblFlipPremiumInc.Top = 0.008333334F;
            this.lblFlipPremiumInc.Width = 6.840278F;
            // 
            // lblOldPremiumHeader
            // 
            this.lblOldPremiumHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOldPremiumHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOldPremiumHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOldPremiumHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOldPremiumHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblOldPremiumHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOldPremiumHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblOldPremiumHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOldPremiumHeader.Height = 0.1798611F;
            this.lblOldPremiumHeader.HyperLink = null;
            this.lblOldPremiumHeader.Left = 1.944444F;
            this.lblOldPremiumHeader.Name = "lblOldPremiumHeader";
            this.lblOldPremiumHeader.Style = "font-weight: bold; ";
            this.lblOldPremiumHeader.Text = null;
            this.lblOldPremiumHeader.Top = 0.01666667F;
            this.lblOldPremiumHeader.Width = 1.402083F;
            // 
            // lblNewPremiumHeader
            // 
            this.lblNewPremiumHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNewPremiumHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNewPremiumHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNewPremiumHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNewPremiumHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblNewPremiumHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNewPremiumHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblNewPremiumHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNewPremiumHeader.Height = 0.1798611F;
            this.lblNewPremiumHeader.HyperLink = null;
            this.lblNewPremiumHeader.Left = 3.472222F;
            this.lblNewPremiumHeader.Name = "lblNewPremiumHeader";
            this.lblNewPremiumHeader.Style = "font-weight: bold; ";
            this.lblNewPremiumHeader.Text = null;
            this.lblNewPremiumHeader.Top = 0.01666667F;
            this.lblNewPremiumHeader.Width = 1.410417F;
            // 
            // lblContractualHeader
            // 
            this.lblContractualHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblContractualHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContractualHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblContractualHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContractualHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblContractualHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContractualHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblContractualHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblContractualHeader.Height = 0.1965278F;
            this.lblContractualHeader.HyperLink = null;
            this.lblContractualHeader.Left = 0.4166667F;
            this.lblContractualHeader.Name = "lblContractualHeader";
            this.lblContractualHeader.Style = "";
            this.lblContractualHeader.Text = null;
            this.lblContractualHeader.Top = 0.2298611F;
            this.lblContractualHeader.Width = 1.395833F;
            // 
            // lblDiscountedHeader
            // 
            this.lblDiscountedHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDiscountedHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDiscountedHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDiscountedHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDiscountedHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblDiscountedHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDiscountedHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblDiscountedHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDiscountedHeader.Height = 0.1965278F;
            this.lblDiscountedHeader.HyperLink = null;
            this.lblDiscountedHeader.Left = 0.4166667F;
            this.lblDiscountedHeader.Name = "lblDiscountedHeader";
            this.lblDiscountedHeader.Style = "";
            this.lblDiscountedHeader.Text = null;
            this.lblDiscountedHeader.Top = 0.4513889F;
            this.lblDiscountedHeader.Width = 1.395833F;
            // 
            // fldOldPremium
            // 
            this.fldOldPremium.Border.BottomColor = System.Drawing.Color.Black;
            this.fldOldPremium.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldPremium.Border.LeftColor = System.Drawing.Color.Black;
            this.fldOldPremium.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldPremium.Border.RightColor = System.Drawing.Color.Black;
            this.fldOldPremium.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldPremium.Border.TopColor = System.Drawing.Color.Black;
            this.fldOldPremium.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldPremium.Height = 0.1965278F;
            this.fldOldPremium.Left = 1.944444F;
            this.fldOldPremium.Name = "fldOldPremium";
            this.fldOldPremium.OutputFormat = resources.GetString("fldOldPremium.OutputFormat");
            this.fldOldPremium.Style = "text-align: right; ";
            this.fldOldPremium.Text = null;
            this.fldOldPremium.Top = 0.2298611F;
            this.fldOldPremium.Width = 0.8770834F;
            // 
            // fldOldDiscount
            // 
            this.fldOldDiscount.Border.BottomColor = System.Drawing.Color.Black;
            this.fldOldDiscount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldDiscount.Border.LeftColor = System.Drawing.Color.Black;
            this.fldOldDiscount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldDiscount.Border.RightColor = System.Drawing.Color.Black;
            this.fldOldDiscount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldDiscount.Border.TopColor = System.Drawing.Color.Black;
            this.fldOldDiscount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldOldDiscount.Height = 0.1965278F;
            this.fldOldDiscount.Left = 1.944444F;
            this.fldOldDiscount.Name = "fldOldDiscount";
            this.fldOldDiscount.OutputFormat = resources.GetString("fldOldDiscount.OutputFormat");
            this.fldOldDiscount.Style = "text-align: right; ";
            this.fldOldDiscount.Text = null;
            this.fldOldDiscount.Top = 0.4513889F;
            this.fldOldDiscount.Width = 0.8770834F;
            // 
            // fldNewPremium
            // 
            this.fldNewPremium.Border.BottomColor = System.Drawing.Color.Black;
            this.fldNewPremium.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewPremium.Border.LeftColor = System.Drawing.Color.Black;
            this.fldNewPremium.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewPremium.Border.RightColor = System.Drawing.Color.Black;
            this.fldNewPremium.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewPremium.Border.TopColor = System.Drawing.Color.Black;
            this.fldNewPremium.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewPremium.Height = 0.1965278F;
            this.fldNewPremium.Left = 3.472222F;
            this.fldNewPremium.Name = "fldNewPremium";
            this.fldNewPremium.OutputFormat = resources.GetString("fldNewPremium.OutputFormat");
            this.fldNewPremium.Style = "text-align: right; ";
            this.fldNewPremium.Text = null;
            this.fldNewPremium.Top = 0.2298611F;
            this.fldNewPremium.Width = 0.8777778F;
            // 
            // fldNewDiscount
            // 
            this.fldNewDiscount.Border.BottomColor = System.Drawing.Color.Black;
            this.fldNewDiscount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewDiscount.Border.LeftColor = System.Drawing.Color.Black;
            this.fldNewDiscount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewDiscount.Border.RightColor = System.Drawing.Color.Black;
            this.fldNewDiscount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewDiscount.Border.TopColor = System.Drawing.Color.Black;
            this.fldNewDiscount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNewDiscount.Height = 0.1965278F;
            this.fldNewDiscount.Left = 3.472222F;
            this.fldNewDiscount.Name = "fldNewDiscount";
            this.fldNewDiscount.OutputFormat = resources.GetString("fldNewDiscount.OutputFormat");
            this.fldNewDiscount.Style = "text-align: right; ";
            this.fldNewDiscount.Text = null;
            this.fldNewDiscount.Top = 0.4513889F;
            this.fldNewDiscount.Width = 0.8777778F;
            // 
            // fldFlipDiscount
            // 
            this.fldFlipDiscount.Border.BottomColor = System.Drawing.Color.Black;
            this.fldFlipDiscount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDiscount.Border.LeftColor = System.Drawing.Color.Black;
            this.fldFlipDiscount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDiscount.Border.RightColor = System.Drawing.Color.Black;
            this.fldFlipDiscount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDiscount.Border.TopColor = System.Drawing.Color.Black;
            this.fldFlipDiscount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldFlipDiscount.CanShrink = true;
            this.fldFlipDiscount.Height = 0.1805556F;
            this.fldFlipDiscount.Left = 0.4166667F;
            this.fldFlipDiscount.Name = "fldFlipDiscount";
            this.fldFlipDiscount.OutputFormat = resources.GetString("fldFlipDiscount.OutputFormat");
            this.fldFlipDiscount.Style = "";
            this.fldFlipDiscount.Text = null;
            this.fldFlipDiscount.Top = 0.006944444F;
            this.fldFlipDiscount.Width = 6.840278F;
            // 
            // lblAdditionalLumpsum
            // 
            this.lblAdditionalLumpsum.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAdditionalLumpsum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalLumpsum.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAdditionalLumpsum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalLumpsum.Border.RightColor = System.Drawing.Color.Black;
            this.lblAdditionalLumpsum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalLumpsum.Border.TopColor = System.Drawing.Color.Black;
            this.lblAdditionalLumpsum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAdditionalLumpsum.Height = 0.1805556F;
            this.lblAdditionalLumpsum.HyperLink = null;
            this.lblAdditionalLumpsum.Left = 0.4166667F;
            this.lblAdditionalLumpsum.Name = "lblAdditionalLumpsum";
            this.lblAdditionalLumpsum.Style = "";
            this.lblAdditionalLumpsum.Text = null;
            this.lblAdditionalLumpsum.Top = 0.03472222F;
            this.lblAdditionalLumpsum.Width = 2.777778F;
            // 
            // lblInterestAccrued
            // 
            this.lblInterestAccrued.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInterestAccrued.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterestAccrued.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInterestAccrued.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterestAccrued.Border.RightColor = System.Drawing.Color.Black;
            this.lblInterestAccrued.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterestAccrued.Border.TopColor = System.Drawing.Color.Black;
            this.lblInterestAccrued.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInterestAccrued.Height = 0.1805556F;
            this.lblInterestAccrued.HyperLink = null;
            this.lblInterestAccrued.Left = 0.4166667F;
            this.lblInterestAccrued.Name = "lblInterestAccrued";
            this.lblInterestAccrued.Style = "";
            this.lblInterestAccrued.Text = null;
            this.lblInterestAccrued.Top = 0.2291667F;
            this.lblInterestAccrued.Width = 2.777778F;
            // 
            // lblTotalAdditionalLumpsum
            // 
            this.lblTotalAdditionalLumpsum.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTotalAdditionalLumpsum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalAdditionalLumpsum.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTotalAdditionalLumpsum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalAdditionalLumpsum.Border.RightColor = System.Drawing.Color.Black;
            this.lblTotalAdditionalLumpsum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalAdditionalLumpsum.Border.TopColor = System.Drawing.Color.Black;
            this.lblTotalAdditionalLumpsum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTotalAdditionalLumpsum.Height = 0.1805556F;
            this.lblTotalAdditionalLumpsum.HyperLink = null;
            this.lblTotalAdditionalLumpsum.Left = 0.4166667F;
            this.lblTotalAdditionalLumpsum.Name = "lblTotalAdditionalLumpsum";
            this.lblTotalAdditionalLumpsum.Style = "";
            this.lblTotalAdditionalLumpsum.Text = null;
            this.lblTotalAdditionalLumpsum.Top = 0.4263889F;
            this.lblTotalAdditionalLumpsum.Width = 2.777778F;
            // 
            // fldAdditionalLumpsum
            // 
            this.fldAdditionalLumpsum.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAdditionalLumpsum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAdditionalLumpsum.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAdditionalLumpsum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAdditionalLumpsum.Border.RightColor = System.Drawing.Color.Black;
            this.fldAdditionalLumpsum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAdditionalLumpsum.Border.TopColor = System.Drawing.Color.Black;
            this.fldAdditionalLumpsum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAdditionalLumpsum.Height = 0.1805556F;
            this.fldAdditionalLumpsum.Left = 3.198611F;
            this.fldAdditionalLumpsum.Name = "fldAdditionalLumpsum";
            this.fldAdditionalLumpsum.OutputFormat = resources.GetString("fldAdditionalLumpsum.OutputFormat");
            this.fldAdditionalLumpsum.Style = "text-align: right; ";
            this.fldAdditionalLumpsum.Text = null;
            this.fldAdditionalLumpsum.Top = 0.03263889F;
            this.fldAdditionalLumpsum.Width = 1.041667F;
            // 
            // fldInterestAccrued
            // 
            this.fldInterestAccrued.Border.BottomColor = System.Drawing.Color.Black;
            this.fldInterestAccrued.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldInterestAccrued.Border.LeftColor = System.Drawing.Color.Black;
            this.fldInterestAccrued.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldInterestAccrued.Border.RightColor = System.Drawing.Color.Black;
            this.fldInterestAccrued.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldInterestAccrued.Border.TopColor = System.Drawing.Color.Black;
            this.fldInterestAccrued.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldInterestAccrued.Height = 0.1805556F;
            this.fldInterestAccrued.Left = 3.198611F;
            this.fldInterestAccrued.Name = "fldInterestAccrued";
            this.fldInterestAccrued.OutputFormat = resources.GetString("fldInterestAccrued.OutputFormat");
            this.fldInterestAccrued.Style = "text-align: right; ";
            this.fldInterestAccrued.Text = null;
            this.fldInterestAccrued.Top = 0.2298611F;
            this.fldInterestAccrued.Width = 1.041667F;
            // 
            // fldTotalAdditionalLumpsum
            // 
            this.fldTotalAdditionalLumpsum.Border.BottomColor = System.Drawing.Color.Black;
            this.fldTotalAdditionalLumpsum.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTotalAdditionalLumpsum.Border.LeftColor = System.Drawing.Color.Black;
            this.fldTotalAdditionalLumpsum.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTotalAdditionalLumpsum.Border.RightColor = System.Drawing.Color.Black;
            this.fldTotalAdditionalLumpsum.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTotalAdditionalLumpsum.Border.TopColor = System.Drawing.Color.Black;
            this.fldTotalAdditionalLumpsum.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTotalAdditionalLumpsum.Height = 0.1805556F;
            this.fldTotalAdditionalLumpsum.Left = 3.198611F;
            this.fldTotalAdditionalLumpsum.Name = "fldTotalAdditionalLumpsum";
            this.fldTotalAdditionalLumpsum.OutputFormat = resources.GetString("fldTotalAdditionalLumpsum.OutputFormat");
            this.fldTotalAdditionalLumpsum.Style = "text-align: right; ";
            this.fldTotalAdditionalLumpsum.Text = null;
            this.fldTotalAdditionalLumpsum.Top = 0.4263889F;
            this.fldTotalAdditionalLumpsum.Width = 1.041667F;
            // 
            // linInterest
            // 
            this.linInterest.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.linInterest.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.linInterest.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.linInterest.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.linInterest.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.linInterest.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.linInterest.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.linInterest.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.linInterest.Height = 0F;
            this.linInterest.Left = 3.206944F;
            this.linInterest.LineWeight = 1F;
            this.linInterest.Name = "linInterest";
            this.linInterest.Top = 0.4180556F;
            this.linInterest.Visible = false;
            this.linInterest.Width = 1.025F;
            this.linInterest.X1 = 3.206944F;
            this.linInterest.X2 = 4.231945F;
            this.linInterest.Y1 = 0.4180556F;
            this.linInterest.Y2 = 0.4180556F;
            // 
            // Line11
            // 
            this.Line11.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line11.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line11.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line11.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line11.Height = 0F;
            this.Line11.Left = 3.206944F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.6069444F;
            this.Line11.Visible = false;
            this.Line11.Width = 1.025F;
            this.Line11.X1 = 3.206944F;
            this.Line11.X2 = 4.231945F;
            this.Line11.Y1 = 0.6069444F;
            this.Line11.Y2 = 0.6069444F;
            // 
            // lblBrokerAdviceFee
            // 
            this.lblBrokerAdviceFee.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Border.RightColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Border.TopColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Height = 0.1805556F;
            this.lblBrokerAdviceFee.HyperLink = null;
            this.lblBrokerAdviceFee.Left = 0.4180556F;
            this.lblBrokerAdviceFee.Name = "lblBrokerAdviceFee";
            this.lblBrokerAdviceFee.Style = "";
            this.lblBrokerAdviceFee.Text = null;
            this.lblBrokerAdviceFee.Top = 0.6479167F;
            this.lblBrokerAdviceFee.Visible = false;
            this.lblBrokerAdviceFee.Width = 6.944445F;
            // 
            // fldPolicyDiscount
            // 
            this.fldPolicyDiscount.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPolicyDiscount.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyDiscount.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPolicyDiscount.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyDiscount.Border.RightColor = System.Drawing.Color.Black;
            this.fldPolicyDiscount.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyDiscount.Border.TopColor = System.Drawing.Color.Black;
            this.fldPolicyDiscount.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyDiscount.CanShrink = true;
            this.fldPolicyDiscount.Height = 0.1722222F;
            this.fldPolicyDiscount.Left = 0.4180556F;
            this.fldPolicyDiscount.Name = "fldPolicyDiscount";
            this.fldPolicyDiscount.Style = "";
            this.fldPolicyDiscount.Text = null;
            this.fldPolicyDiscount.Top = 0.02430556F;
            this.fldPolicyDiscount.Visible = false;
            this.fldPolicyDiscount.Width = 6.808333F;
            // 
            // lblAimRemoved
            // 
            this.lblAimRemoved.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAimRemoved.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimRemoved.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAimRemoved.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimRemoved.Border.RightColor = System.Drawing.Color.Black;
            this.lblAimRemoved.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimRemoved.Border.TopColor = System.Drawing.Color.Black;
            this.lblAimRemoved.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimRemoved.Height = 0.1805556F;
            this.lblAimRemoved.HyperLink = null;
            this.lblAimRemoved.Left = 0.4166667F;
            this.lblAimRemoved.Name = "lblAimRemoved";
            this.lblAimRemoved.Style = "";
            this.lblAimRemoved.Text = null;
            this.lblAimRemoved.Top = 0.2381945F;
            this.lblAimRemoved.Visible = false;
            this.lblAimRemoved.Width = 6.840278F;
            // 
            // lblAimFacility
            // 
            this.lblAimFacility.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAimFacility.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimFacility.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAimFacility.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimFacility.Border.RightColor = System.Drawing.Color.Black;
            this.lblAimFacility.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimFacility.Border.TopColor = System.Drawing.Color.Black;
            this.lblAimFacility.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimFacility.Height = 0.1805556F;
            this.lblAimFacility.HyperLink = null;
            this.lblAimFacility.Left = 0.4166667F;
            this.lblAimFacility.Name = "lblAimFacility";
            this.lblAimFacility.Style = "font-weight: bold; ";
            this.lblAimFacility.Text = null;
            this.lblAimFacility.Top = 0.02430556F;
            this.lblAimFacility.Width = 6.840278F;
            // 
            // lblAimAdded
            // 
            this.lblAimAdded.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAimAdded.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimAdded.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAimAdded.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimAdded.Border.RightColor = System.Drawing.Color.Black;
            this.lblAimAdded.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimAdded.Border.TopColor = System.Drawing.Color.Black;
            this.lblAimAdded.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimAdded.Height = 0.1722222F;
            this.lblAimAdded.HyperLink = null;
            this.lblAimAdded.Left = 0.4166667F;
            this.lblAimAdded.Name = "lblAimAdded";
            this.lblAimAdded.Style = "";
            this.lblAimAdded.Text = null;
            this.lblAimAdded.Top = 0F;
            this.lblAimAdded.Width = 6.840278F;
            // 
            // lblAimStatus
            // 
            this.lblAimStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAimStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAimStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimStatus.Border.RightColor = System.Drawing.Color.Black;
            this.lblAimStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimStatus.Border.TopColor = System.Drawing.Color.Black;
            this.lblAimStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimStatus.Height = 0.1638889F;
            this.lblAimStatus.HyperLink = null;
            this.lblAimStatus.Left = 1.033333F;
            this.lblAimStatus.Name = "lblAimStatus";
            this.lblAimStatus.Style = "";
            this.lblAimStatus.Text = null;
            this.lblAimStatus.Top = 0.2215278F;
            this.lblAimStatus.Width = 1.386111F;
            // 
            // lblPremiumIncreases
            // 
            this.lblPremiumIncreases.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPremiumIncreases.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumIncreases.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPremiumIncreases.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumIncreases.Border.RightColor = System.Drawing.Color.Black;
            this.lblPremiumIncreases.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumIncreases.Border.TopColor = System.Drawing.Color.Black;
            this.lblPremiumIncreases.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumIncreases.Height = 0.1722222F;
            this.lblPremiumIncreases.HyperLink = null;
            this.lblPremiumIncreases.Left = 1.033333F;
            this.lblPremiumIncreases.Name = "lblPremiumIncreases";
            this.lblPremiumIncreases.Style = "";
            this.lblPremiumIncreases.Text = null;
            this.lblPremiumIncreases.Top = 0.4263889F;
            this.lblPremiumIncreases.Width = 1.386111F;
            // 
            // lblCoverIncreases
            // 
            this.lblCoverIncreases.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCoverIncreases.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCoverIncreases.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCoverIncreases.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCoverIncreases.Border.RightColor = System.Drawing.Color.Black;
            this.lblCoverIncreases.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCoverIncreases.Border.TopColor = System.Drawing.Color.Black;
            this.lblCoverIncreases.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCoverIncreases.Height = 0.1805556F;
            this.lblCoverIncreases.HyperLink = null;
            this.lblCoverIncreases.Left = 1.033333F;
            this.lblCoverIncreases.Name = "lblCoverIncreases";
            this.lblCoverIncreases.Style = "";
            this.lblCoverIncreases.Text = null;
            this.lblCoverIncreases.Top = 0.6312501F;
            this.lblCoverIncreases.Width = 1.386111F;
            // 
            // Label2
            // 
            this.Label2.Border.BottomColor = System.Drawing.Color.Black;
            this.Label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.LeftColor = System.Drawing.Color.Black;
            this.Label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.RightColor = System.Drawing.Color.Black;
            this.Label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Border.TopColor = System.Drawing.Color.Black;
            this.Label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label2.Height = 0.1805556F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 2.419445F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "vertical-align: middle; ";
            this.Label2.Text = "-";
            this.Label2.Top = 0.2048611F;
            this.Label2.Width = 0.1395833F;
            // 
            // Label3
            // 
            this.Label3.Border.BottomColor = System.Drawing.Color.Black;
            this.Label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.LeftColor = System.Drawing.Color.Black;
            this.Label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.RightColor = System.Drawing.Color.Black;
            this.Label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Border.TopColor = System.Drawing.Color.Black;
            this.Label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label3.Height = 0.1722222F;
            this.Label3.HyperLink = null;
            this.Label3.Left = 2.419445F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "vertical-align: middle; ";
            this.Label3.Text = "-";
            this.Label3.Top = 0.4263889F;
            this.Label3.Width = 0.13125F;
            // 
            // Label4
            // 
            this.Label4.Border.BottomColor = System.Drawing.Color.Black;
            this.Label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Border.LeftColor = System.Drawing.Color.Black;
            this.Label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Border.RightColor = System.Drawing.Color.Black;
            this.Label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Border.TopColor = System.Drawing.Color.Black;
            this.Label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label4.Height = 0.1805556F;
            this.Label4.HyperLink = null;
            this.Label4.Left = 2.419445F;
            this.Label4.Name = "Label4";
            this.Label4.Style = "vertical-align: middle; ";
            this.Label4.Text = "-";
            this.Label4.Top = 0.6312501F;
            this.Label4.Width = 0.13125F;
            // 
            // fldAimStatus
            // 
            this.fldAimStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAimStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAimStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatus.Border.RightColor = System.Drawing.Color.Black;
            this.fldAimStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatus.Border.TopColor = System.Drawing.Color.Black;
            this.fldAimStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatus.Height = 0.1805556F;
            this.fldAimStatus.Left = 2.542361F;
            this.fldAimStatus.Name = "fldAimStatus";
            this.fldAimStatus.OutputFormat = resources.GetString("fldAimStatus.OutputFormat");
            this.fldAimStatus.Style = "";
            this.fldAimStatus.Text = null;
            this.fldAimStatus.Top = 0.2048611F;
            this.fldAimStatus.Width = 4.166667F;
            // 
            // fldPremiumIncreases
            // 
            this.fldPremiumIncreases.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPremiumIncreases.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreases.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPremiumIncreases.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreases.Border.RightColor = System.Drawing.Color.Black;
            this.fldPremiumIncreases.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreases.Border.TopColor = System.Drawing.Color.Black;
            this.fldPremiumIncreases.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreases.Height = 0.1722222F;
            this.fldPremiumIncreases.Left = 2.542361F;
            this.fldPremiumIncreases.Name = "fldPremiumIncreases";
            this.fldPremiumIncreases.OutputFormat = resources.GetString("fldPremiumIncreases.OutputFormat");
            this.fldPremiumIncreases.Style = "";
            this.fldPremiumIncreases.Text = null;
            this.fldPremiumIncreases.Top = 0.4263889F;
            this.fldPremiumIncreases.Width = 4.166667F;
            // 
            // fldCoverIncreases
            // 
            this.fldCoverIncreases.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCoverIncreases.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreases.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCoverIncreases.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreases.Border.RightColor = System.Drawing.Color.Black;
            this.fldCoverIncreases.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreases.Border.TopColor = System.Drawing.Color.Black;
            this.fldCoverIncreases.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreases.Height = 0.1805556F;
            this.fldCoverIncreases.Left = 2.542361F;
            this.fldCoverIncreases.Name = "fldCoverIncreases";
            this.fldCoverIncreases.OutputFormat = resources.GetString("fldCoverIncreases.OutputFormat");
            this.fldCoverIncreases.Style = "";
            this.fldCoverIncreases.Text = null;
            this.fldCoverIncreases.Top = 0.6312501F;
            this.fldCoverIncreases.Width = 4.166667F;
            // 
            // lblAimChanged
            // 
            this.lblAimChanged.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAimChanged.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimChanged.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAimChanged.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimChanged.Border.RightColor = System.Drawing.Color.Black;
            this.lblAimChanged.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimChanged.Border.TopColor = System.Drawing.Color.Black;
            this.lblAimChanged.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAimChanged.Height = 0.1805556F;
            this.lblAimChanged.HyperLink = null;
            this.lblAimChanged.Left = 0.4166667F;
            this.lblAimChanged.Name = "lblAimChanged";
            this.lblAimChanged.Style = "";
            this.lblAimChanged.Text = null;
            this.lblAimChanged.Top = 0.01666667F;
            this.lblAimChanged.Width = 6.840278F;
            // 
            // fldAimStatusChanged
            // 
            this.fldAimStatusChanged.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAimStatusChanged.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatusChanged.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAimStatusChanged.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatusChanged.Border.RightColor = System.Drawing.Color.Black;
            this.fldAimStatusChanged.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatusChanged.Border.TopColor = System.Drawing.Color.Black;
            this.fldAimStatusChanged.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAimStatusChanged.CanShrink = true;
            this.fldAimStatusChanged.Height = 0.1805556F;
            this.fldAimStatusChanged.Left = 1.041667F;
            this.fldAimStatusChanged.Name = "fldAimStatusChanged";
            this.fldAimStatusChanged.OutputFormat = resources.GetString("fldAimStatusChanged.OutputFormat");
            this.fldAimStatusChanged.Style = "";
            this.fldAimStatusChanged.Text = null;
            this.fldAimStatusChanged.Top = 0.2236111F;
            this.fldAimStatusChanged.Width = 6.423611F;
            // 
            // fldPremiumIncreasesChanged
            // 
            this.fldPremiumIncreasesChanged.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPremiumIncreasesChanged.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreasesChanged.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPremiumIncreasesChanged.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreasesChanged.Border.RightColor = System.Drawing.Color.Black;
            this.fldPremiumIncreasesChanged.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreasesChanged.Border.TopColor = System.Drawing.Color.Black;
            this.fldPremiumIncreasesChanged.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumIncreasesChanged.CanShrink = true;
            this.fldPremiumIncreasesChanged.Height = 0.1805556F;
            this.fldPremiumIncreasesChanged.Left = 1.041667F;
            this.fldPremiumIncreasesChanged.Name = "fldPremiumIncreasesChanged";
            this.fldPremiumIncreasesChanged.OutputFormat = resources.GetString("fldPremiumIncreasesChanged.OutputFormat");
            this.fldPremiumIncreasesChanged.Style = "";
            this.fldPremiumIncreasesChanged.Text = null;
            this.fldPremiumIncreasesChanged.Top = 0.43125F;
            this.fldPremiumIncreasesChanged.Width = 6.422222F;
            // 
            // fldCoverIncreasesChanged
            // 
            this.fldCoverIncreasesChanged.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCoverIncreasesChanged.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreasesChanged.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCoverIncreasesChanged.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreasesChanged.Border.RightColor = System.Drawing.Color.Black;
            this.fldCoverIncreasesChanged.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreasesChanged.Border.TopColor = System.Drawing.Color.Black;
            this.fldCoverIncreasesChanged.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCoverIncreasesChanged.CanShrink = true;
            this.fldCoverIncreasesChanged.Height = 0.1805556F;
            this.fldCoverIncreasesChanged.Left = 1.041667F;
            this.fldCoverIncreasesChanged.Name = "fldCoverIncreasesChanged";
            this.fldCoverIncreasesChanged.OutputFormat = resources.GetString("fldCoverIncreasesChanged.OutputFormat");
            this.fldCoverIncreasesChanged.Style = "";
            this.fldCoverIncreasesChanged.Text = null;
            this.fldCoverIncreasesChanged.Top = 0.6388889F;
            this.fldCoverIncreasesChanged.Width = 6.422222F;
            // 
            // lblPremiumPaymentsHeader
            // 
            this.lblPremiumPaymentsHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPremiumPaymentsHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumPaymentsHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPremiumPaymentsHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumPaymentsHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblPremiumPaymentsHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumPaymentsHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblPremiumPaymentsHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremiumPaymentsHeader.Height = 0.1805556F;
            this.lblPremiumPaymentsHeader.HyperLink = null;
            this.lblPremiumPaymentsHeader.Left = 0.4166667F;
            this.lblPremiumPaymentsHeader.Name = "lblPremiumPaymentsHeader";
            this.lblPremiumPaymentsHeader.Style = "font-weight: bold; ";
            this.lblPremiumPaymentsHeader.Text = null;
            this.lblPremiumPaymentsHeader.Top = 0.008333334F;
            this.lblPremiumPaymentsHeader.Width = 6.840278F;
            // 
            // fldPaymethod
            // 
            this.fldPaymethod.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPaymethod.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPaymethod.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPaymethod.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPaymethod.Border.RightColor = System.Drawing.Color.Black;
            this.fldPaymethod.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPaymethod.Border.TopColor = System.Drawing.Color.Black;
            this.fldPaymethod.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPaymethod.CanShrink = true;
            this.fldPaymethod.Height = 0.1805556F;
            this.fldPaymethod.Left = 0.4180556F;
            this.fldPaymethod.Name = "fldPaymethod";
            this.fldPaymethod.OutputFormat = resources.GetString("fldPaymethod.OutputFormat");
            this.fldPaymethod.Style = "";
            this.fldPaymethod.Text = null;
            this.fldPaymethod.Top = 0.2083333F;
            this.fldPaymethod.Width = 6.840278F;
            // 
            // A5_4_FLIPChanges
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeading);
            this.Sections.Add(this.ghFlipHeading);
            this.Sections.Add(this.ghFlipDetails);
            this.Sections.Add(this.ghFlipPremium);
            this.Sections.Add(this.ghFlipDiscount);
            this.Sections.Add(this.ghFlipInvestment);
            this.Sections.Add(this.ghPolicyDiscount);
            this.Sections.Add(this.ghAimHeader);
            this.Sections.Add(this.ghAddAim);
            this.Sections.Add(this.ghChangeAim);
            this.Sections.Add(this.ghPaymethod);
            this.Sections.Add(this.GroupFooter5);
            this.Sections.Add(this.GroupFooter4);
            this.Sections.Add(this.GroupFooter3);
            this.Sections.Add(this.GroupFooter9);
            this.Sections.Add(this.GroupFooter6);
            this.Sections.Add(this.GroupFooter7);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.gfFlipInvestment);
            this.Sections.Add(this.GroupFooter8);
            this.Sections.Add(this.gfHeading);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font" +
            "-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipPremiumInc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOldPremiumHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNewPremiumHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblContractualHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscountedHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOldPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOldDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNewPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNewDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFlipDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdditionalLumpsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterestAccrued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAdditionalLumpsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdditionalLumpsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInterestAccrued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotalAdditionalLumpsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimRemoved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimFacility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimAdded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumIncreases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCoverIncreases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumIncreases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncreases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAimChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAimStatusChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumIncreasesChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCoverIncreasesChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumPaymentsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPaymethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Populates the fields for the section
        /// </summary>
        public override void PopulateData()
        {
            // The blocks below run in a fixed order that matters. The discount block reads
            // ghFlipPremium.Visible set by the premium block, the investment block reads
            // ghFlipDetails.Visible, and the AIM change case reads Visible flags it sets itself to
            // close gaps. The heading is written unconditionally, and ghHeading is visible from
            // the layout.
            lblFlipHeading.Text = ReportsRes.A5_4_MainHeader;

            // Get the original AIM after applying FLIP. This will get us the AIMIncreasePercentage of original AIM
            string origProposalAIM = GetFlipTypeOfAIM(this.CurrentQuote.FLIPValues.AimTypeCode.Code, this.CurrentQuote.FLIPValues.AimIncreasePercentage);

            // Get the original AIM of the user. This will get us the AIMIncreasePercentage of AIM in current quote
            string oldFLIPAim = GetFlipTypeOfAIM(this.CurrentQuote.AIMTypeCode.Code, this.CurrentQuote.AIMIncreasePercentage);

            // Lower-cases the first character so the labels can sit mid-sentence in
            // A5_4_PremiumIncreasesChanged; e.g. "Abc" becomes "abc". A type code outside "1" to
            // "4" yields an empty label, on which Substring(0, 1) throws
            // ArgumentOutOfRangeException. Both values are used only in AIM case "C".
            origProposalAIM = origProposalAIM.Substring(0, 1).ToLower() + origProposalAIM.Substring(1);
            oldFLIPAim = oldFLIPAim.Substring(0, 1).ToLower() + oldFLIPAim.Substring(1);

            // For CompanyCode "0", fldFlipDetails keeps its null text; it has CanShrink set, so it
            // may take no height.
            if (this.CurrentQuote.CompanyCode.Code != "0")
            {
                fldFlipDetails.Text = ReportsRes.A5_4_FLIPDetails;
            }
            // This text is always set but shows only once ghFlipHeading is made visible by the
            // premium, EMV-discount or investment blocks. The next condition shows the premium
            // line when the FLIP and quote premiums differ and either FLIP has a non-zero discount
            // with DiscountBoostsEMV set, or the frequency code is not "9" and FLIP has no
            // discount.
            lblFlipPremium.Text = ReportsRes.A5_4_Premium;
            // Working is guided specifically for each policies on specific proposal
            if ((((this.CurrentQuote.FLIPValues.PremiumDiscount != 0.0M)
                && this.CurrentQuote.DiscountBoostsEMV) || ((this.CurrentQuote.FrequencyCode.Code != "9")
                    && (this.CurrentQuote.FLIPValues.PremiumDiscount == 0.0M)))
                && (this.CurrentQuote.FLIPValues.Premium != this.CurrentQuote.Premium))
            {
                ((GroupHeader)ghFlipDetails).Visible = true;
                ((GroupHeader)ghFlipHeading).Visible = true;
                // The format arguments are the frequency text, then the FLIP premium, then the
                // current premium, each passed through Data.GetNiceString.
                lblFlipPremiumInc.Text = String.Format(ReportsRes.A5_4_FlipPremiumInc, this.CurrentQuote.FrequencyCode.Text, Data.GetNiceString(this.CurrentQuote.FLIPValues.Premium), Data.GetNiceString(this.CurrentQuote.Premium));
            }
            else if ((this.CurrentQuote.PackageCode.Code == "TAP") || (this.CurrentQuote.TypeCode.Code == "W"))
            {
                // Reached only when the first condition failed and the package is "TAP" or the
                // type is "W"; without a positive FLIP discount, nothing is shown here.
                if (this.CurrentQuote.FLIPValues.PremiumDiscount > 0.0M)
                {
                    ((GroupHeader)ghFlipHeading).Visible = true;
                    ((GroupHeader)ghFlipDetails).Visible = true;

                    lblFlipPremiumInc.Text = String.Format(ReportsRes.A5_4_PremiumIncrease, this.CurrentQuote.FrequencyCode.Text);
                    lblOldPremiumHeader.Text = ReportsRes.A5_4_OldPremium;
                    // Contractual amounts add the discount back. A FLIP premium of 900 with a FLIP
                    // discount of 100 gives an old contractual amount of 1000, while
                    // fldOldDiscount on the row below shows the 900.
                    decimal OldPremiumTotal = this.CurrentQuote.FLIPValues.Premium + this.CurrentQuote.FLIPValues.PremiumDiscount;  // Actual premium
                    fldOldPremium.Text = Data.GetNiceString(OldPremiumTotal);
                    // The same for the current quote: a premium of 950 plus a discount of 50 shows
                    // 1000 as new contractual and 950 as discounted.
                    decimal NewPremiumTotal = this.CurrentQuote.Premium + this.CurrentQuote.PremiumDiscount;
                    fldNewPremium.Text = Data.GetNiceString(NewPremiumTotal);
                    lblNewPremiumHeader.Text = ReportsRes.A5_4_NewPremium;
                    lblContractualHeader.Text = ReportsRes.A5_4_ContractualHeader;
                    lblDiscountedHeader.Text = ReportsRes.A5_4_DiscountedHeader;
                    fldOldDiscount.Text = Data.GetNiceString(this.CurrentQuote.FLIPValues.Premium);
                    fldNewDiscount.Text = Data.GetNiceString(this.CurrentQuote.Premium);

                    // The new discounted cell becomes "-" when the current premium minus the FLIP
                    // discount is zero or less; e.g. a premium of 80 against a FLIP discount of
                    // 100 gives -20 and a dash.
                    if (((this.CurrentQuote.Premium - this.CurrentQuote.FLIPValues.PremiumDiscount) <= 0.0M))
                    {
                        fldNewDiscount.Text = "-";
                    }
                    // Likewise for the old discounted cell: a FLIP premium of 100 with a FLIP
                    // discount of 100 gives 0 and a dash.
                    if (((this.CurrentQuote.FLIPValues.Premium - this.CurrentQuote.FLIPValues.PremiumDiscount) <= 0))
                    {
                        fldOldDiscount.Text = "-";
                    }

                    // Both branches show the premium table and the discount line. CompanyCode "0"
                    // picks A5_4_FlipDiscount; any other code picks the _Intntl variant.
                    if (this.CurrentQuote.CompanyCode.Code == "0")
                    {
                        fldFlipDiscount.Text = String.Format(ReportsRes.A5_4_FlipDiscount, Data.GetNiceString(this.CurrentQuote.PremiumDiscount));
                        ((GroupHeader)ghFlipPremium).Visible = true;
                        ((GroupHeader)ghFlipDiscount).Visible = true;
                    }
                    else
                    {
                        fldFlipDiscount.Text = String.Format(ReportsRes.A5_4_FlipDiscount_Intntl, Data.GetNiceString(this.CurrentQuote.PremiumDiscount));
                        ((GroupHeader)ghFlipPremium).Visible = true;
                        ((GroupHeader)ghFlipDiscount).Visible = true;
                    }
                }
            }

            // Runs whatever the premium block did, and may overwrite the fldFlipDiscount text
            // written there, since it tests only DiscountBoostsEMV and the current quote's
            // discount.
            if (this.CurrentQuote.DiscountBoostsEMV && (this.CurrentQuote.PremiumDiscount > 0.0M))
            {
                ((GroupHeader)ghFlipDetails).Visible = true;
                ((GroupHeader)ghFlipHeading).Visible = true;
                if (((GroupHeader)ghFlipPremium).Visible == false)
                {
                    // With no premium table shown, the discount line moves from its own Top of
                    // 0.006944444 to the table header's Top of 0.01666667.
                    fldFlipDiscount.Top = lblOldPremiumHeader.Top;  // Added so Label isnt duplicated over itself
                }
                if (this.CurrentQuote.CompanyCode.Code == "0")
                {
                    fldFlipDiscount.Text = String.Format(ReportsRes.A5_4_FlipDiscount2, Data.GetNiceString(this.CurrentQuote.PremiumDiscount));
                }
                else
                {
                    fldFlipDiscount.Text = String.Format(ReportsRes.A5_4_FlipDiscount2_Intntl, Data.GetNiceString(this.CurrentQuote.PremiumDiscount));
                }
                ((GroupHeader)ghFlipDiscount).Visible = true;
            }

            else if ((this.CurrentQuote.DiscountBoostsEMV == false) && (this.CurrentQuote.TypeCode.Code == "W")
                && (this.CurrentQuote.PremiumDiscount > 0.0M) && (this.CurrentQuote.FLIPValues.PremiumDiscount == 0.0M))
            {
                // Applies only to type "W" without the EMV boost, when the discount is new in this
                // quote (current discount positive, FLIP discount zero). ghFlipHeading is not
                // turned on here.
                if (this.CurrentQuote.CompanyCode.Code == "0")
                {
                    fldFlipDiscount.Text = String.Format(ReportsRes.A5_4_FlipDiscount, Data.GetNiceString(this.CurrentQuote.PremiumDiscount));
                }
                else
                {
                    fldFlipDiscount.Text = String.Format(ReportsRes.A5_4_FlipDiscount_Intntl, Data.GetNiceString(this.CurrentQuote.PremiumDiscount));
                }
                ((GroupHeader)ghFlipDiscount).Visible = true;
            }

            // The value is never negative; see GetAdditionalLumpsum.
            decimal AdditionalLumpsum = GetAdditionalLumpsum();

            // The investment section has three layouts, traced at the branches below; when neither
            // amount is positive, the section is hidden.
            if ((AdditionalLumpsum > 0.0M) || (this.CurrentQuote.PremiumInterest > 0.0M))
            {
                ((GroupHeader)ghFlipInvestment).Visible = true;
                ((GroupHeader)ghFlipHeading).Visible = true;
                if (AdditionalLumpsum > 0.0M)
                {
                    // Lump sum only, e.g. 500 with no interest: row one shows 500, and the final
                    // else hides rows two and three.
                    lblAdditionalLumpsum.Text = ReportsRes.A5_4_AdditionalLumpsum;
                    fldAdditionalLumpsum.Text = Data.GetNiceString(AdditionalLumpsum);
                }
                if ((this.CurrentQuote.PremiumInterest > 0.0M) && (AdditionalLumpsum <= 0.0M))
                {
                    // Interest only, e.g. 20 with no lump sum: the interest goes in row one under
                    // the interest label, and rows two and three stay visible with null text.
                    lblAdditionalLumpsum.Text = ReportsRes.A5_4_InterestAccrued;
                    fldAdditionalLumpsum.Text = Data.GetNiceString(this.CurrentQuote.PremiumInterest);
                }
                else if (this.CurrentQuote.PremiumInterest > 0.0M)
                {
                    lblInterestAccrued.Text = ReportsRes.A5_4_InterestAccrued;
                    fldInterestAccrued.Text = Data.GetNiceString(this.CurrentQuote.PremiumInterest);
                    lblTotalAdditionalLumpsum.Text = "Total additional lump-sum investment ";
                    // Both present: a lump sum of 500 and interest of 20 give rows of 500, 20 and
                    // a total of 520, with the two rules drawn above and below the total row.
                    decimal TotalAdditionalLumpsum = AdditionalLumpsum + this.CurrentQuote.PremiumInterest;
                    fldTotalAdditionalLumpsum.Text = Data.GetNiceString(TotalAdditionalLumpsum);
                    linInterest.Visible = true;
                    Line11.Visible = true;
                }
                else
                {
                    lblInterestAccrued.Visible = false;
                    lblTotalAdditionalLumpsum.Visible = false;
                    fldInterestAccrued.Visible = false;
                    fldTotalAdditionalLumpsum.Visible = false;
                }
                if (((GroupHeader)ghFlipDetails).Visible == false)
                {
                    // Without the premium line above, row one's label moves up from 0.03472222 to
                    // 0.008333334; its amount field and rows two and three keep their positions.
                    lblAdditionalLumpsum.Top = lblFlipPremiumInc.Top;  // Added so Label isnt duplicated over itself
                }
            }
            else
            {
                ((GroupHeader)ghFlipInvestment).Visible = false;
            }

            // Applies when the quote drops a discount that FLIP had: the discounts differ and the
            // current one is zero.
            if (((this.CurrentQuote.FLIPValues.PremiumDiscount != this.CurrentQuote.PremiumDiscount)
                    && (this.CurrentQuote.PremiumDiscount == 0.0M)))
            {
                // Equal premiums print the premium through plain ToString rather than
                // GetNiceString. A higher current premium prints A5_4_PolicyDiscount2, and a lower
                // one prints nothing.
                if (this.CurrentQuote.FLIPValues.Premium == this.CurrentQuote.Premium)
                {
                    fldPolicyDiscount.Visible = true;
                    fldPolicyDiscount.Text = String.Format(ReportsRes.A5_4_PolicyDiscount, CurrentQuote.FrequencyCode.Text, this.CurrentQuote.Premium.ToString());
                }
                else if (this.CurrentQuote.FLIPValues.Premium < this.CurrentQuote.Premium)
                {
                    fldPolicyDiscount.Visible = true;
                    fldPolicyDiscount.Text = ReportsRes.A5_4_PolicyDiscount2;
                }
            }
            // Aim
            string strFlipAimIndicator = Data.SetFlipAimIndicator(this.CurrentQuote);
            // The indicator from Data.SetFlipAimIndicator picks the AIM layout: "R" shows the
            // heading with the removal line, "A" the added-AIM block, "C" the changed-AIM block.
            // Any other value leaves all three hidden.
            switch (strFlipAimIndicator)
            {
                case "R":
                    ((GroupHeader)ghAimHeader).Visible = true;
                    ((Label)lblAimRemoved).Visible = true;
                    lblAimFacility.Text = ReportsRes.A5_4_AimFacility;
                    lblAimRemoved.Text = ReportsRes.A5_4_AimRemoved;
                    break;
                case "A":
                    ((GroupHeader)ghAddAim).Visible = true;
                    ((GroupHeader)ghAimHeader).Visible = true;
                    lblAimFacility.Text = ReportsRes.A5_4_AimFacility;
                    lblAimAdded.Text = ReportsRes.A5_4_AimAdded;
                    lblAimStatus.Text = ReportsRes.A5_4_AimStatus;
                    lblPremiumIncreases.Text = ReportsRes.A5_4_PremiumIncreases;
                    lblCoverIncreases.Text = ReportsRes.A5_4_CoverIncreases;
                    // AIM increase type "2" selects A5_4_AIMonPremiumAndCover; any other code
                    // selects A5_4_AIMonPremiumOnly.
                    if (this.CurrentQuote.AIMIncreaseTypeCode.Code == "2")
                    {
                        fldCoverIncreases.Text = ReportsRes.A5_4_AIMonPremiumAndCover;
                    }
                    else
                    {
                        fldCoverIncreases.Text = ReportsRes.A5_4_AIMonPremiumOnly;
                    }
                    if (this.CurrentQuote.IsDeferredAIM)
                    {
                        fldAimStatus.Text = ReportsRes.A5_4_Deferred;
                    }
                    else
                    {
                        fldAimStatus.Text = ReportsRes.A5_4_Current;
                    }
                    // Uses the label without the lower-casing applied for case "C", since here it
                    // stands alone in its field.
                    fldPremiumIncreases.Text = GetFlipTypeOfAIM(this.CurrentQuote.AIMTypeCode.Code, this.CurrentQuote.AIMIncreasePercentage);
                    break;
                case "C":
                    ((GroupHeader)ghChangeAim).Visible = true;
                    ((GroupHeader)ghAimHeader).Visible = true;
                    lblAimFacility.Text = ReportsRes.A5_4_AimFacility;
                    lblAimChanged.Text = ReportsRes.A5_4_AimChanged;
                    // The status line is hidden when both quotes share the same deferred flag;
                    // otherwise its text follows the current quote's flag.
                    if ((this.CurrentQuote.IsDeferredAIM) && (this.CurrentQuote.FLIPValues.IsAimDeferred)
                        || ((!this.CurrentQuote.IsDeferredAIM) && (!this.CurrentQuote.FLIPValues.IsAimDeferred)))
                    {
                        ((TextBox)fldAimStatusChanged).Visible = false;
                    }
                    else if (this.CurrentQuote.IsDeferredAIM)
                    {
                        fldAimStatusChanged.Text = ReportsRes.A5_4_AimStatusChanged;
                    }
                    else
                    {
                        fldAimStatusChanged.Text = ReportsRes.A5_4_AimStatusChangedToCurrent;
                    }

                    // Rows start with status at 0.2236111, premium at 0.43125 and cover at
                    // 0.6388889. Status hidden and premium shown: premium moves to 0.2236111 and
                    // cover to 0.43125. Status shown and premium hidden: cover moves to 0.43125.
                    // Both hidden: the hidden premium row and the cover row both move to
                    // 0.2236111.
                    float maxtop = 0; // repositioning changed labels if 1 or more missing.
                    // A different AIM type always produces the premium-increase line; with the
                    // same type, the line appears only when the percentage differs.
                    if (this.CurrentQuote.AIMTypeCode.Code != this.CurrentQuote.FLIPValues.AimTypeCode.Code)
                    {
                        fldPremiumIncreasesChanged.Text = String.Format(ReportsRes.A5_4_PremiumIncreasesChanged, origProposalAIM, oldFLIPAim);
                        if (fldAimStatusChanged.Visible == false)
                        {
                            maxtop = fldPremiumIncreasesChanged.Top;
                            fldPremiumIncreasesChanged.Top = fldAimStatusChanged.Top;
                        }
                    }
                    else
                    {
                        // For example, both quotes of type "4" at 5 and 7.5 percent show the line;
                        // both at 5 percent hide it.
                        if (this.CurrentQuote.AIMIncreasePercentage != this.CurrentQuote.FLIPValues.AimIncreasePercentage)
                        {
                            fldPremiumIncreasesChanged.Text = String.Format(ReportsRes.A5_4_PremiumIncreasesChanged, origProposalAIM, oldFLIPAim);
                        }
                        else
                        {
                            fldPremiumIncreasesChanged.Visible = false;
                        }
                        if (fldAimStatusChanged.Visible == false)
                        {
                            maxtop = fldPremiumIncreasesChanged.Top;
                            fldPremiumIncreasesChanged.Top = fldAimStatusChanged.Top;
                        }
                    }
                    // The cover line shows only when exactly one of the two increase type codes is
                    // "2".
                    if (((this.CurrentQuote.AIMIncreaseTypeCode.Code == "2")
                        && (this.CurrentQuote.FLIPValues.AimIncreaseTypeCode.Code == "2"))
                        || (((this.CurrentQuote.AIMIncreaseTypeCode.Code != "2")
                            && (this.CurrentQuote.FLIPValues.AimIncreaseTypeCode.Code != "2"))))
                    {
                        fldCoverIncreasesChanged.Visible = false;
                    }
                    else
                    {
                        if (this.CurrentQuote.AIMIncreaseTypeCode.Code == "2")
                        {
                            // A current code of "2" (FLIP's not) uses the Include text; a current
                            // code other than "2" uses the Exclude text.
                            fldCoverIncreasesChanged.Text = ReportsRes.A5_4_CoverIncreasesChangedInclude;
                        }
                        else
                        {
                            fldCoverIncreasesChanged.Text = ReportsRes.A5_4_CoverIncreasesChangedExclude;
                        }
                        if (fldPremiumIncreasesChanged.Visible == false)
                        {
                            fldCoverIncreasesChanged.Top = fldPremiumIncreasesChanged.Top;
                        }
                        if ((fldAimStatusChanged.Visible == false) && (fldPremiumIncreasesChanged.Visible == true))
                        {
                            fldCoverIncreasesChanged.Top = maxtop;
                        }

                    }
                    break;
                default:
                    break;
            }

            // A change of payment mode code shows the section and returns. Otherwise, a change of
            // bank account type with neither side "?" shows it. Matching modes and account types
            // leave ghPaymethod hidden.
            if (this.CurrentQuote.ModeOfPaymentCode.Code != this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Code)
            {
                ghPaymethod.Visible = true;
                lblPremiumPaymentsHeader.Text = ReportsRes.A5_4_PremiumPaymentsHeader;
                // Since the modes differ, only one side can be "3", so exactly one of the two
                // inner ifs runs here.
                if ((this.CurrentQuote.ModeOfPaymentCode.Code == "3") || (this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Code == "3"))
                {
                    // Either old quote or new quote is paid from a bank account.
                    if (this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Code == "3")
                    {
                        // From Bank
                        fldPaymethod.Text = String.Format(ReportsRes.A5_4_PayMethodFromBank, this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Text, this.CurrentQuote.FLIPValues.BankAccountTypeCode.Text, this.CurrentQuote.ModeOfPaymentCode.Text);
                    }
                    if (this.CurrentQuote.ModeOfPaymentCode.Code == "3")
                    {
                        // To Bank
                        fldPaymethod.Text = String.Format(ReportsRes.A5_4_PayMethodToBank, this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Text, this.CurrentQuote.ModeOfPaymentCode.Text, this.CurrentQuote.BankAccountTypeCode.Text);
                    }
                }
                else
                {
                    // non bank ie no Account Types.
                    fldPaymethod.Text = String.Format(ReportsRes.A5_4_PayMethodChanged, this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Text, this.CurrentQuote.ModeOfPaymentCode.Text);
                }
                // Ends the method; the account-type check below is an else-if and is reached only
                // when the modes match.
                return;
            }
            // Otherwise check the account types. If old type <> new type, unless it is "?" ie not pay by Bank.
            else if ((this.CurrentQuote.BankAccountTypeCode.Code != this.CurrentQuote.FLIPValues.BankAccountTypeCode.Code) && (this.CurrentQuote.BankAccountTypeCode.Code != "?" && this.CurrentQuote.FLIPValues.BankAccountTypeCode.Code != "?"))
            {
                ghPaymethod.Visible = true;
                lblPremiumPaymentsHeader.Text = ReportsRes.A5_4_PremiumPaymentsHeader;
                // The account codes differ, so they are never both empty, and exactly one of the
                // three length cases below applies.
                if (this.CurrentQuote.BankAccountTypeCode.Code.Length > 0 && this.CurrentQuote.FLIPValues.BankAccountTypeCode.Code.Length > 0)
                {
                    // from Saving to Chq and viceversa.
                    fldPaymethod.Text = String.Format(ReportsRes.A5_4_PayMethodChanged, this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Text + " " + this.CurrentQuote.FLIPValues.BankAccountTypeCode.Text, this.CurrentQuote.ModeOfPaymentCode.Text + " " + this.CurrentQuote.BankAccountTypeCode.Text);
                }
                // An empty current code with a FLIP code reuses the from-bank text, and the
                // reverse uses the to-bank text, with the same argument order as the mode-change
                // block.
                if ((this.CurrentQuote.BankAccountTypeCode.Code.Length == 0 && this.CurrentQuote.FLIPValues.BankAccountTypeCode.Code.Length > 0))
                {
                    fldPaymethod.Text = String.Format(ReportsRes.A5_4_PayMethodFromBank, this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Text, this.CurrentQuote.FLIPValues.BankAccountTypeCode.Text, this.CurrentQuote.ModeOfPaymentCode.Text);
                }
                if ((this.CurrentQuote.BankAccountTypeCode.Code.Length > 0 && this.CurrentQuote.FLIPValues.BankAccountTypeCode.Code.Length == 0))
                {
                    fldPaymethod.Text = String.Format(ReportsRes.A5_4_PayMethodToBank, this.CurrentQuote.FLIPValues.ModeOfPaymentCode.Text, this.CurrentQuote.ModeOfPaymentCode.Text, this.CurrentQuote.BankAccountTypeCode.Text);
                }
            }
        }

        /// <summary>
        /// Maps an AIM type code to display text. "4" formats the percentage with "0.##", so 5.50
        /// gives "5.5", 10 gives "10" and 2.345 gives "2.35". "2", "1" and "3" return fixed
        /// resources, and any other code returns an empty string.
        /// </summary>
        private string GetFlipTypeOfAIM(string typeOfAIM, decimal aimIncreasePercentage)
        {
            string typeOfAIMLabel = "";

            switch (typeOfAIM)
            {
                case "4":
                    typeOfAIMLabel = String.Format(ReportsRes.A5_4_SelectedAIM, aimIncreasePercentage.ToString("0.##"));
                    break;
                case "2":
                    typeOfAIMLabel = ReportsRes.A5_4_SalaryAIM;
                    break;
                case "1":
                    typeOfAIMLabel = ReportsRes.A5_4_NoAIM;
                    break;
                case "3":
                    typeOfAIMLabel = ReportsRes.A5_4_CPI_AIM;
                    break;
                default:
                    break;
            }
            return typeOfAIMLabel;
        }

        /// <summary>
        /// Removes interest not attributed to the FLIP change from the quote's investment amount
        /// and returns the size of what remains, never a negative value.
        /// </summary>
        private decimal GetAdditionalLumpsum()
        {
            decimal AdditionalLumpSum;
            // Excluding premium interest unrelated to FLIP changes.
            if (this.CurrentQuote.FrequencyCode.Code == "9")
            {
                // Frequency "9": investment 1000, interest 30 and FLIP interest 10 give 1000 - 20
                // = 980. With FLIP interest 0, this reduces to investment minus the whole
                // interest.
                AdditionalLumpSum = this.CurrentQuote.InvestmentAmount - (this.CurrentQuote.PremiumInterest - this.CurrentQuote.FLIPValues.PremiumInterest);
            }
            else if (CurrentQuote.PremiumInterest > 0.0M)
            {
                decimal origInvAmtWithoutPremInterest;
                // Otherwise, when FLIP had interest, only the increase is removed: investment
                // 1000, interest 30 and FLIP interest 10 give 980. With FLIP interest 0, the whole
                // 30 comes off, giving 970.
                if (this.CurrentQuote.FLIPValues.PremiumInterest > 0.0M)
                {
                    origInvAmtWithoutPremInterest = this.CurrentQuote.PremiumInterest - this.CurrentQuote.FLIPValues.PremiumInterest;
                }
                else
                {
                    origInvAmtWithoutPremInterest = this.CurrentQuote.PremiumInterest;
                }
                AdditionalLumpSum = this.CurrentQuote.InvestmentAmount - origInvAmtWithoutPremInterest;
            }
            else
            {
                // With no current interest, the whole investment amount counts.
                AdditionalLumpSum = this.CurrentQuote.InvestmentAmount;
            }
            // A negative result is flipped: investment 10 with 30 of interest removed gives -20,
            // returned as 20.
            if (AdditionalLumpSum < 0.0M)
            {
                // It could be decrease in premium
                return -AdditionalLumpSum;
            }
            return AdditionalLumpSum;
        }

    }
}
