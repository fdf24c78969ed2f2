/*
 * Bundles a GRIP premium rate request in sequential native layout: sum insured and rate
 * percentages, quote and term values, package and benefit enum codes, single-character flags, and
 * an inline table of nine GRIP_LIFE_IN lives.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct GRIP_PREMRATEINPUT_IN {

        public double dSumInsured;
        public double dMBIntRate;
        public double dAIMPercentage;
        public double dExtraMortPct;     // Extra mortality (Loading Premium input)

        public uint liQuoteDate;
        public uint liBnfTrmY;
        public uint liBnfPrmTrmY;

        public Rules.ePackageCode       ePackageCde;
        public Rules.ePackageGroupCode  ePackageGrpCde;
        public Rules.eBenefitCode       eBenefitCde;
        public Rules.eBenefitCode       eBenefitTakenOn;
        public Rules.eBenefitCode       eAcceleratorBenefit;

        public char cCompanyCde;
        public char cPackageClass;
        public char cJointLifeInd;
        public char cAimAfterClaimInd;
        public char cPolicyType;
        public char cCoverOption;
        public char cCalcLoadingPremInd;
        public char cAimType;

        /// <summary>
        /// Lives always marshals nine GRIP_LIFE_IN entries, and each entry has its own
        /// four-character array to allocate.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public GRIP_LIFE_IN[] Lives;

    }
}
