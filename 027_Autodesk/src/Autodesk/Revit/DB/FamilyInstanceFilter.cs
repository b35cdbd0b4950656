/*
 * Wraps a native slow filter built from a document and a family symbol id. The public constructor
 * hands both to Module1.efla and adopts the returned native object with owned set to true.
 * Internal constructors wrap an existing pointer. Dispose calls the release hook and then the base
 * Dispose.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public class FamilyInstanceFilter : ElementSlowFilter
{
  internal unsafe FamilyInstanceFilter(global::FamilyInstanceFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::ElementSlowFilter*)@object, owned) {
  }
  internal unsafe FamilyInstanceFilter(global::FamilyInstanceFilter* @object)
   : base((global::ElementSlowFilter*)@object) {
  }
  /// <summary>
  /// Both arguments go straight to efla, with no check on the managed side.
  /// </summary>
  public unsafe FamilyInstanceFilter(Document document, ElementId familySymbolId)
   : base((global::ElementSlowFilter*)Module1.efla(document, familySymbolId), true) {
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
