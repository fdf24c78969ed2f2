/*
 * Describes one insured life on a quote: its client, relation codes, age, flags, document
 * requirements, existing insurance and socioeconomic details. Most members are created empty on
 * first read. The life keeps a reference to the InsuredLifeList it belongs to. The setters of
 * InsuredLifeLegacyCode, ProductRelationCode and IsPayer walk that list and clear a matching value
 * on any life in it. InsuredLifeList.Add sets that link, so a life must be added to its list
 * before those setters can see its siblings.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class InsuredLife : AbstractBO
    {
        #region "Fields"

        #region Dataitems
        private DataItem<string> m_childStatusCode;
        private DataItem<int> m_insuredLifeLegacyCode;
        private DataItem<string> m_productRelationCode;
        private DataItem<string> m_relationToFirstLife;
        private DataItem<string> m_relationToOwner;

        private DataItem<int> m_ageNextBirthday;
        #endregion

        /// <summary>
        /// Not created on read: InsuredClient stays null until assigned, and
        /// InsuredLifeList.FindLife(int) needs it set.
        /// </summary>
        private Client m_client;
        private DataItem<bool> m_isPayer;
        private DataItem<bool> m_takeHospitalCash;
        private DataItem<bool> m_takeMajorMedical;

        /// <summary>
        /// Object reference back to the collection that we are defined on...
        /// </summary>
        private InsuredLifeList m_insuredList;

        private DataItem<bool> m_isOwner;

        private DataItem<string> m_childRelation;
        private DataItem<string> m_parentRelation;

        private DocumentRequirementList m_DocumentRequirement;
        private QuoteExistingInsuranceList m_QuoteExistingInsurance;
        /// <summary>
        /// Backs SocioEconomicInfo; being public, it can be read directly as null before the
        /// property first creates it.
        /// </summary>
        public QuoteSocioEconomicInfo m_quoteSocioEconomicInfo;
        #endregion

        #region Properties

        /// <summary>
        /// A plain lazily created flag; unlike IsPayer, setting it does not clear IsOwner on other
        /// lives, so the list's OwnerLife returns the first owner it finds.
        /// </summary>
        public DataItem<bool> IsOwner
        {
            get
            {
                if (m_isOwner == null)
                {
                    m_isOwner = new DataItem<bool>();
                }
                return m_isOwner;
            }

            set { m_isOwner = value; }
        }

        #region "Document Requirement List"

        public DocumentRequirementList DocumentRequirement
        {
            get
            {
                // The assignment inside the conditional stores the new list, so later reads return
                // the same instance and entries added to it persist.
                return (m_DocumentRequirement==null) ?  m_DocumentRequirement = new DocumentRequirementList() : m_DocumentRequirement;
            }
            set
            {
                m_DocumentRequirement = value;
            }
        }

        #endregion

        #region "Quote Existing Insurance List"

        public QuoteExistingInsuranceList QuoteExistingInsurance
        {
            get
            {
                return (m_QuoteExistingInsurance==null) ? m_QuoteExistingInsurance = new QuoteExistingInsuranceList() : m_QuoteExistingInsurance;
            }
            set
            {
                m_QuoteExistingInsurance = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets an instance of Client that represents the selected life
        /// </summary>
        public Client InsuredClient
        {
            get
            {
                return m_client;
            }

            set { m_client = value; }
        }


        /// <summary>
        /// Provides a reference to the QuoteSocioEconomicInfo class that captures the socioeconomic details of the insured life
        /// </summary>
        public QuoteSocioEconomicInfo SocioEconomicInfo
        {
           get
            {
                    return (m_quoteSocioEconomicInfo == null) ? m_quoteSocioEconomicInfo = new QuoteSocioEconomicInfo() : m_quoteSocioEconomicInfo;
            }
           set
           {
               this.m_quoteSocioEconomicInfo = value;
           }
        }

        public DataItem<int> AgeNextBirthday
        {
            get
            {
                if (m_ageNextBirthday == null)
                {
                    m_ageNextBirthday = new DataItem<int>();
                }
                return m_ageNextBirthday;
            }

            set { m_ageNextBirthday = value; }
        }

        public DataItem<string> ChildStatusCode
        {
            get
            {
                if (m_childStatusCode == null)
                {
                    m_childStatusCode = new DataItem<string>();
                }
                return m_childStatusCode;
            }

            set { m_childStatusCode = value; }
        }

        public DataItem<int> InsuredLifeLegacyCode
        {
            get
            {
                if (m_insuredLifeLegacyCode == null)
                {
                    m_insuredLifeLegacyCode = new DataItem<int>();
                }
                return m_insuredLifeLegacyCode;
            }

            // Before storing, every life in InsuredList whose item compares equal to the new one
            // is set to null through this same setter. Each cleared life therefore triggers a
            // further pass over the list with null. This life itself is visited too if it is
            // already in the list.
            set {
                // if other life is already using value then unset it..
                foreach (InsuredLife il in InsuredList)
                {
                    if (il.InsuredLifeLegacyCode == value)
                    {
                        il.InsuredLifeLegacyCode = null;
                    }
                }

                // Stored after the loop, so if this life's own old item matched, it is cleared
                // first and then replaced by the new value.
                m_insuredLifeLegacyCode = value; // we need to keep it unique...
            }
        }

        public DataItem<string> ProductRelationCode
        {
            get
            {
                if (m_productRelationCode == null)
                {
                    m_productRelationCode = new DataItem<string>();
                }
                return m_productRelationCode;
            }

            // Same clearing walk as InsuredLifeLegacyCode. It matters because FindLife, FirstLife
            // and SecondLife return only the first life whose code matches, so a duplicate would
            // hide the later life.
            set
            {
                // if other life is already using value then unset it..
                foreach (InsuredLife il in InsuredList)
                {
                    if (il.ProductRelationCode == value)
                    {
                        il.ProductRelationCode = null;
                    }
                }

                m_productRelationCode = value; // we need to keep it unique...
            }
        }

        public DataItem<string> RelationToFirstLife
        {
            get
            {
                if (m_relationToFirstLife == null)
                {
                    m_relationToFirstLife = new DataItem<string>();
                }
                return m_relationToFirstLife;
            }

            set { m_relationToFirstLife = value; }
        }

        public DataItem<string> RelationToOwner
        {
            get
            {
                if (m_relationToOwner == null)
                {
                    m_relationToOwner = new DataItem<string>();
                }
                return m_relationToOwner;
            }

            set { m_relationToOwner = value; }
        }

        public DataItem<bool> IsPayer
        {
            get
            {
                if (m_isPayer == null)
                {
                    m_isPayer = new DataItem<bool>();
                }
                return m_isPayer;
            }
            // Only a new value that converts to true starts the walk; assigning false just stores
            // the item. Each payer found gets its existing item's Val set to false directly, not
            // through this setter, so no nested walk happens.
            set
            {
                if (value)
                {
                    foreach (InsuredLife il in InsuredList)
                    {
                        if (il.IsPayer)
                        {
                            il.IsPayer.Val = !value;
                        }
                    }
                }
                // Stored after the walk: if this life was the payer, its old item is set to false
                // and then replaced by the new item.
                m_isPayer = value;
            }
        }

        /// <summary>
        /// A per-life flag with no cross-life clearing, unlike IsPayer.
        /// </summary>
        public DataItem<bool> TakeHospitalCash
        {
            get
            {
                if (m_takeHospitalCash == null)
                {
                    m_takeHospitalCash = new DataItem<bool>();
                }
                return m_takeHospitalCash;
            }

            set { m_takeHospitalCash = value; }
        }

        public DataItem<bool> TakeMajorMedical
        {
            get
            {
                if (m_takeMajorMedical == null)
                {
                    m_takeMajorMedical = new DataItem<bool>();
                }
                return m_takeMajorMedical;
            }

            set { m_takeMajorMedical = value; }
        }

        /// <summary>
        /// The lazily created list is empty and not shared, so the clearing walks above find
        /// nothing until InsuredLifeList.Add assigns the real list.
        /// </summary>
        public InsuredLifeList InsuredList
        {
            get
            {
                if (m_insuredList == null)
                {
                    m_insuredList = new InsuredLifeList();
                }
                return m_insuredList;
            }
            set { m_insuredList = value; }
        }

        /// <summary>
        /// In case there are dependents then childRelation indicates the relationship between the insured life and dependents
        /// </summary>
        public DataItem<string> ChildRelation
        {
            get
            {
                if (m_childRelation == null)
                {
                    m_childRelation = new DataItem<string>();
                }
                return m_childRelation;
            }
            set { m_childRelation = value; }
        }

        /// <summary>
        /// In case there are dependents then parentRelation indicates the relationship between the insured life and dependents
        /// </summary>
        public DataItem<string> ParentRelation
        {
            get
            {
                if (m_parentRelation == null)
                {
                    m_parentRelation = new DataItem<string>();
                }
                return m_parentRelation;
            }
            set { m_parentRelation = value; }
        }


        #endregion
    }
}
