/*
 * Wraps a native initial-color object behind IDisposable, holding either an owned pointer or a
 * guarded reference handle. getNativeObject returns the owned pointer when set, else the handle's
 * pointer. Dispose() runs Dispose(true), which releases resources with disposing set and then
 * disposes the handle. Dispose(false) only runs the release with disposing false.
 */
using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Lighting
{

///<summary>
/// Initial color information for emission.
///
///Depending on the emitter's color type, the relevant color information will be used.
///</summary>

public partial class InitialColor :
  IDisposable
{
  private readonly NativeHandleGuard m_wpRefObject;
  private unsafe global::InitialColor* m_pOwnedObject;

  [HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      try
      {
        ReleaseManagedResources();
      }
      finally
      {
        // Runs even if the release throws, so the handle is always disposed.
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

  /// <exclude />
  private protected unsafe global::InitialColor* getNativeObject() {
    // The owned pointer wins whenever it is non-null.
    var pNewObject = m_pOwnedObject;
    if (pNewObject != null)
    {
      return pNewObject;
    }
    return m_wpRefObject.getValidPtr();
  }

  /// <exclude />
  internal unsafe global::InitialColor* getNativeObjectAsInitialColor() {
    return this.getNativeObject();
  }
}
}
