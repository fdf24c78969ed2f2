/*
 * Holds one demarcation restriction record: surrender values, loan, restriction and surrender
 * amounts, start, end, loan and surrender dates, and a conversion policy sequence number, each
 * wrapped in a DataItem. Every property is created lazily. Its getter builds and stores an empty
 * DataItem the first time it is read, so callers can read or write through any property without
 * checking for null. The class adds no behaviour beyond these holders and what its base class
 * provides.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model {
    /// <summary>
    /// Annuity instrument which defines a client demarcation restriction
    /// </summary>
    [Serializable]
    public class DemarcationRestriction : AbstractBO {
        private DataItem<decimal> m_actualSurrenderValue;

        public DataItem<decimal> ActualSurrenderValue {
            // The ?? assignment stores the new holder in the field. Later reads return that same
            // instance, so values set through it are kept. Reading a property therefore has the
            // side effect of filling its field.
            get { return m_actualSurrenderValue ?? (m_actualSurrenderValue = new DataItem<decimal>()); }
            // Assigning null is allowed. The next read then replaces it with a fresh, empty
            // holder, and whatever the caller had set before is dropped.
            set { m_actualSurrenderValue = value; }
        }

        private DataItem<decimal> m_contractSurrenderValue;

        public DataItem<decimal> ContractSurrenderValue {
            get { return m_contractSurrenderValue ?? (m_contractSurrenderValue = new DataItem<decimal>()); }
            set { m_contractSurrenderValue = value; }
        }

        private DataItem<DateTime> m_endDate;

        public DataItem<DateTime> EndDate {
            get { return m_endDate ?? (m_endDate = new DataItem<DateTime>()); }
            set { m_endDate = value; }
        }

        private DataItem<decimal> m_loanAmount;

        public DataItem<decimal> LoanAmount {
            get { return m_loanAmount ?? (m_loanAmount = new DataItem<decimal>()); }
            set { m_loanAmount = value; }
        }

        private DataItem<DateTime> m_loanDate;

        public DataItem<DateTime> LoanDate {
            get { return m_loanDate ?? (m_loanDate = new DataItem<DateTime>()); }
            set { m_loanDate = value; }
        }

        private DataItem<decimal> m_restrictionAmount;

        public DataItem<decimal> RestrictionAmount {
            get { return m_restrictionAmount ?? (m_restrictionAmount = new DataItem<decimal>()); }
            set { m_restrictionAmount = value; }
        }

        private DataItem<DateTime> m_startDate;

        public DataItem<DateTime> StartDate {
            get { return m_startDate ?? (m_startDate = new DataItem<DateTime>()); }
            set { m_startDate = value; }
        }

        private DataItem<decimal> m_surrenderAmount;

        public DataItem<decimal> SurrenderAmount {
            get { return m_surrenderAmount ?? (m_surrenderAmount = new DataItem<decimal>()); }
            set { m_surrenderAmount = value; }
        }

        private DataItem<DateTime> m_surrenderDate;

        public DataItem<DateTime> SurrenderDate {
            get { return m_surrenderDate ?? (m_surrenderDate = new DataItem<DateTime>()); }
            set { m_surrenderDate = value; }
        }

        private DataItem<String> m_conversionPolicySequenceNumber;

        public DataItem<String> ConversionPolicySequenceNumber {
            get { return m_conversionPolicySequenceNumber ?? (m_conversionPolicySequenceNumber = new DataItem<String>()); }
            set { m_conversionPolicySequenceNumber = value; }
        }
    }
}
