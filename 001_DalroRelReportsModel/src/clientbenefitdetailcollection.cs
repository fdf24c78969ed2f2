/*
 * A typed CollectionBase list of ClientBenefitDetail entries. Add returns the new item's index,
 * Remove raises ArgumentException for an entry not in the list, and the indexer casts each stored
 * item back to ClientBenefitDetail.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model 
{
	/// <summary>
	/// Summary description for ClientBenefitDetailCollection.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("1CF1F50D-3676-421c-B350-624DF3601895")]
	public class ClientBenefitDetailCollection : System.Collections.CollectionBase
	{
		public ClientBenefitDetail this[int index]
		{
			get {return (ClientBenefitDetail)List[index];}
			set { List[index] = value;}
		}

		public int Add( ClientBenefitDetail itemValue )
		{
			return(List.Add(itemValue));
		}

		public void Remove( ClientBenefitDetail itemValue ) 
		{
			List.Remove(itemValue);
		}
		/// <summary>
		/// Appends items in array order; a null array throws before anything is added.
		/// </summary>
		public void AddArray(ClientBenefitDetail[] newlist) 
		{	
			
			foreach (ClientBenefitDetail item in newlist) 
			{
				List.Add(item);
			}
			return;
		}
	}
}
