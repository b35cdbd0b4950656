using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a unique identifier for an add-in.
  /// </summary>
  public partial class AddInId : IDisposable
  {
    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    private unsafe global::AddInId* m_pOwnedObject;

    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // Both branches release the native object. The flag only chooses how
      // ReleaseUnmanagedResources frees it.
      if (disposing)
      {
        this.ReleaseUnmanagedResources(true);
      }
      else
      {
        this.ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      // A null pointer means already released, so a second Dispose does nothing.
      global::AddInId* pStart = this.m_pOwnedObject;
      if (pStart != null)
      {
        if (disposing)
        {
          Module1.disposeWidget((void*) pStart);
        }
        else // not disposing
        {
          // On the non-disposing path, release is posted to the application only when one is
          // present.
          if (Module1.getThisApplication() != null)
          {
            Module1.postDisposeWidget(Module1.getRevitDocumentIdFromUiApp(Module1.getThisApplication()), this.m_pOwnedObject);
          }
        }
        // The pointer is cleared on both paths so the object is never released twice.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      // Dispose has already run, so no finalizer pass is needed.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    private protected unsafe global::AddInId* getNativeObject()
    {
      return this.m_pOwnedObject;
    }

    /// <summary>
    /// Internal use only. Not for public use.
    /// </summary>
    internal unsafe global::AddInId* getNativeObjectAsAddInId()
    {
      return this.m_pOwnedObject;
    }
  }
}
