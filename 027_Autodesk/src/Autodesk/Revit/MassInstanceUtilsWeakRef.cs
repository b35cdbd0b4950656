using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit
{
  /// <summary>
  /// Resolves a tracked native mass-instance helper from its proxy link, and validates it on every
  /// lookup.
  /// </summary>
  unsafe internal class MassInstanceUtilsWeakRef : IDisposable
  {
    private NativeBlock0363* m_weakPtr;

    private void DisposeManagedResources() { deleteWeakPointer(); }
    private void DisposeUnmanagedResources() { deleteWeakPointer(); }

    /// <summary>
    /// Both the managed tracking block and the native result are validated, so a freed object is
    /// caught here instead of being dereferenced.
    /// </summary>
    internal global::MassInstanceUtils* getValidPtr()
    {
      ValteVioCppCli.DelayLoadedInstanceReferenceChecks.validateManagedInstance(m_weakPtr);

      global::MassInstanceUtils* wpPtr = (global::MassInstanceUtils*)((ProxyLink*)m_weakPtr)->lookup();

      ValteVioCppCli.DelayLoadedInstanceReferenceChecks.validateNativeInstance(wpPtr);
      return wpPtr;
    }

    /// <summary>
    /// Shared by both dispose paths; the null check and the finally block make repeated calls
    /// harmless.
    /// </summary>
    private void deleteWeakPointer()
    {
      try
      {
        NativeBlock0363* tmpPtr = m_weakPtr;
        if (tmpPtr != null)
        {
          //  This weak pointer keeps track of which single managed proxy object manages a given unmanaged object.
          //  When this managed proxy object is being destructed, clean up our mechanism for managed/unmanaged
          //  object tracking.
          ProxyLink.stopProxying(tmpPtr, 1u);
        }
      }
      finally
      {
        // Cleared even if stopProxying throws, so tracking is never stopped twice.
        m_weakPtr = null;
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        DisposeManagedResources();
      }
      else
      {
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
