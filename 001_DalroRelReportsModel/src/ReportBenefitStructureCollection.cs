/*
 * A typed CollectionBase list of ReportBenefitStructure objects, hidden from COM.
 */
using System.Collections;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
	[ComVisible(false)]
	public class ReportBenefitStructureCollection : CollectionBase
	{
		/// <summary>
		/// The getter casts the stored object back to ReportBenefitStructure; the setter replaces
		/// the item at an existing index.
		/// </summary>
		public ReportBenefitStructure this[int index]
		{
			get
			{
				return (ReportBenefitStructure)List[index];
			}
			set
			{
				List[index] = (object)value;
			}
		}
		public int Add(ReportBenefitStructure itemValue)
		{
			return List.Add(itemValue);
		}
		public void Remove(ReportBenefitStructure itemValue)
		{
			List.Remove(itemValue);
		}
	}
}
