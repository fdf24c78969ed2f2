/*
 * Extends the Underwriting collection with two independent group insurability flags, both false
 * until set, and hides the class from COM.
 */
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
	[ComVisible(false)]
	public class UnderwritingList : UnderwritingCollection
	{
		/// <summary>
		/// Neither flag affects the other or the contents of the list.
		/// </summary>
		private bool m_groupInsurabilityFull;
		private bool m_groupInsurabilityAbbreviated;
		public bool GroupInsurabilityFull
		{
			get
			{
				return m_groupInsurabilityFull;
			}
			set
			{
				m_groupInsurabilityFull = value;
			}
		}
		public bool GroupInsurabilityAbbreviated
		{
			get
			{
				return m_groupInsurabilityAbbreviated;
			}
			set
			{
				m_groupInsurabilityAbbreviated = value;
			}
		}
	}
}
