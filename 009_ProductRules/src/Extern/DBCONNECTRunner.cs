/*
 * Connects to and disconnects from a database through a native library loaded at call time. The
 * constructor resolves the library path once. Each Excecute method loads the library, looks up one
 * export, casts it to a StdCall delegate, calls it with fresh VALSTRUCT and ERRORSTRUCT values,
 * then frees the library. Both methods return 0 on success and 1 on any failure.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
namespace Product.Rules.Extern {
	internal class DBCONNECTRunner {
		private string m_path = "";
		
		public static int DEBUGDUMP = 0;
		/// <summary>
		/// Static, so it is shared by all instances. Only a successful connect sets it to 1 and
		/// only a successful disconnect sets it to 0; failures leave it unchanged.
		/// </summary>
		public static int CONNECTED = 0;
		
		public DBCONNECTRunner() {
			StringBuilder _sb;
			// Uses RelativeSearchPath when the app domain defines one, otherwise the base
			// directory, and appends the library file name to whichever is chosen.
			if (AppDomain.CurrentDomain.RelativeSearchPath != null) {
				_sb = new StringBuilder(AppDomain.CurrentDomain.RelativeSearchPath);
			} else {
				_sb = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);
			}
			m_path = Path.Combine(_sb.ToString(), "DBCONNECT.DLL");
		}
		
		/// <summary>
		/// These signatures must match the native exports exactly, because
		/// GetDelegateForFunctionPointer casts the raw pointer to them.
		/// </summary>
		[ UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate void DbConnect(
			char [] szDatabase, 
			char [] szUserName, 
			char [] szPasswrd,
			[MarshalAs (UnmanagedType.Struct)] ref VALSTRUCT _ValStruct, 
			[MarshalAs (UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
		);
		
		[ UnmanagedFunctionPointer(CallingConvention.StdCall)]
		private delegate void DbDisConnect(
			[MarshalAs (UnmanagedType.Struct)] ref VALSTRUCT _ValStruct, 
			[MarshalAs (UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct
		);
		
		internal int ExcecuteDbConnect() {
			VALSTRUCT val = new VALSTRUCT();
			ERRORSTRUCT err = new ERRORSTRUCT();
			
			C_Chars uDC_Chars = new C_Chars();
			char[] pszDatabase = new char[20];
			char[] pszUidName = new char[20];
			char[] pszPassWord = new char[20];
			uDC_Chars.Convert(ref pszDatabase, "PRRDB", 0, 0);
			uDC_Chars.Convert(ref pszUidName, "<DB_USER>", 0, 0);
			uDC_Chars.Convert(ref pszPassWord, "<DB_PASSWORD>", 0, 0);
			
			try {
				err.liReturnCode = 0;
				err.liErrorSQLcode = 0;
				err.szErrorDesc = new char[100];
				
				IntPtr dllHandle = NativeMethods.LoadLibrary(m_path);
				// An unloadable library or a missing export returns 1 without writing to the log.
				if (dllHandle == IntPtr.Zero) return 1;
				IntPtr pfnMethodHandle = NativeMethods.GetProcAddress(dllHandle, "DbConnect");
				if (pfnMethodHandle == IntPtr.Zero)
				{
					NativeMethods.FreeLibrary(dllHandle);
					return 1;
				}
				DbConnect DbConnect = (DbConnect)Marshal.GetDelegateForFunctionPointer(pfnMethodHandle, typeof(DbConnect));
				DbConnect(pszDatabase, pszUidName, pszPassWord, ref val,  ref err);
				// The library is freed right after the call and before the result is checked, so
				// each connect loads it again.
				NativeMethods.FreeLibrary(dllHandle);
				
				if (err.liReturnCode != 0) {
					// The log file is opened for append with FileShare.ReadWrite, so other handles
					// on it are not blocked. The description, SQL code and details are written
					// before 1 is returned.
					using (System.IO.TextWriter _tw = new StreamWriter(new FileStream(@"c:\temp\TheLog.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite))) {
						string szErrorDesc = new String(err.szErrorDesc);
						string szErrorDetail = new String(err.szErrorDetails);
						_tw.WriteLine("DBCONNECT Connect error : "+ Convert.ToString(err.liReturnCode) +" - "+ szErrorDesc +" - "+ Convert.ToString(err.liErrorSQLcode) +" - "+ szErrorDetail);
					}
					return 1;
				}
			}
			catch(Exception e) {
				using (System.IO.TextWriter _tw = new StreamWriter(new FileStream(@"c:\temp\TheLog.log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite))) {
					_tw.WriteLine("DBCONNECT - " + e.Message);
					_tw.WriteLine("DBCONNECT - " + e.StackTrace);
				}
				return 1;
			}
			CONNECTED = 1;
			return 0;
		}
		
		/// <summary>
		/// Follows the connect path but has no try/catch and writes no log, so exceptions reach the
		/// caller and a native error shows only as a return of 1.
		/// </summary>
		internal int ExcecuteDbDisconnect() {
			VALSTRUCT val = new VALSTRUCT();
			ERRORSTRUCT err = new ERRORSTRUCT();
			
			IntPtr dllHandle = NativeMethods.LoadLibrary(m_path);
			if (dllHandle == IntPtr.Zero) return 1;
			IntPtr pfnMethodHandle = NativeMethods.GetProcAddress(dllHandle, "DbDisConnect");
			if (pfnMethodHandle == IntPtr.Zero)
			{
				NativeMethods.FreeLibrary(dllHandle);
				return 1;
			}
			DbDisConnect DbDisConnect = (DbDisConnect)Marshal.GetDelegateForFunctionPointer(pfnMethodHandle, typeof(DbDisConnect));
			DbDisConnect(ref val, ref err);
			NativeMethods.FreeLibrary(dllHandle);
			
			if (err.liReturnCode != 0) return 1;
			CONNECTED = 0;
			return 0;
		}
	}
}
