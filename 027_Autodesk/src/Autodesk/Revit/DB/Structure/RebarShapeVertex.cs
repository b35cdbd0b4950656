using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// Represents a vertex of a rebar shape.
  /// </summary>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeDefinition"/>
  /// <seealso cref="Autodesk.Revit.DB.Structure.RebarShapeSegment"/>
  public partial class RebarShapeVertex : IDisposable
  {
    /// <summary>
    /// Used only when no owned vertex is held; access then goes through the validated weak link.
    /// </summary>
    readonly RebarShapeVertexHandle m_wpRefObject;
    /// <summary>
    /// Non-null only while this wrapper owns the vertex and must free it.
    /// </summary>
    unsafe global::RebarShapeVertex* m_pOwnedObject;

    /// <summary>
    /// Release all the unmanaged resource.
    /// </summary>
    /// <param name="disposing">Whether the method was called from dispose or from the destructor</param>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::RebarShapeVertex* pMainObject = m_pOwnedObject;
      if (pMainObject != null)
      {
        // On the finalizer path the vertex is handed back through the application rather than
        // freed here; with no application it is left alone.
        if (disposing == false)
        {
          // release the unmanaged resource only without deleting managed resource
          if (Module1.evni() != null)
          {
            RevitApplication* pApplication = Module1.evni();
            Module1.eros(Module1.evrh(pApplication), m_pOwnedObject);
          }
        }
        else
        {
          // delete both unmanaged resource and managed one.
          global::RebarShapeVertex* pObject = pMainObject;
          // Destructs the vertex, then frees its memory; keep this order.
          Module1.fggw(pObject);
          Module1.ffvy((void*)pObject);
        }
        // Cleared so a later dispose or finalizer never frees the vertex twice.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Return the unmanaged resources
    /// </summary>
    /// <returns>Unmanaged resources</returns>
    private protected unsafe global::RebarShapeVertex* getNativeObject()
    {
      global::RebarShapeVertex* pNative = m_pOwnedObject;
      // An owned vertex is returned directly; otherwise the weak link is resolved and validated on
      // every call.
      if (pNative != null)
      {
        return pNative;
      }
      else
      {
        return (global::RebarShapeVertex*)(((m_wpRefObject)).getValidPtr())
            ;
      }

    }
    internal unsafe global::RebarShapeVertex* getNativeObjectAsRebarShapeVertex()
    {
      return getNativeObject();
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The weak handle is disposed in finally, so it is released even if freeing the owned vertex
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
