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
  /// A filter applied to a schedule. A filter is specified by the field, the type and 
  /// comparison values. Some of the ScheduleFilterTypes (viz. 
  /// eHasValue/eHasNoValue/eHasParameter/eHasNoParameter/eBeginsWith/
  /// eEndsWith/eContains) do not require a value
  /// </summary>
	public partial class ScheduleFilter: IDisposable
	{
		#region Class Implementation
		/// <summary>
		/// Owned native filter; null after release, so both getters then return null.
		/// </summary>
		private unsafe global::ScheduleFilter * m_pOwnedObject;
    

    ~ScheduleFilter()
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
    private protected unsafe global::ScheduleFilter * getNativeObject()
    {
      return m_pOwnedObject;
    }
    
  /// <summary>
  /// 
  /// 
  /// Returns the base class of this object
  /// </summary>
    internal unsafe global::ScheduleFilter * getNativeObjectAsScheduleFilter()
    {
      return m_pOwnedObject;
    }
    #endregion


    #region Help methods for IDisposable Pattern
    #region ReleaseManagedResources
    /// <summary>
    /// The disposing path deletes the filter at once; the finalizer path defers to the running
    /// application, and does nothing if there is none.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      global::ScheduleFilter * pThis = m_pOwnedObject;

      if (pThis != null)
      {
        if (disposing)
        {
          global::ScheduleFilter * pObjToDelete = pThis;
          Module1.fifi(pObjToDelete);
          Module1.fhfm(pObjToDelete);
        }
        else if (Module1.evni() != null)
        {
          
          RevitApplication *toRelease = Module1.evni();
          pThis = m_pOwnedObject;
          Module1.esxn(Module1.evrh(toRelease), pThis);
        }
        
        // Nulling here keeps a repeated Dispose or a later finalizer from releasing again.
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
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// For Internal use only. Please use the IDisposable.Dispose pattern to release unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // Prevents a second, finalizer-driven release after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
    #endregion
    #endregion
	}
}
