/*
 * Hands a CMA structure to the MakeCMADumpFile export of LNDCOMN.DLL. The library is loaded for
 * that one call and freed afterwards. If loading or the export lookup fails, the method returns
 * without reporting anything, and nothing the native call writes into its value and error structs
 * is read.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Product.Rules.Util;

namespace Product.Rules.Extern
{
	/// <summary>
	/// Summary description for LNDCOMNRunner.
	/// </summary>
	internal class LNDCOMNRunner
	{
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate void MakeCMADumpFile(
			 [MarshalAs(UnmanagedType.Struct)] ref LND999_CMA _lnd999Struct
			, Int32 iUseDumpCma
			, [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct
			, [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

		/// <summary>
		/// Holds a bare file name with no directory, unlike the full path that LNDEnum builds from
		/// the application's base or search directory.
		/// </summary>
		private string m_path = string.Empty;

		public LNDCOMNRunner()
		{
			StringBuilder sb;
			sb = new StringBuilder("LNDCOMN.DLL");
			m_path = sb.ToString();
		}

		internal void ExecuteDumpCMAData(ref LND999_CMA CMA)
		{
			VALSTRUCT VS = new VALSTRUCT();
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			IntPtr pDll = NativeMethods.LoadLibrary(m_path);
			if (pDll == IntPtr.Zero)
			{
				return;
			}
			IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "MakeCMADumpFile");
			if (pAddressOfFunctionToCall == IntPtr.Zero)
			{
				NativeMethods.FreeLibrary(pDll);
				return;
			}

			MakeCMADumpFile MakeCMA = (MakeCMADumpFile)NativeMethods.GetDelegateForFunctionPointer(
				pAddressOfFunctionToCall,
				typeof(MakeCMADumpFile));
			// The dump flag argument is 0 here, and VS and ErrStruct are fresh structs that exist
			// only for this call.
			MakeCMA(ref CMA, 0, ref VS, ref ErrStruct);
			NativeMethods.FreeLibrary(pDll);
		}
	}
}
