/*
 * Owns a native workset configuration through a single pointer, with no weak fallback. Dispose
 * releases it once and clears the field, and both native getters return that field directly, so
 * they give null after disposal.
 */
#region Namespaces

using System;

using Autodesk.Revit.Exceptions;

#endregion

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides access to the options associated with opening a document with worksets. 
  /// </summary>
  public class WorksetConfiguration : IDisposable
  {
    #region Class Members

    private unsafe global::WorksetConfiguration * m_pOwnedObject;

    #region IDisposable Members

    /// <summary>
    /// No try/finally here: both paths only call the release hook with the incoming flag.
    /// </summary>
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

    protected virtual unsafe void ReleaseUnmanagedResources( bool disposing)
    {
      global::WorksetConfiguration * pObject = m_pOwnedObject ;
      if (pObject != null)
      {
        // Explicit disposal calls Module1.fexa and then Module1.delete. Otherwise Module1.eurj
        // gets the pointer and Module1.evrh of the Module1.evni application, unless Module1.evni
        // is null.
        if (disposing)
        {
          global::WorksetConfiguration * pObj = pObject ;
          global::Module1.fexa((global::WorksetConfiguration*)pObj);
          global::Module1.delete(pObj);
        }
        else if (global::Module1.evni() != null)
        {
          global::RevitApplication * pApp = global::Module1.evni() ;
          
          pObject = m_pOwnedObject;
          global::Module1.eurj(global::Module1.evrh((global::RevitApplication*)pApp), (global::WorksetConfiguration*)pObject);
        }

        // Clearing the field makes later releases return at once.
        m_pOwnedObject = null;
      }
    }

    private protected unsafe global::WorksetConfiguration * getNativeObject()
    {
      return m_pOwnedObject  ;
    }

    /// <summary>
    /// For API internal use only.
    /// </summary>
    internal unsafe global::WorksetConfiguration * getNativeObjectAsWorksetConfiguration()
    {
      return m_pOwnedObject  ;
    }

    #endregion Class Members

  }
}
