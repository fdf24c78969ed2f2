using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// AA1 - Policy description. The class was missing: this is its plainest form, a section with an empty
    /// detail, so its callers build; what it shows is still to be written.
    /// </summary>
    public class AA1_PolicyDescription : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail Detail;

        public AA1_PolicyDescription(Quote quote)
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
