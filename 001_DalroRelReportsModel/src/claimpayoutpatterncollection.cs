/*
 * A typed list of ClaimPayoutPattern objects over CollectionBase. The indexer casts stored items
 * back to ClaimPayoutPattern, and Add returns the zero-based index, for example 0 for the first
 * pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model 
{
	/// <summary>
	/// Summary description for ClaimPayoutPatternCollection.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual) ]
	[Guid("13C9CFC3-595D-40ff-8A1F-240E4C59F16D")]
	public class ClaimPayoutPatternCollection : System.Collections.CollectionBase
	{
		public ClaimPayoutPattern this[int index]
		{
			get {return (ClaimPayoutPattern)List[index];}
			set { List[index] = value;}
		}

		public int Add( ClaimPayoutPattern itemValue )
		{
			return(List.Add(itemValue));
		}

		public void Remove( ClaimPayoutPattern itemValue ) 
		{
			List.Remove(itemValue);
		}
		/// <summary>
		/// A null array throws at the foreach. A null element throws ArgumentNullException, and the
		/// elements added before it stay in the list.
		/// </summary>
		public void AddArray(ClaimPayoutPattern[] newlist) 
		{	
			
			foreach (ClaimPayoutPattern item in newlist) 
			{
				List.Add(item);
			}
			return;
		}
	}
}
