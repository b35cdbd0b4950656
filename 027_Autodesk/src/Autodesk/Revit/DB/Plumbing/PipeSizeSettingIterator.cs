/*
 * Wraps a native pipe size setting iterator pointer as a managed enumerator of ElementId to
 * PipeConnections pairs. The constructor stores the pointer and throws if it is null.
 * SetReferenceToPipeSizeSettings keeps a managed reference to the settings object, which keeps
 * that object reachable while the iterator lives. Disposal goes through ReleaseUnmanagedResources,
 * which deletes the native iterator on explicit Dispose. On the finalizer path it passes the
 * iterator to the idle receptor instead, and in both cases it then clears the pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Plumbing
{
  public partial class PipeSizeSettingIterator : IEnumerator<KeyValuePair<ElementId,PipeConnections>>
  {
    object IEnumerator.Current
    {
      // Boxes the generic Current for callers that use the non-generic IEnumerator interface.
      get { return (object)Current; }
    }
    internal void SetReferenceToPipeSizeSettings( PipeSizeSettings refToPipeSizeSettings)
    {
      this.m_referenceToPipeSizeSettings = refToPipeSizeSettings;
    }
    private protected unsafe global::PipeSizeSettingIterator* getNativeObject()
    {
      return this.m_pOwnedObject;
    }

    internal unsafe global::PipeSizeSettingIterator* getNativeObjectAsPipeSizeSettingIterator()
    {
      return this.m_pOwnedObject;
    }

    internal unsafe PipeSizeSettingIterator(global::PipeSizeSettingIterator* @object)
    {
      this.m_pOwnedObject = @object;
      // The field is assigned before the check, so a null argument leaves it null when the
      // exception is thrown.
      if ((IntPtr) @object == IntPtr.Zero)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2012_ship_inst_20110309_2315\\source\\api\\valtevio\\gensrc\\APIRbsPipeSizesElem.cpp", 845, "Autodesk::Revit::DB::Plumbing::PipeSizeSettingIterator::PipeSizeSettingIterator"), "object");
      }
    }

    private unsafe global::PipeSizeSettingIterator* m_pOwnedObject;
    private PipeSizeSettings m_referenceToPipeSizeSettings;
    private void DisposeNative()
    {
      this.ReleaseUnmanagedResources(true);
    }

    private void FinalizeNative()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::PipeSizeSettingIterator* @object = this.m_pOwnedObject;
      if ((IntPtr) @object != IntPtr.Zero)
      {
        // Explicit disposal frees the native object at once; the finalizer path calls idle_Remove,
        // and does so only when an idle receptor procedure is registered.
        if (disposing)
        {
          APINativeMethods.Delete((void*)@object);
        }
        else if (APINativeMethods.IdleReceptor.sm_idleReceptorProc != IntPtr.Zero)
        {
          APINativeMethods.Instance.idle_Remove(APINativeMethods.IdleReceptor.getIdleReceptor(APINativeMethods.IdleReceptor.sm_idleReceptorProc), this.m_pOwnedObject);
        }
        // Clearing the pointer makes later release calls skip the block, so the native object is
        // not freed twice.
        this.m_pOwnedObject = null;
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.ReleaseUnmanagedResources(true);
      }
      else
      {
        this.FinalizeNative();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // The native iterator is already released, so finalization is suppressed.
      GC.SuppressFinalize(this);
    }
  }
}
