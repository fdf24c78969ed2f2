/*
 * Receives CPP calculation results in fixed native layout: scalar annuity, tax and premium
 * amounts, followed by an inline table of 21 CPO_IllIncAmts rows.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct CPP_CalculationOUT {
        public double NetIncome;
        public double GrossIncomeAnnuity;
        public double GrossWholeLifeAnnuity;
        public double PurchasePrice;
        public double TaxRate;
        public double TaxAmount;
        public double IncomeAnnuityPurchasePrice;
        public double WholeLifeAnnuityPurchasePrice;
        public double IncomeAnnuityTaxablePercentage;
        public double WholeLifeAnnuityTaxablePercentage;
        public double WholeLifePremium;
        public double IncomeAnnuityTaxAmount;
        public double WholeLifeAnnuityTaxAmount;
        public double WholeLifeEscalationRate;
        public double WholeLifeSumInsured;
        public double dLfeCvrPrmRdcAmt;
        public double dGrossIncomeBoostAnnuity;
        public double dIncomeAnnuityTaxableAmount;
        public double dWholeLifeAnnuityTaxableAmount;
        /// <summary>
        /// liCPOAmtCounter sits beside the 21-row cpo_IllIncAmts table, yet the table always
        /// marshals all 21 rows regardless of the counter's value.
        /// </summary>
        public uint   liCPOAmtCounter;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public CPO_IllIncAmts[] cpo_IllIncAmts;
    }
}
