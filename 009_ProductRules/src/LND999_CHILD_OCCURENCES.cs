using System.Runtime.InteropServices;
namespace Product.Rules
{
	/// <summary>
	/// Per-child flags, each a single ANSI byte. The three uints come first, with no padding under
	/// Pack=1.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi, Pack=1)]
    public struct LND999_CHILD_OCCURENCES
    {
        public uint liCldAgeNxtBtyNbr;	//unsigned int
        public uint liMaxAgeNbr;	//unsigned int
        public uint liCldDobDte;	//unsigned int
        public char cStnInd;	//char
        public char cHpcTknInd;	//char
        public char cMjmTknInd;	//char
        public char cHpcApvInd;	//char
        public char cMjmApvInd;	//char
        public char cClbApvInd;	//char
        public char cNonLglAdpInd;	//char
        public char cCldAdsTstRqrInd;	//char
        public char cSexCde;	//char
        public char cCldTknInd;	//char
    }
}
