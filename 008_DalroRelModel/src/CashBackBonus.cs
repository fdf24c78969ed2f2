/*
 * Holds one year's cash-back figures as three settable values. AccumilatedCashBack is stored as
 * given and is not derived from the CashBack values of earlier years.
 */
using DalroRel.Model;
using DalroRel.Util;

namespace DalroRel.Model {
    public class CashBackBonus {
        private int m_year;
        private decimal m_cashBack;
        private decimal m_accumilatedCashBack;

        public int Year {
            get { return m_year; }
            set { m_year = value; }
        }

        public decimal CashBack{
            get { return m_cashBack; }
            set { m_cashBack = value; }
        }

        public decimal AccumilatedCashBack {
            get { return m_accumilatedCashBack; }
            set { m_accumilatedCashBack = value; }
        }
    }
}
