namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// PG5 - Critical illness benefit annexure for Botswana. The class was missing: this is its
    /// plainest form, a report with an empty detail, so Section_P builds; what it shows is still
    /// to be written.
    /// </summary>
    public class PG5_CriticalIllnessBenefitBotswana : DataDynamics.ActiveReports.ActiveReport
    {
        int m_annexureNb;
        private DataDynamics.ActiveReports.Detail detail;

        public PG5_CriticalIllnessBenefitBotswana(int annexureNb)
        {
            InitializeComponent();
            m_annexureNb = annexureNb;
        }

        private void InitializeComponent()
        {
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.Sections.Add(this.detail);
        }
    }
}
