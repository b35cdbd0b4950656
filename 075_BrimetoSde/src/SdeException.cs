using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Sde Exception class. If something goes wrong with the SDE's API call, this class wraps the native exception and make it behave like a .Net exception. 
    /// </summary>
    public class SdeException : Exception
    {
        private readonly SdeResult errorCode; 
        private const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern IntPtr sde_GetErrorName(Int64 error);

        /// <summary>
        /// With this constructor, ErrorCode keeps the enum's default zero value.
        /// </summary>
        internal SdeException(string message) : base(message) 
        { }

        /// <summary> Constructor.  </summary>
        /// <param name="sdeErrorCode"> Sde Error code.</param>
        /// <param name="message">Message.</param>
        public SdeException(SdeResult sdeErrorCode, string message) : base(message)
        {
            this.errorCode = sdeErrorCode;
        }

        /// <summary> Gets the exception corresponding to error code. </summary>
        /// <param name="sdeErrorCode">  The SDE error code.  </param>
        /// <returns> A .Net <see cref="Exception"/>.  </returns>
        public static SdeException Get(SdeResult sdeErrorCode)
        {
            // The native error name is copied into a managed string with PtrToStringAnsi.
            string errorName = Marshal.PtrToStringAnsi(sde_GetErrorName((Int64)sdeErrorCode));
            // {1} formats the enum, so the message reads "<name> (code <member name>)". When the
            // value has no named member, the number is shown instead.
            return new SdeException(sdeErrorCode, string.Format("{0} (code {1})", errorName, sdeErrorCode));
        }

        /// <summary> Gets the error name corresponding to error code. </summary>
        /// <param name="sdeErrorCode"> The SDE error code..</param>
        /// <returns> The error name.</returns>
        public static string GetErrorName(SdeResult sdeErrorCode)
        {
            return Marshal.PtrToStringAnsi(sde_GetErrorName((Int64)sdeErrorCode));
        }

        /// <summary> Gets the SDE Errorcode belonging to this SdeException.  </summary>
        /// <value> the error code.  </value>
        public SdeResult ErrorCode { get { return errorCode; } }
    }
}
