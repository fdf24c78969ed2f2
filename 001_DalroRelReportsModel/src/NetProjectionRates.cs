/*
 * Carries a higher and a lower net projection rate. Each rate is a single decimal field, exposed
 * to .NET as a decimal and to COM only through its _Dbl double property.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	
	[Guid("CC9A5C7A-AD93-4aa3-BC0D-D5BF6A63F231")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NetProjectionRates
	{
		public NetProjectionRates()
		{
		}
        #region Public Properties
        [ComVisible(false)]
        public decimal NetHigherProjectionRate
        {
            get
            {
                return m_netHigherProjectionRate;
            }
            set
            {
                m_netHigherProjectionRate = value;
            }
        }
        /// <summary>
        /// Converts on every access: a rate set through the double property is cast to decimal, and
        /// a rate read through it is rounded to double precision. A rate that was never set reads
        /// as 0.
        /// </summary>
        public double NetHigherProjectionRate_Dbl
		{
			get
			{	
				return (double)m_netHigherProjectionRate;
 			}
			set
			{
				m_netHigherProjectionRate = (decimal)value;
			}
		}
		[ComVisible(false)]
		public decimal NetLowerProjectionRate
        {
            get
            {
                return m_netLowerProjectionRate;
            }
            set
            {
                m_netLowerProjectionRate = value;
            }
        }
        public double NetLowerProjectionRate_Dbl
		{
			get
			{	
				return (double)m_netLowerProjectionRate;
 			}
			set
			{
				m_netLowerProjectionRate = (decimal)value;
			}
		}
		#endregion

		#region Data Members - None Public
		private decimal m_netHigherProjectionRate; 
		private decimal m_netLowerProjectionRate; 
		#endregion
	}
}
