/*
 * Disposal for an integer rule. The flag selects OnDisposing or OnFinalizing, which call the
 * class's own release hook. Then FilterNumericValueRule.Dispose always gets the same flag through
 * a finally.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class FilterIntegerRule : FilterNumericValueRule
{
  private void OnDisposing() {
    ReleaseUnmanagedResources(true);
  }
  private void OnFinalizing() {
    ReleaseUnmanagedResources(false);
  }
  /// <summary>
  /// Declared virtual, not override, so it hides the base hook; each level's Dispose calls its own.
  /// </summary>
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
