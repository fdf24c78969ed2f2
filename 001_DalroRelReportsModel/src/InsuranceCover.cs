using System;
using System.Runtime.InteropServices;
                                                       
namespace DalroRel.Reports.Model
{
    /// <summary>
	/// This type is defined for each client in order to get information about reports
    /// With this type we know the our client has insurance covered for medical or
    /// only for aids. or both.
    /// </summary>
    /// 
    [Guid("F1136ED5-0EC3-4408-A2BB-07E3C69C7BBF")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
    public class InsuranceCover
	{
        #region Class attributes
        /// <summary>
        /// Current Medical cover (in 000's)
        /// </summary>
        private decimal m_currentMedicalCover;
        /// <summary>
        /// Current AIDS cover (in 000's)
        /// </summary>
        private decimal m_currentAidsCover;
        /// <summary>
        /// Existing // Medical (in 000's)
        /// <para>
        /// this value is recovered from UserMaintenanceQuestion BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// 
        /// </summary>
        private decimal m_existingMedicalCover;
        /// <summary>
        /// Existing // AIDS (in 000's)
        /// <para>
        /// this value is recovered from UserMaintenanceQuestion BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// </summary>
        private decimal m_existingAIDScover;
        /// <summary>
        /// Other Medical cover (in 000's)
        /// <para>
        /// this value is recovered from UserMaintenanceQuestion BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// </summary>
        private decimal m_otherMedicalCover;
        /// <summary>
        /// Other AIDS cover (in 000's)
        /// <para>
        /// this value is recovered from UserMaintenanceQuestion BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// </summary>
        private decimal m_otherAidsCover;
        
        /// <summary>
        /// 1 is the client we are making quote for
        /// 2 is 2nd client and so on
        /// </summary>
        private int m_lifeInd;
        #endregion

    	#region Constructors and destructors
		/// <summary>
		/// All cover amounts start at zero and LifeIndicator at 0, which matches no life in the 1,
		/// 2, ... numbering.
		/// </summary>
		public InsuranceCover()
		{
		}

        /// <summary>
        /// Neither overload sets LifeIndicator; callers have to assign it separately or it stays 0.
        /// </summary>
        public InsuranceCover(decimal m_currentMedicalCover,decimal m_currentAidsCover, decimal m_existingMedicalCover
                   ,decimal m_existingAIDScover, decimal m_otherMedicalCover,decimal m_otherAidsCover)
        {
            this.m_currentMedicalCover = m_currentMedicalCover;
            this.m_currentAidsCover = m_currentAidsCover;
            this.m_existingMedicalCover = m_existingMedicalCover;
            this.m_existingAIDScover = m_existingAIDScover;
            this.m_otherMedicalCover = m_otherMedicalCover;
            this.m_otherAidsCover = m_otherAidsCover;

        }
        /// <summary>
        /// Double overload for COM-style callers; each cast throws OverflowException for NaN or
        /// out-of-range values, and the object is left unusable since the constructor fails.
        /// </summary>
        public InsuranceCover(double m_currentMedicalCover, double m_currentAidsCover, double m_existingMedicalCover
            , double m_existingAIDScover, double m_otherMedicalCover, double m_otherAidsCover)
        {
            this.m_currentMedicalCover = (decimal)m_currentMedicalCover;
            this.m_currentAidsCover = (decimal)m_currentAidsCover;
            this.m_existingMedicalCover = (decimal)m_existingMedicalCover;
            this.m_existingAIDScover = (decimal)m_existingAIDScover;
            this.m_otherMedicalCover = (decimal)m_otherMedicalCover;
            this.m_otherAidsCover = (decimal)m_otherAidsCover;
        }
        #endregion
        #region Public properties

        /// <summary>
        /// Property that defines if a client need a Medical underwriting or 
        /// Medical and aids underwriting
        /// 
        /// 1 is the client we are making quote for
        /// 2 is 2nd client and so on
        /// </summary>
        public int LifeIndicator
        {
            // Stored as given; no check that it is 1 or higher.
            get { return m_lifeInd; }
            set { m_lifeInd = value; }
        }
        
        /// <summary>
        /// Current Medical cover (in 000's)
        /// </summary>
        [ComVisible(false)]
        public decimal CurrentMedicalCover
        {
            get
            {
                return m_currentMedicalCover;
            }
            set
            {
                m_currentMedicalCover = value;
            }
        }
        /// <summary>
        /// COM view over the decimal field; amounts are in thousands, so 250 here means 250 000.
        /// </summary>
        public double CurrentMedicalCover_Dbl
        {
            get
            {
                return (double)m_currentMedicalCover;
            }
            set
            {
                m_currentMedicalCover = (decimal)value;
            }
        }

        /// <summary>
        ///  Current AIDS cover (in 000's)
        /// </summary>
        [ComVisible(false)]
        public decimal CurrentAidsCover
        {
            get
            {
                return m_currentAidsCover;
            }
            set
            {
                m_currentAidsCover = value;
            }
        }
        /// <summary>
        /// Shares m_currentAidsCover with CurrentAidsCover; units are thousands.
        /// </summary>
        public double CurrentAidsCover_Dbl
        {
            get
            {
                return (double)m_currentAidsCover;
            }
            set
            {
                m_currentAidsCover = (decimal)value;
            }
        }
        /// <summary>
        /// Existing Medical cover (in 000's)
        /// <para>
        /// this value is recovered from TenPerm BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// </summary>
        [ComVisible(false)]
        public decimal ExistingMedicalCover
        {
            get
            {
                return m_existingMedicalCover;
            }
            set
            {
                m_existingMedicalCover = value;
            }
        }
        /// <summary>
        /// Same field as ExistingMedicalCover; the cast on set throws for values outside decimal
        /// range.
        /// </summary>
        public double ExistingMedicalCover_Dbl
        {
            get
            {
                return (double)m_existingMedicalCover;
            }
            set
            {
                m_existingMedicalCover = (decimal)value;
            }
        }

        /// <summary>
        /// Existing // AIDS (in 000's)
        /// <para>
        /// this value is recovered from UserMaintenanceQuestion BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// </summary>
        [ComVisible(false)]
        public decimal ExistingAIDScover
        {
            get
            {
                return m_existingAIDScover;
            }
            set
            {
                m_existingAIDScover = value;
            }
        }
        /// <summary>
        /// Same field as ExistingAIDScover, in thousands.
        /// </summary>
        public double ExistingAIDScover_Dbl
        {
            get
            {
                return (double)m_existingAIDScover;
            }
            set
            {
                m_existingAIDScover = (decimal)value;
            }
        }
        /// <summary>
        /// 
        /// Other cover with other companies (in 000's)
        /// <para>
        /// this value is recovered from UserMaintenanceQuestion BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// </summary>
        [ComVisible(false)]
        public decimal OtherMedicalCover
        {
            get
            {
                return m_otherMedicalCover;
            }
            set
            {
                m_otherMedicalCover = value;
            }
        }
        /// <summary>
        /// Same field as OtherMedicalCover, in thousands.
        /// </summary>
        public double OtherMedicalCover_Dbl
        {
            get
            {
                return (double)m_otherMedicalCover;
            }
            set
            {
                m_otherMedicalCover = (decimal)value;
            }
        }

        /// <summary>
        /// Other AIDS cover (in 000's)
        /// <para>
        /// this value is recovered from UserMaintenanceQuestion BookingObjects. 
        /// <see cref="LifeDetailsProcessor.GetExistingMedicalAndAidsCover"/>
        /// </para>
        /// </summary>
        [ComVisible(false)]
        public decimal OtherAidsCover
        {
            get
            {
                return m_otherAidsCover;
            }
            set
            {
                m_otherAidsCover = value;
            }
        }
        /// <summary>
        /// Same field as OtherAidsCover, in thousands.
        /// </summary>
        public double OtherAidsCover_Dbl
        {
            get
            {
                return (double)m_otherAidsCover;
            }
            set
            {
                m_otherAidsCover = (decimal)value;
            }
        }
        #endregion
    }
}
