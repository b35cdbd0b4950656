/*
 * Collects HRESULT codes as signed 32-bit ints so they compare directly with the int results of
 * PreserveSig COM calls.
 */
namespace Nordator.LogiDll.API.V2
{
    public static class HRESULT
    {
        public const int S_OK = 0x00000000;
        /// <summary>
        /// Hex literals with the high bit set exceed int.MaxValue, so unchecked casts reinterpret
        /// their bits; for example, 0x80004001 becomes -2147467263.
        /// </summary>
        public const int E_NOTIMPL = unchecked((int)0x80004001); // -2147467263
        public const int E_POINTER = unchecked((int)0x80004003); // -2147467261
        public const int E_FAIL = unchecked((int)0x80004005); // -2147467259
        /// <summary>
        /// Codes of the form 0x8007xxxx carry a Win32 error number in the low 16 bits; for example,
        /// 0x80070002 holds error 2.
        /// </summary>
        public const int E_FILENOTFOUND = unchecked((int)0x80070002); // -2147024894
        public const int E_PATHNOTFOUND = unchecked((int)0x80070003); // -2147024893
        public const int E_ACCESSDENIED = unchecked((int)0x80070005); // -2147024891
        public const int E_INVALID_DATA = unchecked((int)0x8007000D); // -2147024883
        public const int E_OUTOFMEMORY = unchecked((int)0x8007000E); // -2147024882
        public const int E_INVALIDARG = unchecked((int)0x80070057); // -2147024809
        public const int E_INSUFFICIENT_BUFFER = unchecked((int)0x8007007A); // -2147024774
        public const int WSAECONNABORTED = unchecked((int)0x80072745); // -2147014843
        public const int WSAECONNRESET = unchecked((int)0x80072746); // -2147014842
        public const int ERROR_TOO_MANY_CMDS = unchecked((int)0x80070038); // -2147024840
        public const int ERROR_NOT_SUPPORTED = unchecked((int)0x80070032); // -2147024846
    }
}
