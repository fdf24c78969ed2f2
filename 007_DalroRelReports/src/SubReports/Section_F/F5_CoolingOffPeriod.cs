using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_F
{
    /// <summary>
    /// F5 - Cooling-off period. The class was missing: this is its plainest form, a section with an empty
    /// detail, so its callers build; what it shows is still to be written.
    /// </summary>
    public class F5_CoolingOffPeriod : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail Detail;

        public F5_CoolingOffPeriod(Quote quote)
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
