// Stands in for the host's native UI core: the C++ runtime entry points and defaults that the glue
// in Module1 calls in their short forms, and the add-in manager it reports add-ins to. None of them
// does work here.
using System.Runtime.InteropServices;
using Autodesk.RevitAddIns;

internal struct HKEY__
{
}

internal unsafe partial class Module1
{
    /// <summary>operator delete(void*)</summary>
    [DllImport("RevitAPIUINative")]
    internal static extern void delete(void* p);

    /// <summary>operator new(size_t)</summary>
    [DllImport("RevitAPIUINative")]
    internal static extern void* @new(uint size);

    /// <summary>The module's exit clean-up, registered with _atexit_m.</summary>
    [DllImport("RevitAPIUINative")]
    internal static extern void RunExitCleanup();

    /// <summary>Destroys without freeing (no delete flag).</summary>
    internal static void* DestroyAString(AString* e)
    {
        return DestroyAString(e, 0);
    }

    /// <summary>Destroys without freeing (no delete flag).</summary>
    internal static void* DestroyMapStorage(MapStorage* self)
    {
        return DestroyMapStorage(self, 0);
    }
}

/// <summary>The host's add-in manager, which keeps the add-ins run in regression tests.</summary>
internal partial class AddInManagerUtils
{
    internal static AddInManagerUtils getInstance()
    {
        throw new System.NotSupportedException();
    }

    internal bool isInternalAddIn(RevitAddInApplication addInApplication)
    {
        throw new System.NotSupportedException();
    }

    internal bool isAddInAvailableForRegression(RevitAddInApplication addInApplication)
    {
        throw new System.NotSupportedException();
    }

    internal void addAddInForRegression(RevitAddInApplication addInApplication)
    {
        throw new System.NotSupportedException();
    }
}
