using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Exceptions;

// ReSharper disable once CheckNamespace
namespace Autodesk.Revit.DB.IFC
{
  /// <summary>
  /// The class stores transactions of IFC elements added to an IFC file.
  /// </summary>
  /// <remarks>This object is one of the arguments to the IExportDevice interface functions.</remarks>
  public class IFCTransaction : System.IDisposable
  {
    /// <summary>
    /// A null native transaction throws, so every wrapper starts out holding one.
    /// </summary>
    unsafe internal IFCTransaction(global::IFCTransaction* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIIFCToolkitWrapper.cpp", 2494, "Autodesk::Revit::DB::IFC::IFCTransaction::IFCTransaction"), "object");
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

        // Only Dispose runs the finalize hook and delete. The finalizer only deregisters the
        // pointer.
        if (disposing)
        {
          global::IFCTransaction* nativePointer = m_pOwnedObject;

          // The finalize hook runs before delete, while the transaction is still intact.
          Import.IFCTransactionThisFinalize(nativePointer);

          Import.delete(nativePointer);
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

    #region Object ownership and access
    #region Legacy
    unsafe private global::IFCTransaction* m_pOwnedObject;

    unsafe private protected global::IFCTransaction* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal global::IFCTransaction* getNativeObjectAsIFCTransaction()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion

  };
}
