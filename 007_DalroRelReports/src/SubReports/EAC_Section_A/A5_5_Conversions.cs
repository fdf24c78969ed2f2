/*
 * Builds an unbound report section that lists a quote's converted policies. For each policy it
 * shows the transfer, premium debt and loan debt, and the net transfer left after both debts. The
 * constructor stores the quote, builds the layout, then fills the captions from resources. The
 * engine then raises DataInitialize once, FetchData for each row and Detail_Format for each detail
 * row. FetchData walks the converted-policy list with the shared counter, and Detail_Format adds
 * each row's amounts onto running totals kept as text in the footer boxes. The last footer figure
 * is the summed net transfer less the quote's recovery amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
    public class A5_5_Conversions : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader ghHeading;
        private DataDynamics.ActiveReports.Label lblPolicyDetails;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.GroupHeader ghBenefits;
        private DataDynamics.ActiveReports.Label lblcol32;
        private DataDynamics.ActiveReports.Label lblcol41;
        private DataDynamics.ActiveReports.Label lblcol22;
        private DataDynamics.ActiveReports.Label lblcol31;
        private DataDynamics.ActiveReports.Label lblcol21;
        private DataDynamics.ActiveReports.Label lblcol42;
        private DataDynamics.ActiveReports.Label lblcol12;
        private DataDynamics.ActiveReports.Label lblcol11;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Line Line23;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldTrf;
        private DataDynamics.ActiveReports.TextBox fldPolicy;
        private DataDynamics.ActiveReports.TextBox fldDesc;
        private DataDynamics.ActiveReports.TextBox FldLoan;
        private DataDynamics.ActiveReports.TextBox FldPrem;
        private DataDynamics.ActiveReports.TextBox FldNetTrf;
        private DataDynamics.ActiveReports.TextBox FldSORec;
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.GroupFooter gfBenefits;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Line Line15;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Line Line18;
        private DataDynamics.ActiveReports.TextBox FldTotTrf;
        private DataDynamics.ActiveReports.TextBox FldTotPrem;
        private DataDynamics.ActiveReports.TextBox FldTotLoan;
        private DataDynamics.ActiveReports.TextBox FldTotSORec;
        private DataDynamics.ActiveReports.Label lblsorec;
        private DataDynamics.ActiveReports.TextBox FldTotNet;
        private DataDynamics.ActiveReports.Label lbltottrf;
        private DataDynamics.ActiveReports.TextBox FldGrand;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.Line Line27;
        private DataDynamics.ActiveReports.Label lblsubtot;
        private DataDynamics.ActiveReports.Label lblless;
        private DataDynamics.ActiveReports.Line Line28;
        private DataDynamics.ActiveReports.TextBox txtTermination;
        private DataDynamics.ActiveReports.GroupFooter gfHeading;

        /// <summary>
        /// Index of the next converted policy to fetch. It stays -1 until DataInitialize sets it to
        /// 0, and a fetch made at -1 fills no fields and only moves it to 0.
        /// </summary>
        private int counter = -1;

        public A5_5_Conversions(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // PopulateData writes into controls that InitializeComponent creates, so it has to run
            // second.
            PopulateData();
        }

        /// <summary>
        /// Registers the field names that FetchData fills and that the detail text boxes bind to
        /// through DataField, then rewinds the counter to the first policy.
        /// </summary>
        private void A5_5_Conversions_DataInitialize(object sender, EventArgs eArgs)
        {
            Fields.Add("Policy");
            Fields.Add("Transfer");
            Fields.Add("Loan");
            Fields.Add("Premium");
            Fields.Add("Sorec");
            counter = 0;
        }

        private void A5_5_Conversions_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Once every policy has been returned, the engine is told there are no more rows. With
            // an empty list this happens on the first fetch, so no detail rows appear.
            if (counter == CurrentQuote.ConvertedPolicies.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                if (counter > -1)
                {
                    // Drops the first seven characters of the policy number, so a shorter number
                    // throws.
                    Fields["Policy"].Value = CurrentQuote.ConvertedPolicies[counter].PolicyNb.Substring(7);
                    // Amounts are formatted with spaces as group separators, for example 1234567.5
                    // becomes "1 234 567.50". This is why Detail_Format strips spaces before it
                    // parses them.
                    Fields["Transfer"].Value = CurrentQuote.ConvertedPolicies[counter].TransferAmount.ToString("# ### ##0.00");
                    Fields["Loan"].Value = CurrentQuote.ConvertedPolicies[counter].LoanDebt.ToString("# ### ##0.00");
                    Fields["Premium"].Value = CurrentQuote.ConvertedPolicies[counter].PremiumDebt.ToString("# ### ##0.00");
                    Fields["Sorec"].Value = CurrentQuote.ConvertedPolicies[counter].TransferAmount.ToString("# ### ##0.00");
                    eArgs.EOF = false;
                }
                counter++;
            }
        }

        /// <summary>
        /// Every amount is read back from a text box, stripped of spaces, parsed as a decimal and
        /// written back formatted. The footer boxes start at "0" and take on each row's amounts, so
        /// after the last row they hold the totals.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            decimal _moneyDec;
            _moneyDec = 0;
            string _subTotal = fldTrf.Text.Replace(" ", "");
            string _subTotLoan = FldLoan.Text.Replace(" ", "");
            string _subTotPrem = FldPrem.Text.Replace(" ", "");
            
            string totTransAmount = FldTotTrf.Text.Replace(" ", "");
            string totLoan = FldTotLoan.Text.Replace(" ", "");
            string totPrem = FldTotPrem.Text.Replace(" ", "");

            _moneyDec = Convert.ToDecimal(_subTotal);
            // Net transfer is the transfer less premium debt and loan debt, for example 10 000.00
            // - 2 000.00 - 500.00 = 7 500.00.
            _moneyDec = Convert.ToDecimal(Convert.ToDecimal(_subTotal) - Convert.ToDecimal(_subTotLoan) - Convert.ToDecimal(_subTotPrem));
            FldNetTrf.Text = _moneyDec.ToString("### ### ##0.00");

            //Calculate Total Transfer Amount.
            _moneyDec = Convert.ToDecimal(totTransAmount) + Convert.ToDecimal(_subTotal);
            // Adds this row's transfer to the footer total as it stood before this row.
            FldTotTrf.Text = _moneyDec.ToString("### ### ##0.00");
            FldTotTrf.SummaryFunc = SummaryFunc.Sum;
            FldTotTrf.SummaryType = SummaryType.SubTotal;
            
            // Calculate Total Loan Debt.
            _moneyDec = (Convert.ToDecimal(totLoan)) + (Convert.ToDecimal(_subTotLoan));
            FldTotLoan.Text = _moneyDec.ToString("### ### ##0.00");
            FldTotLoan.SummaryFunc = SummaryFunc.Sum;
            FldTotLoan.SummaryType = SummaryType.SubTotal;

            // Calculate Total Premium Debt.
            _moneyDec = (Convert.ToDecimal(totPrem)) + (Convert.ToDecimal(_subTotPrem));
            FldTotPrem.Text = _moneyDec.ToString("### ### ##0.00");
            FldTotPrem.SummaryFunc = SummaryFunc.Sum;
            FldTotPrem.SummaryType = SummaryType.SubTotal;
            
            // The same quote-level amount is written on every row; it is not accumulated.
            FldTotSORec.Text = CurrentQuote.PremiumDiffRecoveryAmount.ToString("# ### ##0.00");

            //Grand Total
            string _grTotTransAmount = FldTotNet.Text.Replace(" ", "");
            string _grandTot = FldNetTrf.Text.Replace(" ", "");
            string _grandTotSorec = FldTotSORec.Text.Replace(" ", "");
            // Adds this row's net onto the running net total, which is why FldNetTrf has to be set
            // above first.
            _moneyDec = Convert.ToDecimal(_grTotTransAmount) + Convert.ToDecimal(_grandTot);
            FldTotNet.Text = _moneyDec.ToString("### ### ##0.00");

            // Reads the net total just updated and subtracts the recovery amount. For example,
            // nets of 7 500.00 and 3 000.00 with a recovery of 1 000.00 end at 9 500.00.
            _moneyDec = (Convert.ToDecimal(FldTotNet.Text.Replace(" ", ""))) - Convert.ToDecimal(_grandTotSorec);
            FldGrand.Text = _moneyDec.ToString("### ### ##0.00");
        }

        /// <summary>
        /// Creates and places the controls and stacks the sections: heading, column captions,
        /// detail, totals, closing footer. It also wires Detail_Format, FetchData and
        /// DataInitialize to the engine's events.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_5_Conversions));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldTrf = new DataDynamics.ActiveReports.TextBox();
            this.fldPolicy = new DataDynamics.ActiveReports.TextBox();
            this.fldDesc = new DataDynamics.ActiveReports.TextBox();
            this.FldLoan = new DataDynamics.ActiveReports.TextBox();
            this.FldPrem = new DataDynamics.ActiveReports.TextBox();
            this.FldNetTrf = new DataDynamics.ActiveReports.TextBox();
            this.FldSORec = new DataDynamics.ActiveReports.TextBox();
            this.Line24 = new DataDynamics.ActiveReports.Line();
            this.Line25 = new DataDynamics.ActiveReports.Line();
            this.ghHeading = new DataDynamics.ActiveReports.GroupHeader();
            this.lblPolicyDetails = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.gfHeading = new DataDynamics.ActiveReports.GroupFooter();
            this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
            this.lblcol32 = new DataDynamics.ActiveReports.Label();
            this.lblcol41 = new DataDynamics.ActiveReports.Label();
            this.lblcol22 = new DataDynamics.ActiveReports.Label();
            this.lblcol31 = new DataDynamics.ActiveReports.Label();
            this.lblcol21 = new DataDynamics.ActiveReports.Label();
            this.lblcol42 = new DataDynamics.ActiveReports.Label();
            this.lblcol12 = new DataDynamics.ActiveReports.Label();
            this.lblcol11 = new DataDynamics.ActiveReports.Label();
            this.Line21 = new DataDynamics.ActiveReports.Line();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.Line23 = new DataDynamics.ActiveReports.Line();
            this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.Line13 = new DataDynamics.ActiveReports.Line();
            this.Line15 = new DataDynamics.ActiveReports.Line();
            this.Line17 = new DataDynamics.ActiveReports.Line();
            this.Line18 = new DataDynamics.ActiveReports.Line();
            this.FldTotTrf = new DataDynamics.ActiveReports.TextBox();
            this.FldTotPrem = new DataDynamics.ActiveReports.TextBox();
            this.FldTotLoan = new DataDynamics.ActiveReports.TextBox();
            this.FldTotSORec = new DataDynamics.ActiveReports.TextBox();
            this.lblsorec = new DataDynamics.ActiveReports.Label();
            this.FldTotNet = new DataDynamics.ActiveReports.TextBox();
            this.lbltottrf = new DataDynamics.ActiveReports.Label();
            this.FldGrand = new DataDynamics.ActiveReports.TextBox();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.Line26 = new DataDynamics.ActiveReports.Line();
            this.Line27 = new DataDynamics.ActiveReports.Line();
            this.lblsubtot = new DataDynamics.ActiveReports.Label();
            this.lblless = new DataDynamics.ActiveReports.Label();
            this.Line28 = new DataDynamics.ActiveReports.Line();
            this.txtTermination = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldTrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldLoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldPrem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldNetTrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldSORec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotTrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotPrem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotLoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotSORec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsorec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltottrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldGrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsubtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblless)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldTrf,
            this.fldPolicy,
            this.fldDesc,
            this.FldLoan,
            this.FldPrem,
            this.FldNetTrf,
            this.FldSORec,
            this.Line24,
            this.Line25});
            this.Detail.Height = 0.2291667F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldTrf
            // 
            this.fldTrf.CanGrow = false;
            this.fldTrf.DataField = "Transfer";
            this.fldTrf.Height = 0.1979167F;
            this.fldTrf.Left = 4.291667F;
            this.fldTrf.Name = "fldTrf";
            this.fldTrf.OutputFormat = resources.GetString("fldTrf.OutputFormat");
            this.fldTrf.Style = "text-align: right; vertical-align: middle";
            this.fldTrf.Text = "<Unknown>";
            this.fldTrf.Top = 0F;
            this.fldTrf.Width = 0.875F;
            // 
            // fldPolicy
            // 
            this.fldPolicy.CanGrow = false;
            this.fldPolicy.DataField = "Policy";
            this.fldPolicy.Height = 0.1965278F;
            this.fldPolicy.Left = 1.697917F;
            this.fldPolicy.Name = "fldPolicy";
            this.fldPolicy.Style = "vertical-align: middle";
            this.fldPolicy.Text = "<Unknown>";
            this.fldPolicy.Top = 0F;
            this.fldPolicy.Width = 1.082639F;
            // 
            // fldDesc
            // 
            this.fldDesc.CanGrow = false;
            this.fldDesc.Height = 0.1638889F;
            this.fldDesc.Left = 0.1479167F;
            this.fldDesc.Name = "fldDesc";
            this.fldDesc.Style = "vertical-align: middle";
            this.fldDesc.Text = "Polis wat omskep word: ";
            this.fldDesc.Top = 0F;
            this.fldDesc.Width = 1.517361F;
            // 
            // FldLoan
            // 
            this.FldLoan.CanGrow = false;
            this.FldLoan.DataField = "Loan";
            this.FldLoan.Height = 0.1979167F;
            this.FldLoan.Left = 6.447917F;
            this.FldLoan.Name = "FldLoan";
            this.FldLoan.OutputFormat = resources.GetString("FldLoan.OutputFormat");
            this.FldLoan.Style = "text-align: right; vertical-align: middle";
            this.FldLoan.Text = "<Unknown>";
            this.FldLoan.Top = 0F;
            this.FldLoan.Width = 0.875F;
            // 
            // FldPrem
            // 
            this.FldPrem.CanGrow = false;
            this.FldPrem.DataField = "Premium";
            this.FldPrem.Height = 0.1979167F;
            this.FldPrem.Left = 5.364583F;
            this.FldPrem.Name = "FldPrem";
            this.FldPrem.OutputFormat = resources.GetString("FldPrem.OutputFormat");
            this.FldPrem.Style = "text-align: right; vertical-align: middle";
            this.FldPrem.Text = "<Unknown>";
            this.FldPrem.Top = 0F;
            this.FldPrem.Width = 0.875F;
            // 
            // FldNetTrf
            // 
            this.FldNetTrf.CanGrow = false;
            this.FldNetTrf.Height = 0.1979167F;
            this.FldNetTrf.Left = 2.8125F;
            this.FldNetTrf.Name = "FldNetTrf";
            this.FldNetTrf.OutputFormat = resources.GetString("FldNetTrf.OutputFormat");
            this.FldNetTrf.Style = "text-align: right; vertical-align: middle";
            this.FldNetTrf.Text = "0";
            this.FldNetTrf.Top = 0F;
            this.FldNetTrf.Width = 0.875F;
            // 
            // FldSORec
            // 
            this.FldSORec.CanGrow = false;
            this.FldSORec.DataField = "Sorec";
            this.FldSORec.Height = 0.1965278F;
            this.FldSORec.Left = 0F;
            this.FldSORec.Name = "FldSORec";
            this.FldSORec.OutputFormat = resources.GetString("FldSORec.OutputFormat");
            this.FldSORec.Style = "text-align: right; vertical-align: middle";
            this.FldSORec.Text = "<Unknown>";
            this.FldSORec.Top = 0F;
            this.FldSORec.Visible = false;
            this.FldSORec.Width = 0.7875F;
            // 
            // Line24
            // 
            this.Line24.Height = 0.2458333F;
            this.Line24.Left = 4.084722F;
            this.Line24.LineWeight = 1F;
            this.Line24.Name = "Line24";
            this.Line24.Top = 0F;
            this.Line24.Width = 0F;
            this.Line24.X1 = 4.084722F;
            this.Line24.X2 = 4.084722F;
            this.Line24.Y1 = 0F;
            this.Line24.Y2 = 0.2458333F;
            // 
            // Line25
            // 
            this.Line25.Height = 0.2458333F;
            this.Line25.Left = 7.43125F;
            this.Line25.LineWeight = 1F;
            this.Line25.Name = "Line25";
            this.Line25.Top = 0F;
            this.Line25.Width = 0F;
            this.Line25.X1 = 7.43125F;
            this.Line25.X2 = 7.43125F;
            this.Line25.Y1 = 0F;
            this.Line25.Y2 = 0.2458333F;
            // 
            // ghHeading
            // 
            this.ghHeading.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblPolicyDetails,
            this.Line10});
            this.ghHeading.Height = 0.25F;
            this.ghHeading.Name = "ghHeading";
            // 
            // lblPolicyDetails
            // 
            this.lblPolicyDetails.Height = 0.1472222F;
            this.lblPolicyDetails.HyperLink = null;
            this.lblPolicyDetails.Left = 0F;
            this.lblPolicyDetails.Name = "lblPolicyDetails";
            this.lblPolicyDetails.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
            this.lblPolicyDetails.Text = "<Unknown>";
            this.lblPolicyDetails.Top = 0.04930555F;
            this.lblPolicyDetails.Width = 7.480556F;
            // 
            // Line10
            // 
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
            // gfHeading
            // 
            this.gfHeading.CanShrink = true;
            this.gfHeading.Height = 0.15625F;
            this.gfHeading.Name = "gfHeading";
            // 
            // ghBenefits
            // 
            this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblcol32,
            this.lblcol41,
            this.lblcol22,
            this.lblcol31,
            this.lblcol21,
            this.lblcol42,
            this.lblcol12,
            this.lblcol11,
            this.Line21,
            this.Line22,
            this.Line23});
            this.ghBenefits.Height = 0.69375F;
            this.ghBenefits.Name = "ghBenefits";
            // 
            // lblcol32
            // 
            this.lblcol32.Height = 0.1972222F;
            this.lblcol32.HyperLink = null;
            this.lblcol32.Left = 5.561111F;
            this.lblcol32.Name = "lblcol32";
            this.lblcol32.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol32.Text = "Debt";
            this.lblcol32.Top = 0.3444445F;
            this.lblcol32.Width = 0.6395833F;
            // 
            // lblcol41
            // 
            this.lblcol41.Height = 0.1965278F;
            this.lblcol41.HyperLink = null;
            this.lblcol41.Left = 6.545139F;
            this.lblcol41.Name = "lblcol41";
            this.lblcol41.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol41.Text = "Loan";
            this.lblcol41.Top = 0.1479167F;
            this.lblcol41.Width = 0.6888889F;
            // 
            // lblcol22
            // 
            this.lblcol22.Height = 0.1972222F;
            this.lblcol22.HyperLink = null;
            this.lblcol22.Left = 4.330555F;
            this.lblcol22.Name = "lblcol22";
            this.lblcol22.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol22.Text = "Transfer";
            this.lblcol22.Top = 0.3444445F;
            this.lblcol22.Width = 0.8368056F;
            // 
            // lblcol31
            // 
            this.lblcol31.Height = 0.1965278F;
            this.lblcol31.HyperLink = null;
            this.lblcol31.Left = 5.413195F;
            this.lblcol31.Name = "lblcol31";
            this.lblcol31.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol31.Text = "Premium";
            this.lblcol31.Top = 0.1479167F;
            this.lblcol31.Width = 0.7875F;
            // 
            // lblcol21
            // 
            this.lblcol21.Height = 0.1965278F;
            this.lblcol21.HyperLink = null;
            this.lblcol21.Left = 4.577083F;
            this.lblcol21.Name = "lblcol21";
            this.lblcol21.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol21.Text = "Gross";
            this.lblcol21.Top = 0.1479167F;
            this.lblcol21.Width = 0.5902778F;
            // 
            // lblcol42
            // 
            this.lblcol42.Height = 0.1972222F;
            this.lblcol42.HyperLink = null;
            this.lblcol42.Left = 6.495833F;
            this.lblcol42.Name = "lblcol42";
            this.lblcol42.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol42.Text = "Debt";
            this.lblcol42.Top = 0.3444445F;
            this.lblcol42.Width = 0.7381945F;
            // 
            // lblcol12
            // 
            this.lblcol12.Height = 0.1972222F;
            this.lblcol12.HyperLink = null;
            this.lblcol12.Left = 2.854167F;
            this.lblcol12.Name = "lblcol12";
            this.lblcol12.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol12.Text = "Transfer";
            this.lblcol12.Top = 0.3444445F;
            this.lblcol12.Width = 0.8368056F;
            // 
            // lblcol11
            // 
            this.lblcol11.Height = 0.1965278F;
            this.lblcol11.HyperLink = null;
            this.lblcol11.Left = 3.149306F;
            this.lblcol11.Name = "lblcol11";
            this.lblcol11.Style = "font-family: 'BaseNine'; font-size: 9.5pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.lblcol11.Text = "Net";
            this.lblcol11.Top = 0.1479167F;
            this.lblcol11.Width = 0.5416667F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.6381944F;
            this.Line21.Left = 4.084722F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0.04930555F;
            this.Line21.Width = 0.0002779961F;
            this.Line21.X1 = 4.084722F;
            this.Line21.X2 = 4.085F;
            this.Line21.Y1 = 0.04930555F;
            this.Line21.Y2 = 0.6875F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.6381944F;
            this.Line22.Left = 7.43125F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0.04930555F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 7.43125F;
            this.Line22.X2 = 7.43125F;
            this.Line22.Y1 = 0.04930555F;
            this.Line22.Y2 = 0.6875F;
            // 
            // Line23
            // 
            this.Line23.Height = 0F;
            this.Line23.Left = 4.084722F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0.04930555F;
            this.Line23.Width = 3.346528F;
            this.Line23.X1 = 4.084722F;
            this.Line23.X2 = 7.43125F;
            this.Line23.Y1 = 0.04930555F;
            this.Line23.Y2 = 0.04930555F;
            // 
            // gfBenefits
            // 
            this.gfBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line11,
            this.Line13,
            this.Line15,
            this.Line17,
            this.Line18,
            this.FldTotTrf,
            this.FldTotPrem,
            this.FldTotLoan,
            this.FldTotSORec,
            this.lblsorec,
            this.FldTotNet,
            this.lbltottrf,
            this.FldGrand,
            this.Line19,
            this.Line20,
            this.Line26,
            this.Line27,
            this.lblsubtot,
            this.lblless,
            this.Line28,
            this.txtTermination});
            this.gfBenefits.Height = 1.369611F;
            this.gfBenefits.Name = "gfBenefits";
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 2.903472F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0F;
            this.Line11.Width = 0.7875001F;
            this.Line11.X1 = 2.903472F;
            this.Line11.X2 = 3.690972F;
            this.Line11.Y1 = 0F;
            this.Line11.Y2 = 0F;
            // 
            // Line13
            // 
            this.Line13.Height = 0F;
            this.Line13.Left = 5.363889F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 0F;
            this.Line13.Width = 0.8368058F;
            this.Line13.X1 = 5.363889F;
            this.Line13.X2 = 6.200695F;
            this.Line13.Y1 = 0F;
            this.Line13.Y2 = 0F;
            // 
            // Line15
            // 
            this.Line15.Height = 0F;
            this.Line15.Left = 6.46875F;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 0F;
            this.Line15.Width = 0.833333F;
            this.Line15.X1 = 6.46875F;
            this.Line15.X2 = 7.302083F;
            this.Line15.Y1 = 0F;
            this.Line15.Y2 = 0F;
            // 
            // Line17
            // 
            this.Line17.Height = 0F;
            this.Line17.Left = 4.291667F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0F;
            this.Line17.Width = 0.875F;
            this.Line17.X1 = 4.291667F;
            this.Line17.X2 = 5.166667F;
            this.Line17.Y1 = 0F;
            this.Line17.Y2 = 0F;
            // 
            // Line18
            // 
            this.Line18.Height = 0F;
            this.Line18.Left = 4.084722F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0.2951389F;
            this.Line18.Width = 3.346528F;
            this.Line18.X1 = 4.084722F;
            this.Line18.X2 = 7.43125F;
            this.Line18.Y1 = 0.2951389F;
            this.Line18.Y2 = 0.2951389F;
            // 
            // FldTotTrf
            // 
            this.FldTotTrf.Height = 0.1979167F;
            this.FldTotTrf.Left = 4.291667F;
            this.FldTotTrf.Name = "FldTotTrf";
            this.FldTotTrf.OutputFormat = resources.GetString("FldTotTrf.OutputFormat");
            this.FldTotTrf.Style = "text-align: right";
            this.FldTotTrf.Text = "0";
            this.FldTotTrf.Top = 0.0625F;
            this.FldTotTrf.Width = 0.875F;
            // 
            // FldTotPrem
            // 
            this.FldTotPrem.Height = 0.1979167F;
            this.FldTotPrem.Left = 5.364583F;
            this.FldTotPrem.Name = "FldTotPrem";
            this.FldTotPrem.OutputFormat = resources.GetString("FldTotPrem.OutputFormat");
            this.FldTotPrem.Style = "text-align: right";
            this.FldTotPrem.Text = "0";
            this.FldTotPrem.Top = 0.0625F;
            this.FldTotPrem.Width = 0.875F;
            // 
            // FldTotLoan
            // 
            this.FldTotLoan.Height = 0.1979167F;
            this.FldTotLoan.Left = 6.447917F;
            this.FldTotLoan.Name = "FldTotLoan";
            this.FldTotLoan.OutputFormat = resources.GetString("FldTotLoan.OutputFormat");
            this.FldTotLoan.Style = "text-align: right";
            this.FldTotLoan.Text = "0";
            this.FldTotLoan.Top = 0.0625F;
            this.FldTotLoan.Width = 0.875F;
            // 
            // FldTotSORec
            // 
            this.FldTotSORec.Height = 0.1979167F;
            this.FldTotSORec.Left = 2.8125F;
            this.FldTotSORec.Name = "FldTotSORec";
            this.FldTotSORec.OutputFormat = resources.GetString("FldTotSORec.OutputFormat");
            this.FldTotSORec.Style = "text-align: right";
            this.FldTotSORec.Text = "0";
            this.FldTotSORec.Top = 0.5416667F;
            this.FldTotSORec.Width = 0.875F;
            // 
            // lblsorec
            // 
            this.lblsorec.Height = 0.1965278F;
            this.lblsorec.HyperLink = null;
            this.lblsorec.Left = 0.1479167F;
            this.lblsorec.Name = "lblsorec";
            this.lblsorec.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblsorec.Text = "Stop order premiums recoverable";
            this.lblsorec.Top = 0.5416667F;
            this.lblsorec.Width = 2.361805F;
            // 
            // FldTotNet
            // 
            this.FldTotNet.Height = 0.1979167F;
            this.FldTotNet.Left = 2.8125F;
            this.FldTotNet.Name = "FldTotNet";
            this.FldTotNet.OutputFormat = resources.GetString("FldTotNet.OutputFormat");
            this.FldTotNet.Style = "text-align: right";
            this.FldTotNet.Text = "0";
            this.FldTotNet.Top = 0.0625F;
            this.FldTotNet.Width = 0.875F;
            // 
            // lbltottrf
            // 
            this.lbltottrf.Height = 0.1965278F;
            this.lbltottrf.HyperLink = null;
            this.lbltottrf.Left = 0.1479167F;
            this.lbltottrf.Name = "lbltottrf";
            this.lbltottrf.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
            this.lbltottrf.Text = "Total transfer amount";
            this.lbltottrf.Top = 0.8368056F;
            this.lbltottrf.Width = 2.214583F;
            // 
            // FldGrand
            // 
            this.FldGrand.Height = 0.1979167F;
            this.FldGrand.Left = 2.8125F;
            this.FldGrand.Name = "FldGrand";
            this.FldGrand.OutputFormat = resources.GetString("FldGrand.OutputFormat");
            this.FldGrand.Style = "font-weight: bold; text-align: right";
            this.FldGrand.Text = "0";
            this.FldGrand.Top = 0.8333333F;
            this.FldGrand.Width = 0.875F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 2.854167F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.7875F;
            this.Line19.Width = 0.8368051F;
            this.Line19.X1 = 2.854167F;
            this.Line19.X2 = 3.690972F;
            this.Line19.Y1 = 0.7875F;
            this.Line19.Y2 = 0.7875F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 2.854167F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 1.033333F;
            this.Line20.Width = 0.8368051F;
            this.Line20.X1 = 2.854167F;
            this.Line20.X2 = 3.690972F;
            this.Line20.Y1 = 1.033333F;
            this.Line20.Y2 = 1.033333F;
            // 
            // Line26
            // 
            this.Line26.Height = 0.2951389F;
            this.Line26.Left = 4.084722F;
            this.Line26.LineWeight = 1F;
            this.Line26.Name = "Line26";
            this.Line26.Top = 0F;
            this.Line26.Width = 0F;
            this.Line26.X1 = 4.084722F;
            this.Line26.X2 = 4.084722F;
            this.Line26.Y1 = 0F;
            this.Line26.Y2 = 0.2951389F;
            // 
            // Line27
            // 
            this.Line27.Height = 0.2951389F;
            this.Line27.Left = 7.43125F;
            this.Line27.LineWeight = 1F;
            this.Line27.Name = "Line27";
            this.Line27.Top = 0F;
            this.Line27.Width = 0F;
            this.Line27.X1 = 7.43125F;
            this.Line27.X2 = 7.43125F;
            this.Line27.Y1 = 0F;
            this.Line27.Y2 = 0.2951389F;
            // 
            // lblsubtot
            // 
            this.lblsubtot.Height = 0.1965278F;
            this.lblsubtot.HyperLink = null;
            this.lblsubtot.Left = 0.1479167F;
            this.lblsubtot.Name = "lblsubtot";
            this.lblsubtot.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblsubtot.Text = "Sub-total";
            this.lblsubtot.Top = 0.0625F;
            this.lblsubtot.Width = 2.263195F;
            // 
            // lblless
            // 
            this.lblless.Height = 0.1979167F;
            this.lblless.HyperLink = null;
            this.lblless.Left = 0.1458333F;
            this.lblless.Name = "lblless";
            this.lblless.Style = "font-size: 9.5pt; vertical-align: middle";
            this.lblless.Text = "Less";
            this.lblless.Top = 0.3038194F;
            this.lblless.Width = 2.260417F;
            // 
            // Line28
            // 
            this.Line28.Height = 0F;
            this.Line28.Left = 2.854167F;
            this.Line28.LineWeight = 1F;
            this.Line28.Name = "Line28";
            this.Line28.Top = 1.082639F;
            this.Line28.Width = 0.8368051F;
            this.Line28.X1 = 2.854167F;
            this.Line28.X2 = 3.690972F;
            this.Line28.Y1 = 1.082639F;
            this.Line28.Y2 = 1.082639F;
            // 
            // txtTermination
            // 
            this.txtTermination.Height = 0.1979167F;
            this.txtTermination.Left = 0.146F;
            this.txtTermination.Name = "txtTermination";
            this.txtTermination.OutputFormat = ReportsRes.String1;
            this.txtTermination.Style = "text-align: left";
            this.txtTermination.Text = "The Total transfer amount may not be available on early termination.";
            this.txtTermination.Top = 1.121F;
            this.txtTermination.Width = 7.335001F;
            // 
            // A5_5_Conversions
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeading);
            this.Sections.Add(this.ghBenefits);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfBenefits);
            this.Sections.Add(this.gfHeading);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_5_Conversions_FetchData);
            this.DataInitialize += new System.EventHandler(this.A5_5_Conversions_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldTrf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldLoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldPrem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldNetTrf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldSORec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicyDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcol11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotTrf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotPrem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotLoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotSORec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsorec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldTotNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltottrf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FldGrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblsubtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Replaces the design-time caption texts with resource strings and reads no quote data.
        /// </summary>
        public override void PopulateData()
        {
            lblPolicyDetails.Text = ReportsRes.A5_5_MainHeader_EAC;
            lblcol11.Text = ReportsRes.A5_5_Net;
            lblcol12.Text = ReportsRes.A5_5_Transfer;
            lblcol21.Text = ReportsRes.A5_5_Gross;
            lblcol22.Text = ReportsRes.A5_5_Transfer;
            lblcol31.Text = ReportsRes.A5_5_Premium;
            lblcol32.Text = ReportsRes.A5_5_Debt;
            lblcol41.Text = ReportsRes.A5_5_Loan;
            lblcol42.Text = ReportsRes.A5_5_Debt;
            fldDesc.Text = ReportsRes.A5_5_ConvertedPolicy;
            lblsubtot.Text = ReportsRes.A5_5_SubTotal;
            lblless.Text = ReportsRes.A5_5_Less;
            lblsorec.Text = ReportsRes.A5_5_PremiumsRecoverable;
            lbltottrf.Text = ReportsRes.A5_5_TotalTransferAmount;
            txtTermination.Text = ReportsRes.A5_5_Termination;
        }
    }
}
