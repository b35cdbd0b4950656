/*
 * Wraps a native quick filter built from a family id. Module1.efkz creates it, the result is cast
 * to ElementQuickFilter*, and true is passed for owned. Internal constructors wrap an existing
 * native pointer instead. Disposal runs the hook first and the base last, with the base call in a
 * finally.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public class FamilySymbolFilter : ElementQuickFilter
{
  internal unsafe FamilySymbolFilter(global::FamilySymbolFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::ElementQuickFilter*)@object, owned) {
  }
  internal unsafe FamilySymbolFilter(global::FamilySymbolFilter* @object)
   : base((global::ElementQuickFilter*)@object) {
  }
  /// <summary>
  /// familyId is forwarded to efkz without any managed-side check.
  /// </summary>
  public unsafe FamilySymbolFilter(ElementId familyId)
   : base((global::ElementQuickFilter*)Module1.efkz(familyId), true) {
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
