/*
 * Holds an existing insurance cover amount and a cover type code for COM-visible reporting. The
 * benefit amount is stored once as a decimal and exposed twice: as decimal for .NET callers and as
 * double for COM.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("7EAF7069-3895-4b7b-8BA3-8A7963C6C682")]
    public class ExistingInsurance
    {
        private decimal m_benefitCover;
        private CodeItem m_otherInsuranceCoverType;

        public ExistingInsurance()
        {
        }

        [ComVisible(false)]
        public decimal BenefitCover
        {
            get
            {
                return m_benefitCover;
            }
            set
            {
                m_benefitCover = value;
            }
        }

        /// <summary>
        /// Uses the same field as BenefitCover; the double-to-decimal cast in the setter throws
        /// OverflowException on NaN or infinity.
        /// </summary>
        public double BenefitCover_Dbl
        {
            get
            {
                return (double)m_benefitCover;
            }
            set
            {
                m_benefitCover = (decimal)value;
            }
        }

        public CodeItem OtherInsuranceCoverType
        {
            get
            {
                // Creates an empty CodeItem when the field is null, so this getter never returns
                // null.
                if (m_otherInsuranceCoverType == null)
                {
                    m_otherInsuranceCoverType = new CodeItem();
                }
                return m_otherInsuranceCoverType;
            }
            set
            {
                m_otherInsuranceCoverType = value;
            }
        }
    }
}
