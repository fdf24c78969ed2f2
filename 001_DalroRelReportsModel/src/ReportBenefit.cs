using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for Benefit.
	/// </summary>
    [ComVisible(false)]
	public class ReportBenefit
	{
		#region Class attributes

		/// <summary>
		/// Plain data row for one benefit line of a premium report; all amounts are kept as
		/// preformatted strings, not numbers.
		/// </summary>
		BenefitLives	m_BenefitLife;
		BenefitReportCodes		m_BenefitCode;
		string			m_Description;
		string			m_Premium;
		string			m_FCCO_Premium;
		string			m_FCCO_SumAssured;
		string			m_SumAssured;
		string			m_Term;
		/// <summary>
		/// Starts at Response.None so a row whose value was never set is still displayed; only an
		/// explicit false hides it.
		/// </summary>
		Response		m_AimAfterClaim = Response.None;
		/// <summary>
		/// Same default as m_AimAfterClaim: None counts as show, so rows stay visible unless a
		/// caller sets this.
		/// </summary>
		Response		m_CoversAids = Response.None;
		// added 11/1/2010
		string			m_WaitingPeriod;
		bool			m_Option1;
		int				m_Option2;
		BenefitLoadingCollection	m_Loadings;
        /// <summary>
        /// The three Show flags default to false, so term, sum assured and premium are hidden until
        /// a caller turns them on.
        /// </summary>
        bool            m_ShowTerm;
        bool            m_ShowSumAssured;
        bool            m_ShowPremium;
        string m_SumAssuredLumpsum = null;
        string m_guaranteedTermOfficePremium = null;
        CodeItem m_oldBenefitCode = null;

        // header
        int m_headerID = 0;
        string m_header = null;

        // new properties for UW output
        int m_id = 0;
        string m_dob = null;
        
        #endregion

        #region Public properties

        /// <summary>
        /// Header grouping values start at 0 and null; nothing in this class links HeaderID to
        /// Header.
        /// </summary>
        public int HeaderID
        {
            get { return m_headerID; }
            set { m_headerID = value; }
        }
        public string Header
        {
            get { return m_header; }
            set { m_header = value; }
        }
        public string DOB
        {
            get { return m_dob; }
            set { m_dob = value; }
        }
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public ReportBenefit()
		{
		}

		public BenefitLives BenefitLife
		{
			get
			{
				return m_BenefitLife;
			}
			set
			{
				m_BenefitLife = value;
			}
		}

		public BenefitReportCodes BenefitCode
		{
			get
			{
				return m_BenefitCode;
			}
			set
			{
				m_BenefitCode = value;
			}
		}

		public string Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				m_Description = value;
			}
		}

		public string Premium
		{
			get
			{
				return m_Premium;
			}
			set
			{
				m_Premium = value;
			}
		}

		public string FCCO_Premium
		{
			get
			{
				return m_FCCO_Premium;
			}
			set
			{
				m_FCCO_Premium = value;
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

		public string SumAssured
		{
			get
			{
				return m_SumAssured;
			}
			set
			{
				m_SumAssured = value;
			}
		}

		public string Term
		{
			get
			{
				return m_Term;
			}
			set
			{
				m_Term = value;
			}
		}

		/// <summary>
		/// This is ILA property. Row is going to be displayed only if property "Aim After Claim" is set to true
		/// Row displays only if it's not false (true/None)
		/// </summary>
		public Response AimAfterClaim
		{
			get
			{
				return m_AimAfterClaim;
			}
			set
			{
				m_AimAfterClaim = value;
			}
		}

		/// <summary>
		/// Covers edsc and aids. Row is going to be displayed only if property "Covers ADSC / AIDS" is set to true
		/// Row displays only if it's not false (true/None)
		/// </summary>
		public Response CoversAids
		{
			get
			{
				return m_CoversAids;
			}
			set
			{
				m_CoversAids = value;
			}
		}

        public string WaitingPeriod
        {
            get { return m_WaitingPeriod; }
            set { m_WaitingPeriod = value; }
        }

        public bool Option1
        {
            get { return m_Option1; }
            set { m_Option1 = value; }
        }

        public int Option2
        {
            get { return m_Option2; }
            set { m_Option2 = value; }
        }

        /// <summary>
        /// Lazily creates an empty collection so callers can add loadings without a null check;
        /// setting null resets it to a fresh empty collection on next read.
        /// </summary>
        public BenefitLoadingCollection Loadings
        {
            get
            {
                if (m_Loadings == null)
                    m_Loadings = new BenefitLoadingCollection();
                return m_Loadings;
            }
            set { m_Loadings = value; }
        }

        public bool ShowTerm
        {
            get { return m_ShowTerm; }
            set { m_ShowTerm = value; }
        }
        public bool ShowSumAssured
        {
            get { return m_ShowSumAssured; }
            set { m_ShowSumAssured = value; }
        }
        public bool ShowPremium
        {
            get { return m_ShowPremium; }
            set { m_ShowPremium = value; }
        }

        // New property added for PLAN report which is more detailed
        // than others since it will show all requests and secondary
        // loaded results, so this property will display the original
        // request's sum assured.
        public string SumAssuredLumpsum
        {
            get { return m_SumAssuredLumpsum; }
            set { m_SumAssuredLumpsum = value; }
        }
        public string GuaranteedTermOfficePremium {

            get { return m_guaranteedTermOfficePremium; }
            set { m_guaranteedTermOfficePremium = value; }
        }
        /// <summary>
        /// Never returns null from the getter; an unset or null-assigned value reads back as a new
        /// empty CodeItem.
        /// </summary>
        public CodeItem OldBenefitCode
        {

            get
            {
                if (m_oldBenefitCode == null) { m_oldBenefitCode = new CodeItem(); }
                return m_oldBenefitCode;
            }
			set
			{
                m_oldBenefitCode = value;
			}
        }
		#endregion

	}
}
