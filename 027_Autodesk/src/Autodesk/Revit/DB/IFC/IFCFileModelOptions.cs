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
  /// The class stores user defined options and parameters when reading an IFC file.
  /// </summary>
  public class IFCFileModelOptions : System.IDisposable
  {
    /// <summary>
    /// A null native options object throws, so the wrapper never starts out empty.
    /// </summary>
    unsafe internal IFCFileModelOptions(global::IFCFileModelOptions* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIIFCToolkitWrapper.cpp", 1664, "Autodesk::Revit::DB::IFC::IFCFileModelOptions::IFCFileModelOptions"), "object");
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

        // Only Dispose runs the finalize hook and delete. The finalizer path only deregisters the
        // pointer from the shared garbage list.
        if (disposing)
        {
          global::IFCFileModelOptions* nativePointer = m_pOwnedObject;

          // The finalize hook must run before delete, while the native object is still valid.
          Import.IFCFileModelOptionsThisFinalize(nativePointer);

          Import.delete(nativePointer);
        }
        else
        {
          if (RevitServicesBaseInterface.SharedMemorySubscriber != null)
            RevitServicesGlobalInterface.Instance.setThisObjectToNullInGarbageList(RevitServicesBaseInterface.SharedMemorySubscriber.getRevitApplicationGlobals(), m_pOwnedObject);
        }

        // Clearing the field makes a second Dispose, or the finalizer after Dispose, do nothing.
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
    unsafe private global::IFCFileModelOptions* m_pOwnedObject;

    unsafe private protected global::IFCFileModelOptions* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal global::IFCFileModelOptions* getNativeObjectAsIFCFileModelOptions()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion

  };
}
