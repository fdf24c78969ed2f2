/*
 * Holds one portfolio policy as a set of wrapped values (amounts, single-character codes, flags,
 * dates and strings), each in its own DataItem, plus lists of PortfolioLoading and PortfolioRisk
 * objects. Every property except the last two follows one pattern: a backing field that starts out
 * null, and a getter that creates, stores and returns an empty item or list the first time it
 * finds that field null. Reading a property is therefore also what initialises it.
 * IsDocumentImaged and IsNewSystemCaptured skip that step and return whatever was last assigned.
 * There is no other logic, so the order in which properties are set or read matters only through
 * this lazy creation.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// The attribute marks the fields, not the properties, for runtime serialisation, so an item
    /// never read before serialising travels as null and is only created when first read after
    /// deserialisation.
    /// </summary>
    [Serializable]
    public class PortfolioPolicy : AbstractBO
    {
        #region variables

        /// <summary>
        /// All DataItem fields in this block have no initialiser and so start null; nothing in the
        /// class assigns them except the property setters and getters below.
        /// </summary>
        private DataItem<decimal> m_aIDSRiskAmount ;
        private DataItem<decimal> m_disabilityCoverAmount ;
        private DataItem<char> m_endowmentCode ;
        private DataItem<DateTime> m_finalActivityDate ;
        private DataItem<char> m_frequencyCode ;
        private DataItem<bool> m_isAuthorityRequired ;
        private DataItem<bool> m_isDynamicLifePolicy ;
        private DataItem<bool> m_isFlip ;
        private DataItem<bool> m_isMedicalCase ;
        private DataItem<bool> m_isMedicalLoaded ;
        private DataItem<bool> m_isOrderedPolicy ;
        private DataItem<bool> m_isPolicyConversion ;
        private DataItem<bool> m_isPossibleConvertable ;
        private DataItem<DateTime> m_lastActivityDate ;
        private DataItem<char> m_lOACode ;
        private DataItem<decimal> m_medicalRiskAmount ;
        private DataItem<char> m_occupationAccidentCode ;
        private DataItem<char> m_occupationalDissibilityClassCode ;
        private DataItem<string> m_packageClassCode ;
        private DataItem<string> m_packageCode ;
        private DataItem<DateTime> m_policyEntryDate ;
        private DataItem<DateTime> m_policyExtractDate ;
        private DataItem<string> m_policyNb ;
        private DataItem<char> m_policyTypeCode ;
        private DataItem<string> m_productRelationCode ;
        private DataItem<string> m_statusCode ;
        private DataItem<string> m_tableCode ;
        private DataItem<string> m_tableType ;
        private DataItem<decimal> m_totalPremium ;
        private DataItem<bool> m_useConversionSameNb ;
        /// <summary>
        /// The explicit null on the two list fields matches the default the other fields get
        /// implicitly; the LoadingList and RiskList getters create the lists on first read.
        /// </summary>
        private AbstractBOList<PortfolioLoading> m_LoadingList = null ;
        private AbstractBOList<PortfolioRisk> m_riskList = null ;

        #endregion
        #region constructors

        /// <summary>
        /// Allocates nothing: a new policy has every field null until a property is read or
        /// assigned.
        /// </summary>
        public PortfolioPolicy() : base()
        {
        }

        #endregion
        #region properties
       
        /// <summary>
        /// The getter creates an empty DataItem on the first read and keeps it, so later reads
        /// return that same instance, and a value written through it, such as AIDSRiskAmount.Val,
        /// stays on the policy. Because of this, reading a property changes state: code that reads
        /// every public property by reflection, as QuoteSerializer does, leaves all these lazily
        /// created fields filled with items afterwards.
        /// </summary>
        public DataItem<decimal> AIDSRiskAmount
        {
            // Stores the reference as given, with no copy: after policy.AIDSRiskAmount =
            // other.AIDSRiskAmount both objects share one item. Assigning null is allowed and
            // makes the next read create a fresh empty item, so the getter still never hands out
            // null.
            set
            {
                m_aIDSRiskAmount = value;
            }
            get
            {
                if ( m_aIDSRiskAmount == null )
                    m_aIDSRiskAmount = new DataItem<decimal>();
                return m_aIDSRiskAmount ;
            }
        }

        /// <summary>
        /// Same lazy pattern as AIDSRiskAmount, for another decimal amount; the decimal amounts
        /// here and TotalPremium are independent items, none computed from another in this class.
        /// </summary>
        public DataItem<decimal> DisabilityCoverAmount
        {
            set
            {
                m_disabilityCoverAmount = value;
            }
            get
            {
                if ( m_disabilityCoverAmount == null )
                    m_disabilityCoverAmount = new DataItem<decimal>();
                return m_disabilityCoverAmount ;
            }
        }

        /// <summary>
        /// First of the char-typed codes; like the others it only stores the item, with no check on
        /// which characters are allowed.
        /// </summary>
        public DataItem<char> EndowmentCode
        {
            set
            {
                m_endowmentCode = value;
            }
            get
            {
                if ( m_endowmentCode == null )
                    m_endowmentCode = new DataItem<char>();
                return m_endowmentCode ;
            }
        }

        /// <summary>
        /// A date never assigned comes back as a freshly created DataItem&lt;DateTime&gt; rather
        /// than null, so callers cannot test for a missing date by comparing with null.
        /// </summary>
        public DataItem<DateTime> FinalActivityDate
        {
            set
            {
                m_finalActivityDate = value;
            }
            get
            {
                if ( m_finalActivityDate == null )
                    m_finalActivityDate = new DataItem<DateTime>();
                return m_finalActivityDate ;
            }
        }

        public DataItem<char> FrequencyCode
        {
            set
            {
                m_frequencyCode = value;
            }
            get
            {
                if ( m_frequencyCode == null )
                    m_frequencyCode = new DataItem<char>();
                return m_frequencyCode ;
            }
        }

        /// <summary>
        /// Flags are DataItem&lt;bool&gt; rather than plain bool, so an unset flag is represented
        /// by a newly created item rather than by a bare false; the getter only supplies that item.
        /// </summary>
        public DataItem<bool> IsAuthorityRequired
        {
            set
            {
                m_isAuthorityRequired = value;
            }
            get
            {
                if ( m_isAuthorityRequired == null )
                    m_isAuthorityRequired = new DataItem<bool>();
                return m_isAuthorityRequired ;
            }
        }

        public DataItem<bool> IsDynamicLifePolicy
        {
            set
            {
                m_isDynamicLifePolicy = value;
            }
            get
            {
                if ( m_isDynamicLifePolicy == null )
                    m_isDynamicLifePolicy = new DataItem<bool>();
                return m_isDynamicLifePolicy ;
            }
        }

        public DataItem<bool> IsFlip
        {
            set
            {
                m_isFlip = value;
            }
            get
            {
                if ( m_isFlip == null )
                    m_isFlip = new DataItem<bool>();
                return m_isFlip ;
            }
        }

        public DataItem<bool> IsMedicalCase
        {
            set
            {
                m_isMedicalCase = value;
            }
            get
            {
                if ( m_isMedicalCase == null )
                    m_isMedicalCase = new DataItem<bool>();
                return m_isMedicalCase ;
            }
        }

        public DataItem<bool> IsMedicalLoaded
        {
            set
            {
                m_isMedicalLoaded = value;
            }
            get
            {
                if ( m_isMedicalLoaded == null )
                    m_isMedicalLoaded = new DataItem<bool>();
                return m_isMedicalLoaded ;
            }
        }

        public DataItem<bool> IsOrderedPolicy
        {
            set
            {
                m_isOrderedPolicy = value;
            }
            get
            {
                if ( m_isOrderedPolicy == null )
                    m_isOrderedPolicy = new DataItem<bool>();
                return m_isOrderedPolicy ;
            }
        }

        /// <summary>
        /// IsPolicyConversion, IsPossibleConvertable and UseConversionSameNb are separate items;
        /// nothing here keeps them consistent with one another.
        /// </summary>
        public DataItem<bool> IsPolicyConversion
        {
            set
            {
                m_isPolicyConversion = value;
            }
            get
            {
                if ( m_isPolicyConversion == null )
                    m_isPolicyConversion = new DataItem<bool>();
                return m_isPolicyConversion ;
            }
        }

        public DataItem<bool> IsPossibleConvertable
        {
            set
            {
                m_isPossibleConvertable = value;
            }
            get
            {
                if ( m_isPossibleConvertable == null )
                    m_isPossibleConvertable = new DataItem<bool>();
                return m_isPossibleConvertable ;
            }
        }

        public DataItem<DateTime> LastActivityDate
        {
            set
            {
                m_lastActivityDate = value;
            }
            get
            {
                if ( m_lastActivityDate == null )
                    m_lastActivityDate = new DataItem<DateTime>();
                return m_lastActivityDate ;
            }
        }

        public DataItem<char> LOACode
        {
            set
            {
                m_lOACode = value;
            }
            get
            {
                if ( m_lOACode == null )
                    m_lOACode = new DataItem<char>();
                return m_lOACode ;
            }
        }

        public DataItem<decimal> MedicalRiskAmount
        {
            set
            {
                m_medicalRiskAmount = value;
            }
            get
            {
                if ( m_medicalRiskAmount == null )
                    m_medicalRiskAmount = new DataItem<decimal>();
                return m_medicalRiskAmount ;
            }
        }

        public DataItem<char> OccupationAccidentCode
        {
            set
            {
                m_occupationAccidentCode = value;
            }
            get
            {
                if ( m_occupationAccidentCode == null )
                    m_occupationAccidentCode = new DataItem<char>();
                return m_occupationAccidentCode ;
            }
        }

        public DataItem<char> OccupationalDissibilityClassCode
        {
            set
            {
                m_occupationalDissibilityClassCode = value;
            }
            get
            {
                if ( m_occupationalDissibilityClassCode == null )
                    m_occupationalDissibilityClassCode = new DataItem<char>();
                return m_occupationalDissibilityClassCode ;
            }
        }

        /// <summary>
        /// String codes are wrapped the same way: an item is created on read, so a string code
        /// never reads as a null item even though its value may be unset.
        /// </summary>
        public DataItem<string> PackageClassCode
        {
            set
            {
                m_packageClassCode = value;
            }
            get
            {
                if ( m_packageClassCode == null )
                    m_packageClassCode = new DataItem<string>();
                return m_packageClassCode ;
            }
        }

        public DataItem<string> PackageCode
        {
            set
            {
                m_packageCode = value;
            }
            get
            {
                if ( m_packageCode == null )
                    m_packageCode = new DataItem<string>();
                return m_packageCode ;
            }
        }

        public DataItem<DateTime> PolicyEntryDate
        {
            set
            {
                m_policyEntryDate = value;
            }
            get
            {
                if ( m_policyEntryDate == null )
                    m_policyEntryDate = new DataItem<DateTime>();
                return m_policyEntryDate ;
            }
        }

        public DataItem<DateTime> PolicyExtractDate
        {
            set
            {
                m_policyExtractDate = value;
            }
            get
            {
                if ( m_policyExtractDate == null )
                    m_policyExtractDate = new DataItem<DateTime>();
                return m_policyExtractDate ;
            }
        }

        /// <summary>
        /// PolicyNb is a DataItem&lt;string&gt;, the same item type that PortfolioQuoteKey builds
        /// before passing a number to ModelUtil.PolicyNbAsDelimitedString.
        /// </summary>
        public DataItem<string> PolicyNb
        {
            set
            {
                m_policyNb = value;
            }
            get
            {
                if ( m_policyNb == null )
                    m_policyNb = new DataItem<string>();
                return m_policyNb ;
            }
        }

        public DataItem<char> PolicyTypeCode
        {
            set
            {
                m_policyTypeCode = value;
            }
            get
            {
                if ( m_policyTypeCode == null )
                    m_policyTypeCode = new DataItem<char>();
                return m_policyTypeCode ;
            }
        }

        public DataItem<string> ProductRelationCode
        {
            set
            {
                m_productRelationCode = value;
            }
            get
            {
                if ( m_productRelationCode == null )
                    m_productRelationCode = new DataItem<string>();
                return m_productRelationCode ;
            }
        }

        public DataItem<string> StatusCode
        {
            set
            {
                m_statusCode = value;
            }
            get
            {
                if ( m_statusCode == null )
                    m_statusCode = new DataItem<string>();
                return m_statusCode ;
            }
        }

        public DataItem<string> TableCode
        {
            set
            {
                m_tableCode = value;
            }
            get
            {
                if ( m_tableCode == null )
                    m_tableCode = new DataItem<string>();
                return m_tableCode ;
            }
        }

        public DataItem<string> TableType
        {
            set
            {
                m_tableType = value;
            }
            get
            {
                if ( m_tableType == null )
                    m_tableType = new DataItem<string>();
                return m_tableType ;
            }
        }

        /// <summary>
        /// TotalPremium is stored, not summed from RiskList or LoadingList; callers must keep it in
        /// step themselves.
        /// </summary>
        public DataItem<decimal> TotalPremium
        {
            set
            {
                m_totalPremium = value;
            }
            get
            {
                if ( m_totalPremium == null )
                    m_totalPremium = new DataItem<decimal>();
                return m_totalPremium ;
            }
        }

        public DataItem<bool> UseConversionSameNb
        {
            set
            {
                m_useConversionSameNb = value;
            }
            get
            {
                if ( m_useConversionSameNb == null )
                    m_useConversionSameNb = new DataItem<bool>();
                return m_useConversionSameNb ;
            }
        }

        /// <summary>
        /// Returns an empty AbstractBOList on first read, so callers can add loadings without a
        /// null check; assigning a list replaces the whole collection by reference.
        /// </summary>
        public AbstractBOList<PortfolioLoading> LoadingList
        {
            set
            {
                m_LoadingList = value;
            }
            get
            {
                if ( m_LoadingList == null )
                    m_LoadingList = new AbstractBOList<PortfolioLoading>();
                return m_LoadingList ;
            }
        }

        /// <summary>
        /// Same lazy creation for the PortfolioRisk entries; the list held here is the one callers
        /// add to, because each read after the first returns the stored instance.
        /// </summary>
        public AbstractBOList<PortfolioRisk> RiskList
        {
            set
            {
                m_riskList = value;
            }
            get
            {
                if ( m_riskList == null )
                    m_riskList = new AbstractBOList<PortfolioRisk>();
                return m_riskList ;
            }
        }
        /// <summary>
        /// Unlike every field above, this one and m_isNewSystemCaptured are declared next to their
        /// properties and get no lazy creation.
        /// </summary>
        private DataItem<bool> m_isDocumentImaged;
        /// <summary>
        /// The getter returns the field directly, so it gives null until something assigns a value;
        /// callers must test for null before using Val.
        /// </summary>
        public DataItem<bool> IsDocumentImaged
        {
            set { m_isDocumentImaged = value; }
            get { return m_isDocumentImaged; }
        }

        private DataItem<bool> m_isNewSystemCaptured;
        /// <summary>
        /// Same as IsDocumentImaged: null until set, and setting null makes it null again rather
        /// than resetting to an empty item.
        /// </summary>
        public DataItem<bool> IsNewSystemCaptured
        {
            set { m_isNewSystemCaptured = value; }
            get { return m_isNewSystemCaptured; }
        }

        #endregion
    }
}
