using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// POD structure isomorphic with native IActionManager.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct IActionManager
{
    private long mData;
}

/// <summary>
/// POD structure isomorphic with native IAppInternal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IAppInternal
{
    private long mData;
}

/// <summary>
/// POD structure isomorphic with native Interface.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct Interface
{
    private long mData;
}

/// <summary>
/// POD structure isomorphic with native NotifyInfo.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NotifyInfo
{
    private long mData;
}
