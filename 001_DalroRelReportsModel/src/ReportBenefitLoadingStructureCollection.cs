/*
 * A typed CollectionBase list of ReportBenefitLoadingStructure objects, hidden from COM, with
 * indexed access, add and remove.
 */
using System.Collections;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
	[ComVisible(false)]
	public class ReportBenefitLoadingStructureCollection : CollectionBase
	{
		public ReportBenefitLoadingStructure this[int index]
		{
			get
			{
				return (ReportBenefitLoadingStructure)List[index];
			}
			set
			{
				List[index] = (object)value;
			}
		}
		public int Add(ReportBenefitLoadingStructure itemValue)
		{
			return List.Add(itemValue);
		}
		/// <summary>
		/// When the item occurs more than once, only the first equal occurrence is removed.
		/// </summary>
		public void Remove(ReportBenefitLoadingStructure itemValue)
		{
			List.Remove(itemValue);
		}
	}
}
