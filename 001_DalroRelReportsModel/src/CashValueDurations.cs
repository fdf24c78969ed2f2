/*
 * Carries two integer collections for cash value durations. Each is created empty the first time
 * it is read while unset, so neither getter returns null.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for CashValueDurations.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[Guid("E090262E-A017-437f-9F8C-86E39585ED06")]
	public class CashValueDurations
	{
		private IntCollection m_rcBenefitDurations;
        private IntCollection m_value;

		public CashValueDurations()
		{
		}
		//property getter/setter :RCBenefitDurations
		public IntCollection RCBenefitDurations
		{
			get
			{
				if(m_rcBenefitDurations==null)
				{
					m_rcBenefitDurations = new IntCollection();
				}
				return m_rcBenefitDurations;
			}
			// Null may be assigned; the next read then replaces it with a new empty collection, so
			// the earlier contents are not restored.
			set{m_rcBenefitDurations=value;}
		}

        //property getter/setter :Value
        //for varied durations
        public IntCollection Value
        {
            get
            {
                if (m_value == null)
                {
                    m_value = new IntCollection();
                }
                return m_value;
            }
            set { m_value = value; }
        }



	}
}
