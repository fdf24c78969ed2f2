/*
 * Calls exported entry points of the native LNDRUL.DLL, whose path is fixed once when the runner
 * is built. Each of the three execute methods follows the same steps: load the library, look up an
 * export (LND011, LND012, or any name the caller passes), and bind it to a stdcall delegate. It
 * then calls the export with cma, the global block, a fresh VALSTRUCT and the error struct, all by
 * reference, and frees the library. No handle is kept between calls, so every call pays for a load
 * and a lookup.
 */
using System;
using System.Runtime.InteropServices;

namespace Product.Rules.Extern
{
    class LNDRULRunner
    {
        /// <summary>
        /// Full path handed to LoadLibrary on every call; only the constructor writes it.
        /// </summary>
        string m_path = string.Empty;

        public LNDRULRunner()
        {
            System.Text.StringBuilder bldr;
            // RelativeSearchPath is used when the app domain sets one; otherwise the DLL is looked
            // for in BaseDirectory.
            if (AppDomain.CurrentDomain.RelativeSearchPath != null)
                bldr = new System.Text.StringBuilder(AppDomain.CurrentDomain.RelativeSearchPath);
            else
                bldr = new System.Text.StringBuilder(AppDomain.CurrentDomain.BaseDirectory);

            m_path = System.IO.Path.Combine(bldr.ToString(), "LNDRUL.DLL");
        }

        /// <summary>
        /// Every early return leaves cma unchanged and sets _Error to code 1, "Could not load", so
        /// the caller is told that the library or entry point was missing.
        /// </summary>
        internal void ExecuteLND011(ref LND999_CMA cma, ref LND999_PRGLOBAL_VRB _LND999_PRGLOBAL_VRB, ref ERRORSTRUCT _Error)
        {
            // A new VALSTRUCT per call means nothing from a previous call reaches the native code
            // through it. Whatever the export writes into it is dropped when the method returns.
            VALSTRUCT valstruct = new VALSTRUCT();

            IntPtr handle = NativeMethods.LoadLibrary(m_path);

            if (handle == IntPtr.Zero)
            {
                _Error.SetError(1, "Could not load " + m_path, "LNDRULRunner.ExecuteLND011");
                return;
            }
            IntPtr fnHandle = NativeMethods.GetProcAddress(handle, "LND011");

            if (fnHandle == IntPtr.Zero)
            {
                _Error.SetError(1, "Could not load Process - LND011 from " + m_path, "LNDRULRunner.ExecuteLND011");
                // Freeing here before returning keeps a missing export from leaving the library's
                // load count raised.
                NativeMethods.FreeLibrary(handle);
                return;
            }

            // The delegate's parameter list and stdcall convention must match the export, since
            // the marshaller cannot check them. A mismatch corrupts the stack or the structs
            // rather than raising a clear error.
            LND011 LND999_Execute = (LND011)Marshal.GetDelegateForFunctionPointer(fnHandle, typeof(LND011));
            LND999_Execute(ref cma, ref _LND999_PRGLOBAL_VRB, ref valstruct, ref _Error);

            // Once the load count is back at zero the library may be unloaded, so any static state
            // inside it is not guaranteed to last from one call to the next.
            NativeMethods.FreeLibrary(handle);
        }

        internal void ExecuteLND012(ref LND999_CMA cma, ref LND999_PRGLOBAL_VRB _LND999_PRGLOBAL_VRB, ref ERRORSTRUCT _Error)
        {
            VALSTRUCT valstruct = new VALSTRUCT();

            IntPtr handle = NativeMethods.LoadLibrary(m_path);

            if (handle == IntPtr.Zero)
            {
                _Error.SetError(1, "Could not load " + m_path, "LNDRULRunner.ExecuteLND012");
                return;
            }
            IntPtr fnHandle = NativeMethods.GetProcAddress(handle, "LND012");

            if (fnHandle == IntPtr.Zero)
            {
                _Error.SetError(1, "Could not load Process - LND012 from " + m_path, "LNDRULRunner.ExecuteLND012");
                NativeMethods.FreeLibrary(handle);
                return;
            }

            LND012 LND999_Execute = (LND012)Marshal.GetDelegateForFunctionPointer(fnHandle, typeof(LND012));
            LND999_Execute(ref cma, ref _LND999_PRGLOBAL_VRB, ref valstruct, ref _Error);

            NativeMethods.FreeLibrary(handle);
        }

        /// <summary>
        /// Rule is the exported symbol name and is looked up exactly as given. An unknown name
        /// takes the code 1 error path, with the name included in the message.
        /// </summary>
        internal void ExecuteRule(string Rule, ref LND999_CMA cma, ref LND999_PRGLOBAL_VRB _LND999_PRGLOBAL_VRB, ref ERRORSTRUCT _Error)
        {
            VALSTRUCT valstruct = new VALSTRUCT();

            IntPtr handle = NativeMethods.LoadLibrary(m_path);

            if (handle == IntPtr.Zero)
            {
                _Error.SetError(1, "Could not load " + m_path, "LNDRULRunner.ExecuteRule");
                return;
            }
            IntPtr fnHandle = NativeMethods.GetProcAddress(handle, Rule);

            if (fnHandle == IntPtr.Zero)
            {
                _Error.SetError(1, "Could not load Process - " + Rule + " from " + m_path, "LNDRULRunner.ExecuteRule");
                NativeMethods.FreeLibrary(handle);
                return;
            }

            CALLRULE LND999_Execute = (CALLRULE)Marshal.GetDelegateForFunctionPointer(fnHandle, typeof(CALLRULE));
            LND999_Execute(ref cma, ref _LND999_PRGLOBAL_VRB, ref valstruct, ref _Error);

            NativeMethods.FreeLibrary(handle);
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate void LND011(
            [MarshalAs(UnmanagedType.Struct)] ref LND999_CMA pInput,
            [MarshalAs(UnmanagedType.Struct)] ref LND999_PRGLOBAL_VRB pGlobal,
            [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
            [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate void LND012(
            [MarshalAs(UnmanagedType.Struct)] ref LND999_CMA pInput,
            [MarshalAs(UnmanagedType.Struct)] ref LND999_PRGLOBAL_VRB pGlobal,
            [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
            [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate void CALLRULE(
           [MarshalAs(UnmanagedType.Struct)] ref LND999_CMA pInput,
           [MarshalAs(UnmanagedType.Struct)] ref LND999_PRGLOBAL_VRB pGlobal,
           [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
           [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);
    }    
}
