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
  /// This class stores the type information of an IFC element.
  /// </summary>
  public class IFCTypeInfo : System.IDisposable
  {
    /// <summary>
    /// A null native type info throws, so every wrapper starts out holding a pointer.
    /// </summary>
    internal unsafe IFCTypeInfo(IFCAPITypeInfo* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIExporterIFC.cpp", 65, "Autodesk::Revit::DB::IFC::IFCTypeInfo::IFCTypeInfo"), "object");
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

        // Native cleanup runs only from Dispose. The finalizer path only asks the shared garbage
        // list to forget the pointer.
        if (disposing)
        {
          IFCAPITypeInfo* nativePointer = m_pOwnedObject;

          // This hook has no "This" in its name, unlike the other wrappers, and it runs before
          // delete.
          Import.IFCAPITypeInfoFinalize(nativePointer);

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

    #region Object ownership and access
    #region Legacy
    unsafe private IFCAPITypeInfo* m_pOwnedObject;


    /// <summary>
    /// Get native object managed by this object. If owned, returns owned object. If not, obtains points from reference.
    /// </summary>
    /// <returns>Pointer to native object managed by this object.</returns>
    unsafe private protected IFCAPITypeInfo* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal IFCAPITypeInfo* getNativeObjectAsIFCAPITypeInfo()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion

  };
}
