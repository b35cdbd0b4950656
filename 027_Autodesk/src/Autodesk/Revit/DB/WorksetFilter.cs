using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides an object that can filter worksets.
  /// </summary>
  /// <remarks>Application developer. This information is applicable to ValteVio and ValteVio VBA macros.</remarks>
  public partial class WorksetFilter : IDisposable
  {
    private readonly NativeReleaseHandle m_wpRefObject;
    private unsafe global::WorksetFilter* m_pOwnedObject;

    /// <summary>
    /// Provides the native object, either the owned one or the one held by the weak reference.
    /// </summary>
	/// <remarks>Not intended for use by Revit add-in developers.</remarks>
    private protected unsafe global::WorksetFilter* getNativeObject ()
    {
        // An owned native object takes precedence. The weak reference is consulted only when
        // m_pOwnedObject is null.
        global::WorksetFilter* pOwned = m_pOwnedObject;
        if (pOwned != null)
        {
            return pOwned;
        }
        return m_wpRefObject.getValidPtr();
    }

    internal unsafe global::WorksetFilter* getNativeObjectAsWorksetFilter ()
    {
        return getNativeObject();
    }

    /// <summary>
    /// Releases the resources used by the APIObject.
    /// </summary>
    /// <param name="disposing">A Boolean that indicates wheter managed resources need to be cleaned up.</param>
    /// <remarks>Unmanaged resources are always released when the class is finalized.</remarks>
    [HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose (
		 [MarshalAs(UnmanagedType.U1)] bool disposing)
	{
        // On the disposing path the weak-pointer handle is released in finally, so it is disposed
        // even if releasing the native resources throws.
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing);
            }
            finally
            {
                m_wpRefObject.Dispose();
            }
        }
        else
        {
            // The finalizer path releases only native resources. Other managed objects may already
            // have been finalized at that point, so the handle is not touched.
            ReleaseUnmanagedResources(disposing);
        }
	}

    /// <summary>
    /// Releases the resources used by this APIObject.
    /// </summary>
    /// <remarks>unmanaged resources always need to be disposed and should only be disposed once by calling Dispose or the dispose will happen in the finalizer.</remarks>
    public void Dispose ()
	{
		Dispose(true);
		// Prevents the finalizer from running a second release after an explicit Dispose.
		GC.SuppressFinalize(this);
	}

  }
}
