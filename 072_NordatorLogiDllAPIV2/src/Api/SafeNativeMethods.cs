/*
 * Declares kernel32 imports for loading a native library at runtime, finding its exported
 * functions by name and unloading it. SetLastError lets callers read any failure through
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

namespace Nordator.LogiDll.API.V2.Api {
  // Declaration for kernel32.dll
  public static class SafeNativeMethods {
    /// <summary>
    /// See http://msdn.microsoft.com/en-us/library/ms684175.aspx
    /// </summary>
    /// <param name="module"></param>
    /// <returns></returns>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern IntPtr LoadLibrary(string module);

    /// <summary>
    /// Returns a zero pointer when the module has no export with this name.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern IntPtr GetProcAddress(IntPtr modulehandle, string procedureName);

    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern int FreeLibrary(IntPtr moduleHandle);
  }
}
