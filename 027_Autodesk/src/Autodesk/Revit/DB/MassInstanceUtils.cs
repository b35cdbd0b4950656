/*
 * Gives managed code access to a native MassInstanceUtils object, either owned by this wrapper or
 * reached through m_wpRefObject. getNativeObject picks the owned pointer first and otherwise the
 * weak reference's validated lookup. Explicit disposal deletes an owned object and disposes the
 * weak reference in a finally block, while finalization only hands an owned object to
 * ValteVioPreviewCpp.whenCsDisposed when an application pointer exists.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  public class MassInstanceUtils : IDisposable
  {
    private readonly Autodesk.Revit.MassInstanceUtilsWeakRef m_wpRefObject;

    /// <summary>
    /// Set only while this wrapper owns the native object; null once released.
    /// </summary>
    unsafe private global::MassInstanceUtils* m_pOwnedObject;

    unsafe void DisposeManagedResources() { ReleaseUnmanagedResources(true); }
    unsafe void DisposeUnmanagedResources() { ReleaseUnmanagedResources(false); }

    unsafe protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::MassInstanceUtils* theMassInstanceUtils = m_pOwnedObject;
      if (theMassInstanceUtils != null)
      {
        if (disposing == true)
        {
          global::MassInstanceUtils* tmpMassInstanceUtils = theMassInstanceUtils;
          // One deleting destructor: the helper is destroyed, then its memory freed.
          Module1.DeleteMassInstanceUtils(tmpMassInstanceUtils, 1u);
        }
        else if (ValteVioPreviewSettings.GetCPPPtr() != null)
        {
          RevitApplication* app = ValteVioPreviewSettings.GetCPPPtr();
          ValteVioPreviewCpp.whenCsDisposed(app->getCommandState(), theMassInstanceUtils);
        }

        m_pOwnedObject = null;
      }
    }

    unsafe private protected global::MassInstanceUtils* getNativeObject()
    {
      global::MassInstanceUtils* object_;
      if (m_pOwnedObject != null)
      {
        object_ = m_pOwnedObject;
      }
      else
      {
        // The weak reference performs its own validation around the lookup.
        object_ = (global::MassInstanceUtils*)m_wpRefObject.getValidPtr();
      }

      return object_;
    }

    unsafe internal global::MassInstanceUtils* getNativeObjectAsMassInstanceUtils() { return (global::MassInstanceUtils*)getNativeObject(); }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeManagedResources();
        }
        finally
        {
          // The weak reference is released even if deleting the owned object throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // The finalizer path leaves m_wpRefObject untouched and releases only the owned pointer.
        DisposeUnmanagedResources();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
