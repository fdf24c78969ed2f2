/*
 * A typed CollectionBase list of TermPremiums objects, hidden from COM.
 */
using System.Collections;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
	[ComVisible(false)]
	public class TermPremiumsCollection : CollectionBase
	{
		public TermPremiums this[int index]
		{
			get
			{
				return (TermPremiums)List[index];
			}
			set
			{
				List[index] = (object)value;
			}
		}
		/// <summary>
		/// Returns the new item's index, which equals the Count before the add.
		/// </summary>
		public int Add(TermPremiums itemValue)
		{
			return List.Add(itemValue);
		}
		public void Remove(TermPremiums itemValue)
		{
			List.Remove(itemValue);
		}
	}
}
