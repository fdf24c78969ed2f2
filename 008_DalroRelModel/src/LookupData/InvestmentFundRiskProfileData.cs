/*
 * Describes one investment fund row: an integer fund code, a description, a risk profile code and
 * a new business indicator.
 */
namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for InvestmentFundRiskProfileData.
	/// </summary>
	public class InvestmentFundRiskProfileData
	{

		/// <summary>
		/// The code is an int and defaults to 0 when never set, while the three string fields
		/// default to null.
		/// </summary>
		private int m_investmentFundCode;
		private string m_investmentFundDescription;  
		private string m_riskProfileCode;
		/// <summary>
		/// NewBusinessInd is a string rather than a bool or char, so callers compare it as text.
		/// </summary>
		private string m_newBusinessInd;

		public InvestmentFundRiskProfileData() {}

		public int InvestmentFundCode
		{
			get {	return m_investmentFundCode;	}
			set {	m_investmentFundCode = value;	}
		}

		public string InvestmentFundDescription
		{
			get {	return m_investmentFundDescription;	}
			set {	m_investmentFundDescription = value;	}
		}

		public string RiskProfileCode
		{
			get {	return m_riskProfileCode;	}
			set {	m_riskProfileCode = value;	}
		}

		public string NewBusinessInd
		{
			get {	return m_newBusinessInd;	}
			set {	m_newBusinessInd = value;	}
		}

	}
}
