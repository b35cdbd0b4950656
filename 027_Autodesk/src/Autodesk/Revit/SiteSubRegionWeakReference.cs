/*
 * Holds a native link to a SiteSubRegion and resolves it on request, checking both the link and
 * the resolved pointer. The link is freed once, either by Dispose or by the finalizer, and the
 * field is cleared afterwards.
 */
using System;

namespace Autodesk.Revit
{
	internal class SiteSubRegionWeakReference: IDisposable
	{
		#region Class Implementation
		private unsafe global::NativeBlock0814 * m_weakPtr;


    ~SiteSubRegionWeakReference()
    {
      deleteWeakPointer();
    }

    #endregion


    #region Properties
    internal unsafe global::SiteSubRegion * getValidPtr()
    {
      // Validates the link first, resolves it through Module1.evbq, then validates the resulting
      // pointer before returning it.
      Module1.validateManagedInstance(m_weakPtr);
      global::SiteSubRegion * pNative = (global::SiteSubRegion *)Module1.evbq((global::ProxyLink *)m_weakPtr);
      Module1.validateNativeInstance(pNative);
      return pNative;
    }
    #endregion


    #region Help methods for IDisposable Pattern
    private unsafe void deleteWeakPointer()
    {
      try
      {
        global::NativeBlock0814 * pWeak = m_weakPtr;
        if (pWeak != null)
        {
          // The link is released through Module1.esux, which gets the constant 1u.
          Module1.esux(pWeak, 1u);
        }
      }
      finally
      {
        // Cleared in the finally block even if the release throws, so any later call finds null
        // and does nothing.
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
