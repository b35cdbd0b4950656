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
  /// This class defines IFCExtrusionCreationData for a given IFC element.
  /// </summary>
  public class IFCExtrusionCreationData : System.IDisposable
  {
    /// <summary>
    /// This wraps an IFCExportBodyParams pointer. A null pointer throws, so every wrapper starts
    /// out holding a valid object.
    /// </summary>
    unsafe internal IFCExtrusionCreationData(IFCExportBodyParams* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIExporterIFC.cpp", 663, "Autodesk::Revit::DB::IFC::IFCExtrusionCreationData::IFCExtrusionCreationData"), "object");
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
          IFCExportBodyParams* nativePointer = m_pOwnedObject;

          // The finalize hook runs before delete, while the native object is still valid.
          Import.IFCExportBodyParamsThisFinalize(nativePointer);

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
    unsafe private IFCExportBodyParams* m_pOwnedObject;

    unsafe private protected IFCExportBodyParams* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal IFCExportBodyParams* getNativeObjectAsIFCExportBodyParams()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion

  };
}
