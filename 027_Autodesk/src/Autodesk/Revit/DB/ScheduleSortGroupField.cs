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
  /// A schedule column used for sorting and grouping. SortGroupField is specified by the field, header group,
  /// footer and grouping criterion presented.
  /// </summary>
	public partial class ScheduleSortGroupField: IDisposable
	{
		#region Class Implementation
		/// <summary>
		/// Owned native sort/group field; release clears it so later getters see null.
		/// </summary>
		private unsafe global::ScheduleSortGroupField * m_pOwnedObject;
    

    ~ScheduleSortGroupField()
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
    private protected unsafe global::ScheduleSortGroupField * getNativeObject()
    {
      return m_pOwnedObject;
    }
    
  /// <summary>
  /// 
  /// 
  /// Returns the base class of this object
  /// </summary>
    internal unsafe global::ScheduleSortGroupField * getNativeObjectAsScheduleSortGroupField()
    {
      return m_pOwnedObject;
    }
    #endregion


    #region Help methods for IDisposable Pattern
    #region ReleaseManagedResources
    /// <summary>
    /// When disposing, the object is deleted here; when finalizing, it is passed to the application
    /// for release only if one is running.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      global::ScheduleSortGroupField * pThis = m_pOwnedObject;

      if (pThis != null)
      {
        if (disposing)
        {
          global::ScheduleSortGroupField * pObjToDelete = pThis;
          Module1.ficn(pObjToDelete);
          Module1.fhfq(pObjToDelete);
        }
        else if (Module1.evni() != null)
        {
          
          RevitApplication *toRelease = Module1.evni();
          pThis = m_pOwnedObject;
          Module1.esyk(Module1.evrh(toRelease), pThis);
        }
        
        // Clearing makes release idempotent across Dispose and the finalizer.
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
      // The native object is gone, so finalization is suppressed.
      GC.SuppressFinalize(this);
    }
    #endregion
    #endregion
	}
}
