using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for RetirementBenefit.
	/// </summary>
    [ComVisible(false)]
    public class RetirementBenefit
	{
        /// <summary>
        /// All amounts default to zero and Scenario to the enum's default value until set;
        /// RetirementBenefitList relabels Scenario when it holds the object.
        /// </summary>
        private int m_year;
        private decimal m_maturityValue;
        private decimal m_fullMonthlyPension;
        private decimal m_thirdCash;
        private decimal m_reducedMonthlyPension;
        private RetirementBenefitScenarioType scenario;
        private string m_heading;
        public RetirementBenefit()
		{
		}
        public string Heading {
            get { return m_heading; }
            set { m_heading = value; }
        }

        /// <summary>
        /// number of year for saving.
        /// </summary>
        public int Year
        {
            get { return m_year; }
            set { m_year = value; }
        }

        /// <summary>
        /// maturity value for saving.
        /// </summary>
        public decimal MaturityValue
        {
            get { return m_maturityValue; }
            set { m_maturityValue = value; }
        }

        /// <summary>
        /// full monthly pension.
        /// </summary>
        public decimal FullMonthlyPension
        {
            get { return m_fullMonthlyPension; }
            set { m_fullMonthlyPension = value; }
        }

        /// <summary>
        /// 1/3rd Cash Lump Sum.
        /// </summary>
        public decimal ThirdCash
        {
            get { return m_thirdCash; }
            set { m_thirdCash = value; }
        }

        /// <summary>
        /// Recuced monthly pension.
        /// </summary>
        public decimal ReducedMonthlyPension
        {
            get { return m_reducedMonthlyPension; }
            set { m_reducedMonthlyPension = value; }
        }
        /// <summary>
        /// scenario of retirement benefit.
        /// </summary>
        public RetirementBenefitScenarioType Scenario
        {
            // RetirementBenefitList sets this on get and set, so a value written here is replaced
            // once the object is stored in that list.
            get { return scenario; }
            set { scenario = value; }
        }

	}
}
