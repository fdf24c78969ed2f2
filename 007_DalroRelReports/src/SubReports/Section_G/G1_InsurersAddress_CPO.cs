using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_G
{
    /// <summary>
    /// G1 - Insurer's address (CPO). The class was missing: this is its plainest form, a section with an empty
    /// detail, so its callers build; what it shows is still to be written.
    /// </summary>
    public class G1_InsurersAddress_CPO : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail Detail;

        public G1_InsurersAddress_CPO(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public void InitializeComponent()
        {
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Sections.Add(this.Detail);
        }
    }
}
