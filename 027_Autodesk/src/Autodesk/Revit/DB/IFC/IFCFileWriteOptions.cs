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
  /// The class stores user defined options and parameters when writing an IFC file.
  /// </summary>
  /// <remarks>This object is one of the arguments to the IExportDevice interface functions.</remarks>
  public class IFCFileWriteOptions : System.IDisposable
  {
    /// <summary>
    /// A null native options object throws, so every wrapper starts out holding a pointer.
    /// </summary>
    unsafe internal IFCFileWriteOptions(global::IFCFileWriteOptions* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIIFCToolkitWrapper.cpp", 1959, "Autodesk::Revit::DB::IFC::IFCFileWriteOptions::IFCFileWriteOptions"), "object");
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

        // Only Dispose runs native cleanup. The finalizer thread only asks the shared garbage list
        // to drop the pointer.
        if (disposing)
        {
          global::IFCFileWriteOptions* nativePointer = m_pOwnedObject;

          // The finalize hook runs before delete, while the object is still intact.
          Import.IFCFileWriteOptionsThisFinalize(nativePointer);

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
    unsafe private global::IFCFileWriteOptions* m_pOwnedObject;

    unsafe private protected global::IFCFileWriteOptions* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal global::IFCFileWriteOptions* getNativeObjectAsIFCFileWriteOptions()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion
  };
}
