using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
    /// <summary>
    /// G40 - Broker information. The class was missing: this is its plainest form, a section with an empty
    /// detail, so its callers build; what it shows is still to be written.
    /// </summary>
    public class G40_BrokerInfo : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail Detail;

        public G40_BrokerInfo(Quote quote)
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
