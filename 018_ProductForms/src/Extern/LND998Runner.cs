/*
 * Finds LND998.DLL next to the application and, on every ExecuteLND998 call, loads it afresh,
 * looks up its LND998 export, calls it with the caller's two blocks and error block, then unloads
 * it. The constructor fixes the path once per runner. Results come back only through the ref
 * parameters, since the value block is created and dropped inside the call.
 */
using System;
using System.Runtime.InteropServices;
using Product.Rules;
using Product.Rules.Extern;

namespace Product.Forms.Extern
{
	internal class LND998Runner
	{
		private string m_path = string.Empty;

		public LND998Runner()
		{
			System.Text.StringBuilder sPath;
			// RelativeSearchPath is used when the domain has one; otherwise the DLL is expected in
			// BaseDirectory.
			if( System.AppDomain.CurrentDomain.RelativeSearchPath != null )
			{
				sPath = new System.Text.StringBuilder(System.AppDomain.CurrentDomain.RelativeSearchPath);
			}
			else
			{
				sPath = new System.Text.StringBuilder(System.AppDomain.CurrentDomain.BaseDirectory);
			}
			m_path = System.IO.Path.Combine(sPath.ToString(), "LND998.DLL");
		}
		internal void ExecuteLND998(ref LND998_CMA cma, ref LND998_CMA temp, ref ERRORSTRUCT ErrStruct)
		{
			VALSTRUCT _ValStruct = new VALSTRUCT();
			
			IntPtr hLibModule = NativeMethods.LoadLibrary(m_path);
			// When the library or its export cannot be found, the method returns without calling
			// the engine, with ErrStruct set to code 1, "Could not load".
			if (hLibModule == IntPtr.Zero)
			{
				ErrStruct.SetError(1, "Could not load " + m_path, "LND998Runner.ExecuteLND998");
				return;
			}
			IntPtr procAddrMethod1 = NativeMethods.GetProcAddress(hLibModule, "LND998");
			if (procAddrMethod1 == IntPtr.Zero)
			{
				ErrStruct.SetError(1, "Could not load Process - LND998 from " + m_path, "LND998Runner.ExecuteLND998");
				NativeMethods.FreeLibrary(hLibModule);
				return;
			}		
			LND998 fnLND998 = (LND998)NativeMethods.GetDelegateForFunctionPointer(procAddrMethod1, typeof(LND998));
            // A fresh, default VALSTRUCT goes in on each call and is dropped afterwards.
            fnLND998(ref cma, ref temp, ref _ValStruct, ref ErrStruct);
			NativeMethods.FreeLibrary(hLibModule);
		}
		/// <summary>
		/// The calling convention and the four by-ref struct parameters must match the native
		/// LND998 export exactly.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate void LND998(
				[MarshalAs(UnmanagedType.Struct)] ref LND998_CMA pInput,
				[MarshalAs(UnmanagedType.Struct)] ref LND998_CMA temp,
				[MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
				[MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);
	}
}
