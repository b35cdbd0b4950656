/*
 * Wraps a native column attachment behind IDisposable. It holds either an owned native pointer or
 * a tracked reference handle, and getNativeObject prefers the owned pointer. Dispose(true)
 * destroys and frees the owned object, then disposes the handle. Dispose(false) asks the running
 * application to purge the pointer instead, and only if an application is present. Both paths
 * clear the owned pointer, so a second release finds null and does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{

///<summary>
/// Represents an attachement of a structural column to other elements
///</summary>

public partial class ColumnAttachment :
  IDisposable
{
  private readonly NativeHandleTracker m_wpRefObject;
  private unsafe global::ColumnAttachment* m_pOwnedObject;

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      try
      {
        // The finally block disposes the reference handle even if releasing the native object
        // throws.
        ReleaseManagedResources();
      }
      finally
      {
        m_wpRefObject.Dispose();
      }
    }
    else
    {
      ReleaseUnmanagedResources();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    // Once disposed, nothing is left for finalization to release.
    GC.SuppressFinalize(this);
  }

  void ReleaseManagedResources()
  {
    ReleaseUnmanagedResources(true);
  }

  void ReleaseUnmanagedResources()
  {
    ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// Implementation of the ReleaseUnmanagedResources.
  /// </summary>
  protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
  {
    global::ColumnAttachment* pObject = this.m_pOwnedObject;
    if (pObject != null)
    {
      if (disposing)
      {
        global::ColumnAttachment* pCPPObject = pObject;
        // The object is destroyed before its memory is freed, so teardown runs on memory that is
        // still allocated.
        NativeMethods.DestroyColumnAttachment(pCPPObject);
        NativeMethods.FreeMemory(pCPPObject);
      }
      else if (NativeMethods.GetRevitApplication() != null)
      {
        RevitApplication* pApplication = NativeMethods.GetRevitApplication();
        pObject = m_pOwnedObject;
        NativeMethods.PurgePointer(NativeMethods.GetDllManager(pApplication), pObject);
      }
      m_pOwnedObject = null;
    }
  }

  /// <exclude />
  private protected unsafe global::ColumnAttachment* getNativeObject() {
    var pNewObject = m_pOwnedObject;
    if (pNewObject != null)
    {
      return pNewObject;
    }
    // The reference handle is used only when no owned pointer is held.
    return m_wpRefObject.getValidPtr();
  }

  /// <exclude />
  internal unsafe global::ColumnAttachment* getNativeObjectAsColumnAttachment() {
    return this.getNativeObject();
  }
}
}
