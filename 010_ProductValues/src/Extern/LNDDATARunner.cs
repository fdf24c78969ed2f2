/*
 * Calls the CheckCRC export of LNDDATA.DLL, resolved at run time from the application's private
 * search path or its base directory. ExecuteCheckCRC loads the library again on every call, finds
 * the export and calls it through a StdCall delegate. It passes the caller's input and a local
 * value struct, then frees the library.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using Product.Rules.Extern;

namespace Product.Values.Extern
{
    internal class LNDDATARunner
    {
        private string m_path = string.Empty;

        #region Private delegates

        /// <summary>
        /// Describes the CheckCRC export; the ref struct parameters are passed by reference, so the
        /// native side can write into the caller's ErrStruct.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]

        private delegate Int32 CheckCRC([MarshalAs(UnmanagedType.Struct)] ref CRCUser_Input pInput,
                                            [MarshalAs(UnmanagedType.Struct)]ref Rules.VALSTRUCT _ValStruct,
                                            [MarshalAs(UnmanagedType.Struct)] ref Rules.ERRORSTRUCT _ErrStruct);
        #endregion
        #region Constructor

        public LNDDATARunner()
        {
            StringBuilder sPath;

            // Same path rule as LNDCOMNRunner: the private search path when one is set, otherwise
            // the base directory.
            if (AppDomain.CurrentDomain.RelativeSearchPath != null)
            {
                sPath = new StringBuilder(AppDomain.CurrentDomain.RelativeSearchPath);
            }
            else
            {
                sPath = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);
            }

            m_path = System.IO.Path.Combine(sPath.ToString(), "LNDDATA.DLL");
        }

        #endregion Constructor

        #region Internal methods

        /// <summary>
        /// The native return value is discarded; the result is reported only through ErrStruct. A
        /// missing library or export sets ErrStruct to code 1, "Could not load".
        /// </summary>
        internal void ExecuteCheckCRC(ref CRCUser_Input input, ref Rules.ERRORSTRUCT ErrStruct)
         {
             // Scratch struct for this call only; its contents are not returned to the caller.
             Rules.VALSTRUCT CRCValStruct = new Rules.VALSTRUCT();

             #region External DLL Runner
             IntPtr libraryHandle = NativeMethods.LoadLibrary(m_path);

             if (libraryHandle == IntPtr.Zero)
             {
                 ErrStruct.SetError(1, "Could not load " + m_path, "LNDDATARunner.ExecuteCheckCRC");
                 return;
             }

             IntPtr addressOfFunctionToCall = NativeMethods.GetProcAddress(libraryHandle, "CheckCRC");

             if (addressOfFunctionToCall == IntPtr.Zero)
             {
                 ErrStruct.SetError(1, "Could not load Process - CheckCRC from " + m_path, "LNDDATARunner.ExecuteCheckCRC");
                 // Frees the handle loaded above before this early return.
                 NativeMethods.FreeLibrary(libraryHandle);
                 return;
             }

             CheckCRC functionToCall = (CheckCRC)NativeMethods.GetDelegateForFunctionPointer(addressOfFunctionToCall, typeof(CheckCRC));
             functionToCall(ref input,  ref CRCValStruct, ref ErrStruct);
             NativeMethods.FreeLibrary(libraryHandle);
             #endregion
         }
         #endregion Internal methods
    }
}
