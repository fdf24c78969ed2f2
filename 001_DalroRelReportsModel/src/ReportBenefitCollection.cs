/*
 * A typed CollectionBase list of ReportBenefit objects, hidden from COM.
 */
using System.Collections;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
	[ComVisible(false)]
	public class ReportBenefitCollection : CollectionBase
	{
		public ReportBenefit this[int index]
		{
			get
			{
				return (ReportBenefit)List[index];
			}
			set
			{
				List[index] = (object)value;
			}
		}
		/// <summary>
		/// Returns the index at which the item was placed; duplicates are allowed.
		/// </summary>
		public int Add(ReportBenefit itemValue)
		{
			return List.Add(itemValue);
		}
		public void Remove(ReportBenefit itemValue)
		{
			List.Remove(itemValue);
		}
	}
}
