/*
 * Converts between short text codes and the engine's enum values for packages, package groups and
 * benefits by calling exports of LNDCOMN.DLL. Every method follows the same steps: create empty
 * VALSTRUCT and ERRORSTRUCT, load the DLL from m_path, look up the export by name, wrap it in a
 * delegate, call it, free the library and then check ErrStruct.liReturnCode. The Enum methods
 * return 0, 1 or 2 and write the enum through a ref parameter. The UnEnum methods return the
 * trimmed code string, or a single space on failure. No library handle is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using Product.Rules.Util;

namespace Product.Rules.Extern
{
	/// <summary>
	/// Summary description for LNDEnum.
	/// </summary>
	public class LNDEnum
	{
		/// <summary>
		/// The three Enum delegates share one shape: a char buffer holding the text code plus the
		/// value and error structs. Each caller casts the unsigned return to its own enum type.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate UInt32 EnumPackageGroupCode(
			Char[] szPC
			, [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct
			, [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
		);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate UInt32 EnumPackageCode(
			Char[] szPC
			, [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct
			, [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
		);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate UInt32 EnumBenefitCode(
			Char[] szPC
			, [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct
			, [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
		);

		/// <summary>
		/// The UnEnum delegates pass one struct that carries the enum value in and a 4-char buffer,
		/// and the buffer is read back into the result string after the call returns.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		private delegate void UnEnumBenefitCode2(
			[MarshalAs(UnmanagedType.Struct)] ref BenUnEnum _BenEnum
			, [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct
			, [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
		);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		private delegate void UnEnumPackageCode2(
				[MarshalAs(UnmanagedType.Struct)] ref PcgUnEnum _PcgEnum
			  , [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct
			  , [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
			);

		[UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
		private delegate void UnEnumPackageGroupCode2(
				[MarshalAs(UnmanagedType.Struct)] ref PcgGrpUnEnum _PcgGrpEnum
			  , [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct
			  , [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
			);

		private string m_path = string.Empty;

		/// <summary>
		/// Uses the app domain's RelativeSearchPath when it has one, otherwise BaseDirectory, and
		/// appends LNDCOMN.DLL to it once here, so every method loads from this fixed path.
		/// </summary>
		public LNDEnum()
		{
			StringBuilder sb;
			if (AppDomain.CurrentDomain.RelativeSearchPath != null)
				sb = new StringBuilder(AppDomain.CurrentDomain.RelativeSearchPath);
			else
				sb = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);
			m_path = Path.Combine(sb.ToString(), "LNDCOMN.DLL");
		}

		public int EnumPackage(
			string sS
		  , ref ePackageCode ePcgCde
		  , ref ErrorStructure _Error
		)
		{
			String sCurrDir = System.IO.Directory.GetCurrentDirectory();
			VALSTRUCT VS = new VALSTRUCT();
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			C_Chars cstr = new C_Chars();

			// The text code is copied into a fixed 4-char buffer by C_Chars.Convert, and that
			// buffer is what the native export receives.
			Char[] szPC = new Char[4];
			cstr.Convert(ref szPC, sS, 0, 0);
			try
			{
				// Load and lookup failures both return 1 with a message naming m_path, the same
				// code as an error reported by the engine, so the two cannot be told apart by the
				// return value alone.
				IntPtr pDll = NativeMethods.LoadLibrary(m_path);
				if (pDll == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load " + m_path, "LNDCOMNRunner.EnumPackage", "", 0, "");
					return (1);
				}
				IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "EnumPackageCode");
				if (pAddressOfFunctionToCall == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load Process - EnumPackageCode from " + m_path, "LNDCOMNRunner.EnumPackage", "", 0, "");
					return (1);
				}
				EnumPackageCode EnumPackage = (EnumPackageCode)NativeMethods.GetDelegateForFunctionPointer(
					pAddressOfFunctionToCall,
					typeof(EnumPackageCode));
				// The native return is cast straight to the enum and written to ePcgCde before
				// liReturnCode is checked, so the ref value is meaningful only when the method
				// returns 0.
				ePcgCde = (ePackageCode)EnumPackage(szPC, ref VS, ref ErrStruct);
				NativeMethods.FreeLibrary(pDll);
				// A non-zero liReturnCode is copied into _Error through SetError(ref ErrStruct)
				// and returns 1.
				if (ErrStruct.liReturnCode != 0)
				{
					_Error.SetError(ref ErrStruct);
					return (1);
				}
			}
			catch (Exception exc)
			{
				// Any managed exception raised by the load, the lookup, the delegate creation or
				// the call returns 2, with the message, source and stack trace in _Error.
				_Error.SetError(2, exc.Message, exc.Source, exc.StackTrace, 0, exc.ToString());
				return (2);
			}

			return (0);
		}

		/// <summary>
		/// Same steps and return codes as EnumPackage, but it calls the EnumPackageGroupCode export
		/// and writes an ePackageGroupCode.
		/// </summary>
		public int EnumPackageGroup(
			string sS
		  , ref ePackageGroupCode ePcgGrpCde
		  , ref ErrorStructure _Error
		)
		{
			VALSTRUCT VS = new VALSTRUCT();
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			C_Chars cstr = new C_Chars();

			Char[] szPC = new Char[4];
			cstr.Convert(ref szPC, sS, 0, 0);
			try
			{
				IntPtr pDll = NativeMethods.LoadLibrary(m_path);
				if (pDll == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load " + m_path, "LNDCOMNRunner.EnumPackageGroup", "", 0, "");
					return (1);
				}
				IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "EnumPackageGroupCode");
				if (pAddressOfFunctionToCall == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load Process - EnumPackageGroupCode from " + m_path, "LNDCOMNRunner.EnumPackageGroup", "", 0, "");
					return (1);
				}
				EnumPackageGroupCode EnumPackageGroup = (EnumPackageGroupCode)NativeMethods.GetDelegateForFunctionPointer(
					pAddressOfFunctionToCall,
					typeof(EnumPackageGroupCode));
				// As with EnumPackage, the enum is written before the error check, so callers
				// should read it only on a return of 0.
				ePcgGrpCde = (ePackageGroupCode)EnumPackageGroup(szPC, ref VS, ref ErrStruct); ;
				NativeMethods.FreeLibrary(pDll);
				if (ErrStruct.liReturnCode != 0)
				{
					_Error.SetError(ref ErrStruct);
					return (1);
				}
			}
			catch (Exception exc)
			{
				_Error.SetError(2, exc.Message, exc.Source, exc.StackTrace, 0, exc.ToString());
				return (2);
			}

			return (0);
		}

		/// <summary>
		/// Same steps and return codes as EnumPackage, but it calls the EnumBenefitCode export and
		/// writes an eBenefitCode.
		/// </summary>
		public int EnumBenefit(
			string sS
		  , ref eBenefitCode eBnfCde
		  , ref ErrorStructure _Error
		)
		{
			VALSTRUCT VS = new VALSTRUCT();
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			C_Chars cstr = new C_Chars();

			Char[] szPC = new Char[4];
			cstr.Convert(ref szPC, sS, 0, 0);
			try
			{
				IntPtr pDll = NativeMethods.LoadLibrary(m_path);
				if (pDll == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load " + m_path, "LNDCOMNRunner.EnumBenefit", "", 0, "");
					return (1);
				}
				IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "EnumBenefitCode");
				if (pAddressOfFunctionToCall == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load Process - EnumBenefitCode from " + m_path, "LNDCOMNRunner.EnumBenefit", "", 0, "");
					return (1);
				}
				EnumBenefitCode EnumBenefit = (EnumBenefitCode)NativeMethods.GetDelegateForFunctionPointer(
					pAddressOfFunctionToCall,
					typeof(EnumBenefitCode));
				eBnfCde = (eBenefitCode)EnumBenefit(szPC, ref VS, ref ErrStruct);
				NativeMethods.FreeLibrary(pDll);
				if (ErrStruct.liReturnCode != 0)
				{
					_Error.SetError(ref ErrStruct);
					return (1);
				}
			}
			catch (Exception exc)
			{
				_Error.SetError(2, exc.Message, exc.Source, exc.StackTrace, 0, exc.ToString());
				return (2);
			}

			return (0);
		}

		/// <summary>
		/// Turns a benefit enum back into its text code through UnEnumBenefitCode2. Load, lookup,
		/// engine and exception failures all return a single space, so callers must check _Error
		/// rather than the string to detect a failure.
		/// </summary>
		public string UnEnumBenefit(
		  eBenefitCode bc
		  , ref ErrorStructure _Error
		)
		{
			VALSTRUCT VS = new VALSTRUCT();
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			BenUnEnum BU = new BenUnEnum();

			BU.eBnfCde = bc;
			// The 4-char buffer is allocated before the call, and its contents after the call
			// become the returned code.
			BU.szBenefit = new Char[4];
			string sBn = "";
			try
			{
				IntPtr pDll = NativeMethods.LoadLibrary(m_path);
				if (pDll == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load " + m_path, "LNDCOMNRunner.UnEnumBenefit", "", 0, "");
					return (" ");
				}
				IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "UnEnumBenefitCode2");
				if (pAddressOfFunctionToCall == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load Process - UnEnumBenefitCode2 from " + m_path, "LNDCOMNRunner.UnEnumBenefit", "", 0, "");
					return (" ");
				}
				UnEnumBenefitCode2 UnEnumBenefit = (UnEnumBenefitCode2)NativeMethods.GetDelegateForFunctionPointer(
					pAddressOfFunctionToCall,
					typeof(UnEnumBenefitCode2));
				UnEnumBenefit(ref BU, ref VS, ref ErrStruct);
				NativeMethods.FreeLibrary(pDll);
				if (ErrStruct.liReturnCode != 0)
				{
					_Error.SetError(ref ErrStruct);
					return (" ");
				}
			}
			catch (Exception exc)
			{
				_Error.SetError(2, exc.Message, exc.Source, exc.StackTrace, 0, exc.ToString());
				return (" ");
			}
			// This string is built only after a successful call, and the raw 4 chars are passed
			// through Utils.TrimS before being returned.
			sBn = new string(BU.szBenefit);
			sBn = Product.Rules.Util.Utils.TrimS(sBn);
			return (sBn);
		}

		/// <summary>
		/// Same steps as UnEnumBenefit, using UnEnumPackageCode2 and the PcgUnEnum struct. It
		/// returns a single space on any failure.
		/// </summary>
		public string UnEnumPackage(
		  ePackageCode pc
		  , ref ErrorStructure _Error
		)
		{
			VALSTRUCT VS = new VALSTRUCT();
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			PcgUnEnum PU = new PcgUnEnum();

			PU.ePcgCde = pc;
			PU.szPackage = new Char[4];
			string sP = "";
			try
			{
				IntPtr pDll = NativeMethods.LoadLibrary(m_path);
				if (pDll == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load " + m_path, "LNDCOMNRunner.UnEnumPackage", "", 0, "");
					return (" ");
				}
				IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "UnEnumPackageCode2");
				if (pAddressOfFunctionToCall == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load Process - UnEnumPackageCode2 from " + m_path, "LNDCOMNRunner.UnEnumPackage", "", 0, "");
					return (" ");
				}
				UnEnumPackageCode2 UnEnumPackage = (UnEnumPackageCode2)NativeMethods.GetDelegateForFunctionPointer(
					pAddressOfFunctionToCall,
					typeof(UnEnumPackageCode2));
				UnEnumPackage(ref PU, ref VS, ref ErrStruct);
				NativeMethods.FreeLibrary(pDll);
				if (ErrStruct.liReturnCode != 0)
				{
					_Error.SetError(ref ErrStruct);
					return (" ");
				}
			}
			catch (Exception exc)
			{
				_Error.SetError(2, exc.Message, exc.Source, exc.StackTrace, 0, exc.ToString());
				return (" ");
			}
			sP = new string(PU.szPackage);
			sP = Product.Rules.Util.Utils.TrimS(sP);
			return (sP);
		}

		/// <summary>
		/// Same steps as UnEnumBenefit, using UnEnumPackageGroupCode2 and the PcgGrpUnEnum struct.
		/// It returns a single space on any failure.
		/// </summary>
		public string UnEnumPackageGroup(
		  ePackageGroupCode pcg
		  , ref ErrorStructure _Error
		)
		{
			VALSTRUCT VS = new VALSTRUCT();
			ERRORSTRUCT ErrStruct = new ERRORSTRUCT();
			PcgGrpUnEnum PUG = new PcgGrpUnEnum();

			PUG.ePcgGrpCde = pcg;
			PUG.szPackageGroup = new Char[4];
			string sPg = "";
			try
			{
				IntPtr pDll = NativeMethods.LoadLibrary(m_path);
				if (pDll == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load " + m_path, "LNDCOMNRunner.UnEnumPackageGroup", "", 0, "");
					return (" ");
				}
				IntPtr pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "UnEnumPackageGroupCode2");
				if (pAddressOfFunctionToCall == IntPtr.Zero)
				{
					_Error.SetError(1, "Could not load Process - UnEnumPackageGroupCode2 from " + m_path, "LNDCOMNRunner.UnEnumPackageGroup", "", 0, "");
					return (" ");
				}
				UnEnumPackageGroupCode2 UnEnumPackageGroup = (UnEnumPackageGroupCode2)NativeMethods.GetDelegateForFunctionPointer(
					pAddressOfFunctionToCall,
					typeof(UnEnumPackageGroupCode2));
				UnEnumPackageGroup(ref PUG, ref VS, ref ErrStruct);
				NativeMethods.FreeLibrary(pDll);
				if (ErrStruct.liReturnCode != 0)
				{
					_Error.SetError(ref ErrStruct);
					return (" ");
				}
			}
			catch (Exception exc)
			{
				_Error.SetError(2, exc.Message, exc.Source, exc.StackTrace, 0, exc.ToString());
				return (" ");
			}
			// As in the other UnEnum methods, the buffer is read only on the success path, after
			// the library has been freed.
			sPg = new string(PUG.szPackageGroup);
			sPg = Product.Rules.Util.Utils.TrimS(sPg);
			return (sPg);
		}
	}
}
