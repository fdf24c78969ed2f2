using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_G
{
    /// <summary>
    /// G1 - Insurer's address for CPO and preservation quotes (classes "O" and "P"): G1's address
    /// under the CPO heading.
    /// </summary>
    public class G1_InsurersAddress_CPO : G1_InsurersAddress
    {
        public G1_InsurersAddress_CPO(Quote quote) : base(quote)
        {
        }

        public override void PopulateData()
        {
            base.PopulateData();
            lblHeader.Text = ReportsRes.G1_HeaderCPO;
        }
    }
}
