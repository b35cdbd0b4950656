using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// Class SdeException explains an exception built from the underlying SDE library.
    /// </summary>
    [CLSCompliant(false)]
    public class SdeException : Exception
    {
        /// <summary>
        /// The error code associated with this exception. See SDE_API.h for a list of all possible errors.
        /// </summary>
        private readonly SdeResult errorCode;

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        /// <summary>
        /// The result is declared as IntPtr rather than string, so the marshaller does not try to
        /// free the native name buffer. The text is copied out with PtrToStringAnsi.
        /// </summary>
        [DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr sde_GetErrorName(long error);

        /// <summary>
        /// Used for errors raised by the wrapper itself. ErrorCode keeps its default value.
        /// </summary>
        internal SdeException(string message) : base(message)
        {
        }

        /// <summary>
        /// Create an instance of SdeException({SdeResult}, {string}).
        /// </summary>
        /// <param name="sdeErrorCode">Specific SDE error code.</param>
        /// <param name="message">Corresponding error message.</param>
        public SdeException(SdeResult sdeErrorCode, string message) : base(message) { this.errorCode = sdeErrorCode; }
        
        /// <summary>
        /// Allocate and return an instance of this exception class.
        /// </summary>
        /// <param name="sdeErrorCode">Which kind of error occurred?</param>
        /// <returns>Wrapper object.</returns>
        public static SdeException Get(SdeResult sdeErrorCode)
        {
            // The message reads "<name> (code <code>)". If the native call returns a null pointer,
            // the name is null and string.Format renders it as blank.
            String message = Marshal.PtrToStringAnsi(sde_GetErrorName((long)sdeErrorCode));
            return new SdeException(sdeErrorCode, string.Format("{0} (code {1})", message, sdeErrorCode));
        }

        /// <summary>
        /// Get the corresponding message associated with an error code.
        /// </summary>
        /// <param name="sdeErrorCode">The SDE error code.</param>
        /// <returns>The corresponding error message.</returns>
        public static string GetErrorName(SdeResult sdeErrorCode)
        {
            return Marshal.PtrToStringAnsi(sde_GetErrorName((long)sdeErrorCode));
        }

        /// <summary>
        /// Get the underlying SDE error code for this exception, as defined in SDE_API.h
        /// </summary>
        public SdeResult ErrorCode { get { return this.errorCode; } }
    }
}
