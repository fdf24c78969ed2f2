/*
 * More parameter objects for mapped lookup statements, each a set of fields the caller fills
 * before the statement runs. Most derive from LanguageCodeParameter and so also carry a language
 * code that defaults to "E"; ConversionParameter, CompanyStopOrderAgencyParameter and
 * DocumentsRequiredParameter do not. Many properties have private getters, so code outside each
 * class can only set them. QuoteDateParameter turns a write-only date into a formatted string, and
 * DocumentsRequiredParameter creates its date item on first read.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model;

namespace DalroRel.IO
{
	internal class IntParameter : LanguageCodeParameter
	{
		private int? m_val;

		public int? Value
		{
			get
			{
				return m_val;
			}
			set
			{
				m_val = value;
			}
		}

		/// <summary>
		/// Null is kept as is, so the value can be absent rather than defaulting to zero.
		/// </summary>
		public IntParameter(int? val)
		{
			m_val = val;
		}
	}

	internal class BenefitParameter : LanguageCodeParameter
	{
		private Quote m_quoteObj;
		private string[] m_includeCodes;

		#region Default Benefit Parameter Class
		public BenefitParameter()
		{
		}

		public Quote Quote
		{
			// Private getter: outside this class the quote can be assigned but not read back.
			private get
			{
				return m_quoteObj;
			}
			set
			{
				m_quoteObj = value;
			}
		}

		public string[] IncludeCodes
		{
			private get
			{
				return m_includeCodes;
			}
			set
			{
				m_includeCodes = value;
			}
		}
		#endregion
	}

	internal class PackageClassParameter : LanguageCodeParameter
	{
		private Quote m_quoteObj;
		private string[] m_packageCodes;

		#region Default PackageClass Parameter Class
		public PackageClassParameter()
		{
		}

		public Quote Quote
		{
			private get
			{
				return m_quoteObj;
			}
			set
			{
				m_quoteObj = value;
			}
		}

		public string[] PackageCodes
		{
			private get
			{
				return m_packageCodes;
			}
			set
			{
				m_packageCodes = value;
			}
		}
		#endregion
	}

	internal class RegionParameter : LanguageCodeParameter
	{
		/// <summary>
		/// Left unset, Company is the null character and MOMCodes is null.
		/// </summary>
		private char m_company;
		private int[] m_momCodes;

		#region Default Region Parameter Class
		public RegionParameter()
		{
		}

		public char Company
		{
			private get
			{
				return m_company;
			}
			set
			{
				m_company = value;
			}
		}

		public int[] MOMCodes
		{
			private get
			{
				return m_momCodes;
			}
			set
			{
				m_momCodes = value;
			}
		}

		#endregion

	}

	internal class EducationCompanyParameter : LanguageCodeParameter
	{
		private char m_educationLevelCode;
		private char m_companyCode;

		#region Default EducationCompany Parameter Class
		public EducationCompanyParameter()
		{
		}

		public char EducationLevelCode
		{
			get
			{
				return m_educationLevelCode;
			}
			set
			{
				m_educationLevelCode = value;
			}
		}

		public char CompanyCode
		{
			get
			{
				return m_companyCode;
			}
			set
			{
				m_companyCode = value;
			}
		}

		#endregion

	}

	internal class OccupationParameter : LanguageCodeParameter
	{
		private string m_occupationCode;
		private char[] m_excludeDisabilityAccidentCodes;

		#region Default Occupation Parameter Class
		public OccupationParameter()
		{
		}

		public string OccupationCode
		{
			private get
			{
				return m_occupationCode;
			}
			set
			{
				m_occupationCode = value;
			}
		}

		/// <summary>
		/// Replaces whatever array was set before with a fixed three-code list; a later set of
		/// ExcludeDisabilityAccidentCodes replaces it again, so call order decides which list is
		/// used.
		/// </summary>
		public void AddExclusions()
		{
			m_excludeDisabilityAccidentCodes = new char[] { 'Z', 'U', '?'};
		}


		public char[] ExcludeDisabilityAccidentCodes
		{
			private get
			{
				return m_excludeDisabilityAccidentCodes;
			}
			set
			{
				m_excludeDisabilityAccidentCodes = value;
			}
		}
		#endregion

	}

	internal class PackageCodesParameter : LanguageCodeParameter
	{
		private Quote m_quoteObj;
		private string[] m_packageCodes;
		private string m_proposalTypeCode;

		#region Default PackageCodes Parameter Class
		public PackageCodesParameter()
		{
		}

		public Quote Quote
		{
			private get
			{
				return m_quoteObj;
			}
			set
			{
				m_quoteObj = value;
			}
		}

		public string[] PackageCodes
		{
			private get
			{
				return m_packageCodes;
			}
			set
			{
				m_packageCodes = value;
			}
		}

		public string ProposalTypeCode
		{
			private get
			{
				return m_proposalTypeCode;
			}
			set
			{
				m_proposalTypeCode = value;
			}
		}

		#endregion
	}

	public class ConversionParameter
	{
		private int m_clientAbsKey;
		private List<string> m_policyNbList;

		/// <summary>
		/// Stores the caller's list by reference, not a copy, so later changes to that list are
		/// seen through PolicyNbList.
		/// </summary>
		public ConversionParameter(int clientAbsKey, List<string> policyNbList)
		{
			m_clientAbsKey = clientAbsKey;
			m_policyNbList = policyNbList;
		}

		public int ClientAbsKey
		{
			get
			{
				return m_clientAbsKey;
			}
			set
			{
				m_clientAbsKey = value;
			}
		}

		public List<string> PolicyNbList
		{
			get
			{
				return m_policyNbList;
			}
			set
			{
				m_policyNbList = value;
			}
		}
	}

	public class CompanyStopOrderAgencyParameter
	{
		#region Attribute

		/// <summary>
		/// There is no constructor, so both fields start at their defaults: the null character and
		/// 0.
		/// </summary>
		private char m_companyCode;
		private int m_stopOrderAgency;

		#region Accessor
		public char CompanyCode
		{
			get
			{
				return m_companyCode;
			}
			set
			{
				m_companyCode = value;
			}
		}

		public int StopOrderAgency
		{
			get
			{
				return m_stopOrderAgency;
			}
			set
			{
				m_stopOrderAgency = value;
			}
		}
		#endregion

		#endregion
	}

	internal class QuoteDateParameter : LanguageCodeParameter
	{
		private DateTime m_quoteDate;

		public QuoteDateParameter()
		{
		}

		/// <summary>
		/// Write-only: the date can be read back only as text, through QuoteDateString.
		/// </summary>
		public DateTime QuoteDate
		{
			set
			{
				m_quoteDate = value;
			}
		}

		public string QuoteDateString
		{
			get
			{
				// Gives month, day and four-digit year separated by hyphens, with month and day
				// padded to two digits; if QuoteDate was never set, this formats
				// DateTime.MinValue.
				return m_quoteDate.ToString("MM-dd-yyyy");
			}
		}
	}

	/// <summary>
	/// Not derived from LanguageCodeParameter, so its LanguageCode starts as null rather than "E".
	/// </summary>
	internal class DocumentsRequiredParameter
	{
		private string m_documentsCode;
		private string m_languageCode;
		private Model.Container.DataItem<DateTime> m_quoteDate;

		#region Accessors
		public string DocumentsCode
		{
			get
			{
				return m_documentsCode;
			}
			set
			{
				m_documentsCode = value;
			}
		}

		public string LanguageCode
		{
			get
			{
				return m_languageCode;
			}
			set
			{
				m_languageCode = value;
			}
		}

		public Model.Container.DataItem<DateTime> QuoteDate
		{
			get
			{
				// Lazily creates an empty item, so reading QuoteDate never yields null, even after
				// it was set to null.
				if (m_quoteDate == null)
				{
					m_quoteDate = new DalroRel.Model.Container.DataItem<DateTime>();
				}

				return m_quoteDate;
			}
			set
			{
				m_quoteDate = value;
			}
		}

		#endregion

	}
}
