/*
 * Exposes libc's getuid to read the process's real user id, where root is id 0.
 */
using System.Runtime.InteropServices;

namespace ObraDor
{
    internal static class LinuxNativeMethods
    {
        public const int RootUserId = 0;
        
        [DllImport("libc")]
        public static extern int getuid();
    }
}
