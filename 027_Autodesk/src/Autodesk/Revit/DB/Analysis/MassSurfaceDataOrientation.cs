using System.Windows.Interop;
using System.Windows.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB.Analysis
{
  /// <summary>
  /// This element defines mass surface data objects. There is one instance for each mass surface in a mass. Mass surface data contains all the space-related data for its corresponding mass surface.
  /// </summary>
  public class MassSurfaceData : Element
  {

    /// <summary>
    /// The base Element wrapper holds the native surface data; owned controls whether it frees it.
    /// </summary>
    internal unsafe MassSurfaceData(global::MassSurfaceData* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(@object, owned)
        {
        }

    /// <summary>
    /// Without an owned flag the base default applies.
    /// </summary>
    internal unsafe MassSurfaceData(global::MassSurfaceData* @object) : base(@object)
        {
        }

    /// <summary>
    /// These helpers route to a release hook that is empty here.
    /// </summary>
    void DisposeManagedResources()
        {
            ReleaseUnmanagedResources(true);
        }

    void DisposeUnmanagedResources()
        {
            ReleaseUnmanagedResources(false);
        }

    /// <summary>
    /// Free managed resources.
    /// This should NOT be implemented by hand in partial classes.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

    /// <summary>
    /// Both paths run the local hook first and then base Dispose in finally, so the base wrapper
    /// still releases the native element if the hook throws.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
  } /* MassSurfaceData */
} /* namespace Autodesk.Revit.DB.Analysis */
