using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DalroRel.Util.INet
{
	/// <summary>
	/// Enumerates the various dial states.
	/// </summary>
	public enum InternetAutoDialFlag : int
	{
		INTERNET_DIAL_FLAG_NONE					    = 0,	// default
		INTERNET_AUTODIAL_FORCE_ONLINE				= 1,
		INTERNET_AUTODIAL_FORCE_UNATTENDED			= 2,
		INTERNET_AUTODIAL_FAILIFSECURITYCHECK		= 4,
		INTERNET_AUTODIAL_OVERRIDE_NET_PRESENT	    = 8,
		None = INTERNET_DIAL_FLAG_NONE,
	}

	//
	// internet connection status - returned in lpdwFlags of InternetGetConnectedState
	//
	/// <summary>
	/// Enumerates the various connection states.
	/// </summary>
	public enum InternetConnectionFlag : int
	{	
		INTERNET_CONNECTION_MODEM				= 0x01,
		INTERNET_CONNECTION_LAN					= 0x02,
		INTERNET_CONNECTION_PROXY				= 0x04,
		INTERNET_RAS_INSTALLED			        = 0x10,
		INTERNET_CONNECTION_OFFLINE             = 0x20,
		INTERNET_CONNECTION_CONFIGURED          = 0x40,
	}

	//
	// flags for InternetDial()
	//
	/// <summary>
	/// Enumerates the various dial states.
	/// </summary>
	public enum InternetDialFlag : int
	{
		INTERNET_DIAL_FLAG_NONE                 = 0,	// default
		INTERNET_DIAL_FORCE_PROMPT		        = 2,
		INTERNET_DIAL_SHOW_OFFLINE		        = 4,
		INTERNET_DIAL_UNATTENDED		        = 8,
		Modal = INTERNET_DIAL_FLAG_NONE,	// the default: the dial dialog shows, modal to the parent window
	}

	/// <summary>
	/// The wrapper implementation for some WinINet and WinAPI operations.
	/// </summary>
	public class WinINetConnection
	{
		private static WinINetConnection s_instance = new WinINetConnection();

		#region INTEROP
		/// <summary>
		/// Retrieves the connected state of the local system.
		/// </summary>
		/// <param name="lpdwFlags">ref InternetConnectionFlag to retrieve a description of the connection</param>
		/// <param name="dwReserved">Reserved, must be zero!</param>
		/// <returns>bool true if there is an open connection, false otherwise</returns>
		[DllImport("wininet.dll", CharSet = CharSet.Auto)]
		static extern bool InternetGetConnectedState(
			ref InternetConnectionFlag lpdwFlags,
			int dwReserved);

		/// <summary>
		/// Provides extended status information for a connection.
		/// </summary>
		/// <param name="lpdwFlags">ref InternetConnectionFlag to retrieve a description of the connection</param>
		/// <param name="lpszConnectionName">STRING_BUFFER to receive the name of the connection</param>
		/// <param name="dwBufLen">DWORD buffer length of lpszConnectionName</param>
		/// <param name="dwReserved">Reserved as to by Microsoft, must be zero!</param>
		/// <returns>bool true if there is an open connection, false otherwise</returns>
		[DllImport("wininet.dll", CharSet = CharSet.Auto)]
		static extern bool InternetGetConnectedStateEx(
			ref InternetConnectionFlag lpdwFlags,
			[In,Out] StringBuilder lpszConnectionName,
			[In] int dwBufLen,
			int dwReserved);

		/// <summary>
		/// Attempts to set up a connection to the Internet if a connection does not already exist.
		/// </summary>
		/// <param name="dwFlags">InternetAutoDialFlag to retrieve a description of the autodial method</param>
		/// <param name="hwndParent">HWND handle of the window that will represent the application in any user interface that displays</param>
		[DllImport("wininet.dll", CharSet = CharSet.Auto)]
		static extern bool InternetAutodial(
			[In] InternetAutoDialFlag dwFlags,
			[In] IntPtr hwndParent);

		/// <summary>
		/// Attempts to disconnect an automatic connection.
		/// </summary>
		/// <param name="dwReserved">Reserved, must be 0!</param>
		[DllImport("wininet.dll", CharSet = CharSet.Auto)]
		static extern bool InternetAutodialHangup(
                                  int dwReserved);

		// External methods
		[DllImport("wininet.dll", CharSet = CharSet.Auto)]
		static extern int InternetDial(
			IntPtr hWnd,
			[In] string lpszConnectoid,
			InternetDialFlag dwFlags,
			ref IntPtr lpdwConnection,
			int dwReserved);

		[DllImport("wininet.dll", CharSet = CharSet.Auto)]
		static extern int InternetHangUp(
			[In] IntPtr dwConnection,
			int dwReserved);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		public static extern uint SetLastError(int uiErrorCode);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		public static extern int GetLastError();

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		static extern int GetModuleHandle(
			[In] string lpModuleName);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		static extern int LoadLibrary(
			[In] string lpLibFileName);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		static extern int FreeLibrary(
			[In] int hLibModule);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		static extern int FormatMessage(
			[In] int dwFlags,
			[In] int lpSource,
			[In] int dwMessageId,
			[In] int dwLanguageId,
			[In,Out] string lpBuffer,
			[In] int nSize,
			[In] int Arguments);

		const int FORMAT_MESSAGE_FROM_SYSTEM	= 0x00001000;
		const int FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
		const int FORMAT_MESSAGE_MAX_WIDTH_MASK = 0x000000ff;
		const int LANG_USER_DEFAULT				= 0x0400;
		const int FORMAT_MESSAGE_FROM_HMODULE	= 0x00000800;
		
		#endregion

		#region PROPERTIES
		/// <summary>
		/// The singleton instance of WinINetConnection.
		/// </summary>
		public static WinINetConnection Instance
		{
			get
			{
				return s_instance;
			}
		}

		private bool m_isConnected = false;

		/// <summary>
		/// Is the system currently connected ?
		/// </summary>
		public bool IsConnected
		{
			get {return m_isConnected;}
		}
		
		private bool m_useModem = false;
		
		/// <summary>
		/// Does the currently open connection use a modem ?
		/// </summary>
		public bool UseModem
		{
			get {return m_useModem;}
		}
		
		/// <summary>
		/// Does the currently open connection use a LAN and/or ISP ?
		/// </summary>
		private bool m_useLAN = false;
		public bool UseLAN
		{
			get {return m_useLAN;}
		}
		
		/// <summary>
		/// Does the currently open connection use a proxy ?
		/// </summary>
		private bool m_useProxy = false;
		public bool UseProxy
		{
			get {return m_useProxy;}
		}
		
		private bool m_RASInstalled = false;
		
		/// <summary>
		/// Is offline mode currently on ?
		/// </summary>
		private bool m_isOffline = false;
		public bool IsOffLine
		{
			get {return m_isOffline;}
		}
		
		/// <summary>
		/// Is theere at least one connection configured ?
		/// </summary>
		private bool m_isConnectionConfigured = false;
		public bool IsConnectionConfigured
		{
			get {return m_isConnectionConfigured;}
		}
		
		/// <summary>
		/// What is the name of the current connection ?
		/// </summary>
		private string m_connectionName = "";
		public string ConnectionName
		{
			get {return m_connectionName;}
		}
		
		private IntPtr m_lConnectionID = IntPtr.Zero;
		
		#endregion	

		#region METHODS

		public WinINetConnection()
		{
			Refresh();
		}

		/// <summary>
		/// This function updates the object with the latest internet connection status
		/// </summary>
		private void Refresh()
		{
			// Buffers and internal ptrs
			InternetConnectionFlag lpdwFlags = 0;
			// A fixed 255-character buffer is passed to receive the connection name; any
			// surrounding whitespace is trimmed away afterwards.
			StringBuilder connectionName = new StringBuilder(255);

			try 
			{
				// Call INET to get the status
				m_isConnected = InternetGetConnectedStateEx(
					ref lpdwFlags,
					connectionName,
					255,
					0);
			}
			
			finally 
			{
				// Put the values into this object 
				m_connectionName = connectionName.ToString().Trim();
				// With no flags reported, every flag is cleared, so stale values from an earlier
				// call never survive.
				if (lpdwFlags > 0) 
				{
					m_useModem = ((lpdwFlags & InternetConnectionFlag.INTERNET_CONNECTION_MODEM) == InternetConnectionFlag.INTERNET_CONNECTION_MODEM);
					m_useLAN = ((lpdwFlags & InternetConnectionFlag.INTERNET_CONNECTION_LAN) == InternetConnectionFlag.INTERNET_CONNECTION_LAN);
					m_useProxy = ((lpdwFlags & InternetConnectionFlag.INTERNET_CONNECTION_PROXY) == InternetConnectionFlag.INTERNET_CONNECTION_PROXY);
					m_RASInstalled = ((lpdwFlags & InternetConnectionFlag.INTERNET_RAS_INSTALLED) == InternetConnectionFlag.INTERNET_RAS_INSTALLED);
					m_isOffline = ((lpdwFlags & InternetConnectionFlag.INTERNET_CONNECTION_OFFLINE) == InternetConnectionFlag.INTERNET_CONNECTION_OFFLINE);
					m_isConnectionConfigured = ((lpdwFlags & InternetConnectionFlag.INTERNET_CONNECTION_CONFIGURED) == InternetConnectionFlag.INTERNET_CONNECTION_CONFIGURED);
				} 
				else 
				{
					m_useModem = false;
					m_useLAN = false;
					m_useProxy = false;
					m_RASInstalled = false;
					m_isOffline = false;
					m_isConnectionConfigured = false;
				}
			}
		}

		/// <summary>
		/// Check the last error and throw an exception describing it
		/// </summary>
		private void ProcessError(string sprocName)
		{
			string errDesc = "";

			// Get the last error
			int error = GetLastError();

			// Throw Exeptions on unexpected return codes
			// Check for no error - success!
			if (error == 0 || error == 1008) return;

			// Codes above 12000 are looked up in the message table of wininet.dll; all others are
			// looked up in the system message table.
			if (error > 12000) 
			{
				// Get error text for WinInet errors
				errDesc = GetWinInetErrDesc(error);
			} 
			else 
			{
				// must be WinAPI
				errDesc = GetWinAPIErrDesc(error);
			}

			// If no description could be found, no exception is thrown and the error is silently
			// ignored.
			if (errDesc.Length > 0)
				throw new Exception(sprocName + "() - " + errDesc);
		}

		/// <summary>
		/// Retrieve inet error information from the Win32 API
		/// </summary>
		private string GetWinInetErrDesc(int iErrorNo)
		{
			String szErrorText = "";
			bool loadedManually = false;

			int size;
			String buffer = new String(' ',257);
			int hInetModule;

			// wininet.dll is loaded only when it is not already mapped, and it is freed only in
			// that case so that the module reference count stays balanced.
			hInetModule = GetModuleHandle("wininet.dll");
			if (hInetModule == 0) 
			{
				// Wininet is not loaded try to load it
				hInetModule = LoadLibrary("wininet.dll");			
				// Flag that we loaded it so we can free it when done
				loadedManually = true;
			}
    			
			size = FormatMessage(FORMAT_MESSAGE_FROM_HMODULE, 
				hInetModule,
                iErrorNo,
                0,
                buffer,
                256,0);
    			
			//Expect to find a CR LF pair cut them off when we return the resultant string.
			if (size > 0) 
			{
				// Two characters are dropped to remove the trailing CR LF, e.g. a size of 30 keeps
				// 28 characters.
				szErrorText = buffer.Substring(0, size-2);
			}
        
			//Tidy up if we loaded the dll here.
			if (loadedManually) 
			{
				FreeLibrary(hInetModule);
			}
			return szErrorText;
		}

		/// <summary>
		/// Retrieve API error information from the Win32 API
		/// </summary>
		private string GetWinAPIErrDesc(int iErrorNo)
		{
			String szErrorText = "";
			String buffer = new String(' ', 257);
        
			// FORMAT_MESSAGE_MAX_WIDTH_MASK stops line breaks inside the text, and the code still
			// expects a trailing pair of characters to cut off.
			int size = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS | FORMAT_MESSAGE_MAX_WIDTH_MASK,
				0, iErrorNo, LANG_USER_DEFAULT,
				buffer,
				256, 0);
			//Expect to find a CR LF pair so strip them off.
			if (size > 0) 
			{
				szErrorText = buffer.Substring(0, size-2);
			}
			return szErrorText;
		}
		#endregion

		#region dial, inet connect etc ...

        internal bool Dial(IntPtr _hWnd, string _connectionName, InternetDialFlag _flags)
        {
            return Dial(_hWnd, _connectionName, _flags, false);
        }
        
		/// <summary>
		/// Perform a manual  internet dial on the  named connection
		/// </summary>
		/// <param name="_hWnd">Message Window Handle</param>
		/// <param name="_connectionName">The name of the connection to connect on</param>
		internal bool Dial(IntPtr _hWnd, string _connectionName, 
			InternetDialFlag _flags, bool _showOffline)
		{
			// The last error is cleared before the call, so that ProcessError only sees errors
			// raised by this dial.
			SetLastError(0);
			_flags = _showOffline ? 
				_flags |= InternetDialFlag.INTERNET_DIAL_SHOW_OFFLINE:
				_flags;

			int lDialRet = InternetDial( 
				_hWnd, 
				_connectionName, 
				_flags, 
				ref m_lConnectionID, 
				0);

			// CHECK for errors
			if (lDialRet > 0)  
				ProcessError("Dial");

			// Update connection status
			Refresh();
			return (lDialRet == 0);
		}

		/// <summary>
		/// Hang-up an Internet connection
		/// </summary>
		internal bool HangUp()
		{
			SetLastError(0);
			// Without a connection ID from Dial there is nothing to hang up, and that case counts
			// as success.
			if (m_lConnectionID == IntPtr.Zero) return true;

			int lRet = InternetHangUp(m_lConnectionID, 0);
            
			// Update connection status
			Refresh();

			// The ID is cleared even if the hang-up failed, so that a later call never reuses a
			// stale ID.
			m_lConnectionID = IntPtr.Zero; // ensure that the next HangUp is not with an old ConnectionID (if InternetHangUp failed in prev. pass)
			return (lRet == 0);
		}

		/// <summary>
		/// Try to set up a connection to the Internet if a connection does not already exist.
		/// </summary>
		/// <param name="_hWnd">Message Window Handle</param>
		/// <param name="_flags">Call flags</param>
		internal bool AutoDial(IntPtr _hWnd, InternetAutoDialFlag _flags)
		{
			SetLastError(0);
			bool ret = InternetAutodial(_flags, _hWnd);

			// Update connection status
			Refresh();
			return ret;
		}


		/// <summary>
		/// Attempt to disconnect an automatic connection.
		/// </summary>
		internal bool AutoHangUp()
		{
			SetLastError(0);
			bool ret = InternetAutodialHangup(0);

			// Update connection status
			Refresh();

			return ret;
		}

		/// <summary>
		/// Attempts to set up a connection to the Internet if a connection does not already exist.
		/// </summary>
		/// <param name="_hWnd">Message Window Handle</param>
		/// <param name="_autoDialFlags">InternetAutoDialFlas to initiate connection</param>
		/// <param name="_connectionName">connection name</param>
		/// <param name="_dialFlags">InternetDialFlag to Dial</param>
		public bool InternetConnect(IntPtr _hWnd, InternetAutoDialFlag _autoDialFlags, 
			                        string _connectionName, InternetDialFlag _dialFlags)
		{
			//--- If we're already connected then don't try to open a new connection
			if (m_isConnected) return true;

			// Try to autodial first.
			if (AutoDial(_hWnd, _autoDialFlags) && m_isConnected)
				return true;

			// Dial to the specified  Connection as specified 
			Dial(_hWnd, _connectionName, _dialFlags);
			return m_isConnected;
		}

		/// <summary>
		/// Attempt to disconnect an automatic connection.
		/// </summary>
		public void InternetDisConnect()
		{
			//--- If we're  not connected then don't bother disconnecting
			if (!m_isConnected) return;

			// A LAN connection is never torn down here.
			if (m_useLAN) { /*// Looks like we're using a  LAN and can't/shouldn't hang up*/ return; }
			if (m_useModem) 
			{
				// A connection opened with Dial is closed through its ID; otherwise the automatic
				// connection is hung up.
				if (m_lConnectionID != IntPtr.Zero) HangUp();
				else AutoHangUp();
				
			}
		}
		#endregion
	}
}
