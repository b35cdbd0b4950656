/*
 * Owns a native WorksharingSaveAsOptions object through a single pointer, with no weak reference.
 * The internal constructor refuses a null pointer. The two accessors return the stored pointer as
 * is. An explicit Dispose deletes the native object through Module1.fhne and Module1.delete, while
 * finalization hands it to Module1.eurr with a value derived from Module1.evni() and skips that
 * step when the call returns null. The pointer is cleared after either path, so later releases do
 * nothing.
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
  /// Provides options relevant to file saving with a workshared Document.
  /// </summary>
	public class WorksharingSaveAsOptions: IDisposable
	{
		#region Class Implementation
		/// <summary>
		/// Non-null from successful construction until release.
		/// </summary>
		private unsafe global::WorksharingSaveAsOptions* m_pOwnedObject;

    
    internal unsafe WorksharingSaveAsOptions(global::WorksharingSaveAsOptions * p)
    {
      // Stored before the check. After a throw on null, the finalizer sees a null pointer and its
      // release is a no-op.
      m_pOwnedObject = p;
      if (p == null)
      {
        // Reports the null pointer as the API's ArgumentNullException, naming the parameter
        // "object".
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIWorksharingSaveAsOptions.cpp"
				                                                              , (uint)30
				                                                              , "Autodesk::Revit::DB::WorksharingSaveAsOptions::WorksharingSaveAsOptions"), "object");
      }
    }


    ~WorksharingSaveAsOptions()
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
    private protected unsafe global::WorksharingSaveAsOptions * getNativeObject()
    {
      // Returns the stored pointer without validating it. After Dispose it is null.
      return m_pOwnedObject;
    }
    
  /// <summary>
  /// 
  /// 
  /// Returns the base class of this object
  /// </summary>
    internal unsafe global::WorksharingSaveAsOptions * getNativeObjectAsWorksharingSaveAsOptions()
    {
      return m_pOwnedObject;
    }
    #endregion


    #region Help methods for IDisposable Pattern
    #region ReleaseManagedResources
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      global::WorksharingSaveAsOptions * pThis = m_pOwnedObject;

      // Without a held pointer there is nothing to release, so repeated calls have no effect.
      if (pThis != null)
      {
        // Explicit disposal frees the native object directly.
        if (disposing)
        {
          global::WorksharingSaveAsOptions * pObjToDelete = pThis;
          Module1.fhne(pObjToDelete);
          Module1.delete(pObjToDelete);
        }
        else if (Module1.evni() != null)
        {
          
          // Finalizer path: passes the pointer to Module1.eurr with a value obtained from the
          // application, instead of deleting it here.
          RevitApplication *toRelease = Module1.evni();
          pThis = m_pOwnedObject;
          Module1.eurr(Module1.evrh(toRelease), pThis);
        }
        
        // Cleared even when Module1.evni() returned null and no release call was made.
        m_pOwnedObject = null;
      }
    }
    #endregion
    
    
    #region Dispose
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // Both branches only differ in the flag, since there is no managed member to release here.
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
      // Stops the finalizer from attempting a second release.
      GC.SuppressFinalize(this);
    }
    #endregion
    #endregion
	}
}
