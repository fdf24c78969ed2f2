/*
 * Calls the SPRJ07 export of IOS.DLL, located beside the application, through a delegate built
 * from its address. The constructor fixes the library path once. ExcecuteSPRJ07 loads the library,
 * finds the export, invokes it with the quote date from cma and the caller's codes, then frees the
 * library. Output and error details come back only through the ref structs that the native
 * function fills.
 */
using System;
namespace Product.Rules.Extern
{
    internal class IOSRunner
    {
        private string m_path = string.Empty;

        public IOSRunner()
        {
            System.Text.StringBuilder sb;
            // RelativeSearchPath is used when the domain sets one; otherwise the base directory is
            // used. The path is resolved once, when the runner is created.
            if (AppDomain.CurrentDomain.RelativeSearchPath != null)
                sb = new System.Text.StringBuilder(System.AppDomain.CurrentDomain.RelativeSearchPath);
            else
                sb = new System.Text.StringBuilder(System.AppDomain.CurrentDomain.BaseDirectory);

            m_path = System.IO.Path.Combine(sb.ToString(),"IOS.DLL");
        }

        /// <summary>
        /// The native library is loaded and freed on every call. If loading fails, or the export is
        /// missing, the method sets _Error to code 1, "Could not load", and leaves the output.
        /// </summary>
        internal void ExcecuteSPRJ07(ref LND999_CMA cma,
            ePackageGroupCode pgroup,
            ePackageCode code,
            uint queryFunctionCode,
            uint ruleTypeCode,
            char[] functionCode,
            ref SPRJ0607_OUT _SPRJ0607_OUT,
            uint maxOutCounter,
            ref ERRORSTRUCT _Error)
        {
            // A fresh zeroed VALSTRUCT is passed by reference and dropped after the call, so the
            // caller never sees what the native code writes into it.
            VALSTRUCT vals = new VALSTRUCT();

            IntPtr ptrModule = NativeMethods.LoadLibrary(m_path);

            if (ptrModule == IntPtr.Zero)
            {
                _Error.SetError(1, "Could not load " + m_path, "IOSRunner.ExcecuteSPRJ07");
                return;
            }
            IntPtr ptrFunctionPointer = NativeMethods.GetProcAddress(ptrModule, "SPRJ07");

            if (ptrFunctionPointer == IntPtr.Zero) {
                _Error.SetError(1, "Could not load Process - SPRJ07 from " + m_path, "IOSRunner.ExcecuteSPRJ07");
                // The library is freed on this path too, so a missing export does not leave it
                // loaded.
                NativeMethods.FreeLibrary(ptrModule);
                return;
            }
            SPRJ07 SPRJ07CodeBehind = (SPRJ07)System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(ptrFunctionPointer, typeof(SPRJ07));

            // The native return value is discarded; the outcome is known only through
            // _SPRJ0607_OUT and _Error.
            SPRJ07CodeBehind(cma.query.liQteDte,
                pgroup,
                code,
                queryFunctionCode,
                ruleTypeCode,
                functionCode,
                ref _SPRJ0607_OUT,
                maxOutCounter,
                ref vals,
                ref _Error);

            // After this the delegate points into unloaded code and must not be called again.
            NativeMethods.FreeLibrary(ptrModule);
        }

        [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall)]
        private delegate long SPRJ07(uint liQuoteDate,
            ePackageGroupCode ePackageGrpCde,
            ePackageCode ePackageCde,
            uint liQryFncCde,
            uint liRulTypCde,
            char[] szFncCde,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            ref SPRJ0607_OUT pOutput07,
            uint liMaxOutCnr,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
 ref VALSTRUCT _ValStruct,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
 ref ERRORSTRUCT _ErrStruct);
    }
}
