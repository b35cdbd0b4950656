/*
 * Exposes native pipe size settings as an enumerable of ElementId to PipeConnections pairs. The
 * native element is reached through an owned pointer, or through a weak pointer's getValidPtr when
 * the owned pointer is null. Non-generic enumeration is routed through GetBasicIEnumerator to
 * GetEnumerator. Dispose releases the native side first and then disposes the weak pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Plumbing
{
  public partial class PipeSizeSettings : IEnumerable<KeyValuePair<ElementId,PipeConnections>>, IDisposable
  {
    private readonly RbsPipeSizesElemWeakPtr m_wpRefObject;
    private unsafe RbsPipeSizesElem* m_pOwnedObject;

    private void DisposeNative()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeNative()
    {
      this.ReleaseUnmanagedResources(false);
    }
    internal virtual IEnumerator GetBasicIEnumerator()
    {
      return GetEnumerator();
    }
    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetBasicIEnumerator();
    }

    private protected unsafe RbsPipeSizesElem* getNativeObject()
    {
      RbsPipeSizesElem* pOwnedObject = this.m_pOwnedObject;
      RbsPipeSizesElem* result;
      // The owned pointer takes priority; the weak reference is used only when the owned pointer
      // is null.
      if ((IntPtr) pOwnedObject != IntPtr.Zero)
      {
        result = pOwnedObject;
      }
      else
      {
        result = this.m_wpRefObject.getValidPtr();
      }
      return result;
    }


    internal unsafe RbsPipeSizesElem* getNativeObjectAsRbsPipeSizesElem()
    {
      RbsPipeSizesElem* pOwnedObject = this.m_pOwnedObject;
      RbsPipeSizesElem* result;
      // Same fallback as getNativeObject: owned pointer first, then the weak reference's valid
      // pointer.
      if ((IntPtr) pOwnedObject != IntPtr.Zero)
      {
        result = pOwnedObject;
      }
      else
      {
        result = this.m_wpRefObject.getValidPtr();
      }
      return result;
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The finally block disposes the weak pointer even if releasing the owned native object
        // throws.
        try
        {
          this.DisposeNative();
        }
        finally
        {
          this.m_wpRefObject.Dispose();
        }
      }
      else
      {
        this.FinalizeNative();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Native resources are already released here, so the finalizer is not needed.
      GC.SuppressFinalize(this);
    }
  }
}
