/*
 * Wraps a native mass zone object as a Revit Element, forwarding the pointer and, when given, the
 * owned flag to the Element base unchanged. Dispose calls the empty ReleaseUnmanagedResources hook
 * with the disposing flag and then, from a finally block, lets Element.Dispose release the base
 * state with that same flag.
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
  /// This element defines mass zone objects.
  /// </summary>
  public class MassZone : Element
  {

    internal unsafe MassZone(global::MassZone* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(@object, owned)
        {
        }

    /// <summary>
    /// Overload without an owned flag, which leaves ownership to the single-argument Element
    /// constructor.
    /// </summary>
    internal unsafe MassZone(global::MassZone* @object) : base(@object)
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
    /// Derived overrides of ReleaseUnmanagedResources run before the base cleanup, and the finally
    /// blocks in both branches keep that cleanup running even if an override throws.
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
  } /* MassZone */
} /* namespace Autodesk.Revit.DB.Analysis */
