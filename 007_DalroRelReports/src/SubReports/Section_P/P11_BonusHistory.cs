/*
 * Builds a subreport that lists each year ending and its total bonus percentage from the quote's
 * investment bonus history, with the rows framed by drawn lines between a header and a footer. The
 * constructor stores the quote and annexure number, creates the layout, and then fills the heading
 * and note text from resources. When the report runs, DataInitialize declares the two unbound
 * fields and resets the row index. FetchData then supplies one history entry per call until the
 * list runs out.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using System.Linq;

namespace DalroRel.Reports.SubReports.Section_P
{
	/// <summary>
	/// Summary description for P11_BonusHistory.
	/// </summary>
	public class P11_BonusHistory : AbstractReport
	{
		private int m_annexureNb;
		/// <summary>
		/// Index of the next history entry to hand out; it starts at -1 and DataInitialize resets
		/// it to 0.
		/// </summary>
		private int counter = -1;
		public P11_BonusHistory(Quote quote, int annexureNb)
		{
			CurrentQuote = quote;
			m_annexureNb = annexureNb;
			InitializeComponent();
			// This must follow InitializeComponent, because PopulateData writes into controls that
			// InitializeComponent creates.
			PopulateData();
		}
		
		private void P11_BonusHistory_DataInitialize(object sender, System.EventArgs eArgs)
		{
			Fields.Add("YearEnding");
			Fields.Add("BonusRate");
			counter = 0;
		}

		private void P11_BonusHistory_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			// With 3 entries, the first three calls fill indices 0, 1 and 2, and the fourth call
			// ends the rows. With an empty list the first call ends them, so only the header and
			// footer print.
			if (counter == CurrentQuote.ProductRuleValues.InvestmentBonusHistory.Count)
			{
				eArgs.EOF = true;
				return;
			}
			if (counter > -1)
			{
				Fields["YearEnding"].Value = CurrentQuote.ProductRuleValues.InvestmentBonusHistory[counter].YearEnding;
				Fields["BonusRate"].Value = CurrentQuote.ProductRuleValues.InvestmentBonusHistory[counter].TotalBonusPercentage;
				eArgs.EOF = false;
			}
			counter ++;
		}

		#region ActiveReports Designer generated code
		private DataDynamics.ActiveReports.Detail Detail = null;

		private DataDynamics.ActiveReports.GroupHeader ghHeader = null;
		private DataDynamics.ActiveReports.GroupFooter gfFooter = null;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Label lblYearHeader;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label LblColHeader;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.TextBox fldYearEnding;
        private DataDynamics.ActiveReports.TextBox fldBonusRate;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label lblnote1;
        private DataDynamics.ActiveReports.Label lblnote2;

    public void InitializeComponent()
    {
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P11_BonusHistory));
    this.Detail = new DataDynamics.ActiveReports.Detail();
    this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
    this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
    this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
    this.lblMainHeader = new DataDynamics.ActiveReports.Label();
    this.lblYearHeader = new DataDynamics.ActiveReports.Label();
    this.Line5 = new DataDynamics.ActiveReports.Line();
    this.LblColHeader = new DataDynamics.ActiveReports.Label();
    this.Line39 = new DataDynamics.ActiveReports.Line();
    this.Line = new DataDynamics.ActiveReports.Line();
    this.Line1 = new DataDynamics.ActiveReports.Line();
    this.Line6 = new DataDynamics.ActiveReports.Line();
    this.Line8 = new DataDynamics.ActiveReports.Line();
    this.fldYearEnding = new DataDynamics.ActiveReports.TextBox();
    this.fldBonusRate = new DataDynamics.ActiveReports.TextBox();
    this.Line3 = new DataDynamics.ActiveReports.Line();
    this.Line4 = new DataDynamics.ActiveReports.Line();
    this.Line7 = new DataDynamics.ActiveReports.Line();
    this.Line2 = new DataDynamics.ActiveReports.Line();
    this.lblnote1 = new DataDynamics.ActiveReports.Label();
    this.lblnote2 = new DataDynamics.ActiveReports.Label();
    ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.LblColHeader)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.fldYearEnding)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.fldBonusRate)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblnote1)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblnote2)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
    // 
    // Detail
    // 
    this.Detail.CanShrink = true;
    this.Detail.ColumnSpacing = 0F;
    this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYearEnding,
            this.fldBonusRate,
            this.Line3,
            this.Line4,
            this.Line7});
    this.Detail.Height = 0.25F;
    this.Detail.Name = "Detail";
    // 
    // ghHeader
    // 
    this.ghHeader.CanShrink = true;
    this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblYearHeader,
            this.Line5,
            this.LblColHeader,
            this.Line39,
            this.Line,
            this.Line1,
            this.Line6,
            this.Line8});
    this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
    this.ghHeader.Height = 1.509722F;
    this.ghHeader.Name = "ghHeader";
    // 
    // gfFooter
    // 
    this.gfFooter.CanShrink = true;
    this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line2,
            this.lblnote1,
            this.lblnote2});
    this.gfFooter.Height = 0.7069445F;
    this.gfFooter.Name = "gfFooter";
    // 
    // fldAnnexure
    // 
    this.fldAnnexure.Border.BottomColor = System.Drawing.Color.Black;
    this.fldAnnexure.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldAnnexure.Border.LeftColor = System.Drawing.Color.Black;
    this.fldAnnexure.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldAnnexure.Border.RightColor = System.Drawing.Color.Black;
    this.fldAnnexure.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldAnnexure.Border.TopColor = System.Drawing.Color.Black;
    this.fldAnnexure.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldAnnexure.CanGrow = false;
    this.fldAnnexure.DataField = "Number";
    this.fldAnnexure.Height = 0.2083333F;
    this.fldAnnexure.Left = 6F;
    this.fldAnnexure.Name = "fldAnnexure";
    this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
    this.fldAnnexure.Style = "text-align: right; font-weight: bold; vertical-align: middle; ";
    this.fldAnnexure.Text = null;
    this.fldAnnexure.Top = 0.011F;
    this.fldAnnexure.Width = 1.5F;
    // 
    // lblMainHeader
    // 
    this.lblMainHeader.Border.BottomColor = System.Drawing.Color.Black;
    this.lblMainHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblMainHeader.Border.LeftColor = System.Drawing.Color.Black;
    this.lblMainHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblMainHeader.Border.RightColor = System.Drawing.Color.Black;
    this.lblMainHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblMainHeader.Border.TopColor = System.Drawing.Color.Black;
    this.lblMainHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblMainHeader.Height = 0.39375F;
    this.lblMainHeader.HyperLink = null;
    this.lblMainHeader.Left = 0F;
    this.lblMainHeader.Name = "lblMainHeader";
    this.lblMainHeader.Style = "text-align: center; font-weight: bold; font-size: 16pt; font-family: 'BaseNine'; vertical-align: middle; ";
    this.lblMainHeader.Text = "<Unknown>";
    this.lblMainHeader.Top = 0.25F;
    this.lblMainHeader.Width = 7.5F;
    // 
    // lblYearHeader
    // 
    this.lblYearHeader.Border.BottomColor = System.Drawing.Color.Black;
    this.lblYearHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblYearHeader.Border.LeftColor = System.Drawing.Color.Black;
    this.lblYearHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblYearHeader.Border.RightColor = System.Drawing.Color.Black;
    this.lblYearHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblYearHeader.Border.TopColor = System.Drawing.Color.Black;
    this.lblYearHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblYearHeader.Height = 0.2784722F;
    this.lblYearHeader.HyperLink = null;
    this.lblYearHeader.Left = 2.306597F;
    this.lblYearHeader.Name = "lblYearHeader";
    this.lblYearHeader.Style = "text-align: center; font-size: 9.5pt; vertical-align: middle; ";
    this.lblYearHeader.Text = "Year ";
    this.lblYearHeader.Top = 1.147917F;
    this.lblYearHeader.Width = 1.246528F;
    // 
    // Line5
    // 
    this.Line5.Border.BottomColor = System.Drawing.Color.Black;
    this.Line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line5.Border.LeftColor = System.Drawing.Color.Black;
    this.Line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line5.Border.RightColor = System.Drawing.Color.Black;
    this.Line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line5.Border.TopColor = System.Drawing.Color.Black;
    this.Line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line5.Height = 0.5902778F;
    this.Line5.Left = 3.605597F;
    this.Line5.LineWeight = 1F;
    this.Line5.Name = "Line5";
    this.Line5.Top = 0.9097222F;
    this.Line5.Width = 0F;
    this.Line5.X1 = 3.605597F;
    this.Line5.X2 = 3.605597F;
    this.Line5.Y1 = 0.9097222F;
    this.Line5.Y2 = 1.5F;
    // 
    // LblColHeader
    // 
    this.LblColHeader.Border.BottomColor = System.Drawing.Color.Black;
    this.LblColHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.LblColHeader.Border.LeftColor = System.Drawing.Color.Black;
    this.LblColHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.LblColHeader.Border.RightColor = System.Drawing.Color.Black;
    this.LblColHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.LblColHeader.Border.TopColor = System.Drawing.Color.Black;
    this.LblColHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.LblColHeader.Height = 0.2784722F;
    this.LblColHeader.HyperLink = null;
    this.LblColHeader.Left = 3.725347F;
    this.LblColHeader.Name = "LblColHeader";
    this.LblColHeader.Style = "text-align: center; font-size: 9.5pt; vertical-align: middle; ";
    this.LblColHeader.Text = "Bonus rates";
    this.LblColHeader.Top = 1.147917F;
    this.LblColHeader.Width = 1.394444F;
    // 
    // Line39
    // 
    this.Line39.Border.BottomColor = System.Drawing.Color.Black;
    this.Line39.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line39.Border.LeftColor = System.Drawing.Color.Black;
    this.Line39.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line39.Border.RightColor = System.Drawing.Color.Black;
    this.Line39.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line39.Border.TopColor = System.Drawing.Color.Black;
    this.Line39.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line39.Height = 0F;
    this.Line39.Left = 0.0004999935F;
    this.Line39.LineWeight = 1F;
    this.Line39.Name = "Line39";
    this.Line39.Top = 0F;
    this.Line39.Width = 7.4995F;
    this.Line39.X1 = 0.0004999935F;
    this.Line39.X2 = 7.5F;
    this.Line39.Y1 = 0F;
    this.Line39.Y2 = 0F;
    // 
    // Line
    // 
    this.Line.Border.BottomColor = System.Drawing.Color.Black;
    this.Line.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line.Border.LeftColor = System.Drawing.Color.Black;
    this.Line.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line.Border.RightColor = System.Drawing.Color.Black;
    this.Line.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line.Border.TopColor = System.Drawing.Color.Black;
    this.Line.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line.Height = 0F;
    this.Line.Left = 2.257292F;
    this.Line.LineWeight = 1F;
    this.Line.Name = "Line";
    this.Line.Top = 0.9097222F;
    this.Line.Width = 2.985417F;
    this.Line.X1 = 2.257292F;
    this.Line.X2 = 5.242708F;
    this.Line.Y1 = 0.9097222F;
    this.Line.Y2 = 0.9097222F;
    // 
    // Line1
    // 
    this.Line1.Border.BottomColor = System.Drawing.Color.Black;
    this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line1.Border.LeftColor = System.Drawing.Color.Black;
    this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line1.Border.RightColor = System.Drawing.Color.Black;
    this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line1.Border.TopColor = System.Drawing.Color.Black;
    this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line1.Height = 0.5902778F;
    this.Line1.Left = 2.257292F;
    this.Line1.LineWeight = 1F;
    this.Line1.Name = "Line1";
    this.Line1.Top = 0.9097222F;
    this.Line1.Width = 0F;
    this.Line1.X1 = 2.257292F;
    this.Line1.X2 = 2.257292F;
    this.Line1.Y1 = 0.9097222F;
    this.Line1.Y2 = 1.5F;
    // 
    // Line6
    // 
    this.Line6.Border.BottomColor = System.Drawing.Color.Black;
    this.Line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line6.Border.LeftColor = System.Drawing.Color.Black;
    this.Line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line6.Border.RightColor = System.Drawing.Color.Black;
    this.Line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line6.Border.TopColor = System.Drawing.Color.Black;
    this.Line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line6.Height = 0.5902778F;
    this.Line6.Left = 5.242708F;
    this.Line6.LineWeight = 1F;
    this.Line6.Name = "Line6";
    this.Line6.Top = 0.9097222F;
    this.Line6.Width = 0F;
    this.Line6.X1 = 5.242708F;
    this.Line6.X2 = 5.242708F;
    this.Line6.Y1 = 0.9097222F;
    this.Line6.Y2 = 1.5F;
    // 
    // Line8
    // 
    this.Line8.Border.BottomColor = System.Drawing.Color.Black;
    this.Line8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line8.Border.LeftColor = System.Drawing.Color.Black;
    this.Line8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line8.Border.RightColor = System.Drawing.Color.Black;
    this.Line8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line8.Border.TopColor = System.Drawing.Color.Black;
    this.Line8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line8.Height = 0F;
    this.Line8.Left = 2.257292F;
    this.Line8.LineWeight = 1F;
    this.Line8.Name = "Line8";
    this.Line8.Top = 1.5F;
    this.Line8.Width = 2.985417F;
    this.Line8.X1 = 2.257292F;
    this.Line8.X2 = 5.242708F;
    this.Line8.Y1 = 1.5F;
    this.Line8.Y2 = 1.5F;
    // 
    // fldYearEnding
    // 
    this.fldYearEnding.Border.BottomColor = System.Drawing.Color.Black;
    this.fldYearEnding.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldYearEnding.Border.LeftColor = System.Drawing.Color.Black;
    this.fldYearEnding.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldYearEnding.Border.RightColor = System.Drawing.Color.Black;
    this.fldYearEnding.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldYearEnding.Border.TopColor = System.Drawing.Color.Black;
    this.fldYearEnding.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldYearEnding.CanGrow = false;
    this.fldYearEnding.DataField = "YearEnding";
    this.fldYearEnding.Height = 0.1979167F;
    this.fldYearEnding.Left = 2.313542F;
    this.fldYearEnding.Name = "fldYearEnding";
    this.fldYearEnding.OutputFormat = resources.GetString("fldYearEnding.OutputFormat");
    this.fldYearEnding.Style = "text-align: center; vertical-align: middle; ";
    this.fldYearEnding.Text = "19??";
    this.fldYearEnding.Top = 0F;
    this.fldYearEnding.Width = 1.25F;
    // 
    // fldBonusRate
    // 
    this.fldBonusRate.Border.BottomColor = System.Drawing.Color.Black;
    this.fldBonusRate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldBonusRate.Border.LeftColor = System.Drawing.Color.Black;
    this.fldBonusRate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldBonusRate.Border.RightColor = System.Drawing.Color.Black;
    this.fldBonusRate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldBonusRate.Border.TopColor = System.Drawing.Color.Black;
    this.fldBonusRate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.fldBonusRate.CanGrow = false;
    this.fldBonusRate.DataField = "BonusRate";
    this.fldBonusRate.Height = 0.1979167F;
    this.fldBonusRate.Left = 4.146875F;
    this.fldBonusRate.Name = "fldBonusRate";
    this.fldBonusRate.OutputFormat = resources.GetString("fldBonusRate.OutputFormat");
    this.fldBonusRate.Style = "text-align: right; vertical-align: middle; ";
    this.fldBonusRate.Text = "00.00%";
    this.fldBonusRate.Top = 0F;
    this.fldBonusRate.Width = 0.7083333F;
    // 
    // Line3
    // 
    this.Line3.Border.BottomColor = System.Drawing.Color.Black;
    this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line3.Border.LeftColor = System.Drawing.Color.Black;
    this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line3.Border.RightColor = System.Drawing.Color.Black;
    this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line3.Border.TopColor = System.Drawing.Color.Black;
    this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line3.Height = 0.3444445F;
    this.Line3.Left = 3.605903F;
    this.Line3.LineWeight = 1F;
    this.Line3.Name = "Line3";
    this.Line3.Top = 0F;
    this.Line3.Width = 0F;
    this.Line3.X1 = 3.605903F;
    this.Line3.X2 = 3.605903F;
    this.Line3.Y1 = 0F;
    this.Line3.Y2 = 0.3444445F;
    // 
    // Line4
    // 
    this.Line4.Border.BottomColor = System.Drawing.Color.Black;
    this.Line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line4.Border.LeftColor = System.Drawing.Color.Black;
    this.Line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line4.Border.RightColor = System.Drawing.Color.Black;
    this.Line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line4.Border.TopColor = System.Drawing.Color.Black;
    this.Line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line4.Height = 0.3444445F;
    this.Line4.Left = 5.242708F;
    this.Line4.LineWeight = 1F;
    this.Line4.Name = "Line4";
    this.Line4.Top = 0F;
    this.Line4.Width = 0F;
    this.Line4.X1 = 5.242708F;
    this.Line4.X2 = 5.242708F;
    this.Line4.Y1 = 0F;
    this.Line4.Y2 = 0.3444445F;
    // 
    // Line7
    // 
    this.Line7.Border.BottomColor = System.Drawing.Color.Black;
    this.Line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line7.Border.LeftColor = System.Drawing.Color.Black;
    this.Line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line7.Border.RightColor = System.Drawing.Color.Black;
    this.Line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line7.Border.TopColor = System.Drawing.Color.Black;
    this.Line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line7.Height = 0.3444445F;
    this.Line7.Left = 2.257292F;
    this.Line7.LineWeight = 1F;
    this.Line7.Name = "Line7";
    this.Line7.Top = 0F;
    this.Line7.Width = 0F;
    this.Line7.X1 = 2.257292F;
    this.Line7.X2 = 2.257292F;
    this.Line7.Y1 = 0F;
    this.Line7.Y2 = 0.3444445F;
    // 
    // Line2
    // 
    this.Line2.Border.BottomColor = System.Drawing.Color.Black;
    this.Line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line2.Border.LeftColor = System.Drawing.Color.Black;
    this.Line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line2.Border.RightColor = System.Drawing.Color.Black;
    this.Line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line2.Border.TopColor = System.Drawing.Color.Black;
    this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.Line2.Height = 0F;
    this.Line2.Left = 2.257292F;
    this.Line2.LineWeight = 1F;
    this.Line2.Name = "Line2";
    this.Line2.Top = 0F;
    this.Line2.Width = 2.985417F;
    this.Line2.X1 = 2.257292F;
    this.Line2.X2 = 5.242708F;
    this.Line2.Y1 = 0F;
    this.Line2.Y2 = 0F;
    // 
    // lblnote1
    // 
    this.lblnote1.Border.BottomColor = System.Drawing.Color.Black;
    this.lblnote1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote1.Border.LeftColor = System.Drawing.Color.Black;
    this.lblnote1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote1.Border.RightColor = System.Drawing.Color.Black;
    this.lblnote1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote1.Border.TopColor = System.Drawing.Color.Black;
    this.lblnote1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote1.Height = 0.1888889F;
    this.lblnote1.HyperLink = null;
    this.lblnote1.Left = 0.5677083F;
    this.lblnote1.Name = "lblnote1";
    this.lblnote1.Style = "font-weight: bold; font-size: 8.5pt; ";
    this.lblnote1.Text = "Please note:";
    this.lblnote1.Top = 0.08333334F;
    this.lblnote1.Width = 6.364583F;
    // 
    // lblnote2
    // 
    this.lblnote2.Border.BottomColor = System.Drawing.Color.Black;
    this.lblnote2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote2.Border.LeftColor = System.Drawing.Color.Black;
    this.lblnote2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote2.Border.RightColor = System.Drawing.Color.Black;
    this.lblnote2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote2.Border.TopColor = System.Drawing.Color.Black;
    this.lblnote2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
    this.lblnote2.Height = 0.4270833F;
    this.lblnote2.HyperLink = null;
    this.lblnote2.Left = 0.5677083F;
    this.lblnote2.Name = "lblnote2";
    this.lblnote2.Style = "font-size: 8.5pt; ";
    this.lblnote2.Text = "The past performance cannot be extrapolated into the future and is not always an indication of future performance.";
    this.lblnote2.Top = 0.21875F;
    this.lblnote2.Width = 6.364583F;
    // 
    // P11_BonusHistory
    // 
    this.MasterReport = false;
    this.PageSettings.PaperHeight = 11.69F;
    this.PageSettings.PaperWidth = 8.27F;
    this.PrintWidth = 8.5F;
    this.Sections.Add(this.ghHeader);
    this.Sections.Add(this.Detail);
    this.Sections.Add(this.gfFooter);
    this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
    this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
    this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
    this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
    ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.LblColHeader)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.fldYearEnding)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.fldBonusRate)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblnote1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lblnote2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    this.DataInitialize += new System.EventHandler(this.P11_BonusHistory_DataInitialize);
    this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P11_BonusHistory_FetchData);

    }
		#endregion

    public override void PopulateData() 
		{
			// Puts the annexure number into the resource format string.
			fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber,m_annexureNb);
			lblMainHeader.Text = ReportsRes.P11_BonusHistoryMainHeader;
			lblYearHeader.Text = ReportsRes.P11_Year;
			LblColHeader.Text = ReportsRes.P11_ColHeader;
			lblnote1.Text = ReportsRes.P11_NoteHeader;
			lblnote2.Text = ReportsRes.P11_Note;
			

		}
	}
}
