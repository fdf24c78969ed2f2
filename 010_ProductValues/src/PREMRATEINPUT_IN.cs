using System.Runtime.InteropServices;

namespace Product.Values {

  /// <summary>
  /// Single-life premium rating input; mixed chars, ushorts and doubles make padding depend on this
  /// exact order.
  /// </summary>
  public struct PREMRATEINPUT_IN {
    public uint liQuoteDate;
    public Rules.eBenefitCode eBenefitCde;
    public Rules.eBenefitCode eBenefitTakenOn;
    public uint liInsuredLifeCde;
    public uint liAgeNxtBty;
    public uint liBnfTrmY;
    public uint liBnfPrmTrmY;
    public char cSex;
    public char cSERater;
    public char cAidsClass;
    public char cAidsOption;
    public char cWaitingPeriod;
    public char cSmokerStatus;
    public char cDisabilityOccClass;
    public char cAccidentOccClass;
    public char cAimAfterClaimInd;
    public double dAim;
    public char cAimType;
    public double dMBRate;
    public char cLevelOfCover;
    public char cMiniRates;
    public double dCoverRedPct;
    public char cPolicyType;
    public Rules.ePackageCode ePackageCde;
    public Rules.ePackageGroupCode ePackageGrpCde;
    public char cCompanyCde;
    public char cUninsurableOptionCde;
    public char cGuaranteedCvrInd;
    public char cPremRegionCde;
    public char cCalcLoadingPremInd;
    public double dExtraMortPct;     // Extra mortality (Loading Premium input)
    public char cOwnerTaxable_in;
    /// <summary>
    /// ushort fields are two bytes; widening them changes the native layout.
    /// </summary>
    public ushort siAgeBand;           //cd from mtch busn rule
    public ushort siTrmAgeBand;           //cd from mtch busn rule
    public char cKVNLAPrmReqInd; //NON STANDARD ... USED AP/PD HEALTH DISCOUNTS.
    public double dCommisionReinvested;  //per CR61290, quote calc rules relect reinvested comms in benefit loadings.
    public double dPackageTotalPremium;  //per CR100513, required for minimum sp calc's.
    /// <summary>
    /// Four chars exactly, and as the last field it ends the record.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
    public char[] szCurLfeCde;
  }
}
