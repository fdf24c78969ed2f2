/*
 * Builds the policy maintenance and claims block of a quote report from the quote given to the
 * constructor. As ActiveReports lays out each section, its Format handler fills the label and
 * field from resource strings. Some handlers also hide their section, based on the quote's package
 * code, portfolio, or basic benefit loadings. Every handler reads the shared CurrentQuote, and
 * PopulateData does nothing.
 */
using DalroRel.Reports.Model;
using System;
using System.Web;

namespace DalroRel.Reports.SubReports.Section_D
{
    /// <summary>
    /// Summary description for DG1_PolicyMaintenance.
    /// </summary>
    public partial class DG1_PolicyMaintenance : AbstractReport
    {
        public DG1_PolicyMaintenance(Quote quote)
        {
            // Assigned before InitializeComponent wires up the Format handlers, since each handler
            // reads it.
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        private void ghPolicyMaintenance_Format(object sender, EventArgs eArgs)
        {
            // These six package codes also hide the add and change benefits section in
            // groupHeader2_Format, so keep the two lists matched.
            if (this.CurrentQuote.PackageCode.Code == "BHC" || this.CurrentQuote.PackageCode.Code == "BLC" || this.CurrentQuote.PackageCode.Code == "LHC"
                || this.CurrentQuote.PackageCode.Code == "LLC" || this.CurrentQuote.PackageCode.Code == "FBL" || this.CurrentQuote.PackageCode.Code == "MLC")
            {
                this.ghPolicyMaintenance.Visible = false;
            }

            this.lblChangePayoutPattern.Text = ReportsRes.DG1_Change_Payout_Pattern_Label;
            this.fldPayoutPattern.Text = ReportsRes.DG1_Change_Payout_Pattern_Field;
        }

        private void ghPolicyMaintenance2_Format(object sender, EventArgs e)
        {
            // Company code "0" takes the RSA period text, and "2" or "4" takes the Int period
            // text. Any other code keeps "30". The result is passed to String.Format as the
            // argument of the cancel text.
            string panel = "30";

            if (this.CurrentQuote.CompanyCode.Code == "0")
            {
                panel = ReportsRes.K1_Period_RSA;
            }

            else if (this.CurrentQuote.CompanyCode.Code == "2" || this.CurrentQuote.CompanyCode.Code == "4")
            {
                panel = ReportsRes.K1_Period_Int;
            }

            this.lblClaim.Text = ReportsRes.DG1_Claim_Label;
            this.lblCancel.Text = ReportsRes.DG1_Cancel_Policy_Label;

            this.fldClaim.Text = ReportsRes.DG1_Claim_Field;
            this.fldCancel.Text = String.Format(ReportsRes.DG1_Cancel_Policy_Field, panel);

        }

        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
        }

        private void GroupHeader1_Format(object sender, EventArgs eArgs)
        {
            this.lblMaintenanceHeader.Text = ReportsRes.DG1_MaintenanceHeader;
        }
        public override void PopulateData()
        {
        }

        private void groupHeader2_Format(object sender, EventArgs e)
        {
            // Hidden when the portfolio only has a revolve quote, or for the same six packages
            // that hide the payout pattern section.
            if (this.CurrentQuote.PortfolioOnlyHasRevolveQuote || (this.CurrentQuote.PackageCode.Code == "BHC"
                || this.CurrentQuote.PackageCode.Code == "BLC" || this.CurrentQuote.PackageCode.Code == "LHC"
                || this.CurrentQuote.PackageCode.Code == "LLC" || this.CurrentQuote.PackageCode.Code == "FBL" || this.CurrentQuote.PackageCode.Code == "MLC"))
            {
                this.groupHeader2.Visible = false;
            }

            this.lblAdd.Text = ReportsRes.DG1_Add_Label;
            this.lblChange.Text = ReportsRes.DG1_Change_Label;

            this.fldAdd.Text = ReportsRes.DG1_Add_Field;
            this.fldChange.Text = ReportsRes.DG1_Add_Field;
        }

        private void ghHeader5_Format(object sender, EventArgs e)
        {
            // The designer starts this section hidden, and it is shown only when some basic client
            // benefit detail has a loading of type "K". The break leaves only the inner loop, so
            // later details are still scanned, which at most sets the same text again.
            for (int k = 0; k < this.CurrentQuote.Benefits.BasicBenefit.ClientBenefitDetails.Count; k++)
            {
                for (int j = 0; j < this.CurrentQuote.Benefits.BasicBenefit.ClientBenefitDetails[k].BenefitLoading.Count; j++)
                {
                    if (this.CurrentQuote.Benefits.BasicBenefit.ClientBenefitDetails[k].BenefitLoading[j].TypeCode.Code == "K")
                    {
                        this.ghHeader5.Visible = true;
                        this.lblCoronaVax.Text = ReportsRes.DG1_Corona_Label;
                        this.fldCoronaVax.Text = ReportsRes.DG1_Corona_Field;
                        break;
                    }
                }
            }
        }

        private void ghBeneficiaries_Format(object sender, EventArgs e)
        {
            this.lblAddChangeBeneficiary.Text = ReportsRes.DG1_Add_Change_Beneficiary_Label;
            this.fldAddChangeBeneficiary.Text = ReportsRes.DG1_Add_Field;
        }
    }
}
