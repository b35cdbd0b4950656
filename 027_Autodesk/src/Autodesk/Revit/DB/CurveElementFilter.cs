/*
 * Wraps a native curve-element filter as a managed slow filter. Internal constructors adopt an
 * existing native pointer, with or without an owned flag. Public constructors have Module1.efkx
 * build the native object from a CurveElementType and pass true for owned. Dispose runs this
 * class's release hook first and then the base Dispose.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public class CurveElementFilter : ElementSlowFilter
{
  internal unsafe CurveElementFilter(global::CurveElementFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::ElementSlowFilter*)@object, owned) {
  }
  internal unsafe CurveElementFilter(global::CurveElementFilter* @object)
   : base((global::ElementSlowFilter*)@object) {
  }
  public unsafe CurveElementFilter(CurveElementType curveElementType, [MarshalAs(UnmanagedType.U1)] bool inverted)
   : base((global::ElementSlowFilter*)Module1.efkx(curveElementType, inverted), true) {
  }
  /// <summary>
  /// Leaving out inverted calls the one-argument efkx overload, not the two-argument one with
  /// false.
  /// </summary>
  public unsafe CurveElementFilter(CurveElementType curveElementType)
   : base((global::ElementSlowFilter*)Module1.efkx(curveElementType), true) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    // The flag is true for an explicit Dispose and false on the finalizer path. The branches
    // differ only in the flag they pass on.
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
