/*
 * Wraps a native view node as a RenderNode. Internal constructors adopt a pointer cast to the
 * native RenderNode type. Dispose(bool) sends the flag through OnDisposing or OnFinalizing to the
 * class's own release hook, then calls RenderNode.Dispose in a finally.
 */
namespace Autodesk.Revit.DB
{
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class ViewNode : RenderNode
{
  /// <summary>
  /// owned is handed unchanged to RenderNode's two-argument constructor.
  /// </summary>
  internal unsafe ViewNode(global::ViewNode* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
   : base((global::RenderNode*)@object, owned) {
  }
  internal unsafe ViewNode(global::ViewNode* @object)
   : base((global::RenderNode*)@object) {
  }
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
