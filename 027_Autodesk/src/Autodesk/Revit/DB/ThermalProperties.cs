/*
 * Wraps a native analytical-properties cell that is either owned directly through a pointer or
 * reached through a reference handle. Dispose routes both paths through ReleaseUnmanagedResources,
 * which releases an owned cell and then clears the pointer. getNativeObject prefers the owned
 * pointer over the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
  public partial class ThermalProperties : APIObject 
  {
    readonly NativeObjectHandle m_wpRefObject;

    /// <summary>
    /// Non-null only while this object owns the cell; the release step resets it to null, so a
    /// repeated release does nothing.
    /// </summary>
    unsafe AnalyticalPropertiesCell* 
         m_pOwnedObject = null;

    private void InitUnmanaged() {
      ReleaseUnmanagedResources(true);
    }
    private void InitManaged() {
      ReleaseUnmanagedResources(false);
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          ReleaseUnmanagedResources(true);
        }
        finally {
          // The nested finally blocks dispose the reference handle even if releasing the cell or
          // base disposal throws.
          try {
            base.Dispose(true);
          } finally {
            ((IDisposable)m_wpRefObject).Dispose();
          }
        }

      } else {
        try {
          ReleaseUnmanagedResources(false);
        }
        finally {
          base.Dispose(false);
        }
      }
    }
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (m_pOwnedObject != null) {
        if (disposing) {
          AnalyticalPropertiesCell* pObj = m_pOwnedObject;
          NativeMethods.deleteAnalyticalProperties(pObj);
          NativeMethods.NAnalyticalPropertiesDelete((void*)pObj);
        }
        else {
          // When not disposing, the cell is passed to the application's analytical-properties
          // store, and only while an application pointer is available.
          if (NativeMethods.getCPtrFromApplication() != null) {
            AnalyticalPropertiesCell* pObj = m_pOwnedObject;
            NativeMethods.BleedIntrnlOnSAnalyticalPropertiesCell(
               NativeMethods.BleedGetAnalyticalProperties(NativeMethods.getCPtrFromApplication()), 
               pObj);
          }
        }
        m_pOwnedObject = null;
      }
    }
    private protected unsafe AnalyticalPropertiesCell* getNativeObject() {
      // The owned pointer wins; otherwise the handle supplies its valid pointer.
      return (m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }
    internal unsafe AnalyticalPropertiesCell* getNativeObjectAsAnalyticalPropertiesCell() { return getNativeObject(); }
  }
}
