using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.PointClouds
{
  /// <summary>
  /// An instance of PointIterator can be used to iterate through all points within a PointCollection.
  /// </summary>
  public partial class PointIterator : IDisposable, IEnumerator<CloudPoint>
  {
    /// <summary>
    /// Null until SetReferenceToCollection is called. Only that method assigns it.
    /// </summary>
    private PointCollection m_referenceToCollection;
    private readonly WeakPointerHolder4 m_wpRefObject;
    private unsafe global::PointIterator* m_pOwnedObject;

    /// <summary>
    /// Sets the collection which owns this iterator to make sure document manipulation is locked while the point collection is alive.
    /// Also prevents collection from being cleared by C# finalizer.
    /// </summary>
    internal void SetReferenceToCollection(PointCollection collection)
    {
      m_referenceToCollection = collection;
    }

    /// <summary>
    /// The non-generic view returns the typed Current, so both enumerator interfaces yield the same
    /// point.
    /// </summary>
    object System.Collections.IEnumerator.Current { get { return Current; } }

    /// <summary>
    /// Provides the native object, either the owned one or the one held by the weak reference.
    /// </summary>
    private protected unsafe global::PointIterator* getNativeObject()
    {
      // An owned native object takes precedence. The weak reference is consulted only when
      // m_pOwnedObject is null.
      global::PointIterator* pOwned = m_pOwnedObject;
      if (pOwned != null)
      {
        return pOwned;
      }
      return m_wpRefObject.getValidPtr();
    }

    internal unsafe global::PointIterator* getNativeObjectAsPointIterator()
    {
      return getNativeObject();
    }

    /// <summary>
    /// Releases the resources used by the PointIterator.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose
    (
	 [MarshalAs( UnmanagedType.U1 )] bool disposing
    )
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(disposing);
        }
        finally
        {
          // The weak-pointer holder is disposed in finally, so it is released even if releasing
          // the native resources throws.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // The finalizer path releases only native resources and leaves the managed holder alone,
        // since it may already have been finalized.
        ReleaseUnmanagedResources(disposing);
      }
    }

    /// <summary>
    /// Releases the resources used by the PointIterator.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // Prevents the finalizer from running a second release after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }
}
