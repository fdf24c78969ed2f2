using DalroRel.Model;
using DalroRel.Model.Container;
using System;

namespace DalroRel.Model.ProductRuleHelper
{
    /// <summary>
    /// One loading on a benefit. Every item stays null until it is set, because none are created
    /// lazily.
    /// </summary>
    public class MedicalLoading
    {

        /// <summary>
        /// Defines the extra load rate per mille on the specified benefit type.
        /// IPS
        /// </summary>
        public DataItem<decimal> ExtraLoadPerThousandRateAmount
        {
            // The rate is per thousand, e.g. 2.5 on a sum of 100000 gives 250.
            get { return this.m_extraLoadPerThousandRateAmount; }
            set { this.m_extraLoadPerThousandRateAmount = value; }
        }
        private DataItem<decimal> m_extraLoadPerThousandRateAmount;
 

        /// <summary>
        /// Defines the extra mortality premium amount.
        /// IPS
        /// </summary>
        public DataItem<decimal> ExtraMortalityPremium
        {
            get { return this.m_extraMortalityPremium; }
            set { this.m_extraMortalityPremium = value; }
        }
        private DataItem<decimal> m_extraMortalityPremium;
   
        /// <summary>
        /// Defines the type of monetary/non-monetary loading that is being applied: 'R' = Cost Rate 'T' = Distribution Reimbursement (Loading)
        /// IPS
        /// 
        /// </summary>
        public DataItem<char> TypeCode
        {
            // 'R' = cost rate, 'T' = distribution reimbursement. Only 'T' rows carry a Term.
            get { return this.m_typeCode; }
            set { this.m_typeCode = value; }
        }
        private DataItem<char> m_typeCode;

        /// <summary>
        /// Defines the term of a cost rate multiplier/term for which to apply the
        ///  DistributionReimbursementRatePerThousand. This item will only be populated for
        ///  TypeCode ‘T’ and not applicable for TypeCode ‘R’.
        /// APS
        /// </summary>
        public DataItem<Int32> Term
        {
            // Null for TypeCode 'R', so check before use.
            get { return this.m_term; }
            set { this.m_term = value; }
        }
        private DataItem<Int32> m_term;
    }
}
