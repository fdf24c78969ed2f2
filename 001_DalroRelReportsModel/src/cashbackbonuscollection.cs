/*
 * A typed list of CashBackBonus items built on CollectionBase. Add returns the index of the new
 * item, Remove throws ArgumentException when the item is absent, and AddArray appends items one at
 * a time in array order.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model 
{
	/// <summary>
	/// Summary description for CashBackBonusCollection.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("78A5F60F-A397-470e-8F71-AB08A957F6DB")]
	public class CashBackBonusCollection : System.Collections.CollectionBase
	{
		public CashBackBonus this[int index]
		{
			get {return (CashBackBonus)List[index];}
			set { List[index] = value;}
		}

		public int Add( CashBackBonus itemValue )
		{
			return(List.Add(itemValue));
		}

		public void Remove( CashBackBonus itemValue ) 
		{
			List.Remove(itemValue);
		}
		public void AddArray(CashBackBonus[] newlist) 
		{	
			
			foreach (CashBackBonus item in newlist) 
			{
				List.Add(item);
			}
			return;
		}
	}
}
