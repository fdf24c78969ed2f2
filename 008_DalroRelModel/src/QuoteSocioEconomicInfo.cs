/*
 * Holds a quote's socio-economic and underwriting details. Most of them are single-character
 * codes; the rest are smoker and test flags, a whole-number monthly income and a few string codes,
 * each in its own DataItem wrapper. Every item property uses the same lazy pattern. The getter
 * creates an empty item on first read when its field is null and returns the cached instance
 * afterwards, so reads never yield null. The setter swaps in whatever instance it is given,
 * including null. The public m_Client field is the only member without this protection.
 */
using System;
using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
    /// <summary>
    /// Summary description for QuoteSocioEconomicInfo.
    /// </summary>
    [Serializable]
    public class QuoteSocioEconomicInfo : AbstractBO
    {

        /// <summary>
        /// No field is set here; every item stays null until its first read or assignment.
        /// </summary>
        public QuoteSocioEconomicInfo() : base() {}
        
        #region Properties
        /// <summary>
        /// The char items hold a single character per code. This class does not check the character
        /// against any list of allowed codes, so any char is accepted.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> AidsClassCode 
        {
            get 
            {
                if( m_aidsClassCode == null )
                {
                    m_aidsClassCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_aidsClassCode;
            }
            set
            {
                m_aidsClassCode = value;
            }
        }
            
       
        /// <summary>
        /// VoluntaryAIDSTest and IsAidsTestRequired are separate flags. Nothing here derives one
        /// from the other, or from AidsClassCode or AidsRiskAreaCode, so callers must keep them
        /// consistent themselves.
        /// </summary>
        public DalroRel.Model.Container.DataItem<bool> VoluntaryAIDSTest 
        {
            get 
            {
                if( m_voluntaryAIDSTest == null )
                {
                    m_voluntaryAIDSTest = new DalroRel.Model.Container.DataItem<bool>();
                }

                return m_voluntaryAIDSTest;
            }
            set
            {
                m_voluntaryAIDSTest = value;
            }
        }
            
       
        /// <summary>
        /// Same lazy pattern: the first read creates and caches an empty char item.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> EducationLevelCode 
        {
            get 
            {
                if( m_educationLevelCode == null )
                {
                    m_educationLevelCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_educationLevelCode;
            }
            set
            {
                m_educationLevelCode = value;
            }
        }
            
       
        /// <summary>
        /// Unlike most codes here this is a string, not a char, so it can hold a multi-character
        /// code. Its length is not checked.
        /// </summary>
        public DataItem<string> IncomeGroupingCode 
        {
            get 
            {
                if (m_incomeGroupingCode == null)
                {
                    m_incomeGroupingCode = new DataItem<string>();
                }

                return m_incomeGroupingCode;
            }
            set
            {
                m_incomeGroupingCode = value;
            }
        }
        
            
       
        /// <summary>
        /// The first read creates an empty bool item, so callers see the item rather than null even
        /// before an answer is recorded.
        /// </summary>
        public DalroRel.Model.Container.DataItem<bool> IsSmoker 
        {
            get 
            {
                if( m_isSmoker == null )
                {
                    m_isSmoker = new DalroRel.Model.Container.DataItem<bool>();
                }

                return m_isSmoker;
            }
            set
            {
                m_isSmoker = value;
            }
        }
            
       
        /// <summary>
        /// The income is held in an int item, so a fractional amount has to be rounded or truncated
        /// before it is stored. For example, 4500.75 cannot be stored as is. IncomeGroupingCode is
        /// not derived from this value here.
        /// </summary>
        public DalroRel.Model.Container.DataItem<int> MonthlyIncome 
        {
            get 
            {
                if( m_monthlyIncome == null )
                {
                    m_monthlyIncome = new DalroRel.Model.Container.DataItem<int>();
                }

                return m_monthlyIncome;
            }
            set
            {
                m_monthlyIncome = value;
            }
        }
            
       
        /// <summary>
        /// Lazily created char item; assigning null makes the next read create a fresh empty one.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> NonInsurableOptionCode 
        {
            get 
            {
                if( m_nonInsurableOptionCode == null )
                {
                    m_nonInsurableOptionCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_nonInsurableOptionCode;
            }
            set
            {
                m_nonInsurableOptionCode = value;
            }
        }
            
       
        /// <summary>
        /// The accident and disability class codes are kept as two independent items, and this
        /// class does not derive one from the other.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> OccupationAccidentClassCode 
        {
            get 
            {
                if( m_occupationAccidentClassCode == null )
                {
                    m_occupationAccidentClassCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_occupationAccidentClassCode;
            }
            set
            {
                m_occupationAccidentClassCode = value;
            }
        }
            
       
        public DalroRel.Model.Container.DataItem<char> OccupationDisabilityClassCode 
        {
            get 
            {
                if( m_occupationDisabilityClassCode == null )
                {
                    m_occupationDisabilityClassCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_occupationDisabilityClassCode;
            }
            set
            {
                m_occupationDisabilityClassCode = value;
            }
        }
            
       
        /// <summary>
        /// Stored as a string of any length. It is not linked to the two occupation class codes
        /// above.
        /// </summary>
        public DataItem<string> OccupationTypeCode 
        {
            get 
            {
                if (m_occupationTypeCode == null)
                {
                    m_occupationTypeCode = new DataItem<string>();
                }

                return m_occupationTypeCode;
            }
            set
            {
                m_occupationTypeCode = value;
            }
        }
            
       
        /// <summary>
        /// Same lazy pattern as the other char codes; no validation of the character.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> RaterCode 
        {
            get 
            {
                if( m_raterCode == null )
                {
                    m_raterCode = new DalroRel.Model.Container.DataItem<char>();
                }

                return m_raterCode;
            }
            set
            {
                m_raterCode = value;
            }
        }
        
            
       
        /// <summary>
        /// The first read creates an empty bool item. No code here sets it from AidsClassCode or
        /// the risk area.
        /// </summary>
        public DalroRel.Model.Container.DataItem<bool> IsAidsTestRequired 
        {
            get 
            {
                if( m_isAidsTestRequired == null )
                {
                    m_isAidsTestRequired = new DalroRel.Model.Container.DataItem<bool>();
                }

                return m_isAidsTestRequired;
            }
            set
            {
                m_isAidsTestRequired = value;
            }
        }
        
        
        /// <summary>
        /// Uses the short DataItem&lt;char&gt; name imported by the using directive. It is the same
        /// type as the fully qualified name used elsewhere in this class.
        /// </summary>
        public DalroRel.Model.Container.DataItem<char> AidsRiskAreaCode 
        {
            get 
            {
                if( m_aidsRiskAreaCode == null )
                {
                    m_aidsRiskAreaCode = new DataItem<char>();
                }

                return m_aidsRiskAreaCode;
            }
            set
            {
                m_aidsRiskAreaCode = value;
            }
        }
        
        #endregion

        #region Object Fields
        /// <summary>
        /// Public and not lazily created, so it is null until assigned and a read can return null.
        /// </summary>
        public Client m_Client;

        /// <summary>
        /// Default access makes these fields private, so the properties are the only way to reach
        /// them. A field stays null until its property is first read or set.
        /// </summary>
        DalroRel.Model.Container.DataItem<char> m_aidsClassCode;
        DalroRel.Model.Container.DataItem<bool> m_voluntaryAIDSTest;
        DalroRel.Model.Container.DataItem<char> m_educationLevelCode;
        DalroRel.Model.Container.DataItem<string> m_incomeGroupingCode;
        DalroRel.Model.Container.DataItem<bool> m_isSmoker;
        DalroRel.Model.Container.DataItem<int> m_monthlyIncome;
        DalroRel.Model.Container.DataItem<char> m_nonInsurableOptionCode;
        DalroRel.Model.Container.DataItem<char> m_occupationAccidentClassCode;
        DalroRel.Model.Container.DataItem<char> m_occupationDisabilityClassCode;
        DalroRel.Model.Container.DataItem<string> m_occupationTypeCode;
        DalroRel.Model.Container.DataItem<char> m_raterCode;
        DalroRel.Model.Container.DataItem<bool> m_isAidsTestRequired;
        DalroRel.Model.Container.DataItem<char> m_aidsRiskAreaCode;
        #endregion
    }
}
