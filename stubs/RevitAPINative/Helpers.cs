// Stands in for the C++/CLI helper types of the host's wrapper layer that this assembly uses and
// no part declares.

/// <summary>How a managed-to-native conversion treats a null managed argument.</summary>
internal enum ManagedToNativeOption
{
    NullAllowed,
    NullForbidden,
    /// <summary>The UI API's name for NullAllowed.</summary>
    IsSensitive = NullAllowed
}

/// <summary>
/// Runs a clean-up delegate when disposed unless <see cref="Commit"/> was called first: it frees
/// a native allocation when the code that takes ownership of it throws.
/// </summary>
internal sealed class CleanUpUnmanagedResources : System.IDisposable
{
    internal delegate void MemoryGuard();

    private MemoryGuard m_cleanUp;

    internal CleanUpUnmanagedResources(MemoryGuard cleanUp)
    {
        m_cleanUp = cleanUp;
    }

    internal void Commit()
    {
        m_cleanUp = null;
    }

    public void Dispose()
    {
        MemoryGuard cleanUp = m_cleanUp;
        m_cleanUp = null;
        cleanUp?.Invoke();
    }
}

internal partial class Module1
{
    /// <summary>Registers a function for the module's exit (the C runtime's per-module atexit).</summary>
    [System.Runtime.InteropServices.DllImport("RevitAPINative")]
    internal static extern unsafe int _atexit_m(delegate*<void> function);
}

/// <summary>Turns lists of managed API objects and their native proxies into each other.</summary>
internal partial class ManagedObjectsFactory
{
    internal static void getAllManagedObjectsFromList<TManaged, TProxy>(System.Collections.Generic.IList<TManaged> managedObjects, ref System.Collections.Generic.IList<TProxy> proxies, _api_publictype_tag_ilist tag) => throw new System.NotSupportedException();
}

namespace Autodesk.Revit.DB
{
    internal partial class ExternalUtils
    {
        internal static T GetActualItem<T>(object item) => throw new System.NotSupportedException();
    }
}

namespace Autodesk.Revit.DB
{
    // The wrapper of an export context is handed to the native side as a proxy interface like
    // every other managed wrapper.
    internal partial class IExportContextManagedWrapper : ProxyInterfaceBase { }
}
