/*
 * Links a benefit code to a Client for report callers in .NET and through an AutoDual COM
 * interface; both values are only stored and returned, with no checks.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for BenefitClient.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("994FF0B9-0D53-4c26-A622-01B9D4540A96")]
	public class BenefitClient
	{
		#region Private variables
		private string m_benefitCode;
		private Client m_client;
		#endregion
		public BenefitClient()
		{}
		#region Properties
		/// <summary>
		/// property getter/setter:의BenefitCode),
		/// </summary>
		public string BenefitCode
		{
			get{return m_benefitCode;}
			set{m_benefitCode=value;}
		}
		/// <summary>
		/// property getter/setter:의client),
		/// </summary>
		public Client Client
		{
			// Client starts null and is never created on read, unlike the lazily created members
			// inside Client itself.
			get{return m_client;}
			set{m_client=value;}
		}
		#endregion
	}
}
