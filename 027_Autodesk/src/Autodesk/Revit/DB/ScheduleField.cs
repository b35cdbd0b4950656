/*
 * Gives managed code a schedule column backed either by a native pointer it owns or by a weak
 * reference, and the owned pointer is used first when it is set. An explicit Dispose deletes the
 * owned object through Module1.figy and Module1.fhfk, then disposes the weak reference in a
 * finally block. Finalization instead passes the owned pointer to Module1.esxd with a value
 * derived from Module1.evni(), and releases nothing when that call returns null. The owned pointer
 * is cleared on every path, so a repeated release does nothing.
 */
using System;
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// 
  /// 
  /// A ScheduleField which describes a column in a TableView.
  /// </summary>
	public partial class ScheduleField: IDisposable
	{
		#region Class Implementation
		/// <summary>
		/// Used only when no owned pointer is held. Its getValidPtr validates the link and the
		/// resolved pointer before returning it.
		/// </summary>
		private readonly Autodesk.Revit.ScheduleFieldWeakReference m_wpRefObject;
    /// <summary>
    /// Non-null only while this wrapper owns the native object.
    /// </summary>
    private unsafe global::ScheduleField * m_pOwnedObject;
    

    ~ScheduleField()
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
    private protected unsafe global::ScheduleField * getNativeObject()
    {
      // An owned pointer takes priority over the weak reference.
      return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
    }
    
  /// <summary>
  /// 
  /// 
  /// Returns the base class of this object
  /// </summary>
    internal unsafe global::ScheduleField * getNativeObjectAsScheduleField()
    {
      return getNativeObject();
    }
    #endregion


    #region Help methods for IDisposable Pattern
    #region ReleaseManagedResources
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      global::ScheduleField * pThis = m_pOwnedObject;

      // Nothing is held, so there is nothing to release; this makes a second Dispose, or a
      // finalizer run after one, have no effect.
      if (pThis != null)
      {
        // Explicit disposal deletes the native object directly.
        if (disposing)
        {
          global::ScheduleField * pObjToDelete = pThis;
          Module1.figy(pObjToDelete);
          Module1.fhfk(pObjToDelete);
        }
        else if (Module1.evni() != null)
        {
          
          // Finalizer path: the pointer is handed to Module1.esxd together with a value obtained
          // from the application, rather than being deleted here.
          RevitApplication *toRelease = Module1.evni();
          pThis = m_pOwnedObject;
          Module1.esxd(Module1.evrh(toRelease), pThis);
        }
        
        // Reset even when Module1.evni() returned null and no release call was made.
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
          // Inside the finally block, so the weak reference is disposed even if the native delete
          // throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // The weak reference is not touched here; it has its own finalizer.
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// For Internal use only. Please use the IDisposable.Dispose pattern to release unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // Keeps the finalizer from repeating the release after an explicit dispose.
      GC.SuppressFinalize(this);
    }
    #endregion
    #endregion
	}
}
