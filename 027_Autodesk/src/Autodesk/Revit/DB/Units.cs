/*
 * Holds a native units pointer and releases it by one of two routes, chosen by the disposing flag.
 * Dispose(true) goes through DisposeManagedResources and frees the native object at once.
 * Dispose(false) goes through DisposeFinalizing and hands the object to the running Revit
 * application for deferred deletion. Either route then clears the pointer, so later disposal does
 * nothing and both getters return null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Wraps an owned native units object.
  /// </summary>
  public partial class Units : IDisposable
  {
    private unsafe AUnits* m_pOwnedObject;

    private void DisposeManagedResources()
    {
      ReleaseUnmanagedResources(true);
    }

    private void DisposeFinalizing()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Releases unmanaged the resources.
    /// </summary>
    /// <param name="disposing">If true, Dispose(), otherwise Finalizer is calling it.</param>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      AUnits* pAUnits = m_pOwnedObject;
      // A null pointer means the object was already released or never set, so repeated disposal is
      // a no-op.
      if (pAUnits != null)
      {
        if (disposing)
        {
          AUnits* _this = pAUnits;
          // DisposeUnits runs before Delete, so the native object is still live while its contents
          // are disposed.
          NativeModule.DisposeUnits(_this);
          NativeModule.Delete((void*)_this);
        }
        else
        {
          // With no application available, nothing is deleted, but the pointer below is still
          // cleared.
          RevitApplication* revitApp = NativeModule.GetRevitApplication();
          if (revitApp != null)
          {
            pAUnits = m_pOwnedObject;
            NativeModule.AddDeferredDeleteForClone(NativeModule.GetApplication(revitApp), pAUnits);
          }
        }
        m_pOwnedObject = (AUnits*)0L;
      }
    }

    private protected unsafe AUnits* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe AUnits* getNativeObjectAsAUnits()
    {
      return m_pOwnedObject;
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
        DisposeFinalizing();
      }
    }

    /// <summary>
    /// Releases all resources used by this object.
    /// </summary>
    public void Dispose()
    {
      Dispose(disposing: true);
      // Explicit disposal has already freed the native object, so finalization is suppressed.
      GC.SuppressFinalize(this);
    }
  }
}
