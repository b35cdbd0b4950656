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
  /// This element defines mass level data objects. There is one instance for each mass level in a mass. Mass level data contains all the level-related data for its corresponding mass level.
  /// </summary>
  public class MassLevelData : Element
  {

    /// <summary>
    /// The base Element wrapper holds the native level data; owned controls whether it frees it.
    /// </summary>
    internal unsafe MassLevelData(global::MassLevelData* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(@object, owned)
        {
        }

    /// <summary>
    /// Without an owned flag the base default applies.
    /// </summary>
    internal unsafe MassLevelData(global::MassLevelData* @object) : base(@object)
        {
        }

    /// <summary>
    /// These helpers route to a release hook that is empty at this level.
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
    /// Both paths call base Dispose in finally after the local hook, so the native element is
    /// released even if the hook throws.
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
  } /* MassLevelData */
} /* namespace Autodesk.Revit.DB.Analysis */
