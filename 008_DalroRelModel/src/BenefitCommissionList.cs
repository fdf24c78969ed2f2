/*
 * Holds a benefit's commissions and picks out one entry by its type code. Each of the three
 * lookups scans the list in order and returns the first commission whose code matches, or null
 * when none does.
 */
using System;

namespace DalroRel.Model
{
	[Serializable]
	public class BenefitCommissionList : AbstractBOList<BenefitCommission>
	{
		public BenefitCommission Upfront
		{
			get
			{
				// If two commissions share a code, only the first in list order is returned.
				foreach(BenefitCommission commission in this)
				{
					if (commission.CommissionTypeCode == "UPF")
					{
						return commission;
					}
				}
				return null;
			}
		}

		public BenefitCommission AsAndWhenDiscountedPeriod
		{
			get
			{
				foreach(BenefitCommission commission in this)
				{
					if (commission.CommissionTypeCode == "AWD")
					{
						return commission;
					}
				}
				return null;
			}
		}

		public BenefitCommission AsAndWhenPostDiscountedPeriod
		{
			get
			{
				foreach(BenefitCommission commission in this)
				{
					if (commission.CommissionTypeCode == "AWU")
					{
						return commission;
					}
				}
				return null;
			}
		}
	}
}
