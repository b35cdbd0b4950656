using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MaxSDK.Core;

namespace MaxSDK.Core
{
}

namespace MaxSDK.AssetManagement
{
    /// <summary>
    /// Isomorphic representation of the native AssetId class.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct AssetId
    {
        private int mData;
    }
}
