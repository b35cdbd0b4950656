/*
 * Holds a native link to a ScheduleField and resolves it on request, checking both the link and
 * the resolved pointer. The link is freed once, either by Dispose or by the finalizer, and the
 * field is set to null afterwards.
 */
using System;

namespace Autodesk.Revit
{
	internal class ScheduleFieldWeakReference: IDisposable
	{
		#region Class Implementation
		private unsafe global::NativeBlock0795 * m_weakPtr;


    ~ScheduleFieldWeakReference()
    {
      deleteWeakPointer();
    }

    #endregion


    #region Properties
    internal unsafe global::ScheduleField * getValidPtr()
    {
      // Validates the link before resolving it through Module1.evbq; the resolved pointer is then
      // validated again before it is returned.
      Module1.validateManagedInstance(m_weakPtr);
      global::ScheduleField * pNative = (global::ScheduleField *)Module1.evbq((global::ProxyLink *)m_weakPtr);
      Module1.validateNativeInstance(pNative);
      return pNative;
    }
    #endregion


    #region Help methods for IDisposable Pattern
    private unsafe void deleteWeakPointer()
    {
      try
      {
        global::NativeBlock0795 * pWeak = m_weakPtr;
        if (pWeak != null)
        {
          // The link is released through Module1.esuw, which gets the constant 1u.
          Module1.esuw(pWeak, 1u);
        }
      }
      finally
      {
        // In a finally block so the field is cleared even if the release throws; any call after
        // that finds null and skips the release.
        m_weakPtr = null;
      }
    }


    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion
	}
}
