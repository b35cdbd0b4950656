/*
 * Disposal for an element id rule. Dispose(bool) picks OnDisposing for true or OnFinalizing for
 * false. Both forward to the class's empty release hook with the matching flag. The same flag then
 * goes to FilterNumericValueRule.Dispose in a finally, so the base runs even if the hook throws.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class FilterElementIdRule : FilterNumericValueRule
{
  private void OnDisposing() {
    ReleaseUnmanagedResources(true);
  }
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
