using System.Runtime.InteropServices;

namespace Product.Rules.Extern
{

    /// <summary>
    /// These calls load a native rule library at run time and find its functions by name.
    /// LoadLibrary and GetProcAddress return IntPtr.Zero on failure, so check for that before using
    /// the handle or building a delegate. SetLastError is not set on these imports, so
    /// Marshal.GetLastWin32Error gives no reliable error after them. Loads are reference counted,
    /// so each successful LoadLibrary needs exactly one FreeLibrary. Any delegate obtained from
    /// GetProcAddress must not be called once the library is freed.
    /// </summary>
    public static class NativeMethods
    {

        // Declare the LoadLibrary function
        [DllImport("kernel32.dll")]
        public static extern System.IntPtr LoadLibrary(string dllToLoad);

        // Declare the GetProcAddress function
        [DllImport("kernel32.dll")]
        public static extern System.IntPtr GetProcAddress(System.IntPtr hModule, string procedureName);

        // Declare the FreeLibrary function
        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(System.IntPtr hModule);
    }

}
