/*
 * Describes one life's rating attributes, and LND717IMAGE embeds 30 of these inline. szLifeCode is
 * a four-character inline array placed between single-character fields, so its position sets the
 * offsets of cMrtSttCde and cAdsRskArea.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct LIFEINFO {
        public uint liMthIncAmt;
        public uint liAge;
        public char cSex;
        public char cSmoker;
        public char cSERater;
        public char cAidsClass;
        public char cNegAidsTestReceived;
        public char cOccupationAccidentClass;
        public char cOccupationDisabilityClass;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szLifeCode;
        public char cMrtSttCde;
        public char cAdsRskArea;
    }
}
