/*
 * Builds the masthead sub-report for a quote, or for a portfolio of quotes. InitializeComponent
 * lays out three sections: a group header with a title and two overlapping logos, a detail block
 * of caption, colon and value rows, and a hidden footer holding a currency note. Each constructor
 * stores the quote in the base class's CurrentQuote before calling InitializeComponent and then
 * PopulateData, because PopulateData writes into the controls built by InitializeComponent.
 * PopulateData chooses one caption method by form type, then sets the logo, then lets
 * SetHeaderInfo fill the values and adjust which rows are visible and where they sit. Last, it may
 * reveal the footer.
 */
namespace DalroRel.Reports.SubReports {
    using System;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using DalroRel.Reports.Model;
    using DalroRel.Reports.Util;
    
    
    /// <summary>
    /// Masthead section of the quote and offer reports.
    /// </summary>
    public class MastHead : AbstractReport {
        /// <summary>
        /// Holds the report title and both logos; the detail rows below it carry the quote data.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        /// <summary>
        /// Sits at the same position and size as imgLogoZA; SetTheLogo hides both and then shows
        /// exactly one of them.
        /// </summary>
        private DataDynamics.ActiveReports.Picture imgLogoNM;
        private DataDynamics.ActiveReports.Picture imgLogoZA;
        private DataDynamics.ActiveReports.TextBox lblHeader;
        /// <summary>
        /// Rows in the left column place the caption at Left 0.003, the colon at 1.382 and the
        /// value at 1.507. Rows in the right column use 4.0625, 5.4618 and 5.5868. All sizes are in
        /// report inches on A4 paper, 8.27 by 11.69.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldClientfullName;
        private DataDynamics.ActiveReports.TextBox fldBrokerFullName;
        private DataDynamics.ActiveReports.Label lblIllustration;
        private DataDynamics.ActiveReports.Label Label140;
        private DataDynamics.ActiveReports.Label lblPreparation;
        private DataDynamics.ActiveReports.Label Label142;
        private DataDynamics.ActiveReports.Label lblQuoteDate;
        private DataDynamics.ActiveReports.Label Label144;
        private DataDynamics.ActiveReports.TextBox fldQuoteDate;
        private DataDynamics.ActiveReports.TextBox fldCommenceDate;
        private DataDynamics.ActiveReports.Label colCommence;
        private DataDynamics.ActiveReports.TextBox fldBrandName;
        private DataDynamics.ActiveReports.Label lblQuoteRef;
        private DataDynamics.ActiveReports.TextBox fldPolicyNumber;
        private DataDynamics.ActiveReports.Label Label135;
        private DataDynamics.ActiveReports.Label Label136;
        private DataDynamics.ActiveReports.Label lblBranchCode;
        private DataDynamics.ActiveReports.TextBox fldRegionalOffice;
        private DataDynamics.ActiveReports.Label lblQuoteNo;
        private DataDynamics.ActiveReports.TextBox fldQuoteNumber;
        private DataDynamics.ActiveReports.Label Label802;
        private DataDynamics.ActiveReports.Label lblQuoteVer;
        private DataDynamics.ActiveReports.TextBox fldQuoteVersion;
        private DataDynamics.ActiveReports.Label Label803;
        private DataDynamics.ActiveReports.TextBox fldExpiryDate;
        private DataDynamics.ActiveReports.Label lblExpiryDate;
        /// <summary>
        /// Colon for the row at Top 1.822361. That row shows either the expiry date or the maturity
        /// date, depending on which branch of SetHeaderInfo fills it.
        /// </summary>
        private DataDynamics.ActiveReports.Label colMaturityDate;
        private DataDynamics.ActiveReports.TextBox fldPersonalBrandName;
        private DataDynamics.ActiveReports.Label colPolOwner;
        private DataDynamics.ActiveReports.Label lblPolOwner;
        private DataDynamics.ActiveReports.TextBox fldPolOwner;
        /// <summary>
        /// Fixed italic currency note in GroupFooter1. The footer starts hidden, and only
        /// PopulateData can show it.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox textBox1;
        /// <summary>
        /// A TextBox rather than a Label. SetHeaderInfo can replace its caption and can also hide
        /// it.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox lblCommence;
        /// <summary>
        /// Framed banner at the top of the detail section. PopulateData hides it first, and only
        /// the NHP package path in SetTheDynamicLifeHeaderCaption shows it.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox fldNHPMessage;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        /// <summary>
        /// CurrentQuote must be set before PopulateData runs, since every caption and value is read
        /// from it.
        /// </summary>
        public MastHead(Quote quote) : 
                base() {
            CurrentQuote = quote;            
            InitializeComponent();
            PopulateData();
        }
        /// <summary>
        /// Throws if the portfolio is empty, because portfolio[0] becomes the quote that drives
        /// every caption. Only this constructor sets CurrentPortfolio, and the PackageClass "L"
        /// loop at the end of SetHeaderInfo reads it.
        /// </summary>
        public MastHead(Portfolio portfolio) : 
                base() {
            CurrentQuote = portfolio[0];
            CurrentPortfolio = portfolio;
            InitializeComponent();
            PopulateData();
        }
        
        /// <summary>
        /// Wired to ReportStart in InitializeComponent but empty, so all data binding happens in
        /// the constructor rather than at run time.
        /// </summary>
        private void MastHead_ReportStart(object sender, EventArgs eArgs) {
        }

