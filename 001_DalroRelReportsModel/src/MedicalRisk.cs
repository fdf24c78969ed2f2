/*
 * Holds the medical and AIDS cover amounts for one life, plus the Life text as given. Each amount
 * is a decimal field with a COM-hidden decimal property and a double _Dbl property over the same
 * field.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{

	[Guid("40D9CC3F-151E-4d8d-97F5-CDF4015E1C17")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class MedicalRisk
    {
		public MedicalRisk()
        {
        }
        #region Public Properties
        [ComVisible(false)]
        public decimal AIDSCoverAmount
        {
            get
            {
                return m_AIDSCoverAmount;
            }
            set
            {
                m_AIDSCoverAmount = value;
            }
        }
        /// <summary>
        /// Reads convert to double and writes cast back to decimal. A write throws
        /// OverflowException for NaN, infinity or out-of-range doubles, and an amount that was
        /// never set reads as 0.
        /// </summary>
        public double AIDSCoverAmount_Dbl
		{
			get
			{	
				return (double)m_AIDSCoverAmount;
 			}
			set
			{
				m_AIDSCoverAmount = (decimal)value;
			}
		}
		/// <summary>
		/// Life is stored exactly as set and is null until it is assigned.
		/// </summary>
		public string Life
        {
            get
            {
                return m_life;
            }
            set
            {
                m_life = value;
            }
        }
        [ComVisible(false)]
        public decimal MedicalAmount
        {
            get
            {
                return m_medicalAmount;
            }
            set
            {
                m_medicalAmount = value;
            }
        }
        public double MedicalAmount_Dbl
		{
			get
			{	
				return (double)m_medicalAmount;
 			}
			set
			{
				m_medicalAmount = (decimal)value;
			}
		}
		#endregion

		#region Data Members - None Public
		private decimal m_AIDSCoverAmount; 
		private string m_life; 
		private decimal m_medicalAmount; 
		#endregion
	}

}
