/*
 * Routes library loading, procedure lookup, unloading and pointer-to-delegate conversion either to
 * the Windows kernel32 and Marshal calls or to ProductEngine.Engine, chosen once by the Windows
 * flag. A caller loads a library, passes the returned handle to GetProcAddress, wraps the
 * resulting pointer as a delegate of a chosen type, and later frees the handle.
 */
using System.Runtime.InteropServices;

namespace Product.Rules.Extern
{

    public static class NativeMethods
    {

        // Off Windows the engine DLLs can't be had: the stand-in ProductEngine answers in their place.
        static readonly bool Windows = System.Environment.OSVersion.Platform == System.PlatformID.Win32NT;

        // Declare the LoadLibrary function
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        static extern System.IntPtr LoadLibraryWin32(string dllToLoad);
        /// <summary>
        /// On Windows a failed load returns IntPtr.Zero; otherwise the name goes to
        /// ProductEngine.Engine unchanged.
        /// </summary>
        public static System.IntPtr LoadLibrary(string dllToLoad) { return Windows ? LoadLibraryWin32(dllToLoad) : ProductEngine.Engine.LoadLibrary(dllToLoad); }

        // Declare the GetProcAddress function
        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        static extern System.IntPtr GetProcAddressWin32(System.IntPtr hModule, string procedureName);
        /// <summary>
        /// hModule must come from this class's LoadLibrary, since the same flag picks both
        /// branches.
        /// </summary>
        public static System.IntPtr GetProcAddress(System.IntPtr hModule, string procedureName) { return Windows ? GetProcAddressWin32(hModule, procedureName) : ProductEngine.Engine.GetProcAddress(hModule, procedureName); }

        // Declare the FreeLibrary function
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        static extern bool FreeLibraryWin32(System.IntPtr hModule);
        public static bool FreeLibrary(System.IntPtr hModule) { return Windows ? FreeLibraryWin32(hModule) : ProductEngine.Engine.FreeLibrary(hModule); }

        /// <summary>
        /// t must be a delegate type matching the native signature.
        /// </summary>
        public static System.Delegate GetDelegateForFunctionPointer(System.IntPtr ptr, System.Type t) { return Windows ? Marshal.GetDelegateForFunctionPointer(ptr, t) : ProductEngine.Engine.GetDelegateForFunctionPointer(ptr, t); }
    }

}
