/*
 * Progress callback callable from native code with stdcall, taking a percentage and a user pointer
 * and returning Continue or Stop.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    [UnmanagedFunctionPointer(CallingConvention.StdCall, SetLastError = true)]
    public delegate Brimeto.Sde.SdeCallbackResult ProgressionDelegate(double percentage, IntPtr userData);
}
