/*
 * A serializable business object for one policy in a conversion: codes, dates, premium and debt
 * amounts, conversion credits and transfer amounts. Almost every value is a DataItem in a private
 * field, exposed through a property. On its first read, the getter creates an empty DataItem and
 * stores it, so callers always get a live instance and changes made through it persist on the
 * policy. A setter may replace the item, even with null; in that case the next read builds a new
 * empty one. The exception is the commission transfer flag, a plain bool that starts false.
 */
using System;
using System.Xml.Serialization;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
	/// <summary>
	/// Serialization writes the fields as they stand, so items never read stay null and are created
	/// lazily again after deserialization.
	/// </summary>
	[Serializable]
	public class ConvertedPolicy : AbstractBO
	{
		private DataItem<string> m_policyNb;
		/// <summary>
		/// ConversionPolicyList compares its Val with "02" on policies whose product line code is
		/// 1.
		/// </summary>
		private DataItem<string> m_commissionPaymentBasisCode;
		/// <summary>
		/// The company, frequency and payment mode codes are single characters, not strings.
		/// </summary>
		private DataItem<char> m_companyCode;
		private DataItem<System.DateTime> m_conversionCrdAmountCalcDate;
		private DataItem<char> m_frequencyCode;
		private DataItem<int> m_fundCode;
		/// <summary>
		/// Loan debt and premium debt are separate amounts; nothing here adds them together.
		/// </summary>
		private DataItem<decimal> m_loanDebt;
		private DataItem<System.DateTime> m_nextStopOrderDeductionDate;
		/// <summary>
		/// Vesting and non-vesting conversion credits are two independent amounts; no total is
		/// derived here.
		/// </summary>
		private DataItem<decimal> m_nonVestingConversionCredit;
		/// <summary>
		/// Stored beside TransferAmount; nothing in this class consults it when TransferAmount is
		/// read or set.
		/// </summary>
		private DataItem<bool> m_overrideTransferAmount;
		private DataItem<decimal> m_premium;
		private DataItem<decimal> m_premiumDebt;
		private DataItem<System.DateTime> m_premiumEntryDate;
		/// <summary>
		/// ProcessDate and AgencyLastProcessDate are independent dates; no order between them is
		/// enforced here.
		/// </summary>
		private DataItem<System.DateTime> m_processDate;
		private DataItem<System.DateTime> m_agencyLastProcessDate;
		/// <summary>
		/// ConversionPolicyList tests its Val against 1 to decide whether any policy in the list
		/// matches.
		/// </summary>
		private DataItem<int> m_productLineCode;
		private DataItem<bool> m_isReinsured;
		private DataItem<int> m_stopOrderAgencyCode;
		/// <summary>
		/// TotalCommission is stored, not computed from other fields.
		/// </summary>
		private DataItem<decimal> m_totalCommission;
		private DataItem<decimal> m_transferAmount;
		private DataItem<decimal> m_vestingConversionCredit;
		private DataItem<char> m_modeOfPaymentCode;
		private DataItem<System.DateTime> m_lastPaymentDate;
		/// <summary>
		/// A plain bool rather than a DataItem, so it has no empty state and reads false until set.
		/// </summary>
		private bool m_commissionConversionTransferAmountAdded = false;
		/// <summary>
		/// These flags are char DataItems, not bools, so they carry a character code rather than
		/// true or false.
		/// </summary>
		private DataItem<char> m_isInvestmentPolicy;
		private DataItem<char> m_isInvestmentPercentExceeded;
		/// <summary>
		/// Kept as a separate item from TransferAmount; nothing here copies one into the other.
		/// </summary>
		private DataItem<decimal> m_originalTransferAmount;
		/// <summary>
		/// Another char-coded flag; no calculation in this class sets it.
		/// </summary>
		private DataItem<char> m_isConversionValueCalculated;
		private DataItem<string> m_oldPolicyStatusCode;
		private DataItem<decimal> m_loyaltyBonusFundAmount;
		/// <summary>
		/// Backing field for IsConversionAlteration. Its spelling differs from the property name,
		/// so a search for the property will not find it.
		/// </summary>
		private DataItem<char> m_isCconversionAlteration;
        private DataItem<string> m_dlPolIndicator;
        private DataItem<string> m_packageCode;
        private DataItem<string> m_tabelKode;
        private DataItem<string> m_tabelTipe;
        private DataItem<string> m_oldPcgCode;

		#region PUBLIC PROPERTIES

        public DataItem<string> PolicyNb 
		{
			get{if(null==m_policyNb){m_policyNb=new DataItem<string>();}return m_policyNb;}
			// Replacing the item here detaches any DataItem a caller fetched earlier, and writes
			// to that old instance no longer reach this policy.
			set{m_policyNb=value;}
		}    

		public DataItem<string> CommissionPaymentBasisCode 
		{
			get{if(null==m_commissionPaymentBasisCode){m_commissionPaymentBasisCode=new DataItem<string>();}return m_commissionPaymentBasisCode;}
			set{m_commissionPaymentBasisCode=value;}
		}    

		public DataItem<char> CompanyCode 
		{
			get{if(null==m_companyCode){m_companyCode=new DataItem<char>();}return m_companyCode;}
			set{m_companyCode=value;}
		}    

		public DataItem<System.DateTime> ConversionCrdAmountCalcDate 
		{
			get{if(null==m_conversionCrdAmountCalcDate){m_conversionCrdAmountCalcDate=new DataItem<System.DateTime>();}return m_conversionCrdAmountCalcDate;}
			set{m_conversionCrdAmountCalcDate=value;}
		}    

		public DataItem<char> FrequencyCode 
		{
			get{if(null==m_frequencyCode){m_frequencyCode=new DataItem<char>();}return m_frequencyCode;}
			set{m_frequencyCode=value;}
		}    

		public DataItem<int> FundCode 
		{
			get{if(null==m_fundCode){m_fundCode=new DataItem<int>();}return m_fundCode;}
			set{m_fundCode=value;}
		}    

		public DataItem<decimal> LoanDebt 
		{
			get{if(null==m_loanDebt){m_loanDebt=new DataItem<decimal>();}return m_loanDebt;}
			set{m_loanDebt=value;}
		}    

		public DataItem<System.DateTime> NextStopOrderDeductionDate 
		{
			get{if(null==m_nextStopOrderDeductionDate){m_nextStopOrderDeductionDate=new DataItem<System.DateTime>();}return m_nextStopOrderDeductionDate;}
			set{m_nextStopOrderDeductionDate=value;}
		}    

		public DataItem<decimal> NonVestingConversionCredit 
		{
			get{if(null==m_nonVestingConversionCredit){m_nonVestingConversionCredit=new DataItem<decimal>();}return m_nonVestingConversionCredit;}
			set{m_nonVestingConversionCredit=value;}
		}    


		public DataItem<bool> OverrideTransferAmount 
		{
			get{if(null==m_overrideTransferAmount){m_overrideTransferAmount=new DataItem<bool>();}return m_overrideTransferAmount;}
			set{m_overrideTransferAmount=value;}
		}    

		public DataItem<decimal> Premium 
		{
			get{if(null==m_premium){m_premium=new DataItem<decimal>();}return m_premium;}
			set{m_premium=value;}
		}    

		public DataItem<decimal> PremiumDebt 
		{
			get{if(null==m_premiumDebt){m_premiumDebt=new DataItem<decimal>();}return m_premiumDebt;}
			set{m_premiumDebt=value;}
		}    

		public DataItem<System.DateTime> PremiumEntryDate 
		{
			get{if(null==m_premiumEntryDate){m_premiumEntryDate=new DataItem<System.DateTime>();}return m_premiumEntryDate;}
			set{m_premiumEntryDate=value;}
		}    

		public DataItem<System.DateTime> ProcessDate 
		{
			get{if(null==m_processDate){m_processDate=new DataItem<System.DateTime>();}return m_processDate;}
			set{m_processDate=value;}
		}    

		public DataItem<System.DateTime> AgencyLastProcessDate 
		{
			get{if(null==m_agencyLastProcessDate){m_agencyLastProcessDate=new DataItem<System.DateTime>();}return m_agencyLastProcessDate;}
			set{m_agencyLastProcessDate=value;}
		}    

		/// <summary>
		/// Reading this property on a fresh policy, as the list scans do, creates and stores an
		/// empty DataItem as a side effect.
		/// </summary>
		public DataItem<int> ProductLineCode 
		{
			get{if(null==m_productLineCode){m_productLineCode=new DataItem<int>();}return m_productLineCode;}
			set{m_productLineCode=value;}
		}    

		public DataItem<bool> IsReinsured 
		{
			get{if(null==m_isReinsured){m_isReinsured=new DataItem<bool>();}return m_isReinsured;}
			set{m_isReinsured=value;}
		}    

		public DataItem<int> StopOrderAgencyCode 
		{
			get{if(null==m_stopOrderAgencyCode){m_stopOrderAgencyCode=new DataItem<int>();}return m_stopOrderAgencyCode;}
			set{m_stopOrderAgencyCode=value;}
		}    

		public DataItem<decimal> TotalCommission 
		{
			get{if(null==m_totalCommission){m_totalCommission=new DataItem<decimal>();}return m_totalCommission;}
			set{m_totalCommission=value;}
		}    

		public DataItem<decimal> TransferAmount 
		{
			get{if(null==m_transferAmount){m_transferAmount=new DataItem<decimal>();}return m_transferAmount;}
			set{m_transferAmount=value;}
		}    

		public DataItem<decimal> VestingConversionCredit 
		{
			get{if(null==m_vestingConversionCredit){m_vestingConversionCredit=new DataItem<decimal>();}return m_vestingConversionCredit;}
			set{m_vestingConversionCredit=value;}
		}    

		public DataItem<char> ModeOfPaymentCode 
		{
			get{if(null==m_modeOfPaymentCode){m_modeOfPaymentCode=new DataItem<char>();}return m_modeOfPaymentCode;}
			set{m_modeOfPaymentCode=value;}
		}    

		public DataItem<System.DateTime> LastPaymentDate 
		{
			get{if(null==m_lastPaymentDate){m_lastPaymentDate=new DataItem<System.DateTime>();}return m_lastPaymentDate;}
			set{m_lastPaymentDate=value;}
		}

		/// <summary>
		/// A plain accessor with no lazy creation, because the backing bool can never be null.
		/// </summary>
		public bool CommissionConversionTransferAmountAdded
		{
			get { return m_commissionConversionTransferAmountAdded; }
			set { m_commissionConversionTransferAmountAdded = value; }
		}

		public DataItem<char> IsInvestmentPolicy 
		{
			get{if(null==m_isInvestmentPolicy){m_isInvestmentPolicy=new DataItem<char>();}return m_isInvestmentPolicy;}
			set{m_isInvestmentPolicy=value;}
		}    

		public DataItem<char> IsInvestmentPercentExceeded 
		{
			get{if(null==m_isInvestmentPercentExceeded){m_isInvestmentPercentExceeded=new DataItem<char>();}return m_isInvestmentPercentExceeded;}
			set{m_isInvestmentPercentExceeded=value;}
		}    

		public DataItem<decimal> OriginalTransferAmount 
		{
			get{if(null==m_originalTransferAmount){m_originalTransferAmount=new DataItem<decimal>();}return m_originalTransferAmount;}
			set{m_originalTransferAmount=value;}
		}    

		public DataItem<char> IsConversionValueCalculated 
		{
			get{if(null==m_isConversionValueCalculated){m_isConversionValueCalculated=new DataItem<char>();}return m_isConversionValueCalculated;}
			set{m_isConversionValueCalculated=value;}
		}
		
		public DataItem<string> OldPolicyStatusCode 
		{
			// OldPolicyStatusCode is a string, whereas the other status-like flags here are chars.
			get { if(null==m_oldPolicyStatusCode){m_oldPolicyStatusCode=new DataItem<string>();} return m_oldPolicyStatusCode; }
			set { m_oldPolicyStatusCode=value; } 
		}
		
		public DataItem<decimal> LoyaltyBonusFundAmount
		{
			get{if(null==m_loyaltyBonusFundAmount){m_loyaltyBonusFundAmount=new DataItem<decimal>();}return m_loyaltyBonusFundAmount;}
			set{m_loyaltyBonusFundAmount=value;}
		}

		public DataItem<char> IsConversionAlteration
		{
			get{if(null==m_isCconversionAlteration){m_isCconversionAlteration=new DataItem<char>();}return m_isCconversionAlteration;}
			set{m_isCconversionAlteration=value;}
		}

        public DataItem<string> DlPolIndicator
        {
            get { if (null == m_dlPolIndicator) { m_dlPolIndicator = new DataItem<string>(); } return m_dlPolIndicator; }
            set { m_dlPolIndicator = value; }
        }

        public DataItem<string> PackageCode
        {
            // PackageCode and OldPcgCode are separate items; nothing here copies the current code
            // into the old one.
            get { if (null == m_packageCode) { m_packageCode = new DataItem<string>(); } return m_packageCode; }
            set { m_packageCode = value; }
        }

        /// <summary>
        /// TabelKode and TabelTipe are free strings; no check ties them to each other or to
        /// PackageCode.
        /// </summary>
        public DataItem<string> TabelKode
        {
            get { if (null == m_tabelKode) { m_tabelKode = new DataItem<string>(); } return m_tabelKode; }
            set { m_tabelKode = value; }
        }

        public DataItem<string> TabelTipe
        {
            get { if (null == m_tabelTipe) { m_tabelTipe = new DataItem<string>(); } return m_tabelTipe; }
            set { m_tabelTipe = value; }
        }

        public DataItem<string> OldPcgCode
        {
            get { if (null == m_oldPcgCode) { m_oldPcgCode = new DataItem<string>(); } return m_oldPcgCode; }
            set { m_oldPcgCode = value; }
        }

		#endregion
	}
}
