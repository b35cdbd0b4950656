/*
 * Owns a native annotation options object, with no weak-handle fallback. The constructor takes the
 * pointer, and either disposal path releases it once. Both native getters return the stored
 * pointer as is, so they yield null after release.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB
{
  public class MultiReferenceAnnotationOptions : IDisposable
  {
    #region Class Members

    /// <summary>
    /// Owned native pointer; null means it has been released.
    /// </summary>
    private unsafe global::MultiReferenceAnnotationOptions * m_pOwnedObject;

    /// <summary>
    /// A null pointer is rejected with ArgumentNullException on parameter "object".
    /// </summary>
    internal unsafe MultiReferenceAnnotationOptions( global::MultiReferenceAnnotationOptions * pObject )
    {
      m_pOwnedObject = pObject ;

      if ( pObject == null )
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIMultiReferenceAnnotationOptions.cpp", 38, "Autodesk::Revit::DB::MultiReferenceAnnotationOptions::MultiReferenceAnnotationOptions"), "object");
      }
    }

    #region IDisposable Members

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    #endregion // IDisposable Members

    /// <summary>
    /// Explicit disposal runs Module1.fene and then Module1.delete on the pointer. The other path
    /// passes it to Module1.epeg together with Module1.evrh of the application from Module1.evni,
    /// and skips that call when Module1.evni returns null.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources( bool disposing)
    {
      global::MultiReferenceAnnotationOptions * pObject = m_pOwnedObject ;
      if (pObject != null)
      {
        if (disposing)
        {
          global::MultiReferenceAnnotationOptions * pObj = pObject ;
          global::Module1.fene((global::MultiReferenceAnnotationOptions*)pObj);
          global::Module1.delete(pObj);
        }
        else if (global::Module1.evni() != null)
        {
          global::RevitApplication * pApp = global::Module1.evni() ;
          
          pObject = m_pOwnedObject;
          global::Module1.epeg(global::Module1.evrh((global::RevitApplication*)pApp), (global::MultiReferenceAnnotationOptions*)pObject);
        }

        // Cleared whenever the pointer was non-null, so a second call finds null and returns at
        // once.
        m_pOwnedObject = null;
      }
    }

    private protected unsafe global::MultiReferenceAnnotationOptions * getNativeObject()
    {
      return m_pOwnedObject  ;
    }

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe global::MultiReferenceAnnotationOptions * getNativeObjectAsMultiReferenceAnnotationOptions()
    {
      return m_pOwnedObject  ;
    }

    #endregion Class Members

  }
}
