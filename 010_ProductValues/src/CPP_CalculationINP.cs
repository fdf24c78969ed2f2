/*
 * Gathers the inputs of a CPP calculation into one sequential record for native marshalling, so
 * field order, not field names, decides what the receiver reads at each offset. Doubles come
 * first, then enum codes and unsigned integers, then single-character codes mixed with two
 * four-character inline arrays.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct CPP_CalculationINP {
        // Persons Details
        public double dReductionRatePct;
        public double dCommReInvestPct;
        public double dPurchasePrice;
        public double dAnnuityPayment;
        public double dEscalationPercent;
        public double dPercentTaxRequested;
        public double dCapitalPreservationPct;
        public double dPsvRdcPct;
        public Rules.ePackageGroupCode ePcgGrp;
        public Rules.ePackageCode ePcg;
        public uint liDOB1;
        public uint liDOB2;
        public uint liGuaranteedTerm;
        public uint liTerm;
        public uint liM;
        public uint liAnPyt;
        public uint liQuoteDate;
        public uint liEntryDate;
        public uint liInlPsvRdcPerMth;
        public uint liSbqPsvRdcPerMth;
        /// <summary>
        /// szCountryCode and szLfeOneRlnOnrCde each marshal as exactly four inline characters, so
        /// callers allocate four-element arrays for both.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szCountryCode;
        public char cSex1;
        public char cSex2;
        public char cReductionTypeCde;
        public char cFreqIncPay;
        public char cCapitalSrc;
        public char cAnnuityType;
        /// <summary>
        /// cUsePAYETableInd and cLifeTwoPresent are single characters, not booleans, so they
        /// marshal as one-character codes.
        /// </summary>
        public char cUsePAYETableInd; // (Y)es /(N)o
        public char cLifeTwoPresent; // (Y)es /(N)o
        public char cCompanyCode;
        public char cOnrClnTypCde;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szLfeOneRlnOnrCde;
        public char cIncBstCde;
    }
}
