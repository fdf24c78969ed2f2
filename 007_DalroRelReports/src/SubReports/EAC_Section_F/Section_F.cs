/*
 * Decides which optional parts of section F appear for the current quote. Each part is a group
 * header holding a subreport; it starts hidden and is shown only when its rule matches, after
 * which a subreport built from the same quote is assigned. The F3A slot is filled by at most one
 * of three mutually exclusive branches, while the F5, F20 and F30 checks run independently of that
 * chain and of each other.
 */
namespace DalroRel.Reports.SubReports.EAC_Section_F
{
    public partial class Section_F : AbstractReport
    {
        public override void PopulateData()
        {
            // Class P wins over the GURO and ZAF branches, so a class-P quote always gets the
            // preservation plan in F3A.
            if (CurrentQuote.PackageClass.Code == "P")
            {
                grpF3A.Visible = true;
                SubReport_F3A.Report = new DalroRel.Reports.SubReports.EAC_Section_F.F6_PreservationPlan(CurrentQuote);
            }
            else if (CurrentQuote.PackageGroupCode == "GURO")
            {
                grpF3A.Visible = true;
                SubReport_F3A.Report = new DalroRel.Reports.SubReports.EAC_Section_F.F3A_URO(CurrentQuote);
            }
            else if (((CurrentQuote.CountryCode.Code == "ZAF") && (CurrentQuote.IsNewCommissionStructure)) &&
                      ((CurrentQuote.PackageGroupCode == "G7E") || (CurrentQuote.PackageGroupCode == "G7R") || (CurrentQuote.PackageGroupCode == "G7H") || (CurrentQuote.PackageGroupCode == "G7D") || (CurrentQuote.PackageGroupCode == "G4F") || (CurrentQuote.PackageGroupCode == "GURA")) || (CurrentQuote.ProposalTypeCode.Code == "F") && ((CurrentQuote.PackageGroupCode == "G7E") || (CurrentQuote.PackageGroupCode == "G7R") || (CurrentQuote.PackageGroupCode == "G7H") || (CurrentQuote.PackageGroupCode == "G7D")) && (CurrentQuote.CountryCode.Code == "ZAF"))
            {
                // Since && binds tighter than ||, the enclosing test matches ZAF quotes on the new
                // commission structure in G7E, G7R, G7H, G7D, G4F or GURA, or ZAF proposal type F
                // in the four G7 groups; e.g. ZAF, type F, G7R, old structure matches.
                if (CurrentQuote.Benefits.BasicBenefit.PremiumBasisVersion >= 50 && CurrentQuote.PackageClass.Code != "J1")
                {
                    grpF3A.Visible = true;

                    SubReport_F3A.Report = new DalroRel.Reports.SubReports.EAC_Section_F.F3_PolicyChargesAndFees(CurrentQuote);
                    // The loyalty bonus check is reached only on this path, so F3E never appears
                    // for the other branches.
                    DisplayLoyaltyBonus();
                }
            }

            // Runs for every quote, whichever F3A branch was taken.
            if (CurrentQuote.CompanyCode.Code == "0")
            {
                if (CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7E"
                    || CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7D")
                {
                    grpF5.Visible = true;
                    SubReport_F5.Report = new DalroRel.Reports.SubReports.EAC_Section_F.F10_EarlyTerminationCharges(CurrentQuote);
                }
            }

            if (CurrentQuote.PackageClass.Code == "P")
            {
                grpF20.Visible = true;
                SubReport_F20.Report = new DalroRel.Reports.SubReports.EAC_Section_F.F20_FinancialAdviserServices(CurrentQuote);
            }
            // Excludes classes P and F, so a class-P quote may show F20 but never F30.
            if (CurrentQuote.IsNewCommissionStructure && CurrentQuote.PackageClass.Code != "P" && CurrentQuote.PackageClass.Code != "F")
            {
                grpF30.Visible = true;
                SubReport_F30.Report = new DalroRel.Reports.SubReports.EAC_Section_F.F30_RemunerationOfIntermediary(CurrentQuote);
            }
        }

        /// <summary>
        /// Shows the F3E loyalty bonus part only when the product rules enable the investment
        /// loyalty bonus.
        /// </summary>
        private void DisplayLoyaltyBonus()
        {
            if (CurrentQuote.ProductRuleValues.IsInvestmentLoyaltyBonus)
            {
                grpF3E.Visible = true;
                SubReport_F3E.Report = new DalroRel.Reports.SubReports.Section_F.F3E_LoyaltyBonus(CurrentQuote);
            }
        }
    }
}
