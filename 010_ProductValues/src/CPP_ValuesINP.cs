/*
 * Holds gross annuity, tax and escalation inputs plus age next birthday for a CPP values request
 * as one flat record.
 */
namespace Product.Values {
    public struct CPP_ValuesINP {
        public double GrossIncomeAnnuity;
        public double GrossWholeLifeAnnuity;
        public double IncomeAnnuityTaxAmount;
        public double WholeLifeAnnuityTaxAmount;
        public double IncomeAnnuityEscalationRate;
        public double WholeLifeEscalationRate;
        public uint AgeNextBirthday;
    }
}
