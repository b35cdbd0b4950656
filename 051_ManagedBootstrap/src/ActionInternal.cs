using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// POD structure isomorphic with native ActionItem
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct ActionItem
{
    private long mData;
}

/// <summary>
/// POD struct isomorphic with native ActionCallback
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ActionCallback
{
    private long mData;
}

/// <summary>
/// POD struct isomorphic with native ActionTable
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct ActionTable
{
    private long mData;
}
