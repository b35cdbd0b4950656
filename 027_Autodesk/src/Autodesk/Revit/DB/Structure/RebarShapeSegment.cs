using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// Represents a segment of a rebar shape
  /// </summary>
  /// <see cref="Autodesk.Revit.DB.Structure.RebarShapeDefinition"/>
  /// <see cref="Autodesk.Revit.DB.Structure.RebarShapeVertex"/>
  public partial class RebarShapeSegment : IDisposable
  {
    /// <summary>
    /// Used only when no owned edge is held; access then goes through the validated weak link.
    /// </summary>
    readonly RebarShapeEdgeHandle m_wpRefObject;
    /// <summary>
    /// Non-null only while this wrapper owns the edge and must free it.
    /// </summary>
    unsafe RebarShapeEdge* m_pOwnedObject;

    /// <summary>
    /// Release all the unmanaged resource.
    /// </summary>
    /// <param name="disposing">Whether the method was called from dispose or from the destructor</param>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      RebarShapeEdge* pMainObject = m_pOwnedObject;
      if (pMainObject != null)
      {
        // On the finalizer path the edge is handed back through the application rather than freed
        // here; with no application it is left alone.
        if (disposing == false)
        {
          // release the unmanaged resource only without deleting managed resource
          if (Module1.evni() != null)
          {
            RevitApplication* pApplication = Module1.evni();
            Module1.erop(Module1.evrh(pApplication), m_pOwnedObject);
          }
        }
        else
        {
          // delete both unmanaged resource and managed one.
          RebarShapeEdge* pObject = pMainObject;
          // Destructs the edge, then frees its memory; keep this order.
          Module1.fghh(pObject);
          Module1.ffvx((void*)pObject);
        }
        // Cleared so a later dispose or finalizer never frees the edge twice.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Return the unmanaged resources
    /// </summary>
    /// <returns>Unmanaged resources</returns>
    private protected unsafe RebarShapeEdge* getNativeObject()
    {
      RebarShapeEdge* pNative = m_pOwnedObject;
      // An owned edge is returned directly; otherwise the weak link is resolved and validated on
      // every call.
      if (pNative != null)
      {
        return pNative;
      }
      else
      {
        return (RebarShapeEdge*)(((m_wpRefObject)).getValidPtr())
            ;
      }

    }
    internal unsafe RebarShapeEdge* getNativeObjectAsRebarShapeEdge()
    {
      return getNativeObject();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The weak handle is disposed in finally, so it is released even if freeing the owned edge
      // throws; it is touched only on explicit dispose.
      if (disposing == true)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          (m_wpRefObject).Dispose();
        }
        return;
      }
      ReleaseUnmanagedResources(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
