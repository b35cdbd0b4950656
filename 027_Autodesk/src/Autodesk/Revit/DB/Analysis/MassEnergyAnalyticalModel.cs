/*
 * Exposes a native mass energy analytical model object as a Revit Element, handing its pointer and
 * an optional ownership flag to the Element base. Disposal first runs the
 * ReleaseUnmanagedResources hook, which is empty in this class, and then passes the same disposing
 * flag to Element.Dispose from a finally block.
 */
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
  /// This element manages analytical model of mass surfaces.
  /// </summary>
  public class MassEnergyAnalyticalModel : Element
  {

    /// <summary>
    /// Stores nothing itself; the pointer and owned flag go straight to Element.
    /// </summary>
    internal unsafe MassEnergyAnalyticalModel(global::MassEnergyAnalyticalModel* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(@object, owned)
        {
        }

    internal unsafe MassEnergyAnalyticalModel(global::MassEnergyAnalyticalModel* @object) : base(@object)
        {
        }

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
    /// Both branches do the same two steps and differ only in the flag value, which is true from an
    /// explicit Dispose and false from finalization.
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
                    // Inside finally so the Element base still cleans up if an override of the
                    // hook throws.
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
  } /* MassEnergyAnalyticalModel */
} /* namespace Autodesk.Revit.DB.Analysis */
