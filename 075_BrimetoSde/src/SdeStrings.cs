using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary> A string the native engine writes into a fixed, zero-padded buffer. </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SdeStringOut
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public char[] str;

        /// <summary> The characters before the first zero. </summary>
        public override string ToString()
        {
            if (str == null)
                return string.Empty;
            int end = System.Array.IndexOf(str, '\0');
            return new string(str, 0, end < 0 ? str.Length : end);
        }
    }

    /// <summary> A Guid in its hyphenated text form, zero-terminated. </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SdeStringId
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 37)]
        public char[] str;
    }
}
