/*
 * Calls the Make17DumpFile export of LNDCOMN.DLL, which is loaded at run time from the
 * application's private search path or, when none is set, from its base directory. Each call loads
 * the library, looks up the export, binds it to a StdCall delegate, invokes it and frees the
 * library again, so nothing stays loaded between calls. A failure to load the library or find the
 * export is reported through the caller's ERRORSTRUCT rather than thrown.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Product.Rules.Extern;

namespace Product.Values.Extern
{
    internal class LNDCOMNRunner
    {
        /// <summary>
        /// Full library path, fixed in the constructor.
        /// </summary>
        private string m_path = string.Empty;

        #region Private delegates

        /// <summary>
        /// The delegate's parameters and StdCall convention must match the native export, because
        /// the pointer from GetProcAddress is called through this delegate with no further checks.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]

        private delegate void Make17DumpFile([MarshalAs(UnmanagedType.Struct)] ref LND717INP pInput,
                                            Int32 UseDumpMiledex,
                                            [MarshalAs(UnmanagedType.Struct)]ref Rules.VALSTRUCT _ValStruct,
                                            [MarshalAs(UnmanagedType.Struct)] ref Rules.ERRORSTRUCT _ErrStruct);
        #endregion
        #region Constructor

        public LNDCOMNRunner()
        {
            StringBuilder sPath;

            // RelativeSearchPath is used when the app domain has one; otherwise the DLL is looked
            // for in the application's base directory.
            if (AppDomain.CurrentDomain.RelativeSearchPath != null)
            {
                sPath = new StringBuilder(AppDomain.CurrentDomain.RelativeSearchPath);
            }
            else
            {
                sPath = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);
            }

            m_path = System.IO.Path.Combine(sPath.ToString(), "LNDCOMN.DLL");
        }

        #endregion Constructor

        #region Internal methods

        
        #region UTILITIES 4 ---------------------------------------

        /// <summary>
        /// Sets ErrStruct to code 1, "Could not load", when the library or export cannot be found.
        /// </summary>
        internal void ExecuteMake17DumpFile(ref LND717INP inp, int useDumpMiledex, ref Rules.ERRORSTRUCT ErrStruct)
        {
            // Receives the export's values, which are dropped when the method returns; only inp
            // and ErrStruct carry anything back to the caller.
            Rules.VALSTRUCT lnd717Vals = new Rules.VALSTRUCT();

            #region External DLL Runner
            IntPtr libraryHandle = NativeMethods.LoadLibrary(m_path);

            if (libraryHandle == IntPtr.Zero)
            {
                ErrStruct.SetError(1, "Could not load " + m_path, "LNDCOMNRunner.ExecuteMake17DumpFile");
                return;
            }

            IntPtr addressOfFunctionToCall = NativeMethods.GetProcAddress(libraryHandle, "Make17DumpFile");

            if (addressOfFunctionToCall == IntPtr.Zero)
            {
                ErrStruct.SetError(1, "Could not load Process - Make17DumpFile from " + m_path, "LNDCOMNRunner.ExecuteMake17DumpFile");
                // The library was already loaded, so it is freed before this early return as well.
                NativeMethods.FreeLibrary(libraryHandle);
                return;
            }

            Make17DumpFile functionToCall = (Make17DumpFile)NativeMethods.GetDelegateForFunctionPointer(addressOfFunctionToCall, typeof(Make17DumpFile));
            functionToCall(ref inp, useDumpMiledex, ref lnd717Vals, ref ErrStruct);
            NativeMethods.FreeLibrary(libraryHandle);
            #endregion
        }
        #endregion UTILITIES 4 ---------------------------------------
        #endregion Internal methods
    }
}
