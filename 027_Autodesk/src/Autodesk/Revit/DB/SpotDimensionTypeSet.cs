/*
 * Wraps a native container of spot dimension types as a managed collection that can be enumerated.
 * Dispose always reaches the base Dispose, even if managed cleanup throws.
 * ReleaseUnmanagedResources destroys and frees the native container only when the auto-destruct
 * flag says this wrapper owns it. Clear and IsEmpty work on that container directly, and foreach
 * walks it through a forward iterator built over this set.
 */
namespace Autodesk.Revit.DB
{
  public partial class SpotDimensionTypeSet : Autodesk.Revit.DB.APIObject, System.Collections.IEnumerable
  {
    /// <summary>
    /// Native container, destroyed on release only when the auto-destruct flag is set, and null
    /// after release.
    /// </summary>
    private unsafe Native.NativeBlock11* m_pContainer;
    private bool m_isReadOnly;
    private void ReleaseManagedResources()
    {
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.ReleaseManagedResources();
        }
        finally
        {
          // Placed in finally so the base class still disposes even if managed cleanup throws.
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    protected override unsafe void ReleaseUnmanagedResources()
    {
      if (this.m_pContainer != null && this.getAutoDestruct())
      {
        Native.NativeBlock11* local = this.m_pContainer;
        if (local != null)
        {
          NativeMethods.DestroySpotDimensionTypeContainer((Native.Layouts.IndexBase*) local);
          NativeMethods.delete((void*) local);
        }
      }
      // Cleared whether or not the container was destroyed, so a repeated release skips the
      // destroy step.
      this.m_pContainer = null;
      this.m_isReadOnly = false;
      this.setAutoDestruct(false);
      base.ReleaseUnmanagedResources();
    }

    public unsafe virtual void Clear()
    {
      if (this.IsReadOnly)
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APISpotDimensionTypeSet.cpp", 24, "Autodesk::Revit::DB::SpotDimensionTypeSet::Clear"), "Collection is read-only");
      Native.NativeBlock11* pVar0 = this.m_pContainer;
      int hasStorage;
      // A zero in the container's first eight bytes is taken as no item storage, and Clear then
      // does nothing.
      if (*(long*)pVar0 == 0L)
        hasStorage = 0;
      else
        hasStorage = 1;
      if ((byte) hasStorage != (byte) 0)
        NativeMethods.ClearSpotDimensionTypeItems(NativeMethods.GetSpotDimensionTypeItems((Native.Layouts.IndexBase*) pVar0));
    }

    public unsafe virtual bool IsEmpty
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        return NativeMethods.IsSpotDimensionTypeContainerEmpty((Native.Layouts.IndexBase*) this.m_pContainer);
      }
    }

    public virtual Autodesk.Revit.DB.SpotDimensionTypeSetIterator ForwardIterator()
    {
      return new Autodesk.Revit.DB.SpotDimensionTypeSetIteratorForward(this);
    }

    public virtual Autodesk.Revit.DB.SpotDimensionTypeSetIterator ReverseIterator()
    {
      return new Autodesk.Revit.DB.SpotDimensionTypeSetIteratorReverse(this);
    }

    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return (System.Collections.IEnumerator) this.ForwardIterator();
    }

    internal unsafe Native.NativeBlock11* container()
    {
      return this.m_pContainer;
    }
  }
}
