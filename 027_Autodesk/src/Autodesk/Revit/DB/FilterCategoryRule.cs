/*
 * Wraps a native filter rule that Module1.elft creates from a collection of category ids, and
 * passes true for owned. Dispose(bool) routes through OnDisposing or OnFinalizing. Each is a
 * one-line forwarder to ReleaseUnmanagedResources with true or false. FilterRule.Dispose then runs
 * in a finally.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public class FilterCategoryRule : FilterRule
{
  internal unsafe FilterCategoryRule(global::FilterCategoryRule* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::FilterRule*)@object, owned) {
  }
  internal unsafe FilterCategoryRule(global::FilterCategoryRule* @object)
   : base((global::FilterRule*)@object) {
  }
  public unsafe FilterCategoryRule(global::System.Collections.Generic.ICollection<ElementId> categories)
   : base((global::FilterRule*)Module1.elft(categories), true) {
  }
  private void OnDisposing() {
    ReleaseUnmanagedResources(true);
  }
  /// <summary>
  /// Reached only from the disposing == false branch of Dispose(bool).
  /// </summary>
  private void OnFinalizing() {
    ReleaseUnmanagedResources(false);
  }
  protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
  }
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    if ( disposing ) {
      try {
        OnDisposing();
      }
      finally
      {
        base.Dispose(true);
      }
    } else {
      try {
        OnFinalizing();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
}
