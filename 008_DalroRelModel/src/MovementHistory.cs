/*
 * Records one movement on a policy: its dates and timestamp, type and commission-basis codes,
 * commission amount and total premium. Each is held in a DataItem created on first read, so
 * getters never return null. Setters store the given item directly, and assigning null lasts only
 * until the next read, which puts back a fresh empty item. Nothing here checks codes against the
 * width constants or relates the dates to one another.
 */
using System;
using DalroRel.Model;
using DalroRel.Util;
using DalroRel.Model.Container;

namespace DalroRel.Model {
    /// <summary>
    /// Marks the class for runtime serialization, which covers every field, so the DataItem fields
    /// must themselves be serializable for that to work.
    /// </summary>
    [Serializable]
    public class MovementHistory {
        // Widths of the movement codes on a transfer (Constants.MOVEMENT_*).
        public const int CommissionBasisCodeLength = 2;
        /// <summary>
        /// Public consts are copied into callers at compile time, so a changed width only takes
        /// effect once those callers are rebuilt.
        /// </summary>
        public const int MovementTypeLength = 2;

        private DataItem<decimal> m_commissionAmount;
        private DataItem<String> m_commissionBasisCode;
        private DataItem<DateTime> m_effectiveDate;
        private DataItem<DateTime> m_movementDate;
        private DataItem<DateTime> m_movementTimestamp;
        private DataItem<String> m_movementTypeCode;
        private DataItem<DateTime> m_premiumEntryDate;
        private DataItem<decimal> m_totalPremium;

        public DataItem<decimal> CommissionAmount {
            get {
                // Uses == with no object cast, so any == operator that DataItem<decimal> declares
                // takes part in this null test. The String-typed items below cast to object, which
                // always compares references.
                if(m_commissionAmount == null) {
                    m_commissionAmount = new DataItem<decimal>();
                }
                return m_commissionAmount;}
            set { m_commissionAmount = value; }
        }
        
		public DataItem<String> CommissionBasisCode {
            get {
                if((object)m_commissionBasisCode == null) {
                    m_commissionBasisCode = new DataItem<String>();
                }
                return m_commissionBasisCode; }
            set { m_commissionBasisCode = value; }
        }
        
		public DataItem<DateTime> EffectiveDate {
            get {
                if(m_effectiveDate == null) {
                    m_effectiveDate = new DataItem<DateTime>();
                }
                return m_effectiveDate; }
            set { m_effectiveDate = value; }
        }
        
		public DataItem<DateTime> MovementDate {
            get {
                if(m_movementDate == null) {
                    m_movementDate = new DataItem<DateTime>();
                }
                return m_movementDate; }
            set { m_movementDate = value; }
        }

        /// <summary>
        /// Held apart from MovementDate; neither is filled from the other.
        /// </summary>
        public DataItem<DateTime> MovementTimestamp {
            get {
                if(m_movementTimestamp == null) {
                    m_movementTimestamp = new DataItem<DateTime>();
                }
                return m_movementTimestamp;}
            set { m_movementTimestamp = value; }
        }
        
		public DataItem<String> MovementTypeCode {
            get {
                if((object)m_movementTypeCode == null) {
                    m_movementTypeCode = new DataItem<String>();
                }
                return m_movementTypeCode; }
            set { m_movementTypeCode = value; }
        }
        
		public DataItem<DateTime> PremiumEntryDate {
            get {
                if(m_premiumEntryDate == null) {
                    m_premiumEntryDate = new DataItem<DateTime>();
                }
                return m_premiumEntryDate; }
            set { m_premiumEntryDate = value; }
        }
        
		public DataItem<decimal> TotalPremium {
            get {
                if(m_totalPremium == null) {
                    m_totalPremium = new DataItem<decimal>();
                }
                return m_totalPremium; }
            set { m_totalPremium = value; }
        }

    }
}
