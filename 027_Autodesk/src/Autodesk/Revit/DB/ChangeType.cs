/*
 * Disposal for a wrapper that reaches its native ChangeType through an owned pointer or, failing
 * that, a weak pointer holder.
 */
using System;

namespace Autodesk.Revit.DB
{
  public partial class ChangeType:IDisposable
  {
    private readonly WeakPointerHolder9 m_wpRefObject;
    private unsafe global::ChangeType*	m_pOwnedObject;

    /// <summary>
    /// The owned pointer wins; the weak holder is asked only when none is owned.
    /// </summary>
    private protected unsafe global::ChangeType* getNativeObject()
    {
      return m_pOwnedObject != null ? m_pOwnedObject : (global::ChangeType*)m_wpRefObject.getValidPtr();
    }

    internal unsafe global::ChangeType* getNativeObjectAsChangeType()
    {
      return getNativeObject();
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // The managed holder is disposed only on explicit disposal, and the finally disposes it even
      // if the release throws.
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          ((IDisposable)m_wpRefObject).Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
