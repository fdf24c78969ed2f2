/*
 * Locates LND999.DLL for the application and calls its LND999 entry point on a caller-supplied
 * communication block. Each Execute999 call loads the library, resolves the entry point, wraps it
 * in a StdCall delegate, calls it once and frees the library, so no handle is kept between calls.
 * Results come back through the ref cma block and the ErrorStructure.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace Product.Rules.Extern
{
    internal class LND999Runner
    {
        private string m_path = string.Empty;

        public LND999Runner()
        {
            StringBuilder adBase;
            // RelativeSearchPath is used when it is set, otherwise BaseDirectory, and LND999.DLL
            // is then appended to it.
            if (AppDomain.CurrentDomain.RelativeSearchPath != null)
                adBase = new StringBuilder(AppDomain.CurrentDomain.RelativeSearchPath);
            else
                adBase = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);

            m_path = Path.Combine(adBase.ToString(), "LND999.DLL");
        }

        #region Externs

        /// <summary>
        /// Every parameter is passed by ref, so the marshaler copies the native side's changes to
        /// both blocks, the length and both structures back into the managed values after the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate void LND999([MarshalAs(UnmanagedType.Struct)] ref LND999_CMA _lnd999Struct,
            [MarshalAs(UnmanagedType.Struct)] ref LND999_CMA _lnd999Struct2,
            ref int Outlen, [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
            [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);
        #endregion

        /// <summary>
        /// Returns 0 on success, 1 when the library or its entry point cannot be loaded or the
        /// library reports a non-zero return code, and 2 when an exception is thrown, with the
        /// error in _Error in each case. The not-applicable indicator stays 'N' unless the call
        /// completes.
        /// </summary>
        internal int Execute999(ref LND999_CMA cma, ref ErrorStructure _Error, out char nonApplicableIndicator)
        {
            nonApplicableIndicator = 'N';

            VALSTRUCT Validation = new VALSTRUCT();

            ERRORSTRUCT Error = new ERRORSTRUCT();


            LND999_CMA CommunicationArea = new LND999_CMA();

            C_Chars sTTLVersion = new C_Chars();
            // Marshal.SizeOf gives the unmanaged size of the block, and the native call receives
            // it by ref as its length argument.
            int cmaSize = Marshal.SizeOf(cma);

            try
            {
                IntPtr hLib;
                IntPtr pAddress;
                hLib = NativeMethods.LoadLibrary(m_path);

                if (hLib == IntPtr.Zero)
                {
                    _Error.SetError(1, "Could not load " + m_path, "LND999Runner.Execute999", "", 0, "");
                    return 1;
                }
                pAddress = NativeMethods.GetProcAddress(hLib, "LND999");
                if (pAddress == IntPtr.Zero)
                {
                    _Error.SetError(1, "Could not load Process - LND999 from " + m_path, "LND999Runner.Execute999", "", 0, "");
                    NativeMethods.FreeLibrary(hLib);
                    return 1;
                }

                LND999 runIT = (LND999)NativeMethods.GetDelegateForFunctionPointer(pAddress, typeof(LND999));

                // cma is both read and updated by the call, while CommunicationArea starts as a
                // fresh, empty block each time.
                runIT(ref cma, ref CommunicationArea, ref cmaSize, ref Validation, ref Error);
                NativeMethods.FreeLibrary(hLib);

                // Read before the return code check, so a failure reported by the library still
                // passes back the indicator it set.
                nonApplicableIndicator = cma.query.cNonApcInd;

                if (Error.liReturnCode != 0)
                {
                    _Error.SetError(ref Error);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // Error's current contents are recorded along with the exception details: its
                // initial values, or what a completed native call wrote.
                _Error.SetError2(2, ex.Message, ex.Source, ex.StackTrace, 0, Error.ToString(), (int)Error.liErrorFieldSubscript);
                return 2;
            }

            return 0;
        }
    }
}
