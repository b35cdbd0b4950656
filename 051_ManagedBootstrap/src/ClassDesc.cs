using MaxSDK.AssetManagement;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

/// <summary>
/// POD structure that provides an isomorphic representation of the unmanaged ClassDesc structure.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ClassDesc
{
    private long mData;
}
