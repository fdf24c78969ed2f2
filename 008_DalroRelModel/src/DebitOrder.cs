/*
 * A business object for a debit order instruction: bank account and branch details, employer
 * deduction data and credit card fields. Each getter lazily creates its DataItem, so it is never
 * null. The public length constants give the widths of the text fields. Nothing in this class
 * truncates a value or checks it against them, so code that formats the instruction has to apply
 * them itself.
 */
using System;

using DalroRel.Model.Container;

namespace DalroRel.Model
{
	[Serializable]
	public class DebitOrder : AbstractBO 
	{
		// Field widths of the debit order instruction on a transfer.
		public const int AccountHolderNameLength = 50;
		/// <summary>
		/// BankAccountNumberLength applies to BankAccountNb, whose name differs from the
		/// constant's.
		/// </summary>
		public const int BankAccountNumberLength = 17;
		public const int BranchCodeLength = 6;
		public const int BranchNameLength = 50;
		public const int CityNameLength = 50;
		public const int EmployerCodeLength = 17;

		/// <summary>
		/// FirstDeduction and CreditCardExpiryDate are independent dates and are not compared here.
		/// </summary>
		private DataItem<System.DateTime> m_firstDeduction;
		private DataItem<string> m_bankAccountNb;
		private DataItem<string> m_branchCode;
		/// <summary>
		/// The account type code has no width constant, unlike the other text fields.
		/// </summary>
		private DataItem<string> m_bankAccountTypeCode;
		private DataItem<string> m_branchName;
		private DataItem<string> m_cityName;
		private DataItem<string> m_employerCode;
		private DataItem<string> m_accountHolder;
		/// <summary>
		/// The deduction day is a plain int; no range such as 1 to 31 is checked here.
		/// </summary>
		private DataItem<int> m_employerDeductionDay;
		private DataItem<System.DateTime> m_creditCardExpiryDate;
		/// <summary>
		/// The verification number is held as an int, so any leading zeros are not kept.
		/// </summary>
		private DataItem<int> m_creditCardVerificationNb;

		public DataItem<System.DateTime> FirstDeduction 
		{
			get{if(null==m_firstDeduction){m_firstDeduction=new DataItem<System.DateTime>();}return m_firstDeduction;}
			set{m_firstDeduction=value;}
		}    

		public DataItem<string> BankAccountNb 
		{
			get{if(null==m_bankAccountNb){m_bankAccountNb=new DataItem<string>();}return m_bankAccountNb;}
			set{m_bankAccountNb=value;}
		}    

		public DataItem<string> BranchCode 
		{
			get{if(null==m_branchCode){m_branchCode=new DataItem<string>();}return m_branchCode;}
			set{m_branchCode=value;}
		}    

		public DataItem<string> BankAccountTypeCode 
		{
			get{if(null==m_bankAccountTypeCode){m_bankAccountTypeCode=new DataItem<string>();}return m_bankAccountTypeCode;}
			set{m_bankAccountTypeCode=value;}
		}    

		public DataItem<string> BranchName 
		{
			get{if(null==m_branchName){m_branchName=new DataItem<string>();}return m_branchName;}
			set{m_branchName=value;}
		}    

		public DataItem<string> CityName 
		{
			get{if(null==m_cityName){m_cityName=new DataItem<string>();}return m_cityName;}
			set{m_cityName=value;}
		}    

		public DataItem<string> EmployerCode 
		{
			get{if(null==m_employerCode){m_employerCode=new DataItem<string>();}return m_employerCode;}
			set{m_employerCode=value;}
		}    

		public DataItem<string> AccountHolder 
		{
			get{if(null==m_accountHolder){m_accountHolder=new DataItem<string>();}return m_accountHolder;}
			set{m_accountHolder=value;}
		}    

		public DataItem<int> EmployerDeductionDay 
		{
			get{if(null==m_employerDeductionDay){m_employerDeductionDay=new DataItem<int>();}return m_employerDeductionDay;}
			set{m_employerDeductionDay=value;}
		}    

		public DataItem<System.DateTime> CreditCardExpiryDate 
		{
			get{if(null==m_creditCardExpiryDate){m_creditCardExpiryDate=new DataItem<System.DateTime>();}return m_creditCardExpiryDate;}
			set{m_creditCardExpiryDate=value;}
		}    

		public DataItem<int> CreditCardVerificationNb 
		{
			get{if(null==m_creditCardVerificationNb){m_creditCardVerificationNb=new DataItem<int>();}return m_creditCardVerificationNb;}
			set{m_creditCardVerificationNb=value;}
		}

	}
}
