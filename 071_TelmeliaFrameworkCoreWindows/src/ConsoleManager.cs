/*
 * Lets the process find out whether it has a console window and create or release one, through
 * three Kernel32 calls behind one boolean property.
 */
using System;
using System.IO;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace Telmelia.Framework.Core.Windows
{
    public static class ConsoleManager
    {
        [DllImport("Kernel32.dll", SetLastError=false, CallingConvention=CallingConvention.StdCall)]
        public static extern IntPtr GetConsoleWindow();
        [DllImport("Kernel32.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern Boolean AllocConsole();
        [DllImport("Kernel32.dll", CallingConvention=CallingConvention.StdCall)]
        public static extern Boolean FreeConsole();

        public static Boolean IsConsolePresent
        {
            // A console counts as present when GetConsoleWindow returns a non-zero window handle.
            get { return GetConsoleWindow() != IntPtr.Zero; }
            set
            {
                Boolean status = IsConsolePresent, result = false;
                // When the requested state already holds, neither call runs and result stays
                // false, so the setter throws.
                if (value && !status)
                    result = AllocConsole();
                else if (!value && status)
                    result = FreeConsole();
                if(!result)
                    throw new IOException(String.Format("Error while setting ConsolePlus.Enabled from {0} to {1}.", status, value));
            }
        }
    }

}
