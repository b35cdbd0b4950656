/*
 * Wraps a native cable tray or conduit base object. Two internal constructors adopt a pointer,
 * casting it to RbsCurve* for the CYVEVIACurve base. Dispose runs the class's empty release hook
 * and then, in a finally, the base Dispose with the same flag.
 */
namespace Autodesk.Revit.DB.Electrical
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class CableTrayConduitBase : CYVEVIACurve
{
  /// <summary>
  /// The owned flag is forwarded unchanged; the one-argument form below leaves it to the base's
  /// one-argument constructor.
  /// </summary>
  internal unsafe CableTrayConduitBase(global::CableTrayConduitBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((RbsCurve*)@object, owned) {
  }
  internal unsafe CableTrayConduitBase(global::CableTrayConduitBase* @object)
   : base((RbsCurve*)@object) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    if ( disposing ) {
      try {
        ReleaseUnmanagedResources(true);
      }
      finally
      {
        base.Dispose(true);
      }
    } else {
      try {
        ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
}
