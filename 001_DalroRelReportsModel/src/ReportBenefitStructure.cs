/*
 * Holds one benefit row for a report as text values plus show flags, mirroring the row fields of
 * ReportBenefit (life, code, description, term, sum assured, premiums, waiting period) and adding
 * BenefitIndex. Being ComVisible(false), it is reachable only from .NET code, unlike the AutoDual
 * types beside it. Every property is a plain get/set over its own field with no validation or
 * formatting, so callers must supply text already formatted for display.
 */
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for ReportBenefitStructure.
	/// </summary>
    [ComVisible(false)]
    public class ReportBenefitStructure
	{
		#region Class attributes
		private BenefitLives		m_clientLife;
		/// <summary>
		/// Nothing checks the range or uniqueness of this index, so two rows may carry the same
		/// value.
		/// </summary>
		private int					m_benefitIndex;
		private BenefitReportCodes			m_benefitCode;
		private string				m_benefitDescription;
		private string				m_term;
		private string				m_sumAssured;
		private string				m_premium;
		private string				m_fCCO_Premium;
		private string				m_FCCO_SumAssured;
		/// <summary>
		/// The three Show flags start false, so a new row shows no term, sum assured or premium
		/// until a caller sets them.
		/// </summary>
		private bool				m_showTerm;
		private bool				m_showSumAssured;
		private bool				m_showPremium;
		// 11/1/2010:  C4568 - Premium report Waiting period dynamic
		private string				m_waitingPeriod;
		/// <summary>
		/// This and m_guaranteedTermOfficePremium start null, so a row that never sets them reports
		/// null rather than empty text.
		/// </summary>
		private string m_sumAssuredLumpsum = null;
		#endregion
        string m_guaranteedTermOfficePremium = null;
		#region Constructors and destructors
		public ReportBenefitStructure()
		{
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Named ClientBenefitLife here while ReportBenefit calls the same kind of value
		/// BenefitLife, so code moving values between the two must pair these names explicitly.
		/// </summary>
		public BenefitLives ClientBenefitLife
		{
			get
			{
				return m_clientLife;
			}
			set
			{
				m_clientLife = value;
			}
		}
		public int BenefitIndex
		{
			get
			{
				return m_benefitIndex;
			}
			set
			{
				m_benefitIndex = value;
			}
		}
		public BenefitReportCodes BenefitCode
		{
			get
			{
				return m_benefitCode;
			}
			set
			{
				m_benefitCode = value;
			}
		}
		public string BenefitDescription
		{
			get
			{
				return m_benefitDescription;
			}
			set
			{
				m_benefitDescription = value;
			}
		}
		public string Term
		{
			get
			{
				return m_term;
			}
			set
			{
				m_term = value;
			}
		}
		public string SumAssured
		{
			get
			{
				return m_sumAssured;
			}
			set
			{
				m_sumAssured = value;
			}
		}
		public string Premium
		{
			get
			{
				return m_premium;
			}
			set
			{
				m_premium = value;
			}
		}
		public string FCCO_Premium
		{
			get
			{
				return m_fCCO_Premium;
			}
			set
			{
				m_fCCO_Premium = value;
			}
		}
		public string FCCO_SumAssured
		{
			get
			{
				return m_FCCO_SumAssured;
			}
			set
			{
				m_FCCO_SumAssured = value;
			}
		}
		public bool ShowTerm
		{
			get
			{
				return m_showTerm;
			}
			set
			{
				m_showTerm = value;
			}
		}
		public bool ShowSumAssured
		{
			get
			{
				return m_showSumAssured;
			}
			set
			{
				m_showSumAssured = value;
			}
		}
		public bool ShowPremium
		{
			get
			{
				return m_showPremium;
			}
			set
			{
				m_showPremium = value;
			}
		}

        // Waiting period property added for 11/1/2010:  C4568 - Premium report Waiting period dynamic
        public string WaitingPeriod
        {
            get { return m_waitingPeriod; }
            set { m_waitingPeriod = value; }
        }

        // New property added for PLAN report which is more detailed
        // than others since it will show all requests and secondary
        // loaded results, so this property will display the original
        // request's sum assured.
        public string SumAssuredLumpsum
        {
            get { return m_sumAssuredLumpsum; }
            set { m_sumAssuredLumpsum = value; }
        }
        public string GuaranteedTermOfficePremium
        {

            get { return m_guaranteedTermOfficePremium; }
            set { m_guaranteedTermOfficePremium = value; }
        }
		#endregion

    }
}
