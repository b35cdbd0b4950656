/*
 * Wraps a native slow filter keyed on a StructuralMaterialType. Module1.eflc builds it for the
 * public constructors, with or without an inverted flag, and true is passed for owned. Internal
 * constructors wrap an existing native pointer.
 */
namespace Autodesk.Revit.DB.Structure
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public class StructuralMaterialTypeFilter : ElementSlowFilter
{
  internal unsafe StructuralMaterialTypeFilter(global::StructuralMaterialTypeFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::ElementSlowFilter*)@object, owned) {
  }
  internal unsafe StructuralMaterialTypeFilter(global::StructuralMaterialTypeFilter* @object)
   : base((global::ElementSlowFilter*)@object) {
  }
  public unsafe StructuralMaterialTypeFilter(StructuralMaterialType structuralMaterialType, [MarshalAs(UnmanagedType.U1)] bool inverted)
   : base((global::ElementSlowFilter*)Module1.eflc(structuralMaterialType, inverted), true) {
  }
  /// <summary>
  /// Omitting inverted selects the one-argument eflc overload, not a call with false.
  /// </summary>
  public unsafe StructuralMaterialTypeFilter(StructuralMaterialType structuralMaterialType)
   : base((global::ElementSlowFilter*)Module1.eflc(structuralMaterialType), true) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    // true comes from an explicit Dispose and false from finalization. In both cases the hook runs
    // before the base, and the finally guarantees the base call.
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
