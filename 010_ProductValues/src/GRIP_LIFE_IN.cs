/*
 * Describes one insured life's rating attributes; GRIP_PREMRATEINPUT_IN embeds nine of these
 * inline, and szCurLfeCde is a fixed four-character inline array.
 */
using System.Runtime.InteropServices;

namespace Product.Values {
    public struct GRIP_LIFE_IN {
        public uint liInsuredLifeCde;
        public uint liAgeNxtBty;
        public char cSex;
        public char cMaritalStatus;
        public char cSERater;
        public char cAidsClass;
        public char cSmokerStatus;
        public char cDisabilityOccClass;
        public char cAccidentOccClass;
        public char cAidsRegionCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public char[] szCurLfeCde;
    }
}
