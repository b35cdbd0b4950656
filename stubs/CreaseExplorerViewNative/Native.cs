// Stands in for the 3D-content host's native core as the Crease Explorer view calls it: native
// types used only through pointers, and the native functions called. The functions live in the
// host's native module ("MaxNative"), which is not here.
using System.Runtime.InteropServices;

internal struct HWND__
{
}

internal struct DADMgr
{
}

namespace MaxSDK.Util
{
    internal struct Path
    {
    }
}

internal static unsafe class Module1
{
    /// <summary>The path's text (MaxSDK::Util::Path::GetCStr).</summary>
    [DllImport("MaxNative", CharSet = CharSet.Unicode)]
    internal static extern char* GetPathString(MaxSDK.Util.Path* path);

    /// <summary>The Crease Explorer's default layout file, in the host's plug-in configuration folder.</summary>
    [DllImport("MaxNative", CharSet = CharSet.Unicode)]
    internal static extern char* GetDefaultCreaseExplorerConfigFile();
}
