/*
 * Wraps a native slow filter that matches structural instance usage. Public constructors have
 * Module1.eflb build it from a StructuralInstanceUsage, optionally inverted, and pass true for
 * owned. Internal constructors adopt an existing pointer.
 */
namespace Autodesk.Revit.DB.Structure
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public class StructuralInstanceUsageFilter : ElementSlowFilter
{
  internal unsafe StructuralInstanceUsageFilter(global::StructuralInstanceUsageFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::ElementSlowFilter*)@object, owned) {
  }
  internal unsafe StructuralInstanceUsageFilter(global::StructuralInstanceUsageFilter* @object)
   : base((global::ElementSlowFilter*)@object) {
  }
  public unsafe StructuralInstanceUsageFilter(StructuralInstanceUsage structuralUsage, [MarshalAs(UnmanagedType.U1)] bool inverted)
   : base((global::ElementSlowFilter*)Module1.eflb(structuralUsage, inverted), true) {
  }
  /// <summary>
  /// Without inverted, the one-argument eflb overload is called rather than passing false.
  /// </summary>
  public unsafe StructuralInstanceUsageFilter(StructuralInstanceUsage structuralUsage)
   : base((global::ElementSlowFilter*)Module1.eflb(structuralUsage), true) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    // The release hook runs first, then ElementSlowFilter.Dispose with the same flag. The base
    // call sits in a finally so it runs even if the hook throws.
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
