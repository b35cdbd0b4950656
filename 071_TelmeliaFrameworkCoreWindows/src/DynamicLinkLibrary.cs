/*
 * Wraps a native library as a DynamicLibrary, giving the base class its load, symbol lookup and
 * release steps through LibraryTools. Loading by file name throws LibraryLoadException on failure.
 * A failed symbol lookup returns a zero address and reports the Win32 error through the ref
 * parameter instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Telmelia.Framework.Core.Interoperability;

namespace Telmelia.Framework.Core.Windows
{
    public class DynamicLinkLibrary : DynamicLibrary
    {
        public DynamicLinkLibrary(IntPtr handle, bool ownsHandle) : base(handle, ownsHandle) {}
        /// <summary>
        /// Passes true for ownsHandle because this instance loaded the library itself.
        /// </summary>
        public DynamicLinkLibrary(String filename) : this(LoadLibrary(filename), true) {}

        protected override IntPtr GetProcedureAddress(string procName, ref Exception e)
        {
            var res = LibraryTools.GetProcAddress(Handle, procName);
            if(res == IntPtr.Zero)
                e = new Win32Exception(Marshal.GetLastWin32Error());
            return res;
        }

        private static IntPtr LoadLibrary(String filename)
        {
            var res = LibraryTools.LoadLibrary(filename);
            if(res == IntPtr.Zero)
                throw new LibraryLoadException(filename, new Win32Exception(Marshal.GetLastWin32Error()));
            return res;
        }

        protected override void FreeLibrary(IntPtr handle)
        {
            LibraryTools.FreeLibrary(handle);
        }
    }
}
