/*
 * A serializable list of BenefitLoadingCommission items with no members of its own.
 */
using System;

namespace DalroRel.Model 
{
	[Serializable]
	public class BenefitLoadingCommissionList : AbstractBOList<BenefitLoadingCommission>
	{
		
		
	}
}
