/*
 * Holds package-level settings and is the first embedded field of LND717IMAGE. It contains doubles
 * for cover, RIR and commission factors, unsigned dates and terms, package enum codes,
 * single-character indicators and three inline code arrays.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct PACKAGE_INFO {
        /// <summary>
        /// These doubles come first in the record, so their offsets do not depend on the enum or
        /// array sizes that follow.
        /// </summary>
        public double dCoverReduction;
        public double dExistingDrataTiaTraumaSA;
        public double dExistingOtherTraumaSA;
        public double dAimPercentage;
        public double dCurrentGMV;
        public double dAdlLmpSumInrAmt;
        public double dRIRLowBas;
        public double dRIRHighBas;
        public double dRIRLowRC;
        public double dRIRHighRC;
        public double dCvrRdcIntRte;
        public double dInl11MvtCmmFct;
        public double dChgUpfCmmPct;
        public double dAWCCmmFct;
        public uint liDymanicLifeVersion;
        public uint liFirstPolicyYear;
        public uint liLastPolicyYear;
        public uint liMovementDateNB;
        public uint liNextIcsOptDte;
        public uint liEntryDate;
        public uint liGuaranteedTerm;
        public uint liCalcMode;
        public uint liOrgTermMth;
        /// <summary>
        /// The two Rules enums sit between the unsigned fields and the character codes, so their
        /// underlying size shifts every character field after them.
        /// </summary>
        public Rules.ePackageCode ePcgCde;
        public Rules.ePackageGroupCode ePcgGrpCde;
        public char cCompanyCode;
        public char cMiniDL;
        public char cTaxStatus;
        public char cUninsurableCode;
        public char cCoverType;
        public char cStaffCase;
        public char cPolicyType;
        public char cFlipInd;
        public char cCoverGuaranteed;
        public char cAimType;
        public char cBnfAimDeffered;
        /// <summary>
        /// szPolSttCde, szCountryCode and szPolicyNumber marshal as 3, 4 and 18 inline characters,
        /// and each managed array needs exactly that length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public char[] szPolSttCde;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szCountryCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
        public char[] szPolicyNumber;
        /// <summary>
        /// cLumpSumTransferTypeCode follows the arrays, so its offset moves if any array's
        /// SizeConst changes.
        /// </summary>
        public char cLumpSumTransferTypeCode;

    }
}