        /// <summary>
        /// Designer layout code. Some captions set here are placeholders that the caption methods
        /// later overwrite, but only for the four form types that PopulateData recognises.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MastHead));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldClientfullName = new DataDynamics.ActiveReports.TextBox();
            this.fldBrokerFullName = new DataDynamics.ActiveReports.TextBox();
            this.lblIllustration = new DataDynamics.ActiveReports.Label();
            this.Label140 = new DataDynamics.ActiveReports.Label();
            this.lblPreparation = new DataDynamics.ActiveReports.Label();
            this.Label142 = new DataDynamics.ActiveReports.Label();
            this.lblQuoteDate = new DataDynamics.ActiveReports.Label();
            this.Label144 = new DataDynamics.ActiveReports.Label();
            this.fldQuoteDate = new DataDynamics.ActiveReports.TextBox();
            this.fldCommenceDate = new DataDynamics.ActiveReports.TextBox();
            this.colCommence = new DataDynamics.ActiveReports.Label();
            this.fldBrandName = new DataDynamics.ActiveReports.TextBox();
            this.lblQuoteRef = new DataDynamics.ActiveReports.Label();
            this.fldPolicyNumber = new DataDynamics.ActiveReports.TextBox();
            this.Label135 = new DataDynamics.ActiveReports.Label();
            this.Label136 = new DataDynamics.ActiveReports.Label();
            this.lblBranchCode = new DataDynamics.ActiveReports.Label();
            this.fldRegionalOffice = new DataDynamics.ActiveReports.TextBox();
            this.lblQuoteNo = new DataDynamics.ActiveReports.Label();
            this.fldQuoteNumber = new DataDynamics.ActiveReports.TextBox();
            this.Label802 = new DataDynamics.ActiveReports.Label();
            this.lblQuoteVer = new DataDynamics.ActiveReports.Label();
            this.fldQuoteVersion = new DataDynamics.ActiveReports.TextBox();
            this.Label803 = new DataDynamics.ActiveReports.Label();
            this.fldExpiryDate = new DataDynamics.ActiveReports.TextBox();
            this.lblExpiryDate = new DataDynamics.ActiveReports.Label();
            this.colMaturityDate = new DataDynamics.ActiveReports.Label();
            this.fldPersonalBrandName = new DataDynamics.ActiveReports.TextBox();
            this.colPolOwner = new DataDynamics.ActiveReports.Label();
            this.lblPolOwner = new DataDynamics.ActiveReports.Label();
            this.fldPolOwner = new DataDynamics.ActiveReports.TextBox();
            this.lblCommence = new DataDynamics.ActiveReports.TextBox();
            this.fldNHPMessage = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.imgLogoZA = new DataDynamics.ActiveReports.Picture();
            this.lblHeader = new DataDynamics.ActiveReports.TextBox();
            this.imgLogoNM = new DataDynamics.ActiveReports.Picture();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldClientfullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIllustration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label142)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommenceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colCommence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrandName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label135)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label136)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBranchCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRegionalOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label802)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label803)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldExpiryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpiryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMaturityDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPersonalBrandName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNHPMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoZA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoNM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldClientfullName,
            this.fldBrokerFullName,
            this.lblIllustration,
            this.Label140,
            this.lblPreparation,
            this.Label142,
            this.lblQuoteDate,
            this.Label144,
            this.fldQuoteDate,
            this.fldCommenceDate,
            this.colCommence,
            this.fldBrandName,
            this.lblQuoteRef,
            this.fldPolicyNumber,
            this.Label135,
            this.Label136,
            this.lblBranchCode,
            this.fldRegionalOffice,
            this.lblQuoteNo,
            this.fldQuoteNumber,
            this.Label802,
            this.lblQuoteVer,
            this.fldQuoteVersion,
            this.Label803,
            this.fldExpiryDate,
            this.lblExpiryDate,
            this.colMaturityDate,
            this.fldPersonalBrandName,
            this.colPolOwner,
            this.lblPolOwner,
            this.fldPolOwner,
            this.lblCommence,
            this.fldNHPMessage});
            this.Detail.Height = 2.020139F;
            this.Detail.Name = "Detail";
            // 
            // fldClientfullName
            // 
            this.fldClientfullName.Height = 0.2083333F;
            this.fldClientfullName.Left = 1.507F;
            this.fldClientfullName.Name = "fldClientfullName";
            this.fldClientfullName.Style = "font-weight: bold; vertical-align: middle";
            this.fldClientfullName.Text = null;
            this.fldClientfullName.Top = 0.905F;
            this.fldClientfullName.Width = 2.455F;
            // 
            // fldBrokerFullName
            // 
            this.fldBrokerFullName.Height = 0.2083333F;
            this.fldBrokerFullName.Left = 1.507F;
            this.fldBrokerFullName.Name = "fldBrokerFullName";
            this.fldBrokerFullName.Style = "font-weight: bold; vertical-align: middle";
            this.fldBrokerFullName.Text = null;
            this.fldBrokerFullName.Top = 1.134167F;
            this.fldBrokerFullName.Width = 2.455F;
            // 
            // lblIllustration
            // 
            this.lblIllustration.Height = 0.2083333F;
            this.lblIllustration.HyperLink = null;
            this.lblIllustration.Left = 0.003000119F;
            this.lblIllustration.Name = "lblIllustration";
            this.lblIllustration.Style = "vertical-align: middle";
            this.lblIllustration.Text = "Illustrated for";
            this.lblIllustration.Top = 0.905F;
            this.lblIllustration.Width = 1.379F;
            // 
            // Label140
            // 
            this.Label140.Height = 0.2083333F;
            this.Label140.HyperLink = null;
            this.Label140.Left = 1.382F;
            this.Label140.Name = "Label140";
            this.Label140.Style = "text-align: center; vertical-align: middle";
            this.Label140.Text = ":";
            this.Label140.Top = 0.905F;
            this.Label140.Width = 0.125F;
            // 
            // lblPreparation
            // 
            this.lblPreparation.Height = 0.2083333F;
            this.lblPreparation.HyperLink = null;
            this.lblPreparation.Left = 0.003000119F;
            this.lblPreparation.Name = "lblPreparation";
            this.lblPreparation.Style = "vertical-align: middle";
            this.lblPreparation.Text = "Prepared by";
            this.lblPreparation.Top = 1.134167F;
            this.lblPreparation.Width = 1.379F;
            // 
            // Label142
            // 
            this.Label142.Height = 0.2083333F;
            this.Label142.HyperLink = null;
            this.Label142.Left = 1.382F;
            this.Label142.Name = "Label142";
            this.Label142.Style = "text-align: center; vertical-align: middle";
            this.Label142.Text = ":";
            this.Label142.Top = 1.134167F;
            this.Label142.Width = 0.125F;
            // 
            // lblQuoteDate
            // 
            this.lblQuoteDate.Height = 0.2083333F;
            this.lblQuoteDate.HyperLink = null;
            this.lblQuoteDate.Left = 0.003000119F;
            this.lblQuoteDate.Name = "lblQuoteDate";
            this.lblQuoteDate.Style = "vertical-align: middle";
            this.lblQuoteDate.Text = "Quote date";
            this.lblQuoteDate.Top = 1.363333F;
            this.lblQuoteDate.Width = 1.379F;
            // 
            // Label144
            // 
            this.Label144.Height = 0.2083333F;
            this.Label144.HyperLink = null;
            this.Label144.Left = 1.382F;
            this.Label144.Name = "Label144";
            this.Label144.Style = "text-align: center; vertical-align: middle";
            this.Label144.Text = ":";
            this.Label144.Top = 1.363333F;
            this.Label144.Width = 0.125F;
            // 
            // fldQuoteDate
            // 
            this.fldQuoteDate.Height = 0.2083333F;
            this.fldQuoteDate.Left = 1.507F;
            this.fldQuoteDate.Name = "fldQuoteDate";
            this.fldQuoteDate.Style = "font-weight: bold; vertical-align: middle";
            this.fldQuoteDate.Text = null;
            this.fldQuoteDate.Top = 1.363333F;
            this.fldQuoteDate.Width = 2.455F;
            // 
            // fldCommenceDate
            // 
            this.fldCommenceDate.Height = 0.2083333F;
            this.fldCommenceDate.Left = 1.507F;
            this.fldCommenceDate.Name = "fldCommenceDate";
            this.fldCommenceDate.Style = "font-weight: bold; vertical-align: middle";
            this.fldCommenceDate.Text = null;
            this.fldCommenceDate.Top = 1.592F;
            this.fldCommenceDate.Width = 2.455F;
            // 
            // colCommence
            // 
            this.colCommence.Height = 0.2083333F;
            this.colCommence.HyperLink = null;
            this.colCommence.Left = 1.382F;
            this.colCommence.Name = "colCommence";
            this.colCommence.Style = "text-align: center; vertical-align: middle";
            this.colCommence.Text = ":";
            this.colCommence.Top = 1.592F;
            this.colCommence.Width = 0.125F;
            // 
            // fldBrandName
            // 
            this.fldBrandName.Height = 0.3118055F;
            this.fldBrandName.Left = 0F;
            this.fldBrandName.Name = "fldBrandName";
            this.fldBrandName.Style = "font-family: Arial; font-size: 14.25pt; font-weight: bold; vertical-align: middle";
            this.fldBrandName.Text = null;
            this.fldBrandName.Top = 0F;
            this.fldBrandName.Width = 7.483F;
            // 
            // lblQuoteRef
            // 
            this.lblQuoteRef.Height = 0.2083333F;
            this.lblQuoteRef.HyperLink = null;
            this.lblQuoteRef.Left = 4.0625F;
            this.lblQuoteRef.Name = "lblQuoteRef";
            this.lblQuoteRef.Style = "vertical-align: middle";
            this.lblQuoteRef.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblQuoteRef.Top = 0.905F;
            this.lblQuoteRef.Width = 1.416667F;
            // 
            // fldPolicyNumber
            // 
            this.fldPolicyNumber.Height = 0.2083333F;
            this.fldPolicyNumber.Left = 5.586805F;
            this.fldPolicyNumber.Name = "fldPolicyNumber";
            this.fldPolicyNumber.Style = "font-weight: bold; vertical-align: middle";
            this.fldPolicyNumber.Text = null;
            this.fldPolicyNumber.Top = 0.905F;
            this.fldPolicyNumber.Width = 1.895833F;
            // 
            // Label135
            // 
            this.Label135.Height = 0.2083333F;
            this.Label135.HyperLink = null;
            this.Label135.Left = 5.461805F;
            this.Label135.Name = "Label135";
            this.Label135.Style = "text-align: center; vertical-align: middle";
            this.Label135.Text = ":";
            this.Label135.Top = 0.905F;
            this.Label135.Width = 0.125F;
            // 
            // Label136
            // 
            this.Label136.Height = 0.2083333F;
            this.Label136.HyperLink = null;
            this.Label136.Left = 5.461805F;
            this.Label136.Name = "Label136";
            this.Label136.Style = "text-align: center; vertical-align: middle";
            this.Label136.Text = ":";
            this.Label136.Top = 1.5925F;
            this.Label136.Width = 0.125F;
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.Height = 0.2083333F;
            this.lblBranchCode.HyperLink = null;
            this.lblBranchCode.Left = 4.0625F;
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Style = "vertical-align: middle";
            this.lblBranchCode.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblBranchCode.Top = 1.5925F;
            this.lblBranchCode.Width = 1.416667F;
            // 
            // fldRegionalOffice
            // 
            this.fldRegionalOffice.Height = 0.2083333F;
            this.fldRegionalOffice.Left = 5.586805F;
            this.fldRegionalOffice.Name = "fldRegionalOffice";
            this.fldRegionalOffice.Style = "font-weight: bold; vertical-align: middle";
            this.fldRegionalOffice.Text = null;
            this.fldRegionalOffice.Top = 1.5925F;
            this.fldRegionalOffice.Width = 1.895833F;
            // 
            // lblQuoteNo
            // 
            this.lblQuoteNo.Height = 0.2083333F;
            this.lblQuoteNo.HyperLink = null;
            this.lblQuoteNo.Left = 4.0625F;
            this.lblQuoteNo.Name = "lblQuoteNo";
            this.lblQuoteNo.Style = "vertical-align: middle";
            this.lblQuoteNo.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblQuoteNo.Top = 1.134167F;
            this.lblQuoteNo.Width = 1.416667F;
            // 
            // fldQuoteNumber
            // 
            this.fldQuoteNumber.Height = 0.2083333F;
            this.fldQuoteNumber.Left = 5.586805F;
            this.fldQuoteNumber.Name = "fldQuoteNumber";
            this.fldQuoteNumber.Style = "font-weight: bold; vertical-align: middle";
            this.fldQuoteNumber.Text = null;
            this.fldQuoteNumber.Top = 1.134167F;
            this.fldQuoteNumber.Width = 1.895833F;
            // 
            // Label802
            // 
            this.Label802.Height = 0.2083333F;
            this.Label802.HyperLink = null;
            this.Label802.Left = 5.461805F;
            this.Label802.Name = "Label802";
            this.Label802.Style = "text-align: center; vertical-align: middle";
            this.Label802.Text = ":";
            this.Label802.Top = 1.134167F;
            this.Label802.Width = 0.125F;
            // 
            // lblQuoteVer
            // 
            this.lblQuoteVer.Height = 0.2083333F;
            this.lblQuoteVer.HyperLink = null;
            this.lblQuoteVer.Left = 4.0625F;
            this.lblQuoteVer.Name = "lblQuoteVer";
            this.lblQuoteVer.Style = "vertical-align: middle";
            this.lblQuoteVer.Text = ReportsRes.M1_2_3_to_2_6_Obsolete;
            this.lblQuoteVer.Top = 1.363333F;
            this.lblQuoteVer.Width = 1.416667F;
            // 
            // fldQuoteVersion
            // 
            this.fldQuoteVersion.Height = 0.2083333F;
            this.fldQuoteVersion.Left = 5.586805F;
            this.fldQuoteVersion.Name = "fldQuoteVersion";
            this.fldQuoteVersion.Style = "font-weight: bold; vertical-align: middle";
            this.fldQuoteVersion.Text = null;
            this.fldQuoteVersion.Top = 1.363333F;
            this.fldQuoteVersion.Width = 1.895833F;
            // 
            // Label803
            // 
            this.Label803.Height = 0.2083333F;
            this.Label803.HyperLink = null;
            this.Label803.Left = 5.461805F;
            this.Label803.Name = "Label803";
            this.Label803.Style = "text-align: center; vertical-align: middle";
            this.Label803.Text = ":";
            this.Label803.Top = 1.363333F;
            this.Label803.Width = 0.125F;
            // 
            // fldExpiryDate
            // 
            this.fldExpiryDate.Height = 0.2048611F;
            this.fldExpiryDate.Left = 1.507F;
            this.fldExpiryDate.Name = "fldExpiryDate";
            this.fldExpiryDate.Style = "font-weight: bold; vertical-align: middle";
            this.fldExpiryDate.Text = null;
            this.fldExpiryDate.Top = 1.822361F;
            this.fldExpiryDate.Visible = false;
            this.fldExpiryDate.Width = 2.455F;
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Height = 0.2048611F;
            this.lblExpiryDate.HyperLink = null;
            this.lblExpiryDate.Left = 0.003000119F;
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Style = "vertical-align: middle";
            this.lblExpiryDate.Text = "Expiry date";
            this.lblExpiryDate.Top = 1.822361F;
            this.lblExpiryDate.Visible = false;
            this.lblExpiryDate.Width = 1.379F;
            // 
            // colMaturityDate
            // 
            this.colMaturityDate.Height = 0.2048611F;
            this.colMaturityDate.HyperLink = null;
            this.colMaturityDate.Left = 1.382F;
            this.colMaturityDate.Name = "colMaturityDate";
            this.colMaturityDate.Style = "text-align: center; vertical-align: middle";
            this.colMaturityDate.Text = ":";
            this.colMaturityDate.Top = 1.822361F;
            this.colMaturityDate.Visible = false;
            this.colMaturityDate.Width = 0.125F;
            // 
            // fldPersonalBrandName
            // 
            this.fldPersonalBrandName.CanShrink = true;
            this.fldPersonalBrandName.Height = 0.2083333F;
            this.fldPersonalBrandName.Left = 0F;
            this.fldPersonalBrandName.Name = "fldPersonalBrandName";
            this.fldPersonalBrandName.Style = "font-size: 12pt; font-weight: bold; vertical-align: middle";
            this.fldPersonalBrandName.Text = null;
            this.fldPersonalBrandName.Top = 0.465F;
            this.fldPersonalBrandName.Width = 5.700695F;
            // 
            // colPolOwner
            // 
            this.colPolOwner.Height = 0.2048611F;
            this.colPolOwner.HyperLink = null;
            this.colPolOwner.Left = 1.382F;
            this.colPolOwner.Name = "colPolOwner";
            this.colPolOwner.Style = "text-align: center; vertical-align: middle";
            this.colPolOwner.Text = ":";
            this.colPolOwner.Top = 2.035556F;
            this.colPolOwner.Visible = false;
            this.colPolOwner.Width = 0.125F;
            // 
            // lblPolOwner
            // 
            this.lblPolOwner.Height = 0.2048611F;
            this.lblPolOwner.HyperLink = null;
            this.lblPolOwner.Left = 0.003000119F;
            this.lblPolOwner.Name = "lblPolOwner";
            this.lblPolOwner.Style = "vertical-align: middle";
            this.lblPolOwner.Text = "Policy owner";
            this.lblPolOwner.Top = 2.03F;
            this.lblPolOwner.Visible = false;
            this.lblPolOwner.Width = 1.379F;
            // 
            // fldPolOwner
            // 
            this.fldPolOwner.Height = 0.2048611F;
            this.fldPolOwner.Left = 1.507F;
            this.fldPolOwner.Name = "fldPolOwner";
            this.fldPolOwner.Style = "font-weight: bold; vertical-align: middle";
            this.fldPolOwner.Text = null;
            this.fldPolOwner.Top = 2.036F;
            this.fldPolOwner.Visible = false;
            this.fldPolOwner.Width = 2.455F;
            // 
            // lblCommence
            // 
            this.lblCommence.Height = 0.2083333F;
            this.lblCommence.Left = 0.003000119F;
            this.lblCommence.Name = "lblCommence";
            this.lblCommence.Style = "font-weight: normal; vertical-align: middle";
            this.lblCommence.Text = "Commencement date";
            this.lblCommence.Top = 1.592F;
            this.lblCommence.Width = 1.379F;
            // 
            // fldNHPMessage
            // 
            this.fldNHPMessage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldNHPMessage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldNHPMessage.Height = 0.2F;
            this.fldNHPMessage.Left = 0F;
            this.fldNHPMessage.Name = "fldNHPMessage";
            this.fldNHPMessage.Padding = new DataDynamics.ActiveReports.PaddingEx(10, 10, 10, 10);
            this.fldNHPMessage.Style = "font-size: 11.25pt; font-weight: bold; text-align: center";
            this.fldNHPMessage.Text = null;
            this.fldNHPMessage.Top = 0.075F;
            this.fldNHPMessage.Width = 7.562F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.imgLogoZA,
            this.lblHeader,
            this.imgLogoNM});
            this.GroupHeader1.Height = 0.5558335F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // imgLogoZA
            // 
            this.imgLogoZA.Height = 0.66F;
            this.imgLogoZA.HyperLink = null;
            this.imgLogoZA.ImageData = ((System.IO.Stream)(resources.GetObject("imgLogoZA.ImageData")));
            this.imgLogoZA.Left = 5.437F;
            this.imgLogoZA.LineColor = System.Drawing.Color.Black;
            this.imgLogoZA.LineWeight = 1F;
            this.imgLogoZA.Name = "imgLogoZA";
            this.imgLogoZA.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
            this.imgLogoZA.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.imgLogoZA.Top = 0F;
            this.imgLogoZA.Width = 2.125F;
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.551F;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: BaseNine; font-size: 24pt; vertical-align: middle";
            this.lblHeader.Text = null;
            this.lblHeader.Top = 0F;
            this.lblHeader.Width = 5.483F;
            // 
            // imgLogoNM
            // 
            this.imgLogoNM.Height = 0.66F;
            this.imgLogoNM.HyperLink = null;
            this.imgLogoNM.ImageData = ((System.IO.Stream)(resources.GetObject("imgLogoNM.ImageData")));
            this.imgLogoNM.Left = 5.437F;
            this.imgLogoNM.LineColor = System.Drawing.Color.Black;
            this.imgLogoNM.LineWeight = 1F;
            this.imgLogoNM.Name = "imgLogoNM";
            this.imgLogoNM.PictureAlignment = DataDynamics.ActiveReports.PictureAlignment.BottomRight;
            this.imgLogoNM.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
            this.imgLogoNM.Top = 0F;
            this.imgLogoNM.Width = 2.125F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox1});
            this.GroupFooter1.Height = 0.3F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2083333F;
            this.textBox1.Left = 0F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-style: italic; font-weight: bold; vertical-align: middle";
            this.textBox1.Text = "The currency used throughout this document is South African Rand.";
            this.textBox1.Top = 0.048F;
            this.textBox1.Width = 7.483F;
            // 
            // MastHead
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 9.469F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.MastHead_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.fldClientfullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIllustration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreparation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label142)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCommenceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colCommence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrandName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label135)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label136)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBranchCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRegionalOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label802)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuoteVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldQuoteVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label803)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldExpiryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpiryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMaturityDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPersonalBrandName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPolOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCommence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNHPMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoZA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoNM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Runs once per constructor call. Each control it sets starts from the design-time state,
        /// so any visibility or position not changed here keeps its layout value.
        /// </summary>
        public override void PopulateData() {
            // Resets the banner so that only the NHP branch can turn it on.
            fldNHPMessage.Visible = false;
            // Any other form type skips all caption methods, so lblHeader stays null and the
            // right-column captions keep their design-time text.
            if (this.CurrentQuote.QuoteFormType == QuoteFormType.DynamicLife) {
                SetTheDynamicLifeHeaderCaption();
            }
            else if (this.CurrentQuote.QuoteFormType == QuoteFormType.Annuity) {
                SetTheAnnuityHeaderCaption();
            }
            else if (this.CurrentQuote.QuoteFormType == QuoteFormType.InvestmentProvider) {
                SetTheInvestmentProviderHeaderCaption();
            }
            else if (this.CurrentQuote.QuoteFormType == QuoteFormType.UnitrustOption) {
                SetTheUROHeaderCaption();
            }
            // SetHeaderInfo must run after the caption method. It overrides lblCommence text, row
            // visibility and Top positions, and fldQuoteVersion, so its values are the ones that
            // show.
            this.SetTheLogo();
            this.SetHeaderInfo();
            // The currency footer is considered only when the company code is "0".
            if (this.CurrentQuote.CompanyCode.Code == "0") {

                // Because && binds tighter than ||, this reads as (group A && benefits present &&
                // PremiumBasisVersion >= 57) || (GURO && benefits present && PremiumBasisVersion
                // >= 2). For example, PackageClass "N" at version 56 fails the first part, and a
                // package group other than GURO fails the second, so the footer stays hidden.
                if ((this.CurrentQuote.QuoteFormType == QuoteFormType.DynamicLife || this.CurrentQuote.PackageClass.Code == "P" || this.CurrentQuote.PackageClass.Code == "N")
                    && this.CurrentQuote.Benefits != null
                    && this.CurrentQuote.Benefits.BasicBenefit != null
                    && this.CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 57
                    || (this.CurrentQuote.PackageGroupCode == "GURO" 
                    && this.CurrentQuote.Benefits != null
                    && this.CurrentQuote.Benefits.BasicBenefit != null
                    && this.CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 2)) {

                    // The footer was set invisible at design time; this is the only place that
                    // shows it.
                    GroupFooter1.Visible = true;
                }
            }
        }
        
        /// <summary>
        /// Builds the title from GetHeader plus a quote or offer suffix. Any status other than
        /// Quote, Review included, takes the offer wording.
        /// </summary>
        private void SetTheInvestmentProviderHeaderCaption() {
            string s = GetHeader();
            if (CurrentQuote.QuoteStatus == StatusTypes.Quote) {
                lblHeader.Text = s + ReportsRes.MaskHeader_Quote;
                // For packages CPC and CPV, the title built on the previous line is replaced
                // outright by fixed text, with no GetHeader part.
                if (this.CurrentQuote.PackageCode.Code == "CPC" || this.CurrentQuote.PackageCode.Code == "CPV") {
                    lblHeader.Text = "Capital Preservation Income Options (CPIO) Quotation";
                }

                // The reference template receives the quote word as its argument. The number and
                // date templates take no argument, and string.Format returns them unchanged.
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Quote);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_Date);
            }
            else {
                lblHeader.Text = s + ReportsRes.MaskHeader_Offer;
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Offer);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number_Offer);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Offer);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_OfferDate);
            }
            // These three captions do not depend on status.
            lblIllustration.Text = ReportsRes.MaskHeader_Illustration;
            lblPreparation.Text = ReportsRes.MaskHeader_Preparation;
            lblBranchCode.Text = ReportsRes.MaskHeader_BranchCode;
            // The brand line is hidden, because the title already carries the marketing name from
            // GetHeader.
            this.fldBrandName.Visible = false;
        }
        
        /// <summary>
        /// Fills every value field from CurrentQuote, then reshapes the layout. It decides whether
        /// the expiry, owner, quote number and version rows appear, moves rows up to close gaps,
        /// and shifts the value column for preservation packages. It can hide the commencement row
        /// when the portfolio's payment modes differ.
        /// </summary>
        private void SetHeaderInfo() {
            this.fldPersonalBrandName.Text = this.CurrentQuote.PersonalBrandName;
            // Owner type "P" is cast to Person so the title can be prefixed to QuoteDisplayName.
            // Any other owner type uses DisplayName alone.
            if (base.CurrentQuote.QuoteOwner.TypeCode.Code == "P") {
                Person person = ((Person)(base.CurrentQuote.QuoteOwner));
                this.fldClientfullName.Text = person.TitleCode.Text + " " + person.QuoteDisplayName;
            }
            else {
                this.fldClientfullName.Text = base.CurrentQuote.QuoteOwner.DisplayName;
            }
            this.fldPolicyNumber.Text = this.CurrentQuote.PolicyNb;
            this.fldBrokerFullName.Text = this.CurrentQuote.QuoteIntermediary.FirstName + " " + this.CurrentQuote.QuoteIntermediary.Surname;
            this.fldQuoteNumber.Text = this.CurrentQuote.QuoteNb;
            // An offer shows ActualQuoteDate; every other status shows QuoteDate.
            if (this.CurrentQuote.QuoteStatus != StatusTypes.Offer) {
                this.fldQuoteDate.Text = Data.GetFullDate(this.CurrentQuote.QuoteDate);
            }
            else {
                this.fldQuoteDate.Text = Data.GetFullDate(this.CurrentQuote.ActualQuoteDate);
            }
            // Proposal type "F" takes its commencement from FlipEffectiveDate rather than
            // PremiumEntryDate. The "F" block below relabels the caption to match.
            if ((this.CurrentQuote.ProposalTypeCode.Code == "F")) {
                this.fldCommenceDate.Text = Data.GetFullDate(this.CurrentQuote.FlipEffectiveDate);
            }
            else {
                this.fldCommenceDate.Text = Data.GetFullDate(this.CurrentQuote.PremiumEntryDate);
            }
            this.fldRegionalOffice.Text = this.CurrentQuote.RegionalOffice.Text;
            // Package group GH1 turns on both the expiry row and the policy owner row. The owner
            // row keeps its design-time Top of about 2.03.
            if ((this.CurrentQuote.PackageGroupCode == "GH1")) {
                this.lblExpiryDate.Visible = true;
                this.fldExpiryDate.Visible = true;
                this.colMaturityDate.Visible = true;
                this.lblExpiryDate.Text = ReportsRes.MaskHeader_Expiry;
                this.lblPolOwner.Visible = true;
                this.fldPolOwner.Visible = true;
                this.colPolOwner.Visible = true;
                this.lblPolOwner.Text = ReportsRes.MaskHeader_PolicyOwner;
                this.fldExpiryDate.Text = Data.GetFullDate(this.CurrentQuote.ProductRuleValues.QuoteExpiryDate);
                this.fldPolOwner.Text = this.GetPolOwner();
            }
            // DEP shows only the owner row. It moves that row up into the expiry row's slot at Top
            // 1.822361, which is free because the expiry row stays hidden unless GH1 or proposal
            // type "F" reveals it.
            if ((this.CurrentQuote.PackageGroupCode == "DEP")) {
                this.lblPolOwner.Top = lblExpiryDate.Top;
                this.fldPolOwner.Top = fldExpiryDate.Top;
                this.colPolOwner.Top = colMaturityDate.Top;
                this.lblPolOwner.Visible = true;
                this.fldPolOwner.Visible = true;
                this.colPolOwner.Visible = true;
                this.lblPolOwner.Text = ReportsRes.MaskHeader_PolicyOwner;
                this.fldPolOwner.Text = this.GetPolOwner();
            }
            // Proposal type "F" reuses the expiry row to show a maturity date, and renames the
            // commencement caption to an effective-date caption.
            if ((this.CurrentQuote.ProposalTypeCode.Code == "F")) {
                this.lblCommence.Text = ReportsRes.MaskHeader_EffectiveDate;
                this.lblExpiryDate.Visible = true;
                this.fldExpiryDate.Visible = true;
                this.colMaturityDate.Visible = true;
                this.lblExpiryDate.Text = ReportsRes.MaskHeader_MaturityDate;
                // The maturity date is counted from PremiumEntryDate, not from the
                // FlipEffectiveDate shown above.
                DateTime entryDate = this.CurrentQuote.PremiumEntryDate;
                decimal years;
                // Frequency "9" treats PolicyTerm as months: 125 gives floor(125 / 12) = 10 years.
                // Any other frequency treats it as years, dropping any fraction, so 10.5 gives 10.
                if (this.CurrentQuote.FrequencyCode.Code == "9") {
                  years = Math.Floor((decimal)this.CurrentQuote.PolicyTerm / 12);
                }
                else {
                  years = Math.Floor((decimal)this.CurrentQuote.PolicyTerm);
                }
                // Type code "W" shows whole-life wording instead of a computed date.
                if ((this.CurrentQuote.TypeCode.Code == "W")) {
                    fldExpiryDate.Text = ReportsRes.MaskHeader_WholeLife;
                }
                else {
                    // Maturity is the entry date plus whole years, minus one day. An entry on the
                    // first of a month with 10 years ends on the last day of the previous month
                    // ten years later. AddYears moves 29 February to 28 February in a non-leap
                    // year.
                    int i = ((int)(years));
                    entryDate = entryDate.AddYears(i);
                    entryDate = entryDate.AddDays(-1);
                    fldExpiryDate.Text = Data.GetFullDate(entryDate);
                }
                // The version is fixed at "001" for this proposal type, and the number and version
                // rows keep their design-time visibility.
                fldQuoteVersion.Text = "001";
            }
            else {
                // Review status takes precedence over package class when choosing the commencement
                // caption.
                if ((this.CurrentQuote.QuoteStatus == StatusTypes.Review)) {
                    lblCommence.Text = ReportsRes.MaskHeader_ReviewDate;
                }
                else if (this.CurrentQuote.PackageClass.Code != "O" && this.CurrentQuote.PackageClass.Code != "P") {
                    lblCommence.Text = ReportsRes.MaskHeader_CommenceDate;
                }
                else if (this.CurrentQuote.PackageClass.Code == "P") {
                    this.fldClientfullName.Width = 2.02f;
                    this.fldClientfullName.Left = 1.95f;
                    this.fldBrokerFullName.Width = 2.02f;
                    this.fldBrokerFullName.Left = 1.95f;
                    this.fldQuoteDate.Width = 2.02f;
                    this.fldQuoteDate.Left = 1.95f;
                    this.fldExpiryDate.Width = 2.02f;
                    this.fldExpiryDate.Left = 1.95f;
                    this.fldPolOwner.Width = 2.02f;
                    this.fldPolOwner.Left = 1.95f;
                    this.lblCommence.Width = 1.82f;
                    this.fldCommenceDate.Left = 1.95f;
                    this.fldCommenceDate.Width = 2.02f;
                    this.Label140.Left = 1.82f;
                    this.Label142.Left = 1.82f;
                    this.Label144.Left = 1.82f;
                    this.colCommence.Left = 1.82f;
                    this.colMaturityDate.Left = 1.82f;
                    this.colPolOwner.Left = 1.82f;

                    lblCommence.Text = ReportsRes.MaskHeader_CommenceDate_Preservation;
                }
                else if (this.CurrentQuote.PackageClass.Code == "O") {
                    lblCommence.Text = ReportsRes.MaskHeader_StartDateOfPolicy;
                }
                // Hides the quote number row by default; only an offer shows it again.
                lblQuoteNo.Visible = false;
                Label802.Visible = false;
                fldQuoteNumber.Visible = false;

                if (this.CurrentQuote.IsOffer) {
                    lblQuoteNo.Visible = true;
                    Label802.Visible = true;
                    fldQuoteNumber.Visible = true;

                    this.lblQuoteVer.Visible = true;
                    this.Label803.Visible = true;
                    this.fldQuoteVersion.Visible = true;

                    // The "0##" format pads to at least three digits: 7 gives "007", 42 gives
                    // "042", and 1234 gives "1234".
                    this.fldQuoteVersion.Text = this.CurrentQuote.ProposalVersionNumber.ToString("0##");
                }
                else {
                    lblQuoteNo.Visible = false;
                    Label802.Visible = false;
                    fldQuoteNumber.Visible = false;

                    // Moves the branch code caption, colon and value up to the quote number row at
                    // Top 1.134167, so no blank row is left where that row was hidden.
                    this.lblBranchCode.Top = lblQuoteNo.Top;
                    this.Label136.Top = Label802.Top;
                    this.fldRegionalOffice.Top = this.lblBranchCode.Top;

                    this.lblQuoteVer.Visible = false;
                    this.Label803.Visible = false;
                    this.fldQuoteVersion.Visible = false;
                }
            }
            // For class "L", each portfolio entry's payment mode is compared with the current
            // quote's. On the first mismatch, the commencement row is hidden and the method
            // returns. With an empty portfolio, nothing is hidden.
            if ((this.CurrentQuote.PackageClass.Code == "L")) {
                int index = 0;
                for (; index < base.CurrentPortfolio.Count; index++) {
                    if (base.CurrentPortfolio[index].ModeOfPaymentCode.Code != base.CurrentQuote.ModeOfPaymentCode.Code) {
                        lblCommence.Visible = false;
                        colCommence.Visible = false;
                        fldCommenceDate.Visible = false;
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as SetTheInvestmentProviderHeaderCaption without the CPC/CPV
        /// override. Every non-Quote status takes the offer wording.
        /// </summary>
        private void SetTheAnnuityHeaderCaption() {
            string s = "";
            s = this.GetHeader();
            if (CurrentQuote.QuoteStatus == StatusTypes.Quote) {
                lblHeader.Text = s + ReportsRes.MaskHeader_Quote;
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Quote);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_Date);
            }
            else {
                lblHeader.Text = s + ReportsRes.MaskHeader_Offer;
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Offer);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number_Offer);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Offer);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_OfferDate);
            }
            lblIllustration.Text = ReportsRes.MaskHeader_Illustration;
            lblPreparation.Text = ReportsRes.MaskHeader_Preparation;
            lblBranchCode.Text = ReportsRes.MaskHeader_BranchCode;
            this.fldBrandName.Visible = false;
        }

        /// <summary>
        /// Currency code "N$" selects imgLogoNM; any other code, including an empty one, selects
        /// imgLogoZA.
        /// </summary>
        private void SetTheLogo() {
            imgLogoNM.Visible = false;
            imgLogoZA.Visible = false;
            if (CurrentQuote.CurrencyUnitCode.Code == "N$") {
                imgLogoNM.Visible = true;
            }
            else {
                imgLogoZA.Visible = true;
            }
        }

        /// <summary>
        /// Chooses the title by status, then proposal type, package class, package code and company
        /// code, in that order of precedence. It then sets the shared captions, the brand line for
        /// classic products and the NHP banner.
        /// </summary>
        private void SetTheDynamicLifeHeaderCaption() {
            if (CurrentQuote.QuoteStatus == StatusTypes.Quote) {
                // Proposal type "F" wins over every package check. It sets a policy-number caption
                // for the reference instead of the reference template.
                if (CurrentQuote.ProposalTypeCode.Code == "F") {
                    lblQuoteRef.Text = ReportsRes.MaskHeader_PolicyNb;
                    lblHeader.Text = ReportsRes.MaskHeader_Flip;
                }
                else if (CurrentQuote.PackageClass.Code == "L") {
                    // Company codes "2" and "4" use the bare marketing name from GetHeaderOnly,
                    // with one space before the quote word.
                    if (CurrentQuote.CompanyCode.Code == "2") {
                        lblHeader.Text = GetHeaderOnly() + " " + ReportsRes.MaskHeader_Quote;
                    }
                    else if (CurrentQuote.CompanyCode.Code == "4") {
                        lblHeader.Text = GetHeaderOnly() + " " + ReportsRes.MaskHeader_Quote;
                    }
                    else if (CurrentQuote.PackageCode.Code == "FBL") {
                        lblHeader.Text = string.Format(ReportsRes.MaskHeader_FutureBuilder, ReportsRes.MaskHeader_Quote);
                    }
                    else if (CurrentQuote.PackageCode.Code == "MLC") {
                        lblHeader.Text = string.Format(ReportsRes.MaskHeader_MyLegacy, ReportsRes.MaskHeader_Quote);
                    }
                    else {
                        lblHeader.Text = string.Format(ReportsRes.MaskHeader_FutureChoice, ReportsRes.MaskHeader_Quote);
                    }
                    lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                }
                else if (CurrentQuote.PackageClass.Code == "N") {
                    lblHeader.Text = string.Format(ReportsRes.MaskHeader_FCIP, ReportsRes.MaskHeader_Quote);
                    lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                }
                else if (CurrentQuote.PackageCode.Code == "EHP") {
                    if (CurrentQuote.CompanyCode.Code == "0") {
                        lblHeader.Text = string.Format(ReportsRes.MaskHeader_EHP_RSA, ReportsRes.MaskHeader_Quote);
                    }
                    else {
                        lblHeader.Text = GetHeader() + ReportsRes.MaskHeader_Quote;
                    }
                    lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                }
                else if (CurrentQuote.PackageCode.Code == "NHP") {
                    if (CurrentQuote.CompanyCode.Code == "0") {
                        lblHeader.Text = string.Format(ReportsRes.MaskHeader_NHP_RSA, ReportsRes.MaskHeader_Quote);
                    }
                    else {
                        lblHeader.Text = GetHeader() + ReportsRes.MaskHeader_Quote;
                    }
                    lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                }
                else if (CurrentQuote.PackageClass.Code == "P") {
                    lblHeader.Text = "Northwind Preservation Plan (" + CurrentQuote.PackageCode.Code.Trim() + ") " + ReportsRes.MaskHeader_Quote; 
                    lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                }
                else {
                    lblHeader.Text = string.Format(ReportsRes.MaskHeader_DynamicLife, ReportsRes.MaskHeader_Quote);
                    lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                }

                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Quote);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_Date);
            }
            else {
                if (CurrentQuote.PackageClass.Code == "L") {
                    lblHeader.Text = string.Format(ReportsRes.MaskHeader_FutureChoice, ReportsRes.MaskHeader_Offer);
                }
                else if (CurrentQuote.PackageClass.Code == "N") {
                    lblHeader.Text = string.Format(ReportsRes.MaskHeader_FCIP, ReportsRes.MaskHeader_Offer);
                }
                else if (CurrentQuote.PackageCode.Code == "EHP") {
                    if (CurrentQuote.CompanyCode.Code == "0") {
                        lblHeader.Text = string.Format(ReportsRes.MaskHeader_EHP_RSA, ReportsRes.MaskHeader_Offer);
                    }
                    else {
                        lblHeader.Text = GetHeader() + ReportsRes.MaskHeader_Offer;
                    }
                }
                else if (CurrentQuote.PackageCode.Code == "NHP") {
                    lblHeader.Text = string.Format(ReportsRes.MaskHeader_NHP_RSA, ReportsRes.MaskHeader_Offer);
                }
                else if (CurrentQuote.PackageClass.Code == "P") {
                    lblHeader.Text = "Northwind Preservation Plan (" + CurrentQuote.PackageCode.Code.Trim() + ") " + ReportsRes.MaskHeader_Offer;
                    lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                }
                else {
                    lblHeader.Text = string.Format(ReportsRes.MaskHeader_DynamicLife, ReportsRes.MaskHeader_Offer);
                }
                // Runs for every offer case after the title is chosen, so the reference caption
                // always carries the offer word.
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Offer);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number_Offer);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Offer);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_OfferDate);
            }

            lblIllustration.Text = ReportsRes.MaskHeader_Illustration;
            lblPreparation.Text = ReportsRes.MaskHeader_Preparation;
            lblBranchCode.Text = ReportsRes.MaskHeader_BranchCode;
            // Products in class L or P, or with package EHP or NHP, carry their identity in the
            // title. They leave fldBrandName with its null design-time text.
            bool classic_product = true;
            if (CurrentQuote.PackageClass.Code == "L" || CurrentQuote.PackageCode.Code == "EHP" || CurrentQuote.PackageCode.Code == "NHP" || CurrentQuote.PackageClass.Code == "P") {
                classic_product = false;
            }

            if (classic_product) {
                fldBrandName.Text = GetHeader();
            }

            // The banner shows for package NHP in either status, because PopulateData hid it just
            // before.
            if (CurrentQuote.PackageCode.Code == "NHP") {
                fldNHPMessage.Visible = true;
                fldNHPMessage.Text = ReportsRes.Pre_Masthead_NHP;
            }
        }

        /// <summary>
        /// Unlike the other caption methods, this one treats Review separately. It gives a
        /// review-quote title but uses offer wording for the right-column captions.
        /// </summary>
        private void SetTheUROHeaderCaption() {
            string s = "";
            s = this.GetHeader();
            if (CurrentQuote.QuoteStatus == StatusTypes.Quote) {
                lblHeader.Text = s + ReportsRes.MaskHeader_Quote;
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Quote);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Quote);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_Date);
            }
            else if (CurrentQuote.QuoteStatus == StatusTypes.Review) {
                lblHeader.Text = s + ReportsRes.MaskHeader_Review + " " + ReportsRes.MaskHeader_Quote;
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Offer);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number_Offer);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Offer);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_OfferDate);
            }
            else {
                lblHeader.Text = s + ReportsRes.MaskHeader_Offer;
                lblQuoteRef.Text = string.Format(ReportsRes.MaskHeader_Reference, ReportsRes.MaskHeader_Offer);
                lblQuoteNo.Text = string.Format(ReportsRes.MaskHeader_Number_Offer);
                lblQuoteVer.Text = string.Format(ReportsRes.MaskHeader_Version, ReportsRes.MaskHeader_Offer);
                lblQuoteDate.Text = string.Format(ReportsRes.MaskHeader_OfferDate);
            }
            lblIllustration.Text = ReportsRes.MaskHeader_Illustration;
            lblPreparation.Text = ReportsRes.MaskHeader_Preparation;
            lblBranchCode.Text = ReportsRes.MaskHeader_BranchCode;
            this.fldBrandName.Visible = false;
        }

        /// <summary>
        /// Returns "Name (CODE) " with a trailing space, so callers can append the quote or offer
        /// word directly. For example, a name "Plan" and code "J1" give "Plan (J1) ".
        /// </summary>
        private string GetHeader() {
            string s = CurrentQuote.ProductRuleValues.PackageMarketingName.Text + " (" + CurrentQuote.PackageCode.Code + ") ";
            // For package J1, capital source '1' or '2' adds the compulsory prefix. The values '3'
            // and 'A' through 'G' add the voluntary prefix. Any other value leaves the plain form.
            if (CurrentQuote.PackageCode.Code == "J1") {
                switch (this.CurrentQuote.CapitalSourceCode) {
                    case '1':
                    case '2':
                        s = ReportsRes.MaskHeader_Compulsory + " " + CurrentQuote.ProductRuleValues.PackageMarketingName.Text + " (" + CurrentQuote.PackageCode.Code + ") ";
                        break;
                    case '3':
                    case 'A':
                    case 'B':
                    case 'C':
                    case 'D':
                    case 'E':
                    case 'F':
                    case 'G':
                        s = ReportsRes.MaskHeader_Voluntary + " " + CurrentQuote.ProductRuleValues.PackageMarketingName.Text + " (" + CurrentQuote.PackageCode.Code + ") ";
                        break;
                }
            }
            return s;
        }

        /// <summary>
        /// Marketing name only, with no code or trailing space; callers add their own separator.
        /// </summary>
        private string GetHeaderOnly() {
            return CurrentQuote.ProductRuleValues.PackageMarketingName.Text;               
        }

        /// <summary>
        /// Owner type "I" returns the institution name. Every other type code is cast to Person and
        /// returns the title plus DisplayName, whereas the client row in SetHeaderInfo uses
        /// QuoteDisplayName.
        /// </summary>
        private string GetPolOwner() {
            if (this.CurrentQuote.QuoteOwner.TypeCode.Code == "I") {
                return ((Institution)(this.CurrentQuote.QuoteOwner)).Name;
            }
            Person person = ((Person)(this.CurrentQuote.QuoteOwner));
            return person.TitleCode.Text + " " + person.DisplayName;
        }
    }
}
