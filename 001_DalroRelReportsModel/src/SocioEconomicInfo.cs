using System;
using System.Runtime.InteropServices;
                                                       
namespace DalroRel.Reports.Model
{
    /// <summary>
    /// Defines Socio - Economic Information for report.
    /// </summary>
    /// 
	/// <remarks>
    /// In the new definition this class is named as "ProposerDetails" associating only parameters related 
    /// to the client: Socio-Economic. <see cref="ClientBank"/>
    /// </remarks>
	[Guid("CCCD6A6E-3072-4138-893D-C87881CF2C1A")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SocioEconomicInfo
	{
        #region Class attributes
        /// <summary>
        /// Aids Class (C1668) maintained by: Outputs\shar\Constants\Underwriting\Aids
        /// <para>
        /// This type is discussed as a Normal Variable Type. It is NumberDataType. If by any chance
        /// it might be required a different value will be easy to change it by just changing the locator.
        /// </para>
        /// </summary>
        private CodeItem m_aidsClassCode;
        /// <summary>
        /// Education Level (C1664) maintained by: optics\shared\constants\underwriting\educationlevel
        /// <para>
        /// This type is discussed as a Normal Variable Type. It is NumberDataType. If by any chance
        /// it might be required a different value will be easy to change it by just changing the locator.
        /// </para>
        /// </summary>
        private CodeItem m_educationLevelCode;
        /// <summary>
        /// Boolean value for determining if test is required to client or not.
        /// </summary>
	    private bool m_isAIDSTestRequired;
        ///<summary>
        /// ClientBank.GrossIncomeAmt.
        /// <para>
        /// Value defined in the Smoking Questionnaire.
        /// </para>    
        /// </summary>
        private decimal m_monthlyIncome;
        /// <summary>
        /// Question{ Do you have insurable interest...} at ClientDetails for 2nd. and 3th. lives.
        /// </summary>                  
        private CodeItem m_nonInsurableOptionCode;
        /// <summary>
        /// Present Occupation: Employed, Self Employed, ...
        /// <para>
        /// IParticipantData.OccupationAccidentClass
        /// </para>
        /// </summary>
        private CodeItem m_occupationAccidentClass;
        /// <summary>
        /// Occupation Disability Class Justification.   
        /// </summary>
        private CodeItem m_occupationDisabilityClassCode;
        /// <summary>
        /// Occupation Class, {IParticipantData.OccupationClassCode}
        /// </summary>
        private CodeItem m_occupationTypeCode;
        /// <summary>
        /// Aka. { Rater } code: A1- A8 for the mortality rate
        /// </summary>
        /// <remarks>
        /// IParticipantData.Rater
        /// </remarks>
        private CodeItem m_raterCode;
        /// <summary>
        /// Boolean value for determining if client was voluntary for testing or not.
        /// </summary>
        private bool m_voluntaryAIDSTest;
		#endregion

        #region Constructors and destructors
        /// <summary>
        /// Every CodeItem below is created lazily, so a new instance reads as empty codes and false
        /// flags, never as null.
        /// </summary>
        public SocioEconomicInfo()
        {
        }
        #endregion
		#region Public properties

        /// <summary>
        /// Aids class (C1668) maintained by: Outputs\shar\Constants\Underwriting\Aids
        /// <para>
        /// This type is discussed as a Normal Variable Type. It is NumberDataType. If by any chance
        /// it might be required a different value will be easy to change it by just changing the locator.
        /// </para>
        /// </summary>
        public CodeItem AIDSClassCode
        {
            // First read stores a new empty CodeItem; assigning null makes the next read create
            // another empty one instead of returning null.
            get
            {
                if (m_aidsClassCode == null)
                {
                    m_aidsClassCode = new CodeItem();
                }
                return m_aidsClassCode;
            }
            set
            {
                m_aidsClassCode = value;
            }
        }
        /// <summary>
        /// Education Level (C1664) maintained by: optics\shared\constants\underwriting\educationlevel
        /// <para>
        /// This type is discussed as a Normal Variable Type. It is NumberDataType. If by any chance
        /// it might be required a different value will be easy to change it by just changing the locator.
        /// </para>
        /// </summary>
        public CodeItem EducationLevelCode
        {
            // Same lazy pattern as AIDSClassCode; report code can read Code members without
            // checking for null.
            get
            {
                if (m_educationLevelCode == null)
                {
                    m_educationLevelCode = new CodeItem();
                }
                return m_educationLevelCode;
            }
            set
            {
                m_educationLevelCode = value;
            }
        }
        /// <summary>
        /// it determines if client needs to make an HIV test to get the insurance.
        /// </summary>
        public bool IsAIDSTestRequired
        {
            // Independent of VoluntaryAIDSTest; nothing here keeps the two flags consistent with
            // each other.
            get
            {
                return m_isAIDSTestRequired;
            }
            set
            {
                m_isAIDSTestRequired = value;
            }
        }

        /// <summary>
        /// Value defined in the Smoking Questionnaire.
        /// </summary>
        /// <remarks>
        /// <para>
        ///    Gross monthly premiums should be: First 500 000 x 1.5%,
        ///    the excess premiu is 1%
        /// </para>
        /// <para>
        ///     This code is mapped to IParticipantData.GrossIncomeAmt
        /// </para>
        /// </remarks>
        [ComVisible(false)]
        public decimal MonthlyIncome
        {
            // Hidden from COM; COM clients read and write MonthlyIncome_Dbl, which uses the same
            // field.
            get
            {
                return m_monthlyIncome;
            }
            set
            {
                m_monthlyIncome = value;
            }

        }        
        /// <summary>
        /// The double set is cast to decimal and throws for NaN, infinity or values beyond decimal
        /// range.
        /// </summary>
        public Double MonthlyIncome_Dbl
        {
            get
            {
                return (Double)m_monthlyIncome;
            }
            set
            {
                m_monthlyIncome = (decimal)value;
            }

        }
        /// <summary>
        /// Question{ Do you have insurable interest...} at clientdetails for 2nd. and 3th. lives.
        /// </summary>                  
        public CodeItem NonInsurableOptionCode
        {
            // Getter never returns null, so an unanswered question shows up as an empty CodeItem.
            get
            {
                if (m_nonInsurableOptionCode == null)
                {
                    m_nonInsurableOptionCode = new CodeItem();
                }
                return m_nonInsurableOptionCode;
            }
            set
            {
                m_nonInsurableOptionCode = value;
            }
        }
        /// <summary>
        /// Present Occupation: Employed, Self Employed, ...
        /// <para>
        /// IParticipantData.OccupationAccidentClass
        /// </para>
        /// </summary>
        public CodeItem OccupationAccidentClass
        {
            // Lazily created on first read like the other codes.
            get
            {
                if (m_occupationAccidentClass == null)
                {
                    m_occupationAccidentClass = new CodeItem();
                }
                return m_occupationAccidentClass;
            }
            set
            {
                m_occupationAccidentClass = value;
            }
        }
        /// <summary>
        /// Sows Justified occupation Dissability Class 
        /// </summary>
        public CodeItem OccupationDisabilityClassCode
        {
            // Lazily created on first read; a null assignment is replaced by an empty item on the
            // next read.
            get
            {
                if (m_occupationDisabilityClassCode == null)
                {
                    m_occupationDisabilityClassCode = new CodeItem();
                }
                return m_occupationDisabilityClassCode;
            }
            set
            {
                m_occupationDisabilityClassCode = value;
            }
        }
        /// <summary>
        /// Occupation Class
        /// </summary>
        public CodeItem OccupationTypeCode
        {
            // Getter never returns null.
            get
            {
                if (m_occupationTypeCode == null)
                {
                    m_occupationTypeCode = new CodeItem();
                }
                return m_occupationTypeCode;
            }
            set
            {
                m_occupationTypeCode = value;
            }
        }
        /// <summary>
        /// Aka. { Rater } code: A1- A8 for the mortality rate
        /// </summary>
        /// <remarks>
        /// IParticipantData.Rater
        /// </remarks>
        public CodeItem RaterCode
        {
            // Getter never returns null; an unset rater reads as an empty CodeItem.
            get
            {
                if (m_raterCode == null)
                {
                    m_raterCode = new CodeItem();
                }
                return m_raterCode;
            }
            set
            {
                m_raterCode = value;
            }
        }
        /// <summary>
        /// it determines if client was voluntary for an HIV test.
        /// </summary>
        public bool VoluntaryAIDSTest
        {
            get
            {
                return m_voluntaryAIDSTest;
            }
            set
            {
                m_voluntaryAIDSTest = value;
            }
        }

        #endregion
	}
}
