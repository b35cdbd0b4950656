using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Exceptions;

// ReSharper disable once CheckNamespace
namespace Autodesk.Revit.DB.IFC
{
  /// <summary>
  /// Class to iterate over elements of type IFCData in aggregate.
  /// </summary>
  public partial class IFCAggregateIterator : System.Collections.Generic.IEnumerator<IFCData>
  {
    private IFCAggregate m_referenceToIFCAggregate;

    /// <summary>
    /// The constructor throws on a null native iterator, so a constructed wrapper always starts out
    /// holding one.
    /// </summary>
    unsafe internal IFCAggregateIterator(global::IFCAggregateIterator* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"n:\build\2013_lt_x64_inst_20130531_0300\source\api\valtevio\gensrc\APIIFCToolkitWrapper.cpp", 919, "Autodesk::Revit::DB::IFC::IFCAggregateIterator::IFCAggregateIterator"), "object");
    }
    #region Class Implementation details
    /// <summary>
    /// Releases the native object.
    /// </summary>
    /// <param name="disposing">true if called from Dispose(), false if called from finalizer.</param>
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      if (m_pOwnedObject != null)
      {
        // Only Dispose destroys the native iterator. The finalizer path only deregisters the
        // pointer from the shared garbage list.
        if (disposing)
        {
          global::IFCAggregateIterator* nativePointer = m_pOwnedObject;

          // The finalize hook runs before delete, while the native object is still intact.
          Import.IFCAggregateIteratorThisFinalize(nativePointer);

          Import.delete(nativePointer);
        } else
        {
          if (RevitServicesBaseInterface.SharedMemorySubscriber != null)
            RevitServicesGlobalInterface.Instance.setThisObjectToNullInGarbageList(RevitServicesBaseInterface.SharedMemorySubscriber.getRevitApplicationGlobals(), m_pOwnedObject);
        }

        // Clearing the field makes repeated disposal a no-op.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Implementation of IDisposable Interface.
    /// </summary>
    /// <param name="disposing">true if called from Dispose(), false if called from finalizer.</param>
    [HandleProcessCorruptedStateExceptionsAttribute]
    protected virtual void Dispose(bool disposing)
    {
      ReleaseUnmanagedResources(disposing);
    }

    /// <summary>
    /// Releases the native object held by this object.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion

    object System.Collections.IEnumerator.Current
    {
      // The non-generic Current returns the typed Current, boxed as object.
      get { return Current; }
    }

    /// <summary>
    /// The iterator holds a managed reference to its aggregate. This keeps the aggregate from being
    /// collected, and its native object released, while iteration is still running.
    /// </summary>
    internal void SetReferenceToIFCAggregate(IFCAggregate refToIFCAggregate)
    {
      m_referenceToIFCAggregate = refToIFCAggregate;
    }

    #region Object ownership and access
    #region Legacy
    unsafe private global::IFCAggregateIterator* m_pOwnedObject;

    unsafe private protected global::IFCAggregateIterator* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal global::IFCAggregateIterator* getNativeObjectAsIFCAggregateIterator()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion

  };
}
