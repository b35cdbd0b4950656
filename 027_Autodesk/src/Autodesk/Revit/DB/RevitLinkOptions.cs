using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Options for Revit link type.
  /// </summary>
  public class RevitLinkOptions : IDisposable
  {
    /// <summary>
    /// Owned native options; null once released.
    /// </summary>
    unsafe global::RevitLinkOptions* m_pOwnedObject;

    /// <summary>
    /// Release all the unmanaged resource.
    /// </summary>
    /// <param name="disposing">Whether the method was called from dispose or from the destructor</param>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::RevitLinkOptions* pMainObject = m_pOwnedObject;
      // A null pointer means already released, so a repeated Dispose does nothing.
      if (pMainObject != null)
      {
        // On the finalizer path the options are handed back through the application rather than
        // deleted; with no application they are left alone.
        if (disposing == false)
        {
          // release the unmanaged resource only without deleting managed resource
          if (Module1.evni() != null)
          {
            RevitApplication* pApplication = Module1.evni();
            Module1.erqq(Module1.evrh(pApplication), m_pOwnedObject);
          }
        }
        else
        {
          // delete both unmanaged resource and managed one.
          global::RevitLinkOptions* pObject = pMainObject;
          // Destructs, then deletes the memory; keep this order.
          Module1.ffxl(pObject);
          Module1.delete((void*)pObject);
        }
        // Cleared so the options are never released twice.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Return the unmanaged resources
    /// </summary>
    /// <returns>Unmanaged resources</returns>
    private protected unsafe global::RevitLinkOptions* getNativeObject()
    {
      // Returns null after disposal; callers must not use the result then.
      return m_pOwnedObject;
    }
    internal unsafe global::RevitLinkOptions* getNativeObjectAsRevitLinkOptions()
    {
      return m_pOwnedObject;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // No base class, so both paths only release the owned options.
      if (disposing == true)
      {
        ReleaseUnmanagedResources(true);
        return;
      }
      ReleaseUnmanagedResources(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
