/*
 * Wraps a native slow filter keyed on a StructuralWallUsage. Public constructors get the native
 * object from Module1.efld, optionally inverted, and pass true for owned. Internal constructors
 * adopt an existing pointer.
 */
namespace Autodesk.Revit.DB.Structure
{
using Autodesk.Revit.DB;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public class StructuralWallUsageFilter : ElementSlowFilter
{
  internal unsafe StructuralWallUsageFilter(global::StructuralWallUsageFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::ElementSlowFilter*)@object, owned) {
  }
  internal unsafe StructuralWallUsageFilter(global::StructuralWallUsageFilter* @object)
   : base((global::ElementSlowFilter*)@object) {
  }
  public unsafe StructuralWallUsageFilter(StructuralWallUsage structuralWallUsage, [MarshalAs(UnmanagedType.U1)] bool inverted)
   : base((global::ElementSlowFilter*)Module1.efld(structuralWallUsage, inverted), true) {
  }
  /// <summary>
  /// Leaving out inverted calls the one-argument efld overload instead of passing false.
  /// </summary>
  public unsafe StructuralWallUsageFilter(StructuralWallUsage structuralWallUsage)
   : base((global::ElementSlowFilter*)Module1.efld(structuralWallUsage), true) {
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    // The flag is passed unchanged to both the release hook and ElementSlowFilter.Dispose. The
    // base call is in a finally so it survives a throwing hook.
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
