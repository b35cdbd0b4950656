/*
 * Wraps a native run object as an Element. Internal constructors adopt a pointer, casting it to
 * the native Element type. Dispose chains this class's release hook to Element.Dispose inside a
 * finally.
 */
namespace Autodesk.Revit.DB.Electrical
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class CableTrayConduitRunBase : Element
{
  internal unsafe CableTrayConduitRunBase(global::CableTrayConduitRunBase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::Element*)@object, owned) {
  }
  internal unsafe CableTrayConduitRunBase(global::CableTrayConduitRunBase* @object)
   : base((global::Element*)@object) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    // disposing is true from an explicit Dispose call and false from finalization. Apart from that
    // flag, both branches are identical, and the base always sees the same value.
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
