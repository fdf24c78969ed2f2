/*
 * Fills a charges-and-fees sub-report for one quote with resource text, formatting charge figures
 * from the quote's product rule values into the resource templates. The constructor sets
 * CurrentQuote before building the layout and populating, because PopulateData reads the quote and
 * writes to controls that InitializeComponent creates.
 */
namespace DalroRel.Reports.SubReports.Section_F
{
    public partial class F6_ChargesAndFees : AbstractReport
    {
        public F6_ChargesAndFees(Model.Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public override void PopulateData()
        {
            // Set all texts
            lblCharges.Text = ReportsRes.F6_ChargesAndFees;
            fldHeaderNote.Text = ReportsRes.F6_HeaderNote;
            // The "n" format gives group separators and two decimals, so 1234.5 shows as 1,234.50
            // in an English culture.
            fldInitialCharge.Text = string.Format(
                ReportsRes.F6_InitialCharge,
                CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRPctOfPremiumCharge.ToString("n"));
            fldAdminCharge.Text = string.Format(
                ReportsRes.F6_AdminCharge,
                CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PPRAdminChargePayYear1.ToString("n"));
            // "#0.00" keeps two decimals with no separators, so 0.5 shows as 0.50.
            fldFundCharge.Text = string.Format(
                ReportsRes.F6_FundCharge, CurrentQuote.ProductRuleValues.FundManagementFee.ToString("#0.00"));
            fldFundCharge2.Text = ReportsRes.F6_FundChargeNonSmoothBonus;

            // Only the first selected fund decides; a null or empty list keeps the non-smooth text
            // and leaves the guarantee section hidden.
            if (CurrentQuote.Benefits.BasicBenefit != null
                && CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList != null
                && CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList.Count > 0
                && ((CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code == "3")
                || (CurrentQuote.Benefits.BasicBenefit.InvestmentFundSelectedList[0].InvestmentFundCode.Code == "5")))
            {
                fldFundCharge2.Text = ReportsRes.F6_FundChargeSmoothBonus;

                // The designer hides this header, so the guarantee line prints only for funds "3"
                // and "5".
                ghHeader7.Visible = true;
                fldGuaranteeCharge.Text = string.Format(ReportsRes.F6_GuaranteeCharge,
                    CurrentQuote.ProductRuleValues.SmoothBonusCharge.ToString("n"));
            }

            fldAssetManagementFee.Text = ReportsRes.F6_AssetManagementFee;
            fldTransactionFee.Text = ReportsRes.F6_TransactionFee;

            fldManagementFee.Visible = true;
            fldManagementFee.Text = ReportsRes.F6_ManagementFee;

        }
    }
}
