/*
 * Wraps a native quick filter that matches elements by structural type. Public constructors have
 * Module1.efky build the native filter from a StructuralType, optionally inverted, and pass true
 * for owned. Internal constructors adopt an existing pointer. StructuralType here means the alias
 * to Autodesk.Revit.Structural.Enums.StructuralType, which takes precedence over any same-named
 * type brought in by using Structure.
 */
namespace Autodesk.Revit.DB
{
using Structure;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
    using StructuralType = global::Autodesk.Revit.Structural.Enums.StructuralType;
public partial class ElementStructuralTypeFilter : ElementQuickFilter
{
  internal unsafe ElementStructuralTypeFilter(global::ElementStructuralTypeFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::ElementQuickFilter*)@object, owned) {
  }
  internal unsafe ElementStructuralTypeFilter(global::ElementStructuralTypeFilter* @object)
   : base((global::ElementQuickFilter*)@object) {
  }
  public unsafe ElementStructuralTypeFilter(StructuralType structuralType, [MarshalAs(UnmanagedType.U1)] bool inverted)
   : base((global::ElementQuickFilter*)Module1.efky(structuralType, inverted), true) {
  }
  /// <summary>
  /// Omitting inverted calls the one-argument efky overload instead of passing false.
  /// </summary>
  public unsafe ElementStructuralTypeFilter(StructuralType structuralType)
   : base((global::ElementQuickFilter*)Module1.efky(structuralType), true) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    // Release hook first, then ElementQuickFilter.Dispose with the same flag, in a finally so the
    // base runs even if the hook throws.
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
