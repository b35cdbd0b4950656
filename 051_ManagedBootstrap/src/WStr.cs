using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// POD struct that contains a pointer to WCHAR string.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
unsafe struct WStr
{
    private long mPtr;

    /// <summary>
    /// Defines copy operation
    /// </summary>
    /// <param name="dest"></param>
    /// <param name="src"></param>
    public static unsafe void CopyFrom(WStr* dest, WStr* src)
    {
        // Copy and destroy are delegated to native helpers, so the string memory is owned and
        // released on the native side.
        Module1.CopyWStr(dest, src);
    }

    /// <summary>
    /// Defines destroy operation
    /// </summary>
    /// <param name="dest"></param>
    public static unsafe void Destroy(WStr* dest)
    {
        // After this call the pointer in dest must not be used again.
        Module1.DestroyWStr(dest);
    }
}
