/*
 * Disposal for a link node. The flag picks OnDisposing or OnFinalizing, each forwarding to the
 * class's own release hook. GroupNode.Dispose follows in a finally with the same flag, passing on
 * down to RenderNode.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class LinkNode : GroupNode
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
