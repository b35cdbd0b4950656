/*
 * Gives managed code a SiteSubRegion that is reached either through a pointer it owns or through a
 * weak reference, and the owned pointer is used first whenever it is set. An explicit Dispose
 * deletes the owned native object with two Module1 calls, then disposes the weak reference in a
 * finally block. Finalization instead passes the owned pointer to Module1.esyr along with a value
 * derived from Module1.evni(), and releases nothing if that call returns null. In every case the
 * owned pointer is cleared afterwards, so a second release does nothing.
 */
using System;
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.Architecture
{
	public partial class SiteSubRegion: IDisposable
	{
		#region Class Implementation
		/// <summary>
		/// Fallback source for the native object when no owned pointer is held. Its getValidPtr
		/// checks both the link and the resolved pointer.
		/// </summary>
		private readonly Autodesk.Revit.SiteSubRegionWeakReference m_wpRefObject;
    /// <summary>
    /// Non-null only while this wrapper owns the native object. It is reset to null once released.
    /// </summary>
    private unsafe global::SiteSubRegion * m_pOwnedObject;
    

    ~SiteSubRegion()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region Properties
      
  /// <summary>
  /// 
  /// 
  /// Returns the native class for this object
  /// </summary>
    private protected unsafe global::SiteSubRegion * getNativeObject()
    {
      // If both are available, the owned pointer is used. The weak reference is consulted only
      // when nothing is owned.
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }
    
  /// <summary>
  /// 
  /// 
  /// Returns the base class of this object
  /// </summary>
    internal unsafe global::SiteSubRegion * getNativeObjectAsSiteSubRegion()
    {
      return getNativeObject();
    }
    #endregion


    #region Help methods for IDisposable Pattern
    #region ReleaseManagedResources
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      global::SiteSubRegion * pThis = m_pOwnedObject;

      // With no owned pointer there is nothing to release, so repeated calls have no effect.
      if (pThis != null)
      {
        if (disposing)
        {
          global::SiteSubRegion * pObjToDelete = pThis;
          Module1.fhfu(pObjToDelete);
          Module1.delete(pObjToDelete);
        }
        else if (Module1.evni() != null)
        {
          
          // Finalizer path: the pointer is handed to Module1.esyr with a value obtained from the
          // application, instead of being deleted directly here.
          RevitApplication *toRelease = Module1.evni();
          pThis = m_pOwnedObject;
          Module1.esyr(Module1.evrh(toRelease), pThis);
        }
        
        // Cleared on every path, including when Module1.evni() returned null and nothing was
        // released.
        m_pOwnedObject = null;
      }
    }
    #endregion
    
    
    #region Dispose
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          // Placed in the finally block so the weak reference is still disposed if deleting the
          // owned object throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // The weak reference is left alone here; its own finalizer deletes its pointer.
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// For Internal use only. Please use the IDisposable.Dispose pattern to release unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // Prevents the finalizer from running the release path a second time.
      GC.SuppressFinalize(this);
    }
    #endregion
    #endregion
	}
}
