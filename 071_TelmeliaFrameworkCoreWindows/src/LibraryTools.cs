using System;
using System.Runtime.InteropServices;

namespace Telmelia.Framework.Core.Windows
{
    public static class LibraryTools
    {
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern IntPtr LoadLibrary(string fqPath);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CharSet = CharSet.Ansi)]
        public static extern bool FreeLibrary(IntPtr handle);

        [DllImport("kernel32.dll", CharSet=CharSet.Ansi, SetLastError=true)]
        public static extern IntPtr GetProcAddress(IntPtr handle, string methodName);

        /// <summary>
        /// Check handle, if fault: Execute error callback.
        /// </summary>
        /// <param name="handle"> Handle to verify. </param>
        /// <param name="handleErrorCallback"> Callback for error case: If null, throw exception. </param>
        /// <param name="messageOnFailure"> Debug message. </param>
        public static bool CheckAddressDefault(IntPtr handle, String messageOnFailure, HandleDllErrorCallback handleErrorCallback)
        {
            // A nonzero address passes without invoking any callback.
            if(handle != IntPtr.Zero)
                return true;
            // With no callback supplied, the default throws, so the false return is reached only
            // when a caller-supplied callback returns normally.
            handleErrorCallback = handleErrorCallback ?? ((ptr, err, info) => {
                var e = new Exception("Invalid handle! "
                    + String.Format("\nHandle:\t{0}", handle)
                    + "\nMessage:\t" + messageOnFailure
                    + String.Format("\nptr:\t{0}", ptr)
                    + String.Format("\nerr:\t{0}", err)
                    + "\ninfo:\t" + info);
                throw e;
            });
            // The last Win32 error is read here, right after the failed lookup, before other calls
            // can overwrite it.
            handleErrorCallback(handle, Marshal.GetLastWin32Error(), messageOnFailure);
            return false;
        }

        /// <summary>
        /// Load function from dll.
        /// </summary>
        /// <param name="handle"> dll handle obtained through LoadLibrary. </param>
        /// <param name="methodName"> Method name: Must be unaltered from dll. </param>
        /// <param name="checkAddressCallback"> Callback checking provided address. </param>
        /// <param name="handleErrorCallback"> Callback handling encountered faults. </param>
        public static Delegate LoadFunc<T>(IntPtr handle, String methodName, CheckAddressCallback checkAddressCallback, HandleDllErrorCallback handleErrorCallback=null)
        {
            // The address goes to the check callback unchanged, so a zero address is judged there
            // and not here.
            var p = GetProcAddress(handle, methodName);

            // Returns null only when the check callback reports failure without throwing.
            if(!checkAddressCallback(p, "Failed to load method: " + methodName + "!", handleErrorCallback))
                return null;

            // T must be a delegate type whose signature matches the native export, or the call
            // through it will misbehave.
            return Marshal.GetDelegateForFunctionPointer(p, typeof(T));
        }
    }

}
