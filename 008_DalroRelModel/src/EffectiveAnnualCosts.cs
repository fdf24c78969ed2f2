/*
 * Carries one breakdown of annual costs as plain settable decimals; MaturityValueImage keeps a
 * list of these records. No property checks, rounds or derives another, so each value stays at
 * zero until a caller assigns it.
 */
using DalroRel.Util;

namespace DalroRel.Model {
    public class EffectiveAnnualCosts {
        private decimal m_investmentManagement;
        private decimal m_advice;
        private decimal m_administration;
        private decimal m_other;
        private decimal m_total;
        private decimal m_year1Reduction;

        public decimal InvestmentManagement {
            get { return m_investmentManagement; }
            set { m_investmentManagement = value; }
        }

        public decimal Advice {
            get { return m_advice; }
            set { m_advice = value; }
        }

        public decimal Administration {
            get { return m_administration; }
            set { m_administration = value; }
        }

        public decimal Other {
            get { return m_other; }
            set { m_other = value; }
        }

        /// <summary>
        /// Total is stored on its own: assigning the four parts above does not update it, so
        /// whoever fills this record must set it to match them.
        /// </summary>
        public decimal Total {
            get { return m_total; }
            set { m_total = value; }
        }

        public decimal Year1Reduction {
            get { return m_year1Reduction; }
            set { m_year1Reduction = value; }
        }
    }
}
