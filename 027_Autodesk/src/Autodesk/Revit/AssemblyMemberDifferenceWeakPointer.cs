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
	internal partial class AssemblyMemberDifferenceWeakPointer : IDisposable
	{
		/// <summary>
		/// Native proxy pointer; null means nothing is held or it has already been released.
		/// </summary>
		unsafe NativeStruct06* m_weakPtr;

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
      // Disposing and finalizing both end in deleteWeakPointer.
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
			System.GC.SuppressFinalize(this);
		}


		#endregion // IDisposable Members

		/// <summary>
		/// Safe to call repeatedly, because the pointer is nulled in finally.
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

	} // class AssemblyMemberDifferenceWeakPointer

}  // namespace Autodesk.Revit
