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
  /// This class provides access to IFCData aggregates. 
  /// </summary>
  /// <remarks>Provided IFCData in this aggregate is not owned by this class and IFCData objects must be deleted separately.</remarks>
  public partial class IFCAggregate : System.Collections.Generic.IEnumerable<IFCData>, System.IDisposable
  {
    /// <summary>
    /// A null native aggregate throws, so every wrapper starts out with a valid pointer.
    /// </summary>
    unsafe internal IFCAggregate(global::IFCAggregate* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"n:\build\2013_lt_x64_inst_20130531_0300\source\api\valtevio\gensrc\APIIFCToolkitWrapper.cpp", 1015, "Autodesk::Revit::DB::IFC::IFCAggregate::IFCAggregate"), "object");
    }
    #region Class Implementation details
    /// <summary>
    /// Releases the native object.
    /// </summary>
    /// <param name="disposing">True if called by Dispose(), false if called by finalizer.</param>
    protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      if (m_pOwnedObject != null)
      {

        // Unlike the other wrappers, only delete runs here, with no separate finalize hook. The
        // class remarks say the IFCData items are not owned, so they are not released with the
        // aggregate.
        if (disposing)
        {
          Import.delete(m_pOwnedObject);
        }
        else
        {
          if (RevitServicesBaseInterface.SharedMemorySubscriber != null)
            RevitServicesGlobalInterface.Instance.setThisObjectToNullInGarbageList(RevitServicesBaseInterface.SharedMemorySubscriber.getRevitApplicationGlobals(), m_pOwnedObject);
        }

        // Clearing the field makes repeated disposal a no-op.
        m_pOwnedObject = null;

      }
    }

    /// <summary>
    /// Implementation of dispose pattern.
    /// </summary>
    /// <param name="disposing">True if called by Dispose(), false if called by finalizer.</param>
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

    /// <summary>
    /// This is virtual so derived types can change what the non-generic enumeration yields. By
    /// default it reuses the generic GetEnumerator.
    /// </summary>
    internal virtual System.Collections.IEnumerator GetBasicIEnumerator()
    {
      return this.GetEnumerator();
    }

    #region IEnumerable<IFCData> Members

    /// <summary>
    /// Non-generic callers go through GetBasicIEnumerator, so an override there applies to them as
    /// well.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetBasicIEnumerator();
    }

    #endregion
    #region Object ownership and access
    #region Legacy
    unsafe private global::IFCAggregate* m_pOwnedObject;

    unsafe private protected global::IFCAggregate* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal global::IFCAggregate* getNativeObjectAsIFCAggregate()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion

  };
}
