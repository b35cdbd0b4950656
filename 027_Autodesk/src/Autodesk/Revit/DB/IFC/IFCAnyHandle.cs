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
  /// Provides the definition of the data exchange between IFC server and client applications.
  /// </summary>
  public partial class IFCAnyHandle : System.IDisposable
  {
    #region Class Page
    /// <summary>
    /// A null native handle throws, so every handle wrapper starts out holding a pointer.
    /// </summary>
    unsafe internal IFCAnyHandle(global::IFCAnyHandle* @object)
    {
      m_pOwnedObject = @object;
      if (@object == null)
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("n:\\build\\2013_lt_x64_inst_20130531_0300\\source\\api\\valtevio\\gensrc\\APIIFCToolkitWrapper.cpp", 1166, "Autodesk::Revit::DB::IFC::IFCAnyHandle::IFCAnyHandle"), "object");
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

        // Only Dispose deletes the native handle. The finalizer path only deregisters the pointer.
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


    /// <summary>
    /// Equality operator
    /// </summary>
    /// <param name="first">first operand to compare.</param>
    /// <param name="second">second operand to compare.</param>
    /// <returns>true if equal, false if unequal</returns>
    unsafe public static bool operator ==(IFCAnyHandle first, IFCAnyHandle second)
    {
      // The casts to object avoid recursing into this operator. null == null is true, and null
      // against a handle is false.
      if (null == (object)first) // Not null == null, since presumably the later is supposed to be overloaded.
      {

        return (null == (object)second);
      }
      else
      {

        if (null == (object)second)
        {
          return false;
        }

        global::IFCAnyHandle* secondPtr = second.m_pOwnedObject;

        // Two handles are equal when the native comparison says so, even if the wrappers are
        // different objects.
        return Import.IfcAnyHandleEquals(first.m_pOwnedObject, secondPtr);
      }
    }

    /// <summary>
    /// Inequality operator
    /// </summary>
    /// <param name="first">first operand to compare.</param>
    /// <param name="second">second operand to compare.</param>
    /// <returns>true if unequal, false if equal</returns>
    unsafe public static bool operator !=(IFCAnyHandle first, IFCAnyHandle second)
    {
      // This is the negation of ==, so the null and native equality rules carry over.
      return !(first == second);
    }

    /// <summary>
    /// Operator equals overridden method
    /// </summary>
    /// <param name="obj">object to compare with 'this'</param>
    /// <returns>true if equals, false if not equals</returns>
    unsafe public override bool Equals(object obj)
    {
      if (null == obj) return false;

      // If obj is a different type, the as cast yields null and Equals returns false.
      IFCAnyHandle objAsIFCAnyHandle = obj as IFCAnyHandle; // Will be null if cast fails

      if (null == (object)objAsIFCAnyHandle)
      {
        return false;
      }

      return (this == objAsIFCAnyHandle);

    }

    /// <summary>
    /// Operator GetHashCode overridden method
    /// </summary>
    /// <returns>please see summary of System.Object.GetHashCode.</returns>
    public override int GetHashCode()
    {
      // The hash is the handle's Id, so handles that compare equal are expected to share an Id.
      return Id;
    }
    #endregion
    #endregion
    #region Object ownership and access
    #region Legacy
    unsafe private global::IFCAnyHandle* m_pOwnedObject;

    unsafe private protected global::IFCAnyHandle* getNativeObject()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    unsafe internal global::IFCAnyHandle* getNativeObjectAsIFCAnyHandle()
    {
      // Class always owns the native object
      return m_pOwnedObject;
    }

    #endregion
    #endregion
  };
}
