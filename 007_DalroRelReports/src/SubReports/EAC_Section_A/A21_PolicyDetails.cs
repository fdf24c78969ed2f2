/*
 * Builds an ActiveReports subreport that prints a labelled list of policy details for one quote:
 * class, type, term, level of cover, income, guaranteed term, tax status, purchase sum,
 * enhancement status and rate of return. The constructor stores the quote, builds the sections and
 * controls in InitializeComponent, then calls PopulateData. PopulateData sets the heading and runs
 * PolicyDetails, which fills each field from the quote and resource strings. PolicyDetails then
 * uses one boolean flag per row to decide what is shown and packs the visible rows into the
 * designer's row positions. For class K quotes, PopulateData swaps two of the packed rows
 * afterwards.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
    public class A21_PolicyDetails : AbstractReport
    {
        /// <summary>
        /// The order here matters: CurrentQuote must be set before PopulateData reads it, and
        /// InitializeComponent must create the controls before PopulateData writes their text,
        /// visibility and positions.
        /// </summary>
        public A21_PolicyDetails(DalroRel.Reports.Model.Quote quote )
        {
			this.CurrentQuote = quote;
			InitializeComponent();
			PopulateData();
            
        }       

        /// <summary>
        /// Wired to ReportStart in InitializeComponent but empty, so all data is already in place
        /// before the report starts.
        /// </summary>
        private void A21_PolicyDetails_ReportStart(object sender, EventArgs eArgs)
        {
            
        }

       
        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.GroupHeader ghPolicyDetails;
        private DataDynamics.ActiveReports.Label lblPolicyDetails;
        private DataDynamics.ActiveReports.Label lblClass;
        private DataDynamics.ActiveReports.TextBox fldClass;
        private DataDynamics.ActiveReports.Label colClass;
        private DataDynamics.ActiveReports.Line Line36;
        private DataDynamics.ActiveReports.GroupHeader ghUnits;
        private DataDynamics.ActiveReports.Label lblUnits;
        private DataDynamics.ActiveReports.Label lblResource;
        private DataDynamics.ActiveReports.Label lblResource1;
        private DataDynamics.ActiveReports.TextBox fldResource;
        private DataDynamics.ActiveReports.Label lblGeneral;
        private DataDynamics.ActiveReports.Label lblGeneral1;
        private DataDynamics.ActiveReports.TextBox fldGeneral;
        private DataDynamics.ActiveReports.Label lblGilt;
        private DataDynamics.ActiveReports.Label lblGilt1;
        private DataDynamics.ActiveReports.TextBox fldGilt;
        /// <summary>
        /// Holds the rows that PolicyDetails repositions; their designer tops run from 0 to 1.755
        /// in steps of about 0.22.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghPolicyDetails2;
        private DataDynamics.ActiveReports.Label lblPolicyTerm;
        private DataDynamics.ActiveReports.Label lblTaxStatus;
        private DataDynamics.ActiveReports.TextBox fldPolicyTerm;
        /// <summary>
        /// The colon of the policy-term row; it is shown, hidden and moved together with
        /// lblPolicyTerm and fldPolicyTerm.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label103;
        private DataDynamics.ActiveReports.Label colTaxStatus;
        private DataDynamics.ActiveReports.TextBox fldTaxStatus;
        private DataDynamics.ActiveReports.TextBox fldLevelOfCover;
        private DataDynamics.ActiveReports.Label lblLevelOfCover;
        private DataDynamics.ActiveReports.Label colLevelOfCover;
        private DataDynamics.ActiveReports.Label lblGrtTerm;
        private DataDynamics.ActiveReports.Label colGrtTerm;
        private DataDynamics.ActiveReports.TextBox fldGrtTerm;
        private DataDynamics.ActiveReports.Label lblIncomeLevel;
        private DataDynamics.ActiveReports.Label colIncomeLevel;
        private DataDynamics.ActiveReports.TextBox fldIncomeLevel;
        private DataDynamics.ActiveReports.Label lblSelectedIncome;
        private DataDynamics.ActiveReports.Label lblSelectedIncomeColon;
        private DataDynamics.ActiveReports.TextBox fldSelectedIncome;
        private DataDynamics.ActiveReports.Label lblPurchaseSum;
        private DataDynamics.ActiveReports.Label colPurchaseSum;
        private DataDynamics.ActiveReports.TextBox fldPurchaseSum;
        private DataDynamics.ActiveReports.Label lblImpairCode;
        private DataDynamics.ActiveReports.Label colImpairCode;
        private DataDynamics.ActiveReports.TextBox fldImpairCode;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter gfPolicyDetails2;
        private DataDynamics.ActiveReports.GroupFooter gfUnits;
        /// <summary>
        /// Hidden in the designer; PolicyDetails shows it only for package class N, where it
        /// carries the risk profile parsed from the fund name.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghRiskProfile;
        private DataDynamics.ActiveReports.GroupFooter gfRiskProfile;
        private DataDynamics.ActiveReports.Label lblRiskProfile;
        private DataDynamics.ActiveReports.TextBox fldRiskProfile;
        /// <summary>
        /// The colon of the risk-profile row.
        /// </summary>
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.GroupHeader ghType;
        private DataDynamics.ActiveReports.GroupFooter gfType;
        private DataDynamics.ActiveReports.Label lblPolType;
        private DataDynamics.ActiveReports.TextBox fldPolType;
        private DataDynamics.ActiveReports.Label colPolType;
        private DataDynamics.ActiveReports.TextBox fldRateOfReturn;
        private DataDynamics.ActiveReports.Label colRateOfReturn;
        private DataDynamics.ActiveReports.Label lblRateOfReturn;
        /// <summary>
        /// Hidden in the designer; PolicyDetails shows it only for package code URO, and its text
        /// box takes its text from the resource file.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghUROHeader;
        private DataDynamics.ActiveReports.TextBox txtEAC_URODescription;
        private DataDynamics.ActiveReports.GroupFooter gfUROFooter;
        private DataDynamics.ActiveReports.GroupFooter gfPolicyDetails;

        /// <summary>
        /// Sections are added as nested group headers, in the order ghPolicyDetails, ghRiskProfile,
        /// ghType, ghUnits, ghPolicyDetails2 and ghUROHeader, around an empty zero-height Detail,
        /// with the footers in reverse order. A section or control hidden here stays hidden unless
        /// PolicyDetails sets Visible. Output formats, the URO description and the Normal style
        /// come from this class's resources.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A21_PolicyDetails));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghPolicyDetails = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPolicyDetails = new DataDynamics.ActiveReports.Label();
            this.lblClass = new DataDynamics.ActiveReports.Label();
            this.fldClass = new DataDynamics.ActiveReports.TextBox();
            this.colClass = new DataDynamics.ActiveReports.Label();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.gfPolicyDetails = new DataDynamics.ActiveReports.GroupFooter();
            this.ghUnits = new DataDynamics.ActiveReports.GroupHeader();
            this.lblUnits = new DataDynamics.ActiveReports.Label();
            this.lblResource = new DataDynamics.ActiveReports.Label();
            this.lblResource1 = new DataDynamics.ActiveReports.Label();
            this.fldResource = new DataDynamics.ActiveReports.TextBox();
            this.lblGeneral = new DataDynamics.ActiveReports.Label();
            this.lblGeneral1 = new DataDynamics.ActiveReports.Label();
            this.fldGeneral = new DataDynamics.ActiveReports.TextBox();
            this.lblGilt = new DataDynamics.ActiveReports.Label();
            this.lblGilt1 = new DataDynamics.ActiveReports.Label();
            this.fldGilt = new DataDynamics.ActiveReports.TextBox();
            this.gfUnits = new DataDynamics.ActiveReports.GroupFooter();
            this.ghPolicyDetails2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPolicyTerm = new DataDynamics.ActiveReports.Label();
            this.lblTaxStatus = new DataDynamics.ActiveReports.Label();
            this.fldPolicyTerm = new DataDynamics.ActiveReports.TextBox();
            this.Label103 = new DataDynamics.ActiveReports.Label();
            this.colTaxStatus = new DataDynamics.ActiveReports.Label();
            this.fldTaxStatus = new DataDynamics.ActiveReports.TextBox();
            this.fldLevelOfCover = new DataDynamics.ActiveReports.TextBox();
            this.lblLevelOfCover = new DataDynamics.ActiveReports.Label();
            this.colLevelOfCover = new DataDynamics.ActiveReports.Label();
            this.lblGrtTerm = new DataDynamics.ActiveReports.Label();
            this.colGrtTerm = new DataDynamics.ActiveReports.Label();
            this.fldGrtTerm = new DataDynamics.ActiveReports.TextBox();
            this.lblIncomeLevel = new DataDynamics.ActiveReports.Label();
            this.colIncomeLevel = new DataDynamics.ActiveReports.Label();
            this.fldIncomeLevel = new DataDynamics.ActiveReports.TextBox();
            this.lblSelectedIncome = new DataDynamics.ActiveReports.Label();
            this.lblSelectedIncomeColon = new DataDynamics.ActiveReports.Label();
            this.fldSelectedIncome = new DataDynamics.ActiveReports.TextBox();
            this.lblPurchaseSum = new DataDynamics.ActiveReports.Label();
            this.colPurchaseSum = new DataDynamics.ActiveReports.Label();
            this.fldPurchaseSum = new DataDynamics.ActiveReports.TextBox();
            this.lblImpairCode = new DataDynamics.ActiveReports.Label();
            this.colImpairCode = new DataDynamics.ActiveReports.Label();
            this.fldImpairCode = new DataDynamics.ActiveReports.TextBox();
            this.fldRateOfReturn = new DataDynamics.ActiveReports.TextBox();
            this.colRateOfReturn = new DataDynamics.ActiveReports.Label();
            this.lblRateOfReturn = new DataDynamics.ActiveReports.Label();
            this.gfPolicyDetails2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghRiskProfile = new DataDynamics.ActiveReports.GroupHeader();
            this.lblRiskProfile = new DataDynamics.ActiveReports.Label();
            this.fldRiskProfile = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.gfRiskProfile = new DataDynamics.ActiveReports.GroupFooter();
            this.ghType = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPolType = new DataDynamics.ActiveReports.Label();
            this.fldPolType = new DataDynamics.ActiveReports.TextBox();
            this.colPolType = new DataDynamics.ActiveReports.Label();
            this.gfType = new DataDynamics.ActiveReports.GroupFooter();
            this.ghUROHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.txtEAC_URODescription = new DataDynamics.ActiveReports.TextBox();
            this.gfUROFooter = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneral1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGilt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colTaxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLevelOfCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLevelOfCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colLevelOfCover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrtTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colGrtTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrtTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colIncomeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncomeColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSelectedIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPurchaseSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblImpairCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colImpairCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldImpairCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRateOfReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colRateOfReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRateOfReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiskProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEAC_URODescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghPolicyDetails
            // 
            this.ghPolicyDetails.CanShrink = true;
            this.ghPolicyDetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyDetails,
            this.lblClass,
            this.fldClass,
            this.colClass,
            this.Line36});
            this.ghPolicyDetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghPolicyDetails.Height = 0.4791667F;
            this.ghPolicyDetails.KeepTogether = true;
            this.ghPolicyDetails.Name = "ghPolicyDetails";
            // 
            // lblPolicyDetails
            // 
            this.lblPolicyDetails.Height = 0.2083333F;
            this.lblPolicyDetails.HyperLink = null;
            this.lblPolicyDetails.Left = 0.02083333F;
            this.lblPolicyDetails.Name = "lblPolicyDetails";
            this.lblPolicyDetails.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
            this.lblPolicyDetails.Text = "<Unknown>";
            this.lblPolicyDetails.Top = 0.02083333F;
            this.lblPolicyDetails.Width = 7.479167F;
            // 
            // lblClass
            // 
            this.lblClass.Height = 0.2048611F;
            this.lblClass.HyperLink = null;
            this.lblClass.Left = 0.5F;
            this.lblClass.Name = "lblClass";
            this.lblClass.Style = "vertical-align: middle";
            this.lblClass.Text = "Class";
            this.lblClass.Top = 0.25F;
            this.lblClass.Width = 3.5F;
            // 
            // fldClass
            // 
            this.fldClass.Height = 0.2131944F;
            this.fldClass.Left = 4.121F;
            this.fldClass.Name = "fldClass";
            this.fldClass.OutputFormat = resources.GetString("fldClass.OutputFormat");
            this.fldClass.Style = "vertical-align: middle";
            this.fldClass.Text = "<Unknown>";
            this.fldClass.Top = 0.25F;
            this.fldClass.Width = 2.879472F;
            // 
            // colClass
            // 
            this.colClass.Height = 0.2131944F;
            this.colClass.HyperLink = null;
            this.colClass.Left = 4.01F;
            this.colClass.Name = "colClass";
            this.colClass.Style = "text-align: center; vertical-align: middle";
            this.colClass.Text = ":";
            this.colClass.Top = 0.25F;
            this.colClass.Width = 0.1229167F;
            // 
            // Line36
            // 
            this.Line36.Height = 0F;
            this.Line36.Left = 0F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0F;
            this.Line36.Width = 7.480556F;
            this.Line36.X1 = 0F;
            this.Line36.X2 = 7.480556F;
            this.Line36.Y1 = 0F;
            this.Line36.Y2 = 0F;
            // 
            // gfPolicyDetails
            // 
            this.gfPolicyDetails.CanShrink = true;
            this.gfPolicyDetails.Height = 0.1F;
            this.gfPolicyDetails.KeepTogether = true;
            this.gfPolicyDetails.Name = "gfPolicyDetails";
            // 
            // ghUnits
            // 
            this.ghUnits.CanShrink = true;
            this.ghUnits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblUnits,
            this.lblResource,
            this.lblResource1,
            this.fldResource,
            this.lblGeneral,
            this.lblGeneral1,
            this.fldGeneral,
            this.lblGilt,
            this.lblGilt1,
            this.fldGilt});
            this.ghUnits.Height = 0.625F;
            this.ghUnits.KeepTogether = true;
            this.ghUnits.Name = "ghUnits";
            this.ghUnits.Visible = false;
            // 
            // lblUnits
            // 
            this.lblUnits.Height = 0.2083333F;
            this.lblUnits.HyperLink = null;
            this.lblUnits.Left = 0.5F;
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Style = "vertical-align: middle";
            this.lblUnits.Text = "Unit Trust Portfolio - ";
            this.lblUnits.Top = 0F;
            this.lblUnits.Width = 1.625F;
            // 
            // lblResource
            // 
            this.lblResource.Height = 0.2083333F;
            this.lblResource.HyperLink = null;
            this.lblResource.Left = 2.166667F;
            this.lblResource.Name = "lblResource";
            this.lblResource.Style = "vertical-align: middle";
            this.lblResource.Text = "Resources Fund";
            this.lblResource.Top = 0.1979167F;
            this.lblResource.Visible = false;
            this.lblResource.Width = 1.802083F;
            // 
            // lblResource1
            // 
            this.lblResource1.Height = 0.2083333F;
            this.lblResource1.HyperLink = null;
            this.lblResource1.Left = 4.01F;
            this.lblResource1.Name = "lblResource1";
            this.lblResource1.Style = "text-align: center; vertical-align: middle";
            this.lblResource1.Text = ":";
            this.lblResource1.Top = 0.198F;
            this.lblResource1.Visible = false;
            this.lblResource1.Width = 0.125F;
            // 
            // fldResource
            // 
            this.fldResource.CanGrow = false;
            this.fldResource.Height = 0.2083333F;
            this.fldResource.Left = 4.130833F;
            this.fldResource.Name = "fldResource";
            this.fldResource.OutputFormat = resources.GetString("fldResource.OutputFormat");
            this.fldResource.Style = "vertical-align: middle";
            this.fldResource.Text = "<Unknown>";
            this.fldResource.Top = 0.198F;
            this.fldResource.Visible = false;
            this.fldResource.Width = 1.385417F;
            // 
            // lblGeneral
            // 
            this.lblGeneral.Height = 0.2083333F;
            this.lblGeneral.HyperLink = null;
            this.lblGeneral.Left = 2.166667F;
            this.lblGeneral.Name = "lblGeneral";
            this.lblGeneral.Style = "vertical-align: middle";
            this.lblGeneral.Text = "Algemene Aandele Fonds";
            this.lblGeneral.Top = 0F;
            this.lblGeneral.Visible = false;
            this.lblGeneral.Width = 1.802083F;
            // 
            // lblGeneral1
            // 
            this.lblGeneral1.Height = 0.2083333F;
            this.lblGeneral1.HyperLink = null;
            this.lblGeneral1.Left = 4.01F;
            this.lblGeneral1.Name = "lblGeneral1";
            this.lblGeneral1.Style = "text-align: center; vertical-align: middle";
            this.lblGeneral1.Text = ":";
            this.lblGeneral1.Top = 8.331239E-05F;
            this.lblGeneral1.Visible = false;
            this.lblGeneral1.Width = 0.125F;
            // 
            // fldGeneral
            // 
            this.fldGeneral.CanGrow = false;
            this.fldGeneral.Height = 0.2083333F;
            this.fldGeneral.Left = 4.130833F;
            this.fldGeneral.Name = "fldGeneral";
            this.fldGeneral.OutputFormat = resources.GetString("fldGeneral.OutputFormat");
            this.fldGeneral.Style = "vertical-align: middle";
            this.fldGeneral.Text = "<Unknown>";
            this.fldGeneral.Top = 8.331239E-05F;
            this.fldGeneral.Visible = false;
            this.fldGeneral.Width = 1.385417F;
            // 
            // lblGilt
            // 
            this.lblGilt.Height = 0.2083333F;
            this.lblGilt.HyperLink = null;
            this.lblGilt.Left = 2.166667F;
            this.lblGilt.Name = "lblGilt";
            this.lblGilt.Style = "vertical-align: middle";
            this.lblGilt.Text = "Gilt fund";
            this.lblGilt.Top = 0.3958333F;
            this.lblGilt.Visible = false;
            this.lblGilt.Width = 1.802083F;
            // 
            // lblGilt1
            // 
            this.lblGilt1.Height = 0.2083333F;
            this.lblGilt1.HyperLink = null;
            this.lblGilt1.Left = 4.01F;
            this.lblGilt1.Name = "lblGilt1";
            this.lblGilt1.Style = "text-align: center; vertical-align: middle";
            this.lblGilt1.Text = ":";
            this.lblGilt1.Top = 0.3855F;
            this.lblGilt1.Visible = false;
            this.lblGilt1.Width = 0.125F;
            // 
            // fldGilt
            // 
            this.fldGilt.CanGrow = false;
            this.fldGilt.Height = 0.2083333F;
            this.fldGilt.Left = 4.130833F;
            this.fldGilt.Name = "fldGilt";
            this.fldGilt.OutputFormat = resources.GetString("fldGilt.OutputFormat");
            this.fldGilt.Style = "vertical-align: middle";
            this.fldGilt.Text = "<Unknown>";
            this.fldGilt.Top = 0.3959166F;
            this.fldGilt.Visible = false;
            this.fldGilt.Width = 1.385417F;
            // 
            // gfUnits
            // 
            this.gfUnits.Height = 0F;
            this.gfUnits.KeepTogether = true;
            this.gfUnits.Name = "gfUnits";
            // 
            // ghPolicyDetails2
            // 
            this.ghPolicyDetails2.CanShrink = true;
            this.ghPolicyDetails2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyTerm,
            this.lblTaxStatus,
            this.fldPolicyTerm,
            this.Label103,
            this.colTaxStatus,
            this.fldTaxStatus,
            this.fldLevelOfCover,
            this.lblLevelOfCover,
            this.colLevelOfCover,
            this.lblGrtTerm,
            this.colGrtTerm,
            this.fldGrtTerm,
            this.lblIncomeLevel,
            this.colIncomeLevel,
            this.fldIncomeLevel,
            this.lblSelectedIncome,
            this.lblSelectedIncomeColon,
            this.fldSelectedIncome,
            this.lblPurchaseSum,
            this.colPurchaseSum,
            this.fldPurchaseSum,
            this.lblImpairCode,
            this.colImpairCode,
            this.fldImpairCode,
            this.fldRateOfReturn,
            this.colRateOfReturn,
            this.lblRateOfReturn});
            this.ghPolicyDetails2.Height = 2.03125F;
            this.ghPolicyDetails2.KeepTogether = true;
            this.ghPolicyDetails2.Name = "ghPolicyDetails2";
            // 
            // lblPolicyTerm
            // 
            this.lblPolicyTerm.Height = 0.205F;
            this.lblPolicyTerm.HyperLink = null;
            this.lblPolicyTerm.Left = 0.5F;
            this.lblPolicyTerm.Name = "lblPolicyTerm";
            this.lblPolicyTerm.Style = "vertical-align: middle";
            this.lblPolicyTerm.Text = "Policy term";
            this.lblPolicyTerm.Top = 0F;
            this.lblPolicyTerm.Width = 3.5F;
            // 
            // lblTaxStatus
            // 
            this.lblTaxStatus.Height = 0.205F;
            this.lblTaxStatus.HyperLink = null;
            this.lblTaxStatus.Left = 0.5F;
            this.lblTaxStatus.Name = "lblTaxStatus";
            this.lblTaxStatus.Style = "vertical-align: middle";
            this.lblTaxStatus.Text = "Tax status";
            this.lblTaxStatus.Top = 0.8800001F;
            this.lblTaxStatus.Width = 3.5F;
            // 
            // fldPolicyTerm
            // 
            this.fldPolicyTerm.CanGrow = false;
            this.fldPolicyTerm.Height = 0.21F;
            this.fldPolicyTerm.Left = 4.12F;
            this.fldPolicyTerm.Name = "fldPolicyTerm";
            this.fldPolicyTerm.OutputFormat = resources.GetString("fldPolicyTerm.OutputFormat");
            this.fldPolicyTerm.Style = "vertical-align: middle";
            this.fldPolicyTerm.Text = "<Unknown>";
            this.fldPolicyTerm.Top = 0F;
            this.fldPolicyTerm.Width = 3.688F;
            // 
            // Label103
            // 
            this.Label103.Height = 0.2048611F;
            this.Label103.HyperLink = null;
            this.Label103.Left = 4.01F;
            this.Label103.Name = "Label103";
            this.Label103.Style = "text-align: center; vertical-align: middle";
            this.Label103.Text = ":";
            this.Label103.Top = 0F;
            this.Label103.Width = 0.1229167F;
            // 
            // colTaxStatus
            // 
            this.colTaxStatus.Height = 0.1972222F;
            this.colTaxStatus.HyperLink = null;
            this.colTaxStatus.Left = 4.01F;
            this.colTaxStatus.Name = "colTaxStatus";
            this.colTaxStatus.Style = "text-align: center; vertical-align: middle";
            this.colTaxStatus.Text = ":";
            this.colTaxStatus.Top = 0.8800001F;
            this.colTaxStatus.Width = 0.1229167F;
            // 
            // fldTaxStatus
            // 
            this.fldTaxStatus.CanGrow = false;
            this.fldTaxStatus.Height = 0.205F;
            this.fldTaxStatus.Left = 4.12F;
            this.fldTaxStatus.Name = "fldTaxStatus";
            this.fldTaxStatus.Style = "vertical-align: middle";
            this.fldTaxStatus.Text = "<Unknown>";
            this.fldTaxStatus.Top = 0.8800001F;
            this.fldTaxStatus.Width = 2.812F;
            // 
            // fldLevelOfCover
            // 
            this.fldLevelOfCover.CanGrow = false;
            this.fldLevelOfCover.Height = 0.205F;
            this.fldLevelOfCover.Left = 4.12F;
            this.fldLevelOfCover.Name = "fldLevelOfCover";
            this.fldLevelOfCover.OutputFormat = resources.GetString("fldLevelOfCover.OutputFormat");
            this.fldLevelOfCover.Style = "vertical-align: middle";
            this.fldLevelOfCover.Text = "<Unknown>";
            this.fldLevelOfCover.Top = 0.2200001F;
            this.fldLevelOfCover.Width = 2.812F;
            // 
            // lblLevelOfCover
            // 
            this.lblLevelOfCover.Height = 0.205F;
            this.lblLevelOfCover.HyperLink = null;
            this.lblLevelOfCover.Left = 0.5F;
            this.lblLevelOfCover.Name = "lblLevelOfCover";
            this.lblLevelOfCover.Style = "vertical-align: middle";
            this.lblLevelOfCover.Text = "Level of cover";
            this.lblLevelOfCover.Top = 0.2200001F;
            this.lblLevelOfCover.Width = 3.5F;
            // 
            // colLevelOfCover
            // 
            this.colLevelOfCover.Height = 0.22F;
            this.colLevelOfCover.HyperLink = null;
            this.colLevelOfCover.Left = 4.01F;
            this.colLevelOfCover.Name = "colLevelOfCover";
            this.colLevelOfCover.Style = "text-align: center; vertical-align: middle";
            this.colLevelOfCover.Text = ":";
            this.colLevelOfCover.Top = 0.1875001F;
            this.colLevelOfCover.Width = 0.123F;
            // 
            // lblGrtTerm
            // 
            this.lblGrtTerm.Height = 0.205F;
            this.lblGrtTerm.HyperLink = null;
            this.lblGrtTerm.Left = 0.5F;
            this.lblGrtTerm.Name = "lblGrtTerm";
            this.lblGrtTerm.Style = "vertical-align: middle";
            this.lblGrtTerm.Text = "Basic life cover guaranteed term";
            this.lblGrtTerm.Top = 0.6600001F;
            this.lblGrtTerm.Width = 3.5F;
            // 
            // colGrtTerm
            // 
            this.colGrtTerm.Height = 0.2208333F;
            this.colGrtTerm.HyperLink = null;
            this.colGrtTerm.Left = 4.01F;
            this.colGrtTerm.Name = "colGrtTerm";
            this.colGrtTerm.Style = "text-align: center; vertical-align: middle";
            this.colGrtTerm.Text = ":";
            this.colGrtTerm.Top = 0.6600001F;
            this.colGrtTerm.Width = 0.1229167F;
            // 
            // fldGrtTerm
            // 
            this.fldGrtTerm.CanGrow = false;
            this.fldGrtTerm.Height = 0.205F;
            this.fldGrtTerm.Left = 4.12F;
            this.fldGrtTerm.Name = "fldGrtTerm";
            this.fldGrtTerm.Style = "vertical-align: middle";
            this.fldGrtTerm.Text = "<Unknown>";
            this.fldGrtTerm.Top = 0.6600001F;
            this.fldGrtTerm.Width = 2.812F;
            // 
            // lblIncomeLevel
            // 
            this.lblIncomeLevel.Height = 0.205F;
            this.lblIncomeLevel.HyperLink = null;
            this.lblIncomeLevel.Left = 0.5F;
            this.lblIncomeLevel.Name = "lblIncomeLevel";
            this.lblIncomeLevel.Style = "vertical-align: middle";
            this.lblIncomeLevel.Text = "Level of income";
            this.lblIncomeLevel.Top = 0.4400001F;
            this.lblIncomeLevel.Width = 3.5F;
            // 
            // colIncomeLevel
            // 
            this.colIncomeLevel.Height = 0.2131944F;
            this.colIncomeLevel.HyperLink = null;
            this.colIncomeLevel.Left = 4.01F;
            this.colIncomeLevel.Name = "colIncomeLevel";
            this.colIncomeLevel.Style = "text-align: center; vertical-align: middle";
            this.colIncomeLevel.Text = ":";
            this.colIncomeLevel.Top = 0.4400001F;
            this.colIncomeLevel.Width = 0.1229167F;
            // 
            // fldIncomeLevel
            // 
            this.fldIncomeLevel.CanGrow = false;
            this.fldIncomeLevel.Height = 0.205F;
            this.fldIncomeLevel.Left = 4.12F;
            this.fldIncomeLevel.Name = "fldIncomeLevel";
            this.fldIncomeLevel.Style = "vertical-align: middle";
            this.fldIncomeLevel.Text = "<Unknown>";
            this.fldIncomeLevel.Top = 0.4400001F;
            this.fldIncomeLevel.Width = 2.812F;
            // 
            // lblSelectedIncome
            // 
            this.lblSelectedIncome.Height = 0.205F;
            this.lblSelectedIncome.HyperLink = null;
            this.lblSelectedIncome.Left = 0.5F;
            this.lblSelectedIncome.Name = "lblSelectedIncome";
            this.lblSelectedIncome.Style = "vertical-align: middle";
            this.lblSelectedIncome.Text = "Selected level of income";
            this.lblSelectedIncome.Top = 1.09F;
            this.lblSelectedIncome.Width = 3.5F;
            // 
            // lblSelectedIncomeColon
            // 
            this.lblSelectedIncomeColon.Height = 0.2131944F;
            this.lblSelectedIncomeColon.HyperLink = null;
            this.lblSelectedIncomeColon.Left = 4.01F;
            this.lblSelectedIncomeColon.Name = "lblSelectedIncomeColon";
            this.lblSelectedIncomeColon.Style = "text-align: center; vertical-align: middle";
            this.lblSelectedIncomeColon.Text = ":";
            this.lblSelectedIncomeColon.Top = 1.08F;
            this.lblSelectedIncomeColon.Width = 0.1229167F;
            // 
            // fldSelectedIncome
            // 
            this.fldSelectedIncome.CanGrow = false;
            this.fldSelectedIncome.Height = 0.205F;
            this.fldSelectedIncome.Left = 4.12F;
            this.fldSelectedIncome.Name = "fldSelectedIncome";
            this.fldSelectedIncome.Style = "vertical-align: middle";
            this.fldSelectedIncome.Text = "<Unknown>";
            this.fldSelectedIncome.Top = 1.09F;
            this.fldSelectedIncome.Width = 2.812F;
            // 
            // lblPurchaseSum
            // 
            this.lblPurchaseSum.Height = 0.205F;
            this.lblPurchaseSum.HyperLink = null;
            this.lblPurchaseSum.Left = 0.5F;
            this.lblPurchaseSum.Name = "lblPurchaseSum";
            this.lblPurchaseSum.Style = "vertical-align: middle";
            this.lblPurchaseSum.Text = "Purchase sum";
            this.lblPurchaseSum.Top = 1.31F;
            this.lblPurchaseSum.Visible = false;
            this.lblPurchaseSum.Width = 3.5F;
            // 
            // colPurchaseSum
            // 
            this.colPurchaseSum.Height = 0.2131944F;
            this.colPurchaseSum.HyperLink = null;
            this.colPurchaseSum.Left = 4.01F;
            this.colPurchaseSum.Name = "colPurchaseSum";
            this.colPurchaseSum.Style = "text-align: center; vertical-align: middle";
            this.colPurchaseSum.Text = ":";
            this.colPurchaseSum.Top = 1.31F;
            this.colPurchaseSum.Visible = false;
            this.colPurchaseSum.Width = 0.1229167F;
            // 
            // fldPurchaseSum
            // 
            this.fldPurchaseSum.CanGrow = false;
            this.fldPurchaseSum.Height = 0.205F;
            this.fldPurchaseSum.Left = 4.12F;
            this.fldPurchaseSum.Name = "fldPurchaseSum";
            this.fldPurchaseSum.Style = "vertical-align: middle";
            this.fldPurchaseSum.Text = "<Unknown>";
            this.fldPurchaseSum.Top = 1.31F;
            this.fldPurchaseSum.Visible = false;
            this.fldPurchaseSum.Width = 2.812F;
            // 
            // lblImpairCode
            // 
            this.lblImpairCode.Height = 0.205F;
            this.lblImpairCode.HyperLink = null;
            this.lblImpairCode.Left = 0.5F;
            this.lblImpairCode.Name = "lblImpairCode";
            this.lblImpairCode.Style = "vertical-align: middle";
            this.lblImpairCode.Text = "Enhancement status";
            this.lblImpairCode.Top = 1.535F;
            this.lblImpairCode.Visible = false;
            this.lblImpairCode.Width = 3.5F;
            // 
            // colImpairCode
            // 
            this.colImpairCode.Height = 0.2131944F;
            this.colImpairCode.HyperLink = null;
            this.colImpairCode.Left = 4.01F;
            this.colImpairCode.Name = "colImpairCode";
            this.colImpairCode.Style = "text-align: center; vertical-align: middle";
            this.colImpairCode.Text = ":";
            this.colImpairCode.Top = 1.535F;
            this.colImpairCode.Visible = false;
            this.colImpairCode.Width = 0.1229167F;
            // 
            // fldImpairCode
            // 
            this.fldImpairCode.Height = 0.205F;
            this.fldImpairCode.Left = 4.12F;
            this.fldImpairCode.Name = "fldImpairCode";
            this.fldImpairCode.Style = "vertical-align: middle";
            this.fldImpairCode.Text = "<Unknown>";
            this.fldImpairCode.Top = 1.535F;
            this.fldImpairCode.Visible = false;
            this.fldImpairCode.Width = 3.688F;
            // 
            // fldRateOfReturn
            // 
            this.fldRateOfReturn.Height = 0.205F;
            this.fldRateOfReturn.Left = 4.12F;
            this.fldRateOfReturn.Name = "fldRateOfReturn";
            this.fldRateOfReturn.Style = "vertical-align: middle";
            this.fldRateOfReturn.Text = "<Unknown>";
            this.fldRateOfReturn.Top = 1.755F;
            this.fldRateOfReturn.Visible = false;
            this.fldRateOfReturn.Width = 2.812F;
            // 
            // colRateOfReturn
            // 
            this.colRateOfReturn.Height = 0.2131944F;
            this.colRateOfReturn.HyperLink = null;
            this.colRateOfReturn.Left = 4.01F;
            this.colRateOfReturn.Name = "colRateOfReturn";
            this.colRateOfReturn.Style = "text-align: center; vertical-align: middle";
            this.colRateOfReturn.Text = ":";
            this.colRateOfReturn.Top = 1.755F;
            this.colRateOfReturn.Visible = false;
            this.colRateOfReturn.Width = 0.1229167F;
            // 
            // lblRateOfReturn
            // 
            this.lblRateOfReturn.Height = 0.205F;
            this.lblRateOfReturn.HyperLink = null;
            this.lblRateOfReturn.Left = 0.5F;
            this.lblRateOfReturn.Name = "lblRateOfReturn";
            this.lblRateOfReturn.Style = "vertical-align: middle";
            this.lblRateOfReturn.Text = "Guaranteed rate of return";
            this.lblRateOfReturn.Top = 1.755F;
            this.lblRateOfReturn.Visible = false;
            this.lblRateOfReturn.Width = 3.5F;
            // 
            // gfPolicyDetails2
            // 
            this.gfPolicyDetails2.CanShrink = true;
            this.gfPolicyDetails2.Height = 0F;
            this.gfPolicyDetails2.KeepTogether = true;
            this.gfPolicyDetails2.Name = "gfPolicyDetails2";
            // 
            // ghRiskProfile
            // 
            this.ghRiskProfile.CanShrink = true;
            this.ghRiskProfile.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblRiskProfile,
            this.fldRiskProfile,
            this.label2});
            this.ghRiskProfile.Height = 0.25F;
            this.ghRiskProfile.Name = "ghRiskProfile";
            this.ghRiskProfile.Visible = false;
            // 
            // lblRiskProfile
            // 
            this.lblRiskProfile.Height = 0.2048611F;
            this.lblRiskProfile.HyperLink = null;
            this.lblRiskProfile.Left = 0.5F;
            this.lblRiskProfile.Name = "lblRiskProfile";
            this.lblRiskProfile.Style = "vertical-align: middle";
            this.lblRiskProfile.Text = "Risk Profile";
            this.lblRiskProfile.Top = 0.02F;
            this.lblRiskProfile.Width = 3.5F;
            // 
            // fldRiskProfile
            // 
            this.fldRiskProfile.Height = 0.2131944F;
            this.fldRiskProfile.Left = 4.130528F;
            this.fldRiskProfile.Name = "fldRiskProfile";
            this.fldRiskProfile.OutputFormat = resources.GetString("fldRiskProfile.OutputFormat");
            this.fldRiskProfile.Style = "vertical-align: middle";
            this.fldRiskProfile.Text = "<Unknown>";
            this.fldRiskProfile.Top = 0.02F;
            this.fldRiskProfile.Width = 2.8875F;
            // 
            // label2
            // 
            this.label2.Height = 0.2131944F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.01F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; vertical-align: middle";
            this.label2.Text = ":";
            this.label2.Top = 0.02F;
            this.label2.Width = 0.1229167F;
            // 
            // gfRiskProfile
            // 
            this.gfRiskProfile.CanShrink = true;
            this.gfRiskProfile.Height = 0F;
            this.gfRiskProfile.Name = "gfRiskProfile";
            // 
            // ghType
            // 
            this.ghType.CanShrink = true;
            this.ghType.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolType,
            this.fldPolType,
            this.colPolType});
            this.ghType.Height = 0.25F;
            this.ghType.Name = "ghType";
            // 
            // lblPolType
            // 
            this.lblPolType.Height = 0.2131944F;
            this.lblPolType.HyperLink = null;
            this.lblPolType.Left = 0.5F;
            this.lblPolType.Name = "lblPolType";
            this.lblPolType.Style = "vertical-align: middle";
            this.lblPolType.Text = "Type";
            this.lblPolType.Top = 0.02F;
            this.lblPolType.Width = 3.5F;
            // 
            // fldPolType
            // 
            this.fldPolType.CanGrow = false;
            this.fldPolType.Height = 0.2131944F;
            this.fldPolType.Left = 4.132F;
            this.fldPolType.Name = "fldPolType";
            this.fldPolType.OutputFormat = resources.GetString("fldPolType.OutputFormat");
            this.fldPolType.Style = "vertical-align: middle";
            this.fldPolType.Text = "<Unknown>";
            this.fldPolType.Top = 0.02F;
            this.fldPolType.Width = 2.879167F;
            // 
            // colPolType
            // 
            this.colPolType.Height = 0.2131944F;
            this.colPolType.HyperLink = null;
            this.colPolType.Left = 4.01F;
            this.colPolType.Name = "colPolType";
            this.colPolType.Style = "text-align: center; vertical-align: middle";
            this.colPolType.Text = ":";
            this.colPolType.Top = 0.02F;
            this.colPolType.Width = 0.1229167F;
            // 
            // gfType
            // 
            this.gfType.Height = 0F;
            this.gfType.Name = "gfType";
            // 
            // ghUROHeader
            // 
            this.ghUROHeader.CanShrink = true;
            this.ghUROHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtEAC_URODescription});
            this.ghUROHeader.Height = 0.9479167F;
            this.ghUROHeader.Name = "ghUROHeader";
            this.ghUROHeader.Visible = false;
            // 
            // txtEAC_URODescription
            // 
            this.txtEAC_URODescription.Height = 0.67675F;
            this.txtEAC_URODescription.Left = 0.5F;
            this.txtEAC_URODescription.Name = "txtEAC_URODescription";
            this.txtEAC_URODescription.Text = resources.GetString("txtEAC_URODescription.Text");
            this.txtEAC_URODescription.Top = 0.185F;
            this.txtEAC_URODescription.Width = 6.981F;
            // 
            // gfUROFooter
            // 
            this.gfUROFooter.Height = 0F;
            this.gfUROFooter.Name = "gfUROFooter";
            // 
            // A21_PolicyDetails
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghPolicyDetails);
            this.Sections.Add(this.ghRiskProfile);
            this.Sections.Add(this.ghType);
            this.Sections.Add(this.ghUnits);
            this.Sections.Add(this.ghPolicyDetails2);
            this.Sections.Add(this.ghUROHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfUROFooter);
            this.Sections.Add(this.gfPolicyDetails2);
            this.Sections.Add(this.gfUnits);
            this.Sections.Add(this.gfType);
            this.Sections.Add(this.gfRiskProfile);
            this.Sections.Add(this.gfPolicyDetails);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.A21_PolicyDetails_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblResource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGeneral1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGilt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colTaxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLevelOfCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLevelOfCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colLevelOfCover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrtTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colGrtTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrtTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colIncomeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSelectedIncomeColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSelectedIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPurchaseSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblImpairCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colImpairCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldImpairCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRateOfReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colRateOfReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRateOfReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiskProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiskProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEAC_URODescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        #region Overrides
        public override void PopulateData()
        {
            // The heading is always set, even when PolicyDetails later hides many of the rows.
            lblPolicyDetails.Text = ReportsRes.A_PolicyDetails;
            // This must run before the class K swap, because PolicyDetails rewrites Top on every
            // visible row and would undo a swap made earlier.
            PolicyDetails();

            // The swap happens whether or not either row is visible. For example, if packing put
            // policy term at 0.02 and level of cover at 0.22, afterwards level of cover sits at
            // 0.02 and policy term at 0.22.
            if (this.CurrentQuote.PackageClass.Code == "K")
            {
                // For class "K" the policy-term and level-of-cover rows swap places after
                // packing. These are the final positions used for both rows.
                float policyTermTop = lblPolicyTerm.Top;
                lblPolicyTerm.Top = lblLevelOfCover.Top;
                Label103.Top = colLevelOfCover.Top;
                fldPolicyTerm.Top = fldLevelOfCover.Top;
                lblLevelOfCover.Top = policyTermTop;
                colLevelOfCover.Top = policyTermTop;
                fldLevelOfCover.Top = policyTermTop;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Fills every field, then sets per-row flags by package group, package code, quote form
        /// type and class. It finishes by showing the flagged rows in a fixed order, each taking
        /// the next free slot in lblArrayTop.
        /// </summary>
        private void PolicyDetails()
        {
            // Reads the designer tops before any row is moved. The values are 0.25, 0.02, 0, 0.22,
            // 0.44, 0.66, 0.88, 1.09, 1.31 and 1.535, so the k-th visible row gets the k-th value
            // whichever row it is.
            float[] lblArrayTop = new float[10]{(float)this.lblClass.Top
                                   ,(float)this.lblPolType.Top 
                                   ,(float)this.lblPolicyTerm.Top
                                   ,(float)this.lblLevelOfCover.Top 
                                   ,(float)this.lblIncomeLevel.Top 
                                   ,(float)this.lblGrtTerm.Top 
                                   ,(float)this.lblTaxStatus.Top 
                                   ,(float)this.lblSelectedIncome.Top 
                                   ,(float)this.lblPurchaseSum.Top 
                                   ,(float)this.lblImpairCode.Top} ;

            // The flags map by position to rows: Row2 class, Row3 type, Row4 policy term, Row5
            // level of cover, Row6 income level, Row7 guaranteed term, Row8 tax status, Row9
            // selected income, Row10 purchase sum, Row11 enhancement status. Row3 and Row4 are
            // never cleared, so the type and policy-term rows always show.
            bool Row2 = true;
            bool Row3 = true;
            bool Row4 = true;
            bool Row5 = true;
            bool Row6 = true;
            bool Row7 = true;
            bool Row8 = true;
            bool Row9 = true;
            bool Row10= true;
            // Starts false: the enhancement-status row appears only when the Rates branch sets it
            // for package ILA.
            bool Row11= false;
            bool Row13 = true;
            bool RetFol;

			
			// When true, the policy term shows a fixed resource text instead of a number of years.
			if (CurrentQuote.TypeCode.Code == "W" || CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
			{
			   RetFol = true;
			}
			else
			{
			   RetFol = false;
			}

            string polTerm;
			// The year or years suffix depends only on PolicyTerm, and it is reused for the TAP
			// level of cover below even though that value is derived from GuaranteedTerm.
			if (CurrentQuote.PolicyTerm > 1)
			{
                polTerm = ReportsRes.A21_Years;
            }
			else
			{
               polTerm = ReportsRes.A21_Year; 
            }
			
			//DVTerm
			if (RetFol)
			{
			   if (CurrentQuote.PackageCode.Code == "URO")
			   {
                   fldPolicyTerm.Text = ReportsRes.A10_URO_PolicyTerm;
			   }
			   else
			   {
				   fldPolicyTerm.Text = ReportsRes.A10_PolicyTerm;   
			   }
			}
			else
			{   
				   // For example, a PolicyTerm of 5 gives "5" followed by A21_Years.
				   fldPolicyTerm.Text = CurrentQuote.PolicyTerm + polTerm;
			}
			
            //DVLevelOfCover
			if (CurrentQuote.PackageCode.Code == "TAP")
			{
				   // For example, a GuaranteedTerm of 120 gives 10 followed by the suffix chosen
				   // from PolicyTerm.
				   fldLevelOfCover.Text = ((CurrentQuote.GuaranteedTerm/12) + polTerm);
			}
			else
			{
				   fldLevelOfCover.Text = CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Text;
			}
			
			//DVTaxStatus
			fldTaxStatus.Text = GetTaxStatus(CurrentQuote.QuoteOwner.TaxStatusCode.Code);
            
            //POLICY TYPE
            if(CurrentQuote.ProductRuleValues.PolicyDescription!=null)
            {
            // This runs only when PolicyDescription is not null; otherwise fldPolType keeps its
            // designer text. An empty description shows the not-applicable resource.
            string polDesc="";
			if (CurrentQuote.PackageCode.Code != "URO")
			{
                polDesc = CurrentQuote.ProductRuleValues.PolicyDescription.Text;
                fldPolType.Text = (polDesc == "")?ReportsRes.A21_NotApplicable:polDesc;
			}
			else
			{
                polDesc = ReportsRes.A21_URO_Package_Description;
                fldPolType.Text = (polDesc == "")?ReportsRes.A21_NotApplicable:polDesc; 
			}			  
         
            }
			//KLASSE
			if (CurrentQuote.PackageClass.Code != "N")
			{
                // This can be overwritten later by the fund name for class N, the package-group
                // switch, or the FGD and FGE codes.
                fldClass.Text = ReportsRes.A10_Class_nonProfit;
			}
			 
            //Belegging
            decimal investmentAmount;
            // The purchase sum is the investment less the premium interest, so it is negative if
            // the interest is larger. For example, 1234567.5 formats as "1 234 567.50" where the
            // culture uses a dot for decimals.
            investmentAmount = CurrentQuote.InvestmentAmount - CurrentQuote.PremiumInterest;
            fldPurchaseSum.Text = investmentAmount.ToString("# ### ##0.00");
			
			// The GH1 case clears six rows and skips the guaranteed-term text. The form-type
			// branches below can only clear more rows, except the CPP, CPC and CPV case, which
			// sets Row10 back to true.
			if (CurrentQuote.PackageGroupCode == "GH1")
			{
			   Row2 = false;
			   Row7 = false;
			   Row5 = false;
			   Row6 = false;
			   Row9 = false;
			   Row10= false;
			}
			else if (CurrentQuote.GuaranteedTerm > 0 && CurrentQuote.PackageCode.Code != "L1")
			{
                // The term is held in months and shown in years; for example, 120 gives "10". The
                // row stays hidden when the life cover code is P.
                fldGrtTerm.Text = string.Format(ReportsRes.A10_GrtTerm ,(CurrentQuote.GuaranteedTerm/12).ToString("#0"));
				if (CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code == "P")
				{
				   Row7 = false;
				}
			}
			else
			{
			   Row7 = false;
			}
			
			// Only one of these branches runs. The CPP, CPC and CPV package rule applies only when
			// the form type is none of Proposal, Rates or Income.
			if (CurrentQuote.QuoteFormType == QuoteFormType.Proposal )
			{
				if (CurrentQuote.PackageGroupCode != "GH1")
				{
				   Row6  = false;
				   Row9 = false;
				   Row10= false;
				}
			   if (CurrentQuote.PackageCode.Code == "TAP")
			   {
				  Row5 = false;
			   }
			}
			else if (CurrentQuote.QuoteFormType == QuoteFormType.Rates )
			{
			   Row5 = false;
			   Row6 = false;
			   Row9 = false;
			   Row10= false;
			   
			   //Enhancement status
			   if (CurrentQuote.PackageCode.Code == "ILA")
			   {
				 lblImpairCode.Text = ReportsRes.A21_ImpairCode;
				 Row11 = true;
				 // The value is trimmed and matched without regard to case; for example, " high "
				 // shows A21_ImpairCode_HIGH. Any other value is shown as the trimmed raw text.
				 string impairment = (CurrentQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue).Trim();
                switch (impairment.ToUpper())
                {
                    case "HIGH":
                        this.fldImpairCode.Text = ReportsRes.A21_ImpairCode_HIGH;
                        break;
                    case "MED":
                        this.fldImpairCode.Text = ReportsRes.A21_ImpairCode_MED;
                        break;
                    case "LOW":
                        this.fldImpairCode.Text = ReportsRes.A21_ImpairCode_LOW;
                        break;
                    default:
                        this.fldImpairCode.Text = impairment;
                        break;
                }
				 
			   }
			   else
			   {
				  Row11 = false;
			   }
			}
			else if (CurrentQuote.QuoteFormType == QuoteFormType.Income )
			{
			   // For Income forms the selected-income row (Row9) is also cleared further down,
			   // after the income text is built.
			   Row5 = false;
			   Row7 = false;
			   Row10= false;
			}
			else if (CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC" || CurrentQuote.PackageCode.Code == "CPV")
			{
				// Hides tax status, income level, selected income and level of cover, and forces
				// the purchase-sum row on.
				Row8 = false; 
			   Row6 = false;
			   Row9 = false;
			   Row10= true;
			   Row5 = false;
			}
			
			if (CurrentQuote.PackageCode.Code == "URO")
			{
			   ghUROHeader.Visible = true;
			   txtEAC_URODescription.Visible = true;
			}
			else
			{
			   ghUROHeader.Visible = false;
			   txtEAC_URODescription.Visible = false;
			}
			
			// The risk-profile section is only ever switched on here; nothing in this method hides
			// it again for other classes.
			if (CurrentQuote.PackageClass.Code != "N")
			{
               lblClass.Text = ReportsRes.A10_Class_Label;
			}
			else
			{
			   ghRiskProfile.Visible = true;
               lblClass.Text = ReportsRes.A21_InvestmentFund;
               lblRiskProfile.Text = ReportsRes.A21_RiskProfile;
			   DalroRel.Reports.Model.Benefit basicBenefit = CurrentQuote.Benefits.BasicBenefit;
			   if(basicBenefit!=null && basicBenefit.InvestmentFundSelectedList!=null
			      && basicBenefit.InvestmentFundSelectedList.Count > 0)
			   {
			   // The fund text must contain "(" with one character before it. For example, "Equity
			   // (High)" gives fldClass "Equity" (0 to 6) and fldRiskProfile "High": start 8,
			   // length 13 - 9 = 4. Without "(", Substring gets a negative length and throws.
			   fldClass.Text = basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.Substring(0
			                  ,basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.IndexOf("(") - 1);
			   int subLength = (basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.Length) - (basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.IndexOf("(")+ 2);
			    fldRiskProfile.Text = basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.Substring(
			                    basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text.IndexOf("(") + 1
			                    ,subLength);
			   }
			}
			
            lblPolType.Text = ReportsRes.A10_Type_Label;
			
			lblPolicyTerm.Text = ReportsRes.A10_PolicyTerm_Label;
            lblLevelOfCover.Text = ReportsRes.A21_LevelOfCover;
            lblGrtTerm.Text = ReportsRes.A21_GuaranteedTerm;
            lblTaxStatus.Text = ReportsRes.A21_TaxStatus;
			
			// Only GJ1 fills the rate-of-return row, and only GJ1 makes it visible below. For
			// example, an IRR_Pct of 7.5 shows as "7.50%" under the "n" format.
			if (CurrentQuote.PackageGroupCode == "GJ1")
			{
                lblRateOfReturn.Text = ReportsRes.A21_RateOfReturn;
				fldRateOfReturn.Text = (CurrentQuote.ProductRuleValues.IRR_Pct.ToString("n") + "%");
			}
			
			// For the G7 group codes, class N keeps the fund name taken from the fund text. GURA,
			// GL1 and GJ1 overwrite fldClass for every class, including N.
			switch (CurrentQuote.PackageGroupCode)
			{
				case "G7E" :
				case "G7R" :
				case "GURO" :
				case "G7H" :
				case "G7D" :
				   if (CurrentQuote.PackageClass.Code != "N")
				   {
				      fldClass.Text = ReportsRes.A10_Class_1;
				   }
				   break;
				case "GURA" :
				   fldClass.Text = ReportsRes.A10_Class_2;
				   break;      
				case "GL1" :
				   fldClass.Text = ReportsRes.A10_Class_3;
				   break;
				case "GJ1" :
				   fldClass.Text = ReportsRes.A10_Class_3;
				   break;
			}
			
			// Runs last among the class rules, so FGD and FGE override any text set by the switch
			// above.
			if (CurrentQuote.PackageCode.Code =="FGD" || CurrentQuote.PackageCode.Code == "FGE")
			{
			   fldClass.Text = ReportsRes.A10_Class_3;   
			}

			//QuoteFormType = QuoteFormType.Income
			if (CurrentQuote.QuoteFormType == QuoteFormType.Income)
			{
                lblIncomeLevel.Text = ReportsRes.A10_URO_LevelOfIncome;
                lblSelectedIncome.Text = ReportsRes.A10_URO_SeclectedIncome;
				
				string incomeLevel = "";
				decimal incomePC = 0;
				// Uses the first benefit that has an income level code and stops there. The
				// percentage is taken only when that code is "6"; otherwise it stays 0.
				foreach (DalroRel.Reports.Model.Benefit benefit in CurrentQuote.Benefits)
				{
				   if (benefit.RecurringClaim.AnnuityIncomeLevelCode != null)
					{
						incomeLevel = benefit.RecurringClaim.AnnuityIncomeLevelCode.Text;
						if (benefit.RecurringClaim.AnnuityIncomeLevelCode.Code == "6")
						{
							incomePC =  benefit.RecurringClaim.IncreaseInPaymentPercentage;
						}
						
						break;
					}
				}
                // Both sides are upper-cased so the match ignores case. A match shows the
                // percentage followed by the fund suffix instead of the level's own text.
                string incomeLevelUp = incomeLevel.ToUpper();
                string CompareLevelUp = ReportsRes.A10_URO_SeclectedPercentage.ToUpper();
                if(incomeLevelUp.Contains(CompareLevelUp))
                {
                    fldIncomeLevel.Text = incomePC.ToString() + ReportsRes.A10_URO_PercentageOfFund;
                }
                else
                {
                    fldIncomeLevel.Text = incomeLevel;
                }
				
				Row9 = false;
				
			}

                // The order follows lblArrayTop. Slot 10 is the rate of return, which defaults to
                // false and is taken from Row13 (always true) only for GJ1.
                bool[] lblVisibleArray = new bool[11]{Row2
                        , Row3
                        ,Row4
                        , Row5
                        ,Row6
                        ,Row7
                        ,Row8
                        ,Row9
                        ,Row10
                        ,Row11
                        ,false};

                if(CurrentQuote.PackageGroupCode == "GJ1")
                {
                    lblVisibleArray[10] = Row13;
                }
				 
				 //control spacing of Quote items
				 int index = 0;  
                 // Each visible row takes lblArrayTop[index] and advances index. For example, a
                 // Rates quote outside GH1 with no guaranteed term and not ILA shows class at
                 // 0.25, type at 0.02, policy term at 0 and tax status at 0.22.
                 if(lblVisibleArray[0]){
                    lblClass.Visible = true;
                    colClass.Visible = true;
                    fldClass.Visible = true;
                    lblClass.Top=lblArrayTop[index];
                    colClass.Top=lblArrayTop[index];
                    fldClass.Top=lblArrayTop[index];
                    index++;
                 }
                 else{
                    lblClass.Visible = false;
                    colClass.Visible = false;
                    fldClass.Visible = false;
                 }
                 if(lblVisibleArray[1])
                 {
		            lblPolType.Visible = true;
		            colPolType.Visible = true;
		            fldPolType.Visible = true;
                    lblPolType.Top=lblArrayTop[index];
                    colPolType.Top=lblArrayTop[index];
                    fldPolType.Top=lblArrayTop[index];
                    index++;
                 }
		         else{
		            lblPolType.Visible = false;
		            colPolType.Visible = false;
		            fldPolType.Visible = false;
		         }                 if(lblVisibleArray[2])
                 {
                    
                    lblPolicyTerm.Visible = true;
                    Label103.Visible =true;
                    fldPolicyTerm.Visible = true;
                    lblPolicyTerm.Top=lblArrayTop[index];
                    Label103.Top=lblArrayTop[index];
                    fldPolicyTerm.Top=lblArrayTop[index];
                    index++;
                 }
                 else{
                    lblPolicyTerm.Visible = false; 
                    Label103.Visible = false;
                    fldPolicyTerm.Visible = false;
                 }
                 
                 if(lblVisibleArray[3])
                 {
		            lblLevelOfCover.Visible = true;
		            colLevelOfCover.Visible = true;
		            fldLevelOfCover.Visible = true;
                    lblLevelOfCover.Top=lblArrayTop[index];
                    colLevelOfCover.Top=lblArrayTop[index];
                    fldLevelOfCover.Top=lblArrayTop[index];
                    index++;
		         }
		         else{
		            lblLevelOfCover.Visible = false;
		            colLevelOfCover.Visible = false;
		            fldLevelOfCover.Visible = false;
		         }
		         if(lblVisibleArray[4])
                 {
		            lblIncomeLevel.Visible = true;
		            colIncomeLevel.Visible = true;
		            fldIncomeLevel.Visible = true;
                    lblIncomeLevel.Top=lblArrayTop[index];
                    colIncomeLevel.Top=lblArrayTop[index];
                    fldIncomeLevel.Top=lblArrayTop[index];
                    index++;
		         }
		         else{
		            lblIncomeLevel.Visible = false;
		            colIncomeLevel.Visible = false;
		            fldIncomeLevel.Visible = false;
		         }
		         if(lblVisibleArray[5])
                 {
		            lblGrtTerm.Visible = true;
		            colGrtTerm.Visible = true;
		            fldGrtTerm.Visible = true;
                    lblGrtTerm.Top=lblArrayTop[index];
                    colGrtTerm.Top=lblArrayTop[index];
                    fldGrtTerm.Top=lblArrayTop[index];
                    index++;
		         }
		         else{
		            lblGrtTerm.Visible = false; 
		            colGrtTerm.Visible = false; 
		            fldGrtTerm.Visible = false;
		         }
		         if(lblVisibleArray[6])
                 {
		            lblTaxStatus.Visible = true; 
		            colTaxStatus.Visible = true;
		            fldTaxStatus.Visible = true;
                    lblTaxStatus.Top=lblArrayTop[index];
                    colTaxStatus.Top=lblArrayTop[index];
                    fldTaxStatus.Top=lblArrayTop[index];
                    index++;
		         }
		         else{
		            lblTaxStatus.Visible = false; 
		            colTaxStatus.Visible = false; 
		            fldTaxStatus.Visible = false;
		         }
		         if(lblVisibleArray[7])
                 {
		            lblSelectedIncome.Visible = true;
		            lblSelectedIncomeColon.Visible = true;
		            fldSelectedIncome.Visible = true;
                    lblSelectedIncome.Top=lblArrayTop[index];
                    lblSelectedIncomeColon.Top=lblArrayTop[index];
                    fldSelectedIncome.Top=lblArrayTop[index];
                    index++;
		         }
		         else{
		            lblSelectedIncome.Visible = false;
		            lblSelectedIncomeColon.Visible = false;
		            fldSelectedIncome.Visible = false;
		         }
		         if(lblVisibleArray[8])
                 {
		            lblPurchaseSum.Visible = true;
		            colPurchaseSum.Visible = true;
		            fldPurchaseSum.Visible = true;
                    lblPurchaseSum.Top=lblArrayTop[index];
                    colPurchaseSum.Top=lblArrayTop[index];
                    fldPurchaseSum.Top=lblArrayTop[index];
                    index++;
		         }
		         else{
		            lblPurchaseSum.Visible = false; 
		            colPurchaseSum.Visible = false;
		            fldPurchaseSum.Visible = false;
		         }
		         // Neither this row nor the rate-of-return row advances index, so each is placed
		         // in the slot after the last packed row. At most nine rows advance index, so
		         // index never passes 9, the last entry of lblArrayTop.
		         if(lblVisibleArray[9])
                 {
		            lblImpairCode.Visible = true;
		            colImpairCode.Visible = true;
		            fldImpairCode.Visible = true;
                    lblImpairCode.Top=lblArrayTop[index];
                    colImpairCode.Top=lblArrayTop[index];
                    fldImpairCode.Top=lblArrayTop[index];
                 }
		         else{
		            lblImpairCode.Visible = false;
		            colImpairCode.Visible = false;
		            fldImpairCode.Visible = false;
		       }
				if(lblVisibleArray[10])
                {
				    lblRateOfReturn.Visible = true;
				    colRateOfReturn.Visible = true;
				    fldRateOfReturn.Visible = true;
                    lblRateOfReturn.Top=lblArrayTop[index];
                    colRateOfReturn.Top=lblArrayTop[index];
                    fldRateOfReturn.Top=lblArrayTop[index];
                }
				else
				{
				    lblRateOfReturn.Visible = false;
				    colRateOfReturn.Visible = false;
				    fldRateOfReturn.Visible = false;
				}

        }
		
		private string GetTaxStatus(string taxStatus)
		{
		   string strTaxStatus = "";
		   if (taxStatus == "Y")
		   {
               if (CurrentQuote.QuoteOwner.TypeCode.Code == "I")
               {
                   strTaxStatus = ReportsRes.A21_TaxableInstitution;
               }
               else
               {
                   if(CurrentQuote.PackageGroupCode != "G7R")
                   {
                      strTaxStatus = ReportsRes.A21_TaxableIndividual;
                   }
                   else
                   {
                      strTaxStatus = ReportsRes.A21_RetirementFundTaxable;
                   }
               }
		   }
		   else if (taxStatus == "N")
		   {
               if (CurrentQuote.QuoteOwner.TypeCode.Code == "I")
               {
                   strTaxStatus = ReportsRes.A21_NonTaxableInstitution;
               }
               else
               {
                   if(CurrentQuote.PackageGroupCode != "G7R")
                   {
                      strTaxStatus = ReportsRes.A21_NonTaxableIndividual;
                   }
                   else
                   {
                      strTaxStatus = ReportsRes.A21_RetirementFundTaxable;
                   }
               }
		   }
		   return strTaxStatus;
		}
        #endregion
    }
}
