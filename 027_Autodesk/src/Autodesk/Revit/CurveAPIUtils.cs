/*
 * Wraps a native CurveAPIUtils object that is either owned through m_pOwnedObject or reached
 * through a weak handle. An explicit Dispose destroys and deletes the owned object, then disposes
 * the weak handle. The finalizer instead passes the object to the application's object releaser,
 * and only does so when an application is available.
 */
namespace Autodesk.Revit {

using System;

internal partial class CurveAPIUtils : IDisposable {
  private readonly WeakNativeHandle m_wpRefObject;
  private unsafe global::CurveAPIUtils* m_pOwnedObject;

  private void Destroy(){
    ReleaseUnmanagedResources(true);
  }

  private void ReleaseOnFinalize(){
    ReleaseUnmanagedResources(false);
  }

  protected virtual unsafe void ReleaseUnmanagedResources(bool disposing){
    global::CurveAPIUtils* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null){
      // Only an explicit Dispose runs the native destroy and delete directly.
      if (disposing){
        Module1.DestroyCurveAPIUtils(pOwnedObject);
        Module1.delete((void*)pOwnedObject);
      }
      else if (Module1.GetApplication() != null){
        RevitApplication* pApplication = Module1.GetApplication();
        pOwnedObject = m_pOwnedObject;
        Module1.ReleaseCurveAPIUtils(Module1.GetObjectReleaser(pApplication), pOwnedObject);
      }
      // Clearing the pointer turns any later release call into a no-op.
      m_pOwnedObject = null;
    }
  }

  protected unsafe global::CurveAPIUtils* getNativeObject(){
    global::CurveAPIUtils* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
      return pOwnedObject;
    // With no owned object, this falls back to whatever pointer the weak handle yields.
    return (global::CurveAPIUtils*)(m_wpRefObject.getValidPtr());
  }

  internal unsafe global::CurveAPIUtils* getNativeObjectAsCurveAPIUtils(){
    return getNativeObject();
  }

  protected virtual void Dispose(bool disposing){
    if (disposing){
      try {
        Destroy();
      }
      finally {
        ((IDisposable)m_wpRefObject).Dispose();
      }
    }
    else {
      ReleaseOnFinalize();
    }
  }

  public void Dispose(){
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  
  unsafe ~CurveAPIUtils(){
    Dispose(false);
  }
}
}
