/*
 * Owns a native options object and implements IDisposable directly instead of deriving from
 * APIObject. Dispose(bool) sends the explicit path to Destroy and the finalizer path to
 * FinalizeResources, and both reach ReleaseUnmanagedResources with the matching flag. The
 * accessors return the raw pointer while the field keeps it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents the options used when computing spatial element boundaries.
  /// </summary>
  public class SpatialElementBoundaryOptions : IDisposable
  {
    private unsafe global::SpatialElementBoundaryOptions* m_pOwnedObject;

    private void Destroy() => this.ReleaseUnmanagedResources(true);

    private void FinalizeResources() => this.ReleaseUnmanagedResources(false);

    protected virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::SpatialElementBoundaryOptions* ownedObject = this.m_pOwnedObject;
      if (ownedObject != null)
      {
        // On explicit disposal the object is deleted directly. On the finalizer path it is handed
        // to a native call only when evni() is non-null; otherwise it is just dropped. Either way
        // the field is then cleared, so a second release skips all of this.
        if (disposing)
          Module1.delete((void*) ownedObject);
        else if (Module1.evni() != null)
          Module1.erqs(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
        this.m_pOwnedObject = null;
      }
    }

    private protected unsafe global::SpatialElementBoundaryOptions* getNativeObject() => this.m_pOwnedObject;

    internal unsafe global::SpatialElementBoundaryOptions* 
    getNativeObjectAsSpatialElementBoundaryOptions()
    {
      return this.m_pOwnedObject;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        this.Destroy();
      else
        this.FinalizeResources();
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
