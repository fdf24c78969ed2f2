/*
 * Builds the effective-annual-cost subreport for one quote: a heading, one of two embedded images,
 * a bordered row of four charge descriptions, and two further text lines. The constructor stores
 * the quote, creates the layout in InitializeComponent, then PopulateData fills text from
 * ReportsRes and picks the variant by the non-vesting-fund flag. Group headers are added in order
 * and their footers in reverse, so each header pairs with its footer.
 */
using System.ComponentModel;
using System.IO;
using System.Web;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_Q
{
    public class Q1_EffectiveAnnualCost : AbstractReport
    {
        private Detail detail;
        private GroupHeader ghHeader;
        private GroupFooter gfFooter;
        private Line Line10;

        private Label lblHeader;
        private GroupHeader gh2;
        private GroupFooter gf2;
        private GroupHeader gh1;
        private GroupFooter gf1;
        private GroupHeader gh4;
        private GroupFooter gf4;
        private Picture picture1;
        private Picture picture3;

        private TextBox fldInvestCharge;
        private TextBox fldAdviceCharge;
        private TextBox fldAdminCharge;
        private TextBox fldOtherCharge;
        private Line line7;
        private Line line29;
        private Line line30;
        private Line line31;
        private Line line32;
        private Line line33;
        private GroupHeader gh5;
        private TextBox fldReturn;
        private GroupFooter gf5;
        private Line line28;
        private GroupHeader gh6;
        private GroupFooter gf6;
        private TextBox fldCalculate;
        private TextBox fldEAC;

        public Q1_EffectiveAnnualCost(Quote quote)
        {
            // The quote must be stored and the controls created before PopulateData, which reads
            // CurrentQuote.ProductRuleValues and writes into those controls.
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public override void PopulateData()
        {
            fldEAC.Text = ReportsRes.Q1_EAC;
            lblHeader.Text = ReportsRes.Q1_Header;
            // Both image headers start hidden, so this branch leaves exactly one shown: gh1 with
            // picture3 for non-vesting funds, gh2 with picture1 otherwise.
            if (CurrentQuote.ProductRuleValues.IsNonVestingFund)
            {
                gh1.Visible = true;
                gh2.Visible = false;
            }
            else
            {
                gh1.Visible = false;
                gh2.Visible = true;
            }

            // Investment and advice descriptions keep their designer text; only admin, other,
            // return and calculate text come from resources.
            fldAdminCharge.Text = ReportsRes.Q1_AdminCharge;
            if (CurrentQuote.ProductRuleValues.IsNonVestingFund)
            {
                fldOtherCharge.Text = ReportsRes.Q1_OtherCharge2;
            }
            else
            {
                fldOtherCharge.Text = ReportsRes.Q1_OtherCharge1;
            }
            fldReturn.Text = ReportsRes.Q1_Reduction;
            fldCalculate.Text = ReportsRes.Q1_Calculate;
        }

        protected override void Dispose(bool disposing)
        {

            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Q1_EffectiveAnnualCost));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.fldEAC = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.gh2 = new DataDynamics.ActiveReports.GroupHeader();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            this.gf2 = new DataDynamics.ActiveReports.GroupFooter();
            this.gh1 = new DataDynamics.ActiveReports.GroupHeader();
            this.picture3 = new DataDynamics.ActiveReports.Picture();
            this.gf1 = new DataDynamics.ActiveReports.GroupFooter();
            this.gh4 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldInvestCharge = new DataDynamics.ActiveReports.TextBox();
            this.fldAdviceCharge = new DataDynamics.ActiveReports.TextBox();
            this.fldAdminCharge = new DataDynamics.ActiveReports.TextBox();
            this.fldOtherCharge = new DataDynamics.ActiveReports.TextBox();
            this.line29 = new DataDynamics.ActiveReports.Line();
            this.line30 = new DataDynamics.ActiveReports.Line();
            this.line31 = new DataDynamics.ActiveReports.Line();
            this.line32 = new DataDynamics.ActiveReports.Line();
            this.line33 = new DataDynamics.ActiveReports.Line();
            this.line28 = new DataDynamics.ActiveReports.Line();
            this.gf4 = new DataDynamics.ActiveReports.GroupFooter();
            this.gh5 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldReturn = new DataDynamics.ActiveReports.TextBox();
            this.gf5 = new DataDynamics.ActiveReports.GroupFooter();
            this.gh6 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldCalculate = new DataDynamics.ActiveReports.TextBox();
            this.gf6 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInvestCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdviceCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOtherCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCalculate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line7});
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.ColumnSpacing = 0F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 0F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 1.3F;
            this.line7.Width = 8.182F;
            this.line7.X1 = 0F;
            this.line7.X2 = 8.182F;
            this.line7.Y1 = 1.3F;
            this.line7.Y2 = 1.3F;
            // 
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line10,
            this.lblHeader,
            this.fldEAC});
            this.ghHeader.Height = 0.458F;
            this.ghHeader.Name = "ghHeader";
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0F;
            this.Line10.Width = 7.480556F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.480556F;
            this.Line10.Y1 = 0F;
            this.Line10.Y2 = 0F;
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.2055556F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblHeader.Text = "Effective Annual Cost";
            this.lblHeader.Top = 0.02430556F;
            this.lblHeader.Width = 7.061806F;
            // 
            // fldEAC
            // 
            this.fldEAC.CanShrink = true;
            this.fldEAC.Height = 0.1770833F;
            this.fldEAC.Left = 0.32F;
            this.fldEAC.Name = "fldEAC";
            this.fldEAC.Style = "vertical-align: middle";
            this.fldEAC.Text = "<Unknown>";
            this.fldEAC.Top = 0.25F;
            this.fldEAC.Width = 7.161F;
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.125F;
            this.gfFooter.Name = "gfFooter";
            // 
            // gh2
            // 
            this.gh2.CanShrink = true;
            this.gh2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.picture1});
            this.gh2.Height = 1.281166F;
            this.gh2.Name = "gh2";
            this.gh2.Visible = false;
            // 
            // picture1
            // 
            this.picture1.Height = 1.208F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 0.32F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture1.Top = 0F;
            this.picture1.Width = 7.161F;
            // 
            // gf2
            // 
            this.gf2.Height = 0F;
            this.gf2.Name = "gf2";
            // 
            // gh1
            // 
            this.gh1.CanShrink = true;
            this.gh1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.picture3});
            this.gh1.Height = 1.30175F;
            this.gh1.Name = "gh1";
            this.gh1.Visible = false;
            // 
            // picture3
            // 
            this.picture3.Height = 1.208F;
            this.picture3.HyperLink = null;
            this.picture3.ImageData = ((System.IO.Stream)(resources.GetObject("picture3.ImageData")));
            this.picture3.Left = 0.32F;
            this.picture3.Name = "picture3";
            this.picture3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture3.Top = 0F;
            this.picture3.Width = 7.161F;
            // 
            // gf1
            // 
            this.gf1.Height = 0F;
            this.gf1.Name = "gf1";
            // 
            // gh4
            // 
            this.gh4.CanShrink = true;
            this.gh4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldInvestCharge,
            this.fldAdviceCharge,
            this.fldAdminCharge,
            this.fldOtherCharge,
            this.line29,
            this.line30,
            this.line31,
            this.line32,
            this.line33,
            this.line28});
            this.gh4.Height = 0.9358612F;
            this.gh4.Name = "gh4";
            // 
            // fldInvestCharge
            // 
            this.fldInvestCharge.CanShrink = true;
            this.fldInvestCharge.Height = 0.8360001F;
            this.fldInvestCharge.Left = 0.39F;
            this.fldInvestCharge.Name = "fldInvestCharge";
            this.fldInvestCharge.Style = "vertical-align: top";
            this.fldInvestCharge.Text = "This charge compensates the investment managers for their skills to choose  and m" +
    "anage suitable investment portfolios for your money. ";
            this.fldInvestCharge.Top = 0.02F;
            this.fldInvestCharge.Width = 1.813F;
            // 
            // fldAdviceCharge
            // 
            this.fldAdviceCharge.CanShrink = true;
            this.fldAdviceCharge.Height = 0.826F;
            this.fldAdviceCharge.Left = 2.323F;
            this.fldAdviceCharge.Name = "fldAdviceCharge";
            this.fldAdviceCharge.Style = "vertical-align: top";
            this.fldAdviceCharge.Text = "This charge pays your financial adviser for their help with your financial plann" +
    "ing and ongoing financial advice.";
            this.fldAdviceCharge.Top = 0.02F;
            this.fldAdviceCharge.Width = 1.613F;
            // 
            // fldAdminCharge
            // 
            this.fldAdminCharge.CanShrink = true;
            this.fldAdminCharge.Height = 0.8360001F;
            this.fldAdminCharge.Left = 4.006F;
            this.fldAdminCharge.Name = "fldAdminCharge";
            this.fldAdminCharge.Style = "vertical-align: top";
            this.fldAdminCharge.Text = "This charge is for us to administer your policy and allows for the discount indi" +
    "cated under the “Premium Details” section.";
            this.fldAdminCharge.Top = 0.02F;
            this.fldAdminCharge.Width = 1.583F;
            // 
            // fldOtherCharge
            // 
            this.fldOtherCharge.CanShrink = true;
            this.fldOtherCharge.Height = 0.826F;
            this.fldOtherCharge.Left = 5.678F;
            this.fldOtherCharge.Name = "fldOtherCharge";
            this.fldOtherCharge.Style = "vertical-align: top";
            this.fldOtherCharge.Text = "<Unknown>";
            this.fldOtherCharge.Top = 0.02F;
            this.fldOtherCharge.Width = 1.793F;
            // 
            // line29
            // 
            this.line29.Height = 0.906F;
            this.line29.Left = 0.31F;
            this.line29.LineWeight = 1F;
            this.line29.Name = "line29";
            this.line29.Top = 0F;
            this.line29.Width = 0F;
            this.line29.X1 = 0.31F;
            this.line29.X2 = 0.31F;
            this.line29.Y1 = 0F;
            this.line29.Y2 = 0.906F;
            // 
            // line30
            // 
            this.line30.Height = 0.85F;
            this.line30.Left = 2.253F;
            this.line30.LineWeight = 1F;
            this.line30.Name = "line30";
            this.line30.Top = 0F;
            this.line30.Width = 0F;
            this.line30.X1 = 2.253F;
            this.line30.X2 = 2.253F;
            this.line30.Y1 = 0F;
            this.line30.Y2 = 0.85F;
            // 
            // line31
            // 
            this.line31.Height = 0.85F;
            this.line31.Left = 3.946F;
            this.line31.LineWeight = 1F;
            this.line31.Name = "line31";
            this.line31.Top = 0F;
            this.line31.Width = 0F;
            this.line31.X1 = 3.946F;
            this.line31.X2 = 3.946F;
            this.line31.Y1 = 0F;
            this.line31.Y2 = 0.85F;
            // 
            // line32
            // 
            this.line32.Height = 0.85F;
            this.line32.Left = 5.619F;
            this.line32.LineWeight = 1F;
            this.line32.Name = "line32";
            this.line32.Top = 0F;
            this.line32.Width = 0F;
            this.line32.X1 = 5.619F;
            this.line32.X2 = 5.619F;
            this.line32.Y1 = 0F;
            this.line32.Y2 = 0.85F;
            // 
            // line33
            // 
            this.line33.Height = 0.906F;
            this.line33.Left = 7.487F;
            this.line33.LineWeight = 1F;
            this.line33.Name = "line33";
            this.line33.Top = 0F;
            this.line33.Width = 0.004000187F;
            this.line33.X1 = 7.491F;
            this.line33.X2 = 7.487F;
            this.line33.Y1 = 0F;
            this.line33.Y2 = 0.906F;
            // 
            // line28
            // 
            this.line28.Height = 0F;
            this.line28.Left = 0.31F;
            this.line28.LineWeight = 1F;
            this.line28.Name = "line28";
            this.line28.Top = 0.906F;
            this.line28.Width = 7.170999F;
            this.line28.X1 = 0.31F;
            this.line28.X2 = 7.480999F;
            this.line28.Y1 = 0.906F;
            this.line28.Y2 = 0.906F;
            // 
            // gf4
            // 
            this.gf4.Height = 0F;
            this.gf4.Name = "gf4";
            // 
            // gh5
            // 
            this.gh5.CanShrink = true;
            this.gh5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldReturn});
            this.gh5.Height = 0.2604167F;
            this.gh5.Name = "gh5";
            // 
            // fldReturn
            // 
            this.fldReturn.CanShrink = true;
            this.fldReturn.Height = 0.1770833F;
            this.fldReturn.Left = 0.32F;
            this.fldReturn.Name = "fldReturn";
            this.fldReturn.Style = "vertical-align: middle";
            this.fldReturn.Text = null;
            this.fldReturn.Top = 0.05F;
            this.fldReturn.Width = 7.161F;
            // 
            // gf5
            // 
            this.gf5.Height = 0F;
            this.gf5.Name = "gf5";
            // 
            // gh6
            // 
            this.gh6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCalculate});
            this.gh6.Height = 0.26F;
            this.gh6.Name = "gh6";
            // 
            // fldCalculate
            // 
            this.fldCalculate.CanShrink = true;
            this.fldCalculate.Height = 0.1770833F;
            this.fldCalculate.Left = 0.32F;
            this.fldCalculate.Name = "fldCalculate";
            this.fldCalculate.Style = "vertical-align: middle";
            this.fldCalculate.Text = null;
            this.fldCalculate.Top = 0.05F;
            this.fldCalculate.Width = 7.161F;
            // 
            // gf6
            // 
            this.gf6.Height = 0F;
            this.gf6.Name = "gf6";
            // 
            // Q1_EffectiveAnnualCost
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.gh1);
            this.Sections.Add(this.gh2);
            this.Sections.Add(this.gh4);
            this.Sections.Add(this.gh5);
            this.Sections.Add(this.gh6);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gf6);
            this.Sections.Add(this.gf5);
            this.Sections.Add(this.gf4);
            this.Sections.Add(this.gf2);
            this.Sections.Add(this.gf1);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fon" +
            "t-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInvestCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdviceCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAdminCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOtherCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCalculate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
