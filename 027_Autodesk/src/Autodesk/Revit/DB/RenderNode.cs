/*
 * Root of the render node wrappers. It holds either an owned native pointer or a weak reference
 * wrapper. getNativeObject prefers the owned pointer and falls back to m_wpRefObject.getValidPtr
 * when that pointer is null. Dispose() runs Dispose(true) and then suppresses finalization. Only
 * the disposing path also disposes the weak reference wrapper.
 */
namespace Autodesk.Revit.DB
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
public partial class RenderNode : IDisposable
{
  private readonly WeakRefWrapper m_wpRefObject;
  private unsafe global::RenderNode* m_pOwnedObject;
  private void OnDisposing() {
    ReleaseUnmanagedResources(true);
  }
  private void OnFinalizing() {
    ReleaseUnmanagedResources(false);
  }
  private protected unsafe global::RenderNode* getNativeObject()
  {
    if ( m_pOwnedObject == null )
      return m_wpRefObject.getValidPtr();
    return m_pOwnedObject;
  }
  internal unsafe global::RenderNode* getNativeObjectAsRenderNode()
  {
    return getNativeObject();
  }
  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
  {
    if ( disposing ) {
      try {
        OnDisposing();
      }
      finally
      {
        ((IDisposable) m_wpRefObject).Dispose();
      }
    } else {
      // The finalizer path leaves m_wpRefObject alone, since that managed object may already have
      // been finalized.
      OnFinalizing();
    }
  }
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize((object) this);
  }
}
}
