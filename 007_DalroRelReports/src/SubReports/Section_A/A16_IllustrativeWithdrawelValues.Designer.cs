using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A16_IllustrativeWithdrawelValues.
    /// </summary>
    public class A16_IllustrativeWithdrawelValues : AbstractReport
    {
        public A16_IllustrativeWithdrawelValues(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        #region ActiveReport Designer generated code


        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A16_IllustrativeWithdrawelValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.lblLifeCoverBenefitsCPP = new DataDynamics.ActiveReports.Label();
            this.Line31 = new DataDynamics.ActiveReports.Line();
            this.lblPreservationPercCPP = new DataDynamics.ActiveReports.Label();
            this.lblBenAmountCPP = new DataDynamics.ActiveReports.Label();
            this.Label836 = new DataDynamics.ActiveReports.Label();
            this.fldBenAmountCPP = new DataDynamics.ActiveReports.TextBox();
            this.Label837 = new DataDynamics.ActiveReports.Label();
            this.fldPreservationPercCPP = new DataDynamics.ActiveReports.TextBox();
            this.lblPremEscalateRateCPP = new DataDynamics.ActiveReports.Label();
            this.fldPremEscalateRateCPP = new DataDynamics.ActiveReports.TextBox();
            this.Label839 = new DataDynamics.ActiveReports.Label();
            this.lblLifeCoverPremCPP = new DataDynamics.ActiveReports.Label();
            this.Label841 = new DataDynamics.ActiveReports.Label();
            this.fldLifeCoverPremCPP = new DataDynamics.ActiveReports.TextBox();
            this.lblGuarantee = new DataDynamics.ActiveReports.Label();
            this.Label872 = new DataDynamics.ActiveReports.Label();
            this.fldGuarantee = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverBenefitsCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreservationPercCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBenAmountCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label836)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenAmountCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label837)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPreservationPercCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremEscalateRateCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremEscalateRateCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label839)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverPremCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label841)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeCoverPremCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label872)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuarantee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPreservationPercCPP,
            this.lblBenAmountCPP,
            this.Label836,
            this.fldBenAmountCPP,
            this.Label837,
            this.fldPreservationPercCPP,
            this.lblPremEscalateRateCPP,
            this.fldPremEscalateRateCPP,
            this.Label839,
            this.lblLifeCoverPremCPP,
            this.Label841,
            this.fldLifeCoverPremCPP,
            this.lblGuarantee,
            this.Label872,
            this.fldGuarantee});
            this.Detail.Height = 1.270833F;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblLifeCoverBenefitsCPP,
            this.Line31});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.2597222F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Height = 0.1354167F;
            this.gfFooter.Name = "gfFooter";
            // 
            // lblLifeCoverBenefitsCPP
            // 
            this.lblLifeCoverBenefitsCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeCoverBenefitsCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverBenefitsCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeCoverBenefitsCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverBenefitsCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeCoverBenefitsCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverBenefitsCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeCoverBenefitsCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverBenefitsCPP.Height = 0.1875F;
            this.lblLifeCoverBenefitsCPP.HyperLink = null;
            this.lblLifeCoverBenefitsCPP.Left = 0F;
            this.lblLifeCoverBenefitsCPP.Name = "lblLifeCoverBenefitsCPP";
            this.lblLifeCoverBenefitsCPP.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblLifeCoverBenefitsCPP.Text = "Life cover benefits";
            this.lblLifeCoverBenefitsCPP.Top = 0.0625F;
            this.lblLifeCoverBenefitsCPP.Width = 7.479167F;
            // 
            // Line31
            // 
            this.Line31.Border.BottomColor = System.Drawing.Color.Black;
            this.Line31.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Border.LeftColor = System.Drawing.Color.Black;
            this.Line31.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Border.RightColor = System.Drawing.Color.Black;
            this.Line31.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Border.TopColor = System.Drawing.Color.Black;
            this.Line31.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line31.Height = 0F;
            this.Line31.Left = 0F;
            this.Line31.LineWeight = 1F;
            this.Line31.Name = "Line31";
            this.Line31.Top = 0F;
            this.Line31.Width = 7.479167F;
            this.Line31.X1 = 0F;
            this.Line31.X2 = 7.479167F;
            this.Line31.Y1 = 0F;
            this.Line31.Y2 = 0F;
            // 
            // lblPreservationPercCPP
            // 
            this.lblPreservationPercCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPreservationPercCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPreservationPercCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPreservationPercCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPreservationPercCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblPreservationPercCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPreservationPercCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblPreservationPercCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPreservationPercCPP.Height = 0.2083333F;
            this.lblPreservationPercCPP.HyperLink = null;
            this.lblPreservationPercCPP.Left = 0.4375F;
            this.lblPreservationPercCPP.Name = "lblPreservationPercCPP";
            this.lblPreservationPercCPP.Style = "vertical-align: middle; ";
            this.lblPreservationPercCPP.Text = "Preservation percentage";
            this.lblPreservationPercCPP.Top = 0.125F;
            this.lblPreservationPercCPP.Width = 3.666667F;
            // 
            // lblBenAmountCPP
            // 
            this.lblBenAmountCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBenAmountCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBenAmountCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBenAmountCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBenAmountCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblBenAmountCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBenAmountCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblBenAmountCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBenAmountCPP.Height = 0.2048611F;
            this.lblBenAmountCPP.HyperLink = null;
            this.lblBenAmountCPP.Left = 0.4375F;
            this.lblBenAmountCPP.Name = "lblBenAmountCPP";
            this.lblBenAmountCPP.Style = "vertical-align: middle; ";
            this.lblBenAmountCPP.Text = "Benefit amount (guaranteed)";
            this.lblBenAmountCPP.Top = 0.3194444F;
            this.lblBenAmountCPP.Width = 3.66875F;
            // 
            // Label836
            // 
            this.Label836.Border.BottomColor = System.Drawing.Color.Black;
            this.Label836.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label836.Border.LeftColor = System.Drawing.Color.Black;
            this.Label836.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label836.Border.RightColor = System.Drawing.Color.Black;
            this.Label836.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label836.Border.TopColor = System.Drawing.Color.Black;
            this.Label836.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label836.Height = 0.2048611F;
            this.Label836.HyperLink = null;
            this.Label836.Left = 4.65F;
            this.Label836.Name = "Label836";
            this.Label836.Style = "text-align: center; vertical-align: middle; ";
            this.Label836.Text = ":";
            this.Label836.Top = 0.3194444F;
            this.Label836.Width = 0.09583285F;
            // 
            // fldBenAmountCPP
            // 
            this.fldBenAmountCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.fldBenAmountCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBenAmountCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.fldBenAmountCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBenAmountCPP.Border.RightColor = System.Drawing.Color.Black;
            this.fldBenAmountCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBenAmountCPP.Border.TopColor = System.Drawing.Color.Black;
            this.fldBenAmountCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBenAmountCPP.CanGrow = false;
            this.fldBenAmountCPP.Height = 0.2048611F;
            this.fldBenAmountCPP.Left = 4.75F;
            this.fldBenAmountCPP.Name = "fldBenAmountCPP";
            this.fldBenAmountCPP.OutputFormat = resources.GetString("fldBenAmountCPP.OutputFormat");
            this.fldBenAmountCPP.Style = "vertical-align: middle; ";
            this.fldBenAmountCPP.Top = 0.3194444F;
            this.fldBenAmountCPP.Width = 2.768055F;
            // 
            // Label837
            // 
            this.Label837.Border.BottomColor = System.Drawing.Color.Black;
            this.Label837.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label837.Border.LeftColor = System.Drawing.Color.Black;
            this.Label837.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label837.Border.RightColor = System.Drawing.Color.Black;
            this.Label837.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label837.Border.TopColor = System.Drawing.Color.Black;
            this.Label837.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label837.Height = 0.2083333F;
            this.Label837.HyperLink = null;
            this.Label837.Left = 4.65F;
            this.Label837.Name = "Label837";
            this.Label837.Style = "text-align: center; vertical-align: middle; ";
            this.Label837.Text = ":";
            this.Label837.Top = 0.125F;
            this.Label837.Width = 0.09374952F;
            // 
            // fldPreservationPercCPP
            // 
            this.fldPreservationPercCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPreservationPercCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPreservationPercCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPreservationPercCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPreservationPercCPP.Border.RightColor = System.Drawing.Color.Black;
            this.fldPreservationPercCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPreservationPercCPP.Border.TopColor = System.Drawing.Color.Black;
            this.fldPreservationPercCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPreservationPercCPP.CanGrow = false;
            this.fldPreservationPercCPP.Height = 0.2083333F;
            this.fldPreservationPercCPP.Left = 4.75F;
            this.fldPreservationPercCPP.Name = "fldPreservationPercCPP";
            this.fldPreservationPercCPP.OutputFormat = resources.GetString("fldPreservationPercCPP.OutputFormat");
            this.fldPreservationPercCPP.Style = "vertical-align: middle; ";
            this.fldPreservationPercCPP.Top = 0.125F;
            this.fldPreservationPercCPP.Width = 2.770833F;
            // 
            // lblPremEscalateRateCPP
            // 
            this.lblPremEscalateRateCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPremEscalateRateCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremEscalateRateCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPremEscalateRateCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremEscalateRateCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblPremEscalateRateCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremEscalateRateCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblPremEscalateRateCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremEscalateRateCPP.Height = 0.2131944F;
            this.lblPremEscalateRateCPP.HyperLink = null;
            this.lblPremEscalateRateCPP.Left = 0.4375F;
            this.lblPremEscalateRateCPP.Name = "lblPremEscalateRateCPP";
            this.lblPremEscalateRateCPP.Style = "vertical-align: middle; ";
            this.lblPremEscalateRateCPP.Text = "Premium escalation rate";
            this.lblPremEscalateRateCPP.Top = 0.971875F;
            this.lblPremEscalateRateCPP.Width = 3.66875F;
            // 
            // fldPremEscalateRateCPP
            // 
            this.fldPremEscalateRateCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPremEscalateRateCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremEscalateRateCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPremEscalateRateCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremEscalateRateCPP.Border.RightColor = System.Drawing.Color.Black;
            this.fldPremEscalateRateCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremEscalateRateCPP.Border.TopColor = System.Drawing.Color.Black;
            this.fldPremEscalateRateCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremEscalateRateCPP.CanGrow = false;
            this.fldPremEscalateRateCPP.Height = 0.2131944F;
            this.fldPremEscalateRateCPP.Left = 4.75F;
            this.fldPremEscalateRateCPP.Name = "fldPremEscalateRateCPP";
            this.fldPremEscalateRateCPP.OutputFormat = resources.GetString("fldPremEscalateRateCPP.OutputFormat");
            this.fldPremEscalateRateCPP.Style = "vertical-align: middle; ";
            this.fldPremEscalateRateCPP.Text = "100% pa";
            this.fldPremEscalateRateCPP.Top = 0.971875F;
            this.fldPremEscalateRateCPP.Width = 0.6680555F;
            // 
            // Label839
            // 
            this.Label839.Border.BottomColor = System.Drawing.Color.Black;
            this.Label839.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label839.Border.LeftColor = System.Drawing.Color.Black;
            this.Label839.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label839.Border.RightColor = System.Drawing.Color.Black;
            this.Label839.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label839.Border.TopColor = System.Drawing.Color.Black;
            this.Label839.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label839.Height = 0.2131944F;
            this.Label839.HyperLink = null;
            this.Label839.Left = 4.65F;
            this.Label839.Name = "Label839";
            this.Label839.Style = "text-align: center; vertical-align: middle; ";
            this.Label839.Text = ":";
            this.Label839.Top = 0.971875F;
            this.Label839.Width = 0.09583285F;
            // 
            // lblLifeCoverPremCPP
            // 
            this.lblLifeCoverPremCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLifeCoverPremCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverPremCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLifeCoverPremCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverPremCPP.Border.RightColor = System.Drawing.Color.Black;
            this.lblLifeCoverPremCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverPremCPP.Border.TopColor = System.Drawing.Color.Black;
            this.lblLifeCoverPremCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLifeCoverPremCPP.Height = 0.2048611F;
            this.lblLifeCoverPremCPP.HyperLink = null;
            this.lblLifeCoverPremCPP.Left = 0.4375F;
            this.lblLifeCoverPremCPP.Name = "lblLifeCoverPremCPP";
            this.lblLifeCoverPremCPP.Style = "vertical-align: middle; ";
            this.lblLifeCoverPremCPP.Text = "Life Cover premium";
            this.lblLifeCoverPremCPP.Top = 0.7361111F;
            this.lblLifeCoverPremCPP.Width = 3.66875F;
            // 
            // Label841
            // 
            this.Label841.Border.BottomColor = System.Drawing.Color.Black;
            this.Label841.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label841.Border.LeftColor = System.Drawing.Color.Black;
            this.Label841.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label841.Border.RightColor = System.Drawing.Color.Black;
            this.Label841.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label841.Border.TopColor = System.Drawing.Color.Black;
            this.Label841.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label841.Height = 0.2048611F;
            this.Label841.HyperLink = null;
            this.Label841.Left = 4.65F;
            this.Label841.Name = "Label841";
            this.Label841.Style = "text-align: center; vertical-align: middle; ";
            this.Label841.Text = ":";
            this.Label841.Top = 0.7361111F;
            this.Label841.Width = 0.09583285F;
            // 
            // fldLifeCoverPremCPP
            // 
            this.fldLifeCoverPremCPP.Border.BottomColor = System.Drawing.Color.Black;
            this.fldLifeCoverPremCPP.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLifeCoverPremCPP.Border.LeftColor = System.Drawing.Color.Black;
            this.fldLifeCoverPremCPP.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLifeCoverPremCPP.Border.RightColor = System.Drawing.Color.Black;
            this.fldLifeCoverPremCPP.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLifeCoverPremCPP.Border.TopColor = System.Drawing.Color.Black;
            this.fldLifeCoverPremCPP.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldLifeCoverPremCPP.CanGrow = false;
            this.fldLifeCoverPremCPP.Height = 0.2048611F;
            this.fldLifeCoverPremCPP.Left = 4.75F;
            this.fldLifeCoverPremCPP.Name = "fldLifeCoverPremCPP";
            this.fldLifeCoverPremCPP.OutputFormat = resources.GetString("fldLifeCoverPremCPP.OutputFormat");
            this.fldLifeCoverPremCPP.Style = "vertical-align: middle; ";
            this.fldLifeCoverPremCPP.Top = 0.7361111F;
            this.fldLifeCoverPremCPP.Width = 2.768055F;
            // 
            // lblGuarantee
            // 
            this.lblGuarantee.Border.BottomColor = System.Drawing.Color.Black;
            this.lblGuarantee.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblGuarantee.Border.LeftColor = System.Drawing.Color.Black;
            this.lblGuarantee.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblGuarantee.Border.RightColor = System.Drawing.Color.Black;
            this.lblGuarantee.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblGuarantee.Border.TopColor = System.Drawing.Color.Black;
            this.lblGuarantee.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblGuarantee.Height = 0.1965278F;
            this.lblGuarantee.HyperLink = null;
            this.lblGuarantee.Left = 0.4375F;
            this.lblGuarantee.Name = "lblGuarantee";
            this.lblGuarantee.Style = "vertical-align: middle; ";
            this.lblGuarantee.Text = "Guaranteed term";
            this.lblGuarantee.Top = 0.5166667F;
            this.lblGuarantee.Width = 3.66875F;
            // 
            // Label872
            // 
            this.Label872.Border.BottomColor = System.Drawing.Color.Black;
            this.Label872.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label872.Border.LeftColor = System.Drawing.Color.Black;
            this.Label872.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label872.Border.RightColor = System.Drawing.Color.Black;
            this.Label872.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label872.Border.TopColor = System.Drawing.Color.Black;
            this.Label872.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label872.Height = 0.1965278F;
            this.Label872.HyperLink = null;
            this.Label872.Left = 4.65F;
            this.Label872.Name = "Label872";
            this.Label872.Style = "text-align: center; vertical-align: middle; ";
            this.Label872.Text = ":";
            this.Label872.Top = 0.5166667F;
            this.Label872.Width = 0.09583285F;
            // 
            // fldGuarantee
            // 
            this.fldGuarantee.Border.BottomColor = System.Drawing.Color.Black;
            this.fldGuarantee.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGuarantee.Border.LeftColor = System.Drawing.Color.Black;
            this.fldGuarantee.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGuarantee.Border.RightColor = System.Drawing.Color.Black;
            this.fldGuarantee.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGuarantee.Border.TopColor = System.Drawing.Color.Black;
            this.fldGuarantee.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGuarantee.CanGrow = false;
            this.fldGuarantee.Height = 0.1965278F;
            this.fldGuarantee.Left = 4.75F;
            this.fldGuarantee.Name = "fldGuarantee";
            this.fldGuarantee.OutputFormat = resources.GetString("fldGuarantee.OutputFormat");
            this.fldGuarantee.Style = "vertical-align: middle; ";
            this.fldGuarantee.Text = "Life";
            this.fldGuarantee.Top = 0.5166667F;
            this.fldGuarantee.Width = 2.768055F;
            // 
            // A16_IllustrativeWithdrawelValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
            "ont-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
            "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; f" +
            "ont-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverBenefitsCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreservationPercCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBenAmountCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label836)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenAmountCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label837)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPreservationPercCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremEscalateRateCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremEscalateRateCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label839)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverPremCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label841)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLifeCoverPremCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label872)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuarantee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private GroupHeader ghHeader;
        private Label lblLifeCoverBenefitsCPP;
        private Line Line31;
        private Detail Detail;
        private Label lblPreservationPercCPP;
        private Label lblBenAmountCPP;
        private Label Label836;
        private TextBox fldBenAmountCPP;
        private Label Label837;
        private TextBox fldPreservationPercCPP;
        private Label lblPremEscalateRateCPP;
        private TextBox fldPremEscalateRateCPP;
        private Label Label839;
        private Label lblLifeCoverPremCPP;
        private Label Label841;
        private TextBox fldLifeCoverPremCPP;
        private Label lblGuarantee;
        private Label Label872;
        private TextBox fldGuarantee;
        private GroupFooter gfFooter;

        public override void PopulateData()
        {
            lblLifeCoverBenefitsCPP.Visible = CurrentQuote.PackageGroupCode == "CPP" || CurrentQuote.PackageGroupCode == "CPC" || CurrentQuote.PackageGroupCode == "CPV";
            lblLifeCoverBenefitsCPP.Text = ReportsRes.A11_Header;
            lblPreservationPercCPP.Text = ReportsRes.A11_PreservationPercentage;
            lblBenAmountCPP.Text = ReportsRes.A11_BenefitAmountGuaranteed;
            lblGuarantee.Text = ReportsRes.A11_Term;
            lblLifeCoverPremCPP.Text = ReportsRes.A11_Premium;
            lblPremEscalateRateCPP.Text = ReportsRes.A11_PremiumEscalation;
            fldPreservationPercCPP.Text = "";
            fldBenAmountCPP.Text = "";
            fldGuarantee.Text = "";
            fldLifeCoverPremCPP.Text = "";
            fldPremEscalateRateCPP.Text = "";
        }
    }
}
