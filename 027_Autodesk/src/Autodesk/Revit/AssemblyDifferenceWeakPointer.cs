using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit
{
	/// <summary>
	/// Proxy for weak ptrs.
	/// </summary>
	internal partial class AssemblyDifferenceWeakPointer : IDisposable
	{
		/// <summary>
		/// Native proxy pointer; null means nothing is held or it has already been released.
		/// </summary>
		unsafe NativeStruct05* m_weakPtr;

		/// <summary>
		/// Release all unmanaged resources this object is responsible for if the object is not owned by the user.
		/// </summary>
		private void RevitDisposer()
		{
      deleteWeakPointer();
		}



    /// <summary>
    /// Release all unmanaged resources this object is responsible for, if the calling context is Finalizer.
    /// Release all other unmanaged resources this object is responsible for and clear references of managed objects if the context is Dispose.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // Both paths end in deleteWeakPointer, so disposing and finalizing release the proxy the
      // same way.
      if (disposing)
      {
        try
        {
          RevitDisposer();
        }
        finally
        {}
      }
      else
      {
        try
        {
          RevitFinalizer();
        }
        finally
        {}
      }
    }

		/// <summary>
		/// Finalizable pattern implementation
		/// </summary>
    private void RevitFinalizer()
		{
      deleteWeakPointer();
		}


		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			// The proxy is already gone, so the finalizer would have nothing left to do.
			System.GC.SuppressFinalize(this);
		}


		#endregion // IDisposable Members

		/// <summary>
		/// Safe to call repeatedly: the pointer is nulled in finally, so a second call finds null
		/// and skips destroyProxy.
		/// </summary>
		unsafe private void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				ValteVioNative.destroyProxy( m_weakPtr, 1u );
			}
			finally
			{
				// Cleared even if destroyProxy throws, so the proxy is never destroyed twice.
				m_weakPtr = null;
			}
		}

	} // class AssemblyDifferenceWeakPointer

}  // namespace Autodesk.Revit
