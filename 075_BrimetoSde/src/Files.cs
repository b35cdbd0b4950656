using System;
using System.Runtime.InteropServices;
using System.Text;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary> Collection of utility functions for manipulating, reading and converting files. </summary>
    public class Files
    {
        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern Int64 sde_las_IsUnitDetected([MarshalAs(UnmanagedType.LPArray)] byte[] path);

        /// <summary> Returns true if the LAS files can be read as UnitMeter. </summary>
        /// <param name="path"> The path.  </param>
        /// <returns> true if unit meter detected, false if not. </returns>
        public static bool IsUnitDetected(string path)
        {
            // GetBytes adds no terminator, so one extra zero byte follows the UTF-8 bytes and
            // native code sees a C string.
            byte[] data = Encoding.UTF8.GetBytes(path);
            byte[] nullTerminatedData = new byte[data.Length + 1];
            data.CopyTo(nullTerminatedData, 0);
            nullTerminatedData[data.Length] = 0;

            SdeResult result = (SdeResult)sde_las_IsUnitDetected(nullTerminatedData);
            // Only a zero result means detected. Every other code, including errors, returns
            // false.
            return (result == 0);
        }
    }
}
