namespace Dorvara.Utilities.Runtime
{
    /// <summary>
    /// System error codes as returned by Marshal.GetLastWin32Error.
    /// </summary>
    public static class Win32Error
    {
        public const int ERROR_CLASS_ALREADY_EXISTS = 1410;
    }
}
