/*
 * P/Invoke bindings to kernel32 for loading, freeing and finding native modules. Only LoadLibrary
 * and FreeLibrary set SetLastError, so Marshal.GetLastWin32Error is meaningful after those two
 * calls but not after GetModuleHandle.
 */
using System.Runtime.InteropServices;

namespace Dorvara.Utilities.Runtime.PInvoke
{
    public static class Kernel32
    {
        public const string DllName = "kernel32.dll";

        [DllImport(DllName, SetLastError = true, CharSet = CharSet.Auto, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern System.IntPtr LoadLibrary(string fileName);

        [DllImport(DllName, SetLastError = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        public static extern void FreeLibrary(System.IntPtr handle);

        [DllImport(DllName, CharSet = CharSet.Auto)]
        public static extern System.IntPtr GetModuleHandle(string lpModuleName);
    }
}
