/*
 * Describes one insured life on a policy: age next birthday, relation codes and strings, the
 * linked Client, socio-economic and benefit details, document requirements, and whether this life
 * pays. InsuredLifeList searches these objects by ProductRelationCode.Code, RelationToOwner and
 * IsPayer. Only ProductRelationCode and DocumentRequirement create their values on first read; the
 * other reference properties return null until assigned.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("6226BBE7-639F-42b4-A49D-2CC84B21BFC4")]
    public class InsuredLife
    {
        /// <summary>
        /// Stored as given, with no range check, so zero or negative ages are accepted.
        /// </summary>
        private int m_ageNextBirthday;
        private CodeItem m_productRelationCode;
        private Client m_client;
        private SocioEconomicInfo m_socioEconomicInfo;
        private DocumentRequirementCollection m_documentRequirement;
        private ClientBenefitDetail m_clientBenefitDetail;
        /// <summary>
        /// InsuredLifeList compares this with exact string equality, so case and spacing must match
        /// the codes it looks for.
        /// </summary>
        private string m_relationToOwner;
        private bool m_isPayer;

        public InsuredLife()
        {
        }

        public bool IsPayer
        {
            get
            {
                return m_isPayer;
            }
            set
            {
                m_isPayer = value;
            }
        }

        public int AgeNextBirthday
        {
            get
            {
                return m_ageNextBirthday;
            }
            set
            {
                m_ageNextBirthday = value;
            }
        }

        public CodeItem ProductRelationCode
        {
            get
            {
                // Because the CodeItem is created here, InsuredLifeList's lookup, which reads this
                // property on each life it inspects, leaves an empty CodeItem on every such life
                // that had none.
                if(m_productRelationCode == null)
                {
                    m_productRelationCode = new CodeItem();
                }
                return m_productRelationCode;
            }
            set
            {
                m_productRelationCode = value;
            }
        }

        public Client Client
        {
            get
            {
                return m_client;
            }
            set
            {
                m_client = value;
            }
        }

        public SocioEconomicInfo SocioEconomicInfo
        {
            get
            {
                return m_socioEconomicInfo;
            }
            set
            {
                m_socioEconomicInfo = value;
            }
        }

        public DocumentRequirementCollection DocumentRequirement
        {
            get
            {
                // Created empty on first read, so callers can add requirements without checking
                // for null.
                if (m_documentRequirement == null)
                {
                    m_documentRequirement = new DocumentRequirementCollection();
                }
                return m_documentRequirement;
            }
            set
            {
                m_documentRequirement = value;
            }
        }

        public ClientBenefitDetail ClientBenefitDetail
        {
            get
            {
                return m_clientBenefitDetail;
            }
            set
            {
                m_clientBenefitDetail = value;
            }
        }

        public string RelationToOwner
        {
            get
            {
                return m_relationToOwner;
            }
            set
            {
                m_relationToOwner = value;
            }
        }
    }
}
