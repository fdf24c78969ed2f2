namespace DalroRel.Reports.SubReports.Section_A
{
    public partial class A13_1_MaturityValueRSA
    {
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Line Line40;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line LineD2;
        private DataDynamics.ActiveReports.Label lblLow;
        private DataDynamics.ActiveReports.Label lblHi;
        private DataDynamics.ActiveReports.Label lblAmt1;
        private DataDynamics.ActiveReports.Label lblRc;
        private DataDynamics.ActiveReports.Label lblRange;
        private DataDynamics.ActiveReports.Label lblNet;
        private DataDynamics.ActiveReports.Label lblRiR;
        private DataDynamics.ActiveReports.TextBox fldLowRC;
        private DataDynamics.ActiveReports.TextBox fldRangeLow;
        private DataDynamics.ActiveReports.TextBox fldNetLow;
        private DataDynamics.ActiveReports.TextBox fldRiRLow;
        private DataDynamics.ActiveReports.TextBox fldBasAmtHi;
        private DataDynamics.ActiveReports.TextBox fldHiRC;
        private DataDynamics.ActiveReports.TextBox fldRangeHi;
        private DataDynamics.ActiveReports.TextBox fldNetHi;
        private DataDynamics.ActiveReports.TextBox fldRiRHi;
        private DataDynamics.ActiveReports.TextBox fldBasAmtLow;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line LineD4;
        private DataDynamics.ActiveReports.Line LineD3;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line LineD1;
        private DataDynamics.ActiveReports.Label lblYield;
        private DataDynamics.ActiveReports.TextBox fldYieldLow;
        private DataDynamics.ActiveReports.TextBox fldYieldHi;
        private DataDynamics.ActiveReports.Line Line5;

        private static void SetDefaultBorder(DataDynamics.ActiveReports.ARControl control)
        {
            control.Border.BottomColor = System.Drawing.Color.Black;
            control.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.LeftColor = System.Drawing.Color.Black;
            control.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.RightColor = System.Drawing.Color.Black;
            control.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            control.Border.TopColor = System.Drawing.Color.Black;
            control.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A13_1_MaturityValueRSA));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Line40 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.LineD2 = new DataDynamics.ActiveReports.Line();
            this.lblLow = new DataDynamics.ActiveReports.Label();
            this.lblHi = new DataDynamics.ActiveReports.Label();
            this.lblAmt1 = new DataDynamics.ActiveReports.Label();
            this.lblRc = new DataDynamics.ActiveReports.Label();
            this.lblRange = new DataDynamics.ActiveReports.Label();
            this.lblNet = new DataDynamics.ActiveReports.Label();
            this.lblRiR = new DataDynamics.ActiveReports.Label();
            this.fldLowRC = new DataDynamics.ActiveReports.TextBox();
            this.fldRangeLow = new DataDynamics.ActiveReports.TextBox();
            this.fldNetLow = new DataDynamics.ActiveReports.TextBox();
            this.fldRiRLow = new DataDynamics.ActiveReports.TextBox();
            this.fldBasAmtHi = new DataDynamics.ActiveReports.TextBox();
            this.fldHiRC = new DataDynamics.ActiveReports.TextBox();
            this.fldRangeHi = new DataDynamics.ActiveReports.TextBox();
            this.fldNetHi = new DataDynamics.ActiveReports.TextBox();
            this.fldRiRHi = new DataDynamics.ActiveReports.TextBox();
            this.fldBasAmtLow = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.LineD4 = new DataDynamics.ActiveReports.Line();
            this.LineD3 = new DataDynamics.ActiveReports.Line();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.LineD1 = new DataDynamics.ActiveReports.Line();
            this.lblYield = new DataDynamics.ActiveReports.Label();
            this.fldYieldLow = new DataDynamics.ActiveReports.TextBox();
            this.fldYieldHi = new DataDynamics.ActiveReports.TextBox();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBasAmtHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHiRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBasAmtLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.Line40,
                this.Line2,
                this.Line3,
                this.Line4,
                this.LineD2,
                this.lblLow,
                this.lblHi,
                this.lblAmt1,
                this.lblRc,
                this.lblRange,
                this.lblNet,
                this.lblRiR,
                this.fldLowRC,
                this.fldRangeLow,
                this.fldNetLow,
                this.fldRiRLow,
                this.fldBasAmtHi,
                this.fldHiRC,
                this.fldRangeHi,
                this.fldNetHi,
                this.fldRiRHi,
                this.fldBasAmtLow,
                this.Line,
                this.Line7,
                this.LineD4,
                this.LineD3,
                this.Line1,
                this.LineD1,
                this.lblYield,
                this.fldYieldLow,
                this.fldYieldHi,
                this.Line5});
            this.Detail.Height = 2F;
            this.Detail.Name = "Detail";
            // 
            // Line40
            // 
            SetDefaultBorder(this.Line40);
            this.Line40.Height = 0F;
            this.Line40.Left = 0.3611111F;
            this.Line40.LineWeight = 1F;
            this.Line40.Name = "Line40";
            this.Line40.Top = 0.5F;
            this.Line40.Width = 6.922222F;
            this.Line40.X1 = 0.3611111F;
            this.Line40.X2 = 7.283333F;
            this.Line40.Y1 = 0.5F;
            this.Line40.Y2 = 0.5F;
            // 
            // Line2
            // 
            SetDefaultBorder(this.Line2);
            this.Line2.Height = 0F;
            this.Line2.Left = 0.3611111F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.7625F;
            this.Line2.Width = 6.922222F;
            this.Line2.X1 = 0.3611111F;
            this.Line2.X2 = 7.283333F;
            this.Line2.Y1 = 0.7625F;
            this.Line2.Y2 = 0.7625F;
            // 
            // Line3
            // 
            SetDefaultBorder(this.Line3);
            this.Line3.Height = 0F;
            this.Line3.Left = 0.3611111F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 1.074306F;
            this.Line3.Width = 6.922222F;
            this.Line3.X1 = 0.3611111F;
            this.Line3.X2 = 7.283333F;
            this.Line3.Y1 = 1.074306F;
            this.Line3.Y2 = 1.074306F;
            // 
            // Line4
            // 
            SetDefaultBorder(this.Line4);
            this.Line4.Height = 0F;
            this.Line4.Left = 0.3611111F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 1.377778F;
            this.Line4.Width = 6.922222F;
            this.Line4.X1 = 0.3611111F;
            this.Line4.X2 = 7.283333F;
            this.Line4.Y1 = 1.377778F;
            this.Line4.Y2 = 1.377778F;
            // 
            // LineD2
            // 
            SetDefaultBorder(this.LineD2);
            this.LineD2.Height = 1.9385F;
            this.LineD2.Left = 5.757639F;
            this.LineD2.LineWeight = 1F;
            this.LineD2.Name = "LineD2";
            this.LineD2.Top = 0.024F;
            this.LineD2.Width = 0F;
            this.LineD2.X1 = 5.757639F;
            this.LineD2.X2 = 5.757639F;
            this.LineD2.Y1 = 0.024F;
            this.LineD2.Y2 = 1.9625F;
            // 
            // lblLow
            // 
            SetDefaultBorder(this.lblLow);
            this.lblLow.Height = 0.1847222F;
            this.lblLow.HyperLink = null;
            this.lblLow.Left = 4.30625F;
            this.lblLow.Name = "lblLow";
            this.lblLow.Style = "text-align: center; font-weight: bold; font-size: 8.5pt; ";
            this.lblLow.Text = "Lower inflation scenario";
            this.lblLow.Top = 0.04930555F;
            this.lblLow.Width = 1.390278F;
            // 
            // lblHi
            // 
            SetDefaultBorder(this.lblHi);
            this.lblHi.Height = 0.1847222F;
            this.lblHi.HyperLink = null;
            this.lblHi.Left = 5.794445F;
            this.lblHi.Name = "lblHi";
            this.lblHi.Style = "text-align: center; font-weight: bold; font-size: 8.5pt; ";
            this.lblHi.Text = "Higher inflation scenario";
            this.lblHi.Top = 0.04930555F;
            this.lblHi.Width = 1.439583F;
            // 
            // lblAmt1
            // 
            SetDefaultBorder(this.lblAmt1);
            this.lblAmt1.Height = 0.1972222F;
            this.lblAmt1.HyperLink = null;
            this.lblAmt1.Left = 0.39375F;
            this.lblAmt1.Name = "lblAmt1";
            this.lblAmt1.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblAmt1.Text = "Basic investment benefit";
            this.lblAmt1.Top = 0.2868056F;
            this.lblAmt1.Width = 3.297222F;
            // 
            // lblRc
            // 
            SetDefaultBorder(this.lblRc);
            this.lblRc.Height = 0.1888889F;
            this.lblRc.HyperLink = null;
            this.lblRc.Left = 0.39375F;
            this.lblRc.Name = "lblRc";
            this.lblRc.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblRc.Text = "RC";
            this.lblRc.Top = 0.5576389F;
            this.lblRc.Width = 3.305556F;
            // 
            // lblRange
            // 
            SetDefaultBorder(this.lblRange);
            this.lblRange.Height = 0.1881944F;
            this.lblRange.HyperLink = null;
            this.lblRange.Left = 0.39375F;
            this.lblRange.Name = "lblRange";
            this.lblRange.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblRange.Text = "Range of Inflation";
            this.lblRange.Top = 0.8368056F;
            this.lblRange.Width = 3.305556F;
            // 
            // lblNet
            // 
            SetDefaultBorder(this.lblNet);
            this.lblNet.Height = 0.1881944F;
            this.lblNet.HyperLink = null;
            this.lblNet.Left = 0.39375F;
            this.lblNet.Name = "lblNet";
            this.lblNet.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblNet.Text = "Net Projection rate assumed";
            this.lblNet.Top = 1.140278F;
            this.lblNet.Width = 3.297222F;
            // 
            // lblRiR
            // 
            SetDefaultBorder(this.lblRiR);
            this.lblRiR.Height = 0.2083333F;
            this.lblRiR.HyperLink = null;
            this.lblRiR.Left = 0.3958333F;
            this.lblRiR.Name = "lblRiR";
            this.lblRiR.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblRiR.Text = "Verlangde beleggingskoers (na belasting) om netto projeksiekoers te behaal";
            this.lblRiR.Top = 1.447917F;
            this.lblRiR.Width = 3.854167F;
            // 
            // fldLowRC
            // 
            SetDefaultBorder(this.fldLowRC);
            this.fldLowRC.Height = 0.1979167F;
            this.fldLowRC.Left = 4.40625F;
            this.fldLowRC.Name = "fldLowRC";
            this.fldLowRC.Style = "text-align: center; ";
            this.fldLowRC.Text = "2 000";
            this.fldLowRC.Top = 0.5402778F;
            this.fldLowRC.Width = 1.25F;
            // 
            // fldRangeLow
            // 
            SetDefaultBorder(this.fldRangeLow);
            this.fldRangeLow.Height = 0.1979167F;
            this.fldRangeLow.Left = 4.34375F;
            this.fldRangeLow.Name = "fldRangeLow";
            this.fldRangeLow.Style = "text-align: center; ";
            this.fldRangeLow.Text = "4% to 6%";
            this.fldRangeLow.Top = 0.8333333F;
            this.fldRangeLow.Width = 1.364583F;
            // 
            // fldNetLow
            // 
            SetDefaultBorder(this.fldNetLow);
            this.fldNetLow.Height = 0.1979167F;
            this.fldNetLow.Left = 4.40625F;
            this.fldNetLow.Name = "fldNetLow";
            this.fldNetLow.Style = "text-align: center; ";
            this.fldNetLow.Text = "4%";
            this.fldNetLow.Top = 1.135417F;
            this.fldNetLow.Width = 1.25F;
            // 
            // fldRiRLow
            // 
            SetDefaultBorder(this.fldRiRLow);
            this.fldRiRLow.Height = 0.1979167F;
            this.fldRiRLow.Left = 4.40625F;
            this.fldRiRLow.Name = "fldRiRLow";
            this.fldRiRLow.Style = "text-align: center; ";
            this.fldRiRLow.Text = "8.1%";
            this.fldRiRLow.Top = 1.447917F;
            this.fldRiRLow.Width = 1.25F;
            // 
            // fldBasAmtHi
            // 
            SetDefaultBorder(this.fldBasAmtHi);
            this.fldBasAmtHi.Height = 0.1972222F;
            this.fldBasAmtHi.Left = 5.86875F;
            this.fldBasAmtHi.Name = "fldBasAmtHi";
            this.fldBasAmtHi.OutputFormat = resources.GetString("fldBasAmtHi.OutputFormat");
            this.fldBasAmtHi.Style = "text-align: center; ";
            this.fldBasAmtHi.Text = "250 000";
            this.fldBasAmtHi.Top = 0.2826389F;
            this.fldBasAmtHi.Width = 1.254861F;
            // 
            // fldHiRC
            // 
            SetDefaultBorder(this.fldHiRC);
            this.fldHiRC.Height = 0.1965278F;
            this.fldHiRC.Left = 5.86875F;
            this.fldHiRC.Name = "fldHiRC";
            this.fldHiRC.Style = "text-align: center; ";
            this.fldHiRC.Text = "350 000";
            this.fldHiRC.Top = 0.5416667F;
            this.fldHiRC.Width = 1.254861F;
            // 
            // fldRangeHi
            // 
            SetDefaultBorder(this.fldRangeHi);
            this.fldRangeHi.Height = 0.1965278F;
            this.fldRangeHi.Left = 5.819445F;
            this.fldRangeHi.Name = "fldRangeHi";
            this.fldRangeHi.Style = "text-align: center; ";
            this.fldRangeHi.Text = "8% to 10%";
            this.fldRangeHi.Top = 0.8243055F;
            this.fldRangeHi.Width = 1.365278F;
            // 
            // fldNetHi
            // 
            SetDefaultBorder(this.fldNetHi);
            this.fldNetHi.Height = 0.1965278F;
            this.fldNetHi.Left = 5.86875F;
            this.fldNetHi.Name = "fldNetHi";
            this.fldNetHi.Style = "text-align: center; ";
            this.fldNetHi.Text = "10%";
            this.fldNetHi.Top = 1.131944F;
            this.fldNetHi.Width = 1.254861F;
            // 
            // fldRiRHi
            // 
            SetDefaultBorder(this.fldRiRHi);
            this.fldRiRHi.Height = 0.1965278F;
            this.fldRiRHi.Left = 5.86875F;
            this.fldRiRHi.Name = "fldRiRHi";
            this.fldRiRHi.Style = "text-align: center; ";
            this.fldRiRHi.Text = "14.2%";
            this.fldRiRHi.Top = 1.452083F;
            this.fldRiRHi.Width = 1.254861F;
            // 
            // fldBasAmtLow
            // 
            SetDefaultBorder(this.fldBasAmtLow);
            this.fldBasAmtLow.CanShrink = true;
            this.fldBasAmtLow.Height = 0.1979167F;
            this.fldBasAmtLow.Left = 4.40625F;
            this.fldBasAmtLow.Name = "fldBasAmtLow";
            this.fldBasAmtLow.Style = "text-align: center; ";
            this.fldBasAmtLow.Text = null;
            this.fldBasAmtLow.Top = 0.2819445F;
            this.fldBasAmtLow.Width = 1.25F;
            // 
            // Line
            // 
            SetDefaultBorder(this.Line);
            this.Line.Height = 0F;
            this.Line.Left = 0.3611111F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.02430556F;
            this.Line.Width = 6.922222F;
            this.Line.X1 = 0.3611111F;
            this.Line.X2 = 7.283333F;
            this.Line.Y1 = 0.02430556F;
            this.Line.Y2 = 0.02430556F;
            // 
            // Line7
            // 
            SetDefaultBorder(this.Line7);
            this.Line7.Height = 0F;
            this.Line7.Left = 0.3611111F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 1.648611F;
            this.Line7.Width = 6.922222F;
            this.Line7.X1 = 0.3611111F;
            this.Line7.X2 = 7.283333F;
            this.Line7.Y1 = 1.648611F;
            this.Line7.Y2 = 1.648611F;
            // 
            // LineD4
            // 
            SetDefaultBorder(this.LineD4);
            this.LineD4.Height = 1.9385F;
            this.LineD4.Left = 0.3611111F;
            this.LineD4.LineWeight = 1F;
            this.LineD4.Name = "LineD4";
            this.LineD4.Top = 0.024F;
            this.LineD4.Width = 0F;
            this.LineD4.X1 = 0.3611111F;
            this.LineD4.X2 = 0.3611111F;
            this.LineD4.Y1 = 0.024F;
            this.LineD4.Y2 = 1.9625F;
            // 
            // LineD3
            // 
            SetDefaultBorder(this.LineD3);
            this.LineD3.Height = 1.9385F;
            this.LineD3.Left = 7.283333F;
            this.LineD3.LineWeight = 1F;
            this.LineD3.Name = "LineD3";
            this.LineD3.Top = 0.024F;
            this.LineD3.Width = 0F;
            this.LineD3.X1 = 7.283333F;
            this.LineD3.X2 = 7.283333F;
            this.LineD3.Y1 = 0.024F;
            this.LineD3.Y2 = 1.9625F;
            // 
            // Line1
            // 
            SetDefaultBorder(this.Line1);
            this.Line1.Height = 0F;
            this.Line1.Left = 0.3611111F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2381945F;
            this.Line1.Width = 6.922222F;
            this.Line1.X1 = 0.3611111F;
            this.Line1.X2 = 7.283333F;
            this.Line1.Y1 = 0.2381945F;
            this.Line1.Y2 = 0.2381945F;
            // 
            // LineD1
            // 
            SetDefaultBorder(this.LineD1);
            this.LineD1.Height = 1.9385F;
            this.LineD1.Left = 4.30625F;
            this.LineD1.LineWeight = 1F;
            this.LineD1.Name = "LineD1";
            this.LineD1.Top = 0.024F;
            this.LineD1.Width = 0F;
            this.LineD1.X1 = 4.30625F;
            this.LineD1.X2 = 4.30625F;
            this.LineD1.Y1 = 0.024F;
            this.LineD1.Y2 = 1.9625F;
            // 
            // lblYield
            // 
            SetDefaultBorder(this.lblYield);
            this.lblYield.Height = 0.2083333F;
            this.lblYield.HyperLink = null;
            this.lblYield.Left = 0.3958333F;
            this.lblYield.Name = "lblYield";
            this.lblYield.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblYield.Text = "Reduction in Yield";
            this.lblYield.Top = 1.703125F;
            this.lblYield.Width = 3.854167F;
            // 
            // fldYieldLow
            // 
            SetDefaultBorder(this.fldYieldLow);
            this.fldYieldLow.Height = 0.1979167F;
            this.fldYieldLow.Left = 4.40625F;
            this.fldYieldLow.Name = "fldYieldLow";
            this.fldYieldLow.Style = "text-align: center; ";
            this.fldYieldLow.Text = "<0>%";
            this.fldYieldLow.Top = 1.703125F;
            this.fldYieldLow.Width = 1.25F;
            // 
            // fldYieldHi
            // 
            SetDefaultBorder(this.fldYieldHi);
            this.fldYieldHi.Height = 0.1965278F;
            this.fldYieldHi.Left = 5.875F;
            this.fldYieldHi.Name = "fldYieldHi";
            this.fldYieldHi.Style = "text-align: center; ";
            this.fldYieldHi.Text = "<0>%";
            this.fldYieldHi.Top = 1.6875F;
            this.fldYieldHi.Width = 1.254861F;
            // 
            // Line5
            // 
            SetDefaultBorder(this.Line5);
            this.Line5.Height = 0F;
            this.Line5.Left = 0.3611112F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 1.9625F;
            this.Line5.Width = 6.922222F;
            this.Line5.X1 = 0.3611112F;
            this.Line5.X2 = 7.283333F;
            this.Line5.Y1 = 1.9625F;
            this.Line5.Y2 = 1.9625F;
            // 
            // A13_1_MaturityValueRSA
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBasAmtHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHiRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBasAmtLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.A13_1_MaturityValueRSA_ReportStart);
        }
    }
}
