using System.Runtime.InteropServices;
namespace Product.Rules
{
    /// <summary>
    /// This must match the native error block exactly. Its packed size is 4 + 100 + 40 + 512 + 4 +
    /// 4 + 30 + 4 + 4 = 702 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct ERRORSTRUCT
    {
        /// <summary>
        /// The return code is the native status value.
        /// </summary>
        public uint liReturnCode;	//unsigned int
        /// <summary>
		/// array size 100
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public char[] szErrorDesc;	//char[100]
        /// <summary>
		/// array size 40
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
        public char[] szErrorModule;	//char[40]
        /// <summary>
		/// array size 512
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public char[] szErrorDetails;	//char[512]
        public uint liModuleErrorNumber;	//unsigned int
        public uint liErrorSQLcode;	//unsigned int
        /// <summary>
		/// array size 30
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public char[] szErrorField;	//char[30]
        public uint liErrorFieldSubscript;	//unsigned int
        public uint liErrorResultType;	//unsigned int

        /// <summary>
        /// Sets the code, description and module as the engine reports an error, each text cut or
        /// padded with NULs to its buffer's length so that the struct still marshals.
        /// </summary>
        public void SetError(uint code, string description, string module)
        {
            liReturnCode = code;
            szErrorDesc = description.PadRight(100, '\0').ToCharArray(0, 100);
            szErrorModule = module.PadRight(40, '\0').ToCharArray(0, 40);
        }
    }
}
