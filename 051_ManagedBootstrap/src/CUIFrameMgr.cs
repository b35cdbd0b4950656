using ManagedServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UiViewModels.Actions;

/// <summary>
/// POD structure isomorphic with native CUIFrameMgr.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct CUIFrameMgr
{
    private long mData;
}
