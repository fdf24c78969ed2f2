using System.Runtime.InteropServices;
namespace Product.Rules
{
    /// <summary>
    /// This is the output record filled in by a native rule call. The sequential field order and
    /// the fixed array length must match the native definition exactly, or every later field is
    /// read at the wrong offset.
    /// </summary>
    public struct SPRJ0607_OUT
    {
        /// <summary>
        /// The name field takes 9 single-byte chars, which leaves room for an 8-character name plus
        /// a terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public char[] szPgmNme;	/* Program Name */

        /* Program Section Code */
        public PROGRAMSCTCDE ePgmSctCde;

        /// <summary>
        /// The unsigned 32-bit fields must stay uint. Changing them to int or long changes either
        /// the meaning of large values or the struct size.
        /// </summary>
        public uint liPdtRulLnkCde;	/* Product Rule Link Code */
        public uint liRulTypCde;	/* Rule Type Code for Package Benefit Rule or Plan Benefit Rule */
        public uint liAlsPdtRulLnkCde;	/* Alternate Product Rule Link Code */
        public uint liPckOdrNbr;		/* Package Product Order Number */
    }
}
