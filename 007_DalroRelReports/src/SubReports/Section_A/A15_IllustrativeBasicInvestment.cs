/*
 * Builds the illustrative-investment section of the report. The constructor stores the quote,
 * creates the designer controls and then fills them. The first subreport gets a child report
 * chosen by the quote's country code. When the illustrative maturity policy image has funds, the
 * quote's allowed-withdrawal list is rebuilt and a second child report is attached. For company
 * code "0" with proposal type "F", the restriction note is also shown.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;
using DalroRel.Reports.SubReports.Section_A;

namespace DalroRel.Reports.SubReports.Section_A
{
	/// <summary>
	/// Summary description for A15_IllustrativeBasicInvestment.
	/// </summary>
	public partial class A15_IllustrativeBasicInvestment : AbstractReport
	{
		public A15_IllustrativeBasicInvestment(DalroRel.Reports.Model.Quote quote)
		{
			CurrentQuote = quote;
			// This must run before PopulateData, which assigns reports to the subreport controls
			// created here.
			InitializeComponent();
			PopulateData();
		}

        public override void PopulateData()
        {
            if (CurrentQuote.CountryCode.Code == "ZAF")
                subIllustrativeBasicInvestment.Report = new A15_1_IllustrativeBasicInvestmentRSA(this.CurrentQuote);
            else
                subIllustrativeBasicInvestment.Report = new A15_2_IllustrativeBasicInvestment(this.CurrentQuote);

            if (this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.Fund.Count > 0)
            {
                // This runs before the A15_3 report is built, so the quote it receives already
                // holds the rebuilt withdrawal list.
                GetWithdrawalsAllowed();
                this.subIllustrativeBasicInvestment2.Report = new A15_3_IllustrativeBasicInvestment(this.CurrentQuote);

                if (CurrentQuote.CompanyCode.Code == "0" && CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    this.lblRestriction.Visible = true;
                    this.lblRestriction.Text = ReportsRes.A15_Restrict;
                }
            }
        }

        void GetWithdrawalsAllowed()
        {
            AllowedWithdrawals allowedWDL;
            int lngYear;
            HighLowRangeCollection ranges = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage.AllowedWithdrawals;

            // Clearing first stops repeated calls from appending duplicate entries.
            CurrentQuote.AllowedWithdrawals.Clear();

            for (int i = 0; i < CurrentQuote.ProductRuleValues.MultipleCashWithdrawalDurations.Count; i++)
            {
                allowedWDL = new AllowedWithdrawals();
                // The duration is cast to int and used directly as the index into ranges. For
                // example, duration 5 reads ranges[5] and stores Year "5".
                lngYear = (int)CurrentQuote.ProductRuleValues.MultipleCashWithdrawalDurations[i];
                allowedWDL.Year = lngYear.ToString();
                allowedWDL.LowValue = ranges[lngYear].LowValue;
                allowedWDL.HighValue = ranges[lngYear].HighValue;
                CurrentQuote.AllowedWithdrawals.Add(allowedWDL);
            }
        }
    }
}
