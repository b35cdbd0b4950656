using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
  using System;

  /// <summary>
  /// Represents the Element Filter interface.
  /// </summary>
  /// <remarks>Element Filter is an abstract class responsible for selecting/searching model elements according to various selection criteria.
  /// Note:The class is Immutable: it's cloneable, comparable, it's safe to use it as a hash key etc.
  /// </remarks>
  public partial class ElementFilter : IDisposable
  {
    /// <summary>
    /// Weak guard to a filter this wrapper does not own. It is consulted only when m_pOwnedObject
    /// is null.
    /// </summary>
    private readonly WeakPointerGuard m_wpRefObject;
    unsafe private global::ElementFilter* m_pOwnedObject;

    private void __dispose()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void __unexpected_dispose()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// An owned pointer wins; otherwise the guard is asked for a valid pointer.
    /// </summary>
    unsafe private protected global::ElementFilter* getNativeObject()
    {
      global::ElementFilter* ownedObject = this.m_pOwnedObject;
      global::ElementFilter* result;
      if (ownedObject != null)
      {
        result = ownedObject;
      }
      else
      {
        result = this.m_wpRefObject.getValidPtr();
      }
      return result;
    }

    unsafe internal global::ElementFilter* getNativeObjectAsElementFilter()
    {
      return this.getNativeObject();
    }

    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // The finally block disposes the guard even if releasing the owned filter throws. The
      // finalizer path releases without touching the guard.
      if (disposing)
      {
        try
        {
          this.__dispose();
        }
        finally
        {
          ((IDisposable)this.m_wpRefObject).Dispose();
        }
        return;
      }
      this.__unexpected_dispose();
    }

    /// <summary>
    /// Finalization is suppressed after release, so the finalizer path cannot run a second release.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
