/*
 * Wraps a native cable tray type. Internal constructors adopt a pointer, casting it to
 * AbsCurveType* for the CYVEVIACurveType base; this part of the class has no public constructor.
 * Dispose runs the type's release hook before the base Dispose.
 */
namespace Autodesk.Revit.DB.Electrical
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class CableTrayType : CYVEVIACurveType
{
  internal unsafe CableTrayType(global::CableTrayType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((AbsCurveType*)@object, owned) {
  }
  internal unsafe CableTrayType(global::CableTrayType* @object)
   : base((AbsCurveType*)@object) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    // The hook runs before base.Dispose, so any override here still sees the base state intact.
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
