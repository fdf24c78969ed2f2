/*
 * Builds the policy-details subreport for one quote. InitializeComponent lays out rows of label,
 * colon and value in group-header sections, and PopulateData then fills them from CurrentQuote.
 * PolicyDetails works out each value from the quote's package, class, group and form-type codes.
 * It then sets ten show-or-hide flags and moves each shown row into the next slot of a fixed list
 * of designer Top positions. GetTaxStatus turns the owner's tax code into text, and a last step in
 * PopulateData swaps two rows for class K quotes. CurrentQuote must be set before PopulateData
 * runs, since every step reads it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Quote = DalroRel.Reports.Model.Quote;
using QuoteFormType = DalroRel.Reports.Model.QuoteFormType;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A21_PolicyDetails.
    /// </summary>
    public class A21_PolicyDetails : AbstractReport
    {
        /// <summary>
        /// Holds the Class and Type rows and the rule line across its top; the heading label also
        /// sits here.
        /// </summary>
        private GroupHeader ghPolicyDetails;
        private Label lblPolicyDetails;
        private Label lblClass;
        private TextBox fldClass;
        private Label colClass;
        private Label lblPolType;
        private TextBox fldPolType;
        private Label colPolType;
        private Line Line36;
        private GroupHeader ghUnits;
        private Label lblUnits;
        private Label lblResource;
        private Label lblResource1;
        private TextBox fldResource;
        private Label lblGeneral;
        private Label lblGeneral1;
        private TextBox fldGeneral;
        private Label lblGilt;
        private Label lblGilt1;
        private TextBox fldGilt;
        /// <summary>
        /// Holds the rows from Policy term down to Enhancement status; their Top values are
        /// relative to this section, not to ghPolicyDetails.
        /// </summary>
        private GroupHeader ghPolicyDetails2;
        private Label lblPolicyTerm;
        private Label lblTaxStatus;
        private TextBox fldPolicyTerm;
        /// <summary>
        /// Colon of the policy term row; the code moves and hides it together with lblPolicyTerm
        /// and fldPolicyTerm.
        /// </summary>
        private Label Label103;
        private Label colTaxStatus;
        private TextBox fldTaxStatus;
        private TextBox fldLevelOfCover;
        private Label lblLevelOfCover;
        private Label colLevelOfCover;
        private Label lblGrtTerm;
        private Label colGrtTerm;
        private TextBox fldGrtTerm;
        private Label lblIncomeLevel;
        private Label colIncomeLevel;
        private TextBox fldIncomeLevel;
        private Label lblSelectedIncome;
        private Label lblSelectedIncomeColon;
        private TextBox fldSelectedIncome;
        private Label lblPurchaseSum;
        private Label colPurchaseSum;
        private TextBox fldPurchaseSum;
        private Label lblImpairCode;
        private Label colImpairCode;
        private TextBox fldImpairCode;
        /// <summary>
        /// Has zero height, so everything the report prints comes from the group headers and
        /// footers around it.
        /// </summary>
        private Detail Detail;
        private GroupFooter gfPolicyDetails2;
        private GroupFooter gfUnits;
        /// <summary>
        /// Hidden in the designer; PolicyDetails shows it, with its description text, only for
        /// package URO.
        /// </summary>
        private GroupHeader ghUROIncome;
        private TextBox txtURODescription;
        private GroupFooter gfUROIncome;
        private GroupFooter gfPolicyDetails;

        //============================================
        // Constructor:
        //============================================
        public A21_PolicyDetails(Quote quote)
        {
            CurrentQuote = quote;

            // Must run before PopulateData, which writes into the controls created here and reads
            // their designer Top values as layout slots.
            InitializeComponent();
            PopulateData();
        }

        private void A21_PolicyDetails_ReportStart(object sender, EventArgs eArgs)
        {
        }

        public void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(A21_PolicyDetails));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghPolicyDetails = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPolicyDetails = new DataDynamics.ActiveReports.Label();
            this.lblClass = new DataDynamics.ActiveReports.Label();
            this.fldClass = new DataDynamics.ActiveReports.TextBox();
            this.colClass = new DataDynamics.ActiveReports.Label();
            this.lblPolType = new DataDynamics.ActiveReports.Label();
            this.fldPolType = new DataDynamics.ActiveReports.TextBox();
            this.colPolType = new DataDynamics.ActiveReports.Label();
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
            this.gfPolicyDetails2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghUROIncome = new DataDynamics.ActiveReports.GroupHeader();
            this.txtURODescription = new DataDynamics.ActiveReports.TextBox();
            this.gfUROIncome = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolType)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtURODescription)).BeginInit();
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
            this.lblPolType,
            this.fldPolType,
            this.colPolType,
            this.Line36});
            this.ghPolicyDetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghPolicyDetails.Height = 0.6979167F;
            this.ghPolicyDetails.KeepTogether = true;
            this.ghPolicyDetails.Name = "ghPolicyDetails";
            // 
            // lblPolicyDetails
            // 
            this.lblPolicyDetails.Height = 0.2083333F;
            this.lblPolicyDetails.HyperLink = null;
            this.lblPolicyDetails.Left = 0.02083333F;
            this.lblPolicyDetails.Name = "lblPolicyDetails";
            this.lblPolicyDetails.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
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
            this.fldClass.Left = 4.151F;
            this.fldClass.Name = "fldClass";
            this.fldClass.OutputFormat = resources.GetString("fldClass.OutputFormat");
            this.fldClass.Style = "vertical-align: middle";
            this.fldClass.Text = "<Unknown>";
            this.fldClass.Top = 0.25F;
            this.fldClass.Width = 2.8875F;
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
            // lblPolType
            // 
            this.lblPolType.Height = 0.2131944F;
            this.lblPolType.HyperLink = null;
            this.lblPolType.Left = 0.5F;
            this.lblPolType.Name = "lblPolType";
            this.lblPolType.Style = "vertical-align: middle";
            this.lblPolType.Text = "Type";
            this.lblPolType.Top = 0.465F;
            this.lblPolType.Width = 3.5F;
            // 
            // fldPolType
            // 
            this.fldPolType.CanGrow = false;
            this.fldPolType.Height = 0.25F;
            this.fldPolType.Left = 4.151F;
            this.fldPolType.Name = "fldPolType";
            this.fldPolType.OutputFormat = resources.GetString("fldPolType.OutputFormat");
            this.fldPolType.Style = "vertical-align: middle";
            this.fldPolType.Text = "<Unknown>";
            this.fldPolType.Top = 0.465F;
            this.fldPolType.Width = 2.888F;
            // 
            // colPolType
            // 
            this.colPolType.Height = 0.2131944F;
            this.colPolType.HyperLink = null;
            this.colPolType.Left = 4.01F;
            this.colPolType.Name = "colPolType";
            this.colPolType.Style = "text-align: center; vertical-align: middle";
            this.colPolType.Text = ":";
            this.colPolType.Top = 0.465F;
            this.colPolType.Width = 0.1229167F;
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
            this.fldImpairCode});
            this.ghPolicyDetails2.Height = 1.75F;
            this.ghPolicyDetails2.KeepTogether = true;
            this.ghPolicyDetails2.Name = "ghPolicyDetails2";
            // 
            // lblPolicyTerm
            // 
            this.lblPolicyTerm.Height = 0.2048611F;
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
            this.lblTaxStatus.Height = 0.1979167F;
            this.lblTaxStatus.HyperLink = null;
            this.lblTaxStatus.Left = 0.5F;
            this.lblTaxStatus.Name = "lblTaxStatus";
            this.lblTaxStatus.Style = "vertical-align: middle";
            this.lblTaxStatus.Text = "Tax status";
            this.lblTaxStatus.Top = 0.89F;
            this.lblTaxStatus.Width = 3.5F;
            // 
            // fldPolicyTerm
            // 
            this.fldPolicyTerm.CanGrow = false;
            this.fldPolicyTerm.Height = 0.205F;
            this.fldPolicyTerm.Left = 4.133F;
            this.fldPolicyTerm.Name = "fldPolicyTerm";
            this.fldPolicyTerm.OutputFormat = resources.GetString("fldPolicyTerm.OutputFormat");
            this.fldPolicyTerm.Style = "vertical-align: middle";
            this.fldPolicyTerm.Text = "<Unknown>";
            this.fldPolicyTerm.Top = 0F;
            this.fldPolicyTerm.Width = 3.664001F;
            // 
            // Label103
            // 
            this.Label103.Height = 0.2048611F;
            this.Label103.HyperLink = null;
            this.Label103.Left = 4.010001F;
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
            this.colTaxStatus.Left = 4.010001F;
            this.colTaxStatus.Name = "colTaxStatus";
            this.colTaxStatus.Style = "text-align: center; vertical-align: middle";
            this.colTaxStatus.Text = ":";
            this.colTaxStatus.Top = 0.89F;
            this.colTaxStatus.Width = 0.1229167F;
            // 
            // fldTaxStatus
            // 
            this.fldTaxStatus.CanGrow = false;
            this.fldTaxStatus.Height = 0.197F;
            this.fldTaxStatus.Left = 4.133F;
            this.fldTaxStatus.Name = "fldTaxStatus";
            this.fldTaxStatus.Style = "vertical-align: middle";
            this.fldTaxStatus.Text = "<Unknown>";
            this.fldTaxStatus.Top = 0.89F;
            this.fldTaxStatus.Width = 2.797F;
            // 
            // fldLevelOfCover
            // 
            this.fldLevelOfCover.CanGrow = false;
            this.fldLevelOfCover.Height = 0.2131944F;
            this.fldLevelOfCover.Left = 4.133F;
            this.fldLevelOfCover.Name = "fldLevelOfCover";
            this.fldLevelOfCover.OutputFormat = resources.GetString("fldLevelOfCover.OutputFormat");
            this.fldLevelOfCover.Style = "vertical-align: middle";
            this.fldLevelOfCover.Text = "<Unknown>";
            this.fldLevelOfCover.Top = 0.2048611F;
            this.fldLevelOfCover.Width = 2.797222F;
            // 
            // lblLevelOfCover
            // 
            this.lblLevelOfCover.Height = 0.2083333F;
            this.lblLevelOfCover.HyperLink = null;
            this.lblLevelOfCover.Left = 0.5F;
            this.lblLevelOfCover.Name = "lblLevelOfCover";
            this.lblLevelOfCover.Style = "vertical-align: middle";
            this.lblLevelOfCover.Text = "Level of cover";
            this.lblLevelOfCover.Top = 0.2083333F;
            this.lblLevelOfCover.Width = 3.5F;
            // 
            // colLevelOfCover
            // 
            this.colLevelOfCover.Height = 0.2131944F;
            this.colLevelOfCover.HyperLink = null;
            this.colLevelOfCover.Left = 4.010001F;
            this.colLevelOfCover.Name = "colLevelOfCover";
            this.colLevelOfCover.Style = "text-align: center; vertical-align: middle";
            this.colLevelOfCover.Text = ":";
            this.colLevelOfCover.Top = 0.1875F;
            this.colLevelOfCover.Width = 0.1229167F;
            // 
            // lblGrtTerm
            // 
            this.lblGrtTerm.Height = 0.2291667F;
            this.lblGrtTerm.HyperLink = null;
            this.lblGrtTerm.Left = 0.5F;
            this.lblGrtTerm.Name = "lblGrtTerm";
            this.lblGrtTerm.Style = "vertical-align: middle";
            this.lblGrtTerm.Text = "Basic life cover guaranteed term";
            this.lblGrtTerm.Top = 0.6499999F;
            this.lblGrtTerm.Width = 3.5F;
            // 
            // colGrtTerm
            // 
            this.colGrtTerm.Height = 0.2208333F;
            this.colGrtTerm.HyperLink = null;
            this.colGrtTerm.Left = 4.010001F;
            this.colGrtTerm.Name = "colGrtTerm";
            this.colGrtTerm.Style = "text-align: center; vertical-align: middle";
            this.colGrtTerm.Text = ":";
            this.colGrtTerm.Top = 0.6499999F;
            this.colGrtTerm.Width = 0.1229167F;
            // 
            // fldGrtTerm
            // 
            this.fldGrtTerm.CanGrow = false;
            this.fldGrtTerm.Height = 0.221F;
            this.fldGrtTerm.Left = 4.133F;
            this.fldGrtTerm.Name = "fldGrtTerm";
            this.fldGrtTerm.Style = "vertical-align: middle";
            this.fldGrtTerm.Text = "<Unknown>";
            this.fldGrtTerm.Top = 0.6499999F;
            this.fldGrtTerm.Width = 2.797F;
            // 
            // lblIncomeLevel
            // 
            this.lblIncomeLevel.Height = 0.2131944F;
            this.lblIncomeLevel.HyperLink = null;
            this.lblIncomeLevel.Left = 0.5F;
            this.lblIncomeLevel.Name = "lblIncomeLevel";
            this.lblIncomeLevel.Style = "vertical-align: middle";
            this.lblIncomeLevel.Text = "Level of income";
            this.lblIncomeLevel.Top = 0.43F;
            this.lblIncomeLevel.Width = 3.5F;
            // 
            // colIncomeLevel
            // 
            this.colIncomeLevel.Height = 0.2131944F;
            this.colIncomeLevel.HyperLink = null;
            this.colIncomeLevel.Left = 4.010001F;
            this.colIncomeLevel.Name = "colIncomeLevel";
            this.colIncomeLevel.Style = "text-align: center; vertical-align: middle";
            this.colIncomeLevel.Text = ":";
            this.colIncomeLevel.Top = 0.43F;
            this.colIncomeLevel.Width = 0.1229167F;
            // 
            // fldIncomeLevel
            // 
            this.fldIncomeLevel.CanGrow = false;
            this.fldIncomeLevel.Height = 0.213F;
            this.fldIncomeLevel.Left = 4.133F;
            this.fldIncomeLevel.Name = "fldIncomeLevel";
            this.fldIncomeLevel.Style = "vertical-align: middle";
            this.fldIncomeLevel.Text = "<Unknown>";
            this.fldIncomeLevel.Top = 0.43F;
            this.fldIncomeLevel.Width = 2.797F;
            // 
            // lblSelectedIncome
            // 
            this.lblSelectedIncome.Height = 0.2131944F;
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
            this.lblSelectedIncomeColon.Left = 4.010001F;
            this.lblSelectedIncomeColon.Name = "lblSelectedIncomeColon";
            this.lblSelectedIncomeColon.Style = "text-align: center; vertical-align: middle";
            this.lblSelectedIncomeColon.Text = ":";
            this.lblSelectedIncomeColon.Top = 1.09F;
            this.lblSelectedIncomeColon.Width = 0.1229167F;
            // 
            // fldSelectedIncome
            // 
            this.fldSelectedIncome.CanGrow = false;
            this.fldSelectedIncome.Height = 0.213F;
            this.fldSelectedIncome.Left = 4.132917F;
            this.fldSelectedIncome.Name = "fldSelectedIncome";
            this.fldSelectedIncome.Style = "vertical-align: middle";
            this.fldSelectedIncome.Text = "<Unknown>";
            this.fldSelectedIncome.Top = 1.09F;
            this.fldSelectedIncome.Width = 2.797F;
            // 
            // lblPurchaseSum
            // 
            this.lblPurchaseSum.Height = 0.2131944F;
            this.lblPurchaseSum.HyperLink = null;
            this.lblPurchaseSum.Left = 0.5F;
            this.lblPurchaseSum.Name = "lblPurchaseSum";
            this.lblPurchaseSum.Style = "vertical-align: middle";
            this.lblPurchaseSum.Text = "Purchase sum";
            this.lblPurchaseSum.Top = 1.303194F;
            this.lblPurchaseSum.Visible = false;
            this.lblPurchaseSum.Width = 3.5F;
            // 
            // colPurchaseSum
            // 
            this.colPurchaseSum.Height = 0.2131944F;
            this.colPurchaseSum.HyperLink = null;
            this.colPurchaseSum.Left = 4.010001F;
            this.colPurchaseSum.Name = "colPurchaseSum";
            this.colPurchaseSum.Style = "text-align: center; vertical-align: middle";
            this.colPurchaseSum.Text = ":";
            this.colPurchaseSum.Top = 1.303194F;
            this.colPurchaseSum.Visible = false;
            this.colPurchaseSum.Width = 0.1229167F;
            // 
            // fldPurchaseSum
            // 
            this.fldPurchaseSum.CanGrow = false;
            this.fldPurchaseSum.Height = 0.213F;
            this.fldPurchaseSum.Left = 4.110001F;
            this.fldPurchaseSum.Name = "fldPurchaseSum";
            this.fldPurchaseSum.Style = "vertical-align: middle";
            this.fldPurchaseSum.Text = "<Unknown>";
            this.fldPurchaseSum.Top = 1.3125F;
            this.fldPurchaseSum.Visible = false;
            this.fldPurchaseSum.Width = 2.797F;
            // 
            // lblImpairCode
            // 
            this.lblImpairCode.Height = 0.2131944F;
            this.lblImpairCode.HyperLink = null;
            this.lblImpairCode.Left = 0.5F;
            this.lblImpairCode.Name = "lblImpairCode";
            this.lblImpairCode.Style = "vertical-align: middle";
            this.lblImpairCode.Text = "Enhancement status";
            this.lblImpairCode.Top = 1.52F;
            this.lblImpairCode.Visible = false;
            this.lblImpairCode.Width = 3.5F;
            // 
            // colImpairCode
            // 
            this.colImpairCode.Height = 0.2131944F;
            this.colImpairCode.HyperLink = null;
            this.colImpairCode.Left = 4.010001F;
            this.colImpairCode.Name = "colImpairCode";
            this.colImpairCode.Style = "text-align: center; vertical-align: middle";
            this.colImpairCode.Text = ":";
            this.colImpairCode.Top = 1.52F;
            this.colImpairCode.Visible = false;
            this.colImpairCode.Width = 0.1229167F;
            // 
            // fldImpairCode
            // 
            this.fldImpairCode.Height = 0.2131944F;
            this.fldImpairCode.Left = 4.110001F;
            this.fldImpairCode.Name = "fldImpairCode";
            this.fldImpairCode.Style = "vertical-align: middle";
            this.fldImpairCode.Text = "<Unknown>";
            this.fldImpairCode.Top = 1.52F;
            this.fldImpairCode.Visible = false;
            this.fldImpairCode.Width = 3.6875F;
            // 
            // gfPolicyDetails2
            // 
            this.gfPolicyDetails2.Height = 0F;
            this.gfPolicyDetails2.KeepTogether = true;
            this.gfPolicyDetails2.Name = "gfPolicyDetails2";
            // 
            // ghUROIncome
            // 
            this.ghUROIncome.CanShrink = true;
            this.ghUROIncome.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtURODescription});
            this.ghUROIncome.Height = 0.73875F;
            this.ghUROIncome.Name = "ghUROIncome";
            this.ghUROIncome.Visible = false;
            // 
            // txtURODescription
            // 
            this.txtURODescription.Height = 0.677F;
            this.txtURODescription.Left = 0.5F;
            this.txtURODescription.Name = "txtURODescription";
            this.txtURODescription.Text = resources.GetString("txtURODescription.Text");
            this.txtURODescription.Top = 0.1F;
            this.txtURODescription.Width = 6.981F;
            // 
            // gfUROIncome
            // 
            this.gfUROIncome.Height = 0.25F;
            this.gfUROIncome.Name = "gfUROIncome";
            // 
            // A21_PolicyDetails
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 9.057251F;
            this.Sections.Add(this.ghPolicyDetails);
            this.Sections.Add(this.ghUnits);
            this.Sections.Add(this.ghPolicyDetails2);
            this.Sections.Add(this.ghUROIncome);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfUROIncome);
            this.Sections.Add(this.gfPolicyDetails2);
            this.Sections.Add(this.gfUnits);
            this.Sections.Add(this.gfPolicyDetails);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.A21_PolicyDetails_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolType)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtURODescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Sets the heading text, fills and places every row through PolicyDetails, and then
        /// applies the class K row swap, which must come last so the placement does not overwrite
        /// it.
        /// </summary>
        public override void PopulateData()
        {
            lblPolicyDetails.Text = ReportsRes.A21_PolicyDetails;

            PolicyDetails();

            // For class K quotes the policy term row and the
            // level of cover row swap places:
            if (CurrentQuote.PackageClass.Code == "K")
            {
                // This runs after PolicyDetails, so it overrides the slot the close-up step gave
                // the policy term row. The level of cover row takes the slot the policy term row had.
                float policyTermTop = lblPolicyTerm.Top;
                // The colon takes colLevelOfCover.Top rather than the label's Top, so it follows
                // whatever Top PolicyDetails left on that colon.
                lblPolicyTerm.Top = lblLevelOfCover.Top;
                Label103.Top = colLevelOfCover.Top;
                fldPolicyTerm.Top = fldLevelOfCover.Top;
                // All three level-of-cover controls take the one saved label Top, which keeps them
                // on a single line.
                lblLevelOfCover.Top = policyTermTop;
                colLevelOfCover.Top = policyTermTop;
                fldLevelOfCover.Top = policyTermTop;
            }
        }

        /// <summary>
        /// Fills the value fields, decides which of the ten rows to show, and stacks the shown rows
        /// in a fixed order. Each step overwrites earlier ones, so the last rule that touches a
        /// field or flag decides it.
        /// </summary>
        private void PolicyDetails()
        {
            // Slot positions in row order, read from the designer before anything moves. The Nth
            // shown row takes slot N. Slots 0 and 1 are Tops inside ghPolicyDetails, and slots 2
            // to 9 are Tops inside ghPolicyDetails2.
            float[] iTopPos = new float[10];
            iTopPos[0] = lblClass.Top;
            iTopPos[1] = lblPolType.Top;
            iTopPos[2] = lblPolicyTerm.Top;
            iTopPos[3] = lblLevelOfCover.Top;
            iTopPos[4] = lblIncomeLevel.Top;
            iTopPos[5] = lblGrtTerm.Top;
            iTopPos[6] = lblTaxStatus.Top;
            iTopPos[7] = lblSelectedIncome.Top;
            iTopPos[8] = lblPurchaseSum.Top;
            iTopPos[9] = lblImpairCode.Top;
 
            // Show flags b1..b10 map in order to Class, Type, Policy term, Level of cover, Level
            // of income, Guaranteed term, Tax status, Selected income, Purchase sum and
            // Enhancement status. Only the last starts hidden.
            bool b1 = true;
            bool b2 = true;
            bool b3 = true;
            bool b4 = true;
            bool b5 = true;
            bool b6 = true;
            bool b7 = true;
            bool b8 = true;
            bool b9 = true;
            bool b10 = false;

            bool waiver;
            // A quote counts as a waiver when its type code is W or its basic benefit term equals
            // 1199. Either one swaps the numeric term for fixed resource text.
            if (CurrentQuote.TypeCode.Code == "W" || CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
                waiver = true;
            else
                waiver = false;

            string yearSelection;
            // The year suffix is chosen from PolicyTerm alone. A term of 1 or less, zero included,
            // gets the singular form, and the same suffix is reused for the TAP level of cover.
            if (CurrentQuote.PolicyTerm > 1)
                yearSelection = ReportsRes.A21_Years;
            else
                yearSelection = ReportsRes.A21_Year;

            if (waiver)
            {
                if (CurrentQuote.PackageCode.Code == "URO")
                    fldPolicyTerm.Text = ReportsRes.A10_URO_PolicyTerm;
                else
                    fldPolicyTerm.Text = ReportsRes.A10_PolicyTerm;
            }
            else
            {
                fldPolicyTerm.Text = CurrentQuote.PolicyTerm + yearSelection;
            }

            // For TAP the level of cover shows the guaranteed term in years; for example, 120
            // months gives 10 plus the year suffix. Other packages show the basic benefit's
            // cover-level text.
            if (CurrentQuote.PackageCode.Code == "TAP")
                fldLevelOfCover.Text = (CurrentQuote.GuaranteedTerm / 12) + yearSelection;
            else
                fldLevelOfCover.Text = CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Text;

            // Tax codes other than Y or N produce an empty string.
            fldTaxStatus.Text = GetTaxStatus(CurrentQuote.QuoteOwner.TaxStatusCode.Code);

            // When the quote has no policy description, fldPolType keeps its designer text. An
            // empty description shows the not-applicable resource instead.
            if (CurrentQuote.ProductRuleValues.PolicyDescription != null)
            {
                string sPolicyDescription = "";

                if (CurrentQuote.PackageCode.Code != "URO")
                {
                    sPolicyDescription = CurrentQuote.ProductRuleValues.PolicyDescription.Text;
                    fldPolType.Text = sPolicyDescription == "" ? ReportsRes.A21_NotApplicable : sPolicyDescription;
                }
                else
                {
                    sPolicyDescription = ReportsRes.A21_URO_Package_Description;
                    fldPolType.Text = sPolicyDescription == "" ? ReportsRes.A21_NotApplicable : sPolicyDescription;
                }
                
            }

            // Only a first guess for non-N classes; the group and package switches further down
            // can replace it.
            if (CurrentQuote.PackageClass.Code != "N")
                fldClass.Text = ReportsRes.A10_Class_nonProfit;

            // Purchase sum is the investment amount less premium interest, shown with two decimals
            // and spaces between digit groups. The row is shown only while b9 stays true.
            decimal purchaseSumAmount = CurrentQuote.InvestmentAmount - CurrentQuote.PremiumInterest;
            fldPurchaseSum.Text = purchaseSumAmount.ToString("# ### ##0.00");

            // Group GH1 hides Class, Level of cover, Level of income, Guaranteed term, Selected
            // income and Purchase sum, and it never fills fldGrtTerm.
            if (CurrentQuote.PackageGroupCode == "GH1")
            {
                b1 = false;
                b6 = false;
                b4 = false;
                b5 = false;
                b9 = false;
                b8 = false;
            }
            else
            {
                // The guaranteed term row needs a positive term and any package but L1. Even then
                // it is hidden when the cover-level code is P.
                if (CurrentQuote.GuaranteedTerm > 0 && CurrentQuote.PackageCode.Code != "L1")
                {
                    // Months are divided by 12 and formatted with no decimals; for example, 60
                    // shows as 5 in the resource's placeholder.
                    fldGrtTerm.Text = string.Format(ReportsRes.A10_GrtTerm, (CurrentQuote.GuaranteedTerm/12).ToString("#0"));
                    if (CurrentQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode.Code == "P")
                    {
                        b6 = false;
                    }
                }
                else
                {
                    b6 = false;
                }
            }

            // Only one form-type branch runs. The CPP/CPC/CPV branch is reached only when the form
            // type is not Capital, Retirement or Unclaimed.
            if (CurrentQuote.QuoteFormType == QuoteFormType.Capital)
            {
                // GH1 quotes already hid these rows above, so this only affects other groups.
                if (CurrentQuote.PackageGroupCode != "GH1")
                {
                    b5 = false;
                    b9 = false;
                    b8 = false;
                }

                if (CurrentQuote.PackageCode.Code == "TAP")
                {
                    b4 = false;
                }
            }
            else if (CurrentQuote.QuoteFormType == QuoteFormType.Retirement)
            {
                b4 = false;
                b5 = false;
                b9 = false;
                b8 = false;
                // ILA retirement quotes are the only case that turns on the Enhancement status
                // row.
                if (CurrentQuote.PackageCode.Code == "ILA")
                {
                    lblImpairCode.Text = ReportsRes.A21_ImpairCode;
                    b10 = true;

                    // Trimmed and upper-cased so HIGH, MED and LOW match in any case and with
                    // stray spaces. Any other value is shown as it stands, with its original case.
                    string impairCode = CurrentQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue.Trim();
                    string sImpairCode = impairCode.ToUpper();
                    switch (sImpairCode)
                    {
                        case "HIGH":
                            fldImpairCode.Text = ReportsRes.A21_ImpairCode_HIGH;
                            break;
                        case "MED":
                            fldImpairCode.Text = ReportsRes.A21_ImpairCode_MED;
                            break;
                        case "LOW":
                            fldImpairCode.Text = ReportsRes.A21_ImpairCode_LOW;
                            break;
                        default:
                            fldImpairCode.Text = impairCode;
                            break;
                    }
                }
                else
                {
                    b10 = false;
                }
            }
            else if(CurrentQuote.QuoteFormType == QuoteFormType.Unclaimed)
            {
                b4 = false;
                b6 = false;
                b9 = false;
            }
            else if (CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC" ||
                CurrentQuote.PackageCode.Code == "CPV")
            {
                b7 = false;
                b5 = false;
                b8 = false;
                // Purchase sum is forced on here, while tax status, income, selected income and
                // level of cover are hidden.
                b9 = true;
                b4 = false;
            }

            if (CurrentQuote.PackageClass.Code != "N")
                lblClass.Text = ReportsRes.A10_Class_Label;
            else
            {
                // Class N quotes label this row as an investment fund. The value is the first
                // selected fund's text, and stays unchanged when no fund is selected.
                lblClass.Text = ReportsRes.A21_InvestmentFund;
                Benefit basicBenefit = CurrentQuote.Benefits.BasicBenefit;
                if (basicBenefit != null && basicBenefit.InvestmentFundSelectedList != null && basicBenefit.InvestmentFundSelectedList.Count > 0)
                {
                    string fundText = basicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Text;
                    int bracketPos = fundText.IndexOf("(");
                    // Cuts the text before the opening bracket and also drops the character just
                    // before it. For example, "Growth Fund (A)" becomes "Growth Fund". A bracket
                    // at position 0, or none at all, keeps the full text.
                    fldClass.Text = bracketPos > 0 ? fundText.Substring(0, bracketPos - 1) : fundText;
                }
            }
            
            lblPolType.Text = ReportsRes.A10_Type_Label;
            lblPolicyTerm.Text = ReportsRes.A10_PolicyTerm_Label;
            lblLevelOfCover.Text = ReportsRes.A21_LevelOfCover;
            lblGrtTerm.Text = ReportsRes.A21_GuaranteedTerm;
            lblTaxStatus.Text = ReportsRes.A21_TaxStatus;

            // Overrides the class text by package group. The G7 groups and GURO change it only for
            // non-N classes, while GURA, GL1 and GJ1 change it for every class.
            switch (CurrentQuote.PackageGroupCode)
            {
                case "G7E":
                case "G7R":
                case "GURO":
                case "G7H":
                case "G7D":
                    if (CurrentQuote.PackageClass.Code != "N")
                        fldClass.Text = ReportsRes.A10_Class_1;
                    break;
                case "GURA":
                    fldClass.Text = ReportsRes.A10_Class_2;
                    break;
                case "GL1":
                case "GJ1":
                    fldClass.Text = ReportsRes.A10_Class_3;
                    break;
            }

            // Runs after the group switch, so FGD and FGE always end with class 3 text.
            switch(CurrentQuote.PackageCode.Code)
            {
                case "FGD":
                case "FGE":
                    fldClass.Text = ReportsRes.A10_Class_3;
                    break;
            }

            // Unclaimed quotes take their income level from the first benefit that has an annuity
            // income level code. The loop stops there, so later benefits are ignored.
            if (CurrentQuote.QuoteFormType == QuoteFormType.Unclaimed)
            {
                lblIncomeLevel.Text = ReportsRes.A10_URO_LevelOfIncome;
                lblSelectedIncome.Text = ReportsRes.A10_URO_SeclectedIncome;
                string sAnnuityIncomeLevel = "";
                decimal decIncreaseInPaymentPercentage = 0.0M;
                foreach (Benefit benifit in CurrentQuote.Benefits)
                {
                    if (benifit.RecurringClaim.AnnuityIncomeLevelCode != null)
                    {
                        sAnnuityIncomeLevel = benifit.RecurringClaim.AnnuityIncomeLevelCode.Text;
                        // The payment increase is read only for code 6, so any other code leaves
                        // the percentage at 0.
                        if (benifit.RecurringClaim.AnnuityIncomeLevelCode.Code == "6")
                        {
                            decIncreaseInPaymentPercentage = Convert.ToDecimal(benifit.RecurringClaim.IncreaseInPaymentPercentage);
                        }
                        break;
                    }
                }
                string sSelectedIncome = sAnnuityIncomeLevel.ToUpper();
                string sIncomeLevels = ReportsRes.A10_URO_SeclectedPercentage.ToUpper();
                // A case-insensitive substring test against the selected-percentage resource. On a
                // match, for example with percentage 5, the field shows 5 followed by the
                // percentage-of-fund resource.
                if (sSelectedIncome.Contains(sIncomeLevels))
                {
                    fldIncomeLevel.Text = decIncreaseInPaymentPercentage + ReportsRes.A10_URO_PercentageOfFund; 
                }
                else
                {
                    fldIncomeLevel.Text = sAnnuityIncomeLevel; 
                }
                b8 = false;
            }
            
            // The URO description section is shown for package URO only and hidden for all others.
            if (CurrentQuote.PackageCode.Code == "URO")
            {
                this.ghUROIncome.Visible = true;
                this.txtURODescription.Visible = true;        
            }
            else
            {
                this.ghUROIncome.Visible = false;
                this.txtURODescription.Visible = false;    
            }
            // Stacking example for a Retirement ILA quote with no guaranteed term. Class takes
            // slot 0 (0.25), Type slot 1 (0.465), Policy term slot 2 (0), Tax status slot 3
            // (0.2083) and Enhancement status slot 4 (0.43).
            bool[] boolValues = new bool[] { b1, b2, b3, b4, b5, b6, b7, b8, b9, b10 };

            // Index of the next free slot. It goes up only when a row is shown, so a hidden row's
            // slot passes to the next shown row.
            int iPos = 0;
            if (boolValues[0])
            {
                lblClass.Visible = true;
                colClass.Visible = true;
                fldClass.Visible = true;
                lblClass.Top = iTopPos[iPos];
                colClass.Top = iTopPos[iPos];
                fldClass.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblClass.Visible = false;
                colClass.Visible = false;
                fldClass.Visible = false;
            }

            if (boolValues[1])
            {
                lblPolType.Visible = true;
                colPolType.Visible = true;
                fldPolType.Visible = true;
                lblPolType.Top = iTopPos[iPos];
                colPolType.Top = iTopPos[iPos];
                fldPolType.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblPolType.Visible = false;
                colPolType.Visible = false;
                fldPolType.Visible = false;
            }


            if (boolValues[2])
            {
                lblPolicyTerm.Visible = true;
                Label103.Visible = true;
                fldPolicyTerm.Visible = true;
                lblPolicyTerm.Top = iTopPos[iPos];
                Label103.Top = iTopPos[iPos];
                fldPolicyTerm.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblPolicyTerm.Visible = false;
                Label103.Visible = false;
                fldPolicyTerm.Visible = false;
            }

            if (boolValues[3])
            {
                lblLevelOfCover.Visible = true;
                colLevelOfCover.Visible = true;
                fldLevelOfCover.Visible = true;
                lblLevelOfCover.Top = iTopPos[iPos];
                colLevelOfCover.Top = iTopPos[iPos];
                fldLevelOfCover.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblLevelOfCover.Visible = false;
                colLevelOfCover.Visible = false;
                fldLevelOfCover.Visible = false;
            }

            if (boolValues[4])
            {
                lblIncomeLevel.Visible = true;
                colIncomeLevel.Visible = true;
                fldIncomeLevel.Visible = true;
                lblIncomeLevel.Top = iTopPos[iPos];
                colIncomeLevel.Top = iTopPos[iPos];
                fldIncomeLevel.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblIncomeLevel.Visible = false;
                colIncomeLevel.Visible = false;
                fldIncomeLevel.Visible = false;
            }

            if (boolValues[5])
            {
                lblGrtTerm.Visible = true;
                colGrtTerm.Visible = true;
                fldGrtTerm.Visible = true;
                lblGrtTerm.Top = iTopPos[iPos];
                colGrtTerm.Top = iTopPos[iPos];
                fldGrtTerm.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblGrtTerm.Visible = false;
                colGrtTerm.Visible = false;
                fldGrtTerm.Visible = false;
            }

            if (boolValues[6])
            {
                lblTaxStatus.Visible = true;
                colTaxStatus.Visible = true;
                fldTaxStatus.Visible = true;
                lblTaxStatus.Top = iTopPos[iPos];
                colTaxStatus.Top = iTopPos[iPos];
                fldTaxStatus.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblTaxStatus.Visible = false;
                colTaxStatus.Visible = false;
                fldTaxStatus.Visible = false;
            }

            if (boolValues[7])
            {
                lblSelectedIncome.Visible = true;
                lblSelectedIncomeColon.Visible = true;
                fldSelectedIncome.Visible = true;
                lblSelectedIncome.Top = iTopPos[iPos];
                lblSelectedIncomeColon.Top = iTopPos[iPos];
                fldSelectedIncome.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblSelectedIncome.Visible = false;
                lblSelectedIncomeColon.Visible = false;
                fldSelectedIncome.Visible = false;
            }

            if (boolValues[8])
            {
                lblPurchaseSum.Visible = true;
                colPurchaseSum.Visible = true;
                fldPurchaseSum.Visible = true;
                lblPurchaseSum.Top = iTopPos[iPos];
                colPurchaseSum.Top = iTopPos[iPos];
                fldPurchaseSum.Top = iTopPos[iPos];
                iPos++;
            }
            else
            {
                lblPurchaseSum.Visible = false;
                colPurchaseSum.Visible = false;
                fldPurchaseSum.Visible = false;
            }

            // Last row, so iPos is not advanced after it.
            if (boolValues[9])
            {
                lblImpairCode.Visible = true;
                colImpairCode.Visible = true;
                fldImpairCode.Visible = true;
                lblImpairCode.Top = iTopPos[iPos];
                colImpairCode.Top = iTopPos[iPos];
                fldImpairCode.Top = iTopPos[iPos];
            }
            else
            {
                lblImpairCode.Visible = false;
                colImpairCode.Visible = false;
                fldImpairCode.Visible = false;
            }

        }

        private string GetTaxStatus(string taxStatus)
        {
            string sTaxStatus = "";
            if (taxStatus == "Y")
            {
                if (CurrentQuote.QuoteOwner.TypeCode.Code == "I")
                {
                    sTaxStatus = ReportsRes.A21_TaxableInstitution;
                }
                else
                {
                    if (CurrentQuote.PackageGroupCode != "G7R")
                    {
                        sTaxStatus = ReportsRes.A21_TaxableIndividual;
                    }
                    else
                    {
                        sTaxStatus = ReportsRes.A21_RetirementFundTaxable;
                    }
                }
            }
            else if (taxStatus == "N")
            {
                if (CurrentQuote.QuoteOwner.TypeCode.Code == "I")
                {
                    sTaxStatus = ReportsRes.A21_NonTaxableInstitution;
                }
                else
                {
                    if (CurrentQuote.PackageGroupCode != "G7R")
                    {
                        sTaxStatus = ReportsRes.A21_NonTaxableIndividual;
                    }
                    else
                    {
                        sTaxStatus = ReportsRes.A21_RetirementFundTaxable;
                    }
                }
            }
            return sTaxStatus;
        }
    }
}
