using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UiViewModels.Actions;
using UiViewModels;

namespace ManagedBootstrap
{
    /// <summary>
    /// Structure that is isomorphic with the C++ ActionItem definition.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct ManagedBootstrapActionItem
    {
        /// <summary>
        /// Placeholder storage; the real layout is defined by the Size attribute above.
        /// </summary>
        private long mData;
    }

    /// <summary>
    /// Structure that is isomorphic with the C++ action table definition.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    [NativeCppClass]
    internal struct ManagedBootstrapActionTable
    {
        private long mData;
    }
}
